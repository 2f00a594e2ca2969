/*
 * Checks the production-resource import. Each row's work-center and process numbers are resolved
 * to ids, and the type text is stored unchanged. A row whose work center is unknown is skipped
 * with a message while the valid row is kept.
 */
using Xunit;

namespace BaseSet.Tests
{
    public class Gy_DataIn_SourceTests
    {
        [Fact]
        public void ImportsResourcesAndRefusesAnUnknownWorkCenter()
        {
            long lCenter = Db.Id("insert into Gy_WorkCenter(HNumber,HName) values('DIS-C','DIS中心') returning HItemID");
            long lProc = Db.Id("insert into Gy_Process(HNumber,HName) values('DIS-P','DIS冲压') returning HItemID");
            string sPath = Sheet.Write(".xls", "生产资源", Sheet.Row("资源代码", "资源名称", "类型", "工作中心代码", "工序代码", "备注"),
                Sheet.Row("DIS01", "冲床", "设备", "DIS-C", "DIS-P", "一号"), Sheet.Row("DIS02", "剪床", "设备", "无此中心", "DIS-P", ""));
            Ui.Messages.Clear();
            Ui.Run(delegate { System.Windows.Forms.Form f = Ui.Open("生产资源导入"); Sheet.Import(f, sPath); f.Close(); });
            var oRow = Db.Query("select HCenterID,HProcID,HType from Gy_Source where HNumber='DIS01'").Rows[0];
            Assert.Equal(lCenter, Pub_Class.ClsPub.isLong(oRow[0]));
            Assert.Equal(lProc, Pub_Class.ClsPub.isLong(oRow[1]));
            // HType keeps the text from the sheet, not a code.
            Assert.Equal("设备", oRow[2]);
            Assert.Equal(0, Db.Query("select 1 from Gy_Source where HNumber='DIS02'").Rows.Count);
            // The message names the unknown number and counts the refused second data row as row
            // 1.
            Assert.Contains("第1行,无此中心没有找到对应的工作中心！", Ui.Messages);
        }
    }
}
