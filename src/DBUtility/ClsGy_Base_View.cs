using System.Data;
using System.Data.Common;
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
            return RefreshView("");
        }

        /// <summary>The picker with a further condition (" and ...") after WherePart.</summary>
        public bool RefreshView(string sWhere)
        {
            return Pick(sWhere);
        }

        protected bool Pick(string sWhere, params DbParameter[] oParams)
        {
            DataRow oRow = Frm_BaseView.Pick(Caption, "select * from " + ViewName + " where 1=1" + (WherePart == "" ? "" : " and (" + WherePart + ")") + sWhere, ViewName, oParams);
            if (oRow == null)
            {
                return false;
            }
            omodel = new T();
            ClsDataMap.RowToModel(oRow, omodel);
            return true;
        }

        /// <summary>The picker that allows choosing several records; callers read the first chosen one (omodel).</summary>
        public bool RefreshViewMul()
        {
            return RefreshView();
        }

        /// <summary>A code may not contain a dot.</summary>
        public bool AllowNumber(string sNumber)
        {
            return (sNumber ?? "").IndexOf('.') < 0;
        }
    }
}
