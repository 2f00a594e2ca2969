/*
 * Edits mould master records in a Windows Forms screen, one record at a time. The record shown
 * lives in BillOld, and its omodel.HInterID is the key for every reload, check, close, void and
 * delete. Sub_SaveBill builds a fresh BillNew from the header controls and sends it to AddBill or
 * ModifyBill. BillStatus (Browser, Add or Edit) decides the mode. Sub_OperStatus has to run after
 * each status change, because it enables or disables the toolbar and locks the header group.
 * Sub_ShowBill reloads from the database, fills the controls through lookup view classes and then
 * calls Sub_OperStatus. A one-shot timer picks the first screen after the form loads, and print
 * templates are opened through a dialog keyed by ModName.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using SQLHelper;
using Pub_Class;
using BLL;
using DBUtility;
using DAL;



namespace BaseSet
{
    public partial class Gy_MouldFile : System.Windows.Forms.Form
    {
        #region "事件"

        /// <summary>
        /// Column indexes into grdMain. initGrid sets ColumnCount to 13 and labels columns by these
        /// constants, so they must stay distinct and within 0..12. HSnoCol is also handed to
        /// oSumGrid as its sequence column in the Load handler.
        /// </summary>
        public const short HTagCol = 0;
        public const short HSnoCol = 1;
        public const short HEntryIDCol = 2;
        public const short HRemarkCol = 3;
        public const short HSourceInterIDCol = 4;
        public const short HSourceEntryIDCol = 5;
        public const short HSourceBillNoCol = 6;
        public const short HSourceBillTypeCol = 7;
        public const short HRelationQtyCol = 8;
        public const short HRelationMoneyCol = 9;
        public const short HCloseManCol = 10;
        public const short HEntryCloseDateCol = 11;
        public const short HCloseTypeCol = 12;
        #endregion

        /// <summary>
        /// Holds the record being written. It is replaced in Sub_AddBill and again at the start of
        /// every Sub_SaveBill, so it never carries values from an earlier save. Its BillType is
        /// also what CreateBillCode uses to number new bills.
        /// </summary>
        public DAL.ClsGy_MouldFile BillNew = new DAL.ClsGy_MouldFile();

        /// <summary>
        /// The record currently displayed. Sub_First, Sub_Last, Sub_AddBill and Sub_DeleteBill
        /// replace it with a new instance before fetching. Every status action reads
        /// omodel.HInterID from here, and Sub_DeleteBill treats an HInterID of 0 as "no record
        /// loaded".
        /// </summary>
        public DAL.ClsGy_MouldFile BillOld = new DAL.ClsGy_MouldFile();

        /// <summary>
        /// Set to true after each successful save, check, un-check, close, reopen, void or un-void,
        /// and after a delete attempt whether or not it succeeds. It is public, so whoever opened
        /// the form can read it after the form closes.
        /// </summary>
        public bool BillChange;

        /// <summary>
        /// Passed as sBillName to the template dialog (Gy_OpenTmp) whenever a print template is
        /// chosen.
        /// </summary>
        public const string ModName = "3899";

        /// <summary>
        /// Shown as the window title and in lblCaption by the Load handler, and passed to the
        /// template dialog as sBillModel.
        /// </summary>
        public const string ModCaption = "模具档案";

        /// <summary>
        /// Right names for this module. Inside this form, only the Check, Close and Delete names
        /// reach ClsPub.Security_Log. Check and un-check share the Check right, close and reopen
        /// share Close, and void and un-void share Delete.
        /// </summary>
        public const string ModRightName = "Gy_MouldFile";
        public const string ModRightNameEdit = "Gy_MouldFile_Edit";
        public const string ModRightNameCheck = "Gy_MouldFile_Check";
        public const string ModRightNameClose = "Gy_MouldFile_Close";
        public const string ModRightNameDelete = "Gy_MouldFile_Delete";
        public const string ModRightNameMoney = "Gy_MouldFile_Money";
        public const string ModRightNameQty = "Gy_MouldFile_Qty";

        /// <summary>
        /// Current mode of the form. Sub_OperStatus has a case only for Browser, Add and Edit.
        /// Sub_SaveBill also accepts Check and treats it like Edit. The field is public, so code
        /// opening the form can set it before the first timer tick.
        /// </summary>
        public Pub_Class.ClsPub.Enum_BillStatus BillStatus;

        public long KeyID;

        /// <summary>
        /// True in Add and Edit, false in Browser; Sub_OperStatus keeps it in step. CellBeginEdit
        /// passes it to Xt_BaseBillFun.AllowEdit, and CellLeave stops early while it is false.
        /// </summary>
        public bool grdStatus;
        /// <summary>
        /// Ties grdMain to the totals grid grdSum. The Load handler links the two grids and sets
        /// NoCol. AddRow, DelRow and every SetSumGrid call go through this object.
        /// </summary>
        private ClsGridViewSum oSumGrid = new ClsGridViewSum();

        /// <summary>
        /// InitializeComponent creates the controls, wires every event handler and enables timer1,
        /// so the first timer tick arrives after the form has loaded.
        /// </summary>
        public Gy_MouldFile()
        {
            this.InitializeComponent();

        }

        /// <summary>
        /// Resets the screen to an empty bill. The helper clears the controls inside gbUp, and the
        /// audit labels are set so that the current user appears as maker. The grid columns are
        /// then rebuilt. Sub_ShowBill calls this before filling fields, so any field it leaves
        /// unset keeps the cleared value.
        /// </summary>
        public void Sub_ClearBill()
        {
            Xt_BaseBillFun.Sub_ClearBill(this.gbUp);
            // The maker label always shows the logged-in user after a clear. Sub_ShowBill
            // overwrites it with the stored maker when it shows an existing record.
            this.txtHMaker.Text = ClsPub.CurUserName;
            this.txtHMakeDate.Text = "";
            this.txtHChecker.Text = "";
            this.txtHCheckDate.Text = "";
            this.txtHCloseMan.Text = "";
            this.txtHCloseDate.Text = "";
            this.txtHDeleteMan.Text = "";
            this.txtHDeleteDate.Text = "";
            this.txtHUpDater.Text = "";
            this.txtHUpDateDate.Text = "";

            // initGrid runs last so the rebuilt grid has its 13 columns and headers whichever path
            // reached the clear.
            this.initGrid();
        }

        /// <summary>
        /// Switches the shown record into Edit mode, but only after reloading it from the database.
        /// The checks therefore see current data rather than what was loaded earlier. The record is
        /// refused if it has a checker, if HBillStatus is above 1, or if the shared
        /// Fun_AllowEditBill rule rejects it, and the first failing check shows its message and
        /// returns.
        /// </summary>
        private void Sub_EditBill()
        {
            string sMsg = "";

            // Reloading by the stored HInterID refreshes BillOld.omodel. If the record can no
            // longer be read, a generic error is shown and the mode stays unchanged.
            if (this.BillOld.ShowBill(this.BillOld.omodel.HInterID, ref sMsg) == false)
            {
                MessageBox.Show("此单据有错误！", "提示");

                return;
            }

            if (this.BillOld.omodel.HChecker != "")
            {
                MessageBox.Show("此单据已经被审核，不允许修改", "提示");
                return;
            }
            // HBillStatus values 0 and 1 pass this check; anything higher blocks editing. The same
            // threshold is used in Sub_DeleteBill.
            if (this.BillOld.omodel.HBillStatus > 1)
            {
                MessageBox.Show("此单据处于不可编辑状态，不允许修改", "提示");
                return;

            }

            if (Xt_BaseBillFun.Fun_AllowEditBill(this.BillOld, ref sMsg) == false)
            {
                MessageBox.Show(sMsg + "，不允许修改", "提示");
                return;
            }

            // BillStatus must be set before Sub_OperStatus, because that method switches on it to
            // enable Save and Abandon and to unlock gbUp.
            BillStatus = Pub_Class.ClsPub.Enum_BillStatus.Edit;

            this.Sub_OperStatus();

            // This only changes the label. Sub_SaveBill never reads txtHUpDater, so the updater
            // that is stored comes from the data layer, not from this text.
            this.txtHUpDater.Text = ClsPub.CurUserName;

            // The bill number is locked during an edit, so Sub_AllowSave checks the unchanged
            // number against the same HInterID.
            this.txtHBillNo.Enabled = false;

        }

        /// <summary>
        /// Deletes the shown record after the same reload and the same three checks as
        /// Sub_EditBill, plus an OK/Cancel confirmation. Afterwards it moves to a neighbouring
        /// record: the next one, otherwise the previous one, otherwise an empty form. It always
        /// finishes in Browser mode.
        /// </summary>
        private void Sub_DeleteBill()
        {
            string sMsg = "";

            if (this.BillOld.ShowBill(this.BillOld.omodel.HInterID, ref sMsg) == false)
            {
                MessageBox.Show("此单据有错误！", "提示");

                return;
            }

            if (this.BillOld.omodel.HChecker != "")
            {
                MessageBox.Show("此单据已经被审核，不允许删除", "提示");
                return;
            }

            if (this.BillOld.omodel.HBillStatus > 1)
            {
                MessageBox.Show("此单据处于不可删除状态，不允许删除", "提示");
                return;

            }

            if (Xt_BaseBillFun.Fun_AllowDeleteBill(this.BillOld, ref sMsg) == false)
            {
                MessageBox.Show(sMsg + "，不允许删除", "提示");
                return;
            }

            // Any answer other than OK leaves the record and the mode untouched.
            if (MessageBox.Show("确定要删除当前单据？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }

            // On failure the reason comes back in ClsPub.sExeReturnInfo, which is shared with the
            // other data calls, and BillChange is still set.
            if (this.BillOld.DeleteBill(this.BillOld.omodel.HInterID, ref ClsPub.sExeReturnInfo) == false)
            {
                this.BillChange = true;
                MessageBox.Show("删除失败,原因:" + ClsPub.sExeReturnInfo, "提示");
                return;
            }

            this.BillChange = true;
            MessageBox.Show("删除成功", "提示");

            // A new BillOld drops the deleted record. txtHBillNo still holds the deleted bill's
            // number, so Sub_Next searches onward from it. For example, after deleting M005 the
            // next bill after M005 is tried, then the previous one.
            this.BillOld = new DAL.ClsGy_MouldFile();

            this.Sub_Next();

            // Sub_Next does not change BillOld when nothing follows, so HInterID still reads as
            // the new instance's value and the previous record is tried instead.
            if (this.BillOld.omodel.HInterID == 0)
            {
                this.Sub_Prev();
            }
            // Neither neighbour was found, so the screen is emptied rather than left showing the
            // deleted data.
            if (this.BillOld.omodel.HInterID == 0)
            {
                Sub_ClearBill();
            }

            // The emptied-form path also ends here, so the toolbar shows browse buttons even
            // though no record is loaded.
            BillStatus = Pub_Class.ClsPub.Enum_BillStatus.Browser;
            this.Sub_OperStatus();


        }

        /// <summary>
        /// Stores the current grdMain column widths under the form's Name. mrlk_Click restores the
        /// defaults, and the FormClosing handler saves again on every close.
        /// </summary>
        private void bclk_Click(object sender, System.EventArgs e)
        {
            Xt_BaseBillFun.SaveGrid(this.grdMain, this.Name);
        }

        /// <summary>
        /// Row add and delete go through oSumGrid so the totals grid stays in step. Sub_OperStatus
        /// enables these buttons only in Add and Edit.
        /// </summary>
        private void AddRow_Click(object sender, System.EventArgs e)
        {
            Xt_BaseBillFun.AddRow(oSumGrid);
        }

        private void DelRow_Click(object sender, System.EventArgs e)
        {
            Xt_BaseBillFun.DelRow(oSumGrid);
        }

        private void mrlk_Click(object sender, System.EventArgs e)
        {
            Xt_BaseBillFun.DefaultGridView(this.grdMain, this.Name);
        }




        /// <summary>
        /// Discards unsaved changes, but only in Add or Edit and only after the user confirms. It
        /// does this by reloading the first record, and Sub_First falls back to a new blank bill
        /// when none exists. In Browser mode nothing happens.
        /// </summary>
        private void Sub_AbandonBill()
        {
            if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.Add || BillStatus == Pub_Class.ClsPub.Enum_BillStatus.Edit)
            {
                if (MessageBox.Show("单据尚未保存,是否放弃？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {

                    this.Sub_First();
                }
            }
        }

        /// <summary>
        /// Draws a 1-pixel gray underline beneath each of the ten audit labels. The labels'
        /// Left/Top are relative to panel2, which is why the Graphics comes from panel2 and not
        /// from the form. For example, txtHMaker at (71,13), size 98x15, gets a line from (71,28)
        /// to (169,28).
        /// </summary>
        private void Gy_MouldFile_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Graphics g = this.panel2.CreateGraphics();
            Pen p = new Pen(Color.Gray);
            p.Width = 1;
            g.DrawLine(p, new System.Drawing.Point(this.txtHMaker.Left, this.txtHMaker.Top + this.txtHMaker.Height), new System.Drawing.Point(this.txtHMaker.Left + this.txtHMaker.Width, this.txtHMaker.Top + this.txtHMaker.Height));
            g.DrawLine(p, new System.Drawing.Point(this.txtHMakeDate.Left, this.txtHMakeDate.Top + this.txtHMakeDate.Height), new System.Drawing.Point(this.txtHMakeDate.Left + this.txtHMakeDate.Width, this.txtHMakeDate.Top + this.txtHMakeDate.Height));
            g.DrawLine(p, new System.Drawing.Point(this.txtHChecker.Left, this.txtHChecker.Top + this.txtHChecker.Height), new System.Drawing.Point(this.txtHChecker.Left + this.txtHChecker.Width, this.txtHChecker.Top + this.txtHChecker.Height));
            g.DrawLine(p, new System.Drawing.Point(this.txtHCheckDate.Left, this.txtHCheckDate.Top + this.txtHCheckDate.Height), new System.Drawing.Point(this.txtHCheckDate.Left + this.txtHCheckDate.Width, this.txtHCheckDate.Top + this.txtHCheckDate.Height));
            g.DrawLine(p, new System.Drawing.Point(this.txtHCloseMan.Left, this.txtHCloseMan.Top + this.txtHCloseMan.Height), new System.Drawing.Point(this.txtHCloseMan.Left + this.txtHCloseMan.Width, this.txtHCloseMan.Top + this.txtHCloseMan.Height));
            g.DrawLine(p, new System.Drawing.Point(this.txtHCloseDate.Left, this.txtHCloseDate.Top + this.txtHCloseDate.Height), new System.Drawing.Point(this.txtHCloseDate.Left + this.txtHCloseDate.Width, this.txtHCloseDate.Top + this.txtHCloseDate.Height));
            g.DrawLine(p, new System.Drawing.Point(this.txtHDeleteMan.Left, this.txtHDeleteMan.Top + this.txtHDeleteMan.Height), new System.Drawing.Point(this.txtHDeleteMan.Left + this.txtHDeleteMan.Width, this.txtHDeleteMan.Top + this.txtHDeleteMan.Height));
            g.DrawLine(p, new System.Drawing.Point(this.txtHDeleteDate.Left, this.txtHDeleteDate.Top + this.txtHDeleteDate.Height), new System.Drawing.Point(this.txtHDeleteDate.Left + this.txtHDeleteDate.Width, this.txtHDeleteDate.Top + this.txtHDeleteDate.Height));
            g.DrawLine(p, new System.Drawing.Point(this.txtHUpDater.Left, this.txtHUpDater.Top + this.txtHUpDater.Height), new System.Drawing.Point(this.txtHUpDater.Left + this.txtHUpDater.Width, this.txtHUpDater.Top + this.txtHUpDater.Height));
            g.DrawLine(p, new System.Drawing.Point(this.txtHUpDateDate.Left, this.txtHUpDateDate.Top + this.txtHUpDateDate.Height), new System.Drawing.Point(this.txtHUpDateDate.Left + this.txtHUpDateDate.Width, this.txtHUpDateDate.Top + this.txtHUpDateDate.Height));
        }

        private void Sub_ControlLocation()
        {
        }

        /// <summary>
        /// Links oSumGrid to grdMain and grdSum and sets its sequence column. This has to happen
        /// before the timer tick and any grid helper uses oSumGrid.
        /// </summary>
        private void Gy_MouldFile_Load(object sender, System.EventArgs e)
        {
            oSumGrid.NoCol = HSnoCol;

            this.oSumGrid.ogrdMain = this.grdMain;
            this.oSumGrid.oGridsum = this.grdSum;
            this.Text = ModCaption;
            this.lblCaption.Text = ModCaption;
        }

        /// <summary>
        /// Shows the first record in Browser mode. A new BillOld is created so GetFirstBill starts
        /// from an empty object. If no record exists, the form switches to adding a new bill, so it
        /// is never left browsing nothing.
        /// </summary>
        private void Sub_First()
        {
            BillStatus = Pub_Class.ClsPub.Enum_BillStatus.Browser;

            this.BillOld = new DAL.ClsGy_MouldFile();

            if (this.BillOld.GetFirstBill(ref ClsPub.sExeReturnInfo))
            {
                Sub_ShowBill();
            }
            else
            {
                Sub_AddBill();
            }
        }

        /// <summary>
        /// Previous-record navigation is keyed by the bill number in txtHBillNo, not by HInterID.
        /// When there is no earlier record, BillOld and the display stay as they were and
        /// Sub_ShowBill, with its button refresh, is not called.
        /// </summary>
        private void Sub_Prev()
        {
            BillStatus = Pub_Class.ClsPub.Enum_BillStatus.Browser;
            if (this.BillOld.GetPrevousBill(ref ClsPub.sExeReturnInfo, this.txtHBillNo.Text))
            {
                this.Sub_ShowBill();
            }

        }

        /// <summary>
        /// Mirror of Sub_Prev using GetNextBill and the same bill-number key. Sub_DeleteBill relies
        /// on it leaving BillOld untouched when nothing follows.
        /// </summary>
        private void Sub_Next()
        {
            BillStatus = Pub_Class.ClsPub.Enum_BillStatus.Browser;
            if (this.BillOld.GetNextBill(ref ClsPub.sExeReturnInfo, this.txtHBillNo.Text))
            {
                this.Sub_ShowBill();
            }


        }

        /// <summary>
        /// Like Sub_First, but when no record exists it does not fall back to a new bill. BillOld
        /// is then a fresh, empty instance.
        /// </summary>
        private void Sub_Last()
        {
            BillStatus = ClsPub.Enum_BillStatus.Browser;

            this.BillOld = new DAL.ClsGy_MouldFile();

            if (this.BillOld.GetLastBill(ref ClsPub.sExeReturnInfo))
            {
                Sub_ShowBill();
            }
        }

        /// <summary>
        /// Checks (approves) the shown record. The steps are: permission through Security_Log on
        /// the Check right, then the shared Fun_AllowCheckBill rule, then the database call. On
        /// success BillChange is set and Sub_ShowBill reloads the record, so the checker fields,
        /// the Checked stamp and the buttons all update. The other status actions below follow the
        /// same order.
        /// </summary>
        private void Sub_CheckBill()
        {
            // A false result ends the action with no message from this form.
            if (ClsPub.Security_Log(Gy_MouldFile.ModRightNameCheck, 1, true, ClsPub.CurUserName) == false)
            {
                return;
            }

            string sMsg = "";

            if (Xt_BaseBillFun.Fun_AllowCheckBill(this.BillOld, ref sMsg) == false)
            {
                MessageBox.Show(sMsg + "，不允许审核", "提示");
                return;
            }

            // Only HInterID is sent. Any unsaved edits on screen are not part of the check.
            if (this.BillOld.CheckBill(this.BillOld.omodel.HInterID, ref ClsPub.sExeReturnInfo) == false)
            {
                MessageBox.Show("审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                return;
            }
            this.BillChange = true;
            this.Sub_ShowBill();
        }
        /// <summary>
        /// Reverses a check. It needs the same Check right as Sub_CheckBill, and
        /// Fun_AllowAbandonCheckBill decides whether the record may be reverted.
        /// </summary>
        private void Sub_AbandonCheck()
        {
            if (ClsPub.Security_Log(Gy_MouldFile.ModRightNameCheck, 1, true, ClsPub.CurUserName) == false)
            {
                return;
            }

            string sMsg = "";

            if (Xt_BaseBillFun.Fun_AllowAbandonCheckBill(this.BillOld, ref sMsg) == false)
            {
                MessageBox.Show(sMsg + "，不允许反审核", "提示");
                return;
            }

            if (this.BillOld.AbandonCheck(this.BillOld.omodel.HInterID, ref ClsPub.sExeReturnInfo) == false)
            {
                MessageBox.Show("反审核失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                return;
            }
            this.BillChange = true;

            this.Sub_ShowBill();
        }

        /// <summary>
        /// Closes the record under the Close right. After the reload, Sub_OperStatus shows the
        /// Closed stamp and disables check, un-check, edit and delete, provided the record is
        /// checked.
        /// </summary>
        private void Sub_CloseBill()
        {
            if (ClsPub.Security_Log(Gy_MouldFile.ModRightNameClose, 1, true, ClsPub.CurUserName) == false)
            {
                return;
            }

            string sMsg = "";

            if (Xt_BaseBillFun.Fun_AllowCloseBill(this.BillOld, ref sMsg) == false)
            {
                MessageBox.Show(sMsg + "，不允许关闭", "提示");
                return;
            }

            if (this.BillOld.CloseBill(this.BillOld.omodel.HInterID, ref ClsPub.sExeReturnInfo) == false)
            {
                MessageBox.Show("关闭失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                return;
            }
            this.BillChange = true;
            this.Sub_ShowBill();
        }
        /// <summary>
        /// Reopens a closed record through CancelClose, under the same Close right that closing
        /// uses.
        /// </summary>
        private void Sub_Cancel()
        {
            if (ClsPub.Security_Log(Gy_MouldFile.ModRightNameClose, 1, true, ClsPub.CurUserName) == false)
            {
                return;
            }

            string sMsg = "";

            if (Xt_BaseBillFun.Fun_AllowCancelBill(this.BillOld, ref sMsg) == false)
            {
                MessageBox.Show(sMsg + "，不允许恢复", "提示");
                return;
            }

            if (this.BillOld.CancelClose(this.BillOld.omodel.HInterID, ref ClsPub.sExeReturnInfo) == false)
            {
                MessageBox.Show("恢复失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                return;
            }

            this.BillChange = true;
            this.Sub_ShowBill();
        }

        /// <summary>
        /// Voids the record under the Delete right. Once HDeleteMan is filled, Sub_OperStatus
        /// disables editing, saving and checking and shows the Deleted stamp.
        /// </summary>
        private void Sub_Cancelltion()
        {
            if (ClsPub.Security_Log(Gy_MouldFile.ModRightNameDelete, 1, true, ClsPub.CurUserName) == false)
            {
                return;
            }

            string sMsg = "";

            if (Xt_BaseBillFun.Fun_AllowCancelltionBill(this.BillOld, ref sMsg) == false)
            {
                MessageBox.Show(sMsg + "，不允许作废", "提示");
                return;
            }

            if (this.BillOld.Cancelltion(this.BillOld.omodel.HInterID, ref ClsPub.sExeReturnInfo) == false)
            {
                MessageBox.Show("作废失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                return;
            }
            this.BillChange = true;
            this.Sub_ShowBill();
        }

        /// <summary>
        /// Restores a voided record, also under the Delete right, so that Sub_OperStatus re-enables
        /// actions according to the check and close fields.
        /// </summary>
        private void Sub_AbandonCancelltion()
        {
            if (ClsPub.Security_Log(Gy_MouldFile.ModRightNameDelete, 1, true, ClsPub.CurUserName) == false)
            {
                return;
            }

            string sMsg = "";

            if (Xt_BaseBillFun.Fun_AllowAbandonCancelltionBill(this.BillOld, ref sMsg) == false)
            {
                MessageBox.Show(sMsg + "，不允许恢复正常", "提示");
                return;
            }

            if (this.BillOld.AbandonCancelltion(this.BillOld.omodel.HInterID, ref ClsPub.sExeReturnInfo) == false)
            {
                MessageBox.Show("作废失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                return;
            }
            this.BillChange = true;
            this.Sub_ShowBill();
        }

        /// <summary>
        /// Each toolbar button only forwards to its Sub_ method. Whether it can be clicked is
        /// decided by Sub_OperStatus.
        /// </summary>
        private void xz_Click(object sender, System.EventArgs e)
        {
            Sub_AddBill();
        }

        private void xg_Click(object sender, System.EventArgs e)
        {
            Sub_EditBill();
        }

        private void sc_Click(object sender, System.EventArgs e)
        {
            Sub_DeleteBill();
        }

        private void bc_Click(object sender, System.EventArgs e)
        {
            Sub_SaveBill();
        }

        private void fq_Click(object sender, System.EventArgs e)
        {
            Sub_AbandonBill();
        }

        private void sh_Click(object sender, System.EventArgs e)
        {
            Sub_CheckBill();
        }

        private void qsh_Click(object sender, System.EventArgs e)
        {
            Sub_AbandonCheck();
        }

        private void gb_Click(object sender, System.EventArgs e)
        {
            Sub_CloseBill();
        }

        private void hf_Click(object sender, System.EventArgs e)
        {
            Sub_Cancel();
        }

        private void zf_Click(object sender, System.EventArgs e)
        {
            Sub_Cancelltion();
        }

        private void zc_Click(object sender, System.EventArgs e)
        {
            Sub_AbandonCancelltion();
        }

        private void sz_Click(object sender, System.EventArgs e)
        {
            Sub_First();
        }

        private void syz_Click(object sender, System.EventArgs e)
        {
            this.Sub_Prev();
        }

        private void xyz_Click(object sender, System.EventArgs e)
        {
            this.Sub_Next();
        }

        private void mz_Click(object sender, System.EventArgs e)
        {
            Sub_Last();
        }

        /// <summary>
        /// These items under the qt drop-down repeat the close, check and void actions.
        /// Sub_OperStatus never enables or disables them, so the permission and Fun_Allow checks
        /// inside the Sub_ methods are the only gate.
        /// </summary>
        private void 关闭ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Sub_CloseBill();
        }

        private void 反关闭ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Sub_Cancel();
        }

        private void 审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Sub_CheckBill();
        }

        private void 反审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Sub_AbandonCheck();
        }

        private void 作废ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Sub_Cancelltion();
        }

        private void 撤销作废ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Sub_AbandonCancelltion();
        }

        /// <summary>
        /// Lets the user pick hidden columns for this form's grid and then applies the saved choice
        /// from AppPath straight away.
        /// </summary>
        private void 隐藏列设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Gy_GridView_Hide oFrm = new Gy_GridView_Hide();
            oFrm.KeyItem = this.Name;
            oFrm.oGrd = this.grdMain;
            oFrm.ShowDialog();
            ClsPub.HideGridView(this.grdMain, this.Name, ClsPub.AppPath);
        }

        private void tc_Click(object sender, System.EventArgs e)
        {
            // Closing raises FormClosing, which saves the grid column widths.
            this.Close();
        }

        /// <summary>
        /// Locks or unlocks every header control at once by enabling gbUp. The grid background
        /// colour signals the mode: EditColor when editable, ViewColor when read-only.
        /// </summary>
        private void Sub_LrtextStatus(bool TextEnabled)
        {
            if (TextEnabled)
            {
                this.gbUp.Enabled = true;

                this.grdMain.BackColor = Pub_Class.ClsPub.EditColor;
            }
            else
            {
                this.gbUp.Enabled = false;
                this.grdMain.BackColor = Pub_Class.ClsPub.ViewColor;
            }
        }

        /// <summary>
        /// Starts a new bill from the one on screen. The header fields are kept, a fresh bill
        /// number is created and the audit labels are reset. BillOld still holds the source record,
        /// but because the mode is Add, Sub_SaveBill calls AddBill and a separate record is
        /// created.
        /// </summary>
        private void Sub_CopyBill()
        {
            BillStatus = ClsPub.Enum_BillStatus.Add;

            this.Sub_OperStatus();

            // Gets a new number from the shared generator. The user may overtype it, since the
            // field is enabled, and Sub_AllowSave rejects a duplicate.
            this.txtHBillNo.Text = ClsPub.CreateBillCode(this.BillNew.BillType, ref ClsPub.sExeReturnInfo, true);
            this.txtHBillNo.Enabled = true;
            this.txtHBillNo.Focus();

            this.txtHMaker.Text = ClsPub.CurUserName;
            this.txtHMakeDate.Text = "";
            this.txtHChecker.Text = "";
            this.txtHCheckDate.Text = "";
            this.txtHCloseMan.Text = "";
            this.txtHCloseDate.Text = "";
            this.txtHDeleteMan.Text = "";
            this.txtHDeleteDate.Text = "";
            this.txtHUpDater.Text = "";
            this.txtHUpDateDate.Text = "";
        }

        private void fz_Click(object sender, System.EventArgs e)
        {
            Sub_CopyBill();
        }

        /// <summary>
        /// Runs once. It disables its own timer first, so the choice of first screen is made only
        /// one time. If BillStatus is already Browser, for example set by the code that opened the
        /// form together with BillOld's key, that record is shown; otherwise a new bill is started
        /// and the totals grid is synced.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            this.timer1.Enabled = false;

            Sub_ControlLocation();

            if (BillStatus == ClsPub.Enum_BillStatus.Browser)
            {
                Sub_ShowBill();
            }
            else
            {
                Sub_AddBill();
                Xt_BaseBillFun.SetSumGrid(oSumGrid);
            }

        }

        /// <summary>
        /// Sets BillStatus to Add and then saves the grid column widths under the form's Name, on
        /// every close path including the tc button.
        /// </summary>
        private void Gy_MouldFile_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            BillStatus = ClsPub.Enum_BillStatus.Add;
            Xt_BaseBillFun.SaveGrid(this.grdMain, this.Name);
        }

        /// <summary>
        /// Begins a new bill. Both DAL objects are recreated so nothing from the previous record
        /// reaches AddBill or IsExistBillNo. The mode switches to Add and the screen is cleared.
        /// The bill number is assigned after Sub_ClearBill so the clear cannot overwrite it.
        /// </summary>
        private void Sub_AddBill()
        {
            BillNew = new DAL.ClsGy_MouldFile();

            BillOld = new DAL.ClsGy_MouldFile();

            BillStatus = Pub_Class.ClsPub.Enum_BillStatus.Add;

            Sub_OperStatus();

            Sub_ClearBill();
            txtHBillNo.Text = ClsPub.CreateBillCode(this.BillNew.BillType, ref ClsPub.sExeReturnInfo, true);
            this.txtHBillNo.Enabled = true;
            this.txtHBillNo.Focus();

        }

        /// <summary>
        /// Sets the enabled state of the toolbar and the status stamp for the current BillStatus.
        /// In Browser mode the result depends on the displayed labels, not on BillOld. An empty
        /// checker counts as unchecked. A checker with no closer counts as checked. A checker and a
        /// closer count as closed. A non-empty void label then overrides all of these. Example:
        /// checker set and closer empty gives sh off, qsh on, and Checked.jpg shown.
        /// </summary>
        public void Sub_OperStatus()
        {
            switch (BillStatus)
            {
                case Pub_Class.ClsPub.Enum_BillStatus.Browser:

                    this.yl.Enabled = true;
                    this.xz.Enabled = true;
                    this.xg.Enabled = true;
                    this.sc.Enabled = true;

                    this.AddRow.Enabled = false;
                    this.DelRow.Enabled = false;

                    this.bc.Enabled = false;
                    this.fq.Enabled = false;

                    this.sz.Enabled = true;
                    this.syz.Enabled = true;
                    this.xyz.Enabled = true;
                    this.mz.Enabled = true;
                    this.tc.Enabled = true;
                    this.fz.Enabled = true;

                    // The unchecked case is decided before closing is looked at, so a record with
                    // a closer but no checker still gets sh, xg and sc enabled.
                    if (this.txtHChecker.Text.Trim() == "")
                    {

                        this.sh.Enabled = true;
                        this.qsh.Enabled = false;
                        this.xg.Enabled = true;
                        this.sc.Enabled = true;
                        this.pic1.Visible = false;
                        this.pic1.Image = null;
                    }
                    else
                    {
                        if (this.txtHCloseMan.Text.Trim() == "" && this.txtHChecker.Text.Trim() != "")
                        {
                            this.sh.Enabled = false;
                            this.qsh.Enabled = true;
                            this.xg.Enabled = false;
                            this.sc.Enabled = false;
                            this.pic1.Visible = true;
                            // The stamp image is loaded from the Pic folder under ClsPub.AppPath
                            // each time. Image.FromFile throws if the file is missing.
                            this.pic1.Image = System.Drawing.Image.FromFile(ClsPub.AppPath + "/Pic/Checked.jpg");
                        }
                        else
                        {
                            this.sh.Enabled = false;
                            this.qsh.Enabled = false;
                            this.xg.Enabled = false;
                            this.sc.Enabled = false;
                            this.pic1.Visible = true;
                            // A checked and closed record allows none of check, un-check, edit or
                            // delete. Reopening goes through the qt menu, which this method does
                            // not control.
                            this.pic1.Image = System.Drawing.Image.FromFile(ClsPub.AppPath + "/Pic/Closed.jpg");
                        }
                    }

                    if (this.txtHDeleteMan.Text.Trim() == "")
                    {
                    }
                    else
                    {
                        // A voided record overrides the check and close result. Everything that
                        // changes the record is disabled, while navigation, copy and print stay
                        // available.
                        this.xg.Enabled = false;
                        this.sc.Enabled = false;
                        this.AddRow.Enabled = false;
                        this.DelRow.Enabled = false;
                        this.bc.Enabled = false;
                        this.fq.Enabled = false;
                        this.sh.Enabled = false;
                        this.qsh.Enabled = false;
                        this.pic1.Visible = true;
                        this.pic1.Image = System.Drawing.Image.FromFile(ClsPub.AppPath + "/Pic/Deleted.jpg");
                    }

                    // Browser mode always ends with the header locked and grid editing off,
                    // whatever the record's state.
                    Sub_LrtextStatus(false);

                    grdStatus = false;
                    break;

                // Add mode enables only save, abandon, row add and delete, and exit. Navigation,
                // copy, preview and check are all off, so the user must save or abandon before
                // leaving the bill.
                case Pub_Class.ClsPub.Enum_BillStatus.Add:

                    yl.Enabled = false;

                    xz.Enabled = false;
                    xg.Enabled = false;
                    sc.Enabled = false;

                    AddRow.Enabled = true;
                    DelRow.Enabled = true;

                    bc.Enabled = true;
                    fq.Enabled = true;

                    sh.Enabled = false;
                    qsh.Enabled = false;


                    sz.Enabled = false;
                    syz.Enabled = false;
                    xyz.Enabled = false;
                    mz.Enabled = false;

                    tc.Enabled = true;

                    Sub_LrtextStatus(true);

                    grdStatus = true;

                    this.fz.Enabled = false;
                    this.pic1.Visible = false;
                    this.pic1.Image = null;

                    break;

                // Edit mode enables exactly the same controls as Add. The two modes differ only in
                // Sub_SaveBill, where Edit keeps the existing HInterID and calls ModifyBill.
                case Pub_Class.ClsPub.Enum_BillStatus.Edit:

                    yl.Enabled = false;

                    xz.Enabled = false;
                    xg.Enabled = false;
                    sc.Enabled = false;

                    AddRow.Enabled = true;
                    DelRow.Enabled = true;

                    bc.Enabled = true;
                    fq.Enabled = true;

                    sh.Enabled = false;
                    qsh.Enabled = false;

                    sz.Enabled = false;
                    syz.Enabled = false;
                    xyz.Enabled = false;
                    mz.Enabled = false;

                    tc.Enabled = true;

                    Sub_LrtextStatus(true);

                    grdStatus = true;

                    this.fz.Enabled = false;

                    this.pic1.Visible = false;
                    this.pic1.Image = null;
                    break;



            }

        }

        /// <summary>
        /// Reloads the record with key BillOld.omodel.HInterID and rebuilds the screen from it. On
        /// a load failure the message is shown and the screen is left as it was. Otherwise the form
        /// is cleared. Each foreign key is then looked up through its view class: the ID goes into
        /// the text box's Tag, which Sub_SaveBill reads back, and the name goes into Text. Plain
        /// fields are copied after that, and the buttons are refreshed last.
        /// </summary>
        public void Sub_ShowBill()
        {
            ClsGy_ICBomGroup_View ofrmGy_ICBomGroup_View = new ClsGy_ICBomGroup_View();
            ClsIF_Material_View ofrmIF_Material_View = new ClsIF_Material_View();
            ClsGy_MouldType_View ofrmGy_MouldType_View = new ClsGy_MouldType_View();
            ClsIF_Unit_View ofrmIF_Unit_View = new ClsIF_Unit_View();
            ClsIF_Department_View ofrmIF_Department_View = new ClsIF_Department_View();
            ClsGy_Supplier_View ofrmGy_Supplier_View = new ClsGy_Supplier_View();
            ClsIF_Warehouse_View ofrmIF_Warehouse_View = new ClsIF_Warehouse_View();
            ClsGy_StockPlaceGroup_View ofrmGy_StockPlaceGroup_View = new ClsGy_StockPlaceGroup_View();
            ClsGy_StockPlace_View ofrmGy_StockPlace_View = new ClsGy_StockPlace_View();
            ClsGy_Project_View ofrmGy_Project_View = new ClsGy_Project_View();
            ClsIF_MouldRouting_View ofrmIF_MouldRouting_View = new ClsIF_MouldRouting_View();

            // The reason comes back in the shared ClsPub.sExeReturnInfo. Nothing below runs, so
            // the previous display and mode remain.
            if (this.BillOld.ShowBill(this.BillOld.omodel.HInterID, ref ClsPub.sExeReturnInfo) == false)
            {
                MessageBox.Show(ClsPub.sExeReturnInfo, "提示");
                return;
            }

            Sub_ClearBill();

            // 物料
            {

                // When the ID is found, Tag gets it as a trimmed string, so a later save without
                // changes writes back the same ID. When it is not found, only the text is blanked.
                if (ofrmIF_Material_View.GetInfoByID(BillOld.omodel.HMaterID) == true)
                {
                    this.txtHMaterNumber.Tag = ofrmIF_Material_View.omodel.HItemID.ToString().Trim();
                    this.txtHMaterNumber.Text = ofrmIF_Material_View.omodel.HName;

                }
                else
                {
                    this.txtHMaterNumber.Text = "";
                }



            }
            //模具类型
            {

                if (ofrmGy_MouldType_View.GetInfoByID(BillOld.omodel.HMouldType) == true)
                {
                    this.txtHMouldType.Tag = ofrmGy_MouldType_View.omodel.HItemID.ToString().Trim();
                    this.txtHMouldType.Text = ofrmGy_MouldType_View.omodel.HName;

                }
                else
                {
                    this.txtHMouldType.Text = "";
                }



            }
            //计量单位
            {

                if (ofrmIF_Unit_View.GetInfoByID(BillOld.omodel.HUnitID) == true)
                {
                    this.txtHUnitID.Tag = ofrmIF_Unit_View.omodel.HItemID.ToString().Trim();
                    this.txtHUnitID.Text = ofrmIF_Unit_View.omodel.HName;

                }
                else
                {
                    this.txtHUnitID.Text = "";
                }



            }


            //使用部门
            {

                if (ofrmIF_Department_View.GetInfoByID(BillOld.omodel.HDeptID) == true)
                {
                    this.txtHDeptID.Text = ofrmIF_Department_View.omodel.HName;
                    this.txtHDeptID.Tag = ofrmIF_Department_View.omodel.HItemID.ToString().Trim();

                }
                else
                {
                    this.txtHDeptID.Text = "";
                }



            }

            //供应商
            {

                if (ofrmGy_Supplier_View.GetInfoByID(BillOld.omodel.HSupID) == true)
                {
                    this.txtHSupNumber.Text = ofrmGy_Supplier_View.omodel.HName;
                    this.txtHSupNumber.Tag = ofrmGy_Supplier_View.omodel.HItemID.ToString().Trim();

                }
                else
                {
                    this.txtHSupNumber.Text = "";
                }



            }
            //仓库
            {

                if (ofrmIF_Warehouse_View.GetInfoByID(BillOld.omodel.HWhID) == true)
                {
                    this.txtHWhID.Text = ofrmIF_Warehouse_View.omodel.HName;
                    this.txtHWhID.Tag = ofrmIF_Warehouse_View.omodel.HItemID.ToString().Trim();

                }
                else
                {
                    this.txtHWhID.Text = "";
                }



            }
            //默认仓位组
            {

                if (ofrmGy_StockPlaceGroup_View.GetInfoByID(BillOld.omodel.HSPGroupID) == true)
                {
                    this.txtHSPGroupID.Tag = ofrmGy_StockPlaceGroup_View.omodel.HItemID.ToString().Trim();
                    this.txtHSPGroupID.Text = ofrmGy_StockPlaceGroup_View.omodel.HName;

                }
                else
                {
                    this.txtHSPGroupID.Text = "";
                }



            }
            //默认仓位
            {

                if (ofrmGy_StockPlace_View.GetInfoByID(BillOld.omodel.HSPID) == true)
                {
                    this.txtHSPID.Tag = ofrmGy_StockPlace_View.omodel.HItemID.ToString().Trim();
                    this.txtHSPID.Text = ofrmGy_StockPlace_View.omodel.HName;

                }
                else
                {
                    this.txtHSPID.Text = "";
                }



            }
            //默认BOM
            {

                if (ofrmGy_ICBomGroup_View.GetInfoByID(BillOld.omodel.HBomID) == true)
                {
                    this.txtHBomID.Tag = ofrmGy_ICBomGroup_View.omodel.HItemID.ToString().Trim();
                    this.txtHBomID.Text = ofrmGy_ICBomGroup_View.omodel.HName;

                }
                else
                {
                    this.txtHBomID.Text = "";
                }



            }
            //工艺路线
            {

                if (ofrmIF_MouldRouting_View.GetInfoByID(BillOld.omodel.HRoutingID) == true)
                {
                    // The routing lookup stores the view's HInterID as the Tag, while the routing
                    // lookup button stores HItemID. Both reach HRoutingID through isLong on save.
                    this.txtHRoutingID.Tag = ofrmIF_MouldRouting_View.omodel.HInterID.ToString().Trim();
                    this.txtHRoutingID.Text = ofrmIF_MouldRouting_View.omodel.HName;

                }
                else
                {
                    this.txtHRoutingID.Text = "";
                }



            }


            // The header date is assigned to the picker's Value directly. The outgoing date
            // further down is a string, so it is assigned through Text.
            this.dtpHDate.Value = BillOld.omodel.HDate;

            this.txtHBillNo.Text = BillOld.omodel.HBillNo;
            this.txtHRemark.Text = BillOld.omodel.HRemark;
            this.txtHMaker.Text = BillOld.omodel.HMaker;
            this.txtHMakeDate.Text = BillOld.omodel.HMakeDate;
            this.txtHChecker.Text = BillOld.omodel.HChecker;
            this.txtHCheckDate.Text = BillOld.omodel.HCheckDate;
            this.txtHCloseMan.Text = BillOld.omodel.HCloseMan;
            this.txtHCloseDate.Text = BillOld.omodel.HCloseDate;
            this.txtHDeleteMan.Text = BillOld.omodel.HDeleteMan;
            this.txtHDeleteDate.Text = BillOld.omodel.HDeleteDate;
            this.txtHUpDater.Text = BillOld.omodel.HUpDater;
            this.txtHUpDateDate.Text = BillOld.omodel.HUpDateDate;

            this.txtHMouldNo.Text = BillOld.omodel.HMouldNo;
            this.txtHName.Text = BillOld.omodel.HName;
            this.txtHModel.Text = BillOld.omodel.HModel;
            this.txtHModel2.Text = BillOld.omodel.HModel2;
            this.txtHDiameter.Text = BillOld.omodel.HDiameter;
            this.txtHSubjoin.Text = BillOld.omodel.HSubjoin;
            this.txtHSubjoin2.Text = BillOld.omodel.HSubjoin2;
            this.txtHPICNo.Text = BillOld.omodel.HPICNo;
            this.txtHWorkMaterModel.Text = BillOld.omodel.HWorkMaterModel;
            this.dtpHOutComDate.Text = BillOld.omodel.HOutComDate;
            this.txtHOutComNo.Text = BillOld.omodel.HOutComNo;
            this.txtHMouldStatus.Text = BillOld.omodel.HMouldStatus;
            this.txtHVersion.Text = BillOld.omodel.HVersion;
            // Numeric fields are shown as trimmed strings and parsed back with ClsPub.isSingle on
            // save. Use life, remaining life, produced quantity and produced weight are Labels, so
            // they round-trip without the user being able to change them.
            this.txtHDesignLife.Text = BillOld.omodel.HDesignLife.ToString().Trim();
            this.txtHUseLife.Text = BillOld.omodel.HUseLife.ToString().Trim();
            this.txtHLeaveLife.Text = BillOld.omodel.HLeaveLife.ToString().Trim();
            this.txtHProdQty.Text = BillOld.omodel.HProdQty.ToString().Trim();
            this.txtHProdWeight.Text = BillOld.omodel.HProdWeight.ToString().Trim();
            // The totals grid is synced after the header is filled, and Sub_OperStatus runs last
            // because its Browser branch reads the checker, closer and void labels just set above.
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            this.Sub_OperStatus();
        }



        /// <summary>
        /// 检验填写是否正确
        /// </summary>
        /// <returns></returns>
        private bool Sub_AllowSave()
        {
            // The trimmed bill number goes to the data layer together with the current mode and
            // BillOld's key. A true result means a duplicate, and saving is refused.
            if (BillNew.IsExistBillNo(ref ClsPub.sExeReturnInfo, this.txtHBillNo.Text.Trim(), BillStatus, BillOld.omodel.HInterID) == true)
            {
                MessageBox.Show("单据号重复！不允许保存！", "提示");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Saves the header fields. It validates the bill number, keeps the key for Edit or Check,
        /// and checks that the date falls in an allowed year and period. It then copies every
        /// control into a fresh BillNew, adds or modifies the record, and on success returns to
        /// Browser. It returns true only when the database call succeeds.
        /// </summary>
        private bool Sub_SaveBill()
        {
            BillNew = new DAL.ClsGy_MouldFile();
            lblCaption.Focus();
            if (Sub_AllowSave() == false) return false;
            // In Add mode HInterID keeps the new instance's value, so AddBill creates the record.
            // In Edit or Check mode the shown record's key is copied so ModifyBill updates it.
            if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.Edit)
            {
                BillNew.omodel.HInterID = BillOld.omodel.HInterID;
            }
            else if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.Check)
            {
                BillNew.omodel.HInterID = BillOld.omodel.HInterID;
            }


            bool bSaveSucess;

            string sMsg = "";

            int iYear = 0;
            int iPeriod = 0;

            // The header date must map to an allowed accounting year and period. The resulting
            // year and period are stored with the bill, and a failure stops the save before
            // anything is written.
            if (Xt_BaseBillFun.Fun_AllowYearPeriod(this.dtpHDate.Value, ref iYear, ref iPeriod, ref sMsg) == false)
            {
                MessageBox.Show(sMsg, "提示");
                return false;
            }

            BillNew.omodel.HYear = iYear;
            BillNew.omodel.HPeriod = iPeriod;
            BillNew.omodel.HBillNo = this.txtHBillNo.Text.Trim();
            BillNew.omodel.HDate = this.dtpHDate.Value;
            BillNew.omodel.HRemark = this.txtHRemark.Text.Trim();


            // Text fields pass through isStrNull, lookup IDs are read from each box's Tag with
            // isLong, and numbers are parsed with isSingle. For example, a lookup cleared by the
            // user has Tag "0", so its ID saves as 0, and "1500" in txtHDesignLife saves as 1500.
            BillNew.omodel.HMouldNo = ClsPub.isStrNull(this.txtHMouldNo.Text);
            BillNew.omodel.HName = ClsPub.isStrNull(this.txtHName.Text);
            BillNew.omodel.HModel = ClsPub.isStrNull(this.txtHModel.Text);
            BillNew.omodel.HModel2 = ClsPub.isStrNull(this.txtHModel2.Text);
            BillNew.omodel.HDiameter = ClsPub.isStrNull(this.txtHDiameter.Text);
            BillNew.omodel.HSubjoin = ClsPub.isStrNull(this.txtHSubjoin.Text);
            BillNew.omodel.HSubjoin2 = ClsPub.isStrNull(this.txtHSubjoin2.Text);
            BillNew.omodel.HPICNo = ClsPub.isStrNull(this.txtHPICNo.Text);
            BillNew.omodel.HWorkMaterModel = ClsPub.isStrNull(this.txtHWorkMaterModel.Text);
            BillNew.omodel.HMaterID = ClsPub.isLong(this.txtHMaterNumber.Tag);
            BillNew.omodel.HMaterNumber = ClsPub.isStrNull(this.txtHMaterNumber.Text);
            BillNew.omodel.HMouldType = ClsPub.isLong(this.txtHMouldType.Tag);
            BillNew.omodel.HUnitID = ClsPub.isLong(this.txtHUnitID.Tag);
            // The outgoing date is stored as the string form of the picker's Value. It is always
            // present, because the picker has no blank state here.
            BillNew.omodel.HOutComDate = ClsPub.isStrNull(this.dtpHOutComDate.Value);
            BillNew.omodel.HOutComNo = ClsPub.isStrNull(this.txtHOutComNo.Text);
            BillNew.omodel.HDeptID = ClsPub.isLong(this.txtHDeptID.Tag);
            BillNew.omodel.HSupID = ClsPub.isLong(this.txtHSupNumber.Tag);
            BillNew.omodel.HSupNumber = ClsPub.isStrNull(this.txtHSupNumber.Text);
            BillNew.omodel.HMouldStatus = ClsPub.isStrNull(this.txtHMouldStatus.Text);
            BillNew.omodel.HWhID = ClsPub.isLong(this.txtHWhID.Tag);
            BillNew.omodel.HRoutingID = ClsPub.isLong(this.txtHRoutingID.Tag);
            BillNew.omodel.HBomID = ClsPub.isLong(this.txtHBomID.Tag);
            BillNew.omodel.HVersion = ClsPub.isStrNull(this.txtHVersion.Text);
            BillNew.omodel.HSPGroupID = ClsPub.isLong(this.txtHSPGroupID.Tag);
            BillNew.omodel.HSPID = ClsPub.isLong(this.txtHSPID.Tag);
            BillNew.omodel.HDesignLife = ClsPub.isSingle(this.txtHDesignLife.Text);
            BillNew.omodel.HUseLife = ClsPub.isSingle(this.txtHUseLife.Text);
            BillNew.omodel.HLeaveLife = ClsPub.isSingle(this.txtHLeaveLife.Text);
            BillNew.omodel.HProdQty = ClsPub.isSingle(this.txtHProdQty.Text);
            BillNew.omodel.HProdWeight = ClsPub.isSingle(this.txtHProdWeight.Text);





            // Only Add creates a record. Any other mode that reaches this point, Edit or Check,
            // modifies the record with BillNew's HInterID.
            if (BillStatus == ClsPub.Enum_BillStatus.Add)
            {

                bSaveSucess = BillNew.AddBill(ref ClsPub.sExeReturnInfo);
            }
            else
            {

                bSaveSucess = BillNew.ModifyBill(BillNew.omodel.HInterID, ref ClsPub.sExeReturnInfo);
            }


            if (bSaveSucess == true)
            {
                BillChange = true;
                MessageBox.Show("单据存盘完毕!单据号:" + this.txtHBillNo.Text.Trim(), "提示");

                // After an Add, the key in BillNew after AddBill is copied to BillOld and the
                // record is reloaded. The screen then shows stored values such as the make date.
                if (BillStatus == ClsPub.Enum_BillStatus.Add)
                {
                    BillStatus = Pub_Class.ClsPub.Enum_BillStatus.Browser;

                    BillOld.omodel.HInterID = BillNew.omodel.HInterID;
                    Sub_ShowBill();
                }
                else if (BillStatus == Pub_Class.ClsPub.Enum_BillStatus.Edit)
                {
                    BillStatus = Pub_Class.ClsPub.Enum_BillStatus.Browser;
                }

                Sub_OperStatus();
                return true;
            }
            else
            {
                MessageBox.Show("保存失败!原因:" + ClsPub.sExeReturnInfo, "提示");
                return false;
            }
        }


        /// <summary>
        /// Rebuilds grdMain with 13 columns. initGridFst runs first, and the Chinese headers are
        /// applied after it. The entry-ID and tag columns get no header text here.
        /// </summary>
        private void initGrid()
        {
            grdMain.ColumnCount = 13;


            Xt_BaseBillFun.initGridFst(this.grdMain, this.Name);
            this.grdMain.Columns[HSnoCol].HeaderText = "序号";

            //IDCol
            this.grdMain.Columns[HRemarkCol].HeaderText = "备注";
            this.grdMain.Columns[HSourceInterIDCol].HeaderText = "源单主内码";
            this.grdMain.Columns[HSourceBillNoCol].HeaderText = "源单单号";
            this.grdMain.Columns[HSourceEntryIDCol].HeaderText = "源单子内码";
            this.grdMain.Columns[HSourceBillTypeCol].HeaderText = "源单类型";
            this.grdMain.Columns[HRelationQtyCol].HeaderText = "关联数量";
            this.grdMain.Columns[HRelationMoneyCol].HeaderText = "关联金额";
            this.grdMain.Columns[HCloseManCol].HeaderText = "行关闭人";
            this.grdMain.Columns[HEntryCloseDateCol].HeaderText = "关闭时间";
            this.grdMain.Columns[HCloseTypeCol].HeaderText = "手工关闭";


        }

        /// <summary>
        /// 检验数量的小数位数
        /// </summary>
        /// <param name="sRow">检验的行号</param>
        /// <param name="sTag">行列坐标的标记，0为列记，1为行记</param>
        private void RowCount(int sRow, int sTag)
        {
            if (sTag == 0)
            {
                return;
            }

        }

        #region"增加合计栏（必改）"

        /// <summary>
        /// Resets the sum grid's edit flag and accepts every cell.
        /// </summary>
        public bool CheckGridCell(Pub_Class.Cell oCell)
        {
            oSumGrid.EditStatus = false;
            return true;
        }

        #endregion




        #region 当前行是否为空

        private bool CheckGridRow(int Row)
        {
            return true;
        }

        /// <summary>
        /// 监听FBaseBillGrid控件输入了哪个键
        /// </summary>
        /// <param name="sKeyCode">KeyCode代表某个按下的键</param>
        /// <param name="sRow">FBaseBillGrid控件的行位置</param>
        /// <param name="sCol">FBaseBillGrid控件的列位置</param>
        private void Sub_GridKey(int sKeyCode, int sRow, int sCol, DataGridViewTextBoxEditingControl oEdit)
        {


        }
        #endregion

        #region"判断表体是否为空（必改函数）"

        private bool IsNullRow(int Row)
        {

            return true;
        }

        #endregion

        /// <summary>
        /// A true result from Xt_BaseBillFun.AllowEdit cancels the edit, so true means the current
        /// column, in the current grdStatus, may not be edited.
        /// </summary>
        private void grdMain_CellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
        {
            int iCol = grdMain.CurrentCell.ColumnIndex;
            if (Xt_BaseBillFun.AllowEdit(grdStatus, oSumGrid, iCol))
            {
                e.Cancel = true;

            }
        }

        /// <summary>
        /// The totals grid has no scroll bars of its own, so it is re-aligned and the current row
        /// redisplayed whenever grdMain scrolls.
        /// </summary>
        private void grdMain_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            oSumGrid.DisplayCurRow();
        }

        private void grdMain_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
            RowCount(e.RowIndex, 0);
            // DataGridView reuses its text-box editing control between edits. The KeyDown handler
            // added in EditingControlShowing is removed here so that later edits do not stack
            // handlers and call Sub_GridKey more than once per key.
            if (this.EditingControl != null)
            {
                this.EditingControl.KeyDown -= new KeyEventHandler(EditingControl_KeyDown);
                this.EditingControl = null;
            }

        }
        #region"增加合计栏(必改)"

        private void grdMain_CellLeave(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

            // In Browser mode leaving a cell does not resync the totals grid.
            if (!grdStatus)
                return;

            Xt_BaseBillFun.SetSumGrid(oSumGrid);

            if (CheckGridRow(oSumGrid.OldCell.Row) == false)
            {
                return;

            }


        }

        #endregion
        #region "监听键盘"

        private void grdMain_ColumnWidthChanged(object sender, System.Windows.Forms.DataGridViewColumnEventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }


        /// <summary>
        /// The text-box editor currently hooked for key handling. It is set while a grid text cell
        /// is being edited and cleared in CellEndEdit.
        /// </summary>
        private DataGridViewTextBoxEditingControl EditingControl;

        private void grdMain_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {

            // Only text-box editors are hooked; any other kind of editing control gets no key
            // forwarding.
            if (grdMain.CurrentCell != null)
            {
                if (e.Control is DataGridViewTextBoxEditingControl)
                {

                    this.EditingControl = (DataGridViewTextBoxEditingControl)e.Control;
                    this.EditingControl.KeyDown += new KeyEventHandler(EditingControl_KeyDown);

                }
            }
        }

        private void EditingControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Forwards the key code together with the current row and column indexes, so
            // Sub_GridKey knows which cell the key belongs to.
            Sub_GridKey(e.KeyValue, grdMain.CurrentRow.Index, this.grdMain.CurrentCell.ColumnIndex, this.EditingControl);
        }

        #endregion

        private void grdMain_RowHeadersWidthChanged(object sender, System.EventArgs e)
        {
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        #region"报表"

        /// <summary>
        /// Grid++ report object for the chosen template. It is replaced with a new instance every
        /// time Sub_SetReport runs.
        /// </summary>
        private gregn6Lib.GridppReport Report;

        //载入打印模板，并挂上表头、表体事件
        private void Sub_SetReport(string sTmp)
        {
            // The template file is loaded before the events are attached. BeforePostRecord fills
            // the header fields, and the FetchRecord handler adds no detail records.
            Report = new gregn6Lib.GridppReport();
            Report.LoadFromFile(sTmp);
            Report.BeforePostRecord += new gregn6Lib._IGridppReportEvents_BeforePostRecordEventHandler(ReportBeforePostRecord);
            Report.FetchRecord += new gregn6Lib._IGridppReportEvents_FetchRecordEventHandler(ReportFetchRecordByDataTable);
        }

        /// <summary>
        /// Preview. The template dialog opens first, and the report is built and previewed only
        /// when the dialog returns OK with a template path in sOpenTmp.
        /// </summary>
        private void yl_Click(object sender, System.EventArgs e)
        {
            Gy_OpenTmp oFrm = new Gy_OpenTmp();
            oFrm.sBillName = ModName;
            oFrm.sBillModel = ModCaption;
            oFrm.ShowDialog();
            if (oFrm.OKTag == ClsPub.Enum_OKTag.OK)
            {
                Sub_SetReport(oFrm.sOpenTmp);

                Report.PrintPreview(true);
            }
        }
        private void ReportBeforePostRecord()
        {
            // These field names must match fields defined in the chosen template. The date uses
            // DateTime.ToString(), so its format follows the current culture.
            Report.FieldByName("单据号").AsString = this.txtHBillNo.Text;
            Report.FieldByName("日期").AsString = this.dtpHDate.Value.ToString();
            Report.FieldByName("部门").AsString = this.txtHDeptID.Text;
            Report.FieldByName("表头备注").AsString = this.txtHRemark.Text;

        }
        private void ReportFetchRecordByDataTable()
        {


        }

        /// <summary>
        /// Opens the template dialog to manage templates only. The result is not used and nothing
        /// is printed.
        /// </summary>
        private void set_Click(object sender, System.EventArgs e)
        {
            Gy_OpenTmp oFrm = new Gy_OpenTmp();
            oFrm.sBillName = ModName;
            oFrm.sBillModel = ModCaption;
            oFrm.ShowDialog();
        }

        /// <summary>
        /// Same flow as yl_Click, but it prints instead of showing a preview.
        /// </summary>
        private void dy_Click(object sender, System.EventArgs e)
        {
            Gy_OpenTmp oFrm = new Gy_OpenTmp();
            oFrm.sBillName = ModName;
            oFrm.sBillModel = ModCaption;
            oFrm.ShowDialog();
            if (oFrm.OKTag == ClsPub.Enum_OKTag.OK)
            {
                Sub_SetReport(oFrm.sOpenTmp);

                Report.Print(true);
            }

        }
        #endregion


        /* 下达类型源单数据调入字段：
         HMainID--源单主ID    hsubid--源单子ID  hmaterid--物料内码   hqty--需求数量  hplanfinishdate--计划完工时间  hqueueindex--优先级*/
        private void FillSelectData(List<BillSelect> oList)
        {
            DataSet ds;
            ClsCN sqlDB = new ClsCN();

            // Changelock keeps oSumGrid from reacting while rows are added in bulk, and it is
            // released before the final sync. initGrid clears existing rows, so the list replaces
            // the grid contents.
            oSumGrid.Changelock = true;
            initGrid();
            // m counts every entry in the list, whatever its BillType, and is the row index passed
            // to Sub_WriteInForm.
            int m = -1;
            foreach (BillSelect shF in oList)
            {
                m++;
                // Only entries whose BillType is "3708" add a grid row and query the source view,
                // filtered by the entry's main ID and sub ID. Other entries are skipped.
                if (shF.BillType == "3708")
                {

                    grdMain.Rows.Add();
                    // DoEvents lets the window repaint between rows during a long import.
                    Application.DoEvents();

                    ds = sqlDB.RunProcReturn("select * from h_v_Sc_ICMOSortBillList_Source where hmainid=" + shF.BillMainID.ToString() + " and hsubid=" + shF.BillSubID.ToString(), "h_v_Sc_ICMOSortBillList_Source");
                    Sub_WriteInForm(ds.Tables[0], m);

                    Application.DoEvents();
                }
            }

            oSumGrid.Changelock = false;
            Xt_BaseBillFun.SetSumGrid(oSumGrid);
        }

        /// <summary>
        /// 写入单据界面
        /// </summary>
        /// <param name="oTable"></param>
        /// <param name="i"></param>
        private void Sub_WriteInForm(DataTable oTable, int i)
        {


        }

        #region"文本框输入时的连动事件"

        /// <summary>
        /// Opens the material picker. On a pick the name goes to Text and the ID to Tag. On cancel
        /// the text is blanked, and txtHMaterNumber_TextChanged then resets Tag to "0", so the save
        /// stores no material. The other cmd...Click handlers below follow the same pattern for
        /// their fields.
        /// </summary>
        private void cmdHMaterID_Click(object sender, System.EventArgs e)
        {
            ClsIF_Material_View ofrmIF_Material_View = new ClsIF_Material_View();
            if (ofrmIF_Material_View.RefreshView() == true)
            {
                this.txtHMaterNumber.Text = ofrmIF_Material_View.omodel.HName;

                this.txtHMaterNumber.Tag = ofrmIF_Material_View.omodel.HItemID.ToString();

            }
            else
            {
                this.txtHMaterNumber.Text = "";
            }
        }

        /// <summary>
        /// An empty text resets the ID Tag to "0", which isLong in Sub_SaveBill turns into 0.
        /// Typing a new non-empty name leaves Tag unchanged; only code that writes Tag sets a new
        /// ID. The designer also wires cmdHMaterID's TextChanged to this handler, and it still
        /// checks the text box.
        /// </summary>
        private void txtHMaterNumber_TextChanged(object sender, System.EventArgs e)
        {
            if (txtHMaterNumber.Text.Trim() == "")
            {
                this.txtHMaterNumber.Tag = "0";
            }
        }

        private void cmdHMouldType_Click(object sender, System.EventArgs e)
        {
            ClsGy_MouldType_View ofrmGy_MouldType_View = new ClsGy_MouldType_View();
            if (ofrmGy_MouldType_View.RefreshView() == true)
            {
                this.txtHMouldType.Text = ofrmGy_MouldType_View.omodel.HName;

                this.txtHMouldType.Tag = ofrmGy_MouldType_View.omodel.HItemID.ToString();

            }
            else
            {
                this.txtHMouldType.Text = "";
            }
        }

        private void txtHMouldType_TextChanged(object sender, System.EventArgs e)
        {
            if (txtHMouldType.Text.Trim() == "")
            {
                this.txtHMouldType.Tag = "0";
            }
        }

        private void cmdHUnitID_Click(object sender, System.EventArgs e)
        {
            ClsIF_Unit_View ofrmIF_Unit_View = new ClsIF_Unit_View();
            if (ofrmIF_Unit_View.RefreshView() == true)
            {
                this.txtHUnitID.Text = ofrmIF_Unit_View.omodel.HName;

                this.txtHUnitID.Tag = ofrmIF_Unit_View.omodel.HItemID.ToString();

            }
            else
            {
                this.txtHUnitID.Text = "";
            }
        }

        private void txtHUnitID_TextChanged(object sender, System.EventArgs e)
        {
            if (txtHUnitID.Text.Trim() == "")
            {
                this.txtHUnitID.Tag = "0";
            }
        }

        private void cmdHDeptID_Click(object sender, System.EventArgs e)
        {
            ClsIF_Department_View ofrmIF_Department_View = new ClsIF_Department_View();
            if (ofrmIF_Department_View.RefreshView() == true)
            {
                this.txtHDeptID.Text = ofrmIF_Department_View.omodel.HName;

                this.txtHDeptID.Tag = ofrmIF_Department_View.omodel.HItemID.ToString();

            }
            else
            {
                this.txtHDeptID.Text = "";
            }
        }

        private void txtHDeptID_TextChanged(object sender, System.EventArgs e)
        {
            if (txtHDeptID.Text.Trim() == "")
            {
                this.txtHDeptID.Tag = "0";
            }
        }

        private void cmdHSupID_Click(object sender, System.EventArgs e)
        {
            ClsGy_Supplier_View ofrmGy_Supplier_View = new ClsGy_Supplier_View();
            if (ofrmGy_Supplier_View.RefreshView() == true)
            {
                this.txtHSupNumber.Text = ofrmGy_Supplier_View.omodel.HName;

                this.txtHSupNumber.Tag = ofrmGy_Supplier_View.omodel.HItemID.ToString();

            }
            else
            {
                this.txtHSupNumber.Text = "";
            }
        }

        private void txtHSupNumber_TextChanged(object sender, System.EventArgs e)
        {
            if (txtHSupNumber.Text.Trim() == "")
            {
                this.txtHSupNumber.Tag = "0";
            }
        }

        private void cmdHWhID_Click(object sender, System.EventArgs e)
        {
            ClsIF_Warehouse_View ofrmIF_Warehouse_View = new ClsIF_Warehouse_View();
            if (ofrmIF_Warehouse_View.RefreshView() == true)
            {
                this.txtHWhID.Text = ofrmIF_Warehouse_View.omodel.HName;

                this.txtHWhID.Tag = ofrmIF_Warehouse_View.omodel.HItemID.ToString();

            }
            else
            {
                this.txtHWhID.Text = "";
            }
        }

        private void txtHWhID_TextChanged(object sender, System.EventArgs e)
        {
            if (txtHWhID.Text.Trim() == "")
            {
                this.txtHWhID.Tag = "0";
            }
        }

        private void cmdHRoutingID_Click(object sender, System.EventArgs e)
        {
            ClsIF_MouldRouting_View ofrmIF_MouldRouting_View = new ClsIF_MouldRouting_View();
            if (ofrmIF_MouldRouting_View.RefreshView() == true)
            {
                // The routing view exposes its model as oModel, unlike the other views' omodel.
                this.txtHRoutingID.Text = ofrmIF_MouldRouting_View.oModel.HName;

                this.txtHRoutingID.Tag = ofrmIF_MouldRouting_View.oModel.HItemID.ToString();

            }
            else
            {
                this.txtHRoutingID.Text = "";
            }
        }

        private void txtHRoutingID_TextChanged(object sender, System.EventArgs e)
        {
            if (txtHRoutingID.Text.Trim() == "")
            {
                this.txtHRoutingID.Tag = "0";
            }
        }

        private void cmdHBomID_Click(object sender, System.EventArgs e)
        {
            ClsGy_ICBomGroup_View ofrmGy_ICBomGroup_View = new ClsGy_ICBomGroup_View();
            if (ofrmGy_ICBomGroup_View.RefreshView() == true)
            {
                this.txtHBomID.Text = ofrmGy_ICBomGroup_View.omodel.HName;

                this.txtHBomID.Tag = ofrmGy_ICBomGroup_View.omodel.HItemID.ToString();

            }
            else
            {
                this.txtHBomID.Text = "";
            }
        }

        private void txtHBomID_TextChanged(object sender, System.EventArgs e)
        {
            if (txtHBomID.Text.Trim() == "")
            {
                this.txtHBomID.Tag = "0";
            }
        }

        private void cmdHSPGroupID_Click(object sender, System.EventArgs e)
        {
            ClsGy_StockPlaceGroup_View ofrmGy_StockPlaceGroup_View = new ClsGy_StockPlaceGroup_View();
            if (ofrmGy_StockPlaceGroup_View.RefreshView() == true)
            {
                this.txtHSPGroupID.Text = ofrmGy_StockPlaceGroup_View.omodel.HName;

                this.txtHSPGroupID.Tag = ofrmGy_StockPlaceGroup_View.omodel.HItemID.ToString();

            }
            else
            {
                this.txtHSPGroupID.Text = "";
            }
        }

        private void txtHSPGroupID_TextChanged(object sender, System.EventArgs e)
        {
            if (txtHSPGroupID.Text.Trim() == "")
            {
                this.txtHSPGroupID.Tag = "0";
            }
        }

        private void cmdHSPID_Click(object sender, System.EventArgs e)
        {
            ClsGy_StockPlace_View ofrmGy_StockPlace_View = new ClsGy_StockPlace_View();
            if (ofrmGy_StockPlace_View.RefreshView() == true)
            {
                this.txtHSPID.Text = ofrmGy_StockPlace_View.omodel.HName;

                this.txtHSPID.Tag = ofrmGy_StockPlace_View.omodel.HItemID.ToString();

            }
            else
            {
                this.txtHSPID.Text = "";
            }
        }

        private void txtHSPID_TextChanged(object sender, System.EventArgs e)
        {
            if (txtHSPID.Text.Trim() == "")
            {
                this.txtHSPID.Tag = "0";
            }
        }
        /// <summary>
        /// 输入下拉框
        /// </summary>
        private void txtHMaterNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens a drop-down list under the box. SetXY computes the screen position from
            // the form, panel P1, group gbUp and the text box, and the drop-down helper then fills
            // the box from the chosen item. Material, unit, department and warehouse use
            // ClsBaseDownSelect_InterFace; mould type, supplier and the stock-place boxes use
            // ClsBaseDownSelect.
            if (e.KeyCode == Keys.Return)
            {
                int x = 0;
                int y = 0;
                ClsPub_BLL.SetXY(this, P1, this.gbUp, this.txtHMaterNumber, ref x, ref y);
                ClsBaseDownSelect_InterFace.SetTextByMater(txtHMaterNumber, x, y);
            }
        }
        /// <summary>
        /// 输入下拉框
        /// </summary>
        private void txtHMouldType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int x = 0;
                int y = 0;
                ClsPub_BLL.SetXY(this, P1, this.gbUp, this.txtHMouldType, ref x, ref y);
                ClsBaseDownSelect.SetTextByMouldType(txtHMouldType, x, y);
            }
        }
        /// <summary>
        /// 输入下拉框
        /// </summary>
        private void txtHUnitID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int x = 0;
                int y = 0;
                ClsPub_BLL.SetXY(this, P1, this.gbUp, this.txtHUnitID, ref x, ref y);
                ClsBaseDownSelect_InterFace.SetTextByUnit(txtHUnitID, x, y);
            }
        }
        /// <summary>
        /// 输入下拉框
        /// </summary>
        private void txtHDeptID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int x = 0;
                int y = 0;
                ClsPub_BLL.SetXY(this, P1, this.gbUp, this.txtHDeptID, ref x, ref y);
                ClsBaseDownSelect_InterFace.SetTextByDept(txtHDeptID, x, y);
            }
        }
        /// <summary>
        /// 输入下拉框
        /// </summary>
        private void txtHSupNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int x = 0;
                int y = 0;
                ClsPub_BLL.SetXY(this, P1, this.gbUp, this.txtHSupNumber, ref x, ref y);
                ClsBaseDownSelect.SetTextBySupplier(txtHSupNumber, x, y);
            }
        }
        /// <summary>
        /// 输入下拉框
        /// </summary>
        private void txtHWhID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int x = 0;
                int y = 0;
                ClsPub_BLL.SetXY(this, P1, this.gbUp, this.txtHWhID, ref x, ref y);
                ClsBaseDownSelect_InterFace.SetTextByWarehouse(txtHWhID, x, y);
            }
        }

        /// <summary>
        /// Enter does nothing in the routing and BOM boxes; those IDs are chosen only through their
        /// cmd buttons.
        /// </summary>
        private void txtHRoutingID_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtHBomID_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// 输入下拉框
        /// </summary>
        private void txtHSPGroupID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int x = 0;
                int y = 0;
                ClsPub_BLL.SetXY(this, P1, this.gbUp, this.txtHSPGroupID, ref x, ref y);
                ClsBaseDownSelect.SetTextByStockPlaceGroup(txtHSPGroupID, x, y);
            }
        }
        /// <summary>
        /// 输入下拉框
        /// </summary>
        private void txtHSPID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int x = 0;
                int y = 0;
                ClsPub_BLL.SetXY(this, P1, this.gbUp, this.txtHSPID, ref x, ref y);
                ClsBaseDownSelect.SetTextByStockPlace(txtHSPID, x, y);
            }
        }

        #endregion




        #region "Windows 窗体设计器生成的代码"

        /// <summary>
        /// 窗体重写释放方法 以清理组件列表。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds timer1, so disposing it stops the timer together with the form.
            if (disposing)
            {
                if (!(components == null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        internal System.Windows.Forms.ToolStrip Tool;
        /// <summary>
        /// Toolbar buttons. Sub_OperStatus toggles their Enabled state according to BillStatus and
        /// the record's check, close and void labels.
        /// </summary>
        internal System.Windows.Forms.ToolStripButton yl;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        internal System.Windows.Forms.ToolStripButton xz;
        internal System.Windows.Forms.ToolStripButton xg;
        internal System.Windows.Forms.ToolStripButton sc;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        internal System.Windows.Forms.ToolStripButton bc;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        internal System.Windows.Forms.ToolStripButton fq;
        internal System.Windows.Forms.ToolStripButton sh;
        internal System.Windows.Forms.ToolStripButton qsh;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        internal System.Windows.Forms.ToolStripButton sz;
        internal System.Windows.Forms.ToolStripButton syz;
        internal System.Windows.Forms.ToolStripButton xyz;
        internal System.Windows.Forms.ToolStripButton mz;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        internal System.Windows.Forms.Label lblCaption;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox txtHBillNo;
        /// <summary>
        /// Panel that holds gbUp and the status stamp pic1. It is passed to SetXY as one level of
        /// the offset chain when placing drop-downs.
        /// </summary>
        internal System.Windows.Forms.Panel P1;
        internal System.Windows.Forms.Panel panel2;
        /// <summary>
        /// The audit fields are Labels, not text boxes, so users cannot type into them. They are
        /// filled only by Sub_ShowBill, Sub_ClearBill, Sub_CopyBill and Sub_EditBill.
        /// </summary>
        internal System.Windows.Forms.Label txtHMaker;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.Label txtHUpDateDate;
        internal System.Windows.Forms.Label label23;
        internal System.Windows.Forms.Label txtHUpDater;
        internal System.Windows.Forms.Label label21;
        internal System.Windows.Forms.Label txtHCloseDate;
        internal System.Windows.Forms.Label label19;
        internal System.Windows.Forms.Label txtHCloseMan;
        internal System.Windows.Forms.Label label17;
        internal System.Windows.Forms.Label txtHCheckDate;
        internal System.Windows.Forms.Label label15;
        internal System.Windows.Forms.Label txtHChecker;
        internal System.Windows.Forms.Label label13;
        internal System.Windows.Forms.Label txtHMakeDate;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.Label txtHDeleteDate;
        internal System.Windows.Forms.Label label25;
        internal System.Windows.Forms.Label txtHDeleteMan;
        internal System.Windows.Forms.Label label27;

        /// <summary>
        /// Enabled in InitializeComponent. Its first tick chooses the initial screen and then turns
        /// it off.
        /// </summary>
        internal System.Windows.Forms.Timer timer1;
        internal System.Windows.Forms.ToolStripButton AddRow;
        internal System.Windows.Forms.ToolStripButton DelRow;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        internal System.Windows.Forms.DateTimePicker dtpHDate;
        internal System.Windows.Forms.Label label9;
        /// <summary>
        /// Container of the header input controls. Sub_LrtextStatus enables or disables it as one
        /// unit, and Sub_ClearBill clears it through Xt_BaseBillFun.
        /// </summary>
        internal System.Windows.Forms.GroupBox gbUp;
        internal System.Windows.Forms.ToolStripButton fz;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        internal System.Windows.Forms.ToolStripButton tc;
        internal System.Windows.Forms.TextBox txtHRemark;
        internal System.Windows.Forms.Label label20;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        internal System.Windows.Forms.ToolStripButton mrlk;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        internal System.Windows.Forms.ToolStripButton bclk;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        /// <summary>
        /// Status stamp showing the Checked, Closed or Deleted image. Sub_OperStatus shows or hides
        /// it and loads the image.
        /// </summary>
        internal System.Windows.Forms.PictureBox pic1;
        internal System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Created hidden and read-only in the designer. initGrid still gives it 13 columns, and
        /// oSumGrid works on it.
        /// </summary>
        internal System.Windows.Forms.DataGridView grdMain;
        internal System.Windows.Forms.DataGridView grdSum;
        internal System.Windows.Forms.DataGridView grdPrint;
        internal System.Windows.Forms.ToolStripButton set;
        internal System.Windows.Forms.ToolStripButton dy;
        internal System.Windows.Forms.ToolStripDropDownButton qt;
        internal System.Windows.Forms.ToolStripMenuItem 关闭ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem 反关闭ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        internal System.Windows.Forms.ToolStripMenuItem 审核ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem 反审核ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        internal System.Windows.Forms.ToolStripMenuItem 作废ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem 撤销作废ToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        internal System.Windows.Forms.ToolStripMenuItem 隐藏列设置ToolStripMenuItem;
        internal System.Windows.Forms.TextBox txtHSubjoin;
        internal System.Windows.Forms.Label label26;
        internal System.Windows.Forms.TextBox txtHDiameter;
        internal System.Windows.Forms.Label label28;
        internal System.Windows.Forms.TextBox txtHModel2;
        internal System.Windows.Forms.Label label29;
        internal System.Windows.Forms.TextBox txtHModel;
        internal System.Windows.Forms.Label label24;
        internal System.Windows.Forms.TextBox txtHName;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox txtHMouldNo;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox txtHSupNumber;
        internal System.Windows.Forms.Label label39;
        internal System.Windows.Forms.Button cmdHSupID;
        internal System.Windows.Forms.TextBox txtHDeptID;
        internal System.Windows.Forms.Label label38;
        internal System.Windows.Forms.Button cmdHDeptID;
        internal System.Windows.Forms.TextBox txtHOutComNo;
        internal System.Windows.Forms.Label label37;
        internal System.Windows.Forms.DateTimePicker dtpHOutComDate;
        internal System.Windows.Forms.Label label36;
        internal System.Windows.Forms.TextBox txtHUnitID;
        internal System.Windows.Forms.Label label35;
        internal System.Windows.Forms.Button cmdHUnitID;
        internal System.Windows.Forms.TextBox txtHMouldType;
        internal System.Windows.Forms.Label label34;
        internal System.Windows.Forms.Button cmdHMouldType;
        internal System.Windows.Forms.TextBox txtHMaterNumber;
        internal System.Windows.Forms.Label label33;
        internal System.Windows.Forms.Button cmdHMaterID;
        internal System.Windows.Forms.TextBox txtHWorkMaterModel;
        internal System.Windows.Forms.Label label30;
        internal System.Windows.Forms.TextBox txtHPICNo;
        internal System.Windows.Forms.Label label31;
        internal System.Windows.Forms.TextBox txtHSubjoin2;
        internal System.Windows.Forms.Label label32;
        internal System.Windows.Forms.Label label51;
        internal System.Windows.Forms.Label label52;
        internal System.Windows.Forms.Label label45;
        internal System.Windows.Forms.Label label46;
        internal System.Windows.Forms.TextBox txtHDesignLife;
        internal System.Windows.Forms.Label label47;
        internal System.Windows.Forms.TextBox txtHSPID;
        internal System.Windows.Forms.Label label48;
        internal System.Windows.Forms.TextBox txtHSPGroupID;
        internal System.Windows.Forms.Label label49;
        internal System.Windows.Forms.TextBox txtHVersion;
        internal System.Windows.Forms.Label label50;
        internal System.Windows.Forms.TextBox txtHBomID;
        internal System.Windows.Forms.Label label42;
        internal System.Windows.Forms.Button cmdHBomID;
        internal System.Windows.Forms.TextBox txtHRoutingID;
        internal System.Windows.Forms.Label label43;
        internal System.Windows.Forms.Button cmdHRoutingID;
        internal System.Windows.Forms.TextBox txtHWhID;
        internal System.Windows.Forms.Label label44;
        internal System.Windows.Forms.Button cmdHWhID;
        internal System.Windows.Forms.TextBox txtHMouldStatus;
        internal System.Windows.Forms.Label label41;
        /// <summary>
        /// These four values are Labels, so Sub_SaveBill saves back whatever Sub_ShowBill last
        /// displayed in them.
        /// </summary>
        internal System.Windows.Forms.Label txtHLeaveLife;
        internal System.Windows.Forms.Label txtHUseLife;
        internal System.Windows.Forms.Button cmdHSPID;
        internal System.Windows.Forms.Button cmdHSPGroupID;
        internal System.Windows.Forms.Label txtHProdWeight;
        internal System.Windows.Forms.Label txtHProdQty;
        internal System.ComponentModel.IContainer components;
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Gy_MouldFile));
            this.Tool = new System.Windows.Forms.ToolStrip();
            this.set = new System.Windows.Forms.ToolStripButton();
            this.dy = new System.Windows.Forms.ToolStripButton();
            this.yl = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.xz = new System.Windows.Forms.ToolStripButton();
            this.xg = new System.Windows.Forms.ToolStripButton();
            this.sc = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.AddRow = new System.Windows.Forms.ToolStripButton();
            this.DelRow = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.bc = new System.Windows.Forms.ToolStripButton();
            this.fq = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.sh = new System.Windows.Forms.ToolStripButton();
            this.qsh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.sz = new System.Windows.Forms.ToolStripButton();
            this.syz = new System.Windows.Forms.ToolStripButton();
            this.xyz = new System.Windows.Forms.ToolStripButton();
            this.mz = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.fz = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.qt = new System.Windows.Forms.ToolStripDropDownButton();
            this.关闭ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.反关闭ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.审核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.反审核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.作废ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.撤销作废ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.隐藏列设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tc = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.mrlk = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.bclk = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.lblCaption = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtHBillNo = new System.Windows.Forms.TextBox();
            this.P1 = new System.Windows.Forms.Panel();
            this.gbUp = new System.Windows.Forms.GroupBox();
            this.txtHProdWeight = new System.Windows.Forms.Label();
            this.txtHProdQty = new System.Windows.Forms.Label();
            this.txtHLeaveLife = new System.Windows.Forms.Label();
            this.txtHUseLife = new System.Windows.Forms.Label();
            this.cmdHSPID = new System.Windows.Forms.Button();
            this.cmdHSPGroupID = new System.Windows.Forms.Button();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.txtHDesignLife = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtHSPID = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtHSPGroupID = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txtHVersion = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtHBomID = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.cmdHBomID = new System.Windows.Forms.Button();
            this.txtHRoutingID = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.cmdHRoutingID = new System.Windows.Forms.Button();
            this.txtHWhID = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.cmdHWhID = new System.Windows.Forms.Button();
            this.txtHMouldStatus = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtHSupNumber = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.cmdHSupID = new System.Windows.Forms.Button();
            this.txtHDeptID = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.cmdHDeptID = new System.Windows.Forms.Button();
            this.txtHOutComNo = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.dtpHOutComDate = new System.Windows.Forms.DateTimePicker();
            this.label36 = new System.Windows.Forms.Label();
            this.txtHUnitID = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cmdHUnitID = new System.Windows.Forms.Button();
            this.txtHMouldType = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.cmdHMouldType = new System.Windows.Forms.Button();
            this.txtHMaterNumber = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.cmdHMaterID = new System.Windows.Forms.Button();
            this.txtHWorkMaterModel = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtHPICNo = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtHSubjoin2 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtHSubjoin = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtHDiameter = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtHModel2 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtHModel = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtHName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtHMouldNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtHRemark = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.dtpHDate = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtHDeleteDate = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtHDeleteMan = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.txtHUpDateDate = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtHUpDater = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtHCloseDate = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtHCloseMan = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtHCheckDate = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtHChecker = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtHMakeDate = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtHMaker = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.grdMain = new System.Windows.Forms.DataGridView();
            this.grdSum = new System.Windows.Forms.DataGridView();
            this.grdPrint = new System.Windows.Forms.DataGridView();
            this.Tool.SuspendLayout();
            this.P1.SuspendLayout();
            this.gbUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPrint)).BeginInit();
            this.SuspendLayout();
            // 
            // Tool
            // 
            this.Tool.AutoSize = false;
            this.Tool.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Tool.BackgroundImage")));
            this.Tool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Tool.ImageScalingSize = new System.Drawing.Size(22, 22);
            this.Tool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.set,
            this.dy,
            this.yl,
            this.toolStripSeparator2,
            this.xz,
            this.xg,
            this.sc,
            this.toolStripSeparator8,
            this.AddRow,
            this.DelRow,
            this.toolStripSeparator4,
            this.bc,
            this.fq,
            this.toolStripSeparator5,
            this.sh,
            this.qsh,
            this.toolStripSeparator1,
            this.sz,
            this.syz,
            this.xyz,
            this.mz,
            this.toolStripSeparator3,
            this.fz,
            this.toolStripSeparator9,
            this.qt,
            this.toolStripSeparator6,
            this.tc,
            this.toolStripSeparator12,
            this.mrlk,
            this.toolStripSeparator11,
            this.bclk,
            this.toolStripSeparator10});
            this.Tool.Location = new System.Drawing.Point(0, 0);
            this.Tool.Name = "Tool";
            this.Tool.Padding = new System.Windows.Forms.Padding(0);
            this.Tool.Size = new System.Drawing.Size(1017, 50);
            this.Tool.Stretch = true;
            this.Tool.TabIndex = 17;
            this.Tool.Text = "toolStrip1";
            // 
            // set
            // 
            this.set.AutoSize = false;
            this.set.Image = ((System.Drawing.Image)(resources.GetObject("set.Image")));
            this.set.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.set.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.set.ImageTransparentColor = System.Drawing.Color.White;
            this.set.Name = "set";
            this.set.Size = new System.Drawing.Size(35, 47);
            this.set.Text = "设置";
            this.set.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.set.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.set.Click += new System.EventHandler(this.set_Click);
            // 
            // dy
            // 
            this.dy.AutoSize = false;
            this.dy.Image = ((System.Drawing.Image)(resources.GetObject("dy.Image")));
            this.dy.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.dy.ImageTransparentColor = System.Drawing.Color.White;
            this.dy.Name = "dy";
            this.dy.Size = new System.Drawing.Size(35, 47);
            this.dy.Text = "打印";
            this.dy.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.dy.Click += new System.EventHandler(this.dy_Click);
            // 
            // yl
            // 
            this.yl.AutoSize = false;
            this.yl.Image = ((System.Drawing.Image)(resources.GetObject("yl.Image")));
            this.yl.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.yl.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.yl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.yl.Name = "yl";
            this.yl.Size = new System.Drawing.Size(35, 47);
            this.yl.Text = "预览";
            this.yl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.yl.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.yl.Click += new System.EventHandler(this.yl_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 50);
            // 
            // xz
            // 
            this.xz.AutoSize = false;
            this.xz.Image = ((System.Drawing.Image)(resources.GetObject("xz.Image")));
            this.xz.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.xz.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.xz.ImageTransparentColor = System.Drawing.Color.White;
            this.xz.Name = "xz";
            this.xz.Size = new System.Drawing.Size(35, 47);
            this.xz.Text = "新增";
            this.xz.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.xz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.xz.Click += new System.EventHandler(this.xz_Click);
            // 
            // xg
            // 
            this.xg.AutoSize = false;
            this.xg.Image = ((System.Drawing.Image)(resources.GetObject("xg.Image")));
            this.xg.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.xg.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.xg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.xg.Name = "xg";
            this.xg.Size = new System.Drawing.Size(35, 47);
            this.xg.Text = "修改";
            this.xg.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.xg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.xg.Click += new System.EventHandler(this.xg_Click);
            // 
            // sc
            // 
            this.sc.AutoSize = false;
            this.sc.Image = ((System.Drawing.Image)(resources.GetObject("sc.Image")));
            this.sc.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.sc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sc.Name = "sc";
            this.sc.Size = new System.Drawing.Size(35, 47);
            this.sc.Text = "删除";
            this.sc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.sc.Click += new System.EventHandler(this.sc_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 50);
            // 
            // AddRow
            // 
            this.AddRow.AutoSize = false;
            this.AddRow.Image = ((System.Drawing.Image)(resources.GetObject("AddRow.Image")));
            this.AddRow.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.AddRow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.AddRow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddRow.Name = "AddRow";
            this.AddRow.Size = new System.Drawing.Size(35, 47);
            this.AddRow.Text = "增行";
            this.AddRow.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.AddRow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.AddRow.Click += new System.EventHandler(this.AddRow_Click);
            // 
            // DelRow
            // 
            this.DelRow.AutoSize = false;
            this.DelRow.Image = ((System.Drawing.Image)(resources.GetObject("DelRow.Image")));
            this.DelRow.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.DelRow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DelRow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DelRow.Name = "DelRow";
            this.DelRow.Size = new System.Drawing.Size(35, 47);
            this.DelRow.Text = "删行";
            this.DelRow.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.DelRow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DelRow.Click += new System.EventHandler(this.DelRow_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 50);
            // 
            // bc
            // 
            this.bc.AutoSize = false;
            this.bc.Image = ((System.Drawing.Image)(resources.GetObject("bc.Image")));
            this.bc.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bc.Name = "bc";
            this.bc.Size = new System.Drawing.Size(35, 47);
            this.bc.Text = "保存";
            this.bc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bc.Click += new System.EventHandler(this.bc_Click);
            // 
            // fq
            // 
            this.fq.AutoSize = false;
            this.fq.Image = ((System.Drawing.Image)(resources.GetObject("fq.Image")));
            this.fq.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.fq.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fq.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fq.Name = "fq";
            this.fq.Size = new System.Drawing.Size(35, 47);
            this.fq.Text = "放弃";
            this.fq.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.fq.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.fq.Click += new System.EventHandler(this.fq_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 50);
            // 
            // sh
            // 
            this.sh.AutoSize = false;
            this.sh.Image = ((System.Drawing.Image)(resources.GetObject("sh.Image")));
            this.sh.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.sh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.sh.Name = "sh";
            this.sh.Size = new System.Drawing.Size(35, 47);
            this.sh.Text = "审核";
            this.sh.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.sh.Click += new System.EventHandler(this.sh_Click);
            // 
            // qsh
            // 
            this.qsh.AutoSize = false;
            this.qsh.Image = ((System.Drawing.Image)(resources.GetObject("qsh.Image")));
            this.qsh.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.qsh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.qsh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.qsh.Name = "qsh";
            this.qsh.Size = new System.Drawing.Size(35, 47);
            this.qsh.Text = "反审";
            this.qsh.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.qsh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.qsh.Click += new System.EventHandler(this.qsh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 50);
            // 
            // sz
            // 
            this.sz.AutoSize = false;
            this.sz.Image = ((System.Drawing.Image)(resources.GetObject("sz.Image")));
            this.sz.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sz.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.sz.ImageTransparentColor = System.Drawing.Color.White;
            this.sz.Name = "sz";
            this.sz.Size = new System.Drawing.Size(35, 47);
            this.sz.Text = "首张";
            this.sz.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.sz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.sz.Click += new System.EventHandler(this.sz_Click);
            // 
            // syz
            // 
            this.syz.AutoSize = false;
            this.syz.Image = ((System.Drawing.Image)(resources.GetObject("syz.Image")));
            this.syz.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.syz.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.syz.ImageTransparentColor = System.Drawing.Color.White;
            this.syz.Name = "syz";
            this.syz.Size = new System.Drawing.Size(35, 47);
            this.syz.Text = "上张";
            this.syz.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.syz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.syz.Click += new System.EventHandler(this.syz_Click);
            // 
            // xyz
            // 
            this.xyz.AutoSize = false;
            this.xyz.Image = ((System.Drawing.Image)(resources.GetObject("xyz.Image")));
            this.xyz.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.xyz.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.xyz.ImageTransparentColor = System.Drawing.Color.White;
            this.xyz.Name = "xyz";
            this.xyz.Size = new System.Drawing.Size(35, 47);
            this.xyz.Text = "下张";
            this.xyz.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.xyz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.xyz.Click += new System.EventHandler(this.xyz_Click);
            // 
            // mz
            // 
            this.mz.AutoSize = false;
            this.mz.Image = ((System.Drawing.Image)(resources.GetObject("mz.Image")));
            this.mz.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mz.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mz.ImageTransparentColor = System.Drawing.Color.White;
            this.mz.Name = "mz";
            this.mz.Size = new System.Drawing.Size(35, 47);
            this.mz.Text = "末张";
            this.mz.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mz.Click += new System.EventHandler(this.mz_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 50);
            // 
            // fz
            // 
            this.fz.AutoSize = false;
            this.fz.Image = ((System.Drawing.Image)(resources.GetObject("fz.Image")));
            this.fz.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.fz.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.fz.ImageTransparentColor = System.Drawing.Color.White;
            this.fz.Name = "fz";
            this.fz.Size = new System.Drawing.Size(35, 47);
            this.fz.Text = "复制";
            this.fz.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.fz.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.fz.Click += new System.EventHandler(this.fz_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 50);
            // 
            // qt
            // 
            this.qt.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关闭ToolStripMenuItem,
            this.反关闭ToolStripMenuItem,
            this.toolStripSeparator15,
            this.审核ToolStripMenuItem,
            this.反审核ToolStripMenuItem,
            this.toolStripSeparator14,
            this.作废ToolStripMenuItem,
            this.撤销作废ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.隐藏列设置ToolStripMenuItem});
            this.qt.Image = ((System.Drawing.Image)(resources.GetObject("qt.Image")));
            this.qt.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.qt.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.qt.ImageTransparentColor = System.Drawing.Color.White;
            this.qt.Name = "qt";
            this.qt.Size = new System.Drawing.Size(42, 47);
            this.qt.Text = "其他";
            this.qt.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.qt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // 关闭ToolStripMenuItem
            // 
            this.关闭ToolStripMenuItem.Name = "关闭ToolStripMenuItem";
            this.关闭ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.关闭ToolStripMenuItem.Text = "关闭";
            this.关闭ToolStripMenuItem.Click += new System.EventHandler(this.关闭ToolStripMenuItem_Click);
            // 
            // 反关闭ToolStripMenuItem
            // 
            this.反关闭ToolStripMenuItem.Name = "反关闭ToolStripMenuItem";
            this.反关闭ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.反关闭ToolStripMenuItem.Text = "反关闭";
            this.反关闭ToolStripMenuItem.Click += new System.EventHandler(this.反关闭ToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(127, 6);
            // 
            // 审核ToolStripMenuItem
            // 
            this.审核ToolStripMenuItem.Name = "审核ToolStripMenuItem";
            this.审核ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.审核ToolStripMenuItem.Text = "审核";
            this.审核ToolStripMenuItem.Click += new System.EventHandler(this.审核ToolStripMenuItem_Click);
            // 
            // 反审核ToolStripMenuItem
            // 
            this.反审核ToolStripMenuItem.Name = "反审核ToolStripMenuItem";
            this.反审核ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.反审核ToolStripMenuItem.Text = "反审核";
            this.反审核ToolStripMenuItem.Click += new System.EventHandler(this.反审核ToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(127, 6);
            // 
            // 作废ToolStripMenuItem
            // 
            this.作废ToolStripMenuItem.Name = "作废ToolStripMenuItem";
            this.作废ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.作废ToolStripMenuItem.Text = "作废";
            this.作废ToolStripMenuItem.Click += new System.EventHandler(this.作废ToolStripMenuItem_Click);
            // 
            // 撤销作废ToolStripMenuItem
            // 
            this.撤销作废ToolStripMenuItem.Name = "撤销作废ToolStripMenuItem";
            this.撤销作废ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.撤销作废ToolStripMenuItem.Text = "撤销作废";
            this.撤销作废ToolStripMenuItem.Click += new System.EventHandler(this.撤销作废ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(127, 6);
            // 
            // 隐藏列设置ToolStripMenuItem
            // 
            this.隐藏列设置ToolStripMenuItem.Name = "隐藏列设置ToolStripMenuItem";
            this.隐藏列设置ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.隐藏列设置ToolStripMenuItem.Text = "隐藏列设置";
            this.隐藏列设置ToolStripMenuItem.Click += new System.EventHandler(this.隐藏列设置ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 50);
            // 
            // tc
            // 
            this.tc.AutoSize = false;
            this.tc.Image = ((System.Drawing.Image)(resources.GetObject("tc.Image")));
            this.tc.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tc.ImageTransparentColor = System.Drawing.Color.White;
            this.tc.Name = "tc";
            this.tc.Size = new System.Drawing.Size(35, 47);
            this.tc.Text = "退出";
            this.tc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tc.Click += new System.EventHandler(this.tc_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 50);
            // 
            // mrlk
            // 
            this.mrlk.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.mrlk.Image = ((System.Drawing.Image)(resources.GetObject("mrlk.Image")));
            this.mrlk.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mrlk.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mrlk.ImageTransparentColor = System.Drawing.Color.White;
            this.mrlk.Name = "mrlk";
            this.mrlk.Size = new System.Drawing.Size(57, 47);
            this.mrlk.Text = "默认列宽";
            this.mrlk.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.mrlk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mrlk.Click += new System.EventHandler(this.mrlk_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 50);
            // 
            // bclk
            // 
            this.bclk.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.bclk.Image = ((System.Drawing.Image)(resources.GetObject("bclk.Image")));
            this.bclk.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bclk.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.bclk.ImageTransparentColor = System.Drawing.Color.White;
            this.bclk.Name = "bclk";
            this.bclk.Size = new System.Drawing.Size(57, 47);
            this.bclk.Text = "保存列宽";
            this.bclk.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.bclk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bclk.Click += new System.EventHandler(this.bclk_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 50);
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCaption.Location = new System.Drawing.Point(424, 12);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(89, 19);
            this.lblCaption.TabIndex = 18;
            this.lblCaption.Text = "单据编辑";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(27, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 19;
            this.label2.Text = "单 据 号";
            // 
            // txtHBillNo
            // 
            this.txtHBillNo.BackColor = System.Drawing.Color.Beige;
            this.txtHBillNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHBillNo.Location = new System.Drawing.Point(87, 19);
            this.txtHBillNo.Name = "txtHBillNo";
            this.txtHBillNo.Size = new System.Drawing.Size(188, 21);
            this.txtHBillNo.TabIndex = 20;
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.Lavender;
            this.P1.Controls.Add(this.gbUp);
            this.P1.Controls.Add(this.pic1);
            this.P1.Controls.Add(this.lblCaption);
            this.P1.Dock = System.Windows.Forms.DockStyle.Top;
            this.P1.Location = new System.Drawing.Point(41, 50);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(937, 583);
            this.P1.TabIndex = 31;
            // 
            // gbUp
            // 
            this.gbUp.BackColor = System.Drawing.Color.Transparent;
            this.gbUp.Controls.Add(this.txtHProdWeight);
            this.gbUp.Controls.Add(this.txtHProdQty);
            this.gbUp.Controls.Add(this.txtHLeaveLife);
            this.gbUp.Controls.Add(this.txtHUseLife);
            this.gbUp.Controls.Add(this.cmdHSPID);
            this.gbUp.Controls.Add(this.cmdHSPGroupID);
            this.gbUp.Controls.Add(this.label51);
            this.gbUp.Controls.Add(this.label52);
            this.gbUp.Controls.Add(this.label45);
            this.gbUp.Controls.Add(this.label46);
            this.gbUp.Controls.Add(this.txtHDesignLife);
            this.gbUp.Controls.Add(this.label47);
            this.gbUp.Controls.Add(this.txtHSPID);
            this.gbUp.Controls.Add(this.label48);
            this.gbUp.Controls.Add(this.txtHSPGroupID);
            this.gbUp.Controls.Add(this.label49);
            this.gbUp.Controls.Add(this.txtHVersion);
            this.gbUp.Controls.Add(this.label50);
            this.gbUp.Controls.Add(this.txtHBomID);
            this.gbUp.Controls.Add(this.label42);
            this.gbUp.Controls.Add(this.cmdHBomID);
            this.gbUp.Controls.Add(this.txtHRoutingID);
            this.gbUp.Controls.Add(this.label43);
            this.gbUp.Controls.Add(this.cmdHRoutingID);
            this.gbUp.Controls.Add(this.txtHWhID);
            this.gbUp.Controls.Add(this.label44);
            this.gbUp.Controls.Add(this.cmdHWhID);
            this.gbUp.Controls.Add(this.txtHMouldStatus);
            this.gbUp.Controls.Add(this.label41);
            this.gbUp.Controls.Add(this.txtHSupNumber);
            this.gbUp.Controls.Add(this.label39);
            this.gbUp.Controls.Add(this.cmdHSupID);
            this.gbUp.Controls.Add(this.txtHDeptID);
            this.gbUp.Controls.Add(this.label38);
            this.gbUp.Controls.Add(this.cmdHDeptID);
            this.gbUp.Controls.Add(this.txtHOutComNo);
            this.gbUp.Controls.Add(this.label37);
            this.gbUp.Controls.Add(this.dtpHOutComDate);
            this.gbUp.Controls.Add(this.label36);
            this.gbUp.Controls.Add(this.txtHUnitID);
            this.gbUp.Controls.Add(this.label35);
            this.gbUp.Controls.Add(this.cmdHUnitID);
            this.gbUp.Controls.Add(this.txtHMouldType);
            this.gbUp.Controls.Add(this.label34);
            this.gbUp.Controls.Add(this.cmdHMouldType);
            this.gbUp.Controls.Add(this.txtHMaterNumber);
            this.gbUp.Controls.Add(this.label33);
            this.gbUp.Controls.Add(this.cmdHMaterID);
            this.gbUp.Controls.Add(this.txtHWorkMaterModel);
            this.gbUp.Controls.Add(this.label30);
            this.gbUp.Controls.Add(this.txtHPICNo);
            this.gbUp.Controls.Add(this.label31);
            this.gbUp.Controls.Add(this.txtHSubjoin2);
            this.gbUp.Controls.Add(this.label32);
            this.gbUp.Controls.Add(this.txtHSubjoin);
            this.gbUp.Controls.Add(this.label26);
            this.gbUp.Controls.Add(this.txtHDiameter);
            this.gbUp.Controls.Add(this.label28);
            this.gbUp.Controls.Add(this.txtHModel2);
            this.gbUp.Controls.Add(this.label29);
            this.gbUp.Controls.Add(this.txtHModel);
            this.gbUp.Controls.Add(this.label24);
            this.gbUp.Controls.Add(this.txtHName);
            this.gbUp.Controls.Add(this.label6);
            this.gbUp.Controls.Add(this.txtHMouldNo);
            this.gbUp.Controls.Add(this.label1);
            this.gbUp.Controls.Add(this.txtHBillNo);
            this.gbUp.Controls.Add(this.label2);
            this.gbUp.Controls.Add(this.txtHRemark);
            this.gbUp.Controls.Add(this.label20);
            this.gbUp.Controls.Add(this.dtpHDate);
            this.gbUp.Controls.Add(this.label9);
            this.gbUp.Location = new System.Drawing.Point(14, 39);
            this.gbUp.Name = "gbUp";
            this.gbUp.Size = new System.Drawing.Size(892, 538);
            this.gbUp.TabIndex = 33;
            this.gbUp.TabStop = false;
            // 
            // txtHProdWeight
            // 
            this.txtHProdWeight.BackColor = System.Drawing.Color.Transparent;
            this.txtHProdWeight.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtHProdWeight.Location = new System.Drawing.Point(374, 299);
            this.txtHProdWeight.Name = "txtHProdWeight";
            this.txtHProdWeight.Size = new System.Drawing.Size(188, 21);
            this.txtHProdWeight.TabIndex = 177;
            // 
            // txtHProdQty
            // 
            this.txtHProdQty.BackColor = System.Drawing.Color.Transparent;
            this.txtHProdQty.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtHProdQty.Location = new System.Drawing.Point(87, 299);
            this.txtHProdQty.Name = "txtHProdQty";
            this.txtHProdQty.Size = new System.Drawing.Size(188, 21);
            this.txtHProdQty.TabIndex = 176;
            // 
            // txtHLeaveLife
            // 
            this.txtHLeaveLife.BackColor = System.Drawing.Color.Transparent;
            this.txtHLeaveLife.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtHLeaveLife.Location = new System.Drawing.Point(665, 271);
            this.txtHLeaveLife.Name = "txtHLeaveLife";
            this.txtHLeaveLife.Size = new System.Drawing.Size(188, 21);
            this.txtHLeaveLife.TabIndex = 176;
            // 
            // txtHUseLife
            // 
            this.txtHUseLife.BackColor = System.Drawing.Color.Transparent;
            this.txtHUseLife.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtHUseLife.Location = new System.Drawing.Point(374, 271);
            this.txtHUseLife.Name = "txtHUseLife";
            this.txtHUseLife.Size = new System.Drawing.Size(188, 21);
            this.txtHUseLife.TabIndex = 20;
            // 
            // cmdHSPID
            // 
            this.cmdHSPID.BackColor = System.Drawing.Color.Transparent;
            this.cmdHSPID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHSPID.Image")));
            this.cmdHSPID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHSPID.Location = new System.Drawing.Point(831, 242);
            this.cmdHSPID.Name = "cmdHSPID";
            this.cmdHSPID.Size = new System.Drawing.Size(22, 22);
            this.cmdHSPID.TabIndex = 175;
            this.cmdHSPID.UseVisualStyleBackColor = false;
            this.cmdHSPID.Click += new System.EventHandler(this.cmdHSPID_Click);
            // 
            // cmdHSPGroupID
            // 
            this.cmdHSPGroupID.BackColor = System.Drawing.Color.Transparent;
            this.cmdHSPGroupID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHSPGroupID.Image")));
            this.cmdHSPGroupID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHSPGroupID.Location = new System.Drawing.Point(540, 242);
            this.cmdHSPGroupID.Name = "cmdHSPGroupID";
            this.cmdHSPGroupID.Size = new System.Drawing.Size(22, 22);
            this.cmdHSPGroupID.TabIndex = 174;
            this.cmdHSPGroupID.UseVisualStyleBackColor = false;
            this.cmdHSPGroupID.Click += new System.EventHandler(this.cmdHSPGroupID_Click);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ForeColor = System.Drawing.Color.Black;
            this.label51.Location = new System.Drawing.Point(307, 303);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(65, 12);
            this.label51.TabIndex = 172;
            this.label51.Text = "已生产重量";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ForeColor = System.Drawing.Color.Black;
            this.label52.Location = new System.Drawing.Point(18, 303);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(65, 12);
            this.label52.TabIndex = 170;
            this.label52.Text = "已生产数量";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ForeColor = System.Drawing.Color.Black;
            this.label45.Location = new System.Drawing.Point(604, 275);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(53, 12);
            this.label45.TabIndex = 168;
            this.label45.Text = "剩余寿命";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ForeColor = System.Drawing.Color.Black;
            this.label46.Location = new System.Drawing.Point(314, 275);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(53, 12);
            this.label46.TabIndex = 166;
            this.label46.Text = "使用寿命";
            // 
            // txtHDesignLife
            // 
            this.txtHDesignLife.BackColor = System.Drawing.Color.White;
            this.txtHDesignLife.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHDesignLife.Location = new System.Drawing.Point(87, 271);
            this.txtHDesignLife.Name = "txtHDesignLife";
            this.txtHDesignLife.Size = new System.Drawing.Size(188, 21);
            this.txtHDesignLife.TabIndex = 165;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ForeColor = System.Drawing.Color.Black;
            this.label47.Location = new System.Drawing.Point(27, 275);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(53, 12);
            this.label47.TabIndex = 164;
            this.label47.Text = "设计寿命";
            // 
            // txtHSPID
            // 
            this.txtHSPID.BackColor = System.Drawing.Color.White;
            this.txtHSPID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHSPID.Location = new System.Drawing.Point(665, 243);
            this.txtHSPID.Name = "txtHSPID";
            this.txtHSPID.Size = new System.Drawing.Size(166, 21);
            this.txtHSPID.TabIndex = 163;
            this.txtHSPID.TextChanged += new System.EventHandler(this.txtHSPID_TextChanged);
            this.txtHSPID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHSPID_KeyDown);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ForeColor = System.Drawing.Color.Black;
            this.label48.Location = new System.Drawing.Point(604, 247);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(53, 12);
            this.label48.TabIndex = 162;
            this.label48.Text = "默认仓位";
            // 
            // txtHSPGroupID
            // 
            this.txtHSPGroupID.BackColor = System.Drawing.Color.White;
            this.txtHSPGroupID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHSPGroupID.Location = new System.Drawing.Point(374, 243);
            this.txtHSPGroupID.Name = "txtHSPGroupID";
            this.txtHSPGroupID.Size = new System.Drawing.Size(166, 21);
            this.txtHSPGroupID.TabIndex = 161;
            this.txtHSPGroupID.TextChanged += new System.EventHandler(this.txtHSPGroupID_TextChanged);
            this.txtHSPGroupID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHSPGroupID_KeyDown);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ForeColor = System.Drawing.Color.Black;
            this.label49.Location = new System.Drawing.Point(307, 247);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(65, 12);
            this.label49.TabIndex = 160;
            this.label49.Text = "默认仓位组";
            // 
            // txtHVersion
            // 
            this.txtHVersion.BackColor = System.Drawing.Color.White;
            this.txtHVersion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHVersion.Location = new System.Drawing.Point(87, 243);
            this.txtHVersion.Name = "txtHVersion";
            this.txtHVersion.Size = new System.Drawing.Size(188, 21);
            this.txtHVersion.TabIndex = 159;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ForeColor = System.Drawing.Color.Black;
            this.label50.Location = new System.Drawing.Point(27, 247);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(53, 12);
            this.label50.TabIndex = 158;
            this.label50.Text = "版 本 号";
            // 
            // txtHBomID
            // 
            this.txtHBomID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHBomID.Location = new System.Drawing.Point(665, 215);
            this.txtHBomID.Name = "txtHBomID";
            this.txtHBomID.Size = new System.Drawing.Size(166, 21);
            this.txtHBomID.TabIndex = 157;
            this.txtHBomID.Tag = "0";
            this.txtHBomID.TextChanged += new System.EventHandler(this.txtHBomID_TextChanged);
            this.txtHBomID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHBomID_KeyDown);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Location = new System.Drawing.Point(604, 219);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(53, 12);
            this.label42.TabIndex = 156;
            this.label42.Text = "默认 BOM";
            // 
            // cmdHBomID
            // 
            this.cmdHBomID.BackColor = System.Drawing.Color.Transparent;
            this.cmdHBomID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHBomID.Image")));
            this.cmdHBomID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHBomID.Location = new System.Drawing.Point(831, 214);
            this.cmdHBomID.Name = "cmdHBomID";
            this.cmdHBomID.Size = new System.Drawing.Size(22, 22);
            this.cmdHBomID.TabIndex = 155;
            this.cmdHBomID.UseVisualStyleBackColor = false;
            this.cmdHBomID.Click += new System.EventHandler(this.cmdHBomID_Click);
            // 
            // txtHRoutingID
            // 
            this.txtHRoutingID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHRoutingID.Location = new System.Drawing.Point(374, 215);
            this.txtHRoutingID.Name = "txtHRoutingID";
            this.txtHRoutingID.Size = new System.Drawing.Size(166, 21);
            this.txtHRoutingID.TabIndex = 154;
            this.txtHRoutingID.Tag = "0";
            this.txtHRoutingID.TextChanged += new System.EventHandler(this.txtHRoutingID_TextChanged);
            this.txtHRoutingID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHRoutingID_KeyDown);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ForeColor = System.Drawing.Color.Black;
            this.label43.Location = new System.Drawing.Point(297, 219);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(77, 12);
            this.label43.TabIndex = 153;
            this.label43.Text = "默认工艺路线";
            // 
            // cmdHRoutingID
            // 
            this.cmdHRoutingID.BackColor = System.Drawing.Color.Transparent;
            this.cmdHRoutingID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHRoutingID.Image")));
            this.cmdHRoutingID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHRoutingID.Location = new System.Drawing.Point(540, 214);
            this.cmdHRoutingID.Name = "cmdHRoutingID";
            this.cmdHRoutingID.Size = new System.Drawing.Size(22, 22);
            this.cmdHRoutingID.TabIndex = 152;
            this.cmdHRoutingID.UseVisualStyleBackColor = false;
            this.cmdHRoutingID.Click += new System.EventHandler(this.cmdHRoutingID_Click);
            // 
            // txtHWhID
            // 
            this.txtHWhID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHWhID.Location = new System.Drawing.Point(87, 215);
            this.txtHWhID.Name = "txtHWhID";
            this.txtHWhID.Size = new System.Drawing.Size(166, 21);
            this.txtHWhID.TabIndex = 151;
            this.txtHWhID.Tag = "0";
            this.txtHWhID.TextChanged += new System.EventHandler(this.txtHWhID_TextChanged);
            this.txtHWhID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHWhID_KeyDown);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = System.Drawing.Color.Black;
            this.label44.Location = new System.Drawing.Point(27, 219);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(53, 12);
            this.label44.TabIndex = 150;
            this.label44.Text = "默认仓库";
            // 
            // cmdHWhID
            // 
            this.cmdHWhID.BackColor = System.Drawing.Color.Transparent;
            this.cmdHWhID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHWhID.Image")));
            this.cmdHWhID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHWhID.Location = new System.Drawing.Point(253, 214);
            this.cmdHWhID.Name = "cmdHWhID";
            this.cmdHWhID.Size = new System.Drawing.Size(22, 22);
            this.cmdHWhID.TabIndex = 149;
            this.cmdHWhID.UseVisualStyleBackColor = false;
            this.cmdHWhID.Click += new System.EventHandler(this.cmdHWhID_Click);
            // 
            // txtHMouldStatus
            // 
            this.txtHMouldStatus.BackColor = System.Drawing.Color.White;
            this.txtHMouldStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHMouldStatus.Location = new System.Drawing.Point(665, 187);
            this.txtHMouldStatus.Name = "txtHMouldStatus";
            this.txtHMouldStatus.Size = new System.Drawing.Size(188, 21);
            this.txtHMouldStatus.TabIndex = 148;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Location = new System.Drawing.Point(604, 191);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(53, 12);
            this.label41.TabIndex = 147;
            this.label41.Text = "模具状态";
            // 
            // txtHSupNumber
            // 
            this.txtHSupNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHSupNumber.Location = new System.Drawing.Point(87, 187);
            this.txtHSupNumber.Name = "txtHSupNumber";
            this.txtHSupNumber.Size = new System.Drawing.Size(166, 21);
            this.txtHSupNumber.TabIndex = 144;
            this.txtHSupNumber.Tag = "0";
            this.txtHSupNumber.TextChanged += new System.EventHandler(this.txtHSupNumber_TextChanged);
            this.txtHSupNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHSupNumber_KeyDown);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ForeColor = System.Drawing.Color.Black;
            this.label39.Location = new System.Drawing.Point(27, 191);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(53, 12);
            this.label39.TabIndex = 143;
            this.label39.Text = "供 应 商";
            // 
            // cmdHSupID
            // 
            this.cmdHSupID.BackColor = System.Drawing.Color.Transparent;
            this.cmdHSupID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHSupID.Image")));
            this.cmdHSupID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHSupID.Location = new System.Drawing.Point(253, 186);
            this.cmdHSupID.Name = "cmdHSupID";
            this.cmdHSupID.Size = new System.Drawing.Size(22, 22);
            this.cmdHSupID.TabIndex = 142;
            this.cmdHSupID.UseVisualStyleBackColor = false;
            this.cmdHSupID.Click += new System.EventHandler(this.cmdHSupID_Click);
            // 
            // txtHDeptID
            // 
            this.txtHDeptID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHDeptID.Location = new System.Drawing.Point(665, 159);
            this.txtHDeptID.Name = "txtHDeptID";
            this.txtHDeptID.Size = new System.Drawing.Size(166, 21);
            this.txtHDeptID.TabIndex = 141;
            this.txtHDeptID.Tag = "0";
            this.txtHDeptID.TextChanged += new System.EventHandler(this.txtHDeptID_TextChanged);
            this.txtHDeptID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHDeptID_KeyDown);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(604, 163);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(53, 12);
            this.label38.TabIndex = 140;
            this.label38.Text = "使用部门";
            // 
            // cmdHDeptID
            // 
            this.cmdHDeptID.BackColor = System.Drawing.Color.Transparent;
            this.cmdHDeptID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHDeptID.Image")));
            this.cmdHDeptID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHDeptID.Location = new System.Drawing.Point(831, 158);
            this.cmdHDeptID.Name = "cmdHDeptID";
            this.cmdHDeptID.Size = new System.Drawing.Size(22, 22);
            this.cmdHDeptID.TabIndex = 139;
            this.cmdHDeptID.UseVisualStyleBackColor = false;
            this.cmdHDeptID.Click += new System.EventHandler(this.cmdHDeptID_Click);
            // 
            // txtHOutComNo
            // 
            this.txtHOutComNo.BackColor = System.Drawing.Color.White;
            this.txtHOutComNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHOutComNo.Location = new System.Drawing.Point(374, 159);
            this.txtHOutComNo.Name = "txtHOutComNo";
            this.txtHOutComNo.Size = new System.Drawing.Size(188, 21);
            this.txtHOutComNo.TabIndex = 138;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Location = new System.Drawing.Point(314, 163);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 12);
            this.label37.TabIndex = 137;
            this.label37.Text = "出厂编号";
            // 
            // dtpHOutComDate
            // 
            this.dtpHOutComDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHOutComDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpHOutComDate.Location = new System.Drawing.Point(87, 159);
            this.dtpHOutComDate.Name = "dtpHOutComDate";
            this.dtpHOutComDate.Size = new System.Drawing.Size(188, 21);
            this.dtpHOutComDate.TabIndex = 136;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(27, 163);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(53, 12);
            this.label36.TabIndex = 135;
            this.label36.Text = "出厂日期";
            // 
            // txtHUnitID
            // 
            this.txtHUnitID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHUnitID.Location = new System.Drawing.Point(665, 131);
            this.txtHUnitID.Name = "txtHUnitID";
            this.txtHUnitID.Size = new System.Drawing.Size(166, 21);
            this.txtHUnitID.TabIndex = 134;
            this.txtHUnitID.Tag = "0";
            this.txtHUnitID.TextChanged += new System.EventHandler(this.txtHUnitID_TextChanged);
            this.txtHUnitID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHUnitID_KeyDown);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(604, 135);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 12);
            this.label35.TabIndex = 133;
            this.label35.Text = "单    位";
            // 
            // cmdHUnitID
            // 
            this.cmdHUnitID.BackColor = System.Drawing.Color.Transparent;
            this.cmdHUnitID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHUnitID.Image")));
            this.cmdHUnitID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHUnitID.Location = new System.Drawing.Point(831, 130);
            this.cmdHUnitID.Name = "cmdHUnitID";
            this.cmdHUnitID.Size = new System.Drawing.Size(22, 22);
            this.cmdHUnitID.TabIndex = 132;
            this.cmdHUnitID.UseVisualStyleBackColor = false;
            this.cmdHUnitID.Click += new System.EventHandler(this.cmdHUnitID_Click);
            // 
            // txtHMouldType
            // 
            this.txtHMouldType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHMouldType.Location = new System.Drawing.Point(374, 131);
            this.txtHMouldType.Name = "txtHMouldType";
            this.txtHMouldType.Size = new System.Drawing.Size(166, 21);
            this.txtHMouldType.TabIndex = 131;
            this.txtHMouldType.Tag = "0";
            this.txtHMouldType.TextChanged += new System.EventHandler(this.txtHMouldType_TextChanged);
            this.txtHMouldType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHMouldType_KeyDown);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.Location = new System.Drawing.Point(314, 135);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(53, 12);
            this.label34.TabIndex = 130;
            this.label34.Text = "模具分类";
            // 
            // cmdHMouldType
            // 
            this.cmdHMouldType.BackColor = System.Drawing.Color.Transparent;
            this.cmdHMouldType.Image = ((System.Drawing.Image)(resources.GetObject("cmdHMouldType.Image")));
            this.cmdHMouldType.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHMouldType.Location = new System.Drawing.Point(540, 130);
            this.cmdHMouldType.Name = "cmdHMouldType";
            this.cmdHMouldType.Size = new System.Drawing.Size(22, 22);
            this.cmdHMouldType.TabIndex = 129;
            this.cmdHMouldType.UseVisualStyleBackColor = false;
            this.cmdHMouldType.Click += new System.EventHandler(this.cmdHMouldType_Click);
            // 
            // txtHMaterNumber
            // 
            this.txtHMaterNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHMaterNumber.Location = new System.Drawing.Point(87, 131);
            this.txtHMaterNumber.Name = "txtHMaterNumber";
            this.txtHMaterNumber.Size = new System.Drawing.Size(166, 21);
            this.txtHMaterNumber.TabIndex = 128;
            this.txtHMaterNumber.Tag = "0";
            this.txtHMaterNumber.TextChanged += new System.EventHandler(this.txtHMaterNumber_TextChanged);
            this.txtHMaterNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHMaterNumber_KeyDown);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(18, 135);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(71, 12);
            this.label33.TabIndex = 127;
            this.label33.Text = "对应ERP物料";
            // 
            // cmdHMaterID
            // 
            this.cmdHMaterID.BackColor = System.Drawing.Color.Transparent;
            this.cmdHMaterID.Image = ((System.Drawing.Image)(resources.GetObject("cmdHMaterID.Image")));
            this.cmdHMaterID.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmdHMaterID.Location = new System.Drawing.Point(253, 130);
            this.cmdHMaterID.Name = "cmdHMaterID";
            this.cmdHMaterID.Size = new System.Drawing.Size(22, 22);
            this.cmdHMaterID.TabIndex = 126;
            this.cmdHMaterID.UseVisualStyleBackColor = false;
            this.cmdHMaterID.TextChanged += new System.EventHandler(this.txtHMaterNumber_TextChanged);
            this.cmdHMaterID.Click += new System.EventHandler(this.cmdHMaterID_Click);
            // 
            // txtHWorkMaterModel
            // 
            this.txtHWorkMaterModel.BackColor = System.Drawing.Color.White;
            this.txtHWorkMaterModel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHWorkMaterModel.Location = new System.Drawing.Point(665, 103);
            this.txtHWorkMaterModel.Name = "txtHWorkMaterModel";
            this.txtHWorkMaterModel.Size = new System.Drawing.Size(188, 21);
            this.txtHWorkMaterModel.TabIndex = 125;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(589, 107);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(77, 12);
            this.label30.TabIndex = 124;
            this.label30.Text = "生产产品型号";
            // 
            // txtHPICNo
            // 
            this.txtHPICNo.BackColor = System.Drawing.Color.White;
            this.txtHPICNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHPICNo.Location = new System.Drawing.Point(374, 103);
            this.txtHPICNo.Name = "txtHPICNo";
            this.txtHPICNo.Size = new System.Drawing.Size(188, 21);
            this.txtHPICNo.TabIndex = 123;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(314, 107);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(53, 12);
            this.label31.TabIndex = 122;
            this.label31.Text = "图    号";
            // 
            // txtHSubjoin2
            // 
            this.txtHSubjoin2.BackColor = System.Drawing.Color.White;
            this.txtHSubjoin2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHSubjoin2.Location = new System.Drawing.Point(87, 103);
            this.txtHSubjoin2.Name = "txtHSubjoin2";
            this.txtHSubjoin2.Size = new System.Drawing.Size(188, 21);
            this.txtHSubjoin2.TabIndex = 121;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(27, 107);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(59, 12);
            this.label32.TabIndex = 120;
            this.label32.Text = "辅助属性2";
            // 
            // txtHSubjoin
            // 
            this.txtHSubjoin.BackColor = System.Drawing.Color.White;
            this.txtHSubjoin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHSubjoin.Location = new System.Drawing.Point(665, 75);
            this.txtHSubjoin.Name = "txtHSubjoin";
            this.txtHSubjoin.Size = new System.Drawing.Size(188, 21);
            this.txtHSubjoin.TabIndex = 119;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(604, 79);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 118;
            this.label26.Text = "辅助属性";
            // 
            // txtHDiameter
            // 
            this.txtHDiameter.BackColor = System.Drawing.Color.White;
            this.txtHDiameter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHDiameter.Location = new System.Drawing.Point(374, 75);
            this.txtHDiameter.Name = "txtHDiameter";
            this.txtHDiameter.Size = new System.Drawing.Size(188, 21);
            this.txtHDiameter.TabIndex = 117;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(314, 79);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 12);
            this.label28.TabIndex = 116;
            this.label28.Text = "直    径";
            // 
            // txtHModel2
            // 
            this.txtHModel2.BackColor = System.Drawing.Color.White;
            this.txtHModel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHModel2.Location = new System.Drawing.Point(87, 75);
            this.txtHModel2.Name = "txtHModel2";
            this.txtHModel2.Size = new System.Drawing.Size(188, 21);
            this.txtHModel2.TabIndex = 115;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(27, 79);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(53, 12);
            this.label29.TabIndex = 114;
            this.label29.Text = "模具型号";
            // 
            // txtHModel
            // 
            this.txtHModel.BackColor = System.Drawing.Color.White;
            this.txtHModel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHModel.Location = new System.Drawing.Point(665, 47);
            this.txtHModel.Name = "txtHModel";
            this.txtHModel.Size = new System.Drawing.Size(188, 21);
            this.txtHModel.TabIndex = 113;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(604, 51);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 112;
            this.label24.Text = "模具规格";
            // 
            // txtHName
            // 
            this.txtHName.BackColor = System.Drawing.Color.White;
            this.txtHName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHName.Location = new System.Drawing.Point(374, 47);
            this.txtHName.Name = "txtHName";
            this.txtHName.Size = new System.Drawing.Size(188, 21);
            this.txtHName.TabIndex = 111;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(314, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 110;
            this.label6.Text = "模具名称";
            // 
            // txtHMouldNo
            // 
            this.txtHMouldNo.BackColor = System.Drawing.Color.White;
            this.txtHMouldNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHMouldNo.Location = new System.Drawing.Point(87, 47);
            this.txtHMouldNo.Name = "txtHMouldNo";
            this.txtHMouldNo.Size = new System.Drawing.Size(188, 21);
            this.txtHMouldNo.TabIndex = 109;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(27, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 108;
            this.label1.Text = "模具编号";
            // 
            // txtHRemark
            // 
            this.txtHRemark.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtHRemark.Location = new System.Drawing.Point(87, 327);
            this.txtHRemark.Multiline = true;
            this.txtHRemark.Name = "txtHRemark";
            this.txtHRemark.Size = new System.Drawing.Size(763, 50);
            this.txtHRemark.TabIndex = 57;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(27, 327);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 56;
            this.label20.Text = "备    注";
            // 
            // dtpHDate
            // 
            this.dtpHDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpHDate.Location = new System.Drawing.Point(374, 19);
            this.dtpHDate.Name = "dtpHDate";
            this.dtpHDate.Size = new System.Drawing.Size(188, 21);
            this.dtpHDate.TabIndex = 32;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(314, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 31;
            this.label9.Text = "日    期";
            // 
            // pic1
            // 
            this.pic1.Location = new System.Drawing.Point(313, 3);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(78, 41);
            this.pic1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic1.TabIndex = 36;
            this.pic1.TabStop = false;
            this.pic1.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Lavender;
            this.panel2.Controls.Add(this.txtHDeleteDate);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.txtHDeleteMan);
            this.panel2.Controls.Add(this.label27);
            this.panel2.Controls.Add(this.txtHUpDateDate);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.txtHUpDater);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.txtHCloseDate);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.txtHCloseMan);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.txtHCheckDate);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.txtHChecker);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.txtHMakeDate);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.txtHMaker);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(41, 649);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(937, 93);
            this.panel2.TabIndex = 32;
            // 
            // txtHDeleteDate
            // 
            this.txtHDeleteDate.BackColor = System.Drawing.Color.Transparent;
            this.txtHDeleteDate.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtHDeleteDate.Location = new System.Drawing.Point(725, 47);
            this.txtHDeleteDate.Name = "txtHDeleteDate";
            this.txtHDeleteDate.Size = new System.Drawing.Size(98, 15);
            this.txtHDeleteDate.TabIndex = 19;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label25.Location = new System.Drawing.Point(666, 50);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 18;
            this.label25.Text = "作废日期";
            // 
            // txtHDeleteMan
            // 
            this.txtHDeleteMan.BackColor = System.Drawing.Color.Transparent;
            this.txtHDeleteMan.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtHDeleteMan.Location = new System.Drawing.Point(725, 12);
            this.txtHDeleteMan.Name = "txtHDeleteMan";
            this.txtHDeleteMan.Size = new System.Drawing.Size(98, 15);
            this.txtHDeleteMan.TabIndex = 17;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label27.Location = new System.Drawing.Point(666, 12);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(41, 12);
            this.label27.TabIndex = 16;
            this.label27.Text = "作废人";
            // 
            // txtHUpDateDate
            // 
            this.txtHUpDateDate.BackColor = System.Drawing.Color.Transparent;
            this.txtHUpDateDate.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtHUpDateDate.Location = new System.Drawing.Point(562, 47);
            this.txtHUpDateDate.Name = "txtHUpDateDate";
            this.txtHUpDateDate.Size = new System.Drawing.Size(98, 15);
            this.txtHUpDateDate.TabIndex = 15;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label23.Location = new System.Drawing.Point(503, 47);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 12);
            this.label23.TabIndex = 14;
            this.label23.Text = "修改日期";
            // 
            // txtHUpDater
            // 
            this.txtHUpDater.BackColor = System.Drawing.Color.Transparent;
            this.txtHUpDater.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtHUpDater.Location = new System.Drawing.Point(562, 12);
            this.txtHUpDater.Name = "txtHUpDater";
            this.txtHUpDater.Size = new System.Drawing.Size(98, 15);
            this.txtHUpDater.TabIndex = 13;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label21.Location = new System.Drawing.Point(503, 12);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 12);
            this.label21.TabIndex = 12;
            this.label21.Text = "修改人";
            // 
            // txtHCloseDate
            // 
            this.txtHCloseDate.BackColor = System.Drawing.Color.Transparent;
            this.txtHCloseDate.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtHCloseDate.Location = new System.Drawing.Point(397, 47);
            this.txtHCloseDate.Name = "txtHCloseDate";
            this.txtHCloseDate.Size = new System.Drawing.Size(98, 15);
            this.txtHCloseDate.TabIndex = 11;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label19.Location = new System.Drawing.Point(338, 50);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 10;
            this.label19.Text = "关闭日期";
            // 
            // txtHCloseMan
            // 
            this.txtHCloseMan.BackColor = System.Drawing.Color.Transparent;
            this.txtHCloseMan.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtHCloseMan.Location = new System.Drawing.Point(396, 13);
            this.txtHCloseMan.Name = "txtHCloseMan";
            this.txtHCloseMan.Size = new System.Drawing.Size(98, 15);
            this.txtHCloseMan.TabIndex = 9;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label17.Location = new System.Drawing.Point(338, 16);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 12);
            this.label17.TabIndex = 8;
            this.label17.Text = "关闭人";
            // 
            // txtHCheckDate
            // 
            this.txtHCheckDate.BackColor = System.Drawing.Color.Transparent;
            this.txtHCheckDate.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtHCheckDate.Location = new System.Drawing.Point(234, 47);
            this.txtHCheckDate.Name = "txtHCheckDate";
            this.txtHCheckDate.Size = new System.Drawing.Size(98, 15);
            this.txtHCheckDate.TabIndex = 7;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label15.Location = new System.Drawing.Point(175, 50);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 6;
            this.label15.Text = "审核日期";
            // 
            // txtHChecker
            // 
            this.txtHChecker.BackColor = System.Drawing.Color.Transparent;
            this.txtHChecker.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtHChecker.Location = new System.Drawing.Point(234, 13);
            this.txtHChecker.Name = "txtHChecker";
            this.txtHChecker.Size = new System.Drawing.Size(98, 15);
            this.txtHChecker.TabIndex = 5;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label13.Location = new System.Drawing.Point(175, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 4;
            this.label13.Text = "审核人";
            // 
            // txtHMakeDate
            // 
            this.txtHMakeDate.BackColor = System.Drawing.Color.Transparent;
            this.txtHMakeDate.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtHMakeDate.Location = new System.Drawing.Point(71, 47);
            this.txtHMakeDate.Name = "txtHMakeDate";
            this.txtHMakeDate.Size = new System.Drawing.Size(98, 15);
            this.txtHMakeDate.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label11.Location = new System.Drawing.Point(12, 50);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 2;
            this.label11.Text = "制单日期";
            // 
            // txtHMaker
            // 
            this.txtHMaker.BackColor = System.Drawing.Color.Transparent;
            this.txtHMaker.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.txtHMaker.Location = new System.Drawing.Point(71, 13);
            this.txtHMaker.Name = "txtHMaker";
            this.txtHMaker.Size = new System.Drawing.Size(98, 15);
            this.txtHMaker.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label8.Location = new System.Drawing.Point(12, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "制单人";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(41, 692);
            this.panel1.TabIndex = 33;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(978, 50);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(39, 692);
            this.panel3.TabIndex = 34;
            // 
            // grdMain
            // 
            this.grdMain.AllowUserToAddRows = false;
            this.grdMain.AllowUserToDeleteRows = false;
            this.grdMain.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.grdMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.grdMain.Location = new System.Drawing.Point(41, 633);
            this.grdMain.Name = "grdMain";
            this.grdMain.ReadOnly = true;
            this.grdMain.RowHeadersWidth = 30;
            this.grdMain.RowTemplate.Height = 23;
            this.grdMain.Size = new System.Drawing.Size(937, 6);
            this.grdMain.TabIndex = 44;
            this.grdMain.Visible = false;
            this.grdMain.Scroll += new System.Windows.Forms.ScrollEventHandler(this.grdMain_Scroll);
            this.grdMain.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grdMain_CellBeginEdit);
            this.grdMain.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMain_CellLeave);
            this.grdMain.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMain_CellEndEdit);
            this.grdMain.RowHeadersWidthChanged += new System.EventHandler(this.grdMain_RowHeadersWidthChanged);
            this.grdMain.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdMain_EditingControlShowing);
            this.grdMain.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.grdMain_ColumnWidthChanged);
            // 
            // grdSum
            // 
            this.grdSum.AllowUserToAddRows = false;
            this.grdSum.AllowUserToDeleteRows = false;
            this.grdSum.BackgroundColor = System.Drawing.Color.Khaki;
            this.grdSum.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grdSum.Location = new System.Drawing.Point(41, 639);
            this.grdSum.Name = "grdSum";
            this.grdSum.ReadOnly = true;
            this.grdSum.RowTemplate.Height = 23;
            this.grdSum.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.grdSum.Size = new System.Drawing.Size(937, 10);
            this.grdSum.TabIndex = 45;
            this.grdSum.Visible = false;
            // 
            // grdPrint
            // 
            this.grdPrint.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPrint.Location = new System.Drawing.Point(809, 543);
            this.grdPrint.Name = "grdPrint";
            this.grdPrint.RowTemplate.Height = 23;
            this.grdPrint.Size = new System.Drawing.Size(25, 24);
            this.grdPrint.TabIndex = 46;
            this.grdPrint.Visible = false;
            // 
            // Gy_MouldFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(1017, 742);
            this.Controls.Add(this.grdMain);
            this.Controls.Add(this.grdSum);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.P1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.Tool);
            this.Controls.Add(this.grdPrint);
            this.ForeColor = System.Drawing.Color.Black;
            this.KeyPreview = true;
            this.Name = "Gy_MouldFile";
            this.Text = "单据编辑";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Gy_MouldFile_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Gy_MouldFile_Paint);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Gy_MouldFile_FormClosing);
            this.Tool.ResumeLayout(false);
            this.Tool.PerformLayout();
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            this.gbUp.ResumeLayout(false);
            this.gbUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPrint)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
