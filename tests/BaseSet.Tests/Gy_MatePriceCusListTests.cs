/*
 * Drives the sales price list screen opened by Caption against Gy_MatePriceCus. Each fact seeds
 * material and customer records and price rows through PriceUi, opens the list, and clicks toolbar
 * items by name. It then checks grid columns, the Ui.Messages sequence and the stored rows. Every
 * fact uses codes with its own prefix (PL1, PQ1, PA1 and so on), so rows left by other facts never
 * match its filters or counts. Any dialog a click raises is handled by a delegate registered just
 * before that click, because the dialog opens during the click.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    public class Gy_MatePriceCusListTests
    {
        /// <summary>
        /// Passed to every OnList call in this class; it must match the screen's caption exactly.
        /// </summary>
        private const string Caption = "销售价格资料";

        [Fact]
        public void ListsPricesAndATreeNodeFiltersThem()
        {
            // Two materials and two customers, with each price row pairing one of each, so
            // selecting a node for one code can be seen to hide the other row.
            long m1 = PriceUi.Base("Gy_Material", "PL1-M1"), m2 = PriceUi.Base("Gy_Material", "PL1-M2");
            long c1 = PriceUi.Base("Gy_Customer", "PL1-C1"), c2 = PriceUi.Base("Gy_Customer", "PL1-C2");
            PriceUi.Row("Gy_MatePriceCus", m1, c1);
            PriceUi.Row("Gy_MatePriceCus", m2, c2);
            PriceUi.OnList(Caption, delegate (Form f)
            {
                Assert.Contains("PL1-M1", PriceUi.Col(f, "物料代码"));
                Assert.Contains("PL1-M2", PriceUi.Col(f, "物料代码"));
                // Equal rather than Contains proves the PL1-M2 node dropped PL1-M1 from the
                // material-code column.
                PriceUi.Node(f, "PL1-M2");
                Assert.Equal(new[] { "PL1-M2" }, PriceUi.Col(f, "物料代码"));
                // After kh the same node lookup works on customer codes, so the filter is checked
                // on the 客户代码 column instead.
                Ui.ClickTool(f, "kh");
                PriceUi.Node(f, "PL1-C1");
                Assert.Equal(new[] { "PL1-C1" }, PriceUi.Col(f, "客户代码"));
            });
        }

        [Fact]
        public void QueryAndRefreshShowTheRowsOfTheCondition()
        {
            long c = PriceUi.Base("Gy_Customer", "PQ1-C");
            PriceUi.Row("Gy_MatePriceCus", PriceUi.Base("Gy_Material", "PQ1-M1"), c);
            PriceUi.OnList(Caption, delegate (Form f)
            {
                // The condition dialog opens during the cx click, so its handler is registered
                // first. The handler adds one 客户代码 = PQ1-C condition and confirms.
                Ui.ExpectDialog(delegate (Form d)
                {
                    DBUtility.frmBillQueryCondition_New q = (DBUtility.frmBillQueryCondition_New)d;
                    q.grdCondition.Rows.Add("客户代码", "=", "PQ1-C", "");
                    q.cmdOK.PerformClick();
                });
                Ui.ClickTool(f, "cx");
                Assert.Equal(new[] { "PQ1-M1" }, PriceUi.Col(f, "物料代码"));
                // This second row for the same customer is inserted while the screen is open. It
                // appears after xs with only the two PQ1 materials, so xs re-reads the data with
                // the cx condition still applied.
                PriceUi.Row("Gy_MatePriceCus", PriceUi.Base("Gy_Material", "PQ1-M2"), c);
                Ui.ClickTool(f, "xs");
                // Sorted before comparing so the check does not depend on the order in which the
                // grid lists rows.
                Assert.Equal(new[] { "PQ1-M1", "PQ1-M2" }, PriceUi.Col(f, "物料代码").OrderBy(s => s));
            });
        }

        [Fact]
        public void AddsABillWithRowsFromThePickers()
        {
            long m = PriceUi.Base("Gy_Material", "PA1-M"), c = PriceUi.Base("Gy_Customer", "PA1-C");
            // Cleared first so the Contains check below sees only messages raised by this fact.
            Ui.Messages.Clear();
            PriceUi.OnList(Caption, delegate (Form f)
            {
                // Inside the bill window the header customer is picked through cmdHProcID and
                // rbHSelectCus is checked. Then F7 in row 0's material cell opens the picker,
                // which is answered with PA1-M.
                PriceUi.Bill(delegate (Form d)
                {
                    Ui.ExpectDialog(Ui.Pick("PA1-C"));
                    Ui.Click(d, "cmdHProcID");
                    Ui.Find<RadioButton>(d, "rbHSelectCus").Checked = true;
                    Ui.ExpectDialog(Ui.Pick("PA1-M"));
                    Ui.KeyInCell(Ui.Find<DataGridView>(d, "grdMain"), 0, Gy_MatePriceCus.HMaterNumberCol, Keys.F7);
                    Ui.ClickTool(d, "bc");
                    Ui.ClickTool(d, "tc");
                });
                Ui.ClickTool(f, "xz");
            });
            Assert.Contains("单据存盘完毕!", Ui.Messages);
            // The stored row must pair the picked material and customer and have maker admin. Its
            // price must be 1, although no price was typed.
            Assert.Equal(1, Db.Id("select count(*) from Gy_MatePriceCus where HMaterID=" + m + " and HRelationID=" + c + " and HPrice=1 and HMaker='admin'"));
        }

        [Fact]
        public void ARowWithoutMaterialIsRefused()
        {
            Ui.Messages.Clear();
            PriceUi.OnList(Caption, delegate (Form f)
            {
                PriceUi.Bill(delegate (Form d)
                {
                    // Only the price cell is filled, which leaves row 0 without a material. Saving
                    // must then give the 表体明细行不存在 message and no save message.
                    PriceUi.Type(Ui.Find<DataGridView>(d, "grdMain"), 0, Gy_MatePriceCus.HPriceCol, "5");
                    Ui.ClickTool(d, "bc");
                    Ui.ClickTool(d, "tc");
                });
                Ui.ClickTool(f, "xz");
            });
            Assert.Contains("表体明细行不存在！请录入！", Ui.Messages);
            Assert.DoesNotContain("单据存盘完毕!", Ui.Messages);
        }

        [Fact]
        public void OpensARowAndSavesItsEditedPrice()
        {
            long m = PriceUi.Base("Gy_Material", "PE1-M");
            long lID = PriceUi.Row("Gy_MatePriceCus", m, PriceUi.Base("Gy_Customer", "PE1-C"));
            PriceUi.OnList(Caption, delegate (Form f)
            {
                // The row is selected in the list before xg, so the bill opens with that row
                // loaded. The material code in row 0 confirms this. The bill's own xg is clicked
                // before the price is typed.
                PriceUi.Select(f, lID);
                PriceUi.Bill(delegate (Form d)
                {
                    DataGridView g = Ui.Find<DataGridView>(d, "grdMain");
                    Assert.Equal("PE1-M", g.Rows[0].Cells[Gy_MatePriceCus.HMaterNumberCol].Value);
                    Ui.ClickTool(d, "xg");
                    PriceUi.Type(g, 0, Gy_MatePriceCus.HPriceCol, "7.25");
                    Ui.ClickTool(d, "bc");
                    Ui.ClickTool(d, "tc");
                });
                Ui.ClickTool(f, "xg");
            });
            // Read back by both HItemID and HMaterID, and converted through ClsPub.isDoule so it
            // compares exactly with 7.25.
            Assert.Equal(7.25, Pub_Class.ClsPub.isDoule(Db.Query("select HPrice from Gy_MatePriceCus where HItemID=" + lID + " and HMaterID=" + m).Rows[0][0]));
        }

        [Fact]
        public void DeletesARowButNotAnApprovedOne()
        {
            long c = PriceUi.Base("Gy_Customer", "PD1-C");
            long lOpen = PriceUi.Row("Gy_MatePriceCus", PriceUi.Base("Gy_Material", "PD1-M1"), c);
            // The extra admin argument makes lDone the approved row, which the list must refuse to
            // delete.
            long lDone = PriceUi.Row("Gy_MatePriceCus", PriceUi.Base("Gy_Material", "PD1-M2"), c, "admin");
            Ui.Messages.Clear();
            // AnswerOK wraps the whole screen, so every delete confirmation is answered OK. The
            // expected messages show that confirmation is asked even for the approved row, and the
            // refusal comes after it.
            PriceUi.AnswerOK(() => PriceUi.OnList(Caption, delegate (Form f)
            {
                PriceUi.Select(f, lDone);
                Ui.ClickTool(f, "sc");
                PriceUi.Select(f, lOpen);
                Ui.ClickTool(f, "sc");
            }));
            Assert.Equal(new[] { "确定要删除当前项目？", "单据已审核!不能删除", "确定要删除当前项目？", "删除项目成功！" }, Ui.Messages);
            Assert.Equal(1, Db.Id("select count(*) from Gy_MatePriceCus where HItemID=" + lDone));
            Assert.Equal(0, Db.Id("select count(*) from Gy_MatePriceCus where HItemID=" + lOpen));
        }

        [Fact]
        public void ApprovesAndUnapprovesTheSelectedRows()
        {
            long c = PriceUi.Base("Gy_Customer", "PC1-C");
            long l1 = PriceUi.Row("Gy_MatePriceCus", PriceUi.Base("Gy_Material", "PC1-M1"), c);
            long l2 = PriceUi.Row("Gy_MatePriceCus", PriceUi.Base("Gy_Material", "PC1-M2"), c);
            // Counts the rows among l1 and l2 whose checker is admin. It must be 2 after sh
            // approves both selected rows and 0 after fsh.
            string sCheckers = "select count(*) from Gy_MatePriceCus where HChecker='admin' and HItemID in (" + l1 + "," + l2 + ")";
            PriceUi.OnList(Caption, delegate (Form f)
            {
                PriceUi.Select(f, l1, l2);
                Ui.ClickTool(f, "sh");
                Assert.Equal(2, Db.Id(sCheckers));
                Ui.ClickTool(f, "fsh");
                Assert.Equal(0, Db.Id(sCheckers));
            });
        }

        [Fact]
        public void BatchChangesTheSelectedPricesButStopsAtAnApprovedOne()
        {
            long c = PriceUi.Base("Gy_Customer", "PB1-C");
            long l1 = PriceUi.Row("Gy_MatePriceCus", PriceUi.Base("Gy_Material", "PB1-M1"), c);
            long l2 = PriceUi.Row("Gy_MatePriceCus", PriceUi.Base("Gy_Material", "PB1-M2"), c, "admin");
            Ui.Messages.Clear();
            PriceUi.OnList(Caption, delegate (Form f)
            {
                // l1 is selected and the batch dialog is answered with 3.5. A handler answering 9
                // is then registered for the approved l2. The messages must show the first run's
                // completion followed by the refusal.
                PriceUi.Select(f, l1);
                Ui.ExpectDialog(delegate (Form d)
                {
                    Ui.Find<TextBox>(d, "textBox1").Text = "3.5";
                    Ui.Click(d, "cmdOK");
                });
                Ui.ClickTool(f, "pg");
                PriceUi.Select(f, l2);
                Ui.ExpectDialog(delegate (Form d)
                {
                    Ui.Find<TextBox>(d, "textBox1").Text = "9";
                    Ui.Click(d, "cmdOK");
                });
                Ui.ClickTool(f, "pg");
            });
            Assert.Equal(new[] { "操作完毕，请刷新", "单据已审核!不能批量修改!" }, Ui.Messages);
            Assert.Equal(3.5, Pub_Class.ClsPub.isDoule(Db.Query("select HPrice from Gy_MatePriceCus where HItemID=" + l1).Rows[0][0]));
            // The approved l2 keeps its stored price of 0, so the second pg changed nothing.
            Assert.Equal(0, Pub_Class.ClsPub.isDoule(Db.Query("select HPrice from Gy_MatePriceCus where HItemID=" + l2).Rows[0][0]));
        }

        [Fact]
        public void SavesTheColumnLayoutAndExportsToExcel()
        {
            PriceUi.Row("Gy_MatePriceCus", PriceUi.Base("Gy_Material", "PX1-M"), PriceUi.Base("Gy_Customer", "PX1-C"));
            string sFile = Path.Combine(Path.GetTempPath(), "price_cus.xls");
            // Deleted first so the size check at the end can only pass on a file written by this
            // run.
            File.Delete(sFile);
            Ui.Messages.Clear();
            PriceUi.OnList(Caption, delegate (Form f)
            {
                DataGridView g = Ui.Find<DataGridView>(f, "grdMain");
                g.Columns["物料名称"].Width = 222;
                // bclk is clicked after widening 物料名称 to 222. The second OnList opens a new screen
                // that must show 222 again, so the width was kept between openings.
                Ui.ClickTool(f, "bclk");
            });
            PriceUi.OnList(Caption, delegate (Form f)
            {
                Assert.Equal(222, Ui.Find<DataGridView>(f, "grdMain").Columns["物料名称"].Width);
                // With sExcelFile set, the yl export writes to the temp file. The finally resets
                // it to empty so later facts are unaffected even if the click throws.
                DBUtility.Gy_BaseFun.sExcelFile = sFile;
                try { Ui.ClickTool(f, "yl"); } finally { DBUtility.Gy_BaseFun.sExcelFile = ""; }
            });
            Assert.Contains("导出完毕！", Ui.Messages);
            Assert.True(new FileInfo(sFile).Length > 0);
        }
    }
}
