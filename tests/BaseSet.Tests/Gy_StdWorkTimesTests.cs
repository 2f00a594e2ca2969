/*
 * Drives the 标准工时 list and its bill form. The tests add a row with its material and process picked
 * by F7, refuse a row without a process, keep column widths, narrow the list by tree node and by
 * query, edit, delete, approve and disable. Mater, Proc and Row insert the records each test needs
 * under its own code prefix, such as SWA or SWL. Col reads values through each grid row's
 * DataRowView, and Select turns an id into a row index by searching those values. Tests that use
 * the bill form register its handler through Ui.ExpectDialog before the tool click that opens it.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    public class Gy_StdWorkTimesTests
    {
        /// <summary>
        /// The name and the model are built from the code, so SWA-M gives 物料SWA-M and 型SWA-M. The
        /// method returns the new HItemID.
        /// </summary>
        public static long Mater(string sNumber)
        {
            return Db.Id("insert into Gy_Material(HNumber,HName,HModel) values('" + sNumber + "','物料" + sNumber + "','型" + sNumber + "') returning HItemID");
        }

        /// <summary>
        /// The name is built from the code, so SWA-P gives 工序SWA-P. The method returns the new
        /// HItemID.
        /// </summary>
        public static long Proc(string sNumber)
        {
            return Db.Id("insert into Gy_Process(HNumber,HName) values('" + sNumber + "','工序" + sNumber + "') returning HItemID");
        }

        private static long Row(long lMater, long lProc, string sChecker = "")
        {
            // Every row gets a standard time of 5 and 1 for the limits, the piece and the price. A
            // non-empty sChecker fills HChecker, which the delete test uses for a row that must
            // not be deleted.
            return Db.Id("insert into Gy_StdWorkTimes(HMaterID,HProcID,HStdWorkTimes,HUpperlimit,HLowerlimit,HStdPiece,HStdPric,HChecker) values("
                + lMater + "," + lProc + ",5,1,1,1,1,'" + sChecker + "') returning HItemID");
        }

        /// <summary>The grid rows' values of column sCol.</summary>
        public static string[] Col(DataGridView g, string sCol)
        {
            // Reads the bound DataRowView rather than the cell, so any column of the data source
            // can be read, HItemID for example. Each value becomes a string through isStrNull.
            return g.Rows.Cast<DataGridViewRow>().Select(r => Pub_Class.ClsPub.isStrNull(((DataRowView)r.DataBoundItem)[sCol])).ToArray();
        }

        /// <summary>Selects the list's row whose column sCol holds lID.</summary>
        public static void Select(Form f, long lID, string sCol = "HItemID")
        {
            DataGridView g = Ui.Find<DataGridView>(f, "grdMain");
            // IndexOf gives -1 when lID is not listed, and that index goes to Ui.SelectRow
            // unchanged.
            Ui.SelectRow(g, System.Array.IndexOf(Col(g, sCol), lID.ToString()));
        }

        public static TreeNode Node(Form f, string sNumber)
        {
            // Node texts start with the code and a tilde, so SWL-M~ cannot match a longer code
            // such as SWL-MX. Single fails if no node or several nodes match.
            return Ui.Find<TreeView>(f, "tv").Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text.StartsWith(sNumber + "~"));
        }

        [Fact]
        public void AddsStdWorkTimeWithPickedMaterialAndProcess()
        {
            long lMater = Mater("SWA-M"), lProc = Proc("SWA-P");
            Ui.Run(delegate
            {
                Form f = Ui.Open("标准工时");
                // Registered before the xz click below that opens the bill form. Ui.Pump runs
                // first inside the handler, and then the handler fills row 0 of grdMain1.
                Ui.ExpectDialog(Ui.Posted(delegate (Form b)
                {
                    Ui.Pump();
                    DataGridView g = Ui.Find<DataGridView>(b, "grdMain1");
                    Ui.ExpectDialog(Ui.Pick("SWA-M"));
                    // F7 in row 0's material code cell brings up the pick dialog registered just
                    // above, so each Pick has to be registered before its key.
                    Ui.KeyInCell(g, 0, Gy_StdWorkTimes.HMaterNumberCol, Keys.F7);
                    Ui.ExpectDialog(Ui.Pick("SWA-P"));
                    Ui.KeyInCell(g, 0, Gy_StdWorkTimes.HProcNumberCol, Keys.F7);
                    foreach (int c in new[] { Gy_StdWorkTimes.HStdWorkTimes, Gy_StdWorkTimes.HUpperlimit, Gy_StdWorkTimes.HLowerlimit, Gy_StdWorkTimes.HStdPiece, Gy_StdWorkTimes.HStdPric })
                    {
                        // All five numeric columns get 8, and the check after the run reads
                        // HStdWorkTimes back as 8.
                        g.Rows[0].Cells[c].Value = "8";
                    }
                    Ui.Messages.Clear();
                    Ui.ClickTool(b, "bc");
                    Assert.Contains("单据存盘完毕!", Ui.Messages);
                    b.Close();
                }));
                Ui.ClickTool(f, "xz");
                f.Close();
            });
            Assert.Equal(8, Db.Id("select HStdWorkTimes from Gy_StdWorkTimes where HMaterID=" + lMater + " and HProcID=" + lProc));
        }

        [Fact]
        public void RowWithoutProcessIsRefused()
        {
            Mater("SWN-M");
            Ui.Run(delegate
            {
                Form f = Ui.Open("标准工时");
                Ui.ExpectDialog(Ui.Posted(delegate (Form b)
                {
                    Ui.Pump();
                    DataGridView g = Ui.Find<DataGridView>(b, "grdMain1");
                    Ui.ExpectDialog(Ui.Pick("SWN-M"));
                    Ui.KeyInCell(g, 0, Gy_StdWorkTimes.HMaterNumberCol, Keys.F7);
                    g.Rows[0].Cells[Gy_StdWorkTimes.HStdWorkTimes].Value = "8";
                    Ui.Messages.Clear();
                    Ui.ClickTool(b, "bc");
                    // Only the material and the time are filled, so row 1 is refused for its
                    // missing process, and the count below shows that nothing reached the table.
                    Assert.Contains("第1行,物料、工序和标准工时不能为空", Ui.Messages);
                    b.Close();
                }));
                Ui.ClickTool(f, "xz");
                f.Close();
            });
            Assert.Equal(0, Db.Id("select count(*) from Gy_StdWorkTimes s join Gy_Material m on m.HItemID=s.HMaterID where m.HNumber='SWN-M'"));
        }

        [Fact]
        public void SavedColumnWidthComesBackAndInternalColumnsAreHidden()
        {
            Row(Mater("SWG-M"), Proc("SWG-P"));
            try
            {
                Ui.Run(delegate
                {
                    Form f = Ui.Open("标准工时");
                    // The width 137 is kept by bclk and must come back when the screen opens
                    // again. The finally block deletes the Gy_StdWorkTimesList layout file so that
                    // other tests start from the default widths.
                    Ui.Find<DataGridView>(f, "grdMain").Columns["物料代码"].Width = 137;
                    Ui.ClickTool(f, "bclk");
                    f.Close();
                    f = Ui.Open("标准工时");
                    DataGridView g = Ui.Find<DataGridView>(f, "grdMain");
                    Assert.Equal(137, g.Columns["物料代码"].Width);
                    // The first four visible columns must be the code, name, model and process
                    // code, so id columns such as HItemID stay hidden while Col can still read
                    // them.
                    Assert.Equal(new[] { "物料代码", "物料名称", "规格型号", "工序代码" }, g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name).Take(4));
                    f.Close();
                });
            }
            finally
            {
                System.IO.File.Delete(System.IO.Path.Combine(Pub_Class.ClsPub.AppPath, "GridView", "Gy_StdWorkTimesList.txt"));
            }
        }

        [Fact]
        public void ListsByMaterialOrProcessTreeQueryAndRefresh()
        {
            long lMater = Mater("SWL-M"), lProc = Proc("SWL-P");
            // The two rows have different materials and processes, so each node click must narrow
            // the list to exactly one of them.
            long lOther = Row(Mater("SWL-N"), Proc("SWL-Q"));
            long lID = Row(lMater, lProc);
            Ui.Run(delegate
            {
                Form f = Ui.Open("标准工时");
                DataGridView g = Ui.Find<DataGridView>(f, "grdMain");
                Assert.Contains(lID.ToString(), Col(g, "HItemID"));
                Ui.ClickNode(Ui.Find<TreeView>(f, "tv"), Node(f, "SWL-M"));
                Assert.Equal(new[] { lID.ToString() }, Col(g, "HItemID"));
                // After gs, the process code SWL-Q must be found as a node of the tree.
                Ui.ClickTool(f, "gs");
                Ui.ClickNode(Ui.Find<TreeView>(f, "tv"), Node(f, "SWL-Q"));
                Assert.Equal(new[] { lOther.ToString() }, Col(g, "HItemID"));
                Ui.ExpectDialog(delegate (Form q)
                {
                    Pub_Control.frmBillQueryCondition_Base c = (Pub_Control.frmBillQueryCondition_Base)q;
                    c.grdCondition.Rows.Add("物料代码", "=", "SWL-M", "并且");
                    c.cmdOK.PerformClick();
                });
                Ui.ClickTool(f, "cx");
                Assert.Equal(new[] { lID.ToString() }, Col(g, "HItemID"));
                // The row is changed outside the screen. xs must reload it, and the list must show
                // the time with four decimals, as 7.0000.
                Db.Query("update Gy_StdWorkTimes set HStdWorkTimes=7 where HItemID=" + lID + " returning HItemID");
                Ui.ClickTool(f, "xs");
                Assert.Equal(new[] { "7.0000" }, Col(g, "标准工时"));
                f.Close();
            });
        }

        [Fact]
        public void EditsOpenedRow()
        {
            long lID = Row(Mater("SWE-M"), Proc("SWE-P"));
            Ui.Run(delegate
            {
                Form f = Ui.Open("标准工时");
                Select(f, lID);
                Ui.ExpectDialog(Ui.Posted(delegate (Form b)
                {
                    Ui.Pump();
                    // The form must show the material's code, SWE-M, in txtHMaterID rather than
                    // its id.
                    Assert.Equal("SWE-M", Ui.Find<TextBox>(b, "txtHMaterID").Text);
                    Ui.Find<TextBox>(b, "txtHStdWorkTimes").Text = "9";
                    Ui.Messages.Clear();
                    Ui.ClickTool(b, "xg");
                    Assert.Contains("修改成功,请退出并刷新", Ui.Messages);
                    b.Close();
                }));
                // The xg click on the list opens the selected row in the form that the handler
                // above works on.
                Ui.ClickTool(f, "xg");
                f.Close();
            });
            Assert.Equal(9, Db.Id("select HStdWorkTimes from Gy_StdWorkTimes where HItemID=" + lID));
        }

        [Fact]
        public void DeletesRowButNotAnApprovedOne()
        {
            long lChecked = Row(Mater("SWD-M"), Proc("SWD-P"), "admin");
            long lID = Row(Mater("SWD-N"), Proc("SWD-Q"));
            // Confirmations are answered OK, and the finally block restores Yes so that later
            // tests are not affected.
            Ui.MessageAnswer = DialogResult.OK;
            try
            {
                Ui.Run(delegate
                {
                    Form f = Ui.Open("标准工时");
                    Select(f, lChecked);
                    Ui.Messages.Clear();
                    Ui.ClickTool(f, "sc");
                    // The refusal names the row's standard time, 5.0000, which Row set.
                    Assert.Contains("标准工时：5.0000的单据已审核，无法删除", Ui.Messages);
                    Select(f, lID);
                    Ui.ClickTool(f, "sc");
                    Assert.Contains("删除成功，请刷新！", Ui.Messages);
                    // The list still shows the deleted row: a second delete fails and is rolled back.
                    Ui.ClickTool(f, "sc");
                    Assert.Contains(Ui.Messages, s => s.StartsWith("删除失败,原因:"));
                    f.Close();
                });
            }
            finally { Ui.MessageAnswer = DialogResult.Yes; }
            Assert.Equal(1, Db.Id("select count(*) from Gy_StdWorkTimes where HItemID=" + lChecked));
            Assert.Equal(0, Db.Id("select count(*) from Gy_StdWorkTimes where HItemID=" + lID));
        }

        [Fact]
        public void ApprovesAndUnapproves()
        {
            long lID = Row(Mater("SWC-M"), Proc("SWC-P"));
            Ui.Run(delegate
            {
                Form f = Ui.Open("标准工时");
                Select(f, lID);
                Ui.ClickTool(f, "sh");
                // sh must write admin as HChecker. The row is selected again before fsh, which
                // must clear HChecker to an empty string.
                Assert.Equal("admin", Db.Query("select HChecker from Gy_StdWorkTimes where HItemID=" + lID).Rows[0][0]);
                Select(f, lID);
                Ui.ClickTool(f, "fsh");
                f.Close();
            });
            Assert.Equal("", Db.Query("select HChecker from Gy_StdWorkTimes where HItemID=" + lID).Rows[0][0]);
        }

        [Fact]
        public void DisablesAndEnables()
        {
            long lID = Row(Mater("SWS-M"), Proc("SWS-P"));
            Ui.Run(delegate
            {
                Form f = Ui.Open("标准工时");
                Select(f, lID);
                Ui.ClickTool(f, "jy");
                // A second jy on a disabled row only reports 单据已禁用,无需禁用, and fjy must set
                // HStopflag back to 0.
                Assert.Equal(1, Db.Id("select HStopflag from Gy_StdWorkTimes where HItemID=" + lID));
                Select(f, lID);
                Ui.Messages.Clear();
                Ui.ClickTool(f, "jy");
                Assert.Contains("单据已禁用,无需禁用", Ui.Messages);
                Select(f, lID);
                Ui.ClickTool(f, "fjy");
                f.Close();
            });
            Assert.Equal(0, Db.Id("select HStopflag from Gy_StdWorkTimes where HItemID=" + lID));
        }
    }
}
