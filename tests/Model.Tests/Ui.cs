using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Model.Tests
{
    /// <summary>
    /// Test helper: logs in through the host as the seed administrator, runs the host's main window on a UI thread
    /// of its own, opens screens through its menu (Model.BizCommon.FormOpen), and answers the modal dialogs that
    /// the screens open: message boxes are recorded in Messages and answered with Answer; other dialogs go to the
    /// handlers queued with OnDialog.
    /// </summary>
    public static class Ui
    {
        public static Host.FrmMain Main;
        public static readonly List<string> Messages = new List<string>();
        /// <summary>
        /// The answer given to every message box. Yes accepts confirmations.
        /// </summary>
        public static DialogResult Answer = DialogResult.Yes;
        static readonly Queue<Action<Form>> handlers = new Queue<Action<Form>>();
        static readonly object gate = new object();
        /// <summary>
        /// Timer ticks each dialog has been seen for, so a dialog is only handed on once it has
        /// stood a while.
        /// </summary>
        static readonly Dictionary<Form, int> seen = new Dictionary<Form, int>();

        static void Start()
        {
            // The login and the UI thread are set up once per process.
            if (Main != null) return;
            // An empty string means the login succeeded. Any other text is the error.
            string err = Host.Login.Check("welremex", "123456");
            if (err != "") throw new Exception(err);
            // Callers wait until Load, so Main has a handle before the first Invoke.
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread t = new Thread(() =>
            {
                Main = new Host.FrmMain();
                // A Forms timer ticks on the UI thread, including inside modal loops. This is how
                // dialogs opened within an Invoke get answered.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += delegate { AnswerDialogs(); };
                Main.Load += delegate { timer.Start(); ready.Set(); };
                Application.Run(Main);
            });
            // WinForms windows and dialogs need an STA thread.
            t.SetApartmentState(ApartmentState.STA);
            // Background, so this thread does not keep the test process alive.
            t.IsBackground = true;
            t.Start();
            ready.WaitOne();
        }

        static void AnswerDialogs()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f == Main || !f.Modal || !f.Visible) continue;
                if (f.GetType().FullName.Contains("MessageBox"))
                {
                    // Mono's message box form keeps its text in this private field. The title is
                    // used when the field is absent.
                    object text = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f);
                    lock (gate) Messages.Add((text ?? f.Text).ToString());
                    // Setting DialogResult closes the modal form.
                    f.DialogResult = Answer;
                }
                else
                {
                    // a dialog is handed on once it has stood for a while: Mono's file dialog reads its folder on
                    // a thread of its own that must finish before the dialog can close
                    int n;
                    seen.TryGetValue(f, out n);
                    seen[f] = ++n;
                    // 8 ticks at 50 ms is about 400 ms.
                    if (n < 8) return;
                    seen.Remove(f);
                    Action<Form> h;
                    lock (gate) h = handlers.Count > 0 ? handlers.Dequeue() : null;
                    // With no handler queued, the dialog is cancelled so the screen does not hang.
                    if (h != null) h(f); else f.DialogResult = DialogResult.Cancel;
                }
                // Only one dialog is handled per tick. Others wait for the next tick.
                return;
            }
        }

        /// <summary>The next modal form (not a message box) is handed to this handler.</summary>
        public static void OnDialog(Action<Form> handler) { lock (gate) handlers.Enqueue(handler); }

        /// <summary>
        /// Invoke blocks the test thread until the delegate has run on the UI thread.
        /// </summary>
        public static T Run<T>(Func<T> f) { Start(); return (T)Main.Invoke(f); }
        public static void Run(Action a) { Start(); Main.Invoke(a); }

        /// <summary>Opens a menu code from the host's menu and returns the screen it showed.</summary>
        public static Form Open(string code)
        {
            return Run(() =>
            {
                // Snapshot so the form the menu opens can be told apart from forms already open.
                List<Form> before = Application.OpenForms.Cast<Form>().ToList();
                Messages.Clear();
                Main.Open(code);
                // Last, in case the menu call opened more than one form.
                return Application.OpenForms.Cast<Form>().Last(f => !before.Contains(f));
            });
        }

        /// <summary>Clicks the toolbar button with this caption on the form (or on a control inside it).</summary>
        public static void Click(Control owner, string caption)
        {
            Run(() =>
            {
                // Throws if no toolbar item, in any nested ToolStrip, has this caption.
                ToolStripItem item = All<ToolStrip>(owner).SelectMany(b => b.Items.Cast<ToolStripItem>()).First(i => i.Text == caption);
                item.PerformClick();
            });
        }

        /// <summary>A mouse click on the control with this name: its OnClick, which the mouse's button-up runs.</summary>
        public static void ClickOn(Control owner, string name)
        {
            Run(() => typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(All<Control>(owner).First(c => c.Name == name), new object[] { EventArgs.Empty }));
        }

        /// <summary>Sets the value of the data control with this name, as typing or picking it would.</summary>
        public static void Set(Control owner, string name, object value)
        {
            Run(() => { Find<CommonAll.MyControl.CtData>(owner, name).CtValue = value; });
        }

        /// <summary>The grid's table of a list screen.</summary>
        public static DataTable Rows(Form list)
        {
            return Run(() => ((DataView)Find<DataGridView>(list, "grdList").DataSource).Table);
        }

        /// <summary>What the action printed: the text the print stand-ins appended to PrintFile ("" when nothing).</summary>
        public static string Printed(Action act)
        {
            string file = System.Configuration.ConfigurationManager.AppSettings["PrintFile"];
            // The length taken before the action, so only text appended by the action is returned.
            long from = System.IO.File.Exists(file) ? new System.IO.FileInfo(file).Length : 0;
            act();
            byte[] all = System.IO.File.Exists(file) ? System.IO.File.ReadAllBytes(file) : new byte[0];
            return System.Text.Encoding.UTF8.GetString(all, (int)from, all.Length - (int)from).Replace("\r\n", "\n");
        }

        /// <summary>Answers Mono's file dialog: types the path as the file name and presses Save / Open.</summary>
        public static Action<Form> FileDialog(string path)
        {
            return f =>
            {
                // The exact type check skips ComboBox subclasses. The last plain one is taken as
                // the file name box.
                All<ComboBox>(f).Last(c => c.GetType() == typeof(ComboBox)).Text = path;
                All<Button>(f).First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
        }

        public static T Find<T>(Control owner, string name) where T : Control
        {
            return Run(() => All<T>(owner).First(c => c.Name == name));
        }

        public static IEnumerable<T> All<T>(Control owner) where T : Control
        {
            // Depth-first: a control is yielded before its children.
            foreach (Control c in owner.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (T t in All<T>(c)) yield return t;
            }
        }

        static System.Diagnostics.Process servers;

        /// <summary>Starts the stand-in servers (EAI, Service1, WebService_MySql, pictures) at the addresses of App.config.</summary>
        public static void StartServers()
        {
            if (servers != null) return;
            string exe = System.IO.Path.GetFullPath(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                "../../../../../stubs/server/bin/Debug/net48/Servers.exe"));
            // eai and uf both store into eai-store, the folder that Posted reads.
            servers = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono",
                "\"" + exe + "\" eai=8887:eai-store uf=8888:eai-store mysql=8889 pic=8890:pictures") { UseShellExecute = false });
            // Errors are swallowed in case the process has already exited.
            AppDomain.CurrentDomain.ProcessExit += delegate { try { servers.Kill(); } catch { } };
            // Up to 100 tries, 100 ms apart, about 10 s. Any HTTP response, even an error status,
            // means the servers are up. The loop ends without an error if they never answer.
            for (int i = 0; i < 100; i++)
            {
                try { new System.Net.WebClient().DownloadString("http://127.0.0.1:8890/pic/"); } catch (System.Net.WebException e) when (e.Response != null) { return; } catch { }
                Thread.Sleep(100);
            }
        }

        public static DataTable Sql(string sql)
        {
            return CommonAll.DataDB.BizCommon.SQLSearch(sql).Tables[0];
        }

        public static int Exec(string sql)
        {
            return CommonAll.DataDB.BizCommon.SQLSearchNo(sql);
        }
    }
}
