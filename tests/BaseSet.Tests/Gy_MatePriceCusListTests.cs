using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    public class Gy_MatePriceCusListTests
    {
        private const string Caption = "销售价格资料";

        [Fact]
        public void ListsPricesAndATreeNodeFiltersThem()
        {
            long m1 = PriceUi.Base("Gy_Material", "PL1-M1"), m2 = PriceUi.Base("Gy_Material", "PL1-M2");
            long c1 = PriceUi.Base("Gy_Customer", "PL1-C1"), c2 = PriceUi.Base("Gy_Customer", "PL1-C2");
            PriceUi.Bill("Gy_MatePriceCus", m1, c1);
            PriceUi.Bill("Gy_MatePriceCus", m2, c2);
            Ui.Run(delegate
            {
                Form f = Ui.Open(Caption);
                Assert.Contains("PL1-M1", PriceUi.Col(f, "物料代码"));
                Assert.Contains("PL1-M2", PriceUi.Col(f, "物料代码"));
                PriceUi.Node(f, "PL1-M2");
                Assert.Equal(new[] { "PL1-M2" }, PriceUi.Col(f, "物料代码"));
                PriceUi.Tool(f, "kh");
                PriceUi.Node(f, "PL1-C1");
                Assert.Equal(new[] { "PL1-C1" }, PriceUi.Col(f, "客户代码"));
                f.Close();
            });
        }

        [Fact]
        public void QueryAndRefreshShowTheRowsOfTheCondition()
        {
            long c = PriceUi.Base("Gy_Customer", "PQ1-C");
            PriceUi.Bill("Gy_MatePriceCus", PriceUi.Base("Gy_Material", "PQ1-M1"), c);
            Ui.Run(delegate
            {
                Form f = Ui.Open(Caption);
                Ui.ExpectDialog(delegate (Form d)
                {
                    DBUtility.frmBillQueryCondition_New q = (DBUtility.frmBillQueryCondition_New)d;
                    q.grdCondition.Rows.Add("客户代码", "=", "PQ1-C", "");
                    q.cmdOK.PerformClick();
                });
                PriceUi.Tool(f, "cx");
                Assert.Equal(new[] { "PQ1-M1" }, PriceUi.Col(f, "物料代码"));
                PriceUi.Bill("Gy_MatePriceCus", PriceUi.Base("Gy_Material", "PQ1-M2"), c);
                PriceUi.Tool(f, "xs");
                Assert.Equal(new[] { "PQ1-M1", "PQ1-M2" }, PriceUi.Col(f, "物料代码").OrderBy(s => s));
                f.Close();
            });
        }

        [Fact]
        public void AddsABillWithRowsFromThePickers()
        {
            long m = PriceUi.Base("Gy_Material", "PA1-M"), c = PriceUi.Base("Gy_Customer", "PA1-C");
            Ui.Messages.Clear();
            Ui.Run(delegate
            {
                Form f = Ui.Open(Caption);
                PriceUi.Modal(delegate (Form d)
                {
                    Ui.ExpectDialog(Ui.Pick("PA1-C"));
                    Ui.Click(d, "cmdHProcID");
                    Ui.Find<RadioButton>(d, "rbHSelectCus").Checked = true;
                    Ui.ExpectDialog(Ui.Pick("PA1-M"));
                    PriceUi.F7(Ui.Find<DataGridView>(d, "grdMain"), 0, Gy_MatePriceCus.HMaterNumberCol);
                    PriceUi.Tool(d, "bc");
                    PriceUi.Tool(d, "tc");
                });
                PriceUi.Tool(f, "xz");
                f.Close();
            });
            Assert.Contains("单据存盘完毕!", Ui.Messages);
            Assert.Equal(1, Db.Id("select count(*) from Gy_MatePriceCus where HMaterID=" + m + " and HRelationID=" + c + " and HPrice=1 and HMaker='admin'"));
        }

        [Fact]
        public void ARowWithoutMaterialIsRefused()
        {
            Ui.Messages.Clear();
            Ui.Run(delegate
            {
                Form f = Ui.Open(Caption);
                PriceUi.Modal(delegate (Form d)
                {
                    PriceUi.Type(Ui.Find<DataGridView>(d, "grdMain"), 0, Gy_MatePriceCus.HPriceCol, "5");
                    PriceUi.Tool(d, "bc");
                    PriceUi.Tool(d, "tc");
                });
                PriceUi.Tool(f, "xz");
                f.Close();
            });
            Assert.Contains("表体明细行不存在！请录入！", Ui.Messages);
            Assert.DoesNotContain("单据存盘完毕!", Ui.Messages);
        }

        [Fact]
        public void OpensARowAndSavesItsEditedPrice()
        {
            long m = PriceUi.Base("Gy_Material", "PE1-M");
            long lID = PriceUi.Bill("Gy_MatePriceCus", m, PriceUi.Base("Gy_Customer", "PE1-C"));
            Ui.Run(delegate
            {
                Form f = Ui.Open(Caption);
                PriceUi.Select(f, lID);
                PriceUi.Modal(delegate (Form d)
                {
                    DataGridView g = Ui.Find<DataGridView>(d, "grdMain");
                    Assert.Equal("PE1-M", g.Rows[0].Cells[Gy_MatePriceCus.HMaterNumberCol].Value);
                    PriceUi.Tool(d, "xg");
                    PriceUi.Type(g, 0, Gy_MatePriceCus.HPriceCol, "7.25");
                    PriceUi.Tool(d, "bc");
                    PriceUi.Tool(d, "tc");
                });
                PriceUi.Tool(f, "xg");
                f.Close();
            });
            Assert.Equal(7.25, Pub_Class.ClsPub.isDoule(Db.Query("select HPrice from Gy_MatePriceCus where HItemID=" + lID + " and HMaterID=" + m).Rows[0][0]));
        }

        [Fact]
        public void DeletesARowButNotAnApprovedOne()
        {
            long c = PriceUi.Base("Gy_Customer", "PD1-C");
            long lOpen = PriceUi.Bill("Gy_MatePriceCus", PriceUi.Base("Gy_Material", "PD1-M1"), c);
            long lDone = PriceUi.Bill("Gy_MatePriceCus", PriceUi.Base("Gy_Material", "PD1-M2"), c, "admin");
            Ui.Messages.Clear();
            PriceUi.AnswerOK(() => Ui.Run(delegate
            {
                Form f = Ui.Open(Caption);
                PriceUi.Select(f, lDone);
                PriceUi.Tool(f, "sc");
                PriceUi.Select(f, lOpen);
                PriceUi.Tool(f, "sc");
                f.Close();
            }));
            Assert.Equal(new[] { "确定要删除当前项目？", "单据已审核!不能删除", "确定要删除当前项目？", "删除项目成功！" }, Ui.Messages);
            Assert.Equal(1, Db.Id("select count(*) from Gy_MatePriceCus where HItemID=" + lDone));
            Assert.Equal(0, Db.Id("select count(*) from Gy_MatePriceCus where HItemID=" + lOpen));
        }

        [Fact]
        public void ApprovesAndUnapprovesTheSelectedRows()
        {
            long c = PriceUi.Base("Gy_Customer", "PC1-C");
            long l1 = PriceUi.Bill("Gy_MatePriceCus", PriceUi.Base("Gy_Material", "PC1-M1"), c);
            long l2 = PriceUi.Bill("Gy_MatePriceCus", PriceUi.Base("Gy_Material", "PC1-M2"), c);
            string sCheckers = "select count(*) from Gy_MatePriceCus where HChecker='admin' and HItemID in (" + l1 + "," + l2 + ")";
            Ui.Run(delegate
            {
                Form f = Ui.Open(Caption);
                PriceUi.Select(f, l1, l2);
                PriceUi.Tool(f, "sh");
                Assert.Equal(2, Db.Id(sCheckers));
                PriceUi.Tool(f, "fsh");
                Assert.Equal(0, Db.Id(sCheckers));
                f.Close();
            });
        }

        [Fact]
        public void BatchChangesTheSelectedPricesButStopsAtAnApprovedOne()
        {
            long c = PriceUi.Base("Gy_Customer", "PB1-C");
            long l1 = PriceUi.Bill("Gy_MatePriceCus", PriceUi.Base("Gy_Material", "PB1-M1"), c);
            long l2 = PriceUi.Bill("Gy_MatePriceCus", PriceUi.Base("Gy_Material", "PB1-M2"), c, "admin");
            Ui.Messages.Clear();
            Ui.Run(delegate
            {
                Form f = Ui.Open(Caption);
                PriceUi.Select(f, l1);
                Ui.ExpectDialog(delegate (Form d)
                {
                    Ui.Find<TextBox>(d, "textBox1").Text = "3.5";
                    Ui.Click(d, "cmdOK");
                });
                PriceUi.Tool(f, "pg");
                PriceUi.Select(f, l2);
                Ui.ExpectDialog(delegate (Form d)
                {
                    Ui.Find<TextBox>(d, "textBox1").Text = "9";
                    Ui.Click(d, "cmdOK");
                });
                PriceUi.Tool(f, "pg");
                f.Close();
            });
            Assert.Equal(new[] { "操作完毕，请刷新", "单据已审核!不能批量修改!" }, Ui.Messages);
            Assert.Equal(3.5, Pub_Class.ClsPub.isDoule(Db.Query("select HPrice from Gy_MatePriceCus where HItemID=" + l1).Rows[0][0]));
            Assert.Equal(0, Pub_Class.ClsPub.isDoule(Db.Query("select HPrice from Gy_MatePriceCus where HItemID=" + l2).Rows[0][0]));
        }

        [Fact]
        public void SavesTheColumnLayoutAndExportsToExcel()
        {
            PriceUi.Bill("Gy_MatePriceCus", PriceUi.Base("Gy_Material", "PX1-M"), PriceUi.Base("Gy_Customer", "PX1-C"));
            string sFile = Path.Combine(Path.GetTempPath(), "price_cus.xls");
            File.Delete(sFile);
            Ui.Messages.Clear();
            Ui.Run(delegate
            {
                Form f = Ui.Open(Caption);
                DataGridView g = Ui.Find<DataGridView>(f, "grdMain");
                g.Columns["物料名称"].Width = 222;
                PriceUi.Tool(f, "bclk");
                f.Close();
                f = Ui.Open(Caption);
                Assert.Equal(222, Ui.Find<DataGridView>(f, "grdMain").Columns["物料名称"].Width);
                DBUtility.Gy_BaseFun.sExcelFile = sFile;
                try { PriceUi.Tool(f, "yl"); } finally { DBUtility.Gy_BaseFun.sExcelFile = ""; }
                f.Close();
            });
            Assert.Contains("导出完毕！", Ui.Messages);
            Assert.True(new FileInfo(sFile).Length > 0);
        }
    }
}
