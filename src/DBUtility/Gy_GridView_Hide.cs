/*
 * Lets the operator choose which columns of a grid stay visible. On load, the form adds one
 * checked-list entry per column of oGrd, in column order, ticked when that column is visible. OK
 * copies each tick back to the column with the same index and closes; Cancel closes without
 * changes. The caller sets oGrd, and KeyItem for the caption, before the form loads. With oGrd
 * null the list stays empty and OK changes nothing.
 */
using System.Windows.Forms;

namespace DBUtility
{
    /// <summary>
    /// 隐藏列设置: the columns of a screen's grid oGrd (KeyItem: the screen) ticked while shown; OK
    /// shows the ticked columns and hides the others (the screen then keeps the layout).
    /// </summary>
    public class Gy_GridView_Hide : Form
    {
        public string KeyItem = "";
        public DataGridView oGrd;
        public readonly CheckedListBox lstCols = new CheckedListBox();
        public readonly Button cmdOK = new Button();
        public readonly Button cmdCancel = new Button();

        public Gy_GridView_Hide()
        {
            Text = "隐藏列设置";
            Width = 300;
            Height = 420;
            StartPosition = FormStartPosition.CenterParent;
            lstCols.Dock = DockStyle.Fill;
            // One click toggles a tick, instead of first selecting the entry and then ticking on a
            // second click.
            lstCols.CheckOnClick = true;
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            cmdOK.Text = "确定";
            cmdCancel.Text = "取消";
            cmdOK.Click += delegate
            {
                // Entry i can stand for column i because OnLoad adds exactly one entry per column,
                // in the same order.
                for (int i = 0; i < lstCols.Items.Count && oGrd != null; i++)
                {
                    oGrd.Columns[i].Visible = lstCols.GetItemChecked(i);
                }
                Close();
            };
            cmdCancel.Click += delegate { Close(); };
            pnlButtons.Controls.Add(cmdCancel);
            pnlButtons.Controls.Add(cmdOK);
            Controls.Add(lstCols);
            Controls.Add(pnlButtons);
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // The caption is set here, not in the constructor, because a caller can only assign
            // KeyItem after construction.
            Text = "隐藏列设置 - " + KeyItem;
            if (oGrd == null)
            {
                return;
            }
            foreach (DataGridViewColumn oCol in oGrd.Columns)
            {
                // An empty caption falls back to the column's Name, so every entry has a label;
                // the second argument ticks the entry when the column is currently visible.
                lstCols.Items.Add(oCol.HeaderText == "" ? oCol.Name : oCol.HeaderText, oCol.Visible);
            }
        }
    }
}
