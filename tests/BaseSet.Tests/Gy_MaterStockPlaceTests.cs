/*
 * Exercises the screen opened as 物料对应仓位 against Gy_MaterStockPlace. Local helpers insert stock
 * places, materials and one-row bills directly, and each fact either drives the screen or hands it
 * to the shared ProductionLists routines. Facts then check stored quantities and the filtered list
 * columns. Mater, Node, Col and Select come from Gy_StdWorkTimesTests through the static using.
 * Quantities are compared as the four-decimal strings the database returns, such as 10.0000.
 */
using System.Windows.Forms;
using Xunit;
using static BaseSet.Tests.Gy_StdWorkTimesTests;

namespace BaseSet.Tests
{
    public class Gy_MaterStockPlaceTests
    {
        /// <summary>
        /// Inserts the same code and name into both k3.StockPlace and Gy_StockPlace. It returns
        /// only the Gy_StockPlace id, which is what bills store in HSPID.
        /// </summary>
        private static long Place(string sNumber)
        {
            Db.Query("insert into k3.StockPlace(HNumber,HName) values('" + sNumber + "','仓位" + sNumber + "') returning HItemID");
            return Db.Id("insert into Gy_StockPlace(HNumber,HName) values('" + sNumber + "','仓位" + sNumber + "') returning HItemID");
        }

        /// <summary>
        /// Also inserts the code into k3.Material, then returns the id from Mater. Only the list
        /// fact, which filters through the tree, uses this variant.
        /// </summary>
        private static long K3Mater(string sNumber)
        {
            Db.Query("insert into k3.Material(HNumber,HName) values('" + sNumber + "','物料" + sNumber + "') returning HItemID");
            return Mater(sNumber);
        }

        /// <summary>A bill of one row; its HMainID.</summary>
        private static long Bill(long lMater, long lPlace, string sChecker = "")
        {
            // The next HMainID is one past the current maximum: 1 on an empty table, 8 when the
            // maximum is 7. Every bill is created with quantity 10.
            long lMain = Db.Id("select coalesce(max(HMainID),0)+1 from Gy_MaterStockPlace");
            Db.Query("insert into Gy_MaterStockPlace(HMainID,HMaterID,HSPID,HQty,HChecker) values("
                + lMain + "," + lMater + "," + lPlace + ",10,'" + sChecker + "') returning HItemID");
            return lMain;
        }

        private static string Qty(long lMain)
        {
            // Returns the first row's HQty as text. Bill makes one row per HMainID, so this is
            // that bill's only quantity.
            return Db.Query("select HQty from Gy_MaterStockPlace where HMainID=" + lMain).Rows[0][0].ToString();
        }

        [Fact]
        public void AddsBillWithPickedMaterialAndStockPlace()
        {
            long lMater = Mater("MSA-M"), lPlace = Place("MSA-S");
            Ui.Run(delegate
            {
                Form f = Ui.Open("物料对应仓位");
                // The bill window opens during the xz click below, so its handler is registered
                // first and Pump runs before grdMain is looked up.
                Ui.ExpectDialog(Ui.Posted(delegate (Form b)
                {
                    Ui.Pump();
                    DataGridView g = Ui.Find<DataGridView>(b, "grdMain");
                    Ui.ExpectDialog(Ui.Pick("MSA-M"));
                    // F7 in each code cell opens a picker answered with the matching code. The
                    // place cell must hold MSA-S after its pick.
                    Ui.KeyInCell(g, 0, Gy_MaterStockPlace.HMaterNumberCol, Keys.F7);
                    Ui.ExpectDialog(Ui.Pick("MSA-S"));
                    Ui.KeyInCell(g, 0, Gy_MaterStockPlace.HSPNumberCol, Keys.F7);
                    Assert.Equal("MSA-S", g.Rows[0].Cells[Gy_MaterStockPlace.HSPNumberCol].Value);
                    Ui.Messages.Clear();
                    Ui.ClickTool(b, "bc");
                    Assert.Contains("单据存盘完毕!", Ui.Messages);
                    b.Close();
                }));
                Ui.ClickTool(f, "xz");
                f.Close();
            });
            // No quantity was typed, yet the saved row must hold 1.0000.
            Assert.Equal("1.0000", Db.Query("select HQty from Gy_MaterStockPlace where HMaterID=" + lMater + " and HSPID=" + lPlace).Rows[0][0].ToString());
        }

        [Fact]
        public void BillWithoutMaterialIsRefused()
        {
            ProductionLists.EmptyBillIsRefused("物料对应仓位");
        }

        [Fact]
        public void ListsByMaterialOrStockPlaceTreeQueryAndRefresh()
        {
            long lMain = Bill(K3Mater("MSL-M"), Place("MSL-S"));
            long lOther = Bill(K3Mater("MSL-N"), Place("MSL-T"));
            Ui.Run(delegate
            {
                Form f = Ui.Open("物料对应仓位");
                DataGridView g = Ui.Find<DataGridView>(f, "grdMain");
                // The tree first filters by material MSL-M, then, after kh, by stock place MSL-T.
                // Each filter must leave only its own bill's hmainid.
                Ui.ClickNode(Ui.Find<TreeView>(f, "tv"), Node(f, "MSL-M"));
                Assert.Equal(new[] { lMain.ToString() }, Col(g, "hmainid"));
                Ui.ClickTool(f, "kh");
                Ui.ClickNode(Ui.Find<TreeView>(f, "tv"), Node(f, "MSL-T"));
                Assert.Equal(new[] { lOther.ToString() }, Col(g, "hmainid"));
                // The query dialog opens during the cx click, so its handler is registered first.
                // It adds the condition 仓位代码 = MSL-S, after which only lMain must be listed again.
                Ui.ExpectDialog(delegate (Form q)
                {
                    Pub_Control.frmBillQueryCondition_Base c = (Pub_Control.frmBillQueryCondition_Base)q;
                    c.grdCondition.Rows.Add("仓位代码", "=", "MSL-S", "并且");
                    c.cmdOK.PerformClick();
                });
                Ui.ClickTool(f, "cx");
                Assert.Equal(new[] { lMain.ToString() }, Col(g, "hmainid"));
                // The quantity is changed while the screen is open, and xs must then show 4.0000.
                Db.Query("update Gy_MaterStockPlace set HQty=4 where HMainID=" + lMain + " returning HItemID");
                Ui.ClickTool(f, "xs");
                Assert.Equal(new[] { "4.0000" }, Col(g, "数量"));
                f.Close();
            });
        }

        [Fact]
        public void EditsOpenedBill()
        {
            long lMain = Bill(Mater("MSE-M"), Place("MSE-S"));
            // The bill is opened with MSE-S expected in the place cell and 20 entered in the
            // quantity cell. The stored 10 must become 20.0000.
            ProductionLists.EditOpenedBill("物料对应仓位", lMain, Gy_MaterStockPlace.HSPNumberCol, "MSE-S", Gy_MaterStockPlace.HQtyCol, "20");
            Assert.Equal("20.0000", Qty(lMain));
        }

        [Fact]
        public void DeletesBillButNotAnApprovedOne()
        {
            ProductionLists.DeleteButNotAnApprovedOne("物料对应仓位", "Gy_MaterStockPlace", "HMainID", Bill(Mater("MSD-M"), Place("MSD-S"), "admin"), Bill(Mater("MSD-N"), Place("MSD-T")));
        }

        [Fact]
        public void ApprovesAndUnapproves()
        {
            ProductionLists.ApproveAndUnapprove("物料对应仓位", "Gy_MaterStockPlace", "HMainID", Bill(Mater("MSC-M"), Place("MSC-S")));
        }

        [Fact]
        public void BatchChangesQuantityButNotOfAnApprovedBill()
        {
            long lMain = Bill(Mater("MSB-M"), Place("MSB-S"));
            long lChecked = Bill(Mater("MSB-N"), Place("MSB-T"), "admin");
            Ui.Run(delegate
            {
                Form f = Ui.Open("物料对应仓位");
                // The row is selected by its hmainid column before each pg.
                Select(f, lMain, "hmainid");
                Ui.ExpectDialog(delegate (Form d)
                {
                    Ui.Find<TextBox>(d, "textBox1").Text = "30";
                    Ui.Click(d, "cmdOK");
                });
                Ui.ClickTool(f, "pg");
                Select(f, lChecked, "hmainid");
                Ui.ExpectDialog(delegate (Form d)
                {
                    Ui.Find<TextBox>(d, "textBox1").Text = "40";
                    Ui.Click(d, "cmdOK");
                });
                // Cleared just before the second pg so the Contains check sees only what that
                // click reports.
                Ui.Messages.Clear();
                Ui.ClickTool(f, "pg");
                Assert.Contains("单据已审核!不能批量修改!", Ui.Messages);
                f.Close();
            });
            Assert.Equal("30.0000", Qty(lMain));
            // The approved bill keeps the 10 it was created with, even though 40 was entered.
            Assert.Equal("10.0000", Qty(lChecked));
        }
    }
}
