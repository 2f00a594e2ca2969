/*
 * Tests the tech-parameter-by-process list and its bill. The static import of Gy_StdWorkTimesTests
 * supplies Proc, Col and Select, and ProductionLists carries the checks this screen shares with
 * other screens. Bills are inserted straight into Gy_TechParamByProc and are found in the list by
 * their HEntryID, which the list shows in its hmainid column.
 */
using System.Windows.Forms;
using Xunit;
using static BaseSet.Tests.Gy_StdWorkTimesTests;

namespace BaseSet.Tests
{
    public class Gy_TechParamByProcTests
    {
        private static long Param(string sNumber)
        {
            // Makes a tech parameter whose name is 参数 followed by the number, and returns its
            // HItemID.
            return Db.Id("insert into Gy_TechnologyParameter(HNumber,HName) values('" + sNumber + "','参数" + sNumber + "') returning HItemID");
        }

        /// <summary>A bill of one row; its HEntryID.</summary>
        private static long Bill(long lProc, long lParam, string sChecker = "")
        {
            // The next entry id is the current maximum plus one, or 1 in an empty table through
            // coalesce. With entries up to 7, the new bill gets 8.
            long lEntry = Db.Id("select coalesce(max(HEntryID),0)+1 from Gy_TechParamByProc");
            // The bill gets the standard value 3 and fixed begin and end dates. Passing sChecker
            // admin gives an approved bill.
            Db.Query("insert into Gy_TechParamByProc(HEntryID,HProcID,HTechParamID,HStd,HBeginDate,HEndDate,HChecker) values("
                + lEntry + "," + lProc + "," + lParam + ",3,'2020-01-01','2100-01-01','" + sChecker + "') returning HItemID");
            return lEntry;
        }

        [Fact]
        public void AddsBillWithPickedProcessAndParameter()
        {
            long lProc = Proc("TPA-P"), lParam = Param("TPA-T");
            Ui.Run(delegate
            {
                Form f = Ui.Open("工艺参数");
                Ui.ExpectDialog(Ui.Posted(delegate (Form b)
                {
                    Ui.Pump();
                    DataGridView g = Ui.Find<DataGridView>(b, "grdMain");
                    Ui.ExpectDialog(Ui.Pick("TPA-P"));
                    Ui.KeyInCell(g, 0, Gy_TechParamByProc.HProcNumberCol, Keys.F7);
                    Ui.ExpectDialog(Ui.Pick("TPA-T"));
                    Ui.KeyInCell(g, 0, Gy_TechParamByProc.HTechParamNumberCol, Keys.F7);
                    g.Rows[0].Cells[Gy_TechParamByProc.HStdCol].Value = "12";
                    Ui.Messages.Clear();
                    Ui.ClickTool(b, "bc");
                    Assert.Contains("单据存盘完毕!", Ui.Messages);
                    // After the save, the parameter number cell still holds the picked TPA-T.
                    Assert.Equal("TPA-T", g.Rows[0].Cells[Gy_TechParamByProc.HTechParamNumberCol].Value);
                    b.Close();
                }));
                Ui.ClickTool(f, "xz");
                f.Close();
            });
            // The standard value 12 typed in the grid is read back for this process and parameter
            // pair.
            Assert.Equal(12, Db.Id("select HStd from Gy_TechParamByProc where HProcID=" + lProc + " and HTechParamID=" + lParam));
        }

        [Fact]
        public void BillWithoutProcessIsRefused()
        {
            ProductionLists.EmptyBillIsRefused("工艺参数");
        }

        [Fact]
        public void ListsAllBillsOnQueryAndRefresh()
        {
            long lEntry = Bill(Proc("TPL-P"), Param("TPL-T"));
            Ui.Run(delegate
            {
                Form f = Ui.Open("工艺参数");
                DataGridView g = Ui.Find<DataGridView>(f, "grdMain");
                Assert.Contains(lEntry.ToString(), Col(g, "hmainid"));
                // OK on an untouched query dialog adds no condition, so the bill made above stays
                // in the list.
                Ui.ExpectDialog(delegate (Form q) { ((Pub_Control.frmBillQueryCondition_Base)q).cmdOK.PerformClick(); });
                Ui.ClickTool(f, "cx");
                Assert.Contains(lEntry.ToString(), Col(g, "hmainid"));
                // This bill is inserted behind the open list, so it can appear only after the xs
                // reload.
                long lNew = Bill(Proc("TPL-Q"), Param("TPL-U"));
                Ui.ClickTool(f, "xs");
                Assert.Contains(lNew.ToString(), Col(g, "hmainid"));
                Ui.ExpectDialog(delegate (Form q)
                {
                    Pub_Control.frmBillQueryCondition_Base c = (Pub_Control.frmBillQueryCondition_Base)q;
                    c.grdCondition.Rows.Add("工艺参数代码", "=", "TPL-U", "并且");
                    c.cmdOK.PerformClick();
                });
                Ui.ClickTool(f, "cx");
                // The condition on the parameter number keeps only the new bill.
                Assert.Equal(new[] { lNew.ToString() }, Col(g, "hmainid"));
                f.Close();
            });
        }

        [Fact]
        public void EditsOpenedBill()
        {
            long lEntry = Bill(Proc("TPE-P"), Param("TPE-T"));
            // The bill is expected to show TPE-T in the parameter number column and to take 15 as
            // its standard value, which the query below checks in the table.
            ProductionLists.EditOpenedBill("工艺参数", lEntry, Gy_TechParamByProc.HTechParamNumberCol, "TPE-T", Gy_TechParamByProc.HStdCol, "15");
            Assert.Equal(15, Db.Id("select HStd from Gy_TechParamByProc where HEntryID=" + lEntry));
        }

        [Fact]
        public void DeletesBillButNotAnApprovedOne()
        {
            // An approved bill (checker admin) and an unapproved one are both made here and passed
            // by their HEntryID.
            ProductionLists.DeleteButNotAnApprovedOne("工艺参数", "Gy_TechParamByProc", "HEntryID", Bill(Proc("TPD-P"), Param("TPD-T"), "admin"), Bill(Proc("TPD-Q"), Param("TPD-U")));
        }

        [Fact]
        public void ApprovesAndUnapproves()
        {
            ProductionLists.ApproveAndUnapprove("工艺参数", "Gy_TechParamByProc", "HEntryID", Bill(Proc("TPC-P"), Param("TPC-T")));
        }

        [Fact]
        public void BatchChangeIsRefusedForAnApprovedBill()
        {
            long lEntry = Bill(Proc("TPB-P"), Param("TPB-T"));
            long lChecked = Bill(Proc("TPB-Q"), Param("TPB-U"), "admin");
            Ui.Run(delegate
            {
                Form f = Ui.Open("工艺参数");
                // hmainid is passed as the column because this list shows each bill's entry id
                // there.
                Select(f, lEntry, "hmainid");
                Ui.ExpectDialog(delegate (Form d)
                {
                    // The batch dialog gets 4 in textBox1 before cmdOK is clicked.
                    Ui.Find<TextBox>(d, "textBox1").Text = "4";
                    Ui.Click(d, "cmdOK");
                });
                Ui.Messages.Clear();
                Ui.ClickTool(f, "pg");
                Assert.Contains("操作完毕，请刷新", Ui.Messages);
                Select(f, lChecked, "hmainid");
                // For the approved bill the dialog is only confirmed; what the test checks is the
                // refusal message.
                Ui.ExpectDialog(delegate (Form d) { Ui.Click(d, "cmdOK"); });
                Ui.Messages.Clear();
                Ui.ClickTool(f, "pg");
                Assert.Contains("单据已审核!不能批量修改!", Ui.Messages);
                f.Close();
            });
        }
    }
}
