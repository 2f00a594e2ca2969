/*
 * Checks the work-center import with two sheets imported in turn on one screen. The first sheet
 * has one row with a known department and one with an unknown department. The second sheet's
 * department cell is a number whose department name differs. The process cell is matched by
 * process name, the department by number, and quantity and working time are stored as numbers.
 */
using Xunit;

namespace BaseSet.Tests
{
    public class Gy_DataIn_WorkCenterTests
    {
        [Fact]
        public void ImportsWorkCentersAndRefusesAnUnknownDepartment()
        {
            long lDept = Db.Id("insert into Gy_Department(HNumber,HName) values('DIW部门','DIW部门') returning HItemID");
            long lProc = Db.Id("insert into Gy_Process(HNumber,HName) values('DIW-P','DIW喷涂') returning HItemID");
            long lNamed = Db.Id("insert into Gy_Department(HNumber,HName) values('DIW-D2','DIW二车间') returning HItemID");
            // The heading row is shared by both sheets.
            string[] oHead = Sheet.Row("工作中心代码", "工作中心", "所属部门", "设备数量", "工序", "工作时间");
            string sPath = Sheet.Write(".xls", "工作中心", oHead,
                Sheet.Row("DIW01", "喷涂线", "DIW部门", "3", "DIW喷涂", "7.5"), Sheet.Row("DIW02", "烘干线", "无此部门", "1", "DIW喷涂", "8"));
            string sNamed = Sheet.Write(".xls", "工作中心", oHead, Sheet.Row("DIW03", "打磨线", "DIW-D2", "2", "DIW喷涂", "8"));
            Ui.Messages.Clear();
            Ui.Run(delegate { System.Windows.Forms.Form f = Ui.Open("工作中心导入"); Sheet.Import(f, sPath); Sheet.Import(f, sNamed); f.Close(); });
            var oRow = Db.Query("select HDeptID,HProcID,HQty,HWorkTimes from Gy_WorkCenter where HNumber='DIW01'").Rows[0];
            Assert.Equal(lDept, Pub_Class.ClsPub.isLong(oRow[0]));
            Assert.Equal(lProc, Pub_Class.ClsPub.isLong(oRow[1]));
            Assert.Equal(3, Pub_Class.ClsPub.isDoule(oRow[2]));
            // 7.5 keeps its fraction, so HWorkTimes is not rounded to a whole number.
            Assert.Equal(7.5, Pub_Class.ClsPub.isDoule(oRow[3]));
            Assert.Equal(0, Db.Query("select 1 from Gy_WorkCenter where HNumber='DIW02'").Rows.Count);
            Assert.Equal(lNamed, Db.Id("select HDeptID from Gy_WorkCenter where HNumber='DIW03'"));
            // DIW02, the second data row, is reported as row 1.
            Assert.Contains("第1行,无此部门没有找到对应的部门！", Ui.Messages);
        }
    }
}
