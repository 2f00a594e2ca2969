using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    /// <summary>What the price screens' tests share: their lists, grid cells, tree nodes and seed rows.</summary>
    public static class PriceUi
    {
        /// <summary>Opens the list of that caption from the main window, runs a on it, and closes it.</summary>
        public static void OnList(string sCaption, Action<Form> a)
        {
            Ui.Run(delegate
            {
                Form f = Ui.Open(sCaption);
                try { a(f); } finally { f.Close(); }
            });
        }

        /// <summary>The next dialog (a bill form) is answered by a, posted, after its own start.</summary>
        public static void Bill(Action<Form> a)
        {
            Ui.ExpectDialog(Ui.Posted(delegate (Form d) { Ui.Pump(300); a(d); }));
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
            Ui.ClickNode(tv, tv.Nodes[0].Nodes.Cast<TreeNode>().First(t => t.Text.StartsWith(sNumber + "~")));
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

        /// <summary>A base-data record (table sTable) made anew; its ID.</summary>
        public static long Base(string sTable, string sNumber)
        {
            return Db.Id("insert into " + sTable + "(HNumber,HName) values('" + sNumber + "','" + sNumber + "名') returning HItemID");
        }

        /// <summary>A one-row bill of table sTable for a material and a relation (column sRelCol); the bill's ID.</summary>
        public static long Row(string sTable, long lMater, long lRel, string sChecker = "", string sRelCol = "HRelationID")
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
