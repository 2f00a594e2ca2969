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
            /// <summary>The background of a bill grid while the bill is only viewed, and while it is edited.</summary>
        public static System.Drawing.Color ViewColor = System.Drawing.SystemColors.Control;
        public static System.Drawing.Color EditColor = System.Drawing.Color.White;

        /// <summary>A check-box cell's value (True, 1, 是, Y, √) as a flag; anything else is false.</summary>
        public static bool GridToBool(object o)
        {
            string s = isStrNull(o).Trim();
            return s == "是" || s == "√" || s.ToUpper() == "Y" || isBool(o);
        }

        /// <summary>A dotted code ("01.02.003") may hold no doubled dots and may not begin or end with a dot.</summary>
        public static bool AllowNumber(string sNumber)
        {
            string s = isStrNull(sNumber).Trim();
            return !(s.Contains("..") || s.StartsWith(".") || s.EndsWith("."));
        }

        /// <summary>The level of a dotted code: the number of its parts ("01.02" is 2, "" is 0).</summary>
        public static int GetLevel(string sNumber)
        {
            string s = isStrNull(sNumber).Trim();
            return s == "" ? 0 : s.Split('.').Length;
        }

        /// <summary>The last part of a dotted code ("01.02" gives "02"); empty when the code ends with a dot.</summary>
        public static string GetShortNumber(string sNumber)
        {
            string s = isStrNull(sNumber).Trim();
            return s.Substring(s.LastIndexOf('.') + 1);
        }

        /// <summary>The code of the level above ("01.02.03" gives "01.02"); empty for a top-level code.</summary>
        public static string GetParentCode(string sNumber)
        {
            string s = isStrNull(sNumber).Trim();
            int i = s.LastIndexOf('.');
            return i < 0 ? "" : s.Substring(0, i);
        }

        /// <summary>
        /// The next bill number of a bill type from the numbering table Xt_BillCode: its prefix and
        /// serial, the serial padded with zeros to HLength. With bAdd the serial is taken (stored),
        /// without it only shown. A bill type without a row gets one (prefix: the bill type).
        /// </summary>
        public static string CreateBillCode(string sBillType, ref string sErr, bool bAdd)
        {
            SQLHelper.ClsCN oCn = new SQLHelper.ClsCN();
            string sSql = "select HPrefix,HLength,HCurNo from Xt_BillCode where HBillType=@HBillType";
            DataSet oDs = oCn.RunProcReturn(sSql, "Xt_BillCode", ref sErr, oCn.Param("@HBillType", sBillType));
            if (oDs != null && oDs.Tables[0].Rows.Count == 0)
            {
                if (!oCn.RunProc("insert into Xt_BillCode(HBillType,HPrefix) values(@HBillType,@HPrefix)", ref sErr,
                    oCn.Param("@HBillType", sBillType), oCn.Param("@HPrefix", sBillType)))
                {
                    return "";
                }
                return CreateBillCode(sBillType, ref sErr, bAdd);
            }
            if (oDs != null && bAdd)
            {
                oDs = oCn.RunProc("update Xt_BillCode set HCurNo=HCurNo+1 where HBillType=@HBillType", ref sErr, oCn.Param("@HBillType", sBillType))
                    ? oCn.RunProcReturn(sSql, "Xt_BillCode", ref sErr, oCn.Param("@HBillType", sBillType)) : null;
            }
            if (oDs == null)
            {
                return "";
            }
            DataRow oRow = oDs.Tables[0].Rows[0];
            long lNo = isLong(oRow["HCurNo"]) + (bAdd ? 0 : 1);
            return isStrNull(oRow["HPrefix"]) + lNo.ToString().PadLeft(isInt(oRow["HLength"]), '0');
        }

        /// <summary>The K3 user ID (t_User.FUserID) of the user named sUserName; 0 when K3 has no such user.</summary>
        public static long GetUser_K3(string sUserName)
        {
            SQLHelper.ClsCNK3 oCn = new SQLHelper.ClsCNK3();
            DataSet oDs = oCn.RunProcReturn("select FUserID from t_User where FName=@FName", "t_User", ref sExeReturnInfo, oCn.Param("@FName", sUserName));
            return oDs == null || oDs.Tables[0].Rows.Count == 0 ? 0 : isLong(oDs.Tables[0].Rows[0][0]);
        }

        private static string GridViewFile(string sKey, string sPath)
        {
            return System.IO.Path.Combine(System.IO.Path.Combine(sPath, "GridView"), sKey + ".txt");
        }

        private static string ColKey(DataGridViewColumn oCol)
        {
            return oCol.Name != "" ? oCol.Name : "#" + oCol.Index;
        }

        /// <summary>
        /// Keeps the grid's column layout (order, width, shown or hidden) for the screen sKey: one line
        /// a column in the file GridView/sKey.txt under sPath (the program's folder).
        /// </summary>
        public static void SaveGridView(DataGridView oGrd, string sKey, string sPath)
        {
            System.Text.StringBuilder sText = new System.Text.StringBuilder();
            foreach (DataGridViewColumn oCol in oGrd.Columns)
            {
                sText.Append(ColKey(oCol) + "\t" + oCol.DisplayIndex + "\t" + oCol.Width + "\t" + (oCol.Visible ? 1 : 0) + "\r\n");
            }
            string sFile = GridViewFile(sKey, sPath);
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(sFile));
            System.IO.File.WriteAllText(sFile, sText.ToString(), System.Text.Encoding.UTF8);
        }

        /// <summary>Puts the layout saved for sKey back on the grid's columns (matched by name); false when none is saved.</summary>
        public static bool LoadGridView(DataGridView oGrd, string sKey, string sPath)
        {
            string sFile = GridViewFile(sKey, sPath);
            if (sKey == "" || !System.IO.File.Exists(sFile))
            {
                return false;
            }
            System.Collections.Generic.SortedList<long, DataGridViewColumn> oOrder = new System.Collections.Generic.SortedList<long, DataGridViewColumn>();
            foreach (DataGridViewColumn oCol in oGrd.Columns)
            {
                oOrder[oCol.DisplayIndex * 1000L + oCol.Index] = oCol;
            }
            foreach (string sLine in System.IO.File.ReadAllLines(sFile, System.Text.Encoding.UTF8))
            {
                string[] sPart = sLine.Split('\t');
                foreach (DataGridViewColumn oCol in oGrd.Columns)
                {
                    if (sPart.Length == 4 && ColKey(oCol) == sPart[0])
                    {
                        oCol.Width = Math.Max(oCol.MinimumWidth, isInt(sPart[2]));
                        oCol.Visible = sPart[3] == "1";
                        oOrder.RemoveAt(oOrder.IndexOfValue(oCol));
                        oOrder[isInt(sPart[1]) * 1000L + oCol.Index] = oCol;
                    }
                }
            }
            SetColumnOrder(oOrder.Values);
            return true;
        }

        /// <summary>The default layout: the columns in their own order, 100 wide.</summary>
        public static void DefaultGridView(DataGridView oGrd)
        {
            System.Collections.Generic.List<DataGridViewColumn> oCols = new System.Collections.Generic.List<DataGridViewColumn>();
            foreach (DataGridViewColumn oCol in oGrd.Columns)
            {
                oCol.Width = 100;
                oCols.Add(oCol);
            }
            SetColumnOrder(oCols);
        }

        /// <summary>Puts the columns in this display order by moving each in turn to the end.</summary>
        private static void SetColumnOrder(System.Collections.Generic.IList<DataGridViewColumn> oCols)
        {
            foreach (DataGridViewColumn oCol in oCols)
            {
                try
                {
                    oCol.DisplayIndex = oCols.Count;
                }
                catch (ArgumentOutOfRangeException)
                {
                    oCol.DisplayIndex = oCols.Count - 1;
                }
            }
        }

        /// <summary>Keeps the columns shown and hidden (after the column dialog) with the rest of the layout.</summary>
        public static void HideGridView(DataGridView oGrd, string sKey, string sPath)
        {
            SaveGridView(oGrd, sKey, sPath);
        }
    }
}
