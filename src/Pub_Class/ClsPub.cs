using System;
using System.Data;
using System.Windows.Forms;

namespace Pub_Class
{
    /// <summary>The program's shared state (the signed-in user) and conversions.</summary>
    public static class ClsPub
    {
        public enum Enum_InputMode
        {
            Add, AddNew, Addnew, Brow, Browse, Cancel, Edit, EditMode, InputModeAdd, InputModeEdit, InputModeNone,
            Modify, NULL, New, None, Normal, Null, Ready, SaveMode, ShowBillMode, View, ViewMode, iAddNew, iAddOne,
            iBrowse, iEdit, iLook, iModify, iNull, im_Browse, notAdd, ordinary, query, 当前新增, 当前浏览, 当前编辑
        }

        public enum Enum_BillStatus
        {
            Add, AddNew, AddStatus, BS_AddBill, BS_EditBill, BS_ShowBill, BillAdd, BillBrowse, BillChange, BillCheck,
            BillEdit, BillFind, BillOld, BillStatus_Add, BillStatus_AddNew, BillStatus_Browse, BillStatus_Edit,
            BillStatus_Modify, BillStatus_View, Bill_Add, Bill_Browse, Bill_Check, Bill_Edit, Bill_Modify, Bill_Null,
            Bill_Show, Browse, Browser, Check, CheckMode, CheckStatus, Edit, EditBill, EditStatus, Editing,
            Enum_BillAdd, Enum_BillDisplay, Enum_BillModify, LookMode, Modify, ModifyEdit, NULL, New, None, Null,
            OldBill, OperAdd, OperEdit, OperNull, OperUpdate, PreBill, STATUS_ADD, STATUS_EDIT, STATUS_SHOW, Save,
            SaveMode, Show, ShowBill, UsedStatus, Verify, View, XinZeng, YiShengCheng, add, billAdd, billBrowse,
            billUpdate, browse, bsView, bs_BillView, check, edit, egsAdd, egsEdit, egsShow, enumBill_Browse, iBrowse,
            isCheck, modify, notCheck, show, 修改, 新增, 浏览
        }

        public enum Enum_OKTag { CancelOk, NoSelect, OK, OKTag = OK, iOK = OK }

        public enum EnumLog { 删除 = 1 }

        public enum Enum_NodeSec { NodeDel = 1 }

        public enum Security_Operating { Delete = 1 }

        public enum SecurityLogOpType { RunOp = 1 }

        /// <summary>The last database error text, handed to ClsCN.RunProcReturn by ref.</summary>
        public static string sExeReturnInfo = "";
        public static string CurUserName = "";
        public static long CurUserID;
        public static long HOrgID;

        /// <summary>The folder of the program, where per-screen settings are kept.</summary>
        public static string AppPath = AppDomain.CurrentDomain.BaseDirectory;

        public static long isLong(object o)
        {
            long l;
            return o != null && long.TryParse(o.ToString().Trim(), out l) ? l : (long)isDoule(o);
        }

        public static int isInt(object o)
        {
            return (int)isLong(o);
        }

        public static double isDoule(object o)
        {
            double d;
            return o != null && double.TryParse(o.ToString().Trim(), out d) ? d : 0;
        }

        public static float isSingle(object o)
        {
            return (float)isDoule(o);
        }

        public static string isStrNull(object o)
        {
            return o == null || o == DBNull.Value ? "" : o.ToString();
        }

        public static bool isBool(object o)
        {
            bool b;
            if (o == null || o == DBNull.Value) return false;
            if (bool.TryParse(o.ToString().Trim(), out b)) return b;
            return isLong(o) != 0;
        }

        /// <summary>A date from text or a value; an empty or bad one gives 1900-01-01.</summary>
        public static DateTime isDate(object o)
        {
            DateTime d;
            if (o is DateTime) return (DateTime)o;
            return o != null && DateTime.TryParse(o.ToString().Trim(), out d) ? d : new DateTime(1900, 1, 1);
        }

        /// <summary>The database server's clock: iType 0 the date alone, otherwise date and time.</summary>
        public static string GetServerDate(long iType)
        {
            DataSet oDs = new SQLHelper.ClsCN().RunProcReturn("select getdate() as HDate", "HDate", ref sExeReturnInfo);
            DateTime dNow = oDs == null ? DateTime.Now : isDate(oDs.Tables[0].Rows[0][0]);
            return dNow.ToString(iType == 0 ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss");
        }

        public static string GetServerDate()
        {
            return GetServerDate(-1);
        }

        /// <summary>
        /// Checks that the user holds the right sRightName (Gy_UserRight); without it, and with
        /// bShowMsg, the user is told so. The check is written to the log.
        /// </summary>
        public static bool Security_Log(string sRightName, long lLogType, bool bShowMsg, string sUserName)
        {
            SQLHelper.ClsCN oCn = new SQLHelper.ClsCN();
            DataSet oDs = oCn.RunProcReturn("select 1 from Gy_UserRight where HUserName=@HUserName and HRightName=@HRightName",
                "Gy_UserRight", ref sExeReturnInfo, oCn.Param("@HUserName", sUserName), oCn.Param("@HRightName", sRightName));
            bool bHave = oDs != null && oDs.Tables[0].Rows.Count > 0;
            Add_Log(sRightName, (bHave ? "使用权限：" : "无权限：") + sRightName, sUserName);
            if (!bHave && bShowMsg)
            {
                MessageBox.Show("您没有该功能的权限：" + sRightName + "，请与管理员联系！", "提示");
            }
            return bHave;
        }

        public static bool Security_Log(string sRightName, Enum eLogType, bool bShowMsg, string sUserName)
        {
            return Security_Log(sRightName, Convert.ToInt64(eLogType), bShowMsg, sUserName);
        }

        /// <summary>Writes one line to the program's log (Xt_Log).</summary>
        public static void Add_Log(string sModName, string sText, string sUserName)
        {
            SQLHelper.ClsCN oCn = new SQLHelper.ClsCN();
            string sErr = "";
            oCn.RunProc("insert into Xt_Log(HModName,HText,HUserName,HDate) values(@HModName,@HText,@HUserName,getdate())",
                ref sErr, oCn.Param("@HModName", sModName), oCn.Param("@HText", sText), oCn.Param("@HUserName", sUserName));
        }
    }
}
