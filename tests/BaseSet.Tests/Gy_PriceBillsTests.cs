/*
 * Drives the supplier price, property price and sales present rate screens through the same list
 * and bill steps, one theory case per Screens entry. Each case seeds Gy_Material and relation rows
 * through PriceUi and opens the list. The bill's handler is registered with PriceUi.Bill or
 * Ui.ExpectDialog before the list tool that opens it is clicked. The outcome is checked in
 * Ui.Messages and in the table itself. Ui.Messages is cleared first wherever the test asserts on
 * it.
 */
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    /// <summary>
    /// The supplier price, property price and sales present rate screens: their lists (tree by
    /// relation), bills (header relation and material picked from the pickers), approval and the
    /// refusals. Each case: caption, table, relation table, list column of the relation, header
    /// relation button and radio, the edited column's index and field.
    /// </summary>
    public class Gy_PriceBillsTests
    {
        /// <summary>
        /// The tuple order must match the theory parameters: caption, table, relation table,
        /// relation list column, header button, header radio, edited grid column index and edited
        /// field. The sales present rate screen edits column 15 and HPresentRate; the two price
        /// screens edit column 17 and HPrice.
        /// </summary>
        public static readonly object[][] Screens =
        {
            new object[] { "采购价格资料", "Gy_MatePriceSup", "Gy_Supplier", "供方代码", "cmdHProcID", "rbHSelectCus", 17, "HPrice" },
            new object[] { "产品辅助属性价格表", "Gy_MatePriceProperty", "Gy_PropertyType", "辅助属性代码", "cmdHRelationID", "rbHSelectRelation", 17, "HPrice" },
            new object[] { "销售赠送比率", "Gy_SalePresentRate", "Gy_Customer", "客户代码", "cmdHProcID", "rbHSelectCus", 15, "HPresentRate" },
        };

        [Theory, MemberData(nameof(Screens))]
        public void TheRelationTreeFiltersTheList(string sCaption, string sTable, string sRelTable, string sRelCol, string sCmd, string sRadio, int iCol, string sField)
        {
            // Keeps data numbers apart between tables. For example, "Gy_MatePriceSup" gives
            // "MateP", so the material becomes "MatePT-M". "Gy_SalePresentRate" gives "SaleP".
            string s = sTable.Substring(3, 5);
            long m = PriceUi.Base("Gy_Material", s + "T-M");
            // Both rows share one material and differ only in relation, so the tree click that
            // follows can only be judged by the relation column.
            PriceUi.Row(sTable, m, PriceUi.Base(sRelTable, s + "T-R1"));
            PriceUi.Row(sTable, m, PriceUi.Base(sRelTable, s + "T-R2"));
            PriceUi.OnList(sCaption, delegate (Form f)
            {
                // The kh tool is clicked before a node is looked up, so the tree then shows
                // relation nodes.
                Ui.ClickTool(f, "kh");
                PriceUi.Node(f, s + "T-R2");
                Assert.Equal(new[] { s + "T-R2" }, PriceUi.Col(f, sRelCol));
            });
        }

        [Theory, MemberData(nameof(Screens))]
        public void AddsABillWithRowsFromThePickers(string sCaption, string sTable, string sRelTable, string sRelCol, string sCmd, string sRadio, int iCol, string sField)
        {
            string s = sTable.Substring(3, 5);
            long m = PriceUi.Base("Gy_Material", s + "A-M"), r = PriceUi.Base(sRelTable, s + "A-R");
            Ui.Messages.Clear();
            PriceUi.OnList(sCaption, delegate (Form f)
            {
                PriceUi.Bill(delegate (Form d)
                {
                    // The pick for the relation is queued before the header button is clicked, and
                    // the material pick before F7 in grid column 3. Each picker dialog therefore
                    // finds its answer ready.
                    Ui.ExpectDialog(Ui.Pick(s + "A-R"));
                    Ui.Click(d, sCmd);
                    Ui.Find<RadioButton>(d, sRadio).Checked = true;
                    Ui.ExpectDialog(Ui.Pick(s + "A-M"));
                    Ui.KeyInCell(Ui.Find<DataGridView>(d, "grdMain"), 0, 3, Keys.F7);
                    PriceUi.Type(Ui.Find<DataGridView>(d, "grdMain"), 0, iCol, "12.5");
                    Ui.ClickTool(d, "bc");
                    Ui.ClickTool(d, "tc");
                });
                // The xz tool opens the bill that PriceUi.Bill has already set up to drive.
                Ui.ClickTool(f, "xz");
            });
            Assert.Contains("单据存盘完毕!", Ui.Messages);
            // The count must be exactly 1: one row with the picked material, the picked relation,
            // maker admin and the typed value.
            Assert.Equal(1, Db.Id("select count(*) from " + sTable + " where HMaterID=" + m + " and HRelationID=" + r + " and HMaker='admin' and " + sField + "=12.5"));
        }

        [Theory, MemberData(nameof(Screens))]
        public void OpensARowAndSavesItsEdit(string sCaption, string sTable, string sRelTable, string sRelCol, string sCmd, string sRadio, int iCol, string sField)
        {
            string s = sTable.Substring(3, 5);
            long lID = PriceUi.Row(sTable, PriceUi.Base("Gy_Material", s + "E-M"), PriceUi.Base(sRelTable, s + "E-R"));
            PriceUi.OnList(sCaption, delegate (Form f)
            {
                PriceUi.Select(f, lID);
                PriceUi.Bill(delegate (Form d)
                {
                    DataGridView g = Ui.Find<DataGridView>(d, "grdMain");
                    Assert.Equal(s + "E-M", g.Rows[0].Cells[3].Value);
                    Ui.ClickTool(d, "xg");
                    PriceUi.Type(g, 0, iCol, "4.5");
                    Ui.ClickTool(d, "bc");
                    Ui.ClickTool(d, "tc");
                });
                Ui.ClickTool(f, "xg");
            });
            Assert.Equal(4.5, Pub_Class.ClsPub.isDoule(Db.Query("select " + sField + " from " + sTable + " where HItemID=" + lID).Rows[0][0]));
        }

        [Theory, MemberData(nameof(Screens))]
        public void AnApprovedRowIsNotDeletedUntilUnapproved(string sCaption, string sTable, string sRelTable, string sRelCol, string sCmd, string sRadio, int iCol, string sField)
        {
            string s = sTable.Substring(3, 5);
            long lID = PriceUi.Row(sTable, PriceUi.Base("Gy_Material", s + "D-M"), PriceUi.Base(sRelTable, s + "D-R"));
            Ui.Messages.Clear();
            // PriceUi.AnswerOK wraps the whole list session, so the delete confirmations are
            // answered OK.
            PriceUi.AnswerOK(() => PriceUi.OnList(sCaption, delegate (Form f)
            {
                PriceUi.Select(f, lID);
                Ui.ClickTool(f, "sh");
                Assert.Equal("admin", Db.Query("select HChecker from " + sTable + " where HItemID=" + lID).Rows[0][0]);
                // The first delete happens while HChecker is admin and must be refused. Only after
                // the fsh tool does the second sc delete the row.
                Ui.ClickTool(f, "sc");
                Assert.Contains("单据已审核!不能删除", Ui.Messages);
                Ui.ClickTool(f, "fsh");
                Ui.ClickTool(f, "sc");
            }));
            Assert.Contains("删除项目成功！", Ui.Messages);
            Assert.Equal(0, Db.Id("select count(*) from " + sTable + " where HItemID=" + lID));
        }

        [Theory]
        [InlineData("销售价格资料", "Gy_MatePriceCus", "Gy_Customer")]
        [InlineData("采购价格资料", "Gy_MatePriceSup", "Gy_Supplier")]
        [InlineData("产品辅助属性价格表", "Gy_MatePriceProperty", "Gy_PropertyType")]
        [InlineData("销售赠送比率", "Gy_SalePresentRate", "Gy_Customer")]
        public void AnApprovedBillOpenedFromItsListIsKept(string sCaption, string sTable, string sRelTable)
        {
            // Unlike the other cases, this one uses Substring(3), the whole name after the prefix.
            // For example, "Gy_MatePriceCus" gives "MatePriceCus". This case set also includes the
            // customer price screen.
            string s = sTable.Substring(3);
            // The row is approved by "boss", not by the logged-in admin.
            long lID = PriceUi.Row(sTable, PriceUi.Base("Gy_Material", s + "K-M"), PriceUi.Base(sRelTable, s + "K-R"), "boss");
            PriceUi.OnList(sCaption, delegate (Form f)
            {
                PriceUi.Select(f, lID);
                PriceUi.Bill(delegate (Form d)
                {
                    Ui.ApprovedBillIsKept(d, "admin", "boss");
                    Ui.ClickTool(d, "tc");
                });
                Ui.ClickTool(f, "xg");
            });
            // Opening and closing the approved bill must leave HChecker as "boss".
            Assert.Equal("boss", Db.Query("select HChecker from " + sTable + " where HItemID=" + lID).Rows[0][0]);
        }

        [Theory, MemberData(nameof(Screens))]
        public void ARowWithoutMaterialIsRefused(string sCaption, string sTable, string sRelTable, string sRelCol, string sCmd, string sRadio, int iCol, string sField)
        {
            Ui.Messages.Clear();
            PriceUi.OnList(sCaption, delegate (Form f)
            {
                PriceUi.Bill(delegate (Form d)
                {
                    // Only the value column is filled and no material is picked, so the save must
                    // fail with the missing-detail message. The saved message must not appear.
                    PriceUi.Type(Ui.Find<DataGridView>(d, "grdMain"), 0, iCol, "5");
                    Ui.ClickTool(d, "bc");
                    Ui.ClickTool(d, "tc");
                });
                Ui.ClickTool(f, "xz");
            });
            Assert.Contains("表体明细行不存在！请录入！", Ui.Messages);
            Assert.DoesNotContain("单据存盘完毕!", Ui.Messages);
        }

        /// <summary>
        /// Only the two HPrice screens take part, because the assertion reads HPrice.
        /// </summary>
        [Theory]
        [InlineData("采购价格资料", "Gy_MatePriceSup", "Gy_Supplier")]
        [InlineData("产品辅助属性价格表", "Gy_MatePriceProperty", "Gy_PropertyType")]
        public void BatchChangesTheSelectedPrices(string sCaption, string sTable, string sRelTable)
        {
            string s = sTable.Substring(3, 5);
            long lID = PriceUi.Row(sTable, PriceUi.Base("Gy_Material", s + "B-M"), PriceUi.Base(sRelTable, s + "B-R"));
            PriceUi.OnList(sCaption, delegate (Form f)
            {
                PriceUi.Select(f, lID);
                // The batch dialog's answer (6.5 in textBox1, then cmdOK) is set up before the pg
                // tool opens it.
                Ui.ExpectDialog(delegate (Form d)
                {
                    Ui.Find<TextBox>(d, "textBox1").Text = "6.5";
                    Ui.Click(d, "cmdOK");
                });
                Ui.ClickTool(f, "pg");
            });
            Assert.Equal(6.5, Pub_Class.ClsPub.isDoule(Db.Query("select HPrice from " + sTable + " where HItemID=" + lID).Rows[0][0]));
        }
    }
}
