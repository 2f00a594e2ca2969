/*
 * Lets the user pick a K3 material property from a list dialog and writes its ID and name into one
 * grid row.
 */
using System.Data;
using System.Windows.Forms;

namespace BLL
{
    /// <summary>The pickers over lists of the K3 database.</summary>
    public static class ClsBaseSelect_K3
    {
        /// <summary>The K3 material property (物料属性, h_v_K3_ErpCls): its ID and name into the row.</summary>
        public static bool SetGridByErpCls_K3(DataGridView grd, int sRow, int HErpClsIDCol, int HErpClsNameCol)
        {
            DataSet oDs = new SQLHelper.ClsCNK3().RunProcReturn("select * from h_v_K3_ErpCls order by HItemID", "h_v_K3_ErpCls", ref Pub_Class.ClsPub.sExeReturnInfo);
            // A null set means the query failed; the reason left in ClsPub.sExeReturnInfo is shown
            // to the user.
            if (oDs == null)
            {
                MessageBox.Show("读取物料属性失败：" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                return false;
            }
            using (DBUtility.Frm_BaseView oFrm = new DBUtility.Frm_BaseView("物料属性", oDs.Tables[0]))
            {
                if (oFrm.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                // SelectedRow is read while the dialog is still alive inside the using block. The
                // ID is stored as text, so an HItemID of 3 becomes "3".
                grd.Rows[sRow].Cells[HErpClsIDCol].Value = Pub_Class.ClsPub.isLong(oFrm.SelectedRow["HItemID"]).ToString();
                grd.Rows[sRow].Cells[HErpClsNameCol].Value = Pub_Class.ClsPub.isStrNull(oFrm.SelectedRow["HName"]);
                return true;
            }
        }
    }
}
