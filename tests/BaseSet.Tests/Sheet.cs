using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace BaseSet.Tests
{
    /// <summary>Writes a small Excel file for an import test: one sheet, its rows of text cells.</summary>
    public static class Sheet
    {
        /// <summary>The file (.xls or .xlsx by sExt) holding the sheet sName with those rows.</summary>
        public static string Write(string sExt, string sName, params string[][] oRows)
        {
            IWorkbook oBook = sExt == ".xlsx" ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ISheet oSheet = oBook.CreateSheet(sName);
            for (int r = 0; r < oRows.Length; r++)
            {
                IRow oRow = oSheet.CreateRow(r);
                for (int c = 0; c < oRows[r].Length; c++)
                {
                    if (oRows[r][c] != null) oRow.CreateCell(c).SetCellValue(oRows[r][c]);
                }
            }
            string sPath = Path.Combine(Path.GetTempPath(), "baseset_" + Path.GetRandomFileName() + sExt);
            using (FileStream fs = new FileStream(sPath, FileMode.Create)) oBook.Write(fs);
            return sPath;
        }

        public static string[] Row(params string[] oCells)
        {
            return oCells;
        }

        /// <summary>A row whose cells stand at the given columns (col, text, col, text, ...), the rest empty.</summary>
        public static string[] At(int iWidth, params object[] oCells)
        {
            string[] oRow = new string[iWidth];
            for (int i = 0; i < oCells.Length; i += 2) oRow[(int)oCells[i]] = (string)oCells[i + 1];
            return oRow;
        }

        /// <summary>On an import screen of the base form: opens the file into the grid and imports it.</summary>
        public static void Import(System.Windows.Forms.Form f, string sPath)
        {
            Ui.Find<System.Windows.Forms.TextBox>(f, "txtHPath").Text = sPath;
            Ui.ClickTool(f, "dk");
            Ui.ClickTool(f, "yl");
        }
    }
}
