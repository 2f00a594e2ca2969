/*
 * Runs the same jobs against each of seven user-relation screens, with Screens as the theory data,
 * and runs layout and export jobs over eight lists. The Bill helper writes relation rows straight
 * into each screen's table, grouped by HMainID, with the user kept as text in HUserID. Prefix
 * gives every screen and job its own numbers, so rows from other screens and jobs stay apart.
 * UiRel finds toolbar items and grid columns by name, selects rows and answers the user picker.
 * Results are checked in the grids, in the message list and with SQL against the relation table.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    /// <summary>
    /// The seven user-relation lists (customers, departments, employees, groups, materials,
    /// warehouses, suppliers) and the bill each opens: each job once a screen.
    /// </summary>
    public class Gy_UserRelationTests
    {
        /// <summary>Caption, relation table, its column of the related record, and that record's table.</summary>
        public static IEnumerable<object[]> Screens()
        {
            // The four values of each row bind in order to the sCaption, sTable, sCol and sRecords
            // parameters of every theory below.
            yield return new object[] { "用户客户权限表资料", "Gy_UserCustomerRelation", "HCusID", "Gy_Customer" };
            yield return new object[] { "用户部门权限表资料", "Gy_UserDeptRelation", "HDeptID", "Gy_Department" };
            yield return new object[] { "用户职员权限表资料", "Gy_UserEmployeeRelation", "HEmpID", "Gy_Employee" };
            yield return new object[] { "用户班组权限表资料", "Gy_UserGroupRelation", "HGroupID", "Gy_Group" };
            yield return new object[] { "用户物料权限表资料", "Gy_UserMaterRelation", "HMaterID", "Gy_Material" };
            yield return new object[] { "用户仓库权限表资料", "Gy_UserStockRelation", "HWHID", "Gy_Warehouse" };
            yield return new object[] { "用户供应商权限表资料", "Gy_UserSupplierRelation", "HSupID", "Gy_Supplier" };
        }

        /// <summary>The bills' grid: the related record's number column (F7 opens its picker).</summary>
        private const int NumberCol = 3;

        internal static long Record(string sTable, string sNumber)
        {
            // Works for any record table that has HNumber and HName. The name is 名 followed by the
            // number.
            return Db.Id("insert into " + sTable + "(HNumber,HName) values('" + sNumber + "','名" + sNumber + "') returning HItemID");
        }

        /// <summary>A bill of the user with one row a record; its HMainID.</summary>
        private static long Bill(string sTable, string sCol, string sUser, params long[] lIDs)
        {
            // All rows get one new HMainID, the maximum plus one, or 1 for an empty table, so
            // together they form one bill. With no ids given, the number is still returned but no
            // row is written.
            long lMain = Db.Id("select coalesce(max(HMainID),0)+1 from " + sTable);
            foreach (long lID in lIDs)
            {
                // HUserID is written as a quoted string, because these tests store the user's text
                // there.
                Db.Query("insert into " + sTable + "(HMainID,HUserID," + sCol + ") values(" + lMain + ",'" + sUser + "'," + lID + ") returning HItemID");
            }
            return lMain;
        }

        /// <summary>A prefix for the numbers a test makes, unique to the screen and the job.</summary>
        private static string Prefix(string sTable, string sJob)
        {
            // Takes the four characters after the seven of Gy_User. For example,
            // Gy_UserCustomerRelation with job L gives CustL, and Gy_UserStockRelation gives
            // StocL. All seven tables give different prefixes.
            return sTable.Substring(7, 4) + sJob;
        }

        [Theory]
        [MemberData(nameof(Screens))]
        public void ListsRelationsAndQueriesThemByUser(string sCaption, string sTable, string sCol, string sRecords)
        {
            string p = Prefix(sTable, "L");
            long lA = Bill(sTable, sCol, p + "甲", Record(sRecords, p + "1"));
            long lB = Bill(sTable, sCol, p + "乙", Record(sRecords, p + "2"));
            Ui.Run(delegate
            {
                Form f = Ui.Open(sCaption);
                DataGridView g = Ui.Find<DataGridView>(f, "grdMain");
                // The test uses Contains because bills from other tests are listed too.
                Assert.Contains(lA.ToString(), UiRel.Col(g, "hmainid"));
                Assert.Contains(lB.ToString(), UiRel.Col(g, "hmainid"));
                Ui.ExpectDialog(delegate (Form q)
                {
                    Pub_Control.frmBillQueryCondition_Base c = (Pub_Control.frmBillQueryCondition_Base)q;
                    // A condition on the user column keeps only the bill of user 乙.
                    c.grdCondition.Rows.Add("用户", "=", p + "乙", "并且");
                    c.cmdOK.PerformClick();
                });
                Ui.ClickTool(f, "cx");
                Assert.Equal(new[] { lB.ToString() }, UiRel.Col(g, "hmainid"));
                f.Close();
            });
        }

        [Theory]
        [MemberData(nameof(Screens))]
        public void AClickOnAUserInTheTreeListsThatUsersRows(string sCaption, string sTable, string sCol, string sRecords)
        {
            string p = Prefix(sTable, "T");
            // The user's HName is the prefix plus 树, which is the same text the bills store in
            // HUserID.
            Db.Query("insert into Gy_User(HNumber,HName) values('" + p + "','" + p + "树') returning HItemID");
            long lA = Bill(sTable, sCol, p + "树", Record(sRecords, p + "1"));
            long lB = Bill(sTable, sCol, p + "树", Record(sRecords, p + "2"));
            long lOther = Bill(sTable, sCol, p + "他", Record(sRecords, p + "3"));
            Ui.Run(delegate
            {
                Form f = Ui.Open(sCaption);
                DataGridView g = Ui.Find<DataGridView>(f, "grdMain");
                PriceUi.Node(f, p + "树");
                Assert.Equal(new[] { lA.ToString(), lB.ToString() }, UiRel.Col(g, "hmainid").OrderBy(s => s));
                TreeView tv = Ui.Find<TreeView>(f, "tv");
                // Clicking the tree's root brings back the rows of all users, so the other user's
                // bill is listed again.
                Ui.ClickNode(tv, tv.Nodes[0]);
                Assert.Contains(lOther.ToString(), UiRel.Col(g, "hmainid"));
                f.Close();
            });
        }

        [Theory]
        [MemberData(nameof(Screens))]
        public void AddsBillForPickedUserWithPickedRows(string sCaption, string sTable, string sCol, string sRecords)
        {
            string p = Prefix(sTable, "A");
            // The user is added to Gy_User, and PickUser ticks it by its name, the prefix plus 用户.
            Db.Query("insert into Gy_User(HNumber,HName) values('" + p + "','" + p + "用户') returning HItemID");
            long l1 = Record(sRecords, p + "1"), l2 = Record(sRecords, p + "2");
            Ui.Run(delegate
            {
                Form f = Ui.Open(sCaption);
                Ui.ExpectDialog(Ui.Posted(delegate (Form b)
                {
                    Ui.Pump();
                    Ui.ExpectDialog(UiRel.PickUser(p + "用户"));
                    Ui.Click(b, "cmdHUserID");
                    Assert.Equal(p + "用户", Ui.Find<TextBox>(b, "txtHUserID").Text);
                    DataGridView g = Ui.Find<DataGridView>(b, "grdMain");
                    Ui.ExpectDialog(Ui.Pick(p + "1"));
                    // Row 0 and then row 1 each pick one record in the number column, which gives
                    // two rows in one bill.
                    Ui.KeyInCell(g, 0, NumberCol, Keys.F7);
                    Ui.ExpectDialog(Ui.Pick(p + "2"));
                    Ui.KeyInCell(g, 1, NumberCol, Keys.F7);
                    // The remark column index is read by reflection from the static HRemarkCol
                    // field of b's type, because the form type changes with the screen.
                    g.Rows[0].Cells[System.Convert.ToInt32(b.GetType().GetField("HRemarkCol").GetValue(null))].Value = "备注" + p;
                    Ui.Messages.Clear();
                    Ui.ClickTool(b, "bc");
                    Assert.Contains("单据存盘完毕!", Ui.Messages);
                    b.Close();
                }));
                Ui.ClickTool(f, "xz");
                f.Close();
            });
            Assert.Equal("备注" + p, Db.Query("select HRemark from " + sTable + " where " + sCol + "=" + l1).Rows[0][0]);
            // Both rows are found by the user text, and a single distinct HMainID shows they were
            // saved as one bill.
            DataTable t = Db.Query("select count(*), count(distinct HMainID), min(" + sCol + "), max(" + sCol + ") from " + sTable + " where HUserID='" + p + "用户'");
            // The expected types follow what this query returns: the counts come back as long and
            // the record ids as int. The min and max are the two picked records.
            Assert.Equal(new object[] { 2L, 1L, (int)l1, (int)l2 }, t.Rows[0].ItemArray);
        }

        [Theory]
        [MemberData(nameof(Screens))]
        public void SaveWithoutUserIsRefused(string sCaption, string sTable, string sCol, string sRecords)
        {
            Ui.Run(delegate
            {
                Form f = Ui.Open(sCaption);
                Ui.ExpectDialog(Ui.Posted(delegate (Form b)
                {
                    Ui.Pump();
                    Ui.Messages.Clear();
                    Ui.ClickTool(b, "bc");
                    // Nothing is picked, and the refusal must be the only message the click
                    // raises.
                    Assert.Equal(new[] { "用户没有选择！" }, Ui.Messages);
                    b.Close();
                }));
                Ui.ClickTool(f, "xz");
                f.Close();
            });
        }

        /// <summary>The lists have no button that opens a row; their handler for it (xg_Click) opens the bill in show mode.</summary>
        [Theory]
        [MemberData(nameof(Screens))]
        public void OpensListedRowAndShowsItsRows(string sCaption, string sTable, string sCol, string sRecords)
        {
            string p = Prefix(sTable, "O");
            // One bill is made with two rows, so the opened bill must show both records in rows 0
            // and 1.
            long lMain = Bill(sTable, sCol, p + "甲", Record(sRecords, p + "1"), Record(sRecords, p + "2"));
            Ui.Run(delegate
            {
                Form f = Ui.Open(sCaption);
                UiRel.SelectRow(Ui.Find<DataGridView>(f, "grdMain"), "hmainid", lMain);
                Ui.ExpectDialog(Ui.Posted(delegate (Form b)
                {
                    Ui.Pump();
                    DataGridView g = Ui.Find<DataGridView>(b, "grdMain");
                    Assert.Equal(p + "甲", Ui.Find<TextBox>(b, "txtHUserID").Text);
                    Assert.Equal(p + "1", g.Rows[0].Cells[NumberCol].Value);
                    Assert.Equal(p + "2", g.Rows[1].Cells[NumberCol].Value);
                    // In the bill opened this way, the bc tool is disabled.
                    Assert.False(UiRel.Tool(b, "bc").Enabled);
                    b.Close();
                }));
                Ui.Handler(f, "xg_Click");
                f.Close();
            });
        }

        [Theory]
        [MemberData(nameof(Screens))]
        public void DeletesRelation(string sCaption, string sTable, string sCol, string sRecords)
        {
            string p = Prefix(sTable, "D");
            long lMain = Bill(sTable, sCol, p + "甲", Record(sRecords, p + "1"), Record(sRecords, p + "2"));
            // The delete confirmation is answered OK.
            UiRel.WithAnswer(DialogResult.OK, delegate
            {
                Form f = Ui.Open(sCaption);
                DataGridView g = Ui.Find<DataGridView>(f, "grdMain");
                UiRel.SelectRow(g, "hmainid", lMain);
                Ui.Messages.Clear();
                Ui.ClickTool(f, "sc");
                Assert.Contains("删除项目成功！", Ui.Messages);
                // The list is expected to drop the bill without a separate refresh.
                Assert.DoesNotContain(lMain.ToString(), UiRel.Col(g, "hmainid"));
                f.Close();
            });
            // Every row of the bill must be gone from the table, not just the row that was listed.
            Assert.Equal(0, Db.Id("select count(*) from " + sTable + " where HMainID=" + lMain));
        }

        /// <summary>The eight lists' captions (the seven above and the K3 user-supplier list).</summary>
        public static IEnumerable<object[]> Lists()
        {
            // Keeps only the caption of each screen and adds the eighth list, which has no entry
            // in Screens.
            return Screens().Select(o => new[] { o[0] }).Concat(new[] { new object[] { "金蝶用户供应商列表" } });
        }

        [Theory]
        [MemberData(nameof(Lists))]
        public void SavesColumnLayout(string sCaption)
        {
            Ui.Run(delegate
            {
                Form f = Ui.Open(sCaption);
                DataGridView g = Ui.Find<DataGridView>(f, "grdMain");
                // The first visible column is resized, and its index is kept so the same column is
                // found again after reopening.
                DataGridViewColumn c = g.Columns.Cast<DataGridViewColumn>().First(o => o.Visible);
                c.Width = 137;
                Ui.ClickTool(f, "bclk");
                f.Close();
                f = Ui.Open(sCaption);
                Assert.Equal(137, Ui.Find<DataGridView>(f, "grdMain").Columns[c.Index].Width);
                f.Close();
            });
        }

        [Theory]
        [MemberData(nameof(Lists))]
        public void ExportsListToExcel(string sCaption)
        {
            // A new file name is made for each run, so one run's export is not read by another.
            string sFile = Path.Combine(Path.GetTempPath(), "userrel_" + System.Guid.NewGuid().ToString("N") + ".xls");
            Ui.Run(delegate
            {
                Form f = Ui.Open(sCaption);
                // sExcelFile is set only around the yl click, and it is reset in finally so a
                // failure does not leave the path set for later tests.
                DBUtility.Gy_BaseFun.sExcelFile = sFile;
                try { Ui.ClickTool(f, "yl"); }
                finally { DBUtility.Gy_BaseFun.sExcelFile = ""; }
                f.Close();
            });
            // The eighth list has different headers, so the expected header text depends on the
            // caption.
            Assert.Contains(sCaption == "金蝶用户供应商列表" ? "供应商代码" : "用户", UiRel.ExcelHeader(sFile));
            File.Delete(sFile);
        }
    }

    /// <summary>The screen helpers these tests share (toolbar buttons, grid cells, the user picker).</summary>
    internal static class UiRel
    {
        public static ToolStripItem Tool(Control oParent, string sName)
        {
            // Searches depth-first through the child controls. A ToolStrip's items are searched
            // with Items.Find including nested items, and null means there was no match anywhere.
            foreach (Control c in oParent.Controls)
            {
                ToolStrip oStrip = c as ToolStrip;
                ToolStripItem[] a = oStrip == null ? new ToolStripItem[0] : oStrip.Items.Find(sName, true);
                if (a.Length > 0) return a[0];
                // Only controls that have children are searched further.
                ToolStripItem o = c.Controls.Count == 0 ? null : Tool(c, sName);
                if (o != null) return o;
            }
            return null;
        }

        public static string[] Col(DataGridView g, string sCol)
        {
            // The column index comes from the column name through Fun_GetCol, and each cell's
            // Value is read as text. The Col in the work-time tests reads the bound row instead.
            int i = DBUtility.Xt_BaseBillFun.Fun_GetCol(sCol, g);
            return g.Rows.Cast<DataGridViewRow>().Select(r => Pub_Class.ClsPub.isStrNull(r.Cells[i].Value)).ToArray();
        }

        /// <summary>Makes the row whose sCol is oValue the current and only selected row.</summary>
        public static void SelectRow(DataGridView g, string sCol, object oValue)
        {
            // A value that is not in the column makes IndexOf return -1, and the Rows indexer then
            // throws.
            DataGridViewRow r = g.Rows[System.Array.IndexOf(Col(g, sCol), oValue.ToString())];
            g.ClearSelection();
            // The current cell must be a visible one, because the grid does not accept a hidden
            // current cell. ClearSelection before and Selected after leave this row as the only
            // selection.
            g.CurrentCell = r.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            r.Selected = true;
        }

        /// <summary>Answers the user picker by ticking the user named sName.</summary>
        public static System.Action<Form> PickUser(string sName)
        {
            return delegate (Form f)
            {
                DBUtility.Gy_UserSelect u = (DBUtility.Gy_UserSelect)f;
                foreach (DataGridViewRow r in u.grdMain.Rows)
                {
                    // Column 2 holds the user name and column 0 the tick box. Every row with that
                    // name is ticked before OK is clicked.
                    if (Pub_Class.ClsPub.isStrNull(r.Cells[2].Value) == sName) r.Cells[0].Value = true;
                }
                u.cmdOK.PerformClick();
            };
        }

        /// <summary>Runs a on the UI thread with message boxes answered by eAnswer.</summary>
        public static void WithAnswer(DialogResult eAnswer, System.Action a)
        {
            Ui.MessageAnswer = eAnswer;
            try { Ui.Run(a); }
            finally { Ui.MessageAnswer = DialogResult.Yes; }
        }

        /// <summary>The texts of the first row of the sheet that DataToExcel wrote to sFile.</summary>
        public static string[] ExcelHeader(string sFile)
        {
            using (FileStream s = File.OpenRead(sFile))
            {
                // WorkbookFactory detects the file format from the stream, and only the first row
                // of the first sheet is read.
                NPOI.SS.UserModel.IRow r = NPOI.SS.UserModel.WorkbookFactory.Create(s).GetSheetAt(0).GetRow(0);
                return r.Cells.Select(c => c.ToString()).ToArray();
            }
        }
    }
}
