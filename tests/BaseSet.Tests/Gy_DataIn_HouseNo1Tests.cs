/*
 * Checks the 空调1号楼导入 screen. A sheet row for a room that exists must write one air1 fee line to
 * CB_ItemMoneyBill_Tmp, and a row for an unknown room must be reported by its row number and code,
 * followed by the 导入完毕 notice.
 */
using Xunit;

namespace BaseSet.Tests
{
    public class Gy_DataIn_HouseNo1Tests
    {
        [Fact]
        public void ImportsAirConditioningOfBuildingOneAndReportsUnknownRooms()
        {
            long lRoom = Db.Id("insert into Gy_Room(HNumber,HName) values('1.DI1101','DI1101') returning HItemID");
            long lFee = Db.Id("insert into Gy_ItemMoney(HNumber,HName) values('DI1-F','DI1空调费') returning HItemID");
            string sPath = Sheet.Write(".xlsx", "Sheet1", Sheet.At(23, 2, "房号"),
                Sheet.At(23, 2, "DI1101", 6, "2024-01-01—2024-01-31", 8, "DI1空调费", 12, "0.5", 19, "40", 20, "10", 21, "90", 22, "80"),
                Sheet.At(23, 2, "DI1999", 6, "2024-01-01—2024-01-31"));
            Ui.Messages.Clear();
            Ui.Run(delegate { System.Windows.Forms.Form f = Ui.Open("空调1号楼导入"); Sheet.Import(f, sPath); f.Close(); });
            // The unknown room DI1999 is reported as 1.DI1999, with the same 1. prefix that the
            // known room's code 1.DI1101 has in Gy_Room.
            Assert.Equal(new[] { "第1行,1.DI1999没有找到对应的业户！", "导入完毕" }, Ui.Messages);
            // The fee line must point to the Gy_ItemMoney record whose name, DI1空调费, the sheet row
            // gives.
            var oRow = Db.Query("select HItMoneyID,HQty,HBeginDate,HEndDate,HDate from CB_ItemMoneyBill_Tmp where HBillSubType='air1' and HRoomID=" + lRoom).Rows[0];
            Assert.Equal(lFee, Pub_Class.ClsPub.isLong(oRow["HItMoneyID"]));
            Assert.Equal(80, Pub_Class.ClsPub.isDoule(oRow["HQty"]));
            // The period text must split at its dash into a begin date and an end date, and HDate
            // must equal the end date.
            Assert.Equal(new System.DateTime(2024, 1, 1), Pub_Class.ClsPub.isDate(oRow["HBeginDate"]));
            Assert.Equal(new System.DateTime(2024, 1, 31), Pub_Class.ClsPub.isDate(oRow["HEndDate"]));
            Assert.Equal(new System.DateTime(2024, 1, 31), Pub_Class.ClsPub.isDate(oRow["HDate"]));
        }
    }
}
