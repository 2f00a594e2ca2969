/*
 * Imports meter readings into CB_ItemMoneyBill_Tmp as water rows. The meter name leads to a
 * collect record of the building 1号楼, rooms are matched by number, and unknown rooms are reported
 * by row.
 */
using Xunit;

namespace BaseSet.Tests
{
    public class Gy_DataIn_HotWaterTests
    {
        [Fact]
        public void ImportsHotWaterReadingsOfBuildingOneAndReportsUnknownRooms()
        {
            long lBuilding = Db.Id("insert into Gy_Building(HNumber,HName) values('DIH-B','1号楼') returning HItemID");
            Db.Query("insert into Gy_Collect(HNumber,HName,HBuildingID) values('DIH-C','DIH表'," + lBuilding + ") returning HItemID");
            // The sheet gives DIH302+ for this room. Matching it to 1.DIH302, and the message
            // naming 1.DIH999, show that the room code gets a 1. prefix and loses a trailing +.
            long lRoom = Db.Id("insert into Gy_Room(HNumber,HName) values('1.DIH302','DIH302') returning HItemID");
            long lHot = Db.Id("insert into Gy_ItemMoney(HNumber,HName) values('DIH-H','热水') returning HItemID");
            string sPath = Sheet.Write(".xls", "抄表月报表", Sheet.At(14, 0, "抄表月报表"), Sheet.At(14, 1, "表名"), Sheet.At(14, 1, "说明"),
                Sheet.At(14, 1, "DIH表", 5, "DIH302+", 6, "3", 7, "20", 8, "60", 9, "103", 10, "2024-01-31", 12, "100", 13, "2024-01-01"),
                Sheet.At(14, 1, "DIH表", 5, "DIH999", 6, "1"));
            Ui.Messages.Clear();
            Ui.Run(delegate { System.Windows.Forms.Form f = Ui.Open("冷热水导入"); Sheet.Import(f, sPath); f.Close(); });
            // The unknown room is reported before the completion message.
            Assert.Equal(new[] { "第3行,1.DIH999没有找到对应的业户！", "导入完毕" }, Ui.Messages);
            // The reading is found by its room, and its item must be the 热水 record.
            var oRow = Db.Query("select HItMoneyID,HQty,HMoney,HBeginBalance,HEndBalance,HEndDate from CB_ItemMoneyBill_Tmp where HBillSubType='water' and HRoomID=" + lRoom).Rows[0];
            Assert.Equal(lHot, Pub_Class.ClsPub.isLong(oRow["HItMoneyID"]));
            Assert.Equal(60, Pub_Class.ClsPub.isDoule(oRow["HMoney"]));
            Assert.Equal(103, Pub_Class.ClsPub.isDoule(oRow["HEndBalance"]));
            Assert.Equal(new System.DateTime(2024, 1, 31), Pub_Class.ClsPub.isDate(oRow["HEndDate"]));
        }
    }
}
