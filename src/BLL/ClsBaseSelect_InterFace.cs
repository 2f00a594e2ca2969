/*
 * Fills grid rows and text boxes from the interface lookups by handing a fresh ClsIF view to
 * ClsBaseSelect.SetGrid or SetText and returning its result. The material variants go further:
 * after a successful pick they read omodel from that same view object to fill the model and, in
 * the grid, the unit columns. That only works because one instance is used for both steps.
 */
using System.Windows.Forms;
using DAL;

namespace BLL
{
    /// <summary>The pickers of ClsBaseSelect over the interface lookups (ClsIF_*_View).</summary>
    public static class ClsBaseSelect_InterFace
    {
        public static bool SetGridByMater(DataGridView grd, int sRow, int HMaterIDCol, int HMaterNumberCol, int HMaterNameCol, int HMaterModelCol, int HUnitIDCol, int HUnitNumberCol, int HUnitNameCol)
        {
            ClsIF_Material_View oMater = new ClsIF_Material_View();
            // On a failed or cancelled pick the method stops here, so the model and unit cells
            // keep what they held before.
            if (!ClsBaseSelect.SetGrid(oMater, grd, sRow, HMaterIDCol, HMaterNumberCol, HMaterNameCol))
            {
                return false;
            }
            grd.Rows[sRow].Cells[HMaterModelCol].Value = oMater.omodel.HModel;
            // The unit is looked up by the material's HUnitID; once the material is set, the
            // method returns true whatever this call yields.
            ClsBaseSelect.SetGridUnit(new ClsIF_Unit_View(), oMater.omodel.HUnitID, grd, sRow, HUnitIDCol, HUnitNumberCol, HUnitNameCol);
            return true;
        }

        public static bool SetGridByProc(DataGridView grd, int sRow, int IDCol, int NumberCol, int NameCol)
        {
            return ClsBaseSelect.SetGrid(new ClsIF_Process_View(), grd, sRow, IDCol, NumberCol, NameCol);
        }

        public static bool SetGridBySource(DataGridView grd, int sRow, int IDCol, int NumberCol, int NameCol)
        {
            return ClsBaseSelect.SetGrid(new ClsIF_Source_View(), grd, sRow, IDCol, NumberCol, NameCol);
        }

        public static bool SetTextByDept(TextBox txtHDeptID)
        {
            return ClsBaseSelect.SetText(new ClsIF_Department_View(), txtHDeptID, null);
        }

        public static bool SetTextByProc(TextBox txtHProcID, TextBox txtHProcName)
        {
            return ClsBaseSelect.SetText(new ClsIF_Process_View(), txtHProcID, txtHProcName);
        }

        /// <summary>The material's number, name and model into the three boxes; Tag of the first holds the ID.</summary>
        public static bool SetTextByMater(TextBox txtHMaterID, TextBox txtHMaterName, TextBox txtHMaterModel)
        {
            ClsIF_Material_View oMater = new ClsIF_Material_View();
            bool bOK = ClsBaseSelect.SetText(oMater, txtHMaterID, txtHMaterName);
            // Clearing on failure keeps no model from an earlier pick beside the current boxes.
            txtHMaterModel.Text = bOK ? oMater.omodel.HModel : "";
            return bOK;
        }
    }
}
