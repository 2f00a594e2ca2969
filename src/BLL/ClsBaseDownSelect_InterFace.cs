/*
 * Routes four drop-down pickers through ClsBaseDownSelect.SetText, each with a fresh interface
 * view for material, unit, department or warehouse. The text box and the x, y pair pass through
 * unchanged, and SetText's result comes back as is.
 */
using System.Windows.Forms;
using DAL;

namespace BLL
{
    /// <summary>The drop-down pickers of ClsBaseDownSelect over the interface lookups (ClsIF_*_View).</summary>
    public static class ClsBaseDownSelect_InterFace
    {
        public static bool SetTextByMater(TextBox txt, int x, int y)
        {
            return ClsBaseDownSelect.SetText(new ClsIF_Material_View(), txt, x, y);
        }

        public static bool SetTextByUnit(TextBox txt, int x, int y)
        {
            return ClsBaseDownSelect.SetText(new ClsIF_Unit_View(), txt, x, y);
        }

        public static bool SetTextByDept(TextBox txt, int x, int y)
        {
            return ClsBaseDownSelect.SetText(new ClsIF_Department_View(), txt, x, y);
        }

        public static bool SetTextByWarehouse(TextBox txt, int x, int y)
        {
            return ClsBaseDownSelect.SetText(new ClsIF_Warehouse_View(), txt, x, y);
        }
    }
}
