/*
 * Loads or saves one group record (code, name, department and remark) in a dialog that works in
 * either new or edit mode. The caller sets InputMode and HItemID before showing the form, because
 * timer1 reads them on its first tick to either clear the name or call Display. The department is
 * held in two parts: txtHDeptID shows its name, and its Tag holds its id as a string. cmdHDeptID
 * fills both, and txtHDeptID_TextChanged resets the id to "0" when the name is cleared. cmdOK
 * copies the fields into oUnGp.oModel and calls AddNew or ModifyByID, depending on InputMode.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DAL;
namespace BaseSet
{
    public partial class Gy_ClassTimePrjGroup : Form
    {
        /// <summary>
        /// Must be set before the form is shown; in New mode HItemID is not read.
        /// </summary>
        public Pub_Class.ClsPub.Enum_InputMode InputMode;
        public long HItemID;
        private TextBox txtHName;
        private Label label3;
        private Button cmdOK;
        private Button cmdCancel;
        private Timer timer1;
        private TextBox txtHNumber;
        private Label label1;
        private TextBox txtHDeptID;
        private Label label2;
        private TextBox txtHRemark;
        private Label label4;
        private Button cmdHDeptID;
        private DAL.ClsGy_ClassTimePrjGroup_Ctl oUnGp = new DAL.ClsGy_ClassTimePrjGroup_Ctl();
        private DAL.ClsGy_ClassTimePrjGroup_View oUnGpHlp = new DAL.ClsGy_ClassTimePrjGroup_View();
          private System.ComponentModel.IContainer components = null;
        public Gy_ClassTimePrjGroup()
        {
            this.InitializeComponent(); 
        }
        
        /// <summary>
        /// An HItemID of 0 counts as no record, so the fields stay as they are and only the message
        /// is shown.
        /// </summary>
        private void Display()
        {
            if (HItemID == 0)
            {
                MessageBox.Show("没有找到组！", "提示");
                return;
            }
            if (oUnGpHlp.GetInfoByID(HItemID))
            {
                DAL.ClsGy_Department_View oDep = new DAL.ClsGy_Department_View();
                this.txtHName.Text = oUnGpHlp.omodel.HName;
                this.txtHNumber.Text = oUnGpHlp.omodel.HNumber;
                this.txtHRemark.Text = oUnGpHlp.omodel.HRemark;
                // If the department lookup fails, clearing the text lets txtHDeptID_TextChanged
                // reset the Tag to "0", so a later save stores department 0.
                if (oDep.GetInfoByID(oUnGpHlp.omodel.HDeptID))
                {
                    this.txtHDeptID.Text = oDep.omodel.HName;
                    this.txtHDeptID.Tag = oDep.omodel.HItemID.ToString();
                }
                else
                {
                    this.txtHDeptID.Text = "";
                }
            }
            else 
            {
                MessageBox.Show("没有找到组！", "提示");
            }           
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is switched off first so the loading runs only once, on the first tick
            // after the form starts.
            this.timer1.Enabled = false;
            if (this.InputMode == Pub_Class.ClsPub.Enum_InputMode.New)
            {
                this.txtHName.Text = "";
                this.txtHName.Focus();
                return;
            }
            this.Display();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            oUnGp.oModel.HName = this.txtHName.Text.Trim();
            oUnGp.oModel.HNumber = this.txtHNumber.Text.Trim();
            oUnGp.oModel.HRemark = this.txtHRemark.Text.Trim();
            // The department id comes from the Tag, not the visible text, so typing a name by hand
            // does not change the saved department.
            oUnGp.oModel.HDeptID = Pub_Class.ClsPub.isLong(this.txtHDeptID.Tag);

            if (this.InputMode == Pub_Class.ClsPub.Enum_InputMode.New)
            {
                if (!oUnGp.AddNew())
                {
                    MessageBox.Show("新增失败！请与管理员联系！", "提示");
                    return;
                }
            }
            else 
            {
                if (!oUnGp.ModifyByID(this.HItemID))
                {
                    MessageBox.Show("修改失败！请与管理员联系！", "提示");
                    return;
                }
            }                 
            // The form closes only after a successful save, so the user's entries stay after a
            // failure message.
            this.Close();
        }

        private void cmdHDeptID_Click(object sender, EventArgs e)
        {
            DAL.ClsGy_Department_View oDep = new DAL.ClsGy_Department_View();
            // When the lookup returns false, the text is cleared, which in turn resets the Tag to
            // "0".
            if (oDep.RefreshView())
            {
                this.txtHDeptID.Tag = oDep.oModel.HItemID.ToString();
                this.txtHDeptID.Text = oDep.oModel.HName;
            }
            else
            {
                this.txtHDeptID.Text = "";
            }
        }

        private void txtHDeptID_TextChanged(object sender, EventArgs e)
        {
            // Text made only of spaces also counts as empty here.
            if (this.txtHDeptID.Text.Trim() == "")
            {
                this.txtHDeptID.Tag = "0";
            }
        }
    }
}
