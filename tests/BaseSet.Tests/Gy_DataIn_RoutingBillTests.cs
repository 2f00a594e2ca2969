/*
 * Checks the routing import, which validates the whole sheet before saving and makes one routing
 * per product. A sheet with an unknown process writes nothing at all. A good sheet of three rows
 * makes two routings, the first with two entries. A third import with checkadd cleared gives
 * DIR-M2 a second routing.
 */
using Xunit;

namespace BaseSet.Tests
{
    public class Gy_DataIn_RoutingBillTests
    {
        /// <summary>
        /// Column headings shared by every sheet written here. Data rows give their values in this
        /// order.
        /// </summary>
        private static readonly string[] Head = { "产品代码", "工序代码", "工序名称", "工作中心代码", "加工数量", "本道固定开工天数", "本道开工余量" };

        [Fact]
        public void ImportsOneRoutingAProductAfterCheckingEveryRow()
        {
            long lMater = Db.Id("insert into k3.Material(HNumber,HName) values('DIR-M1','DIR产品1') returning HItemID");
            // The second product and the second process exist only so the good sheet can hold two
            // products and a second step.
            Db.Query("insert into k3.Material(HNumber,HName) values('DIR-M2','DIR产品2') returning HItemID");
            long lProc = Db.Id("insert into Gy_Process(HNumber,HName) values('DIR-P1','DIR车') returning HItemID");
            Db.Query("insert into Gy_Process(HNumber,HName) values('DIR-P2','DIR铣') returning HItemID");
            long lCenter = Db.Id("insert into Gy_WorkCenter(HNumber,HName) values('DIR-C','DIR中心') returning HItemID");
            string sBad = Sheet.Write(".xls", "工艺路线", Head, Sheet.Row("DIR-M1", "DIR-P1", "车", "DIR-C", "10", "1", "2"),
                Sheet.Row("DIR-M2", "无此工序", "铣", "DIR-C", "5", "0", "0"));
            string sGood = Sheet.Write(".xls", "工艺路线", Head, Sheet.Row("DIR-M1", "DIR-P1", "车", "DIR-C", "10", "1", "2"),
                Sheet.Row("DIR-M1", "DIR-P2", "铣", "DIR-C", "10", "0", "0"), Sheet.Row("DIR-M2", "DIR-P2", "铣", "DIR-C", "5", "0", "0"));
            Ui.Messages.Clear();
            Ui.Run(delegate
            {
                System.Windows.Forms.Form f = Ui.Open("工艺路线导入");
                Sheet.Import(f, sBad);
                // Even the valid DIR-M1 row is absent, so a single bad row stops the whole sheet.
                Assert.Equal(0, Db.Query("select 1 from Gy_RoutingBillMain where HMaterID=" + lMater).Rows.Count);
                Sheet.Import(f, sGood);
                f.Close();
            });
            // The bad row is the second data row and is reported as row 3. The completion message
            // counts routings: two routings for three rows.
            Assert.Equal(new[] { "第3行,无此工序没有找到对应的工序！", "导入完毕:共2个工艺路线" }, Ui.Messages);
            // Entries are sorted by HEntryID, so oRows[0] is the first DIR-M1 row of the sheet,
            // with process DIR-P1 and quantity 10.
            var oRows = Db.Query("select s.HEntryID,s.HProcID,s.HCenterID,s.HWorkQty,s.HBeginDayQty from Gy_RoutingBillMain m join Gy_RoutingBillSub s on s.HInterID=m.HInterID where m.HMaterID=" + lMater + " order by s.HEntryID").Rows;
            Assert.Equal(2, oRows.Count);
            Assert.Equal(lProc, Pub_Class.ClsPub.isLong(oRows[0]["HProcID"]));
            Assert.Equal(lCenter, Pub_Class.ClsPub.isLong(oRows[0]["HCenterID"]));
            Assert.Equal(10, Pub_Class.ClsPub.isDoule(oRows[0]["HWorkQty"]));
            // HBeginDayQty receives the fixed start-day column, which is 1 in that row.
            Assert.Equal(1, Pub_Class.ClsPub.isDoule(oRows[0]["HBeginDayQty"]));
            string sAgain = Sheet.Write(".xls", "工艺路线", Head, Sheet.Row("DIR-M2", "DIR-P1", "车", "DIR-C", "6", "0", "0"), Sheet.Row("", "", "", "", "", "", ""));
            Ui.Run(delegate
            {
                System.Windows.Forms.Form f = Ui.Open("工艺路线导入");
                // With checkadd cleared, the existing DIR-M2 routing is kept and another one is
                // added, as the count of 2 below shows.
                Ui.Find<System.Windows.Forms.CheckBox>(f, "checkadd").Checked = false;
                Sheet.Import(f, sAgain);
                f.Close();
            });
            Assert.Equal(2, Db.Id("select count(*) from Gy_RoutingBillMain m join k3.Material t on t.HItemID=m.HMaterID where t.HNumber='DIR-M2'"));
        }
    }
}
