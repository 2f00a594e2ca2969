using System;
using System.Data;
using System.Windows.Forms;

namespace DBUtility
{
    /// <summary>The base-data picker: the rows of a view, a filter on number and name, OK and Cancel.</summary>
    public class Frm_BaseView : Form
    {
        public readonly DataGridView grdMain = new DataGridView();
        public readonly TextBox txtFilter = new TextBox();
        public readonly Button cmdOK = new Button();
        public readonly Button cmdCancel = new Button();
        private readonly DataView oView;
        public DataRow SelectedRow;
        /// <summary>A drop-down picker (BLL.ClsBaseDownSelect): where the next picker opens and the text it filters by.</summary>
        public static System.Drawing.Point? NextLocation;
        public static string NextFilter = "";

        public Frm_BaseView(string sCaption, DataTable oTable)
        {
            Text = sCaption;
            Width = 640;
            Height = 420;
            StartPosition = FormStartPosition.CenterParent;
            oView = oTable.DefaultView;
            grdMain.Dock = DockStyle.Fill;
            grdMain.ReadOnly = true;
            grdMain.AllowUserToAddRows = false;
            grdMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdMain.MultiSelect = false;
            grdMain.DataSource = oView;
            grdMain.CellDoubleClick += delegate { cmdOK.PerformClick(); };
            txtFilter.Dock = DockStyle.Top;
            txtFilter.TextChanged += delegate
            {
                string s = txtFilter.Text.Replace("'", "''");
                oView.RowFilter = s == "" ? "" : "Convert(HNumber,'System.String') like '%" + s + "%' or Convert(HName,'System.String') like '%" + s + "%'";
            };
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            cmdOK.Text = "确定";
            cmdCancel.Text = "取消";
            cmdOK.Click += delegate
            {
                if (grdMain.CurrentRow == null)
                {
                    MessageBox.Show("请选择一行！", "提示");
                    return;
                }
                SelectedRow = ((DataRowView)grdMain.CurrentRow.DataBoundItem).Row;
                DialogResult = DialogResult.OK;
            };
            cmdCancel.Click += delegate { DialogResult = DialogResult.Cancel; };
            pnlButtons.Controls.Add(cmdCancel);
            pnlButtons.Controls.Add(cmdOK);
            Controls.Add(grdMain);
            Controls.Add(txtFilter);
            Controls.Add(pnlButtons);
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
            if (NextLocation != null)
            {
                StartPosition = FormStartPosition.Manual;
                Location = NextLocation.Value;
            }
            txtFilter.Text = NextFilter;
            NextLocation = null;
            NextFilter = "";
        }

        /// <summary>Shows the rows of sSql; the chosen row, or null when the user cancels.</summary>
        public static DataRow Pick(string sCaption, string sSql, string sTableName, params System.Data.Common.DbParameter[] oParams)
        {
            DataSet oDs = new SQLHelper.ClsCN().RunProcReturn(sSql, sTableName, ref Pub_Class.ClsPub.sExeReturnInfo, oParams);
            if (oDs == null)
            {
                MessageBox.Show("读取" + sCaption + "失败：" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                return null;
            }
            using (Frm_BaseView oFrm = new Frm_BaseView(sCaption, oDs.Tables[0]))
            {
                return oFrm.ShowDialog() == DialogResult.OK ? oFrm.SelectedRow : null;
            }
        }
    }
}
