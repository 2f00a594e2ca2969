using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BaseSet.Tests
{
    /// <summary>
    /// Runs the screens on one UI thread, signed in as the config's user, and answers their modal
    /// dialogs: a message box is answered with MessageAnswer and its text kept in Messages; a dialog that the test
    /// expects is handed to the test's own answer.
    /// </summary>
    public static class Ui
    {
        private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();
        public static readonly List<string> Messages = new List<string>();
        /// <summary>How message boxes are answered (Yes: a question goes on; set No to refuse).</summary>
        public static DialogResult MessageAnswer = DialogResult.Yes;
        private static readonly Queue<Action<Form>> Answers = new Queue<Action<Form>>();
        private static Frm_Main oMain;

        private static void Start()
        {
            Thread oThread = new Thread(delegate () { foreach (Action a in Work.GetConsumingEnumerable()) a(); });
            oThread.IsBackground = true;
            oThread.SetApartmentState(ApartmentState.STA);
            oThread.Start();
            Post(delegate
            {
                Assert.True(Program.SignIn(System.Configuration.ConfigurationManager.AppSettings["UserName"]), Pub_Class.ClsPub.sExeReturnInfo);
                oMain = new Frm_Main();
                oMain.Show();
                System.Windows.Forms.Timer oTimer = new System.Windows.Forms.Timer { Interval = 50 };
                oTimer.Tick += delegate { AnswerDialogs(); };
                oTimer.Start();
            });
        }

        /// <summary>Runs a on the UI thread and waits for it; its exception is the test's.</summary>
        public static void Run(Action a)
        {
            lock (Work)
            {
                if (oMain == null && Work.Count == 0 && !bStarted) { bStarted = true; Start(); }
            }
            try
            {
                Post(a);
            }
            finally
            {
                // A posted answer's failure is the cause of whatever failed after it.
                Exception oPosted = PostedError;
                PostedError = null;
                if (oPosted != null) throw new Exception(oPosted.Message, oPosted);
            }
        }

        private static bool bStarted;
        private static Exception PostedError;

        private static void Post(Action a)
        {
            Exception oErr = null;
            using (ManualResetEventSlim oDone = new ManualResetEventSlim())
            {
                Work.Add(delegate
                {
                    // Finalizers of the screens' fonts and images run here, while the UI thread
                    // waits: libgdiplus under Mono crashes when they run beside GDI+ calls.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    try { a(); } catch (Exception e) { oErr = e; } finally { oDone.Set(); }
                });
                oDone.Wait();
            }
            if (oErr != null) throw new Exception(oErr.Message, oErr);
        }

        /// <summary>The next dialog that opens (other than a message box) is given to answer.</summary>
        public static void ExpectDialog(Action<Form> answer)
        {
            Answers.Enqueue(answer);
        }

        private static void AnswerDialogs()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal || !f.Visible) continue;
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add(Text(f));
                    f.DialogResult = MessageAnswer;
                }
                else if (Answers.Count > 0 && f.Tag as string != "answered")
                {
                    f.Tag = "answered";
                    Answers.Dequeue()(f);
                }
            }
        }

        private static string Text(Form f)
        {
            var o = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            return o == null ? "" : (string)o.GetValue(f);
        }

        /// <summary>Lets the screen's timers and events run for ms milliseconds.</summary>
        public static void Pump(int ms = 200)
        {
            DateTime t = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < t) { Application.DoEvents(); Thread.Sleep(5); }
        }

        /// <summary>Opens the main window's menu item of that caption, in the menu that lists it; the screen it shows.</summary>
        public static Form Open(string sCaption)
        {
            string sMenu = Frm_Main.Screens.Single(o => o.Item2 == sCaption).Item1;
            ToolStripMenuItem oMenu = oMain.mnuMain.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == sMenu);
            oMenu.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == sCaption).PerformClick();
            Pump();
            return oMain.ActiveMdiChild;
        }

        public static T Find<T>(Control oParent, string sName) where T : Control
        {
            return (T)oParent.Controls.Find(sName, true).Single();
        }

        public static void Click(Control oParent, string sName)
        {
            Find<Button>(oParent, sName).PerformClick();
            Pump();
        }

        /// <summary>Answers a file dialog (Mono's) by choosing the file sPath.</summary>
        public static Action<Form> ChooseFile(string sPath)
        {
            return delegate (Form f)
            {
                const System.Reflection.BindingFlags Bf = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                Type t = f.GetType();
                while (t.GetField("owner", Bf) == null) t = t.BaseType;
                FileDialog oDlg = (FileDialog)t.GetField("owner", Bf).GetValue(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Bf).GetValue(oDlg)).Text = sPath;
                ((Button)typeof(FileDialog).GetField("openSaveButton", Bf).GetValue(oDlg)).PerformClick();
            };
        }

        /// <summary>
        /// An answer run as a message posted to the dialog, after the helper's turn, so that the
        /// dialogs it opens in turn (pickers, message boxes) are answered too. Its exception closes
        /// the dialog and is thrown by Run.
        /// </summary>
        public static Action<Form> Posted(Action<Form> answer)
        {
            return delegate (Form f)
            {
                f.BeginInvoke((MethodInvoker)delegate
                {
                    try { answer(f); }
                    catch (Exception e) { PostedError = e; if (!f.IsDisposed) f.Close(); }
                });
            };
        }

        /// <summary>Runs the form's own handler sName (as its button does, whether shown enabled or not).</summary>
        public static void Handler(Form f, string sName)
        {
            f.GetType().GetMethod(sName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(f, new object[] { null, EventArgs.Empty });
            Pump();
        }

        /// <summary>A bill form opened on an approved bill: it shows the bill's maker and checker and refuses 修改 and 删除.</summary>
        public static void ApprovedBillIsKept(Form b, string sMaker, string sChecker)
        {
            Assert.Equal(sMaker, Find<Control>(b, "txtHMaker").Text);
            Assert.Equal(sChecker, Find<Control>(b, "txtHChecker").Text);
            Messages.Clear();
            Handler(b, "xg_Click");
            Handler(b, "sc_Click");
            Assert.Equal(new[] { "此单据已经被审核，不允许修改", "此单据已经被审核，不允许删除" }, Messages);
        }

        /// <summary>Clicks the toolbar button (a ToolStripItem) of that name.</summary>
        public static void ClickTool(Control oParent, string sName)
        {
            foreach (ToolStrip oTool in Strips(oParent))
            {
                ToolStripItem[] a = oTool.Items.Find(sName, true);
                if (a.Length > 0)
                {
                    a[0].PerformClick();
                    Pump();
                    return;
                }
            }
            throw new ArgumentException("No toolbar button " + sName);
        }

        private static IEnumerable<ToolStrip> Strips(Control oParent)
        {
            foreach (Control c in oParent.Controls)
            {
                if (c is ToolStrip) yield return (ToolStrip)c;
                foreach (ToolStrip t in Strips(c)) yield return t;
            }
        }

        /// <summary>Clicks a tree node as the mouse would (the tree's NodeMouseClick).</summary>
        public static void ClickNode(TreeView oTree, TreeNode oNode)
        {
            typeof(TreeView).GetMethod("OnNodeMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(oTree, new object[] { new TreeNodeMouseClickEventArgs(oNode, MouseButtons.Left, 1, 0, 0) });
            Pump();
        }

        /// <summary>Presses a key in a grid cell's editor (F7 opens a cell's picker).</summary>
        public static void KeyInCell(DataGridView oGrid, int iRow, int iCol, Keys eKey)
        {
            oGrid.CurrentCell = oGrid.Rows[iRow].Cells[iCol];
            oGrid.BeginEdit(true);
            Pump(50);
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(oGrid.EditingControl, new object[] { new KeyEventArgs(eKey) });
            oGrid.EndEdit();
            Pump(50);
        }

        /// <summary>Presses a key in a control (Enter in a header box opens its drop-down picker).</summary>
        public static void KeyIn(Control oControl, Keys eKey)
        {
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(oControl, new object[] { new KeyEventArgs(eKey) });
            Pump(50);
        }

        /// <summary>Makes row iRow the grid's current and only selected row.</summary>
        public static void SelectRow(DataGridView oGrid, int iRow)
        {
            oGrid.ClearSelection();
            foreach (DataGridViewCell c in oGrid.Rows[iRow].Cells)
            {
                if (c.Visible) { oGrid.CurrentCell = c; break; }
            }
            oGrid.Rows[iRow].Selected = true;
        }

        /// <summary>Answers the base-data picker by choosing the row whose number is sNumber.</summary>
        public static Action<Form> Pick(string sNumber)
        {
            return delegate (Form f)
            {
                DBUtility.Frm_BaseView oPick = (DBUtility.Frm_BaseView)f;
                foreach (DataGridViewRow r in oPick.grdMain.Rows)
                {
                    if (Pub_Class.ClsPub.isStrNull(((DataRowView)r.DataBoundItem)["HNumber"]) == sNumber)
                    {
                        oPick.grdMain.CurrentCell = r.Cells[0];
                    }
                }
                oPick.cmdOK.PerformClick();
            };
        }
    }

    /// <summary>The test database: rows the tests make and read.</summary>
    public static class Db
    {
        public static DataTable Query(string sSql)
        {
            DataSet oDs = new SQLHelper.ClsCN().RunProcReturn(sSql, "t", ref Pub_Class.ClsPub.sExeReturnInfo);
            Assert.True(oDs != null, Pub_Class.ClsPub.sExeReturnInfo);
            return oDs.Tables[0];
        }

        public static long Id(string sSql)
        {
            return Pub_Class.ClsPub.isLong(Query(sSql).Rows[0][0]);
        }
    }
}
