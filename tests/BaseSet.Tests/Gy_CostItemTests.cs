/*
 * Drives the two cost-item list screens end to end: rows are seeded with SQL, the list is opened
 * from the menu, tool buttons are pressed by item name, and results are read back from the grid,
 * the database and Ui.Messages. Each modal dialog is answered by a handler passed to
 * Ui.ExpectDialog before the click that opens it. Most tests are theories over both captions, and
 * Table maps a caption to its table so one SQL check serves both. Every test that opens a bill
 * ends with Close, which releases the bills gathered in the shared Bills list.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    /// <summary>The cost item lists (分配标准, 固定分配率) and their bills, from the main window.</summary>
    public class Gy_CostItemTests
    {
        /// <summary>
        /// Menu captions of the two screens; they also serve as theory data and as the keys Table
        /// maps from.
        /// </summary>
        private const string AvgList = "成本项目分配标准列表";
        private const string RateList = "成本项目固定分配率列表";

        private static string Table(string sList)
        {
            // Any caption other than AvgList yields the fix-rate table, not only RateList.
            return sList == AvgList ? "Gy_CostItemAverageType" : "Gy_CostItemFixRate";
        }

        private static long Row(string sList, string sNumber, string sChecker = "")
        {
            // Inserts one record and returns its new HItemID. The name is always 项目 plus the
            // number, so CD1 gives 项目CD1, which ApprovedBillIsNotSaved checks for afterwards. The
            // default empty checker leaves the record unapproved, and passing admin makes it
            // approved.
            return Db.Id("insert into " + Table(sList) + "(HCostItemNumber,HCostItemName,HChecker) values('" + sNumber + "','项目" + sNumber + "','" + sChecker + "') returning HItemID");
        }

        /// <summary>
        /// Opens the list from the menu; its query dialog (opened by itself) is answered OK. The
        /// main window gets a screen's size (Xvfb has no window manager to maximize it), so that
        /// the grid shows its rows.
        /// </summary>
        private static Form OpenList(string sList)
        {
            // The handler is registered before Ui.Open because the query dialog comes up while the
            // list is still opening.
            Ui.ExpectDialog(delegate (Form d) { ((DBUtility.frmBillQueryCondition_New)d).cmdOK.PerformClick(); });
            Form f = Ui.Open(sList);
            // The window is set back to normal first, because a maximized form does not take on a
            // new Size.
            f.MdiParent.WindowState = FormWindowState.Normal;
            f.MdiParent.Size = new System.Drawing.Size(1280, 1000);
            // Pumping messages lets the resize and the grid's first fill finish before the caller
            // reads rows.
            Ui.Pump(400);
            return f;
        }

        private static void Tool(Form f, string sName)
        {
            // The toolbar is found by its name Tool anywhere under the form, and Single throws
            // unless exactly one matches. Items[sName] gives null for an unknown item name, so a
            // misspelled button fails here with a NullReferenceException. The pump afterwards
            // processes what the click queued before the test goes on.
            f.Controls.Find("Tool", true).OfType<ToolStrip>().Single().Items[sName].PerformClick();
            Ui.Pump(300);
        }

        /// <summary>
        /// Static and shared by every test of the class. Close empties it, so a test that skips
        /// Close leaves its bills here for the next Close to dispose.
        /// </summary>
        private static readonly System.Collections.Generic.List<Form> Bills = new System.Collections.Generic.List<Form>();

        /// <summary>An answer to a bill dialog; the bill is kept, so that Close disposes it (the list shows it modal and never does).</summary>
        private static System.Action<Form> Bill(System.Action<Form> answer)
        {
            // The bill is recorded before the answer runs, so it is still disposed at Close when
            // an assertion inside the answer throws.
            return delegate (Form b) { Bills.Add(b); answer(b); };
        }

        /// <summary>Closes the list after disposing the bills it showed.</summary>
        private static void Close(Form f)
        {
            // The bills are disposed before the list itself closes, and the list is emptied so the
            // next test starts with none.
            Bills.ForEach(b => b.Dispose());
            Bills.Clear();
            f.Close();
        }

        /// <summary>
        /// Presses the bill's 保存 once the answer that calls this has returned (the answering
        /// timer does not tick inside its own tick, so the message box of the save could not be
        /// answered from there); bClose then closes the bill.
        /// </summary>
        private static void Save(Form b, bool bClose)
        {
            // Tests pass bClose true only where the save is expected to be refused, so the bill
            // still closes and the list's modal call returns. After a successful save they pass
            // false.
            b.BeginInvoke((MethodInvoker)delegate
            {
                Ui.Find<Button>(b, "cmdSave").PerformClick();
                if (bClose) b.Close();
            });
        }

        private static string[] Numbers(Form f)
        {
            // One value per row comes out in grid order, each read through isStrNull; callers that
            // need a fixed order sort the values.
            return Ui.Find<DataGridView>(f, "grdMain").Rows.Cast<DataGridViewRow>().Select(r => Pub_Class.ClsPub.isStrNull(r.Cells["成本项目代码"].Value)).ToArray();
        }

        /// <summary>Narrows the list to sNumber by its quick search and makes the row of record lID the current and only selected one.</summary>
        private static void Select(Form f, long lID, string sNumber)
        {
            // The quick search narrows the grid first, so the row of lID is looked for among few
            // rows.
            Ui.Find<TextBox>(f, "txtHCostItemNum").Text = sNumber;
            Ui.Click(f, "btnOK");
            DataGridView g = Ui.Find<DataGridView>(f, "grdMain");
            // Single throws unless exactly one row carries the id, so a record hidden by the
            // search, or one listed twice, fails here.
            int i = Enumerable.Range(0, g.RowCount).Single(x => Pub_Class.ClsPub.isLong(g.Rows[x].Cells["hitemid"].Value) == lID);
            // Clearing first keeps an earlier selection from staying alongside the target row, so
            // the tool clicks that follow act on this record alone.
            g.ClearSelection();
            g.CurrentCell = g.Rows[i].Cells["成本项目代码"];
            g.Rows[i].Selected = true;
        }

        private static string Checker(string sList, long lID)
        {
            // Reads the first result row, so a missing record throws. A DBNull checker becomes an
            // empty string through ToString, which is the value the unapprove check compares with.
            return Db.Query("select HChecker from " + Table(sList) + " where HItemID=" + lID).Rows[0][0].ToString();
        }

        [Theory]
        [InlineData(AvgList, "CQ1")]
        [InlineData(RateList, "RQ1")]
        public void ListsQueriesAndRefreshes(string sList, string sNo)
        {
            // For CQ1 the table gets CQ1-1 and XCQ1; only the first starts with CQ1-.
            Row(sList, sNo + "-1");
            Row(sList, "X" + sNo);
            Ui.Run(delegate
            {
                Form f = OpenList(sList);
                // With no condition in the query dialog, the list shows every record, XCQ1 among
                // them.
                Assert.Contains("X" + sNo, Numbers(f));
                Ui.ExpectDialog(delegate (Form d)
                {
                    DBUtility.frmBillQueryCondition_New q = (DBUtility.frmBillQueryCondition_New)d;
                    // The condition row holds field, operator (开头是), value and an empty last cell.
                    // With CQ1- as the value it keeps CQ1-1 and drops XCQ1.
                    q.grdCondition.Rows.Add("成本项目代码", "开头是", sNo + "-", "");
                    q.cmdOK.PerformClick();
                });
                // cx reopens the query dialog, which the handler above answers.
                Tool(f, "cx");
                Assert.Equal(new[] { sNo + "-1" }, Numbers(f));
                // A record added after the query must appear after sx while XCQ1 stays out, which
                // shows the refresh keeps the condition. Grid order is not relied on, hence the
                // sort.
                Row(sList, sNo + "-2");
                Tool(f, "sx");
                Assert.Equal(new[] { sNo + "-1", sNo + "-2" }, Numbers(f).OrderBy(x => x));
                // The quick search narrows within the queried list, leaving CQ1-2 alone.
                Ui.Find<TextBox>(f, "txtHCostItemNum").Text = sNo + "-2";
                Ui.Click(f, "btnOK");
                Assert.Equal(new[] { sNo + "-2" }, Numbers(f));
                Close(f);
            });
        }

        [Fact]
        public void AddsAndEditsAnAverageType()
        {
            Ui.Run(delegate
            {
                Form f = OpenList(AvgList);
                // The handler fills the bill that xz opens and saves it; the saved record is then
                // found by its number CA1.
                Ui.ExpectDialog(Bill(delegate (Form b)
                {
                    Ui.Find<TextBox>(b, "txtHCostItemNumber").Text = "CA1";
                    Ui.Find<TextBox>(b, "txtHCostItemName").Text = "人工";
                    Ui.Find<TextBox>(b, "txtHAverageTypeNumber").Text = "T1";
                    Ui.Find<TextBox>(b, "txtHAverageTypeName").Text = "按工时";
                    Save(b, false);
                }));
                Tool(f, "xz");
                long lID = Db.Id("select HItemID from Gy_CostItemAverageType where HCostItemNumber='CA1'");
                // Maker and type name are joined with || into one string, so a single read checks
                // both; the maker is recorded as admin.
                Assert.Equal("admin|按工时", Db.Query("select HMaker||'|'||HAverageTypeName from Gy_CostItemAverageType where HItemID=" + lID).Rows[0][0]);
                Select(f, lID, "CA1");
                // dj opens the selected record as a bill. The handler first checks that the saved
                // type name loaded back, then changes it.
                Ui.ExpectDialog(Bill(delegate (Form b)
                {
                    Assert.Equal("按工时", Ui.Find<TextBox>(b, "txtHAverageTypeName").Text);
                    Ui.Find<TextBox>(b, "txtHAverageTypeName").Text = "按产量";
                    Save(b, false);
                }));
                Tool(f, "dj");
                Close(f);
                // The stored name, not the grid, confirms that the edit reached the table.
                Assert.Equal("按产量", Db.Query("select HAverageTypeName from Gy_CostItemAverageType where HItemID=" + lID).Rows[0][0]);
            });
        }

        [Fact]
        public void AddsAndEditsAFixRate()
        {
            Ui.Run(delegate
            {
                Form f = OpenList(RateList);
                Ui.ExpectDialog(Bill(delegate (Form b)
                {
                    Ui.Find<TextBox>(b, "txtHCostItemNumber").Text = "RA1";
                    Ui.Find<TextBox>(b, "txtHFixRate").Text = "0.25";
                    Save(b, false);
                }));
                Tool(f, "xz");
                long lID = Db.Id("select HItemID from Gy_CostItemFixRate where HCostItemNumber='RA1'");
                Select(f, lID, "RA1");
                Ui.ExpectDialog(Bill(delegate (Form b)
                {
                    // The rate is compared as a number, so a text form such as 0.2500 in the bill
                    // still matches.
                    Assert.Equal(0.25, Pub_Class.ClsPub.isDoule(Ui.Find<TextBox>(b, "txtHFixRate").Text));
                    Ui.Find<TextBox>(b, "txtHFixRate").Text = "0.4";
                    Save(b, false);
                }));
                Tool(f, "dj");
                Close(f);
                // The same numeric check runs on the stored HFixRate after the edit to 0.4.
                Assert.Equal(0.4, Pub_Class.ClsPub.isDoule(Db.Query("select HFixRate from Gy_CostItemFixRate where HItemID=" + lID).Rows[0][0]));
            });
        }

        [Theory]
        [InlineData(AvgList, "CB1")]
        [InlineData(RateList, "RB1")]
        public void BillWithoutCostItemNumberIsRefused(string sList, string sNo)
        {
            Ui.Run(delegate
            {
                Form f = OpenList(sList);
                // Messages are cleared after the list opens, so only the bill's save messages are
                // checked.
                Ui.Messages.Clear();
                Ui.ExpectDialog(Bill(delegate (Form b)
                {
                    // The name is set to the test's number while the number field stays empty. The
                    // count below looks up that name, so it catches any row this save could have
                    // written.
                    Ui.Find<TextBox>(b, "txtHCostItemName").Text = sNo;
                    Save(b, true);
                }));
                Tool(f, "xz");
                Close(f);
            });
            Assert.Contains("成本项目代码不能为空!", Ui.Messages);
            Assert.Equal(0, Db.Id("select count(*) from " + Table(sList) + " where HCostItemName='" + sNo + "'"));
        }

        [Theory]
        [InlineData(AvgList, "CD1")]
        [InlineData(RateList, "RD1")]
        public void DeletesTheSelectedRecord(string sList, string sNo)
        {
            // lKeep is a second record whose number extends the first. It must survive, which
            // shows that only the selected record is deleted.
            long lID = Row(sList, sNo), lKeep = Row(sList, sNo + "K");
            Ui.Run(delegate
            {
                Form f = OpenList(sList);
                Select(f, lID, sNo);
                Ui.Messages.Clear();
                Tool(f, "sc");
                Assert.Contains("删除完毕!", Ui.Messages);
                // DoesNotContain on the array compares whole values, so the kept number CD1K does
                // not match CD1.
                Assert.DoesNotContain(sNo, Numbers(f));
                Close(f);
            });
            Assert.Equal(0, Db.Id("select count(*) from " + Table(sList) + " where HItemID=" + lID));
            Assert.Equal(1, Db.Id("select count(*) from " + Table(sList) + " where HItemID=" + lKeep));
        }

        [Theory]
        [InlineData(AvgList, "CC1")]
        [InlineData(RateList, "RC1")]
        public void ApprovesAndUnapproves(string sList, string sNo)
        {
            long lID = Row(sList, sNo);
            Ui.Run(delegate
            {
                Form f = OpenList(sList);
                Select(f, lID, sNo);
                Ui.Messages.Clear();
                // The second sh and the second qsh each meet a state already reached and must be
                // refused; the message list below expects all four answers in this order.
                Tool(f, "sh");
                Assert.Equal("admin", Checker(sList, lID));
                Tool(f, "sh");
                Tool(f, "qsh");
                // Unapproving empties the checker again.
                Assert.Equal("", Checker(sList, lID));
                Tool(f, "qsh");
                Close(f);
            });
            Assert.Equal(new[] { "审核成功!", "单据已审核!不能再次审核", "反审核成功!", "单据未审核!不需要反审核!" }, Ui.Messages.ToArray());
        }

        [Theory]
        [InlineData(AvgList, "CE1")]
        [InlineData(RateList, "RE1")]
        public void ApprovedBillIsNotSaved(string sList, string sNo)
        {
            // The checker admin makes the seeded record approved already, so the bill opened by dj
            // must refuse the edit.
            long lID = Row(sList, sNo, "admin");
            Ui.Run(delegate
            {
                Form f = OpenList(sList);
                Select(f, lID, sNo);
                Ui.Messages.Clear();
                Ui.ExpectDialog(Bill(delegate (Form b)
                {
                    Ui.Find<TextBox>(b, "txtHCostItemName").Text = "改";
                    // bClose true closes the refused bill; afterwards the stored name is still 项目
                    // plus the number.
                    Save(b, true);
                }));
                Tool(f, "dj");
                Close(f);
            });
            Assert.Contains("单据已审核!不能修改", Ui.Messages);
            Assert.Equal("项目" + sNo, Db.Query("select HCostItemName from " + Table(sList) + " where HItemID=" + lID).Rows[0][0]);
        }

        [Theory]
        [InlineData(AvgList, "CF1")]
        [InlineData(RateList, "RF1")]
        public void WithoutTheDeleteRightNothingIsDeleted(string sList, string sNo)
        {
            long lID = Row(sList, sNo);
            // The right is named after the table, e.g. Gy_CostItemAverageType_Delete, and it is
            // removed for every user before the list opens.
            string sRight = Table(sList) + "_Delete";
            Db.Query("delete from Gy_UserRight where HRightName='" + sRight + "' returning HUserName");
            try
            {
                Ui.Run(delegate
                {
                    Form f = OpenList(sList);
                    Select(f, lID, sNo);
                    Ui.Messages.Clear();
                    Tool(f, "sc");
                    Close(f);
                });
            }
            finally
            {
                // The right is restored for admin in finally, so later tests still have it when
                // this one fails.
                Db.Query("insert into Gy_UserRight(HUserName,HRightName) values('admin','" + sRight + "') returning HUserName");
            }
            Assert.Contains("您没有该功能的权限：" + sRight + "，请与管理员联系！", Ui.Messages);
            // The record must still exist after the refusal.
            Assert.Equal(1, Db.Id("select count(*) from " + Table(sList) + " where HItemID=" + lID));
        }

        [Theory]
        [InlineData(AvgList, "CG1")]
        [InlineData(RateList, "RG1")]
        public void UpAndDownQueryFindNoBills(string sList, string sNo)
        {
            long lID = Row(sList, sNo);
            Ui.Run(delegate
            {
                Form f = OpenList(sList);
                Select(f, lID, sNo);
                Ui.Messages.Clear();
                // shc and xc look for upstream and downstream bills; for this record neither
                // exists, so each answers with a message, in this order.
                Tool(f, "shc");
                Tool(f, "xc");
                Close(f);
            });
            Assert.Equal(new[] { "没有上游单据！", "没有下游单据！" }, Ui.Messages.ToArray());
        }

        [Theory]
        [InlineData(AvgList, "CH1")]
        [InlineData(RateList, "RH1")]
        public void PreviewsTheGridThroughTheChosenTemplate(string sList, string sNo)
        {
            Row(sList, sNo);
            Ui.Run(delegate
            {
                Form f = OpenList(sList);
                // The template chooser that yl opens is answered OK as soon as it appears.
                Ui.ExpectDialog(delegate (Form d) { ((BLL.Gy_OpenTmp)d).cmdOK.PerformClick(); });
                Tool(f, "yl");
                Close(f);
            });
            // The report's last output is read as text. It holds the title 成本项目列表 and, for each
            // row, the number and name separated by a tab, e.g. CH1 then 项目CH1.
            string s = File.ReadAllText(gregn6Lib.GridppReport.LastOutputPath);
            Assert.Contains("成本项目列表", s);
            Assert.Contains(sNo + "\t项目" + sNo, s);
        }
            [Theory]
        [InlineData(AvgList, "CI1")]
        [InlineData(RateList, "RI1")]
        public void SavesTheColumnLayout(string sList, string sNo)
        {
            Row(sList, sNo);
            // For the average list this is GridView/Gy_CostItemAverageTypeList.txt under the
            // application path. It is deleted in finally so later tests open with their own
            // widths.
            string sFile = Path.Combine(Pub_Class.ClsPub.AppPath, "GridView", Table(sList) + "List.txt");
            try
            {
                Ui.Run(delegate
                {
                    Form f = OpenList(sList);
                    // 177 is a distinctive width, so seeing it after reopening proves the saved
                    // layout was applied.
                    Ui.Find<DataGridView>(f, "grdMain").Columns["成本项目"].Width = 177;
                    // bclk saves the layout; the list is then closed and opened afresh.
                    Tool(f, "bclk");
                    Close(f);
                    f = OpenList(sList);
                    Assert.Equal(177, Ui.Find<DataGridView>(f, "grdMain").Columns["成本项目"].Width);
                    Close(f);
                });
            }
            finally
            {
                File.Delete(sFile);
            }
        }

        [Theory]
        [InlineData(AvgList, "CJ1")]
        [InlineData(RateList, "RJ1")]
        public void ExportsTheGridToExcel(string sList, string sNo)
        {
            Row(sList, sNo);
            // The file name carries the test's number, so the two theory cases write separate
            // files in the temp folder.
            string sFile = Path.Combine(Path.GetTempPath(), "BaseSet_" + sNo + ".xls");
            Ui.Run(delegate
            {
                Form f = OpenList(sList);
                // The export writes to this path. It is reset to empty in finally even when the
                // export throws.
                DBUtility.Gy_BaseFun.sExcelFile = sFile;
                try { Tool(f, "dc"); } finally { DBUtility.Gy_BaseFun.sExcelFile = ""; }
                Close(f);
            });
            using (FileStream s = File.OpenRead(sFile))
            {
                // The file is read back as an .xls workbook; row 0 holds the column headers.
                NPOI.SS.UserModel.ISheet oSheet = new NPOI.HSSF.UserModel.HSSFWorkbook(s).GetSheetAt(0);
                Assert.Equal("成本项目代码", oSheet.GetRow(0).GetCell(0).StringCellValue);
                // LastRowNum is the zero-based index of the last row, so Range(1, LastRowNum)
                // walks rows 1 through the last. The seeded number must be the first cell of one
                // of them.
                Assert.Contains(Enumerable.Range(1, oSheet.LastRowNum).Select(i => oSheet.GetRow(i).GetCell(0).StringCellValue), v => v == sNo);
            }
        }
    }
}
