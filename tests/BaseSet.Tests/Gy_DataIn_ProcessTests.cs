/*
 * Checks the process import. Each row's department cell is looked up, and a row with an unknown
 * department is skipped with a message while the rows around it are still saved. DIP-D2, whose
 * name differs from its number, shows that the cell is matched against the department number.
 */
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    public class Gy_DataIn_ProcessTests
    {
        [Fact]
        public void ImportsStepsAndRefusesAnUnknownDepartment()
        {
            long lDept = Db.Id("insert into Gy_Department(HNumber,HName) values('DIP部门','DIP部门') returning HItemID");
            long lNamed = Db.Id("insert into Gy_Department(HNumber,HName) values('DIP-D2','DIP二车间') returning HItemID");
            string sPath = Sheet.Write(".xls", "工序", Sheet.Row("工序代码", "工序", "所属部门"),
                Sheet.Row("DIP01", "切割", "DIP部门"), Sheet.Row("DIP02", "焊接", "无此部门"), Sheet.Row("DIP03", "装配", "DIP-D2"));
            Ui.Messages.Clear();
            Ui.Run(delegate { System.Windows.Forms.Form f = Ui.Open("工序导入"); Sheet.Import(f, sPath); f.Close(); });
            Assert.Equal(lDept, Db.Id("select HDeptID from Gy_Process where HNumber='DIP01' and HName='切割'"));
            Assert.Equal(0, Db.Query("select 1 from Gy_Process where HNumber='DIP02'").Rows.Count);
            Assert.Equal(lNamed, Db.Id("select HDeptID from Gy_Process where HNumber='DIP03'"));
            // The refused row is the second data row yet is reported as row 1, the same count the
            // other imports use.
            Assert.Contains("第1行,无此部门没有找到对应的部门！", Ui.Messages);
        }
    }
}
