using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BRAVEBEX.Repeater.CPS.Tests
{
    /// <summary>
    /// Runs the program once per test run, as Program.Main does, on its own UI thread, and lets the
    /// tests click its menus, fill its dialogs and answer its message boxes from the test thread.
    /// </summary>
    public static class Ui
    {
        private static FrmMain main;

        /// <summary>What the main window showed once started (StartTests.Describe).</summary>
        public static string[] AtStart;

        public static FrmMain Main
        {
            get
            {
                if (main == null)
                {
                    Thread ui = new Thread(() => typeof(FrmMain).Assembly.EntryPoint.Invoke(null, null));
                    ui.SetApartmentState(ApartmentState.STA);
                    ui.IsBackground = true;
                    ui.Start();
                    main = WaitFor(() => Application.OpenForms.OfType<FrmMain>().FirstOrDefault(f => f.IsHandleCreated && f.Visible), 30000, "FrmMain");
                    // As the LocalPort setting would: a port of its own, so that no other copy of
                    // the program on this machine takes the replies meant for this one.
                    PublicVar.LocalPort = StandIn.FreePort();
                    AtStart = Call(() => StartTests.Describe(main));
                }
                return main;
            }
        }

        /// <summary>Runs f on the UI thread and returns its result.</summary>
        public static T Call<T>(Func<T> f)
        {
            return (T)Main.Invoke(f);
        }

        public static void Do(Action a)
        {
            Main.Invoke(a);
        }

        /// <summary>
        /// Clicks without waiting, since a click may open a modal dialog; the handle is set once
        /// the click's handler has returned.
        /// </summary>
        public static WaitHandle Click(ToolStripItem item)
        {
            return Start(item.PerformClick);
        }

        public static WaitHandle Click(Button button)
        {
            return Start(button.PerformClick);
        }

        private static WaitHandle Start(Action action)
        {
            ManualResetEvent done = new ManualResetEvent(false);
            Main.BeginInvoke((Action)(() =>
            {
                try
                {
                    action();
                }
                finally
                {
                    done.Set();
                }
            }));
            return done;
        }

        /// <summary>Waits for a click's handler to return.</summary>
        public static void Finished(WaitHandle click)
        {
            Assert.True(click.WaitOne(15000), "the click's handler did not return");
        }

        /// <summary>Waits for an open, visible form of type T.</summary>
        public static T Form<T>() where T : Form
        {
            return WaitFor(() => Call(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible)), 15000, typeof(T).Name);
        }

        /// <summary>A left click on the tree node; returns the page it brings to the front.</summary>
        public static Control Page(TreeNode node)
        {
            return Call(() =>
            {
                Invoke(Main, "tvwParaList_NodeMouseClick", Get<TreeView>(Main, "tvwParaList"), new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
                return Get<SplitContainer>(Main, "splitContainer1").Panel2.Controls[0];
            });
        }

        public static Control Page(string node)
        {
            return Page(Call(() => Get<TreeView>(Main, "tvwParaList").Nodes.Find(node, true)[0]));
        }

        /// <summary>Mono shows the file and folder dialogs as a Form of this type.</summary>
        public static Form FileDialog()
        {
            return WaitFor(() => Call(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible)), 15000, "a file or folder dialog");
        }

        /// <summary>
        /// Waits for a message box, answers it and returns its text once the box's modal loop has
        /// ended, so the code that showed it has gone on before the test does.
        /// </summary>
        public static string Message(DialogResult answer = DialogResult.OK, int timeout = 15000)
        {
            Form box = WaitFor(() => Call(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible)), timeout, "a message box");
            string text = Call(() =>
            {
                box.DialogResult = answer;
                box.Close();
                return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            });
            WaitFor(() => Call(() => box.Modal ? null : box), timeout, "the message box to close");
            return text;
        }

        /// <summary>A private field of a form or control, such as one of its controls.</summary>
        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Calls a private method, such as an event handler, on the UI thread's behalf.</summary>
        public static object Invoke(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(owner, args);
        }

        public static T WaitFor<T>(Func<T> probe, int timeout, string what) where T : class
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeout);
            while (DateTime.Now < end)
            {
                T found = probe();
                if (found != null)
                {
                    return found;
                }
                Thread.Sleep(50);
            }
            throw new TimeoutException("waited for " + what + "; open: " + string.Join(", ", Call(() => Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " '" + f.Text + "'").ToArray())));
        }
    }

    /// <summary>All tests share the one program instance, so they run one after another.</summary>
    [CollectionDefinition("program", DisableParallelization = true)]
    public class ProgramCollection
    {
    }
}
