/*
 * Covers the resource shift list and its bill: listing by the resource or shift tree, query,
 * adding through pickers, editing, keeping an approved bill, deleting, approving and saving the
 * column layout and exporting. Source and Shift seed base rows and are internal, so other test
 * classes can reuse them. Bill seeds one Gy_SourceShift row per HMainID. ShowBillRow narrows the
 * list to one resource before each list action, so the acted-on row is the first one.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    public class Gy_SourceShiftListTests
    {
        /// <summary>
        /// The name is "资源" followed by the number, so each test's resource is told apart by its
        /// number.
        /// </summary>
        internal static long Source(string sNumber)
        {
            return Db.Id("insert into Gy_Source(HNumber,HName) values('" + sNumber + "','资源" + sNumber + "') returning HItemID");
        }

        internal static long Shift(string sNumber)
        {
            return Db.Id("insert into Gy_WorkShift(HNumber,HName) values('" + sNumber + "','班次" + sNumber + "') returning HItemID");
        }

        /// <summary>A resource-shift bill of one row; its HMainID.</summary>
        private static long Bill(long lSource, long lShift, string sChecker = "")
        {
            // The next HMainID is the largest plus one, or 1 when the table is empty.
            long lMain = Db.Id("select coalesce(max(HMainID),0)+1 from Gy_SourceShift");
            Db.Query("insert into Gy_SourceShift(HMainID,HSourceID,HWorkShiftID,HBeginDate,HEndDate,HChecker,HMaker) values("
                + lMain + "," + lSource + "," + lShift + ",'2026-01-01','2100-01-01','" + sChecker + "','admin') returning HItemID");
            return lMain;
        }

        private static string[] Col(DataGridView g, string sCol)
        {
            // Values are read through isStrNull, so the arrays compare as text.
            return g.Rows.Cast<DataGridViewRow>().Select(r => Pub_Class.ClsPub.isStrNull(r.Cells[sCol].Value)).ToArray();
        }

        /// <summary>Shows the rows of bill lMain alone (by the resource's tree node) and selects the first.</summary>
        private static DataGridView ShowBillRow(Form f, string sSource)
        {
            // The wl tool is clicked first, so the tree shows resources. The child node is matched
            // by its text starting with the number and "~", and Single fails if none or several
            // match.
            Ui.ClickTool(f, "wl");
            TreeView tv = Ui.Find<TreeView>(f, "tv");
            Ui.ClickNode(tv, tv.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text.StartsWith(sSource + "~")));
            DataGridView g = Ui.Find<DataGridView>(f, "grdMain");
            Ui.SelectRow(g, 0);
            return g;
        }

        [Fact]
        public void ListsByResourceTreeOrShiftTree()
        {
            long lMain = Bill(Source("SSL-R1"), Shift("SSL-W1"));
            Bill(Source("SSL-R2"), Shift("SSL-W2"));
            Ui.Run(delegate
            {
                Form f = Ui.Open("排班表");
                DataGridView g = ShowBillRow(f, "SSL-R1");
                Assert.Equal(new[] { "SSL-W1" }, Col(g, "班次代码"));
                // After the kh tool the root node is the shift data root. Its child is matched by
                // the full text "SSL-W2~班次SSL-W2", which is Shift's HNumber and HName joined by
                // "~".
                Ui.ClickTool(f, "kh");
                TreeView tv = Ui.Find<TreeView>(f, "tv");
                Assert.Equal("班次资料", tv.Nodes[0].Text);
                Ui.ClickNode(tv, tv.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "SSL-W2~班次SSL-W2"));
                Assert.Equal(new[] { "SSL-R2" }, Col(g, "资源代码"));
                f.Close();
            });
        }

        [Fact]
        public void QueryShowsTheMatchingRows()
        {
            long lMain = Bill(Source("SSQ-R1"), Shift("SSQ-W1"));
            Ui.Run(delegate
            {
                Form f = Ui.Open("排班表");
                Ui.ExpectDialog(delegate (Form q)
                {
                    Pub_Control.frmBillQueryCondition_Base c = (Pub_Control.frmBillQueryCondition_Base)q;
                    c.grdCondition.Rows.Add("资源代码", "=", "SSQ-R1", "并且");
                    c.cmdOK.PerformClick();
                });
                Ui.ClickTool(f, "cx");
                Assert.Equal(new[] { lMain.ToString() }, Col(Ui.Find<DataGridView>(f, "grdMain"), "hmainid"));
                f.Close();
            });
        }

        [Fact]
        public void AddsBillWithRowsFromThePickers()
        {
            long lSource = Source("SSA-R1"), lShift = Shift("SSA-W1");
            Ui.Run(delegate
            {
                Form f = Ui.Open("排班表");
                Ui.ExpectDialog(Ui.Posted(delegate (Form b)
                {
                    Ui.Pump();
                    // The radio is checked before the header picker is used; its pick is queued
                    // before cmdHProcID is clicked.
                    Ui.Find<RadioButton>(b, "rbHSelectCus").Checked = true;
                    Ui.ExpectDialog(Ui.Pick("SSA-R1"));
                    Ui.Click(b, "cmdHProcID");
                    Ui.ExpectDialog(Ui.Pick("SSA-W1"));
                    Ui.KeyInCell(Ui.Find<DataGridView>(b, "grdMain"), 0, Gy_SourceShift.HWorkShiftNumberCol, Keys.F7);
                    Ui.Messages.Clear();
                    Ui.ClickTool(b, "bc");
                    Assert.Contains("单据存盘完毕!", Ui.Messages);
                    b.Close();
                }));
                Ui.ClickTool(f, "xz");
                f.Close();
            });
            DataTable t = Db.Query("select HWorkShiftID,HEndDate,HMaker from Gy_SourceShift where HSourceID=" + lSource);
            Assert.Equal(lShift, Pub_Class.ClsPub.isLong(t.Rows[0]["HWorkShiftID"]));
            // The test never enters HEndDate, yet it comes back in 2100, and HMaker comes back as
            // admin.
            Assert.Equal(2100, Pub_Class.ClsPub.isDate(t.Rows[0]["HEndDate"]).Year);
            Assert.Equal("admin", t.Rows[0]["HMaker"]);
        }

        [Fact]
        public void EditsTheBillOfTheRow()
        {
            long lMain = Bill(Source("SSE-R1"), Shift("SSE-W1"));
            Ui.Run(delegate
            {
                Form f = Ui.Open("排班表");
                ShowBillRow(f, "SSE-R1");
                Ui.ExpectDialog(Ui.Posted(delegate (Form b)
                {
                    Ui.Pump();
                    DataGridView g = Ui.Find<DataGridView>(b, "grdMain");
                    Assert.Equal("SSE-W1", g.Rows[0].Cells[Gy_SourceShift.HWorkShiftNumberCol].Value);
                    Ui.ClickTool(b, "xg");
                    g.Rows[0].Cells[Gy_SourceShift.HRemarkCol].Value = "夜班";
                    Ui.ClickTool(b, "bc");
                    b.Close();
                }));
                // Messages is cleared just before xg so that the refresh question asserted next
                // comes from this edit.
                Ui.Messages.Clear();
                Ui.ClickTool(f, "xg");
                Assert.Contains("单据列表已经发生变化,是否刷新", Ui.Messages);
                f.Close();
            });
            Assert.Equal("夜班", Db.Query("select HRemark from Gy_SourceShift where HMainID=" + lMain).Rows[0][0]);
        }

        [Fact]
        public void AnApprovedBillOpenedFromTheListIsKept()
        {
            long lMain = Bill(Source("SSK-R1"), Shift("SSK-W1"), "boss");
            Ui.Run(delegate
            {
                Form f = Ui.Open("排班表");
                ShowBillRow(f, "SSK-R1");
                // The bill approved by "boss" is opened from the list while admin is logged in;
                // afterwards HChecker must still be "boss".
                Ui.ExpectDialog(Ui.Posted(delegate (Form b) { Ui.Pump(); Ui.ApprovedBillIsKept(b, "admin", "boss"); b.Close(); }));
                Ui.ClickTool(f, "xg");
                f.Close();
            });
            Assert.Equal(1, Db.Id("select count(*) from Gy_SourceShift where HChecker='boss' and HMainID=" + lMain));
        }

        [Fact]
        public void DeletesTheBillOfTheRow()
        {
            long lMain = Bill(Source("SSD-R1"), Shift("SSD-W1"));
            // This screen's delete question is answered OK. Ui.MessageAnswer is shared, so the
            // finally resets it to Yes even when an assertion fails.
            Ui.MessageAnswer = DialogResult.OK;
            try
            {
                Ui.Run(delegate
                {
                    Form f = Ui.Open("排班表");
                    ShowBillRow(f, "SSD-R1");
                    Ui.Messages.Clear();
                    Ui.ClickTool(f, "sc");
                    Assert.Contains("删除项目成功！", Ui.Messages);
                    f.Close();
                });
            }
            finally { Ui.MessageAnswer = DialogResult.Yes; }
            Assert.Equal(0, Db.Id("select count(*) from Gy_SourceShift where HMainID=" + lMain));
        }

        [Fact]
        public void ApprovesAndUnapproves()
        {
            long lMain = Bill(Source("SSC-R1"), Shift("SSC-W1"));
            Ui.Run(delegate
            {
                Form f = Ui.Open("排班表");
                ShowBillRow(f, "SSC-R1");
                Ui.ClickTool(f, "sh");
                // The sh tool sets HChecker to the logged-in admin.
                Assert.Equal("admin", Db.Query("select HChecker from Gy_SourceShift where HMainID=" + lMain).Rows[0][0]);
                Ui.ClickTool(f, "fsh");
                // The fsh tool clears HChecker to empty text.
                Assert.Equal("", Db.Query("select HChecker from Gy_SourceShift where HMainID=" + lMain).Rows[0][0]);
                f.Close();
            });
        }

        [Fact]
        public void ApprovedBillIsNotDeleted()
        {
            long lMain = Bill(Source("SSX-R1"), Shift("SSX-W1"), "admin");
            Ui.MessageAnswer = DialogResult.OK;
            try
            {
                Ui.Run(delegate
                {
                    Form f = Ui.Open("排班表");
                    ShowBillRow(f, "SSX-R1");
                    Ui.Messages.Clear();
                    // The seeded bill is approved by admin, so sc is refused and the row count
                    // stays 1.
                    Ui.ClickTool(f, "sc");
                    Assert.Contains("单据已审核!不能删除", Ui.Messages);
                    f.Close();
                });
            }
            finally { Ui.MessageAnswer = DialogResult.Yes; }
            Assert.Equal(1, Db.Id("select count(*) from Gy_SourceShift where HMainID=" + lMain));
        }

        [Fact]
        public void SavesTheColumnLayoutAndExportsToExcel()
        {
            Bill(Source("SSG-R1"), Shift("SSG-W1"));
            string sFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ssl_" + System.Guid.NewGuid().ToString("N") + ".xls");
            Ui.Run(delegate
            {
                Form f = Ui.Open("排班表");
                DataGridView g = ShowBillRow(f, "SSG-R1");
                // The remark column's width is set to 133, and the reopened list must show it,
                // which proves the bclk tool saved the layout.
                g.Columns["备注"].Width = 133;
                Ui.ClickTool(f, "bclk");
                DBUtility.Gy_BaseFun.sExcelFile = sFile;
                try { Ui.ClickTool(f, "yl"); }
                finally { DBUtility.Gy_BaseFun.sExcelFile = ""; }
                f.Close();
                Form f2 = Ui.Open("排班表");
                Assert.Equal(133, Ui.Find<DataGridView>(f2, "grdMain").Columns["备注"].Width);
                f2.Close();
            });
            Assert.True(new System.IO.FileInfo(sFile).Length > 0);
        }
    }
}
