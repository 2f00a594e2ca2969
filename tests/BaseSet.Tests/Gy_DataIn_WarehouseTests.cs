/*
 * Checks the 仓库 import from a sheet. Rows are saved until a code repeats, the repeat is reported
 * by its row number, the first row's manager code is looked up in Gy_Employee, and DWH01.01 must
 * become a child of DWH01.
 */
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    public class Gy_DataIn_WarehouseTests
    {
        [Fact]
        public void ImportsWarehousesUntilADuplicateCode()
        {
            long lEmp = Db.Id("insert into Gy_Employee(HNumber,HName) values('DWH-E','仓管员') returning HItemID");
            string sPath = Sheet.Write(".xlsx", "Sheet1", Sheet.Row("仓库代码", "仓库名称", "助记码", "仓库管理员代码", "仓库地址", "联系电话", "禁用标志"),
                Sheet.Row("DWH01", "原料仓", "YLC", "DWH-E", "一号路", "123", "0"), Sheet.Row("DWH01.01", "原料仓一区", "", "", "", "", "0"),
                Sheet.Row("DWH01", "成品仓", "", "", "", "", "0"));
            Ui.Messages.Clear();
            Ui.Run(delegate
            {
                Form f = Ui.Open("仓库导入");
                Ui.ExpectDialog(Ui.ChooseFile(sPath));
                Ui.Click(f, "button1");
                Ui.ClickTool(f, "yl");
                f.Close();
            });
            // The third data row repeats DWH01, so only one DWH01 may exist, and it must keep the
            // first row's 原料仓 values, not 成品仓.
            Assert.Equal(new[] { "第3行，仓库代码重复！" }, Ui.Messages);
            var oRow = Db.Query("select HName,HEmpID,HAddress,HPhone from Gy_Warehouse where HNumber='DWH01'").Rows;
            Assert.Equal(1, oRow.Count);
            Assert.Equal(1, Db.Query("select 1 from Gy_Warehouse c join Gy_Warehouse p on c.HParentID=p.HItemID where c.HNumber='DWH01.01' and p.HNumber='DWH01'").Rows.Count);
            Assert.Equal(new object[] { "原料仓", lEmp, "一号路", "123" }, new object[] { oRow[0][0], Pub_Class.ClsPub.isLong(oRow[0][1]), oRow[0][2], oRow[0][3] });
        }
    }
}
