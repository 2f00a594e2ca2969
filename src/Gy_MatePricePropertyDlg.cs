using System;
using System.Windows.Forms;

namespace BaseSet
{
    /// <summary>
    /// The batch price change of the list: the new price in textBox1; 确定 sets IsOk to 2 and
    /// closes, 取消 closes with IsOk 0.
    /// </summary>
    public class Gy_MatePricePropertyDlg : Form
    {
        public int IsOk;
        public readonly Label label1 = new Label();
        public readonly TextBox textBox1 = new TextBox();
        public readonly Button cmdOK = new Button();
        public readonly Button cmdCancel = new Button();

        public Gy_MatePricePropertyDlg()
        {
            Text = "批量修改单价";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(260, 90);
            label1.Text = "单价：";
            label1.SetBounds(12, 15, 50, 20);
            textBox1.Name = "textBox1";
            textBox1.SetBounds(70, 12, 175, 21);
            cmdOK.Name = "cmdOK";
            cmdOK.Text = "确定";
            cmdOK.SetBounds(90, 52, 75, 25);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Text = "取消";
            cmdCancel.SetBounds(170, 52, 75, 25);
            cmdOK.Click += delegate { IsOk = 2; Close(); };
            cmdCancel.Click += delegate { IsOk = 0; Close(); };
            Controls.AddRange(new Control[] { label1, textBox1, cmdOK, cmdCancel });
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
        }
    }
}
