/*
 * Checks the mould-product table. A bill opened from the list gets a material and a mould picked
 * with F7, plus a cavity count. The list filters by tree node and by query and reloads on refresh.
 * Edit, delete and approval go through the shared ProductionLists steps. Mould and Bill seed rows
 * with SQL, while Mater, Node and Col come from Gy_StdWorkTimesTests through the static using.
 */
using System.Windows.Forms;
using Xunit;
using static BaseSet.Tests.Gy_StdWorkTimesTests;

namespace BaseSet.Tests
{
    public class Gy_MateMouldInfoTests
    {
        /// <summary>
        /// Inserts a mould named with a fixed prefix before its number and returns the new id.
        /// </summary>
        private static long Mould(string sNumber)
        {
            return Db.Id("insert into Gy_Mould(HNumber,HName) values('" + sNumber + "','模具" + sNumber + "') returning HItemID");
        }

        /// <summary>A bill of one row; its HMainID.</summary>
        private static long Bill(long lMater, long lMould, string sChecker = "")
        {
            // The next HMainID is one above the current maximum, so an empty table gives 1 and a
            // maximum of 5 gives 6.
            long lMain = Db.Id("select coalesce(max(HMainID),0)+1 from Gy_MateMouldInfo");
            // The type 物料+模具, quantity 2, HUsed 1 and a period up to 2100 make a complete row.
            // sChecker fills HChecker, which the delete test sets on one of its two bills.
            Db.Query("insert into Gy_MateMouldInfo(HMainID,HMaterID,HRelationID,HType,HMouldQty,HBeginDate,HEndDate,HUsed,HChecker) values("
                + lMain + "," + lMater + "," + lMould + ",'物料+模具',2,'2020-01-01','2100-01-01',1,'" + sChecker + "') returning HItemID");
            return lMain;
        }

        [Fact]
        public void AddsBillWithPickedMaterialAndMould()
        {
            long lMater = Mater("MMA-M"), lMould = Mould("MMA-D");
            Ui.Run(delegate
            {
                Form f = Ui.Open("模具产品对应表");
                // The handler is set up before xz, the click that opens the bill form, and does
                // all its work on that form.
                Ui.ExpectDialog(Ui.Posted(delegate (Form b)
                {
                    Ui.Pump();
                    DataGridView g = Ui.Find<DataGridView>(b, "grdMain");
                    Ui.ExpectDialog(Ui.Pick("MMA-M"));
                    // F7 in the material cell opens the picker answered with MMA-M, and F7 in the
                    // mould cell does the same with MMA-D.
                    Ui.KeyInCell(g, 0, Gy_MateMouldInfo.HMaterNumberCol, Keys.F7);
                    Ui.ExpectDialog(Ui.Pick("MMA-D"));
                    Ui.KeyInCell(g, 0, Gy_MateMouldInfo.HRelationNumberCol, Keys.F7);
                    // The cavity count is typed as text and read back below as the number 4.
                    g.Rows[0].Cells[Gy_MateMouldInfo.HMouldQtyCol].Value = "4";
                    Ui.Messages.Clear();
                    Ui.ClickTool(b, "bc");
                    Assert.Contains("单据存盘完毕!", Ui.Messages);
                    b.Close();
                }));
                Ui.ClickTool(f, "xz");
                f.Close();
            });
            // The saved row is found by both picked ids, and Db.Id returns its single value.
            Assert.Equal(4, Db.Id("select HMouldQty from Gy_MateMouldInfo where HMaterID=" + lMater + " and HRelationID=" + lMould));
        }

        [Fact]
        public void BillWithoutMaterialIsRefused()
        {
            ProductionLists.EmptyBillIsRefused("模具产品对应表");
        }

        [Fact]
        public void ListsByMaterialOrMouldTreeQueryAndRefresh()
        {
            long lMain = Bill(Mater("MML-M"), Mould("MML-D"));
            long lOther = Bill(Mater("MML-N"), Mould("MML-E"));
            Ui.Run(delegate
            {
                Form f = Ui.Open("模具产品对应表");
                DataGridView g = Ui.Find<DataGridView>(f, "grdMain");
                // Clicking the material node lists only its bill. After kh the tree holds mould
                // nodes, so MML-E can be clicked next.
                Ui.ClickNode(Ui.Find<TreeView>(f, "tv"), Node(f, "MML-M"));
                Assert.Equal(new[] { lMain.ToString() }, Col(g, "hmainid"));
                Ui.ClickTool(f, "kh");
                Ui.ClickNode(Ui.Find<TreeView>(f, "tv"), Node(f, "MML-E"));
                Assert.Equal(new[] { lOther.ToString() }, Col(g, "hmainid"));
                Ui.ExpectDialog(delegate (Form q)
                {
                    Pub_Control.frmBillQueryCondition_Base c = (Pub_Control.frmBillQueryCondition_Base)q;
                    // The query keeps bills whose mould number equals MML-D, which is lMain's
                    // mould.
                    c.grdCondition.Rows.Add("模具代码", "=", "MML-D", "并且");
                    c.cmdOK.PerformClick();
                });
                Ui.ClickTool(f, "cx");
                Assert.Equal(new[] { lMain.ToString() }, Col(g, "hmainid"));
                // The count is changed outside the screen, so 6 appears only after xs reloads.
                Db.Query("update Gy_MateMouldInfo set HMouldQty=6 where HMainID=" + lMain + " returning HItemID");
                Ui.ClickTool(f, "xs");
                Assert.Equal(new[] { "6" }, Col(g, "模穴数"));
                f.Close();
            });
        }

        [Fact]
        public void EditsOpenedBill()
        {
            long lMain = Bill(Mater("MME-M"), Mould("MME-D"));
            ProductionLists.EditOpenedBill("模具产品对应表", lMain, Gy_MateMouldInfo.HRelationNumberCol, "MME-D", Gy_MateMouldInfo.HMouldQtyCol, "8");
            // The edited cavity count of 8 must reach the stored row.
            Assert.Equal(8, Db.Id("select HMouldQty from Gy_MateMouldInfo where HMainID=" + lMain));
        }

        [Fact]
        public void DeletesBillButNotAnApprovedOne()
        {
            // The first bill has checker admin and the second has none. The table and key column
            // let the shared step check the stored rows.
            ProductionLists.DeleteButNotAnApprovedOne("模具产品对应表", "Gy_MateMouldInfo", "HMainID", Bill(Mater("MMD-M"), Mould("MMD-D"), "admin"), Bill(Mater("MMD-N"), Mould("MMD-E")));
        }

        [Fact]
        public void ApprovesAndUnapproves()
        {
            ProductionLists.ApproveAndUnapprove("模具产品对应表", "Gy_MateMouldInfo", "HMainID", Bill(Mater("MMC-M"), Mould("MMC-D")));
        }
    }
}
