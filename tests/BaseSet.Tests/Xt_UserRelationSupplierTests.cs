/*
 * Tests the list of bills that relate K3 users to suppliers. Rows are seeded straight into
 * Xt_UserRelationSupplier through Bill, with users and suppliers created by
 * Gy_UserRelationTests.Record in Gy_Customer and Gy_Supplier. Each test opens the list by its
 * caption, and toolbar clicks on it open the bill as a dialog whose handler is queued beforehand.
 * Results are checked in the message list, the grids and the table after the run.
 */
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    public class Xt_UserRelationSupplierTests
    {
        private const string Caption = "金蝶用户供应商列表";

        /// <summary>A bill of K3 user lUser with one row a supplier; its HMainID.</summary>
        private static long Bill(long lUser, string sChecker, params long[] lSups)
        {
            // The next free HMainID is max plus one, or 1 on an empty table. Every supplier row
            // below shares it, so one call with N suppliers makes one bill of N rows.
            long lMain = Db.Id("select coalesce(max(HMainID),0)+1 from Xt_UserRelationSupplier");
            foreach (long lSup in lSups)
            {
                // An empty sChecker leaves the bill unapproved, and any other name marks it
                // approved by that user, which the approval tests rely on.
                Db.Query("insert into Xt_UserRelationSupplier(HMainID,HUserID,HSupID,HChecker,HMaker) values(" + lMain + "," + lUser + "," + lSup + ",'" + sChecker + "','admin') returning HItemID");
            }
            return lMain;
        }

        /// <summary>In the bill: picks the K3 user and supplier of grid row iRow by F7.</summary>
        private static void PickRow(DataGridView g, int iRow, string sUser, string sSup)
        {
            // Each pick is queued before its F7, since the key opens the picker: the user column
            // comes first, then the supplier column.
            Ui.ExpectDialog(Ui.Pick(sUser));
            Ui.KeyInCell(g, iRow, Xt_UserRelationSupplier.HUserNumberCol, Keys.F7);
            Ui.ExpectDialog(Ui.Pick(sSup));
            Ui.KeyInCell(g, iRow, Xt_UserRelationSupplier.HSupNumberCol, Keys.F7);
        }

        /// <summary>Opens the list, makes the bill's row current and opens it with 修改 (the bill's answer is a).</summary>
        private static void OpenBill(long lMain, System.Action<Form> a)
        {
            Form f = Ui.Open(Caption);
            // The bill's row is made current first, so that 'xg' opens this bill.
            UiRel.SelectRow(Ui.Find<DataGridView>(f, "grdMain"), "hmainid", lMain);
            // The bill is closed here once a returns, so callers only inspect it or act on it.
            Ui.ExpectDialog(Ui.Posted(delegate (Form b) { Ui.Pump(); a(b); b.Close(); }));
            Ui.ClickTool(f, "xg");
            f.Close();
        }

        [Fact]
        public void ListsRelationsAndQueriesThemBySupplier()
        {
            long lU = Gy_UserRelationTests.Record("Gy_Customer", "XTL-U");
            long lA = Bill(lU, "", Gy_UserRelationTests.Record("Gy_Supplier", "XTL-1"));
            long lB = Bill(lU, "", Gy_UserRelationTests.Record("Gy_Supplier", "XTL-2"));
            Ui.Run(delegate
            {
                Form f = Ui.Open(Caption);
                DataGridView g = Ui.Find<DataGridView>(f, "grdMain");
                // Col yields strings, so the ids are compared as text.
                Assert.Contains(lA.ToString(), UiRel.Col(g, "hmainid"));
                Assert.Contains(lB.ToString(), UiRel.Col(g, "hmainid"));
                Ui.ExpectDialog(delegate (Form q)
                {
                    Pub_Control.frmBillQueryCondition_Base c = (Pub_Control.frmBillQueryCondition_Base)q;
                    // One condition row filters on supplier code XTL-2, so only bill lB should
                    // remain after 'cx'.
                    c.grdCondition.Rows.Add("供应商代码", "=", "XTL-2", "并且");
                    c.cmdOK.PerformClick();
                });
                Ui.ClickTool(f, "cx");
                Assert.Equal(new[] { lB.ToString() }, UiRel.Col(g, "hmainid"));
                f.Close();
            });
        }

        [Fact]
        public void AddsBillForPickedUserWithPickedRows()
        {
            long lU = Gy_UserRelationTests.Record("Gy_Customer", "XTA-U");
            long l1 = Gy_UserRelationTests.Record("Gy_Supplier", "XTA-1"), l2 = Gy_UserRelationTests.Record("Gy_Supplier", "XTA-2");
            Ui.Run(delegate
            {
                Form f = Ui.Open(Caption);
                Ui.ExpectDialog(Ui.Posted(delegate (Form b)
                {
                    Ui.Pump();
                    Ui.ExpectDialog(Ui.Pick("XTA-U"));
                    Ui.Click(b, "cmdHUserID");
                    // The header text box shows the user's name, here 名XTA-U, not its code.
                    Assert.Equal("名XTA-U", Ui.Find<TextBox>(b, "txtHUserID").Text);
                    DataGridView g = Ui.Find<DataGridView>(b, "grdMain");
                    // Both rows name the same user and differ only in supplier.
                    PickRow(g, 0, "XTA-U", "XTA-1");
                    PickRow(g, 1, "XTA-U", "XTA-2");
                    Ui.Messages.Clear();
                    Ui.ClickTool(b, "bc");
                    Assert.Contains("单据存盘完毕!", Ui.Messages);
                    b.Close();
                }));
                Ui.ClickTool(f, "xz");
                f.Close();
            });
            // The count results come back as long and HSupID as int, hence 2L and the casts. The
            // expected result is two rows under one HMainID, with suppliers l1 and l2 and admin as
            // maker.
            Assert.Equal(new object[] { 2L, 1L, (int)l1, (int)l2, "admin" }, Db.Query("select count(*), count(distinct HMainID), min(HSupID), max(HSupID), min(HMaker) from Xt_UserRelationSupplier where HUserID=" + lU).Rows[0].ItemArray);
        }

        [Fact]
        public void SaveWithoutUserIsRefused()
        {
            Gy_UserRelationTests.Record("Gy_Customer", "XTR-U");
            Gy_UserRelationTests.Record("Gy_Supplier", "XTR-1");
            Ui.Run(delegate
            {
                Form f = Ui.Open(Caption);
                Ui.ExpectDialog(Ui.Posted(delegate (Form b)
                {
                    Ui.Pump();
                    // The grid rows are filled but the header user stays empty, so the save must
                    // stop with that single message.
                    PickRow(Ui.Find<DataGridView>(b, "grdMain"), 0, "XTR-U", "XTR-1");
                    Ui.Messages.Clear();
                    Ui.ClickTool(b, "bc");
                    Assert.Equal(new[] { "金蝶用户没有选择！" }, Ui.Messages);
                    b.Close();
                }));
                Ui.ClickTool(f, "xz");
                f.Close();
            });
            // Nothing was stored for XTR-1, which is found by joining to its supplier code.
            Assert.Equal(0, Db.Id("select count(*) from Xt_UserRelationSupplier r join Gy_Supplier s on s.HItemID=r.HSupID where s.HNumber='XTR-1'"));
        }

        [Fact]
        public void OpensListedRowAndShowsItsRows()
        {
            long lMain = Bill(Gy_UserRelationTests.Record("Gy_Customer", "XTO-U"), "", Gy_UserRelationTests.Record("Gy_Supplier", "XTO-1"), Gy_UserRelationTests.Record("Gy_Supplier", "XTO-2"));
            Ui.Run(delegate
            {
                OpenBill(lMain, delegate (Form b)
                {
                    DataGridView g = Ui.Find<DataGridView>(b, "grdMain");
                    // The seeded rows appear in insertion order, XTO-1 first, with the user code
                    // shown in the row.
                    Assert.Equal("XTO-U", g.Rows[0].Cells[Xt_UserRelationSupplier.HUserNumberCol].Value);
                    Assert.Equal("XTO-1", g.Rows[0].Cells[Xt_UserRelationSupplier.HSupNumberCol].Value);
                    Assert.Equal("XTO-2", g.Rows[1].Cells[Xt_UserRelationSupplier.HSupNumberCol].Value);
                    // Save is disabled on a freshly opened bill until 'xg' is clicked, as
                    // EditsOpenedBill does before saving.
                    Assert.False(UiRel.Tool(b, "bc").Enabled);
                });
            });
        }

        [Fact]
        public void EditsOpenedBill()
        {
            long lU = Gy_UserRelationTests.Record("Gy_Customer", "XTE-U");
            long lMain = Bill(lU, "", Gy_UserRelationTests.Record("Gy_Supplier", "XTE-1"));
            long l2 = Gy_UserRelationTests.Record("Gy_Supplier", "XTE-2");
            Ui.Run(delegate
            {
                OpenBill(lMain, delegate (Form b)
                {
                    // Edit mode comes first; then F7 on row 0's supplier cell swaps in XTE-2.
                    Ui.ClickTool(b, "xg");
                    Ui.ExpectDialog(Ui.Pick("XTE-2"));
                    Ui.KeyInCell(Ui.Find<DataGridView>(b, "grdMain"), 0, Xt_UserRelationSupplier.HSupNumberCol, Keys.F7);
                    Ui.Messages.Clear();
                    Ui.ClickTool(b, "bc");
                    Assert.Contains("单据存盘完毕!", Ui.Messages);
                });
            });
            // The || concatenation gives "supplier,user": the supplier changed to l2 and the user
            // stayed lU.
            Assert.Equal(l2 + "," + lU, Db.Query("select HSupID||','||HUserID from Xt_UserRelationSupplier where HMainID=" + lMain).Rows[0][0]);
        }

        [Fact]
        public void AnApprovedBillOpenedIsKept()
        {
            // The bill is seeded with boss as checker, while admin is passed as the session user.
            long lMain = Bill(Gy_UserRelationTests.Record("Gy_Customer", "XTK-U"), "boss", Gy_UserRelationTests.Record("Gy_Supplier", "XTK-1"));
            Ui.Run(() => OpenBill(lMain, b => Ui.ApprovedBillIsKept(b, "admin", "boss")));
            // The bill's single row still carries boss after the screen has closed.
            Assert.Equal(1, Db.Id("select count(*) from Xt_UserRelationSupplier where HChecker='boss' and HMainID=" + lMain));
        }

        [Fact]
        public void ApprovesAndUnapprovesSelectedBill()
        {
            long lMain = Bill(Gy_UserRelationTests.Record("Gy_Customer", "XTC-U"), "", Gy_UserRelationTests.Record("Gy_Supplier", "XTC-1"));
            Ui.Run(delegate
            {
                Form f = Ui.Open(Caption);
                UiRel.SelectRow(Ui.Find<DataGridView>(f, "grdMain"), "hmainid", lMain);
                Ui.Messages.Clear();
                Ui.ClickTool(f, "sh");
                // Exactly one message is expected, and HChecker is read straight from the table
                // while the list is still open.
                Assert.Equal(new[] { "审核成功，请刷新！" }, Ui.Messages);
                Assert.Equal("admin", Db.Query("select HChecker from Xt_UserRelationSupplier where HMainID=" + lMain).Rows[0][0]);
                Ui.ClickTool(f, "fsh");
                // Un-approving clears the checker to an empty string.
                Assert.Equal("", Db.Query("select HChecker from Xt_UserRelationSupplier where HMainID=" + lMain).Rows[0][0]);
                f.Close();
            });
        }

        [Fact]
        public void DeletesRelationButNotAnApprovedOne()
        {
            long lU = Gy_UserRelationTests.Record("Gy_Customer", "XTD-U");
            long lMain = Bill(lU, "", Gy_UserRelationTests.Record("Gy_Supplier", "XTD-1"));
            long lChecked = Bill(lU, "admin", Gy_UserRelationTests.Record("Gy_Supplier", "XTD-2"));
            // Runs the block with OK as the message answer, as ProductionLists does by hand.
            UiRel.WithAnswer(DialogResult.OK, delegate
            {
                Form f = Ui.Open(Caption);
                DataGridView g = Ui.Find<DataGridView>(f, "grdMain");
                // The approved bill is tried first, and the refusal must leave it in place for the
                // later count.
                UiRel.SelectRow(g, "hmainid", lChecked);
                Ui.Messages.Clear();
                Ui.ClickTool(f, "sc");
                Assert.Contains("单据已审核!不能删除", Ui.Messages);
                UiRel.SelectRow(g, "hmainid", lMain);
                Ui.ClickTool(f, "sc");
                Assert.Contains("删除项目成功！", Ui.Messages);
                f.Close();
            });
            // Of the two one-row bills only lChecked should survive, which gives a count of 1.
            Assert.Equal(1, Db.Id("select count(*) from Xt_UserRelationSupplier where HMainID in (" + lMain + "," + lChecked + ")"));
        }
    }
}
