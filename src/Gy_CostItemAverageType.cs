/*
 * Edits one cost-item allocation-standard record in a form built entirely in code: the constructor
 * lays out five labelled boxes through AddRow and wires Save and Exit. When the form loads it
 * fills the boxes from BillOld.omodel if editing, so the caller must set BillStatus and BillOld
 * before showing it. Save checks the edit right, blocks approved records and requires a cost item
 * code. It then copies trimmed box text into a fresh DAL object and calls AddBill or ModifyBill.
 * Both report failure text through the shared ClsPub.sExeReturnInfo; success sets BillChange and
 * closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pub_Class;

namespace BaseSet
{
    /// <summary>
    /// 成本项目分配标准: one record. Opened new (BillStatus AddNew) it adds a record; opened by the
    /// list with BillOld (the loaded record) it shows it and saves changes to it, unless it is
    /// approved. A save sets BillChange, so the list offers to refresh.
    /// </summary>
    public class Gy_CostItemAverageType : Form
    {
        /// <summary>
        /// Checked through ClsPub.Security_Log with the current user at the start of each save; a
        /// false result ends the save before anything is validated or written.
        /// </summary>
        public const string ModRightNameEdit = "Gy_CostItemAverageType_Edit";
        public ClsPub.Enum_BillStatus BillStatus = ClsPub.Enum_BillStatus.AddNew;
        /// <summary>
        /// Null makes every save an add, whatever BillStatus says; when set, its HItemID picks the
        /// row ModifyBill changes.
        /// </summary>
        public DAL.ClsGy_CostItemAverageType BillOld;
        public string HInnerBillNo = "";
        public bool BillChange = false;

        public readonly TextBox txtHCostItemNumber = new TextBox();
        public readonly TextBox txtHCostItemName = new TextBox();
        public readonly TextBox txtHAverageTypeNumber = new TextBox();
        public readonly TextBox txtHAverageTypeName = new TextBox();
        public readonly TextBox txtHRemark = new TextBox();
        public readonly Button cmdSave = new Button();
        public readonly Button cmdExit = new Button();

        public Gy_CostItemAverageType()
        {
            Text = "成本项目分配标准";
            Name = "Gy_CostItemAverageType";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 220);
            AddRow(0, "成本项目代码", txtHCostItemNumber, "txtHCostItemNumber");
            AddRow(1, "成本项目", txtHCostItemName, "txtHCostItemName");
            AddRow(2, "成本分配类型代码", txtHAverageTypeNumber, "txtHAverageTypeNumber");
            AddRow(3, "成本分配类型", txtHAverageTypeName, "txtHAverageTypeName");
            AddRow(4, "备注", txtHRemark, "txtHRemark");
            cmdSave.Name = "cmdSave";
            cmdSave.Text = "保存";
            cmdSave.Location = new Point(160, 180);
            cmdExit.Name = "cmdExit";
            cmdExit.Text = "退出";
            cmdExit.Location = new Point(260, 180);
            cmdSave.Click += delegate { Sub_SaveBill(); };
            cmdExit.Click += delegate { Close(); };
            Controls.Add(cmdSave);
            Controls.Add(cmdExit);
            // Esc clicks cmdExit, so it closes the form without saving.
            CancelButton = cmdExit;
        }

        /// <summary>
        /// Each row sits 32 pixels below the previous one, and the label is 3 pixels lower than its
        /// box so the texts line up. For example, row 4 puts the label at y 143 and the box at y
        /// 140, above the buttons at y 180.
        /// </summary>
        private void AddRow(int iRow, string sCaption, TextBox txt, string sName)
        {
            Controls.Add(new Label { Text = sCaption, Location = new Point(12, 15 + iRow * 32), AutoSize = true });
            txt.Name = sName;
            txt.Location = new Point(130, 12 + iRow * 32);
            txt.Width = 210;
            Controls.Add(txt);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Only an edit with a loaded record fills the boxes; a new record starts blank.
            if (BillStatus != ClsPub.Enum_BillStatus.AddNew && BillOld != null)
            {
                txtHCostItemNumber.Text = BillOld.omodel.HCostItemNumber;
                txtHCostItemName.Text = BillOld.omodel.HCostItemName;
                txtHAverageTypeNumber.Text = BillOld.omodel.HAverageTypeNumber;
                txtHAverageTypeName.Text = BillOld.omodel.HAverageTypeName;
                txtHRemark.Text = BillOld.omodel.HRemark;
            }
        }

        private void Sub_SaveBill()
        {
            if (!ClsPub.Security_Log(ModRightNameEdit, 1, true, ClsPub.CurUserName)) { return; }
            // Treating a null BillOld as an add keeps the approval check and ModifyBill from
            // dereferencing it.
            bool bAdd = BillStatus == ClsPub.Enum_BillStatus.AddNew || BillOld == null;
            // Approval is judged from the HChecker of the copy held in BillOld; a non-blank name
            // stops the save before any validation.
            if (!bAdd && BillOld.omodel.HChecker.Trim() != "")
            {
                MessageBox.Show("单据已审核!不能修改", "提示");
                return;
            }
            // Only the code is required, and whitespace alone counts as empty because it is
            // trimmed; names, type fields and remark may be blank.
            if (txtHCostItemNumber.Text.Trim() == "")
            {
                MessageBox.Show("成本项目代码不能为空!", "提示");
                return;
            }
            // A fresh DAL object is filled from the boxes, so a blanked box saves blank and
            // BillOld is not written to here.
            DAL.ClsGy_CostItemAverageType oBill = new DAL.ClsGy_CostItemAverageType();
            oBill.omodel.HCostItemNumber = txtHCostItemNumber.Text.Trim();
            oBill.omodel.HCostItemName = txtHCostItemName.Text.Trim();
            oBill.omodel.HAverageTypeNumber = txtHAverageTypeNumber.Text.Trim();
            oBill.omodel.HAverageTypeName = txtHAverageTypeName.Text.Trim();
            oBill.omodel.HRemark = txtHRemark.Text.Trim();
            // ModifyBill targets BillOld's HItemID; both calls write failure text into the static
            // ClsPub.sExeReturnInfo shown below.
            if (bAdd ? oBill.AddBill(ref ClsPub.sExeReturnInfo) : oBill.ModifyBill(BillOld.omodel.HItemID, ref ClsPub.sExeReturnInfo))
            {
                BillChange = true;
                MessageBox.Show("保存成功!", "提示");
                Close();
            }
            else
            {
                MessageBox.Show("保存失败!原因:" + ClsPub.sExeReturnInfo, "提示");
            }
        }
    }
}
