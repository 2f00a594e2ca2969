/*
 * Exercises the employee screen opened from the main window. It covers the department tree, the
 * query dialog, refresh, add, edit and copy, the use check and the delete rules, bringing an
 * employee into pay data, preview and print, export, the column layout and the save checks.
 * EmpData seeds departments and employees with SQL and opens the screen through List, with message
 * boxes answered a chosen way and Messages cleared. Grid values are read by column heading. Tests
 * seed rows with numbers of their own and assert only on those rows.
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
    public class Gy_EmployeeTests
    {
        [Fact]
        public void DepartmentTreeNodeListsItsEmployees()
        {
            // ET1.001 belongs to department ET1, whose node text is number and name joined by a
            // hyphen. EX1.001 has no department, so only ET1.001 must be listed.
            EmpData.Employee("ET1.001", "树一", EmpData.Dept("ET1", "树部"));
            EmpData.Employee("EX1.001", "树外");
            EmpData.List(delegate (Form f)
            {
                TreeView tv = Ui.Find<TreeView>(f, "tv");
                // Department nodes are children of the first root node. Single fails if the node
                // is missing or appears twice.
                Ui.ClickNode(tv, tv.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "ET1-树部"));
                Assert.Equal(new[] { "ET1.001" }, EmpData.Col(f, "职员代码"));
            });
        }

        [Fact]
        public void QueryConditionFiltersList()
        {
            EmpData.Employee("EQ1.001", "查一");
            EmpData.Employee("EQ2.001", "查二");
            EmpData.List(delegate (Form f)
            {
                Ui.ExpectDialog(delegate (Form q)
                {
                    Pub_Control.frmBillQueryCondition_Base c = (Pub_Control.frmBillQueryCondition_Base)q;
                    // A condition row is column, operator, value and joiner. This one keeps only
                    // numbers that begin with EQ2.
                    c.grdCondition.Rows.Add("职员代码", "开头是", "EQ2", "并且");
                    c.cmdOK.PerformClick();
                });
                Ui.ClickTool(f, "cx");
                Assert.Equal(new[] { "EQ2.001" }, EmpData.Col(f, "职员代码"));
            });
        }

        [Fact]
        public void RefreshShowsEmployeeAddedMeanwhile()
        {
            EmpData.List(delegate (Form f)
            {
                // The employee is inserted after the grid has loaded, so it appears only once xs
                // reloads the grid.
                Assert.DoesNotContain("ER1", EmpData.Col(f, "职员代码"));
                EmpData.Employee("ER1", "刷新");
                Ui.ClickTool(f, "xs");
                Assert.Contains("ER1", EmpData.Col(f, "职员代码"));
            });
        }

        [Fact]
        public void AddsEmployeeWithPickedLookups()
        {
            long lDept = EmpData.Dept("EA1", "新增部");
            long lGroup = Db.Id("insert into Gy_Group(HNumber,HName) values('EA1G','甲班') returning HItemID");
            long lPost = Db.Id("insert into Gy_Post(HNumber,HName) values('EA1P','操作岗') returning HItemID");
            long lDuty = Db.Id("insert into Gy_Duty(HNumber,HName) values('EA1D','组长') returning HItemID");
            long lDorm = Db.Id("insert into Gy_Dorm(HNumber,HName) values('EA1M','一号楼') returning HItemID");
            long lType = Db.Id("insert into Gy_WorkType(HNumber,HName) values('EA1W','焊工') returning HItemID");
            long lCT = Db.Id("insert into Gy_ClassTimePrjGroup(HNumber,HName) values('EA1C','计时') returning HItemID");
            EmpData.List(delegate (Form f)
            {
                Ui.ClickTool(f, "xz");
                Ui.Find<TextBox>(f, "txtHNumber").Text = "EA1001";
                Ui.Find<TextBox>(f, "txtHName").Text = "新人";
                // Each pair is a lookup button and the number to pick in the dialog it opens.
                // button1 picks the class-time group, as the stored HCTPrjID shows.
                foreach (string[] a in new[] { new[] { "cmdHDeptID", "EA1" }, new[] { "cmdHGroupID", "EA1G" }, new[] { "cmdtxtHPostID", "EA1P" },
                    new[] { "cmdHDutyID", "EA1D" }, new[] { "cmdHDormID", "EA1M" }, new[] { "cmdHWorkTypeID", "EA1W" }, new[] { "button1", "EA1C" } })
                {
                    Ui.ExpectDialog(Ui.Pick(a[1]));
                    Ui.Click(f, a[0]);
                }
                // The picked work type shows its name, not its number.
                Assert.Equal("焊工", Ui.Find<TextBox>(f, "txtHWorkTypeID").Text);
                Ui.Click(f, "cmdOK");
                Assert.Equal(new[] { "保存完毕！" }, Ui.Messages);
                // The next employee, added in the same screen, leaves every box empty.
                Ui.Find<TextBox>(f, "txtHNumber").Text = "EA1002";
                Ui.Find<TextBox>(f, "txtHName").Text = "次人";
                Ui.Click(f, "cmdOK");
            });
            // concat_ws joins the name, the seven picked ids and the use status. A new employee is
            // stored as 未使用.
            Assert.Equal(string.Join(",", "新人", lDept, lGroup, lPost, lDuty, lDorm, lType, lCT, "未使用"),
                Db.Query("select concat_ws(',',HName,HDeptID,HGroupID,HPostID,HDutyID,HDormID,HWorkTypeID,HCTPrjID,HUseFlag) from Gy_Employee where HNumber='EA1001'").Rows[0][0]);
            // concat_ws skips nulls, so the seven zeros show that empty lookups are stored as 0.
            Assert.Equal("次人,0,0,0,0,0,0,0,未使用",
                Db.Query("select concat_ws(',',HName,HDeptID,HGroupID,HPostID,HDutyID,HDormID,HWorkTypeID,HCTPrjID,HUseFlag) from Gy_Employee where HNumber='EA1002'").Rows[0][0]);
        }

        [Fact]
        public void EditsEmployee()
        {
            long lID = EmpData.Employee("EE1", "旧名", EmpData.Dept("EE1D", "改部"), "已使用");
            // HSignDate is set outside the screen so that the check below can show an edit leaves
            // it unchanged.
            Db.Query("update Gy_Employee set HSignDate='2020-03-04' where HItemID=" + lID + " returning HItemID");
            EmpData.List(delegate (Form f)
            {
                // tabPage1 must be shown at the start, after cancel and after save.
                Assert.Equal("tabPage1", EmpData.Page(f));
                EmpData.Select(f, "EE1");
                Ui.ClickTool(f, "xg");
                Ui.Click(f, "cmdCancel");
                Assert.Equal("tabPage1", EmpData.Page(f));
                Ui.ClickTool(f, "xg");
                Assert.Equal("改部", Ui.Find<TextBox>(f, "txtHDeptID").Text);
                Ui.Find<TextBox>(f, "txtHName").Text = "新名";
                Ui.Click(f, "cmdOK");
                Assert.Equal(new[] { "保存完毕！" }, Ui.Messages);
                Assert.Equal("tabPage1", EmpData.Page(f));
            });
            // The edit keeps the stored status 已使用 rather than resetting it.
            Assert.Equal("新名,已使用", Db.Query("select HName||','||HUseFlag from Gy_Employee where HItemID=" + lID).Rows[0][0]);
            Assert.Equal("2020-03-04", Db.Query("select to_char(HSignDate,'YYYY-MM-DD') from Gy_Employee where HItemID=" + lID).Rows[0][0]);
        }

        [Fact]
        public void CopiesEmployeeUnderNewNumber()
        {
            long lDept = EmpData.Dept("EC1D", "复制部");
            EmpData.Employee("EC1", "样本", lDept);
            EmpData.List(delegate (Form f)
            {
                EmpData.Select(f, "EC1");
                Ui.ClickTool(f, "xg");
                // fz copies the record being edited and clears its number, so a new number must be
                // typed before saving.
                Ui.ClickTool(f, "fz");
                Assert.Equal("", Ui.Find<TextBox>(f, "txtHNumber").Text);
                Ui.Find<TextBox>(f, "txtHNumber").Text = "EC2";
                Ui.Click(f, "cmdOK");
                Assert.Equal(new[] { "保存完毕！" }, Ui.Messages);
            });
            Assert.Equal("样本," + lDept, Db.Query("select concat_ws(',',HName,HDeptID) from Gy_Employee where HNumber='EC2'").Rows[0][0]);
            // The source employee still exists exactly once, so the copy was saved as a new row.
            Assert.Equal(1, Db.Id("select count(*) from Gy_Employee where HNumber='EC1'"));
        }

        [Fact]
        public void CheckedUnusedEmployeeIsDeleted()
        {
            // The use status starts empty, the unchecked state that delete refuses, so jc must set
            // it first.
            long lID = EmpData.Employee("ED1", "删除", 0, "");
            EmpData.List(delegate (Form f)
            {
                Ui.ClickTool(f, "jc");
                Assert.Equal("未使用", EmpData.Col(f, "使用状态", "ED1").Single());
                // Delete is called on the form directly because the sc tool refuses to delete.
                // DialogResult.OK answers its confirm box.
                EmpData.Select(f, "ED1");
                ((Gy_Employee)f).Delete();
                // Both the confirm question and the success message are recorded.
                Assert.Equal(new[] { "确定要删除当前项目？", "删除项目成功！" }, Ui.Messages);
                Assert.DoesNotContain("ED1", EmpData.Col(f, "职员代码"));
            }, DialogResult.OK);
            Assert.Equal(0, Db.Id("select count(*) from Gy_Employee where HItemID=" + lID));
        }

        [Fact]
        public void DeleteButtonIsRefused()
        {
            EmpData.Employee("ED2", "按钮");
            EmpData.List(delegate (Form f)
            {
                EmpData.Select(f, "ED2");
                // sc only shows the refusal message, and the row count below stays 1.
                Ui.ClickTool(f, "sc");
                Assert.Equal(new[] { "暂时不允许删除功能！" }, Ui.Messages);
            });
            Assert.Equal(1, Db.Id("select count(*) from Gy_Employee where HNumber='ED2'"));
        }

        [Fact]
        public void CheckMarksEmployeeInPayDataUsedAndDeleteIsRefused()
        {
            long lID = EmpData.Employee("ED3", "已用", 0, "");
            // A pay-data row that points at the employee is what makes jc mark it 已使用.
            Db.Query("insert into Pay_Employee(HEmpID,HNumber) values(" + lID + ",'ED3') returning HItemID");
            EmpData.List(delegate (Form f)
            {
                Ui.ClickTool(f, "jc");
                Assert.Equal("已使用", EmpData.Col(f, "使用状态", "ED3").Single());
                EmpData.Select(f, "ED3");
                ((Gy_Employee)f).Delete();
                Assert.Equal(new[] { "确定要删除当前项目？", "此项目已使用或者未检测，不能删除！请重新检测再删除！" }, Ui.Messages);
            }, DialogResult.OK);
            Assert.Equal(1, Db.Id("select count(*) from Gy_Employee where HItemID=" + lID));
        }

        [Fact]
        public void DeleteOfEmployeeWithChildIsRefused()
        {
            long lID = EmpData.Employee("ED4", "上级");
            // A child row whose HParentID is this employee blocks the delete even though the
            // employee is unused.
            Db.Query("insert into Gy_Employee(HNumber,HName,HParentID) values('ED4.1','下级'," + lID + ") returning HItemID");
            EmpData.List(delegate (Form f)
            {
                EmpData.Select(f, "ED4");
                ((Gy_Employee)f).Delete();
                Assert.Equal(new[] { "确定要删除当前项目？", "此项目存在子项目，不能删除！" }, Ui.Messages);
            }, DialogResult.OK);
            Assert.Equal(1, Db.Id("select count(*) from Gy_Employee where HItemID=" + lID));
        }

        [Fact]
        public void BringsEmployeeIntoPayData()
        {
            long lID = EmpData.Employee("EP1", "引入");
            Db.Query("update Gy_Employee set HIDCard='EP1-ID' where HItemID=" + lID + " returning HItemID");
            EmpData.List(delegate (Form f)
            {
                EmpData.Select(f, "EP1");
                // toolStripButton1 copies the selected employee's number, name and ID card into
                // Pay_Employee, linked through HEmpID.
                Ui.ClickTool(f, "toolStripButton1");
                Assert.Equal(new[] { "引入完毕！" }, Ui.Messages);
            });
            Assert.Equal("EP1,引入,EP1-ID", Db.Query("select concat_ws(',',HNumber,HName,HIDCard) from Pay_Employee where HEmpID=" + lID).Rows[0][0]);
        }

        [Fact]
        public void SecondBringingInAsksAndCancelAddsNothing()
        {
            long lID = EmpData.Employee("EP2", "再引入");
            Db.Query("update Gy_Employee set HIDCard='EP2-ID' where HItemID=" + lID + " returning HItemID");
            // A pay row with the same ID card under another number makes the screen ask before it
            // brings the employee in.
            Db.Query("insert into Pay_Employee(HNumber,HIDCard) values('OLD','EP2-ID') returning HItemID");
            EmpData.List(delegate (Form f)
            {
                EmpData.Select(f, "EP2");
                Ui.ClickTool(f, "toolStripButton1");
                // Answering Cancel still ends with the completion message, yet no pay row is
                // linked to the employee.
                Assert.Equal(new[] { "贝士达系统中已存在此身份证，是否继续引入？", "引入完毕！" }, Ui.Messages);
            }, DialogResult.Cancel);
            Assert.Equal(0, Db.Id("select count(*) from Pay_Employee where HEmpID=" + lID));
        }

        [Fact]
        public void PreviewsAndPrintsList()
        {
            EmpData.Employee("EY1", "打印");
            EmpData.List(delegate (Form f)
            {
                foreach (string[] a in new[] { new[] { "yl", "预览：职员资料" }, new[] { "dy", "打印：职员资料" } })
                {
                    // Both yl and dy first open a template dialog. Confirming it lets the report
                    // be produced.
                    Ui.ExpectDialog(delegate (Form t) { ((BLL.Gy_OpenTmp)t).cmdOK.PerformClick(); });
                    Ui.ClickTool(f, a[0]);
                    // The output file starts with the title and holds the cells tab-separated, so
                    // number and name appear as EY1, a tab, and 打印.
                    string s = File.ReadAllText(gregn6Lib.GridppReport.LastOutputPath);
                    Assert.StartsWith(a[1], s);
                    Assert.Contains("EY1\t打印", s);
                }
            });
        }

        [Fact]
        public void ExportsListToExcel()
        {
            EmpData.Employee("EX2", "导出");
            // The fixed temp file is removed first so that the check reads this run's export.
            string sFile = Path.Combine(Path.GetTempPath(), "Gy_EmployeeTests.xls");
            File.Delete(sFile);
            List<string> oShown = null;
            EmpData.List(delegate (Form f)
            {
                oShown = EmpData.Col(f, "职员代码");
                // sExcelFile gives the export its path. The finally clears it so later exports are
                // not sent to this file.
                DBUtility.Gy_BaseFun.sExcelFile = sFile;
                try { Ui.ClickTool(f, "yc"); } finally { DBUtility.Gy_BaseFun.sExcelFile = ""; }
                Assert.Equal(new[] { "导出完毕！" }, Ui.Messages);
            });
            using (FileStream s = File.OpenRead(sFile))
            {
                ISheet oSheet = new HSSFWorkbook(s).GetSheetAt(0);
                int iCol = oSheet.GetRow(0).Cells.Single(c => c.StringCellValue == "职员代码").ColumnIndex;
                // Data rows 1 through LastRowNum must equal the grid column in the same order, so
                // the export follows the grid's rows.
                Assert.Equal(oShown, Enumerable.Range(1, oSheet.LastRowNum).Select(i => oSheet.GetRow(i).GetCell(iCol).StringCellValue).ToList());
                Assert.Contains("EX2", oShown);
            }
        }

        [Fact]
        public void SavesColumnLayout()
        {
            // The layout file is named after the screen. It is deleted in the finally so other
            // runs open with default widths.
            string sFile = Path.Combine(Pub_Class.ClsPub.AppPath, "GridView", "Gy_Employee.txt");
            try
            {
                EmpData.List(delegate (Form f)
                {
                    EmpData.Grid(f).Columns["职员名称"].Width = 187;
                    // Deleting the file before bclk shows that this click writes it.
                    File.Delete(sFile);
                    Ui.ClickTool(f, "bclk");
                    Assert.Contains("职员名称\t", File.ReadAllText(sFile));
                });
                // Reopening the screen shows the saved width of 187 is read back.
                EmpData.List(delegate (Form f) { Assert.Equal(187, EmpData.Grid(f).Columns["职员名称"].Width); });
            }
            finally
            {
                File.Delete(sFile);
            }
        }

        [Fact]
        public void EmptyNumberIsRefused()
        {
            Assert.Equal(new[] { "代码不能为空!" }, EmpData.SaveNew("", "无代码"));
        }

        [Fact]
        public void EmptyNameIsRefused()
        {
            Assert.Equal(new[] { "名称不能为空!" }, EmpData.SaveNew("EN1", ""));
            // The refused save writes nothing.
            Assert.Equal(0, Db.Id("select count(*) from Gy_Employee where HNumber='EN1'"));
        }

        [Fact]
        public void NumberOfAnotherEmployeeIsRefused()
        {
            EmpData.Employee("EN2", "先到");
            // Saving over an existing number is refused, and the first row stays the only one.
            Assert.Equal(new[] { "代码重复！" }, EmpData.SaveNew("EN2", "后到"));
            Assert.Equal(1, Db.Id("select count(*) from Gy_Employee where HNumber='EN2'"));
        }
    }

    /// <summary>The rows the employee tests make, and the employee list.</summary>
    internal static class EmpData
    {
        public static long Dept(string sNumber, string sName)
        {
            // Inserts a department and returns the HItemID the insert yields.
            return Db.Id("insert into Gy_Department(HNumber,HName) values('" + sNumber + "','" + sName + "') returning HItemID");
        }

        /// <summary>An employee of the archive; sUseFlag is its use status (checked and unused by default).</summary>
        public static long Employee(string sNumber, string sName, long lDeptID = 0, string sUseFlag = "未使用")
        {
            // lDeptID 0 means no department. The values are spliced into the SQL text, so numbers
            // and names must not contain quotes.
            return Db.Id("insert into Gy_Employee(HNumber,HName,HDeptID,HUseFlag) values('" + sNumber + "','" + sName + "'," + lDeptID + ",'" + sUseFlag + "') returning HItemID");
        }

        /// <summary>The page the screen shows ("" when its chosen page is hidden).</summary>
        public static string Page(Form f)
        {
            TabPage p = Ui.Find<TabControl>(f, "stTab").SelectedTab;
            return p == null || !p.Visible ? "" : p.Name;
        }

        public static DataGridView Grid(Form f)
        {
            return Ui.Find<DataGridView>(f, "grdMain");
        }

        /// <summary>The column's values, of all rows or of the rows of these employee numbers.</summary>
        public static List<string> Col(Form f, string sCol, params string[] sNumbers)
        {
            // Rows are matched on their 职员代码 cell read through isStrNull. Values come back in grid
            // order, and an empty sNumbers returns every row.
            return Grid(f).Rows.Cast<DataGridViewRow>()
                .Where(r => sNumbers.Length == 0 || sNumbers.Contains(Pub_Class.ClsPub.isStrNull(r.Cells["职员代码"].Value)))
                .Select(r => Pub_Class.ClsPub.isStrNull(r.Cells[sCol].Value)).ToList();
        }

        /// <summary>Makes the row of employee sNumber the current one.</summary>
        public static void Select(Form f, string sNumber)
        {
            DataGridView g = Grid(f);
            // Single fails unless exactly one row has that number. Setting CurrentCell is what
            // makes the row current for the tools.
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().Single(r => Pub_Class.ClsPub.isStrNull(r.Cells["职员代码"].Value) == sNumber).Cells["职员代码"];
        }

        /// <summary>Adds an employee of that number and name on the screen (新增, 保存); the messages it gave.</summary>
        public static List<string> SaveNew(string sNumber, string sName)
        {
            List<string> oMessages = null;
            List(delegate (Form f)
            {
                Ui.ClickTool(f, "xz");
                Ui.Find<TextBox>(f, "txtHNumber").Text = sNumber;
                Ui.Find<TextBox>(f, "txtHName").Text = sName;
                Ui.Click(f, "cmdOK");
                // Messages are copied before the screen closes, so the returned list is not
                // changed by later clears.
                oMessages = Ui.Messages.ToList();
            });
            return oMessages;
        }

        /// <summary>
        /// Opens the screen sCaption from the main window and runs a on it, message boxes answered
        /// eAnswer, Messages cleared first; the screen is closed after.
        /// </summary>
        public static void List(System.Action<Form> a, DialogResult eAnswer = DialogResult.Yes, string sCaption = "职员设置")
        {
            // The answer is set before the screen opens and restored to Yes in the finally, so one
            // test's OK or Cancel never carries over to the next.
            Ui.MessageAnswer = eAnswer;
            try
            {
                Ui.Run(delegate
                {
                    Form f = Ui.Open(sCaption);
                    // Clearing after Open drops any messages the screen gives while it loads.
                    Ui.Messages.Clear();
                    // The screen is closed even when an assertion inside a fails.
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
