/*
 * Exercises the import base screen through two import screens built on it. It checks what the
 * screen refuses before reading a sheet and that a saved column layout returns, reading results
 * from the grid and Ui.Messages.
 */
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    /// <summary>The base form of the import screens: what it refuses before reading a sheet.</summary>
    public class Gy_DataInTmpTests
    {
        [Fact]
        public void RefusesAnEmptyPathAnEmptySheetNameAndAMissingSheet()
        {
            // The workbook has only Sheet1, so Sheet9 below names a missing sheet.
            string sPath = Sheet.Write(".xls", "Sheet1", Sheet.Row("物料长代码", "仓位"), Sheet.Row("x", "y"));
            Ui.Messages.Clear();
            Ui.Run(delegate
            {
                Form f = Ui.Open("物料与仓位对应关系导入");
                // The first dk runs before any path is set.
                Ui.ClickTool(f, "dk");
                Ui.Find<TextBox>(f, "txtHPath").Text = sPath;
                Ui.Find<TextBox>(f, "txtHSheetName").Text = "";
                Ui.ClickTool(f, "dk");
                Ui.Find<TextBox>(f, "txtHSheetName").Text = "Sheet9";
                Ui.ClickTool(f, "dk");
                // None of the three attempts loads rows into the grid.
                Assert.Equal(0, Ui.Find<DataGridView>(f, "grdMain").Rows.Count);
                f.Close();
            });
            Assert.Equal(new[] { "请选择Excel文件！", "工作簿名称不能为空！", "Excel中没有工作簿：Sheet9" }, Ui.Messages);
        }

        [Fact]
        public void SavedColumnLayoutComesBackWithTheNextSheet()
        {
            string sPath = Sheet.Write(".xls", "2号楼空调", Sheet.Row("房号", "用量"), Sheet.Row("101", "1"));
            Ui.Run(delegate
            {
                Form f = Ui.Open("空调2号楼导入");
                Ui.Find<TextBox>(f, "txtHPath").Text = sPath;
                Ui.ClickTool(f, "dk");
                // The width is set after dk loads the sheet's columns and saved by bclk. It is
                // checked again once a fresh screen loads the same sheet.
                Ui.Find<DataGridView>(f, "grdMain").Columns[1].Width = 177;
                Ui.ClickTool(f, "bclk");
                f.Close();
                f = Ui.Open("空调2号楼导入");
                Ui.Find<TextBox>(f, "txtHPath").Text = sPath;
                Ui.ClickTool(f, "dk");
                Assert.Equal(177, Ui.Find<DataGridView>(f, "grdMain").Columns[1].Width);
                f.Close();
            });
        }
    }
}
