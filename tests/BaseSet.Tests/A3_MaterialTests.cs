/*
 * Runs ExtList's tree, list and card checks against the 物料设置 screen over A3_Material, and holds
 * those checks in ExtList, each taking a caption, a table, a code column and a short prefix. Each
 * check first inserts its own rows with Add under its prefix, such as AMT or AMQ, then drives the
 * screen inside Open and reads the grid through Codes or Select. Some checks end by querying the
 * table directly, so a change must reach the database and not just the grid. Codes can filter by
 * the prefix, so rows other tests leave in the same table do not upset the expected lists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    /// <summary>
    /// Each test passes the material screen's caption, table and code column with its own prefix,
    /// so the codes one test inserts never match another test's codes.
    /// </summary>
    public class A3_MaterialTests
    {
        /// <summary>
        /// CodeCol is the grid column's header text. It is used to read codes from rows and also as
        /// the field name in the query-condition row.
        /// </summary>
        private const string Caption = "物料设置", Table = "A3_Material", CodeCol = "物料代码";

        [Fact]
        public void TreeNodeFiltersList() { ExtList.TreeNodeFiltersList(Caption, Table, CodeCol, "AMT"); }

        [Fact]
        public void QueryConditionFiltersList() { ExtList.QueryConditionFiltersList(Caption, Table, CodeCol, "AMQ"); }

        [Fact]
        public void RefreshShowsRecordAddedMeanwhile() { ExtList.RefreshShowsRecordAddedMeanwhile(Caption, Table, CodeCol, "AMR"); }

        [Fact]
        public void EditSavesBarCode() { ExtList.EditSavesBarCode(Caption, Table, CodeCol, "AME"); }

        [Fact]
        public void DeletesRecord() { ExtList.DeletesRecord(Caption, Table, CodeCol, "AMD"); }

        /// <summary>
        /// The table name is also the name of the saved layout file under GridView, which the check
        /// deletes before and after it runs.
        /// </summary>
        [Fact]
        public void SavesAndResetsColumnLayout() { ExtList.SavesAndResetsColumnLayout(Caption, "A3_Material", CodeCol); }
    }

    /// <summary>
    /// The jobs of the tree/list/card screens of the K3 and A3 extension records (A3_Material,
    /// A3_Supplier, K3_SellStyle, K3_SettleStyle), run on the screen of a caption over its table.
    /// </summary>
    internal static class ExtList
    {
        /// <summary>A record of the table (code sNumber, name 名 + code) under lParentID.</summary>
        public static long Add(string sTable, string sNumber, long lParentID = 0)
        {
            // sNumber is pasted into the SQL text, so it must hold no single quote. The returning
            // clause gives back the new HItemID, which callers pass as lParentID to make a child:
            // Add(t, "AMT") and then Add(t, "AMT.01", id) give a root and a child named 名AMT.01.
            return Db.Id("insert into " + sTable + "(HNumber,HName,HParentID) values('" + sNumber + "','名" + sNumber + "'," + lParentID + ") returning HItemID");
        }

        /// <summary>Opens the screen from the main window and runs a on it, message boxes answered eAnswer, Messages cleared first; closed after.</summary>
        public static void Open(string sCaption, Action<Form> a, DialogResult eAnswer = DialogResult.Yes)
        {
            // Set before Ui.Run, so the answer is already in place when the action runs.
            Ui.MessageAnswer = eAnswer;
            try
            {
                Ui.Run(delegate
                {
                    // Cleared inside the run, so Messages holds only what this screen produces;
                    // several checks compare it with an exact list.
                    Ui.Messages.Clear();
                    Form f = Ui.Open(sCaption);
                    // The form is closed in a finally block, so a failed assert does not leave it
                    // open for the next check, and the exception still propagates.
                    try { a(f); } finally { f.Close(); }
                });
            }
            finally
            {
                // Put back to Yes even when the action throws, so a DialogResult.OK that one check
                // sets does not carry into the next check.
                Ui.MessageAnswer = DialogResult.Yes;
            }
        }

        public static DataGridView Grid(Form f)
        {
            return Ui.Find<DataGridView>(f, "grdMain");
        }

        /// <summary>The codes the list shows that begin with sPrefix.</summary>
        public static List<string> Codes(Form f, string sCodeCol, string sPrefix)
        {
            // Empty cells go through ClsPub.isStrNull before StartsWith. An empty sPrefix keeps
            // every row, which the tree and query checks use so they can see the whole narrowed
            // list.
            return Grid(f).Rows.Cast<DataGridViewRow>().Select(r => Pub_Class.ClsPub.isStrNull(r.Cells[sCodeCol].Value))
                .Where(s => s.StartsWith(sPrefix)).ToList();
        }

        public static void Select(Form f, string sCodeCol, string sNumber)
        {
            DataGridView g = Grid(f);
            // Single throws unless exactly one row holds sNumber, so a missing or duplicate code
            // fails here instead of acting on the wrong row. Setting CurrentCell makes that row
            // current for the next tool click.
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().Single(r => Pub_Class.ClsPub.isStrNull(r.Cells[sCodeCol].Value) == sNumber).Cells[sCodeCol];
        }

        public static void TreeNodeFiltersList(string sCaption, string sTable, string sCodeCol, string s)
        {
            // Makes the root s and its child s.01, plus an unrelated root Xs that the node click
            // must leave out of the list.
            Add(sTable, s + ".01", Add(sTable, s));
            Add(sTable, "X" + s);
            Open(sCaption, delegate (Form f)
            {
                TreeView tv = Ui.Find<TreeView>(f, "tv");
                // The node is looked up among the first node's children by the text code-名code,
                // for example AMT-名AMT, which is the name Add gives a record.
                Ui.ClickNode(tv, tv.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == s + "-名" + s));
                // With no prefix filter, the whole list must be exactly s and then s.01, so Xs and
                // every other row must be gone.
                Assert.Equal(new[] { s, s + ".01" }, Codes(f, sCodeCol, ""));
            });
        }

        public static void QueryConditionFiltersList(string sCaption, string sTable, string sCodeCol, string s)
        {
            Add(sTable, s + "1");
            Add(sTable, s + "2");
            Open(sCaption, delegate (Form f)
            {
                // Registered before the cx click that shows the query dialog. It adds one
                // condition, where the code 开头是 s2 joined by 并且, and then presses OK.
                Ui.ExpectDialog(delegate (Form q)
                {
                    Pub_Control.frmBillQueryCondition_Base c = (Pub_Control.frmBillQueryCondition_Base)q;
                    c.grdCondition.Rows.Add(sCodeCol, "开头是", s + "2", "并且");
                    c.cmdOK.PerformClick();
                });
                Ui.ClickTool(f, "cx");
                // Of s1 and s2, only s2 begins with s2, so the list must hold just that one row.
                Assert.Equal(new[] { s + "2" }, Codes(f, sCodeCol, ""));
            });
        }

        public static void RefreshShowsRecordAddedMeanwhile(string sCaption, string sTable, string sCodeCol, string s)
        {
            Open(sCaption, delegate (Form f)
            {
                // The screen opens before the row exists, so the list starts without s, and the xs
                // tool has to reload from the table to show it.
                Assert.Empty(Codes(f, sCodeCol, s));
                Add(sTable, s);
                Ui.ClickTool(f, "xs");
                Assert.Equal(new[] { s }, Codes(f, sCodeCol, s));
            });
        }

        /// <summary>The A3 card saves the code, name, bar code, remark and stop flag of the record.</summary>
        public static void EditSavesBarCode(string sCaption, string sTable, string sCodeCol, string s)
        {
            long lID = Add(sTable, s);
            Open(sCaption, delegate (Form f)
            {
                Select(f, sCodeCol, s);
                Ui.ClickTool(f, "xg");
                Assert.Equal("名" + s, Ui.Find<TextBox>(f, "txtHName").Text);
                // The bar code is built from the record's id, so its value differs between runs.
                Ui.Find<TextBox>(f, "txtHBarCode").Text = "69" + lID;
                Ui.Find<TextBox>(f, "txtHName").Text = "新" + s;
                Ui.Find<TextBox>(f, "txtHRemark").Text = "备" + s;
                Ui.Find<CheckBox>(f, "chkHStopflag").Checked = true;
                Ui.Click(f, "cmdOK");
                Assert.Equal(new[] { "保存完毕！" }, Ui.Messages);
                Assert.True(Grid(f).Enabled);
            });
            // HStopflag reads back as 1 once the box was ticked. The || operator joins the five
            // saved fields into one string, for example AME,新AME,69<id>,备AME,1.
            Assert.Equal(s + ",新" + s + ",69" + lID + ",备" + s + ",1", Db.Query("select HNumber||','||HName||','||HBarCode||','||HRemark||','||HStopflag from " + sTable + " where HItemID=" + lID).Rows[0][0]);
        }

        /// <summary>The K3 card saves the code, name, remark and stop flag of the record.</summary>
        public static void EditSavesRecord(string sCaption, string sTable, string sCodeCol, string s)
        {
            long lID = Add(sTable, s);
            Open(sCaption, delegate (Form f)
            {
                Select(f, sCodeCol, s);
                Ui.ClickTool(f, "xg");
                Assert.Equal("名" + s, Ui.Find<TextBox>(f, "txtHName").Text);
                Ui.Find<TextBox>(f, "txtHName").Text = "新" + s;
                Ui.Find<TextBox>(f, "txtHRemark").Text = "备" + s;
                Ui.Find<CheckBox>(f, "chkHStopflag").Checked = true;
                Ui.Click(f, "cmdOK");
                Assert.Equal(new[] { "保存完毕！" }, Ui.Messages);
                Assert.True(Grid(f).Enabled);
            });
            // The same joined check as the A3 card, without the bar code: s,新s,备s,1.
            Assert.Equal(s + ",新" + s + ",备" + s + ",1", Db.Query("select HNumber||','||HName||','||HRemark||','||HStopflag from " + sTable + " where HItemID=" + lID).Rows[0][0]);
        }

        /// <summary>The K3 card refuses a code that another record has, and saves nothing.</summary>
        public static void DuplicateCodeIsRefused(string sCaption, string sTable, string sCodeCol, string s)
        {
            Add(sTable, s + "1");
            long lID = Add(sTable, s + "2");
            Open(sCaption, delegate (Form f)
            {
                Select(f, sCodeCol, s + "2");
                Ui.ClickTool(f, "xg");
                // Gives the s2 record the code of s1, which another record already has.
                Ui.Find<TextBox>(f, "txtHNumber").Text = s + "1";
                Ui.Click(f, "cmdOK");
                Assert.Equal(new[] { "代码重复！" }, Ui.Messages);
                // The card must stay on tabPage2 after the refusal, and the query below shows that
                // this id still holds s2.
                Assert.Equal("tabPage2", Ui.Find<TabControl>(f, "stTab").SelectedTab.Name);
            });
            Assert.Equal(s + "2", Db.Query("select HNumber from " + sTable + " where HItemID=" + lID).Rows[0][0]);
        }

        public static void DeletesRecord(string sCaption, string sTable, string sCodeCol, string s)
        {
            long lID = Add(sTable, s);
            Open(sCaption, delegate (Form f)
            {
                Select(f, sCodeCol, s);
                Ui.ClickTool(f, "sc");
                // Both messages must appear in this order: the confirmation, which is answered OK
                // through the argument after the action, and then the success notice.
                Assert.Equal(new[] { "确定要删除当前项目？", "删除项目成功！" }, Ui.Messages);
                Assert.Empty(Codes(f, sCodeCol, s));
            }, DialogResult.OK);
            // The count comes from the table itself, so 0 means the row is gone from the database
            // and not just from the list.
            Assert.Equal(0, Db.Id("select count(*) from " + sTable + " where HItemID=" + lID));
        }

        /// <summary>保存列宽 keeps a column's width for the next opening; 默认列宽 puts back the default and keeps it.</summary>
        public static void SavesAndResetsColumnLayout(string sCaption, string sName, string sCol)
        {
            // The layout is kept in a file named after sName under GridView in the application's
            // folder. Deleting it first makes the check start from the default widths, and the
            // finally block removes it again.
            string sFile = Path.Combine(Pub_Class.ClsPub.AppPath, "GridView", sName + ".txt");
            File.Delete(sFile);
            try
            {
                Open(sCaption, delegate (Form f)
                {
                    Grid(f).Columns[sCol].Width = 187;
                    Ui.ClickTool(f, "bclk");
                });
                Open(sCaption, delegate (Form f)
                {
                    Assert.Equal(187, Grid(f).Columns[sCol].Width);
                    Ui.ClickTool(f, "mrlk");
                    // After 默认列宽 the column is back at 100, and the third opening shows that this
                    // width is kept as well.
                    Assert.Equal(100, Grid(f).Columns[sCol].Width);
                });
                Open(sCaption, delegate (Form f) { Assert.Equal(100, Grid(f).Columns[sCol].Width); });
            }
            finally
            {
                File.Delete(sFile);
            }
        }
    }
}
