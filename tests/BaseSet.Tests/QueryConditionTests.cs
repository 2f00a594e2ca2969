/*
 * Drives the bill query-condition dialog over a department view, then runs the SQL it builds to
 * see which of the inserted departments it selects.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    public class QueryConditionTests
    {
        /// <summary>
        /// Returns the matching HNumbers sorted and comma-joined; for example, one hit gives
        /// "QC1-2" and none gives an empty string.
        /// </summary>
        private static string Numbers(string sSqlStr)
        {
            return string.Join(",", Db.Query(sSqlStr + " order by HNumber").Rows.Cast<DataRow>().Select(r => r["HNumber"].ToString()));
        }

        /// <summary>Runs the dialog over h_v_Gy_Department with the given rows (field, compare, value, logic) and OK.</summary>
        private static string Build(params object[][] oRows)
        {
            string sSql = null;
            Ui.Run(delegate
            {
                DBUtility.frmBillQueryCondition_New f = new DBUtility.frmBillQueryCondition_New { ViewName = "h_v_Gy_Department", ModName = "Test" };
                Ui.ExpectDialog(delegate (Form d)
                {
                    // The rows are added from inside the handler, once the dialog is showing, and
                    // OK then closes it.
                    foreach (object[] oRow in oRows) f.grdCondition.Rows.Add(oRow);
                    f.cmdOK.PerformClick();
                });
                f.ShowDialog();
                Assert.Equal("OK", f.Tag.ToString());
                sSql = f.SqlStr;
            });
            return sSql;
        }

        [Fact]
        public void RowsJoinedByAndFilterTheView()
        {
            // QX1-3 shares the name 乙 but fails the prefix row, so only QC1-2 meets both rows.
            Db.Query("insert into Gy_Department(HNumber,HName) values('QC1-1','甲'),('QC1-2','乙'),('QX1-3','乙') returning HItemID");
            string sSql = Build(new object[] { "hnumber", "开头是", "QC1-", "并且" }, new object[] { "hname", "=", "乙", "" });
            Assert.Equal("QC1-2", Numbers(sSql));
            // The screens append their own " and ..." to the statement.
            Assert.Equal("", Numbers(sSql + " and HStopflag=1"));
        }

        [Fact]
        public void OrJoinsRowsAndQuotesInValuesAreKept()
        {
            // The doubled quote stores O'Neil. The dialog gets the raw quote and must still match
            // it, while QX2-3 matches neither row.
            Db.Query("insert into Gy_Department(HNumber,HName) values('QC2-1','O''Neil部'),('QC2-2','乙'),('QX2-3','丙') returning HItemID");
            string sSql = Build(new object[] { "hname", "包含", "O'Neil", "或者" }, new object[] { "hnumber", "=", "QC2-2", "" });
            Assert.Equal("QC2-1,QC2-2", Numbers(sSql));
        }
    }
}
