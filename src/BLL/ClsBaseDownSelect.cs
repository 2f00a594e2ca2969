using System.Windows.Forms;
using DAL;
using DBUtility;

namespace BLL
{
    /// <summary>
    /// The drop-down pickers of header text boxes (Enter in the box): the lookup's picker opens at
    /// x, y (under the box, see ClsPub_BLL.SetXY) filtered by the typed text; the box gets the
    /// chosen name and its Tag the ID; cancelling empties the box.
    /// </summary>
    public static class ClsBaseDownSelect
    {
        internal static bool SetText<T>(ClsGy_Base_View<T> oView, TextBox txt, int x, int y) where T : ClsGy_Base_Model, new()
        {
            Frm_BaseView.NextLocation = new System.Drawing.Point(x, y);
            Frm_BaseView.NextFilter = txt.Text.Trim();
            try
            {
                return ClsBaseSelect.SetText(oView, txt, null);
            }
            finally
            {
                Frm_BaseView.NextLocation = null;
                Frm_BaseView.NextFilter = "";
            }
        }

        public static bool SetTextByMouldType(TextBox txt, int x, int y)
        {
            return SetText(new ClsGy_MouldType_View(), txt, x, y);
        }

        public static bool SetTextBySupplier(TextBox txt, int x, int y)
        {
            return SetText(new ClsGy_Supplier_View(), txt, x, y);
        }

        public static bool SetTextByStockPlaceGroup(TextBox txt, int x, int y)
        {
            return SetText(new ClsGy_StockPlaceGroup_View(), txt, x, y);
        }

        public static bool SetTextByStockPlace(TextBox txt, int x, int y)
        {
            return SetText(new ClsGy_StockPlace_View(), txt, x, y);
        }
    }
}
