/*
 * Covers the 模具档案 bill screen over Gy_MouldFileMain. MouldData.Bill seeds complete mould files
 * directly, and Screen opens the screen with a chosen message-box answer. Each fact clicks named
 * toolbar items, then checks field values, toolbar enablement, Ui.Messages and the stored row. mz
 * lands on the file with the highest bill number, and Bill gives every seeded file a number
 * sorting after all others. That is why facts that seed one file click mz before acting on it.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    public class Gy_MouldFileTests
    {
        [Fact]
        public void AddsMouldFileWithPickedHeader()
        {
            // One record per header reference, each with a unique MA1 code, so every picker finds
            // exactly one match. Routing returns HInterID, the others HItemID.
            long lMat = Db.Id("insert into Gy_Material(HNumber,HName) values('MA1.01','模料') returning HItemID");
            long lType = Db.Id("insert into Gy_MouldType(HNumber,HName) values('MA1T','冲压模') returning HItemID");
            long lUnit = Db.Id("insert into Gy_Unit(HNumber,HName) values('MA1U','套') returning HItemID");
            long lDept = Db.Id("insert into Gy_Department(HNumber,HName) values('MA1D','模具车间') returning HItemID");
            long lSup = Db.Id("insert into Gy_Supplier(HNumber,HName) values('MA1S','模具厂') returning HItemID");
            long lWh = Db.Id("insert into Gy_Warehouse(HNumber,HName) values('MA1W','模具仓') returning HItemID");
            long lRt = Db.Id("insert into Gy_MouldRouting(HNumber,HName) values('MA1R','模具路线') returning HInterID");
            long lBom = Db.Id("insert into Gy_ICBomGroup(HNumber,HName) values('MA1B','模具BOM') returning HItemID");
            long lSpg = Db.Id("insert into Gy_StockPlaceGroup(HNumber,HName) values('MA1G','模位组') returning HItemID");
            long lSp = Db.Id("insert into Gy_StockPlace(HNumber,HName) values('MA1P','模位') returning HItemID");
            // Captured inside the screen before saving, because a new screen already shows the
            // number that will be stored.
            string sBillNo = "";
            MouldData.Screen(delegate (Form f)
            {
                sBillNo = Ui.Find<TextBox>(f, "txtHBillNo").Text;
                Ui.Find<TextBox>(f, "txtHMouldNo").Text = "MA1-M";
                Ui.Find<TextBox>(f, "txtHName").Text = "新模具";
                Ui.Find<TextBox>(f, "txtHDesignLife").Text = "5000";
                // Each pair is a header button and the code its picker must return. The picker
                // opens during the click, so its handler is registered first.
                foreach (string[] a in new[] { new[] { "cmdHMaterID", "MA1.01" }, new[] { "cmdHUnitID", "MA1U" }, new[] { "cmdHDeptID", "MA1D" },
                    new[] { "cmdHSupID", "MA1S" }, new[] { "cmdHWhID", "MA1W" }, new[] { "cmdHRoutingID", "MA1R" }, new[] { "cmdHBomID", "MA1B" },
                    new[] { "cmdHSPGroupID", "MA1G" }, new[] { "cmdHSPID", "MA1P" } })
                {
                    Ui.ExpectDialog(Ui.Pick(a[1]));
                    Ui.Click(f, a[0]);
                }
                // Mould type works differently: typing MA1 and pressing Return opens a picker.
                // After MA1T is chosen, the box shows the type's name instead of its code.
                TextBox txtType = Ui.Find<TextBox>(f, "txtHMouldType");
                txtType.Text = "MA1";
                Ui.ExpectDialog(Ui.Pick("MA1T"));
                Ui.KeyIn(txtType, Keys.Return);
                Assert.Equal("冲压模", txtType.Text);
                Ui.ClickTool(f, "bc");
                Assert.Equal(new[] { "单据存盘完毕!单据号:" + sBillNo }, Ui.Messages);
                Assert.Equal("admin", Ui.Find<Label>(f, "txtHMaker").Text);
            });
            DataRow r = Db.Query("select * from Gy_MouldFileMain where HMouldNo='MA1-M'").Rows[0];
            Assert.Equal(sBillNo, r["HBillNo"]);
            // The bill number is 3899 followed by Xt_BillCode's HCurNo padded to six digits, so
            // HCurNo 42 gives 3899000042.
            Assert.Equal("3899" + Db.Id("select HCurNo from Xt_BillCode where HBillType='3899'").ToString().PadLeft(6, '0'), sBillNo);
            // The ten seeded ids must come back, in the same order, in the matching header
            // columns, read through ClsPub.isLong.
            Assert.Equal(new long[] { lMat, lType, lUnit, lDept, lSup, lWh, lRt, lBom, lSpg, lSp },
                new[] { "HMaterID", "HMouldType", "HUnitID", "HDeptID", "HSupID", "HWhID", "HRoutingID", "HBomID", "HSPGroupID", "HSPID" }
                .Select(s => Pub_Class.ClsPub.isLong(r[s])));
            Assert.Equal(5000.0, Pub_Class.ClsPub.isDoule(r["HDesignLife"]));
            Assert.Equal("admin", r["HMaker"]);
        }

        [Fact]
        public void BrowsesFirstPreviousNextLast()
        {
            // Seeded in the order A, B, C, so C carries the highest bill number.
            string a = MouldData.BillNo(MouldData.Bill("MB1-A")), b = MouldData.BillNo(MouldData.Bill("MB1-B")), c = MouldData.BillNo(MouldData.Bill("MB1-C"));
            MouldData.Screen(delegate (Form f)
            {
                List<string> oSeen = new List<string>();
                // mz shows C, two syz steps go back to B and then A, and xyz goes forward to B. sz
                // shows the table's lowest bill number, which may belong to another fact's data.
                foreach (string s in new[] { "mz", "syz", "syz", "xyz", "sz" })
                {
                    Ui.ClickTool(f, s);
                    oSeen.Add(Ui.Find<TextBox>(f, "txtHBillNo").Text);
                }
                Assert.Equal(new[] { c, b, a, b, Db.Query("select min(HBillNo) from Gy_MouldFileMain").Rows[0][0] as string }, oSeen);
            });
        }

        [Fact]
        public void EditsAndSavesMouldFile()
        {
            long lID = MouldData.Bill("ME1");
            MouldData.Screen(delegate (Form f)
            {
                Ui.ClickTool(f, "mz");
                Ui.ClickTool(f, "xg");
                // In edit mode the bill number box is disabled, so the number saved is the
                // original one.
                Assert.False(Ui.Find<TextBox>(f, "txtHBillNo").Enabled);
                Ui.Find<TextBox>(f, "txtHName").Text = "改名";
                Ui.ClickTool(f, "bc");
                Assert.Equal(new[] { "单据存盘完毕!单据号:" + MouldData.BillNo(lID) }, Ui.Messages);
            });
            DataRow r = Db.Query("select * from Gy_MouldFileMain where HInterID=" + lID).Rows[0];
            Assert.Equal("改名", r["HName"]);
            Assert.Equal("ME1", r["HMouldNo"]);
            // Saving records admin in HUpDater, and HMouldNo stays as seeded.
            Assert.Equal("admin", r["HUpDater"]);
        }

        [Fact]
        public void AbandonedEditLeavesBillAsItWas()
        {
            long lID = MouldData.Bill("MF1");
            MouldData.Screen(delegate (Form f)
            {
                Ui.ClickTool(f, "mz");
                Ui.ClickTool(f, "xg");
                Ui.Find<TextBox>(f, "txtHName").Text = "不要";
                // fq asks the confirmation shown, which Screen answers OK here. The screen then
                // shows the lowest bill number, with xg enabled and bc disabled.
                Ui.ClickTool(f, "fq");
                Assert.Equal(new[] { "单据尚未保存,是否放弃？" }, Ui.Messages);
                Assert.Equal(Db.Query("select min(HBillNo) from Gy_MouldFileMain").Rows[0][0], Ui.Find<TextBox>(f, "txtHBillNo").Text);
                Assert.True(MouldData.Tool(f, "xg").Enabled);
                Assert.False(MouldData.Tool(f, "bc").Enabled);
            }, DialogResult.OK);
            // The name typed before fq was never stored.
            Assert.Equal("模具MF1", Db.Query("select HName from Gy_MouldFileMain where HInterID=" + lID).Rows[0][0]);
        }

        [Fact]
        public void CopiesMouldFileUnderNewNumber()
        {
            long lID = MouldData.Bill("MC1");
            string sNew = "";
            MouldData.Screen(delegate (Form f)
            {
                Ui.ClickTool(f, "mz");
                // fz gives the copy a new bill number but keeps the mould number. Saving adds a
                // second MC1 row, which comes after the original when ordered by HInterID.
                Ui.ClickTool(f, "fz");
                sNew = Ui.Find<TextBox>(f, "txtHBillNo").Text;
                Assert.NotEqual(MouldData.BillNo(lID), sNew);
                Assert.Equal("MC1", Ui.Find<TextBox>(f, "txtHMouldNo").Text);
                Ui.ClickTool(f, "bc");
                Assert.Equal(new[] { "单据存盘完毕!单据号:" + sNew }, Ui.Messages);
            });
            DataTable t = Db.Query("select HBillNo, HName from Gy_MouldFileMain where HMouldNo='MC1' order by HInterID");
            Assert.Equal(2, t.Rows.Count);
            Assert.Equal(sNew, t.Rows[1]["HBillNo"]);
            Assert.Equal("模具MC1", t.Rows[1]["HName"]);
        }

        [Fact]
        public void DeletesMouldFile()
        {
            long lID = MouldData.Bill("MD1");
            MouldData.Screen(delegate (Form f)
            {
                Ui.ClickTool(f, "mz");
                Ui.ClickTool(f, "sc");
                // The confirmation is answered OK, the success message follows, and the row is
                // removed.
                Assert.Equal(new[] { "确定要删除当前单据？", "删除成功" }, Ui.Messages);
            }, DialogResult.OK);
            Assert.Equal(0, Db.Id("select count(*) from Gy_MouldFileMain where HInterID=" + lID));
        }

        [Fact]
        public void ApprovesBill()
        {
            long lID = MouldData.Bill("MK1");
            MouldData.Screen(delegate (Form f)
            {
                Ui.ClickTool(f, "mz");
                Ui.ClickTool(f, "sh");
                Assert.Equal("admin", Ui.Find<Label>(f, "txtHChecker").Text);
                // After approval, qsh is the only one of xg, sc, sh and qsh still enabled.
                Assert.Equal(new[] { false, false, false, true }, new[] { "xg", "sc", "sh", "qsh" }.Select(s => MouldData.Tool(f, s).Enabled));
            });
            DataRow r = Db.Query("select HChecker, HCheckDate from Gy_MouldFileMain where HInterID=" + lID).Rows[0];
            Assert.Equal("admin", r["HChecker"]);
            Assert.NotEqual(System.DBNull.Value, r["HCheckDate"]);
        }

        [Fact]
        public void BillApprovedMeanwhileRefusesEditAndDelete()
        {
            long lID = MouldData.Bill("MK2");
            MouldData.Screen(delegate (Form f)
            {
                Ui.ClickTool(f, "mz");
                // The row is approved by another checker after the screen has loaded it. Both xg
                // and sc must still refuse, bc must stay disabled, and the row must remain.
                Db.Query("update Gy_MouldFileMain set HChecker='other' where HInterID=" + lID + " returning HInterID");
                Ui.ClickTool(f, "xg");
                Ui.ClickTool(f, "sc");
                Assert.Equal(new[] { "此单据已经被审核，不允许修改", "此单据已经被审核，不允许删除" }, Ui.Messages);
                Assert.False(MouldData.Tool(f, "bc").Enabled);
            }, DialogResult.OK);
            Assert.Equal(1, Db.Id("select count(*) from Gy_MouldFileMain where HInterID=" + lID));
        }

        [Fact]
        public void UnapprovesBill()
        {
            long lID = MouldData.Bill("MU1", "admin");
            MouldData.Screen(delegate (Form f)
            {
                Ui.ClickTool(f, "mz");
                Ui.ClickTool(f, "qsh");
                // qsh clears both the checker label and the stored HChecker to empty, and xg
                // becomes enabled again.
                Assert.Equal("", Ui.Find<Label>(f, "txtHChecker").Text);
                Assert.True(MouldData.Tool(f, "xg").Enabled);
            });
            Assert.Equal("", Db.Query("select HChecker from Gy_MouldFileMain where HInterID=" + lID).Rows[0][0]);
        }

        [Fact]
        public void FillsRowsFromSourceBill()
        {
            // One source main row with one entry of quantity 5. Both selections below point at it,
            // one for each of the two bill types.
            long lSrc = Db.Id("insert into Sc_ICMOSortBillMain(HBillNo) values('MS1') returning HInterID");
            Db.Query("insert into Sc_ICMOSortBillSub(HInterID,HEntryID,HQty) values(" + lSrc + ",1,5) returning HInterID");
            MouldData.Screen(delegate (Form f)
            {
                List<DBUtility.BillSelect> oList = new List<DBUtility.BillSelect>
                {
                    new DBUtility.BillSelect { BillType = "3708", BillMainID = lSrc, BillSubID = 1 },
                    new DBUtility.BillSelect { BillType = "3710", BillMainID = lSrc, BillSubID = 1 },
                };
                // FillSelectData is non-public, so it is called by reflection with the selection
                // list. The grid must end with BillRows plus one rows.
                typeof(Gy_MouldFile).GetMethod("FillSelectData", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { oList });
                Assert.Equal(DBUtility.Xt_BaseBillFun.BillRows + 1, Ui.Find<DataGridView>(f, "grdMain").RowCount);
            });
        }

        [Fact]
        public void PreviewsAndPrintsThroughTemplate()
        {
            MouldData.Bill("MP1");
            MouldData.Screen(delegate (Form f)
            {
                Ui.ClickTool(f, "mz");
                // The set dialog must offer exactly template 3899, and it is confirmed.
                Ui.ExpectDialog(delegate (Form t) { Assert.Equal(new object[] { "3899" }, ((BLL.Gy_OpenTmp)t).lstTmp.Items.Cast<object>()); ((BLL.Gy_OpenTmp)t).cmdOK.PerformClick(); });
                Ui.ClickTool(f, "set");
                foreach (string[] a in new[] { new[] { "yl", "预览：模具档案" }, new[] { "dy", "打印：模具档案" } })
                {
                    Ui.ExpectDialog(delegate (Form t) { ((BLL.Gy_OpenTmp)t).cmdOK.PerformClick(); });
                    Ui.ClickTool(f, a[0]);
                    // GridppReport.LastOutputPath points to the text output of the last run. It
                    // must start with the action's title and contain the bill number, department
                    // 模具部 and the remark seeded by Bill, each separated by tabs.
                    string s = File.ReadAllText(gregn6Lib.GridppReport.LastOutputPath);
                    Assert.StartsWith(a[1], s);
                    Assert.Contains(Ui.Find<TextBox>(f, "txtHBillNo").Text + "\t", s);
                    Assert.Contains("\t模具部\t备注MP1", s);
                }
            });
        }

        [Fact]
        public void SavesColumnLayout()
        {
            // The layout file sits under AppPath in GridView, named after the screen. It is
            // deleted after the screen opens, so only the bclk click can create it again.
            string sFile = Path.Combine(Pub_Class.ClsPub.AppPath, "GridView", "Gy_MouldFile.txt");
            MouldData.Screen(delegate (Form f)
            {
                File.Delete(sFile);
                Ui.Find<DataGridView>(f, "grdMain").Columns[Gy_MouldFile.HRemarkCol].Width = 177;
                Ui.ClickTool(f, "bclk");
                // Lines are indexed by column position. The remark column's line must hold the
                // width 177 between tabs.
                Assert.Contains("\t177\t", File.ReadAllLines(sFile)[Gy_MouldFile.HRemarkCol]);
            });
        }

        [Fact]
        public void SaveWithTakenBillNumberIsRefused()
        {
            long lID = MouldData.Bill("MR1");
            MouldData.Screen(delegate (Form f)
            {
                // A seeded file's number is typed into the new bill. Save must then give the
                // duplicate-number message and store no MR1-2 row.
                Ui.Find<TextBox>(f, "txtHBillNo").Text = MouldData.BillNo(lID);
                Ui.Find<TextBox>(f, "txtHMouldNo").Text = "MR1-2";
                Ui.ClickTool(f, "bc");
                Assert.Equal(new[] { "单据号重复！不允许保存！" }, Ui.Messages);
            });
            Assert.Equal(0, Db.Id("select count(*) from Gy_MouldFileMain where HMouldNo='MR1-2'"));
        }
    }

    internal static class MouldData
    {
        /// <summary>
        /// A mould file whose bill number sorts after every other (末张 shows it): mould number
        /// sMouldNo, name 模具 + sMouldNo, department 模具部, remark 备注 + sMouldNo; checked by sChecker.
        /// </summary>
        public static long Bill(string sMouldNo, string sChecker = "")
        {
            // The 2 ms pause makes DateTime.Now.Ticks differ from the previous call, so every ZZ
            // number is distinct and later ones sort after earlier ones. The ZZ prefix sorts after
            // numbers starting with 3899.
            System.Threading.Thread.Sleep(2);
            // Each file gets its own department named 模具部, with code sMouldNo plus D.
            long lDeptID = Db.Id("insert into Gy_Department(HNumber,HName) values('" + sMouldNo + "D','模具部') returning HItemID");
            return Db.Id("insert into Gy_MouldFileMain(HBillNo,HDate,HMouldNo,HName,HDeptID,HRemark,HMaker,HMakeDate,HChecker) values('ZZ" +
                System.DateTime.Now.Ticks + "',now(),'" + sMouldNo + "','模具" + sMouldNo + "'," + lDeptID + ",'备注" + sMouldNo + "','admin',now(),'" + sChecker + "') returning HInterID");
        }

        public static string BillNo(long lID)
        {
            // Rows[0] throws when no row has that HInterID.
            return (string)Db.Query("select HBillNo from Gy_MouldFileMain where HInterID=" + lID).Rows[0][0];
        }

        public static ToolStripItem Tool(Form f, string sName)
        {
            // Takes the first control named Tool found anywhere in the form. The item lookup by
            // name returns null when no item has that name.
            return ((ToolStrip)f.Controls.Find("Tool", true)[0]).Items[sName];
        }

        /// <summary>
        /// Opens 模具档案 from the main window (a new bill, numbered) and runs a on it, message boxes
        /// answered eAnswer, Messages cleared first; the screen is closed after.
        /// </summary>
        public static void Screen(System.Action<Form> a, DialogResult eAnswer = DialogResult.Yes)
        {
            // Set before the run and reset to Yes in the finally block, so a failing fact cannot
            // leave its answer in place for the next fact.
            Ui.MessageAnswer = eAnswer;
            try
            {
                Ui.Run(delegate
                {
                    Form f = Ui.Open("模具档案");
                    Ui.Messages.Clear();
                    // The form is closed even when an assertion inside a fails, so every fact
                    // starts on a new screen.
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
