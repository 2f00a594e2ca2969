/*
 * Covers the process price screen: adding a bill through the department, material and process
 * pickers, listing by tree, query and refresh, editing, deleting, approving, batch price change,
 * copying prices between materials, and saving the column layout and exporting. Bill and Price
 * seed and read Gy_ProcPrice by HMainID. Mater, Proc, Node, Col and Select are used unqualified
 * through the static import of Gy_StdWorkTimesTests. The shared delete, approve and edit flows go
 * through ProductionLists.
 */
using System.Windows.Forms;
using Xunit;
using static BaseSet.Tests.Gy_StdWorkTimesTests;

namespace BaseSet.Tests
{
    public class Gy_ProcPriceTests
    {
        /// <summary>A price bill of one row; its HMainID.</summary>
        private static long Bill(long lMater, long lProc, string sChecker = "")
        {
            // The next HMainID is one past the largest present; on an empty table coalesce gives
            // 0, so the first bill gets 1.
            long lMain = Db.Id("select coalesce(max(HMainID),0)+1 from Gy_ProcPrice");
            Db.Query("insert into Gy_ProcPrice(HMainID,HMaterID,HProcID,HPrice,HBeginDate,HEndDate,HChecker) values("
                + lMain + "," + lMater + "," + lProc + ",2,'2020-01-01','2100-01-01','" + sChecker + "') returning HItemID");
            return lMain;
        }

        private static string Price(long lMain)
        {
            return Db.Query("select HPrice from Gy_ProcPrice where HMainID=" + lMain).Rows[0][0].ToString();
        }

        [Fact]
        public void AddsBillWithPickedMaterialProcessAndDepartment()
        {
            long lMater = Mater("PPA-M"), lProc = Proc("PPA-P");
            long lDept = Db.Id("insert into Gy_Department(HNumber,HName) values('PPA-D','工价部') returning HItemID");
            Ui.Run(delegate
            {
                Form f = Ui.Open("工序工价资料");
                // The bill handler is registered before the xz tool is clicked, so it drives the
                // bill the click opens.
                Ui.ExpectDialog(Ui.Posted(delegate (Form b)
                {
                    Ui.Pump();
                    DataGridView g = Ui.Find<DataGridView>(b, "grdMain");
                    // Each pick is queued before the button or F7 key that opens its picker.
                    Ui.ExpectDialog(Ui.Pick("PPA-D"));
                    Ui.Click(b, "cmdHDeptID");
                    Ui.ExpectDialog(Ui.Pick("PPA-M"));
                    Ui.KeyInCell(g, 0, Gy_ProcPrice.HMaterNumberCol, Keys.F7);
                    Ui.ExpectDialog(Ui.Pick("PPA-P"));
                    Ui.KeyInCell(g, 0, Gy_ProcPrice.HProcNumberCol, Keys.F7);
                    g.Rows[0].Cells[Gy_ProcPrice.HPriceCol].Value = "3.5";
                    Ui.Messages.Clear();
                    Ui.ClickTool(b, "bc");
                    Assert.Contains("单据存盘完毕!", Ui.Messages);
                    b.Close();
                }));
                Ui.ClickTool(f, "xz");
                f.Close();
            });
            // HPrice comes back as text with six decimals, so 3.5 reads "3.500000".
            Assert.Equal("3.500000", Db.Query("select HPrice from Gy_ProcPrice where HMaterID=" + lMater + " and HProcID=" + lProc + " and HDeptID=" + lDept).Rows[0][0].ToString());
        }

        [Fact]
        public void BillWithoutMaterialIsRefused()
        {
            ProductionLists.EmptyBillIsRefused("工序工价资料");
        }

        [Fact]
        public void ListsByMaterialOrProcessTreeQueryAndRefresh()
        {
            long lMain = Bill(Mater("PPL-M"), Proc("PPL-P"));
            long lOther = Bill(Mater("PPL-N"), Proc("PPL-Q"));
            Ui.Run(delegate
            {
                Form f = Ui.Open("工序工价资料");
                DataGridView g = Ui.Find<DataGridView>(f, "grdMain");
                Ui.ClickNode(Ui.Find<TreeView>(f, "tv"), Node(f, "PPL-M"));
                Assert.Equal(new[] { lMain.ToString() }, Col(g, "hmainid"));
                // The kh tool is clicked before the second node click, so the tree then shows
                // processes and "PPL-Q" can be found.
                Ui.ClickTool(f, "kh");
                Ui.ClickNode(Ui.Find<TreeView>(f, "tv"), Node(f, "PPL-Q"));
                Assert.Equal(new[] { lOther.ToString() }, Col(g, "hmainid"));
                Ui.ExpectDialog(delegate (Form q)
                {
                    Pub_Control.frmBillQueryCondition_Base c = (Pub_Control.frmBillQueryCondition_Base)q;
                    c.grdCondition.Rows.Add("物料代码", "=", "PPL-M", "并且");
                    c.cmdOK.PerformClick();
                });
                Ui.ClickTool(f, "cx");
                Assert.Equal(new[] { lMain.ToString() }, Col(g, "hmainid"));
                // The price is changed behind the open list. The grid shows 4.000000 only after
                // the xs tool reloads it.
                Db.Query("update Gy_ProcPrice set HPrice=4 where HMainID=" + lMain + " returning HItemID");
                Ui.ClickTool(f, "xs");
                Assert.Equal(new[] { "4.000000" }, Col(g, "单价"));
                f.Close();
            });
        }

        [Fact]
        public void EditsOpenedBill()
        {
            long lMain = Bill(Mater("PPE-M"), Proc("PPE-P"));
            ProductionLists.EditOpenedBill("工序工价资料", lMain, Gy_ProcPrice.HMaterNumberCol, "PPE-M", Gy_ProcPrice.HPriceCol, "6");
            Assert.Equal("6.000000", Price(lMain));
        }

        [Fact]
        public void DeletesBillButNotAnApprovedOne()
        {
            // The first bill is approved by admin and the second is not. ProductionLists checks
            // which one is deleted.
            ProductionLists.DeleteButNotAnApprovedOne("工序工价资料", "Gy_ProcPrice", "HMainID", Bill(Mater("PPD-M"), Proc("PPD-P"), "admin"), Bill(Mater("PPD-N"), Proc("PPD-Q")));
        }

        [Fact]
        public void ApprovesAndUnapproves()
        {
            ProductionLists.ApproveAndUnapprove("工序工价资料", "Gy_ProcPrice", "HMainID", Bill(Mater("PPC-M"), Proc("PPC-P")));
        }

        [Fact]
        public void BatchChangesPriceButNotOfAnApprovedBill()
        {
            long lMain = Bill(Mater("PPB-M"), Proc("PPB-P"));
            // An approved bill is seeded alongside, so the second pg run must be refused.
            long lChecked = Bill(Mater("PPB-N"), Proc("PPB-Q"), "admin");
            Ui.Run(delegate
            {
                Form f = Ui.Open("工序工价资料");
                Select(f, lMain, "hmainid");
                Ui.ExpectDialog(delegate (Form d)
                {
                    Ui.Find<TextBox>(d, "textBox1").Text = "7.25";
                    Ui.Click(d, "cmdOK");
                });
                Ui.ClickTool(f, "pg");
                Select(f, lChecked, "hmainid");
                Ui.ExpectDialog(delegate (Form d)
                {
                    Ui.Find<TextBox>(d, "textBox1").Text = "9";
                    Ui.Click(d, "cmdOK");
                });
                Ui.Messages.Clear();
                Ui.ClickTool(f, "pg");
                Assert.Contains("单据已审核!不能批量修改!", Ui.Messages);
                f.Close();
            });
            Assert.Equal("7.250000", Price(lMain));
            // The approved bill keeps its seeded price 2.
            Assert.Equal("2.000000", Price(lChecked));
        }

        [Fact]
        public void CopiesPricesOfOneMaterialToAnother()
        {
            long lProc = Proc("PPY-P");
            Bill(Mater("PPY-M"), lProc);
            long lTarget = Mater("PPY-N");
            Ui.Run(delegate
            {
                // The copy screen's source material is picked with cmdHBMaterID and its target
                // with cmdHEMaterID, each after its pick is queued.
                Form f = Ui.Open("工序工价资料复制");
                Ui.Pump();
                Ui.ExpectDialog(Ui.Pick("PPY-M"));
                Ui.Click(f, "cmdHBMaterID");
                Ui.ExpectDialog(Ui.Pick("PPY-N"));
                Ui.Click(f, "cmdHEMaterID");
                Ui.Messages.Clear();
                Ui.ClickTool(f, "bc");
                Assert.Contains("单据存盘完毕!", Ui.Messages);
                f.Close();
            });
            // The target material now has the source's process with the same price 2.
            Assert.Equal("2.000000", Db.Query("select HPrice from Gy_ProcPrice where HMaterID=" + lTarget + " and HProcID=" + lProc).Rows[0][0].ToString());
        }

        [Fact]
        public void SavesColumnLayoutAndExportsToExcel()
        {
            Bill(Mater("PPX-M"), Proc("PPX-P"));
            string sFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "procprice_" + System.Guid.NewGuid().ToString("N") + ".xls");
            Ui.Run(delegate
            {
                Form f = Ui.Open("工序工价资料");
                DataGridView g = Ui.Find<DataGridView>(f, "grdMain");
                // The column is found by its header text, and its width is set to 157 so that a
                // reopened list can show whether the layout was saved.
                g.Columns[DBUtility.Xt_BaseBillFun.Fun_GetCol("物料名称", g)].Width = 157;
                Ui.ClickTool(f, "bclk");
                DBUtility.Gy_BaseFun.sExcelFile = sFile;
                // Gy_BaseFun.sExcelFile is static and is set only for this export. The finally
                // resets it, so a failed export does not leave the path set for later tests.
                try { Ui.ClickTool(f, "yl"); }
                finally { DBUtility.Gy_BaseFun.sExcelFile = ""; }
                f.Close();
                f = Ui.Open("工序工价资料");
                g = Ui.Find<DataGridView>(f, "grdMain");
                Assert.Equal(157, g.Columns[DBUtility.Xt_BaseBillFun.Fun_GetCol("物料名称", g)].Width);
                f.Close();
            });
            // A non-empty file shows that the export wrote to the given path.
            Assert.True(new System.IO.FileInfo(sFile).Length > 0);
        }
    }
}
