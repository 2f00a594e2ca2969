using System.Drawing;
using System.Windows.Forms;
using Pub_Class;

namespace BLL
{
    /// <summary>Small shared steps of the bill screens.</summary>
    public static class ClsPub_BLL
    {
        /// <summary>An emptied code box loses its ID: its Tag goes back to "0".</summary>
        public static void Sub_ClearText(TextBox txt)
        {
            if (txt.Text.Trim() == "")
            {
                txt.Tag = "0";
            }
        }

        /// <summary>
        /// 上查 (bUp) / 下查: the bills that the current row's bill was made from / has made. The
        /// base-data records of this module are made from no bill and make none, so the user is
        /// told there are none.
        /// </summary>
        public static void UpBillShow(DataGridView grd, bool bUp, Form oMdiParent)
        {
            if (grd.CurrentRow == null)
            {
                MessageBox.Show("请选择一行！", "提示");
                return;
            }
            MessageBox.Show(bUp ? "没有上游单据！" : "没有下游单据！", "提示");
        }

        /// <summary>A calendar to choose the date of a grid cell; OK writes it as yyyy-MM-dd.</summary>
        public static bool Sub_SelectDate(DataGridView grd, int sRow, int sCol)
        {
            using (Form oFrm = new Form())
            {
                MonthCalendar oCalendar = new MonthCalendar { MaxSelectionCount = 1, Dock = DockStyle.Fill };
                Button cmdOK = new Button { Text = "确定", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                object oValue = grd.Rows[sRow].Cells[sCol].Value;
                if (ClsPub.isStrNull(oValue).Trim() != "")
                {
                    oCalendar.SetDate(ClsPub.isDate(oValue));
                }
                oFrm.Text = "选择日期";
                oFrm.FormBorderStyle = FormBorderStyle.FixedDialog;
                oFrm.StartPosition = FormStartPosition.CenterParent;
                oFrm.ClientSize = new Size(240, 210);
                oFrm.Controls.Add(oCalendar);
                oFrm.Controls.Add(cmdOK);
                oFrm.AcceptButton = cmdOK;
                oCalendar.DateSelected += delegate { oFrm.DialogResult = DialogResult.OK; };
                if (oFrm.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                grd.Rows[sRow].Cells[sCol].Value = oCalendar.SelectionStart.ToString("yyyy-MM-dd");
                return true;
            }
        }

        /// <summary>Where a drop-down under txt opens: the screen point of the box's lower left corner.</summary>
        public static void SetXY(Form oForm, Control oPanel, Control oGroup, Control txt, ref int x, ref int y)
        {
            Point oAt = txt.PointToScreen(new Point(0, txt.Height));
            x = oAt.X;
            y = oAt.Y;
        }

        /// <summary>
        /// 使用检测: runs the check procedure sProcName for the record of each grid row (its ID in
        /// HItemIDCol); the procedure writes the record's use status. Stops at the first failure.
        /// </summary>
        public static bool Sub_CheckUseStatus(DataGridView grd, int HItemIDCol, string sProcName)
        {
            SQLHelper.ClsCN oCn = new SQLHelper.ClsCN();
            foreach (DataGridViewRow oRow in grd.Rows)
            {
                long lID = ClsPub.isLong(oRow.Cells[HItemIDCol].Value);
                if (oRow.IsNewRow || lID == 0)
                {
                    continue;
                }
                if (!oCn.RunProc("exec " + sProcName + " @HItemID", ref ClsPub.sExeReturnInfo, oCn.Param("@HItemID", lID)))
                {
                    MessageBox.Show("使用检测失败：" + ClsPub.sExeReturnInfo, "提示");
                    return false;
                }
            }
            return true;
        }

        /// <summary>Rows whose stop flag (column sCol) is set are shown in red.</summary>
        public static void Sub_ShowStopFlag(DataGridView grd, int sCol)
        {
            if (sCol < 0)
            {
                return;
            }
            foreach (DataGridViewRow oRow in grd.Rows)
            {
                oRow.DefaultCellStyle.ForeColor = ClsPub.isBool(oRow.Cells[sCol].Value) ? Color.Red : Color.Empty;
            }
        }
    }
}
