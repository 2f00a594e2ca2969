/*
 * Checks the 基础资料导入 screen's material import from a sheet. A new code must be saved with its unit
 * and warehouse found by name, a code already in Gy_Material must be reported and left unchanged,
 * and unknown unit or warehouse names must be saved as 0.
 */
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    public class Gy_DataInTmp_MaterialTests
    {
        [Fact]
        public void ImportsMaterialsWithUnitAndWarehouseAndSkipsADuplicateCode()
        {
            long lUnit = Db.Id("insert into Gy_Unit(HNumber,HName) values('DMT-U','DMT件') returning HItemID");
            long lWh = Db.Id("insert into Gy_Warehouse(HNumber,HName) values('DMT-W','DMT仓') returning HItemID");
            // DMT02 exists before the import, so its sheet row must be refused with 代码重复！ and the
            // old name 旧物料 must stay.
            Db.Query("insert into Gy_Material(HNumber,HName) values('DMT02','旧物料') returning HItemID");
            string sPath = Sheet.Write(".xls", "Sheet1", Sheet.Row("物料代码", "物料名称", "规格型号", "单位", "仓库"),
                Sheet.Row("DMT01", "螺钉", "M6", "DMT件", "DMT仓"), Sheet.Row("DMT02", "螺母", "M6", "DMT件", "DMT仓"),
                Sheet.Row("DMT03", "垫片", "M6", "无此单位", "无此仓"));
            Ui.Messages.Clear();
            Ui.Run(delegate
            {
                Form f = Ui.Open("基础资料导入");
                Ui.ExpectDialog(Ui.ChooseFile(sPath));
                Ui.Click(f, "button1");
                Ui.Find<ComboBox>(f, "cmbHDataInTmp").SelectedIndex = 0;
                Ui.ClickTool(f, "yl");
                f.Close();
            });
            Assert.Equal(new[] { "代码重复！", "导入完毕" }, Ui.Messages);
            var oRow = Db.Query("select HName,HModel,HUnitID,HWhID,HEndFlag from Gy_Material where HNumber='DMT01'").Rows[0];
            // The ids are read through ClsPub.isLong so they compare with lUnit and lWh as longs,
            // and HEndFlag must be 1.
            Assert.Equal(new object[] { "螺钉", "M6", lUnit, lWh, 1L }, new object[] { oRow[0], oRow[1], Pub_Class.ClsPub.isLong(oRow[2]), Pub_Class.ClsPub.isLong(oRow[3]), Pub_Class.ClsPub.isLong(oRow[4]) });
            Assert.Equal("0,0", Db.Query("select HUnitID||','||HWhID from Gy_Material where HNumber='DMT03'").Rows[0][0]);
            Assert.Equal("旧物料", Db.Query("select HName from Gy_Material where HNumber='DMT02'").Rows[0][0]);
        }
    }
}
