/*
 * Lists the .grf print templates that belong to one bill and returns the user's choice. OnLoad
 * fills the list from the Reports folder, and OK, whether clicked or reached by double-click or
 * Enter, builds the full file path. The caller sets sBillName and sBillModel before showing the
 * form and reads OKTag and sOpenTmp afterwards.
 */
using System.IO;
using System.Windows.Forms;
using Pub_Class;

namespace BLL
{
    /// <summary>
    /// Chooses the print template of a bill: the templates of sBillName are the files
    /// Reports/sBillName.grf and Reports/sBillName_*.grf beside the program. OK hands back the
    /// chosen file in sOpenTmp and OKTag = OK.
    /// </summary>
    public class Gy_OpenTmp : Form
    {
        public string sBillName = "";
        public string sBillModel = "";
        public string sOpenTmp = "";
        public ClsPub.Enum_OKTag OKTag = ClsPub.Enum_OKTag.CancelOk;
        public readonly ListBox lstTmp = new ListBox();
        public readonly Button cmdOK = new Button();
        public readonly Button cmdCancel = new Button();

        public Gy_OpenTmp()
        {
            Text = "选择打印模板";
            Width = 360;
            Height = 300;
            StartPosition = FormStartPosition.CenterParent;
            lstTmp.Dock = DockStyle.Fill;
            // Double-click goes through the OK handler, so it gets the same empty-selection check.
            lstTmp.DoubleClick += delegate { cmdOK.PerformClick(); };
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            cmdOK.Text = "确定";
            cmdCancel.Text = "取消";
            cmdOK.Click += delegate
            {
                if (lstTmp.SelectedItem == null)
                {
                    MessageBox.Show("请选择模板！", "提示");
                    return;
                }
                // The list holds names without folder or extension, so the path is rebuilt from
                // TmpPath: picking Sc_A gives Reports\Sc_A.grf under ClsPub.AppPath.
                sOpenTmp = Path.Combine(TmpPath, lstTmp.SelectedItem + ".grf");
                OKTag = ClsPub.Enum_OKTag.OK;
                Close();
            };
            cmdCancel.Click += delegate { Close(); };
            pnlButtons.Controls.Add(cmdCancel);
            pnlButtons.Controls.Add(cmdOK);
            Controls.Add(lstTmp);
            Controls.Add(pnlButtons);
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
        }

        /// <summary>
        /// Recomputed on every read, so it follows ClsPub.AppPath.
        /// </summary>
        public static string TmpPath
        {
            get { return Path.Combine(ClsPub.AppPath, "Reports"); }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            Text = "选择打印模板 - " + sBillModel;
            if (Directory.Exists(TmpPath))
            {
                foreach (string sFile in Directory.GetFiles(TmpPath, "*.grf"))
                {
                    string sName = Path.GetFileNameWithoutExtension(sFile);
                    // A match is the exact name or the name plus an underscore: for sBillName Sc,
                    // Sc.grf and Sc_2.grf are listed but Scx.grf is not.
                    if (sName == sBillName || sName.StartsWith(sBillName + "_"))
                    {
                        lstTmp.Items.Add(sName);
                    }
                }
            }
            // With no match the form stays open with an empty list, and OKTag stays CancelOk
            // unless OK succeeds.
            if (lstTmp.Items.Count == 0)
            {
                MessageBox.Show("没有" + sBillModel + "的打印模板！", "提示");
                return;
            }
            lstTmp.SelectedIndex = 0;
        }
    }
}
