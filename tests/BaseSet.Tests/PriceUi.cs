using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    /// <summary>What the price screens' tests share: their toolbars, grid keys, tree clicks and seed rows.</summary>
    public static class PriceUi
    {
        private static Exception oModalErr;

        /// <summary>Clicks the toolbar button of that name; a failure of a Modal answer within it is thrown.</summary>
        public static void Tool(Control oParent, string sName)
        {
            ToolStripItem oItem = All(oParent).OfType<ToolStrip>().SelectMany(t => t.Items.Find(sName, true)).First();
            oItem.PerformClick();
            Ui.Pump();
            if (oModalErr != null)
            {
                Exception e = oModalErr;
                oModalErr = null;
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// The next dialog is answered by a, run from the dialog's own message loop (so that the
        /// dialogs a opens are answered too); a failure closes the dialog and is thrown by Tool.
        /// </summary>
        public static void Modal(Action<Form> a)
        {
            Ui.ExpectDialog(delegate (Form d)
            {
                d.BeginInvoke((Action)delegate
                {
                    try { Ui.Pump(300); a(d); }
                    catch (Exception e) { oModalErr = e; d.Close(); }
                });
            });
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control c)
        {
            foreach (Control o in c.Controls)
            {
                yield return o;
                foreach (Control p in All(o)) yield return p;
            }
        }

        /// <summary>Presses a key in the control (its KeyDown handlers run).</summary>
        public static void Key(Control c, Keys k)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new KeyEventArgs(k) });
            Ui.Pump();
        }

        /// <summary>Edits the grid's cell and presses F7 in it (the screen's picker opens).</summary>
        public static void F7(DataGridView grd, int iRow, int iCol)
        {
            grd.CurrentCell = grd.Rows[iRow].Cells[iCol];
            Assert.True(grd.BeginEdit(true), "cell " + iCol + " not editable");
            Key(grd.EditingControl, Keys.F7);
            grd.EndEdit();
        }

        /// <summary>Types a value into the grid's cell as the user does.</summary>
        public static void Type(DataGridView grd, int iRow, int iCol, string sValue)
        {
            grd.CurrentCell = grd.Rows[iRow].Cells[iCol];
            Assert.True(grd.BeginEdit(true), "cell " + iCol + " not editable");
            grd.EditingControl.Text = sValue;
            grd.EndEdit();
        }

        /// <summary>Clicks the tree node whose text starts with sNumber + "~".</summary>
        public static void Node(Control oList, string sNumber)
        {
            TreeView tv = Ui.Find<TreeView>(oList, "tv");
            TreeNode n = tv.Nodes[0].Nodes.Cast<TreeNode>().First(t => t.Text.StartsWith(sNumber + "~"));
            typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tv, new object[] { new TreeNodeMouseClickEventArgs(n, MouseButtons.Left, 1, 0, 0) });
            Ui.Pump();
        }

        /// <summary>The list's column sCol over its rows.</summary>
        public static string[] Col(Control oList, string sCol)
        {
            DataGridView grd = Ui.Find<DataGridView>(oList, "grdMain");
            return grd.Rows.Cast<DataGridViewRow>().Select(r => Pub_Class.ClsPub.isStrNull(((DataRowView)r.DataBoundItem)[sCol])).ToArray();
        }

        /// <summary>Selects the list's rows of the bills lIDs (the first one current).</summary>
        public static void Select(Control oList, params long[] lIDs)
        {
            DataGridView grd = Ui.Find<DataGridView>(oList, "grdMain");
            grd.ClearSelection();
            foreach (DataGridViewRow r in grd.Rows)
            {
                if (lIDs.Contains(Pub_Class.ClsPub.isLong(((DataRowView)r.DataBoundItem)["HItemID"])))
                {
                    if (grd.SelectedRows.Count == 0) grd.CurrentCell = r.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    r.Selected = true;
                }
            }
        }

        /// <summary>A base-data record (table Gy_X) made anew; its ID.</summary>
        public static long Base(string sTable, string sNumber)
        {
            return Db.Id("insert into " + sTable + "(HNumber,HName) values('" + sNumber + "','" + sNumber + "名') returning HItemID");
        }

        /// <summary>A one-row bill of table sTable for material and relation (sRelCol) IDs; the bill's ID.</summary>
        public static long Bill(string sTable, long lMater, long lRel, string sChecker = "", string sRelCol = "HRelationID")
        {
            return Db.Id("insert into " + sTable + "(HItemID,HEntryID,HMaterID," + sRelCol + ",HChecker,HMaker) select coalesce(max(HItemID),0)+1,1,"
                + lMater + "," + lRel + ",'" + sChecker + "','admin' from " + sTable + " returning HItemID");
        }

        /// <summary>Runs a with message boxes answered OK (the screens' OKCancel questions).</summary>
        public static void AnswerOK(Action a)
        {
            Ui.MessageAnswer = DialogResult.OK;
            try { a(); } finally { Ui.MessageAnswer = DialogResult.Yes; }
        }
    }
}
