/*
 * Holds bill-screen checks that several production lists share, each run inside Ui.Run against a
 * list form opened by its caption. A toolbar click on the list opens the bill as a dialog, so that
 * dialog's handler is queued with Ui.ExpectDialog before the click. Database state is read
 * directly through Db, inside or after the UI run.
 */
using System.Windows.Forms;
using Xunit;
using static BaseSet.Tests.Gy_StdWorkTimesTests;

namespace BaseSet.Tests
{
    /// <summary>The jobs that the production lists (price, stock place, mould, parameter) share.</summary>
    public static class ProductionLists
    {
        /// <summary>A new bill saved with no rows is refused with the bill's own message.</summary>
        public static void EmptyBillIsRefused(string sCaption)
        {
            Ui.Run(delegate
            {
                Form f = Ui.Open(sCaption);
                Ui.ExpectDialog(Ui.Posted(delegate (Form b)
                {
                    Ui.Pump();
                    // The messages are cleared after the bill loads, so only messages raised by
                    // the save are checked.
                    Ui.Messages.Clear();
                    Ui.ClickTool(b, "bc");
                    Assert.Contains("表体明细行不存在！请录入！", Ui.Messages);
                    b.Close();
                }));
                Ui.ClickTool(f, "xz");
                f.Close();
            });
        }

        /// <summary>Opens the bill of the row lID: it shows sShown in iShownCol; iEditCol set to sValue and saved.</summary>
        public static void EditOpenedBill(string sCaption, long lID, int iShownCol, string sShown, int iEditCol, string sValue)
        {
            // Confirmations are answered OK here; the finally block restores Yes even when an
            // assertion throws, so later tests keep that answer.
            Ui.MessageAnswer = DialogResult.OK;
            try
            {
                Ui.Run(delegate
                {
                    Form f = Ui.Open(sCaption);
                    Select(f, lID, "hmainid");
                    Ui.ExpectDialog(Ui.Posted(delegate (Form b)
                    {
                        Ui.Pump();
                        DataGridView g = Ui.Find<DataGridView>(b, "grdMain");
                        // The value is read before 'xg' is clicked, so it checks the bill as
                        // loaded, in its first grid row.
                        Assert.Equal(sShown, g.Rows[0].Cells[iShownCol].Value);
                        Ui.ClickTool(b, "xg");
                        g.Rows[0].Cells[iEditCol].Value = sValue;
                        Ui.ClickTool(b, "bc");
                        b.Close();
                    }));
                    Ui.ClickTool(f, "xg");
                    f.Close();
                });
            }
            finally { Ui.MessageAnswer = DialogResult.Yes; }
        }

        /// <summary>Deleting the approved bill lChecked is refused; the bill lID is deleted.</summary>
        public static void DeleteButNotAnApprovedOne(string sCaption, string sTable, string sKey, long lChecked, long lID)
        {
            Ui.MessageAnswer = DialogResult.OK;
            try
            {
                Ui.Run(delegate
                {
                    Form f = Ui.Open(sCaption);
                    Select(f, lChecked, "hmainid");
                    Ui.Messages.Clear();
                    Ui.ClickTool(f, "sc");
                    // The approved bill stays, and the same list form then deletes the other one.
                    Assert.Contains("单据已审核!不能删除", Ui.Messages);
                    Select(f, lID, "hmainid");
                    Ui.ClickTool(f, "sc");
                    Assert.Contains("删除项目成功！", Ui.Messages);
                    f.Close();
                });
            }
            finally { Ui.MessageAnswer = DialogResult.Yes; }
            // Checked after the run: the approved bill still has one row and the deleted bill has
            // none.
            Assert.Equal(1, Db.Id("select count(*) from " + sTable + " where " + sKey + "=" + lChecked));
            Assert.Equal(0, Db.Id("select count(*) from " + sTable + " where " + sKey + "=" + lID));
        }

        /// <summary>Approving the bill lID sets its checker; un-approving clears it.</summary>
        public static void ApproveAndUnapprove(string sCaption, string sTable, string sKey, long lID)
        {
            // One query text serves both the check inside the run and the one after it.
            string sChecker = "select HChecker from " + sTable + " where " + sKey + "=" + lID;
            Ui.Run(delegate
            {
                Form f = Ui.Open(sCaption);
                Select(f, lID, "hmainid");
                Ui.ClickTool(f, "sh");
                Assert.Equal("admin", Db.Query(sChecker).Rows[0][0]);
                Ui.ClickTool(f, "fsh");
                f.Close();
            });
            // Un-approving leaves an empty string in HChecker, not null.
            Assert.Equal("", Db.Query(sChecker).Rows[0][0]);
        }
    }
}
