/*
 * Starts the program: it looks up the user named by the config's UserName setting in Gy_User and
 * runs the main form only when a row comes back. Otherwise it shows ClsPub.sExeReturnInfo and
 * exits.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using Pub_Class;

namespace BaseSet
{
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (!SignIn(ConfigurationManager.AppSettings["UserName"]))
            {
                MessageBox.Show("用户不存在或数据库无法连接：" + ClsPub.sExeReturnInfo, "提示");
                return;
            }
            Application.Run(new Frm_Main());
        }

        /// <summary>
        /// Signs in the user named in the config: a stand-in for the ERP's sign-in, which is not
        /// rebuilt. The user must stand in Gy_User.
        /// </summary>
        public static bool SignIn(string sUserName)
        {
            SQLHelper.ClsCN oCn = new SQLHelper.ClsCN();
            DataSet oDs = oCn.RunProcReturn("select HItemID,HOrgID from Gy_User where HName=@HName", "Gy_User",
                ref ClsPub.sExeReturnInfo, oCn.Param("@HName", sUserName));
            if (oDs == null || oDs.Tables[0].Rows.Count == 0)
            {
                return false;
            }
            // These shared values identify the signed-in user to the rest of the program. They are
            // set only after a row is found, and if the name appears more than once, the first row
            // is used.
            ClsPub.CurUserName = sUserName;
            ClsPub.CurUserID = ClsPub.isLong(oDs.Tables[0].Rows[0]["HItemID"]);
            ClsPub.HOrgID = ClsPub.isLong(oDs.Tables[0].Rows[0]["HOrgID"]);
            return true;
        }
    }
}
