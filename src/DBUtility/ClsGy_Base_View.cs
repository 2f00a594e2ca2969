using System.Data;
using SQLHelper;

namespace DBUtility
{
    /// <summary>
    /// A base-data lookup over its view: GetInfoBy* load one record into omodel, RefreshView lets the
    /// user pick one in Frm_BaseView (filtered by WherePart). oModel is the same record as omodel.
    /// </summary>
    public class ClsGy_Base_View<T> where T : new()
    {
        public T omodel = new T();
        public T oModel { get { return omodel; } set { omodel = value; } }
        public string WherePart = "";
        protected readonly string ViewName;
        protected readonly string Caption;

        public ClsGy_Base_View(string sViewName, string sCaption)
        {
            ViewName = sViewName;
            Caption = sCaption;
        }

        private bool GetInfo(string sWhere, object oValue)
        {
            ClsCN oCn = new ClsCN();
            DataSet oDs = oCn.RunProcReturn("select * from " + ViewName + " where " + sWhere + "=@Value", ViewName,
                ref Pub_Class.ClsPub.sExeReturnInfo, oCn.Param("@Value", oValue));
            if (oDs == null || oDs.Tables[0].Rows.Count == 0)
            {
                return false;
            }
            omodel = new T();
            ClsDataMap.RowToModel(oDs.Tables[0].Rows[0], omodel);
            return true;
        }

        public bool GetInfoByID(long lID)
        {
            return GetInfo("HItemID", lID);
        }

        public bool GetInfoByNumber(string sNumber)
        {
            return GetInfo("HNumber", sNumber ?? "");
        }

        public bool GetInfoByName(string sName)
        {
            return GetInfo("HName", sName ?? "");
        }

        /// <summary>Opens the picker over the view; true when the user chose a record.</summary>
        public bool RefreshView()
        {
            DataRow oRow = Frm_BaseView.Pick(Caption, "select * from " + ViewName + (WherePart == "" ? "" : " where " + WherePart), ViewName);
            if (oRow == null)
            {
                return false;
            }
            omodel = new T();
            ClsDataMap.RowToModel(oRow, omodel);
            return true;
        }
    }
}
