/*
 * Tests the customer number relation list and its bill. Records are seeded through PriceUi.Base
 * and PriceUi.Row, the list is driven inside PriceUi.OnList, and results are checked in
 * Gy_CusNumberRelation and Ui.Messages. Each test uses its own number prefix (NT, NA, NE and so
 * on), so its rows never match another test's. Pickers and bills are answered by handlers
 * registered before the click or key that opens them.
 */
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    public class Gy_CusNumberRelationListTests
    {
        private const string Caption = "客户代码对应表资料";
        private const string Table = "Gy_CusNumberRelation";

        [Fact]
        public void TheCustomerTreeFiltersTheList()
        {
            long m = PriceUi.Base("Gy_Material", "NT-M");
            // The two relation rows share one material and differ in customer, so filtering by
            // customer must drop one of them.
            PriceUi.Row(Table, m, PriceUi.Base("Gy_Customer", "NT-C1"), "", "HCusID");
            PriceUi.Row(Table, m, PriceUi.Base("Gy_Customer", "NT-C2"), "", "HCusID");
            // NT-C2 is also written to k3.Customer; it is the customer picked in the tree below.
            PriceUi.Base("k3.Customer", "NT-C2");
            PriceUi.OnList(Caption, delegate (Form f)
            {
                Assert.Contains("NT-C1", PriceUi.Col(f, "客户代码"));
                // kh shows the customer tree, and choosing the NT-C2 node leaves only that
                // customer's row.
                Ui.ClickTool(f, "kh");
                PriceUi.Node(f, "NT-C2");
                Assert.Equal(new[] { "NT-C2" }, PriceUi.Col(f, "客户代码"));
            });
        }

        [Fact]
        public void AddsABillWithRowsFromThePickers()
        {
            long m = PriceUi.Base("Gy_Material", "NA-M"), c = PriceUi.Base("Gy_Customer", "NA-C");
            Ui.Messages.Clear();
            PriceUi.OnList(Caption, delegate (Form f)
            {
                PriceUi.Bill(delegate (Form d)
                {
                    // The customer picker opened by cmdHCusID is answered with NA-C.
                    Ui.ExpectDialog(Ui.Pick("NA-C"));
                    Ui.Click(d, "cmdHCusID");
                    Ui.Find<RadioButton>(d, "rbHSelectCus").Checked = true;
                    DataGridView g = Ui.Find<DataGridView>(d, "grdMain");
                    Ui.ExpectDialog(Ui.Pick("NA-M"));
                    // F7 in the material cell opens the material picker, which is answered with
                    // NA-M. The part number KH-001 is then typed into the same row.
                    Ui.KeyInCell(g, 0, Gy_CusNumberRelation.HMaterNumberCol, Keys.F7);
                    PriceUi.Type(g, 0, Gy_CusNumberRelation.HCusRelationNumberCol, "KH-001");
                    // bc saves the bill and tc closes it, so control returns to the list's xz
                    // below.
                    Ui.ClickTool(d, "bc");
                    Ui.ClickTool(d, "tc");
                });
                Ui.ClickTool(f, "xz");
            });
            Assert.Contains("单据存盘完毕!", Ui.Messages);
            // The saved row must join the picked material and customer ids with the typed part
            // number.
            Assert.Equal(1, Db.Id("select count(*) from Gy_CusNumberRelation where HMaterID=" + m + " and HCusID=" + c + " and HCusRelationNumber='KH-001'"));
        }

        [Fact]
        public void OpensARowAndSavesItsEdit()
        {
            long lID = PriceUi.Row(Table, PriceUi.Base("Gy_Material", "NE-M"), PriceUi.Base("Gy_Customer", "NE-C"), "", "HCusID");
            // OLD is set directly so the edit below has a known value to replace.
            Db.Query("update Gy_CusNumberRelation set HCusRelationNumber='OLD' where HItemID=" + lID + " returning HItemID");
            PriceUi.OnList(Caption, delegate (Form f)
            {
                PriceUi.Select(f, lID);
                PriceUi.Bill(delegate (Form d)
                {
                    DataGridView g = Ui.Find<DataGridView>(d, "grdMain");
                    Assert.Equal("NE-M", g.Rows[0].Cells[Gy_CusNumberRelation.HMaterNumberCol].Value);
                    // xg is pressed before the part number is retyped.
                    Ui.ClickTool(d, "xg");
                    PriceUi.Type(g, 0, Gy_CusNumberRelation.HCusRelationNumberCol, "NEW");
                    Ui.ClickTool(d, "bc");
                    Ui.ClickTool(d, "tc");
                });
                Ui.ClickTool(f, "xg");
            });
            Assert.Equal("NEW", Db.Query("select HCusRelationNumber from Gy_CusNumberRelation where HItemID=" + lID).Rows[0][0]);
        }

        [Fact]
        public void AnApprovedRowIsNotDeletedUntilUnapproved()
        {
            long lID = PriceUi.Row(Table, PriceUi.Base("Gy_Material", "ND-M"), PriceUi.Base("Gy_Customer", "ND-C"), "", "HCusID");
            Ui.Messages.Clear();
            // AnswerOK wraps the run so the delete confirmations are answered OK; their prompts
            // are captured with the other messages.
            PriceUi.AnswerOK(() => PriceUi.OnList(Caption, delegate (Form f)
            {
                PriceUi.Select(f, lID);
                Ui.ClickTool(f, "sh");
                // The row is selected again before each tool click, so nothing relies on the
                // selection surviving the previous action.
                PriceUi.Select(f, lID);
                Ui.ClickTool(f, "sc");
                Assert.Contains("单据已审核!不能删除", Ui.Messages);
                Ui.ClickTool(f, "fsh");
                PriceUi.Select(f, lID);
                Ui.ClickTool(f, "sc");
            }));
            // Both deletes ask for confirmation first, but only the one after unapproval deletes.
            Assert.Equal(new[] { "审核成功！", "确定要删除当前项目？", "单据已审核!不能删除", "反审核成功！", "确定要删除当前项目？", "删除项目成功！" }, Ui.Messages);
            Assert.Equal(0, Db.Id("select count(*) from Gy_CusNumberRelation where HItemID=" + lID));
        }

        [Fact]
        public void DeleteNeedsTheEditRight()
        {
            long lID = PriceUi.Row(Table, PriceUi.Base("Gy_Material", "NR-M"), PriceUi.Base("Gy_Customer", "NR-C"), "", "HCusID");
            // Deleting is guarded by the list's edit right, Gy_CusNumberRelationList_Edit. It is
            // removed here and restored for admin in finally.
            Db.Query("delete from Gy_UserRight where HRightName='Gy_CusNumberRelationList_Edit' returning HUserName");
            Ui.Messages.Clear();
            try
            {
                PriceUi.AnswerOK(() => PriceUi.OnList(Caption, delegate (Form f)
                {
                    PriceUi.Select(f, lID);
                    Ui.ClickTool(f, "sc");
                }));
            }
            finally
            {
                Db.Query("insert into Gy_UserRight(HUserName,HRightName) values('admin','Gy_CusNumberRelationList_Edit') returning HUserName");
            }
            Assert.Contains("您没有该功能的权限：Gy_CusNumberRelationList_Edit，请与管理员联系！", Ui.Messages);
            Assert.Equal(1, Db.Id("select count(*) from Gy_CusNumberRelation where HItemID=" + lID));
        }

        [Theory]
        [InlineData(false, "第1行，物料没有选择，不允许保存")]
        [InlineData(true, "第1行，对应零件号为空，不允许保存")]
        public void ARowWithoutMaterialOrPartNumberIsRefused(bool bMaterial, string sMessage)
        {
            // Each case uses its own prefix, so the two runs share no records.
            string s = bMaterial ? "NN2" : "NN1";
            PriceUi.Base("Gy_Material", s + "-M");
            PriceUi.Base("Gy_Customer", s + "-C");
            Ui.Messages.Clear();
            PriceUi.OnList(Caption, delegate (Form f)
            {
                PriceUi.Bill(delegate (Form d)
                {
                    DataGridView g = Ui.Find<DataGridView>(d, "grdMain");
                    Ui.ExpectDialog(Ui.Pick(s + "-C"));
                    Ui.KeyInCell(g, 0, Gy_CusNumberRelation.HCusNumberCol, Keys.F7);
                    // Without a picked material the save stops at the material check. With a
                    // material but no typed part number it stops at the part-number check. Both
                    // messages name row 1.
                    if (bMaterial)
                    {
                        Ui.ExpectDialog(Ui.Pick(s + "-M"));
                        Ui.KeyInCell(g, 0, Gy_CusNumberRelation.HMaterNumberCol, Keys.F7);
                    }
                    Ui.ClickTool(d, "bc");
                    Ui.ClickTool(d, "tc");
                });
                Ui.ClickTool(f, "xz");
            });
            Assert.Contains(sMessage, Ui.Messages);
            // Neither case may reach the save-complete message.
            Assert.DoesNotContain("单据存盘完毕!", Ui.Messages);
        }
    }
}
