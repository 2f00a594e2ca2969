/*
 * Checks two shared helpers outside any screen: the ClsPub rules for dotted, level-based codes,
 * and the export of a grid's shown columns to an .xls file, which is read back with NPOI.
 */
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Pub_Class;
using Xunit;

namespace BaseSet.Tests
{
    public class GridFunTests
    {
        [Fact]
        public void DottedCodesSplitIntoLevels()
        {
            // Each dot adds a level: 01.02.003 is level 3 with parent 01.02 and short code 003,
            // and 01 is level 1 and its own short code; an empty part, or a leading or trailing
            // dot, makes a code not allowed.
            Assert.True(ClsPub.AllowNumber("01.02.003"));
            Assert.False(ClsPub.AllowNumber("01..02"));
            Assert.False(ClsPub.AllowNumber(".01"));
            Assert.False(ClsPub.AllowNumber("01."));
            Assert.Equal("01.02", ClsPub.GetParentCode("01.02.003"));
            Assert.Equal("", ClsPub.GetParentCode("01"));
            Assert.Equal(3, ClsPub.GetLevel("01.02.003"));
            Assert.Equal(1, ClsPub.GetLevel("01"));
            Assert.Equal("003", ClsPub.GetShortNumber("01.02.003"));
            Assert.Equal("01", ClsPub.GetShortNumber("01"));
        }

        [Fact]
        public void ExportsShownColumnsOfGridToXls()
        {
            string sFile = Path.Combine(Path.GetTempPath(), "GridFunTests.xls");
            File.Delete(sFile);
            Ui.Run(delegate
            {
                using (Form f = new Form())
                {
                    // No new-row line, so only the two added rows can reach the file.
                    DataGridView g = new DataGridView { AllowUserToAddRows = false };
                    f.Controls.Add(g);
                    g.ColumnCount = 3;
                    g.Columns[0].HeaderText = "ID";
                    // Hidden, so the export must leave it out and 物料代码 lands in the first sheet
                    // column.
                    g.Columns[0].Visible = false;
                    g.Columns[1].HeaderText = "物料代码";
                    g.Columns[2].HeaderText = "数量";
                    g.Rows.Add(7, "M-01", 2.5m);
                    g.Rows.Add(8, "M-02", 4m);
                    Ui.Messages.Clear();
                    // The target path is set only around the call.
                    DBUtility.Gy_BaseFun.sExcelFile = sFile;
                    DBUtility.Gy_BaseFun.DataToExcel("导出", g);
                    DBUtility.Gy_BaseFun.sExcelFile = "";
                    Ui.Pump();
                    Assert.Equal(new[] { "导出完毕！" }, Ui.Messages);
                }
            });
            using (FileStream s = File.OpenRead(sFile))
            {
                ISheet oSheet = new HSSFWorkbook(s).GetSheetAt(0);
                // LastRowNum is zero-based: 2 is the header row plus the two data rows, and the
                // decimal 2.5 comes back as a number.
                Assert.Equal(2, oSheet.LastRowNum);
                Assert.Equal("物料代码", oSheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal("数量", oSheet.GetRow(0).GetCell(1).StringCellValue);
                Assert.Equal("M-02", oSheet.GetRow(2).GetCell(0).StringCellValue);
                Assert.Equal(2.5, oSheet.GetRow(1).GetCell(1).NumericCellValue);
            }
        }
    }
}
