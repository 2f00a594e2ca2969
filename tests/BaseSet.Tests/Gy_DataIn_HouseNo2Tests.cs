/*
 * Checks the building-two air-conditioning import. The sheet named for building two starts with
 * five heading rows, followed by a known room that carries a suffix and an unknown room. The
 * expected result is one not-found message and a temporary bill row tagged air2 with quantity 55.
 */
using Xunit;

namespace BaseSet.Tests
{
    public class Gy_DataIn_HouseNo2Tests
    {
        [Fact]
        public void ImportsAirConditioningOfBuildingTwoAndReportsUnknownRooms()
        {
            long lRoom = Db.Id("insert into Gy_Room(HNumber,HName) values('2.DI2201','DI2201') returning HItemID");
            string sPath = Sheet.Write(".xls", "2号楼空调", Sheet.At(4, 0, "2号楼空调"), Sheet.At(4, 0, "表头"), Sheet.At(4, 0, "表头"),
                Sheet.At(4, 0, "表头"), Sheet.At(4, 0, "表头"), Sheet.At(4, 0, "DI2201-1", 3, "55"), Sheet.At(4, 0, "DI2999", 3, "1"));
            Ui.Messages.Clear();
            Ui.Run(delegate { System.Windows.Forms.Form f = Ui.Open("空调2号楼导入"); Sheet.Import(f, sPath); f.Close(); });
            // DI2201-1 matches room 2.DI2201, so the part after the hyphen is ignored in the
            // lookup. The unknown room, on the seventh sheet row, is reported as row 5.
            Assert.Equal(new[] { "第5行,2.DI2999没有找到对应的业户！", "导入完毕" }, Ui.Messages);
            Assert.Equal(55, Pub_Class.ClsPub.isDoule(Db.Query("select HQty from CB_ItemMoneyBill_Tmp where HBillSubType='air2' and HRoomID=" + lRoom).Rows[0][0]));
        }
    }
}
