/*
 * Lists every Gy_User row, code and name ordered by code, in a grid and hands the choice back
 * through public fields. After the form closes, IsOk is 1 and sReturn holds the names when OK
 * succeeded; otherwise IsOk stays 0, and Cancel sets it to 0 explicitly. Set bSingle before the
 * form loads, because OnLoad reads it to show or hide the tick column. In multi mode Sub_OK
 * collects the names of the ticked rows. With no tick, or in single mode, it takes the current
 * row's name.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace DBUtility
{
    /// <summary>
    /// The user picker over Gy_User. With bSingle false the user ticks several; OK hands back the
    /// chosen users' names in sReturn (comma-separated) and IsOk = 1; cancel leaves IsOk 0.
    /// </summary>
    public class Gy_UserSelect : Form
    {
        public bool bSingle = true;
        public int IsOk;
        public string sReturn = "";
        public readonly DataGridView grdMain = new DataGridView();
        public readonly Button cmdOK = new Button();
        public readonly Button cmdCancel = new Button();
        /// <summary>
        /// The tick column is added first, so it is cell 0 of each row and the name is cell 2;
        /// Sub_OK reads those indexes, so the column order in the constructor must stay.
        /// </summary>
        private readonly DataGridViewCheckBoxColumn colSelect = new DataGridViewCheckBoxColumn { HeaderText = "选择", Width = 50 };

        public Gy_UserSelect()
        {
            Text = "选择用户";
            Width = 420;
            Height = 420;
            StartPosition = FormStartPosition.CenterParent;
            grdMain.Dock = DockStyle.Fill;
            grdMain.AllowUserToAddRows = false;
            grdMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdMain.Columns.Add(colSelect);
            grdMain.Columns.Add("HNumber", "用户代码");
            grdMain.Columns.Add("HName", "用户名");
            // Code and name are read only, so the tick box is the only cell the user can change.
            grdMain.Columns[1].ReadOnly = true;
            grdMain.Columns[2].ReadOnly = true;
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            cmdOK.Text = "确定";
            cmdCancel.Text = "取消";
            cmdOK.Click += delegate { Sub_OK(); };
            cmdCancel.Click += delegate { IsOk = 0; Close(); };
            pnlButtons.Controls.Add(cmdCancel);
            pnlButtons.Controls.Add(cmdOK);
            Controls.Add(grdMain);
            Controls.Add(pnlButtons);
            CancelButton = cmdCancel;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // In single mode the ticks are hidden and Sub_OK does not read them.
            colSelect.Visible = !bSingle;
            grdMain.MultiSelect = false;
            // A null result counts as a failure: the text left in ClsPub.sExeReturnInfo is shown
            // and the grid stays empty.
            DataSet oDs = new SQLHelper.ClsCN().RunProcReturn("select HNumber,HName from Gy_User order by HNumber", "Gy_User", ref Pub_Class.ClsPub.sExeReturnInfo);
            if (oDs == null)
            {
                MessageBox.Show("读取用户失败：" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                return;
            }
            foreach (DataRow oRow in oDs.Tables[0].Rows)
            {
                // The leading false starts every row unticked.
                grdMain.Rows.Add(false, oRow["HNumber"], oRow["HName"]);
            }
        }

        /// <summary>The ticked users (with bSingle false), else the current row's user.</summary>
        private void Sub_OK()
        {
            // Commits a tick box still in edit, so a tick made just before OK is already in
            // Cells[0].Value when the loop reads it.
            grdMain.EndEdit();
            List<string> oNames = new List<string>();
            if (!bSingle)
            {
                foreach (DataGridViewRow oRow in grdMain.Rows)
                {
                    if (Pub_Class.ClsPub.isBool(oRow.Cells[0].Value))
                    {
                        oNames.Add(Pub_Class.ClsPub.isStrNull(oRow.Cells[2].Value));
                    }
                }
            }
            // For example, in multi mode with nothing ticked but the cursor on a user's row, that
            // user's name is returned alone.
            if (oNames.Count == 0 && grdMain.CurrentRow != null)
            {
                oNames.Add(Pub_Class.ClsPub.isStrNull(grdMain.CurrentRow.Cells[2].Value));
            }
            // Only when the grid has no current row, such as an empty grid after a failed load,
            // does the form stay open with IsOk unchanged.
            if (oNames.Count == 0)
            {
                MessageBox.Show("请选择用户！", "提示");
                return;
            }
            // For example, ticks on users named A and B give "A,B".
            sReturn = string.Join(",", oNames);
            IsOk = 1;
            Close();
        }
    }
}
