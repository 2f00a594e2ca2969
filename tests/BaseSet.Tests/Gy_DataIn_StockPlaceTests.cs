/*
 * Checks the 仓位 import from a sheet named 仓位. Rows are saved until the first row without a name,
 * which is reported by its row number. DSP01.01 must end up as a child of DSP01, and DSP01 must
 * get the group found by the code DSP-G.
 */
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    public class Gy_DataIn_StockPlaceTests
    {
        [Fact]
        public void ImportsStockPlacesUntilARowWithoutName()
        {
            long lGroup = Db.Id("insert into Gy_StockPlaceGroup(HNumber,HName) values('DSP-G','DSP组') returning HItemID");
            string sPath = Sheet.Write(".xls", "仓位", Sheet.Row("仓位代码", "仓位名称", "助记码", "所属仓位组代码", "默认仓位", "禁用标志"),
                Sheet.Row("DSP01", "一号位", "YHW", "DSP-G", "1", "0"), Sheet.Row("DSP01.01", "一号位上", "", "", "0", "0"), Sheet.Row("DSP02", "", "", "", "0", "0"), Sheet.Row("DSP03", "三号位", "", "", "0", "0"));
            Ui.Messages.Clear();
            Ui.Run(delegate
            {
                Form f = Ui.Open("仓位导入");
                Ui.Find<TextBox>(f, "txtHRemark").Text = "仓位";
                Ui.ExpectDialog(Ui.ChooseFile(sPath));
                Ui.Click(f, "button1");
                Ui.ClickTool(f, "yl");
                f.Close();
            });
            // DSP02, the third data row, has no name. The import stops there, so DSP03 after it is
            // not saved either.
            Assert.Equal(new[] { "第3行，仓位名称不能为空!" }, Ui.Messages);
            var oRow = Db.Query("select HSPGroupID,HStandard,HHelpCode,HRemark from Gy_StockPlace where HNumber='DSP01'").Rows[0];
            Assert.Equal(lGroup, Pub_Class.ClsPub.isLong(oRow[0]));
            Assert.Equal(1, Pub_Class.ClsPub.isLong(oRow[1]));
            // HRemark must be EXCEL导入, not the 仓位 typed into txtHRemark before the import.
            Assert.Equal("EXCEL导入", oRow[3]);
            Assert.Equal(1, Db.Query("select 1 from Gy_StockPlace c join Gy_StockPlace p on c.HParentID=p.HItemID where c.HNumber='DSP01.01' and p.HNumber='DSP01'").Rows.Count);
            Assert.Equal(0, Db.Query("select 1 from Gy_StockPlace where HNumber in ('DSP02','DSP03')").Rows.Count);
        }
    }
}
