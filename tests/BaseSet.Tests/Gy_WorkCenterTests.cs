/*
 * Drives the work-centre settings screen through the UI helpers and then checks the Gy_WorkCenter
 * table. Each test seeds its rows with Center or direct SQL, runs screen actions inside Ui.Run,
 * and asserts on both the messages the screen raised and the stored rows. ShowRow is the shared
 * way to reach a centre: it reloads the tree, filters by the node for a code and selects the first
 * list row. Toolbar actions that work on the current row, such as xg, sc and jc, run after it.
 * Tests that answer a confirmation set the shared Ui.MessageAnswer to OK and set it back to Yes in
 * a finally block.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    public class Gy_WorkCenterTests
    {
        /// <summary>
        /// Inserts a centre under the given parent (0 by default) with a name made by prefixing 中心
        /// to the code, and returns the HItemID from the insert's returning clause. For example,
        /// code WCE is stored as 中心WCE, which the edit test reads back.
        /// </summary>
        private static long Center(string sNumber, long lParentID = 0)
        {
            return Db.Id("insert into Gy_WorkCenter(HNumber,HName,HParentID) values('" + sNumber + "','中心" + sNumber + "'," + lParentID + ") returning HItemID");
        }

        /// <summary>Filters the list to the code sNumber (and those below it) by the tree and selects its first row.</summary>
        private static DataGridView ShowRow(Form f, string sNumber)
        {
            Ui.Click(f, "cmdLoadTree");
            TreeView tv = Ui.Find<TreeView>(f, "tv");
            // Picks the child of the root node whose text starts with the code and a dash. Single
            // throws unless exactly one child matches, and the dash stops code WCQ1 from also
            // matching a node such as WCQ10-.
            Ui.ClickNode(tv, tv.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text.StartsWith(sNumber + "-")));
            DataGridView g = Ui.Find<DataGridView>(f, "grdMain");
            Ui.SelectRow(g, 0);
            return g;
        }

        private static void Fill(Form f, string sNumber, string sName)
        {
            Ui.Find<TextBox>(f, "txtHNumber").Text = sNumber;
            Ui.Find<TextBox>(f, "txtHName").Text = sName;
        }

        [Fact]
        public void AddsCentreUnderDepartmentAndBelowItsParent()
        {
            long lDept = Db.Id("insert into Gy_Department(HNumber,HName) values('WCA-D','车间') returning HItemID");
            // No parent is set on the screen, so the HParentID assert below shows the screen finds
            // WCA as the parent of WCA.01 from the code alone.
            long lParent = Center("WCA");
            Ui.Run(delegate
            {
                Form f = Ui.Open("工作中心设置");
                Ui.ClickTool(f, "xz");
                Fill(f, "WCA.01", "一号线");
                Ui.Find<TextBox>(f, "txtHWorkTimes").Text = "7.5";
                // The handler is registered before the click that opens the department lookup, and
                // it picks the row coded WCA-D.
                Ui.ExpectDialog(Ui.Pick("WCA-D"));
                Ui.Click(f, "cmdHDeptID");
                Ui.Messages.Clear();
                Ui.Click(f, "cmdOK");
                Assert.Contains("保存完毕！", Ui.Messages);
                // An empty code box shows the screen was reset for the next entry after saving.
                Assert.Equal("", Ui.Find<TextBox>(f, "txtHNumber").Text);
                f.Close();
            });
            DataTable t = Db.Query("select * from Gy_WorkCenter where HNumber='WCA.01'");
            Assert.Equal(lDept, Pub_Class.ClsPub.isLong(t.Rows[0]["HDeptID"]));
            Assert.Equal(lParent, Pub_Class.ClsPub.isLong(t.Rows[0]["HParentID"]));
            // The department's code is stored on the centre as well as its ID, and a new centre
            // starts as 未使用.
            Assert.Equal("WCA-D", t.Rows[0]["HDeptNumber"]);
            Assert.Equal("未使用", t.Rows[0]["HUseFlag"]);
        }

        [Fact]
        public void EditsAndDisablesCentreKeepingItsUseStatus()
        {
            long lID = Center("WCE");
            // Sets the use flag in the database so the test can show that saving an edit keeps it.
            Db.Query("update Gy_WorkCenter set HUseFlag='已使用' where HItemID=" + lID + " returning HItemID");
            Ui.Run(delegate
            {
                Form f = Ui.Open("工作中心设置");
                ShowRow(f, "WCE");
                Ui.ClickTool(f, "xg");
                Assert.Equal("中心WCE", Ui.Find<TextBox>(f, "txtHName").Text);
                Ui.Find<TextBox>(f, "txtHName").Text = "改名中心";
                Ui.Find<CheckBox>(f, "chkHStopflag").Checked = true;
                Ui.Click(f, "cmdOK");
                f.Close();
            });
            DataTable t = Db.Query("select HName,HStopflag,HUseFlag from Gy_WorkCenter where HItemID=" + lID);
            Assert.Equal("改名中心", t.Rows[0]["HName"]);
            Assert.Equal(1, Pub_Class.ClsPub.isInt(t.Rows[0]["HStopflag"]));
            Assert.Equal("已使用", t.Rows[0]["HUseFlag"]);
        }

        [Fact]
        public void DeletesUnusedCentre()
        {
            long lID = Center("WCD");
            // OK answers the delete confirmation. The finally sets this shared static answer back
            // to Yes even when an assertion inside fails.
            Ui.MessageAnswer = DialogResult.OK;
            try
            {
                Ui.Run(delegate
                {
                    Form f = Ui.Open("工作中心设置");
                    ShowRow(f, "WCD");
                    Ui.Messages.Clear();
                    Ui.ClickTool(f, "sc");
                    Assert.Contains("删除项目成功！", Ui.Messages);
                    f.Close();
                });
            }
            finally { Ui.MessageAnswer = DialogResult.Yes; }
            Assert.Equal(0, Db.Id("select count(*) from Gy_WorkCenter where HItemID=" + lID));
        }

        [Fact]
        public void UseCheckMarksCentreWithChildrenUsedAndDeleteIsRefused()
        {
            long lID = Center("WCU");
            Center("WCU.01", lID);
            Ui.MessageAnswer = DialogResult.OK;
            try
            {
                Ui.Run(delegate
                {
                    Form f = Ui.Open("工作中心设置");
                    DataGridView g = ShowRow(f, "WCU");
                    // The check runs on the centre ShowRow selected, and the two asserts show that
                    // only the parent's flag changes.
                    Ui.ClickTool(f, "jc");
                    Assert.Equal("已使用", Db.Query("select HUseFlag from Gy_WorkCenter where HItemID=" + lID).Rows[0][0]);
                    Assert.Equal("未使用", Db.Query("select HUseFlag from Gy_WorkCenter where HNumber='WCU.01'").Rows[0][0]);
                    // The row is found by its code rather than by position, since the filtered
                    // list also holds WCU.01.
                    Ui.SelectRow(g, g.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["工作中心代码"].Value == "WCU").Index);
                    Ui.Messages.Clear();
                    Ui.ClickTool(f, "sc");
                    Assert.Contains("此项目存在子项目，不能删除！", Ui.Messages);
                    // With the child removed straight from the table, the second delete gets past
                    // the child check and is refused on the use flag set by the check above.
                    Db.Query("delete from Gy_WorkCenter where HNumber='WCU.01' returning HItemID");
                    Ui.ClickTool(f, "sc");
                    Assert.Contains("此项目已使用或者未检测，不能删除！请重新检测再删除！", Ui.Messages);
                    f.Close();
                });
            }
            finally { Ui.MessageAnswer = DialogResult.Yes; }
            Assert.Equal(1, Db.Id("select count(*) from Gy_WorkCenter where HItemID=" + lID));
        }

        [Fact]
        public void QueryAndTreeFilterTheList()
        {
            Center("WCQ1");
            Center("WCQ2");
            Ui.Run(delegate
            {
                Form f = Ui.Open("工作中心设置");
                // The query dialog handler adds one condition row (column 工作中心代码, operator =,
                // value WCQ2, joiner 并且) and then confirms the dialog.
                Ui.ExpectDialog(delegate (Form q)
                {
                    Pub_Control.frmBillQueryCondition_Base c = (Pub_Control.frmBillQueryCondition_Base)q;
                    c.grdCondition.Rows.Add("工作中心代码", "=", "WCQ2", "并且");
                    c.cmdOK.PerformClick();
                });
                Ui.ClickTool(f, "cx");
                DataGridView g = Ui.Find<DataGridView>(f, "grdMain");
                Assert.Equal(new[] { "WCQ2" }, g.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["工作中心代码"].Value).ToArray());
                // Filtering by the tree replaces the query result in the same grid g, so the list
                // now holds WCQ1 alone.
                ShowRow(f, "WCQ1");
                Assert.Equal(new[] { "WCQ1" }, g.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["工作中心代码"].Value).ToArray());
                f.Close();
            });
        }

        [Fact]
        public void SavesTheColumnLayoutAndExportsToExcel()
        {
            Center("WCG");
            // The file name is new on each run, so a file left over from an earlier run cannot
            // make the length check pass.
            string sFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "wc_" + System.Guid.NewGuid().ToString("N") + ".xls");
            Ui.Run(delegate
            {
                Form f = Ui.Open("工作中心设置");
                DataGridView g = ShowRow(f, "WCG");
                g.Columns["备注"].Width = 141;
                Ui.ClickTool(f, "bclk");
                // The export writes to this static path. The finally sets it back to empty so
                // later exports are not sent here.
                DBUtility.Gy_BaseFun.sExcelFile = sFile;
                try { Ui.ClickTool(f, "dc"); }
                finally { DBUtility.Gy_BaseFun.sExcelFile = ""; }
                f.Close();
                Form f2 = Ui.Open("工作中心设置");
                Ui.Pump(300);
                Assert.Equal(141, Ui.Find<DataGridView>(f2, "grdMain").Columns["备注"].Width);
                f2.Close();
            });
            Assert.True(new System.IO.FileInfo(sFile).Length > 0);
        }

        [Fact]
        public void EmptyNumberOrNameAndTakenNumberAreRefused()
        {
            Center("WCR");
            Ui.Run(delegate
            {
                Form f = Ui.Open("工作中心设置");
                Ui.ClickTool(f, "xz");
                Ui.Messages.Clear();
                Fill(f, "", "无代码");
                Ui.Click(f, "cmdOK");
                Assert.Contains("代码不能为空!", Ui.Messages);
                Fill(f, "WCR-1", "");
                Ui.Click(f, "cmdOK");
                Assert.Contains("名称不能为空!", Ui.Messages);
                Fill(f, "WCR", "重复");
                Ui.Click(f, "cmdOK");
                Assert.Contains("代码重复！", Ui.Messages);
                f.Close();
            });
            // The WCR% pattern also matches WCR-1, so a count of 1 shows none of the three refused
            // attempts added a row.
            Assert.Equal(1, Db.Id("select count(*) from Gy_WorkCenter where HNumber like 'WCR%'"));
        }
    }
}
