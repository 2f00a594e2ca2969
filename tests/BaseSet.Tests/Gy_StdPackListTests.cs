/*
 * Covers the standard pack list: tree and query filters, refresh, deleting, approving several
 * rows, column layout and Excel export. StdPackData seeds materials and one-row pack bills, reads
 * and selects grid rows by material code, and runs each check inside List. List sets the message
 * answer, clears Ui.Messages, opens the screen and always closes it and restores the answer to
 * Yes.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace BaseSet.Tests
{
    public class Gy_StdPackListTests
    {
        [Fact]
        public void MaterialTreeNodeFiltersList()
        {
            long lIn = StdPackData.Material("LT1.01", "LT1"), lOut = StdPackData.Material("LT2.01", "LT2");
            StdPackData.Pack(lIn);
            StdPackData.Pack(lOut);
            StdPackData.List(delegate (Form f)
            {
                DataGridView g = Grid(f);
                Assert.Contains("LT2.01", StdPackData.Col(g, "物料代码"));
                TreeView tv = Ui.Find<TreeView>(f, "tv");
                // Both materials are listed before the click. After clicking the node whose text
                // starts with "LT1~", only LT1.01 is left.
                Ui.ClickNode(tv, tv.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text.StartsWith("LT1~")));
                Assert.Equal(new[] { "LT1.01" }, StdPackData.Col(g, "物料代码"));
            });
        }

        [Fact]
        public void AuxPropertyTreeNodeFiltersList()
        {
            long lMat = StdPackData.Material("LA1.01");
            // The property row belongs to the material, and the k3.AuxItem row with number XLA
            // gives the auxiliary tree its node.
            long lAux = Db.Id("insert into Gy_Property(HNumber,HName,HMaterID) values('XLA.1','红色'," + lMat + ") returning HItemID");
            Db.Query("insert into k3.AuxItem(HNumber,HName) values('XLA','颜色') returning HItemID");
            StdPackData.Pack(lMat, lAux);
            // A second pack of the same material without a property (HAuxPropID 0) must not appear
            // under the XLA node.
            StdPackData.Pack(lMat);
            StdPackData.List(delegate (Form f)
            {
                Ui.ClickTool(f, "kh");
                TreeView tv = Ui.Find<TreeView>(f, "tv");
                Assert.Equal("辅助属性资料", tv.Nodes[0].Text);
                Ui.ClickNode(tv, tv.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "XLA~颜色"));
                Assert.Equal(new[] { "XLA.1" }, StdPackData.Col(Grid(f), "辅助属性代码"));
            });
        }

        [Fact]
        public void QueryConditionFiltersList()
        {
            StdPackData.Pack(StdPackData.Material("LQ1.01"));
            StdPackData.Pack(StdPackData.Material("LQ2.01"));
            StdPackData.List(delegate (Form f)
            {
                Ui.ExpectDialog(delegate (Form q)
                {
                    DBUtility.frmBillQueryCondition_New c = (DBUtility.frmBillQueryCondition_New)q;
                    // The condition is a prefix match on the material code, so "LQ2" keeps LQ2.01
                    // and drops LQ1.01.
                    c.grdCondition.Rows.Add("物料代码", "开头是", "LQ2", "并且");
                    c.cmdOK.PerformClick();
                });
                Ui.ClickTool(f, "cx");
                Assert.Equal(new[] { "LQ2.01" }, StdPackData.Col(Grid(f), "物料代码"));
            });
        }

        [Fact]
        public void RefreshShowsPackAddedMeanwhile()
        {
            long lMat = StdPackData.Material("LR1.01");
            StdPackData.List(delegate (Form f)
            {
                Assert.DoesNotContain("LR1.01", StdPackData.Col(Grid(f), "物料代码"));
                // The pack is added while the list is open. It shows only after the xs tool.
                StdPackData.Pack(lMat);
                Ui.ClickTool(f, "xs");
                Assert.Contains("LR1.01", StdPackData.Col(Grid(f), "物料代码"));
            });
        }

        [Fact]
        public void DeletesUnapprovedPack()
        {
            long lID = StdPackData.Pack(StdPackData.Material("LD1.01"));
            StdPackData.List(delegate (Form f)
            {
                StdPackData.Select(Grid(f), "LD1.01");
                Ui.ClickTool(f, "sc");
                // The messages seen are exactly the delete question and then the success text.
                // List was given DialogResult.OK, so the question is answered OK.
                Assert.Equal(new[] { "确定要删除当前项目？", "删除项目成功！" }, Ui.Messages);
                Assert.DoesNotContain("LD1.01", StdPackData.Col(Grid(f), "物料代码"));
            }, DialogResult.OK);
            Assert.Equal(0, Db.Id("select count(*) from Gy_StdPackMain where HItemID=" + lID));
        }

        [Fact]
        public void DeleteOfApprovedPackIsRefused()
        {
            long lID = StdPackData.Pack(StdPackData.Material("LD2.01"), 0, "admin");
            StdPackData.List(delegate (Form f)
            {
                StdPackData.Select(Grid(f), "LD2.01");
                Ui.ClickTool(f, "sc");
                Assert.Equal(new[] { "确定要删除当前项目？", "单据已审核!不能删除" }, Ui.Messages);
            }, DialogResult.OK);
            // The refused delete leaves the approved bill's detail row in Gy_StdPackSub.
            Assert.Equal(1, Db.Id("select count(*) from Gy_StdPackSub where HItemID=" + lID));
        }

        [Fact]
        public void ApprovesAndUnapprovesSelectedRows()
        {
            long lA = StdPackData.Pack(StdPackData.Material("LC1.01")), lB = StdPackData.Pack(StdPackData.Material("LC2.01"));
            // string_agg ordered by HItemID joins both checkers with a comma. For example, two
            // approvals give "admin,admin".
            string sCheckers = "select string_agg(HChecker, ',' order by HItemID) from Gy_StdPackMain where HItemID in (" + lA + "," + lB + ")";
            StdPackData.List(delegate (Form f)
            {
                StdPackData.Select(Grid(f), "LC1.01", "LC2.01");
                Ui.ClickTool(f, "sh");
                // Two selected rows are approved with a single success message.
                Assert.Equal(new[] { "审核成功！" }, Ui.Messages);
                Assert.Equal("admin,admin", Db.Query(sCheckers).Rows[0][0]);
                // The grid's checker column is updated for both rows without a reload.
                Assert.Equal(new[] { "admin", "admin" }, StdPackData.Col(Grid(f), "审核人", "LC1.01", "LC2.01"));
                Ui.Messages.Clear();
                StdPackData.Select(Grid(f), "LC1.01", "LC2.01");
                Ui.ClickTool(f, "fsh");
                Assert.Equal(new[] { "反审核成功！" }, Ui.Messages);
            });
            // After fsh both checkers are emptied, so the aggregate holds only the separator.
            Assert.Equal(",", Db.Query(sCheckers).Rows[0][0]);
        }

        [Fact]
        public void SavesAndRestoresColumnLayout()
        {
            // The layout is stored in this file under the app path; it is deleted before and after
            // the test so that a saved layout from elsewhere cannot change the widths.
            string sFile = Path.Combine(Pub_Class.ClsPub.AppPath, "GridView", "Gy_StdPackList.txt");
            File.Delete(sFile);
            try
            {
                StdPackData.List(delegate (Form f)
                {
                    Grid(f).Columns["物料名称"].Width = 187;
                    Ui.ClickTool(f, "bclk");
                });
                StdPackData.List(delegate (Form f)
                {
                    Assert.Equal(187, Grid(f).Columns["物料名称"].Width);
                    // The mrlk tool brings the column back to width 100 at once, and the third
                    // opening shows that 100 is kept.
                    Ui.ClickTool(f, "mrlk");
                    Assert.Equal(100, Grid(f).Columns["物料名称"].Width);
                });
                StdPackData.List(delegate (Form f) { Assert.Equal(100, Grid(f).Columns["物料名称"].Width); });
            }
            finally
            {
                File.Delete(sFile);
            }
        }

        [Fact]
        public void ExportsGridToExcel()
        {
            StdPackData.Pack(StdPackData.Material("LE1.01"));
            string sFile = Path.Combine(Path.GetTempPath(), "Gy_StdPackListTests.xls");
            File.Delete(sFile);
            List<string> oShown = null;
            StdPackData.List(delegate (Form f)
            {
                oShown = StdPackData.Col(Grid(f), "物料代码");
                Ui.Messages.Clear();
                DBUtility.Gy_BaseFun.sExcelFile = sFile;
                try { Ui.ClickTool(f, "yl"); } finally { DBUtility.Gy_BaseFun.sExcelFile = ""; }
                Assert.Equal(new[] { "导出完毕！" }, Ui.Messages);
            });
            using (FileStream s = File.OpenRead(sFile))
            {
                ISheet oSheet = new HSSFWorkbook(s).GetSheetAt(0);
                int iCol = oSheet.GetRow(0).Cells.Single(c => c.StringCellValue == "物料代码").ColumnIndex;
                // LastRowNum is the zero-based index of the last row, so the range runs from 1 to
                // it and skips the header. For example, a header and three rows give LastRowNum 3
                // and read rows 1, 2 and 3.
                List<string> oRows = Enumerable.Range(1, oSheet.LastRowNum).Select(i => oSheet.GetRow(i).GetCell(iCol).StringCellValue).ToList();
                // The exported codes must match the grid's codes in the same order.
                Assert.Equal(oShown, oRows);
                Assert.Contains("LE1.01", oRows);
            }
        }

        private static DataGridView Grid(Form f)
        {
            return Ui.Find<DataGridView>(f, "grdMain");
        }
    }

    /// <summary>The rows the standard-pack tests make, and the list grid's values.</summary>
    internal static class StdPackData
    {
        /// <summary>A material of the pickers (Gy_Material) and, when sTreeNumber is given, a top node of the material tree (k3.Material).</summary>
        public static long Material(string sNumber, string sTreeNumber = "")
        {
            // An empty sTreeNumber adds no k3.Material row, so the material then has no tree node.
            if (sTreeNumber != "")
            {
                Db.Query("insert into k3.Material(HNumber,HName) values('" + sTreeNumber + "','类" + sTreeNumber + "') returning HItemID");
            }
            return Db.Id("insert into Gy_Material(HNumber,HName,HModel) values('" + sNumber + "','料" + sNumber + "','M1') returning HItemID");
        }

        /// <summary>A standard-pack bill of one row (material, auxiliary property), approved by sChecker when given.</summary>
        public static long Pack(long lMaterID, long lAuxPropID = 0, string sChecker = "")
        {
            // The main row carries maker and checker. Its HItemID is reused as the key of the one
            // detail row with entry 1, pack type 箱 and minimum pack 10.
            long lID = Db.Id("insert into Gy_StdPackMain(HMaker,HMakeDate,HChecker) values('admin',now(),'" + sChecker + "') returning HItemID");
            Db.Query("insert into Gy_StdPackSub(HItemID,HEntryID,HMaterID,HAuxPropID,HPackType,HMinPack,HBeginDate,HEndDate) values("
                + lID + ",1," + lMaterID + "," + lAuxPropID + ",'箱',10,'2026-01-01','2100-01-01') returning HItemID");
            return lID;
        }

        /// <summary>The column's values, of all rows or of the rows of these materials.</summary>
        public static List<string> Col(DataGridView g, string sCol, params string[] sMaterials)
        {
            // With no materials given, every row is kept; otherwise only rows whose material code
            // is among them are kept.
            return g.Rows.Cast<DataGridViewRow>()
                .Where(r => sMaterials.Length == 0 || sMaterials.Contains(Pub_Class.ClsPub.isStrNull(r.Cells["物料代码"].Value)))
                .Select(r => Pub_Class.ClsPub.isStrNull(r.Cells[sCol].Value)).ToList();
        }

        /// <summary>Selects the rows of these materials (the first is the current row).</summary>
        public static void Select(DataGridView g, params string[] sMaterials)
        {
            List<DataGridViewRow> oRows = g.Rows.Cast<DataGridViewRow>().Where(r => sMaterials.Contains(Pub_Class.ClsPub.isStrNull(r.Cells["物料代码"].Value))).ToList();
            // The current cell is set before ClearSelection and the loop, so the first material's
            // row is current and all listed rows end up selected. First throws if the first
            // material is not in the grid.
            g.CurrentCell = oRows.First(r => Pub_Class.ClsPub.isStrNull(r.Cells["物料代码"].Value) == sMaterials[0]).Cells["物料代码"];
            g.ClearSelection();
            oRows.ForEach(r => r.Selected = true);
        }

        /// <summary>
        /// Opens the list from the main window and runs a on it, message boxes answered eAnswer (OK
        /// for the screen's OKCancel questions), Messages cleared first; the list is closed after.
        /// </summary>
        public static void List(System.Action<Form> a, DialogResult eAnswer = DialogResult.Yes)
        {
            // The answer is set before the screen opens and reset to Yes in the finally, because
            // Ui.MessageAnswer is shared by all tests.
            Ui.MessageAnswer = eAnswer;
            try
            {
                Ui.Run(delegate
                {
                    Ui.Messages.Clear();
                    Form f = Ui.Open("标准装箱表资料");
                    // The form is closed even when the check throws, so a failing test leaves no
                    // list open for the next one.
                    try { a(f); } finally { f.Close(); }
                });
            }
            finally
            {
                Ui.MessageAnswer = DialogResult.Yes;
            }
        }
    }
}
