using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MyScoreCraft;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyScoreCraft.Tests
{
    /// <summary>
    /// A copy of the program's output folder (configs, gui, images, ...) as working folder, as the program is started.
    /// </summary>
    public sealed class Workspace : IDisposable
    {
        public readonly string Dir;
        /// <summary>
        /// The previous working folder is kept so that Dispose can return to it.
        /// </summary>
        private readonly string old = Directory.GetCurrentDirectory();

        static Workspace()
        {
            // no sound card here: Mono's player spins forever on a missing ALSA device, so the sounds go to ALSA's null device
            string alsa = Path.Combine(Path.GetTempPath(), "msc-null-asound.conf");
            File.WriteAllText(alsa, "pcm.!default { type null }\n");
            // This is set before any Workspace exists, so the first sound player already reads it.
            Environment.SetEnvironmentVariable("ALSA_CONFIG_PATH", alsa);
        }

        public Workspace()
        {
            string from = AppDomain.CurrentDomain.BaseDirectory;
            // A fresh folder each time means files left over from an undeleted earlier folder
            // cannot leak in.
            Dir = Path.Combine(Path.GetTempPath(), "msc-" + Guid.NewGuid().ToString("N"));
            foreach (string folder in new[] { "configs", "gui", "modules", "images", "sounds" })
            {
                Directory.CreateDirectory(Path.Combine(Dir, folder));
                // Only the top-level files of each folder are copied; subfolders are not.
                foreach (string f in Directory.GetFiles(Path.Combine(from, folder)))
                    File.Copy(f, Path.Combine(Dir, folder, Path.GetFileName(f)));
            }
            Directory.CreateDirectory(Path.Combine(Dir, "database"));
            File.Copy(Path.Combine(from, "general.xml"), Path.Combine(Dir, "general.xml"));
            // The program opens configs/, general.xml and debug.txt by relative path, so the copy
            // must be current. Tests run one at a time because the current directory is shared by
            // the whole process.
            Directory.SetCurrentDirectory(Dir);
            GlobalHelper.reschanged = true;
        }

        private readonly List<MainScreen> mains = new List<MainScreen>();

        /// <summary>Starts the main window as Program.Main does; Dispose closes it (its hotkeys are let go).</summary>
        public MainScreen Main()
        {
            var main = new MainScreen();
            Program.main = main;
            mains.Add(main);
            return main;
        }

        /// <summary>
        /// This is empty when the program has written no debug.txt.
        /// </summary>
        public string Log => File.Exists("debug.txt") ? File.ReadAllText("debug.txt") : "";

        /// <summary>Changes one node of configs/default.xml.</summary>
        public void SetLayout(string xpath, string value, string layout = "default")
        {
            var doc = new System.Xml.XmlDocument();
            string path = Path.Combine("configs", layout + ".xml");
            doc.Load(path);
            // The node must already exist: SelectSingleNode gives null otherwise, and setting
            // InnerText then throws.
            doc.SelectSingleNode(xpath).InnerText = value;
            doc.Save(path);
        }

        public void Dispose()
        {
            // The closing handler runs before the forms are disposed, so the hotkeys are let go
            // while their window still exists.
            foreach (MainScreen main in mains) Ui.Call(main, "MainScreen_FormClosing", null, null);
            // OpenForms is copied first because disposing a form changes the collection.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Directory.SetCurrentDirectory(old);
            // A file still held leaves the folder in temp instead of failing the test.
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// Answers the modal dialogs that open while an action runs, as a user would.
    /// </summary>
    public static class Ui
    {
        public static T Get<T>(object o, string field) =>
            (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        public static object Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        public static void Click(object form, string button) => Call(form, button + "_Click", null, EventArgs.Empty);

        /// <summary>Clicks a button as the mouse would, on whatever tab page it stands.</summary>
        public static void Press(Control button) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            // Application.DoEvents keeps timers and animations running for at least ms
            // milliseconds.
            while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
        }

        /// <summary>Runs action; a message box is closed (its caption recorded), a file dialog gets file.</summary>
        public static List<string> Answer(Action action, string file = null)
        {
            var seen = new List<string>();
            // two timers: Mono fires no timer again while its tick runs, and a file dialog may ask back
            var files = new System.Windows.Forms.Timer { Interval = 700 };
            // Boxes are looked for more often than file dialogs.
            var boxes = new System.Windows.Forms.Timer { Interval = 300 };
            Func<Form, bool> isBox = f => f.GetType().Name == "MessageBoxForm";
            boxes.Tick += (s, e) =>
            {
                foreach (Form f in Modal().Where(isBox)) { seen.Add(f.Text); f.Close(); }
            };
            files.Tick += (s, e) =>
            {
                // The timer is stopped during its own work, so a dialog opened by Open or Save is
                // handled on a later tick rather than inside this one.
                files.Stop();
                foreach (Form f in Modal().Where(f => !isBox(f)))
                {
                    seen.Add(f.Text);
                    // The first editable combo box is taken as the file name field. First throws
                    // if a dialog has none.
                    All(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    All(f).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
                }
                files.Start();
            };
            files.Start();
            boxes.Start();
            // The timers are disposed even when the action throws, so they cannot answer the
            // dialogs of a later test.
            try { action(); } finally { files.Dispose(); boxes.Dispose(); }
            return seen;
        }

        static List<Form> Modal() => Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.Visible).ToList();

        static IEnumerable<Control> All(Control c)
        {
            foreach (Control x in c.Controls) { yield return x; foreach (Control y in All(x)) yield return y; }
        }
    }
}
