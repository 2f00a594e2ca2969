/*
 * Checks adding, editing and refusing standard-pack bills through the list and bill screens, then
 * reads the saved rows back with SQL. Each test makes its own material with a unique number, so
 * the queries can pick out exactly the rows it made. Each test nests two delegates: the outer one
 * gets the list form f and the inner one gets the bill form b. Assertions run on the grids, on the
 * message list and on Gy_StdPackSub, which is joined to Gy_StdPackMain for the maker.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    public class Gy_StdPackTests
    {
        [Fact]
        public void AddsPackWithPickedRowsFromList()
        {
            // Every record this test needs (material, property, warehouse, place, process) gets a
            // BA1 number, and each picker is answered by that number. The property is tied to the
            // material through HMaterID.
            long lMat = StdPackData.Material("BA1.01");
            long lAux = Db.Id("insert into Gy_Property(HNumber,HName,HMaterID) values('BA1.P','蓝色'," + lMat + ") returning HItemID");
            long lWH = Db.Id("insert into Gy_Warehouse(HNumber,HName) values('BA1.W','成品仓') returning HItemID");
            long lSP = Db.Id("insert into Gy_StockPlace(HNumber,HName) values('BA1.S','一号位') returning HItemID");
            // The process id is not kept, because the process is only checked by the name shown in
            // txtHProcName after the cmdHProcID click.
            Db.Query("insert into Gy_Process(HNumber,HName) values('BA1.G','包装') returning HItemID");
            StdPackData.List(delegate (Form f)
            {
                Ui.ExpectDialog(Ui.Posted(delegate (Form b)
                {
                    Ui.Pump();
                    Ui.ClickTool(b, "xz");
                    DataGridView g = Ui.Find<DataGridView>(b, "grdMain");
                    // Each of the four lookups repeats one pattern: Ui.Pick with the record's
                    // number, then F7 in row 0 of that record's number column.
                    Ui.ExpectDialog(Ui.Pick("BA1.01"));
                    Ui.KeyInCell(g, 0, Gy_StdPack.HMaterNumberCol, Keys.F7);
                    Ui.ExpectDialog(Ui.Pick("BA1.P"));
                    Ui.KeyInCell(g, 0, Gy_StdPack.HAuxPropNumberCol, Keys.F7);
                    Ui.ExpectDialog(Ui.Pick("BA1.W"));
                    Ui.KeyInCell(g, 0, Gy_StdPack.HWHNumberCol, Keys.F7);
                    Ui.ExpectDialog(Ui.Pick("BA1.S"));
                    Ui.KeyInCell(g, 0, Gy_StdPack.HSPNumberCol, Keys.F7);
                    g.Rows[0].Cells[Gy_StdPack.HPackTypeCol].Value = "纸箱";
                    g.Rows[0].Cells[Gy_StdPack.HMinPackCol].Value = "24";
                    // The picked material's name is expected in the name column without being
                    // typed, as 料 followed by the number.
                    Assert.Equal("料BA1.01", g.Rows[0].Cells[Gy_StdPack.HMaterNameCol].Value);
                    Ui.ExpectDialog(Ui.Pick("BA1.G"));
                    Ui.Click(b, "cmdHProcID");
                    Assert.Equal("包装", Ui.Find<TextBox>(b, "txtHProcName").Text);
                    // The messages are cleared right before the tool click, so the exact-match
                    // assertion sees only the messages that this click raised.
                    Ui.Messages.Clear();
                    Ui.ClickTool(b, "bc");
                    Assert.Equal(new[] { "单据存盘完毕!" }, Ui.Messages);
                    b.Close();
                }));
                Ui.ClickTool(f, "xz");
                Assert.Contains("BA1.01", StdPackData.Col(Ui.Find<DataGridView>(f, "grdMain"), "物料代码"));
            });
            // HMaterID belongs only to this test's material, so Rows[0] is the row just saved. The
            // join adds HMaker from the main table.
            DataRow r = Db.Query("select s.*, m.HMaker from Gy_StdPackSub s join Gy_StdPackMain m on m.HItemID=s.HItemID where s.HMaterID=" + lMat).Rows[0];
            Assert.Equal(lAux, Pub_Class.ClsPub.isLong(r["HAuxPropID"]));
            Assert.Equal(lWH, Pub_Class.ClsPub.isLong(r["HWHID"]));
            Assert.Equal(lSP, Pub_Class.ClsPub.isLong(r["HSPID"]));
            Assert.Equal("纸箱", r["HPackType"]);
            Assert.Equal(24.0, Pub_Class.ClsPub.isDoule(r["HMinPack"]));
            // No end date is entered above, so this pins the value the saved row gets when none is
            // typed.
            Assert.Equal(new System.DateTime(2100, 1, 1), r["HEndDate"]);
            Assert.Equal("admin", r["HMaker"]);
        }

        [Fact]
        public void OpensRowFromListAndEditsIt()
        {
            long lID = StdPackData.Pack(StdPackData.Material("BE1.01"));
            StdPackData.List(delegate (Form f)
            {
                StdPackData.Select(Ui.Find<DataGridView>(f, "grdMain"), "BE1.01");
                Ui.ExpectDialog(Ui.Posted(delegate (Form b)
                {
                    Ui.Pump();
                    DataGridView g = Ui.Find<DataGridView>(b, "grdMain");
                    Assert.Equal("BE1.01", g.Rows[0].Cells[Gy_StdPack.HMaterNumberCol].Value);
                    // The seeded row is expected to show its minimum pack as the text 10 in the
                    // bill grid.
                    Assert.Equal("10", g.Rows[0].Cells[Gy_StdPack.HMinPackCol].Value);
                    Ui.ClickTool(b, "xg");
                    g.Rows[0].Cells[Gy_StdPack.HMinPackCol].Value = "36";
                    Ui.ClickTool(b, "bc");
                    b.Close();
                }));
                Ui.ClickTool(f, "xg");
                Ui.Pump();
                // Both messages are expected, in this order: the bill's save message first, then
                // the list's question once the bill is closed.
                Assert.Equal(new[] { "单据存盘完毕!", "单据列表已经发生变化,是否刷新" }, Ui.Messages);
                // Only the BE1.01 row is read, and the list shows the saved 36 with four decimals,
                // as 36.0000.
                Assert.Equal(new[] { "36.0000" }, StdPackData.Col(Ui.Find<DataGridView>(f, "grdMain"), "最小包装数", "BE1.01"));
            }, DialogResult.OK);
            Assert.Equal(36.0, Pub_Class.ClsPub.isDoule(Db.Query("select HMinPack from Gy_StdPackSub where HItemID=" + lID).Rows[0][0]));
        }

        [Fact]
        public void SaveWithMinPackEmptyIsRefused()
        {
            long lMat = StdPackData.Material("BR1.01");
            StdPackData.List(delegate (Form f)
            {
                Ui.ExpectDialog(Ui.Posted(delegate (Form b)
                {
                    Ui.Pump();
                    Ui.ClickTool(b, "xz");
                    DataGridView g = Ui.Find<DataGridView>(b, "grdMain");
                    Ui.ExpectDialog(Ui.Pick("BR1.01"));
                    Ui.KeyInCell(g, 0, Gy_StdPack.HMaterNumberCol, Keys.F7);
                    Ui.Messages.Clear();
                    Ui.ClickTool(b, "bc");
                    // Only the material is picked, so the row's minimum pack is empty. The refusal
                    // names row 1 and must be the only message.
                    Assert.Equal(new[] { "第1行，最小包装数不能为0或者小于0" }, Ui.Messages);
                    b.Close();
                }));
                Ui.ClickTool(f, "xz");
            });
            // A count of zero rows for the material shows that the refused save wrote nothing.
            Assert.Equal(0, Db.Id("select count(*) from Gy_StdPackSub where HMaterID=" + lMat));
        }
    }
}
