/*
 * Shows error text in a read-only multi-line box that scrolls both ways, above a single OK button;
 * nothing here sets the text, so the showing code fills txtHErrMsg.
 */
using System.Windows.Forms;

namespace Pub_Control
{
    /// <summary>Shows a longer error text (one error a line) that a message box would cut off.</summary>
    public class ErrMsgBox : Form
    {
        public readonly TextBox txtHErrMsg = new TextBox();
        public readonly Button cmdOK = new Button();

        public ErrMsgBox()
        {
            Text = "错误信息";
            Width = 520;
            Height = 360;
            StartPosition = FormStartPosition.CenterParent;
            txtHErrMsg.Multiline = true;
            txtHErrMsg.ReadOnly = true;
            txtHErrMsg.ScrollBars = ScrollBars.Both;
            txtHErrMsg.Dock = DockStyle.Fill;
            cmdOK.Text = "确定";
            cmdOK.Dock = DockStyle.Bottom;
            cmdOK.Click += delegate { Close(); };
            // The text box is added before the button, and docking runs from the last-added
            // control, so the button takes the bottom strip first and the text box fills what is
            // left.
            Controls.Add(txtHErrMsg);
            Controls.Add(cmdOK);
            // OK is both accept and cancel button, so Enter and Esc close the form just as a click
            // does.
            AcceptButton = cmdOK;
            CancelButton = cmdOK;
        }
    }
}
