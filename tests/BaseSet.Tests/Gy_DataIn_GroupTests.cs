/*
 * Imports production teams from an .xlsx sheet. Department and process are given as text and
 * stored as ids. A row whose department is unknown is refused with a message, while the other rows
 * are still imported.
 */
using Xunit;

namespace BaseSet.Tests
{
    public class Gy_DataIn_GroupTests
    {
        [Fact]
        public void ImportsTeamsWithDepartmentAndProcessAndRefusesAnUnknownDepartment()
        {
            // Number and name are both DIG部门, so this lookup works whichever field is matched.
            long lDept = Db.Id("insert into Gy_Department(HNumber,HName) values('DIG部门','DIG部门') returning HItemID");
            long lProc = Db.Id("insert into Gy_Process(HNumber,HName) values('DIG-P','DIG冲压') returning HItemID");
            // The sheet gives only the number DIG-D2 for DIG03, so this department must be found
            // by its number.
            long lNamed = Db.Id("insert into Gy_Department(HNumber,HName) values('DIG-D2','DIG二车间') returning HItemID");
            string sPath = Sheet.Write(".xlsx", "生产班组", Sheet.Row("班组代码", "班组", "所属部门", "班组总人数", "工序"),
                Sheet.Row("DIG01", "一班", "DIG部门", "12", "DIG冲压"), Sheet.Row("DIG02", "二班", "无此部门", "8", "DIG冲压"),
                Sheet.Row("DIG03", "三班", "DIG-D2", "5", "DIG冲压"));
            Ui.Messages.Clear();
            Ui.Run(delegate { System.Windows.Forms.Form f = Ui.Open("班组导入"); Sheet.Import(f, sPath); f.Close(); });
            var oRow = Db.Query("select HDeptID,HProcID,HEmpQty from Gy_Group where HNumber='DIG01'").Rows[0];
            Assert.Equal(lDept, Pub_Class.ClsPub.isLong(oRow[0]));
            Assert.Equal(lProc, Pub_Class.ClsPub.isLong(oRow[1]));
            // The head count 12 comes straight from the sheet's 班组总人数 column.
            Assert.Equal(12, Pub_Class.ClsPub.isLong(oRow[2]));
            Assert.Equal(0, Db.Query("select 1 from Gy_Group where HNumber='DIG02'").Rows.Count);
            Assert.Equal(lNamed, Db.Id("select HDeptID from Gy_Group where HNumber='DIG03'"));
            Assert.Contains("第1行,无此部门没有找到对应的部门！", Ui.Messages);
        }
    }
}
