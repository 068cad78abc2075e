using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using LorroLin;
using SkinTools.Forms;

namespace Tests
{
    /// <summary>
    /// What 001's screen tests share: the SQL Server and web-service stand-ins on the ports the
    /// program's settings name, the login stand-in's answer, the main window after its own login,
    /// and message boxes closed as they come.
    /// </summary>
    public static class Lorro
    {
        static readonly string data = Path.Combine(Path.GetTempPath(), "lorro-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);
        static SqlServer.Server sql;
        static IDisposable web;

        /// <summary>What the SQL Server stand-in has received so far (batches and procedure calls).</summary>
        public static List<string> SqlTrace { get { Servers(); return sql.Trace; } }

        /// <summary>
        /// The screens find UserSet.xml and the xml templates in Application.StartupPath, which in
        /// the test host is the host's folder: the program's data files are laid there for the run.
        /// </summary>
        static Lorro()
        {
            // Under Mono, a web-service call made on a thread with the Windows Forms synchronization context now and
            // then waits for its timeout: Mono's HttpWebRequest posts its completion to that (blocked) thread. The
            // program does not rely on that context, so the tests keep it off their threads.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            string from = AppDomain.CurrentDomain.BaseDirectory, to = Application.StartupPath;
            if (Path.GetFullPath(from).TrimEnd('/') == Path.GetFullPath(to).TrimEnd('/')) return;
            if (Directory.Exists(Path.Combine(to, "xml"))) Directory.Delete(Path.Combine(to, "xml"), true);
            File.Copy(Path.Combine(from, "UserSet.xml"), Path.Combine(to, "UserSet.xml"), true);
            Directory.CreateDirectory(Path.Combine(to, "xml"));
            foreach (string file in Directory.GetFiles(Path.Combine(from, "xml")))
                File.Copy(file, Path.Combine(to, "xml", Path.GetFileName(file)));
            EventHandler clean = (s, e) =>
            {
                File.Delete(Path.Combine(to, "UserSet.xml"));
                if (Directory.Exists(Path.Combine(to, "xml"))) Directory.Delete(Path.Combine(to, "xml"), true);
            };
            AppDomain.CurrentDomain.DomainUnload += clean;
            AppDomain.CurrentDomain.ProcessExit += clean;
        }

        /// <summary>Starts both stand-ins once for the run (fresh data each run).</summary>
        public static void Servers()
        {
            if (sql != null) return;
            sql = SqlServer.Server.Start(14330, Path.Combine(data, "sql"));
            web = WebServices.Server.Start(8085, WebData);
        }

        /// <summary>Sets keys of the login stand-in's settings (LoginFramework.xml beside the program) and returns their old values.</summary>
        public static Dictionary<string, string> LoginAs(params string[] keyValues)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LoginFramework.xml");
            XDocument doc = XDocument.Load(file);
            var old = new Dictionary<string, string>();
            for (int i = 0; i < keyValues.Length; i += 2)
            {
                XElement add = doc.Descendants("add").Single(a => (string)a.Attribute("key") == keyValues[i]);
                old[keyValues[i]] = (string)add.Attribute("value");
                add.SetAttributeValue("value", keyValues[i + 1]);
            }
            doc.Save(file);
            return old;
        }

        /// <summary>The web-service stand-in's data folder.</summary>
        public static string WebData { get { return Path.Combine(data, "web"); } }

        /// <summary>
        /// The main window as the program opens it: install root, stand-ins, Program.Main's start steps
        /// (install root, licence mode: no file, online; ERP version), its own login in Load; the release notes flag
        /// (UserSet.xml ToolsFOpen) off unless asked for.
        /// </summary>
        public static FrmMainN Main(List<string> shown = null, bool releaseNotes = false)
        {
            ErpRoot.Install();
            Servers();
            Common._portName = RegistryHelper.GetRegistryData(Microsoft.Win32.Registry.LocalMachine, "SOFTWARE\\Selsaro\\WF\\V8.700\\Install\\CurrentInstPath\\", "");
            checkMode.CheckLoginMode();
            CheckVersion.CheckVersions();
            RWxml.SetAppSetting(Path.Combine(Application.StartupPath, "UserSet.xml"), "ToolsFOpen", releaseNotes ? "1" : "0");
            FrmMainN main = new FrmMainN();
            List<string> texts = Dismissing(() => { main.Show(); Application.DoEvents(); });
            if (shown != null) shown.AddRange(texts);
            return main;
        }

        /// <summary>Runs f while closing every message box and about dialog it shows; returns the texts shown.</summary>
        public static List<string> Dismissing(Action f)
        {
            var shown = new List<string>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(b => b.Visible && (b is FrmMsgbox || b is FrmMsgboxN || b is FrmResultAbout)).ToList())
                    {
                        shown.Add(string.Join(" ", Labels(box)));
                        box.Close();
                    }
                };
                timer.Start();
                f();
                for (int i = 0; i < 3; i++) Application.DoEvents();
            }
            return shown;
        }

        static IEnumerable<string> Labels(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => x is Label ? new[] { x.Text } : Labels(x));
        }

        /// <summary>A module page (FrmHr, FrmYW, FrmCw, FrmTools, FrmKWD) built and shown in the main window's panel as FrmMainN does once checkSPS has passed.</summary>
        public static T Page<T>(FrmMainN main) where T : Form
        {
            Panel panelm = Field<Panel>(main, "panelm");
            T page = (T)Activator.CreateInstance(typeof(T), main, LoginAccinfo._connection, panelm);
            page.Dock = DockStyle.Fill;
            page.TopLevel = false;
            page.FormBorderStyle = FormBorderStyle.None;
            panelm.Controls.Add(page);
            page.Show();
            page.Activate();
            page.BringToFront();
            return page;
        }

        /// <summary>
        /// Clicks a module page's button and runs the message loop until its worker thread has put a screen of the type in the
        /// main panel, or parked the page's loading label again (refused), or the seconds have passed. Message boxes are closed;
        /// their texts, and what the message loop reports of an exception (the program has no handler of its own), go to shown.
        /// The screen, or null.
        /// </summary>
        public static Form Open(Form page, string handler, Type type, List<string> shown = null, double seconds = 20)
        {
            shown = shown ?? new List<string>();
            Panel panel = Field<Panel>(page, "FrmMainpanelm");
            Label loading = Field<Label>(page, "lbpgBarStatus");
            Func<Form> screen = () => panel.Controls.OfType<Form>().FirstOrDefault(c => c.GetType() == type && !c.IsDisposed);
            System.Threading.ThreadExceptionEventHandler report = (s, e) => shown.Add(e.Exception.GetBaseException().Message);
            Application.ThreadException += report;
            try
            {
                shown.AddRange(Dismissing(() =>
                {
                    page.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { page, EventArgs.Empty });
                    Until(() => loading.Left == -200 || screen() != null, seconds);
                }));
            }
            finally
            {
                Application.ThreadException -= report;
            }
            return screen();
        }

        /// <summary>Runs the message loop until done() or the given seconds have passed (worker threads hand screens back through BeginInvoke).</summary>
        public static void Until(Func<bool> done, double seconds)
        {
            for (DateTime end = DateTime.Now.AddSeconds(seconds); !done() && DateTime.Now < end; System.Threading.Thread.Sleep(10)) Application.DoEvents();
        }

        /// <summary>Calls a form's private event handler the way its control's event does.</summary>
        public static List<string> Click(object form, string handler)
        {
            MethodInfo m = form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return Dismissing(() => m.Invoke(form, new object[] { form, EventArgs.Empty }));
        }

        /// <summary>A private field of a form (a control, a flag).</summary>
        public static T Field<T>(object form, string name)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }
    }
}
