using System.Windows.Forms;

namespace BaseSet
{
    /// <summary>
    /// The batch-change dialog of Gy_TechParamByProcList: the new 标准 in textBox1; IsOk is 2 when the user
    /// confirms, 1 when the user cancels.
    /// </summary>
    public class Gy_TechParamByProcDlg : Form
    {
        public int IsOk = 0;
        public readonly Label label1 = new Label();
        public readonly TextBox textBox1 = new TextBox();
        public readonly Button cmdOK = new Button();
        public readonly Button cmdCancel = new Button();

        public Gy_TechParamByProcDlg()
        {
            Text = "批改";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(260, 90);
            label1.Text = "标准：";
            label1.SetBounds(12, 15, 60, 20);
            textBox1.Name = "textBox1";
            textBox1.SetBounds(75, 12, 170, 21);
            cmdOK.Name = "cmdOK";
            cmdOK.Text = "确定";
            cmdOK.SetBounds(75, 50, 75, 25);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Text = "取消";
            cmdCancel.SetBounds(170, 50, 75, 25);
            cmdOK.Click += delegate
            {
                IsOk = 2;
                DialogResult = DialogResult.OK;
            };
            cmdCancel.Click += delegate
            {
                IsOk = 1;
                DialogResult = DialogResult.Cancel;
            };
            Controls.Add(label1);
            Controls.Add(textBox1);
            Controls.Add(cmdOK);
            Controls.Add(cmdCancel);
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
        }
    }
}
