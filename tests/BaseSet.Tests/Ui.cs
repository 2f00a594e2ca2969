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
            Post(a);
        }

        private static bool bStarted;

        private static void Post(Action a)
        {
            Exception oErr = null;
            using (ManualResetEventSlim oDone = new ManualResetEventSlim())
            {
                Work.Add(delegate
                {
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

        /// <summary>Opens the main window's menu item of that caption; the screen it shows.</summary>
        public static Form Open(string sCaption)
        {
            // The screens' menu is looked up by its items: a maximized MDI child puts its own items first.
            oMain.mnuMain.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>())
                .Single(i => i.Text == sCaption).PerformClick();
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

        /// <summary>Clicks the tool-bar button sName of the screen (a ToolStripItem) and lets it run.</summary>
        public static void ClickTool(Control oParent, string sName)
        {
            Tool(oParent, sName).PerformClick();
            Pump();
        }

        public static ToolStripItem Tool(Control oParent, string sName)
        {
            foreach (ToolStrip oStrip in All<ToolStrip>(oParent))
            {
                ToolStripItem[] oItems = oStrip.Items.Find(sName, true);
                if (oItems.Length > 0) return oItems[0];
            }
            throw new Exception("no tool button " + sName);
        }

        private static IEnumerable<T> All<T>(Control oParent) where T : Control
        {
            foreach (Control c in oParent.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (T t in All<T>(c)) yield return t;
            }
        }

        /// <summary>Clicks a tree node as the mouse does (NodeMouseClick).</summary>
        public static void ClickNode(TreeView oTree, TreeNode oNode)
        {
            oTree.SelectedNode = oNode;
            Protected(oTree, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(oNode, MouseButtons.Left, 1, 0, 0));
            Pump();
        }

        /// <summary>Starts editing cell (row, col) of the grid and presses key in its editor.</summary>
        public static void KeyInCell(DataGridView oGrid, int iRow, int iCol, Keys eKey)
        {
            oGrid.Focus();
            oGrid.CurrentCell = oGrid.Rows[iRow].Cells[iCol];
            oGrid.BeginEdit(true);
            Pump(50);
            Protected(oGrid.EditingControl, "OnKeyDown", new KeyEventArgs(eKey));
            oGrid.EndEdit();
            Pump();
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

        private static void Protected(object o, string sMethod, EventArgs e)
        {
            o.GetType().GetMethod(sMethod, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null,
                new[] { e.GetType() }, null).Invoke(o, new object[] { e });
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
