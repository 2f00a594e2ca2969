/*
 * Opens a base-data lookup and, once the user picks a record, copies the picked record's HItemID,
 * HNumber and HName from the view's omodel into grid cells or text boxes. Each public method
 * builds a new view of one kind and passes it to SetGrid or SetText. Those call RefreshView first,
 * because omodel holds the picked record only after RefreshView returns true. SetGridByMater goes
 * further: it reads the material's model and unit ID from the same omodel and hands the unit ID to
 * SetGridUnit, which fetches the unit by ID with no picker shown.
 */
using System.Windows.Forms;
using DAL;
using DBUtility;

namespace BLL
{
    /// <summary>
    /// The pickers that bill grids and header text boxes open (F7 in a grid cell, a header button):
    /// each opens its base-data lookup and copies the chosen record's ID, number and name (and the
    /// other fields named) into the grid cells or text boxes given. A column number 0 means the
    /// caller has no such column. Cancelling leaves a grid row as it was and empties a text box.
    /// </summary>
    public static class ClsBaseSelect
    {
        /// <summary>
        /// Returns false without touching the row when RefreshView returns false, so a cancelled
        /// pick keeps the row's old values.
        /// </summary>
        internal static bool SetGrid<T>(ClsGy_Base_View<T> oView, DataGridView grd, int sRow, int IDCol, int NumberCol, int NameCol) where T : ClsGy_Base_Model, new()
        {
            if (!oView.RefreshView())
            {
                return false;
            }
            // The ID is stored as text, the same form SetGridUnit uses when it writes "0" for no
            // unit.
            grd.Rows[sRow].Cells[IDCol].Value = oView.omodel.HItemID.ToString();
            grd.Rows[sRow].Cells[NumberCol].Value = oView.omodel.HNumber;
            grd.Rows[sRow].Cells[NameCol].Value = oView.omodel.HName;
            return true;
        }

        /// <summary>A text box alone gets the name; with txtName it gets the number and txtName the name. Tag holds the ID.</summary>
        internal static bool SetText<T>(ClsGy_Base_View<T> oView, TextBox txt, TextBox txtName) where T : ClsGy_Base_Model, new()
        {
            // bOK decides all three writes below, so the box, its Tag and txtName change together
            // from a single pick.
            bool bOK = oView.RefreshView();
            if (bOK)
            {
                // Tag is set only on success; on cancel the text is emptied but Tag keeps its
                // earlier ID.
                txt.Tag = oView.omodel.HItemID.ToString();
            }
            // With txtName null the box gets HName; with txtName given, the box gets HNumber and
            // txtName gets HName.
            txt.Text = !bOK ? "" : txtName == null ? oView.omodel.HName : oView.omodel.HNumber;
            if (txtName != null)
            {
                txtName.Text = bOK ? oView.omodel.HName : "";
            }
            return bOK;
        }

        /// <summary>The unit of a picked material into the unit columns (when the caller has them).</summary>
        internal static void SetGridUnit<T>(ClsGy_Base_View<T> oUnit, long lUnitID, DataGridView grd, int sRow, int HUnitIDCol, int HUnitNumberCol, int HUnitNameCol) where T : ClsGy_Base_Model, new()
        {
            // Only the ID column is tested, so a caller without unit columns passes 0 as
            // HUnitIDCol.
            if (HUnitIDCol == 0)
            {
                return;
            }
            // The && skips the lookup when lUnitID is 0. Example: a material with HUnitID 0, or an
            // ID that GetInfoByID can't find, writes "0", "" and "" and clears any unit the row
            // held.
            bool bOK = lUnitID != 0 && oUnit.GetInfoByID(lUnitID);
            grd.Rows[sRow].Cells[HUnitIDCol].Value = bOK ? oUnit.omodel.HItemID.ToString() : "0";
            grd.Rows[sRow].Cells[HUnitNumberCol].Value = bOK ? oUnit.omodel.HNumber : "";
            grd.Rows[sRow].Cells[HUnitNameCol].Value = bOK ? oUnit.omodel.HName : "";
        }

        public static bool SetGridByMater(DataGridView grd, int sRow, int HMaterIDCol, int HMaterNumberCol, int HMaterNameCol, int HMaterModelCol, int HUnitIDCol, int HUnitNumberCol, int HUnitNameCol)
        {
            ClsGy_Material_View oMater = new ClsGy_Material_View();
            // After SetGrid succeeds, oMater.omodel still holds the picked material, so the lines
            // below read the model and HUnitID from that same record.
            if (!SetGrid(oMater, grd, sRow, HMaterIDCol, HMaterNumberCol, HMaterNameCol))
            {
                return false;
            }
            grd.Rows[sRow].Cells[HMaterModelCol].Value = oMater.omodel.HModel;
            // The unit view is new and separate from the material view; GetInfoByID fills its
            // omodel with no dialog.
            SetGridUnit(new ClsGy_Unit_View(), oMater.omodel.HUnitID, grd, sRow, HUnitIDCol, HUnitNumberCol, HUnitNameCol);
            return true;
        }

        /// <summary>
        /// Each call builds a new view, so no picked record carries over from an earlier pick.
        /// </summary>
        public static bool SetGridByUnit(DataGridView grd, int sRow, int IDCol, int NumberCol, int NameCol)
        {
            return SetGrid(new ClsGy_Unit_View(), grd, sRow, IDCol, NumberCol, NameCol);
        }

        public static bool SetGridByCustomer(DataGridView grd, int sRow, int IDCol, int NumberCol, int NameCol)
        {
            return SetGrid(new ClsGy_Customer_View(), grd, sRow, IDCol, NumberCol, NameCol);
        }

        public static bool SetGridByCurrency(DataGridView grd, int sRow, int IDCol, int NumberCol, int NameCol)
        {
            return SetGrid(new ClsGy_Currency_View(), grd, sRow, IDCol, NumberCol, NameCol);
        }

        public static bool SetGridByDept(DataGridView grd, int sRow, int IDCol, int NumberCol, int NameCol)
        {
            return SetGrid(new ClsGy_Department_View(), grd, sRow, IDCol, NumberCol, NameCol);
        }

        public static bool SetGridByEmp(DataGridView grd, int sRow, int IDCol, int NumberCol, int NameCol)
        {
            return SetGrid(new ClsGy_Employee_View(), grd, sRow, IDCol, NumberCol, NameCol);
        }

        public static bool SetGridByProc(DataGridView grd, int sRow, int IDCol, int NumberCol, int NameCol)
        {
            return SetGrid(new ClsGy_Process_View(), grd, sRow, IDCol, NumberCol, NameCol);
        }

        public static bool SetGridByPropertyType(DataGridView grd, int sRow, int IDCol, int NumberCol, int NameCol)
        {
            return SetGrid(new ClsGy_PropertyType_View(), grd, sRow, IDCol, NumberCol, NameCol);
        }

        public static bool SetGridBySupplier(DataGridView grd, int sRow, int IDCol, int NumberCol, int NameCol)
        {
            return SetGrid(new ClsGy_Supplier_View(), grd, sRow, IDCol, NumberCol, NameCol);
        }

        public static bool SetGridByTech(DataGridView grd, int sRow, int IDCol, int NumberCol, int NameCol)
        {
            return SetGrid(new ClsGy_TechnologyParameter_View(), grd, sRow, IDCol, NumberCol, NameCol);
        }

        public static bool SetGridByTechU(DataGridView grd, int sRow, int IDCol, int NumberCol, int NameCol)
        {
            return SetGrid(new ClsGy_TechnologyParameterUnit_View(), grd, sRow, IDCol, NumberCol, NameCol);
        }

        public static bool SetGridByWareHouse(DataGridView grd, int sRow, int IDCol, int NumberCol, int NameCol)
        {
            return SetGrid(new ClsGy_Warehouse_View(), grd, sRow, IDCol, NumberCol, NameCol);
        }

        /// <summary>
        /// txtHCurID gets the currency number and, in its Tag, the ID; txtHCurName gets the name.
        /// </summary>
        public static bool SetTextByCur(TextBox txtHCurID, TextBox txtHCurName)
        {
            return SetText(new ClsGy_Currency_View(), txtHCurID, txtHCurName);
        }

        /// <summary>
        /// With no name box, txtHDeptID shows the department name and keeps the ID in its Tag.
        /// </summary>
        public static bool SetTextByDept(TextBox txtHDeptID)
        {
            return SetText(new ClsGy_Department_View(), txtHDeptID, null);
        }
    }
}
