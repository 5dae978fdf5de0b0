using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using System.Xml;
using Keyboard_Remapper;
using Microsoft.Win32;

// One registry (MONO_REGISTRY_PATH) and one message loop: tests run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace KeyboardRemapper.Tests
{
    /// <summary>
    /// A run of the program as a new user starts it: its own install folder and registry values,
    /// then Main. The script runs on the Remapper form once it is idle; every modal box is
    /// answered from a queue (a DialogResult for a message box, a path for a file dialog, No or
    /// Cancel when the queue is empty) and its text recorded; then the form is closed.
    /// </summary>
    sealed class Session : IDisposable
    {
        const string Key = @"Software\DRALEVIO\GarmeVan";
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        static readonly ResourceManager Strings = new ResourceManager("Keyboard_Remapper.Strings", typeof(Remapper).Assembly);

        public readonly string InstallDir = Path.Combine(Path.GetTempPath(), "kr" + Guid.NewGuid().ToString("N")) + "/";
        public readonly List<string> Messages = new List<string>();
        readonly Queue<object> mk_Answers = new Queue<object>();

        // Mono's file dialog starts in the Desktop folder when it has no folder to start in, and
        // refuses to save while that folder is missing.
        static readonly string Desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop, Environment.SpecialFolderOption.DoNotVerify);
        readonly bool mb_MadeDesktop = !Directory.Exists(Desktop);

        public Session()
        {
            Directory.CreateDirectory(Desktop);
            Directory.CreateDirectory(InstallDir + "Xml");
            Set("InstallDir", InstallDir);
        }

        public string DefaultFile { get { return InstallDir + "Xml/HotKeyFile.xml"; } }

        public void Set(string name, object value) { Registry.LocalMachine.CreateSubKey(Key).SetValue(name, value); }
        public object Get(string name) { return Registry.LocalMachine.OpenSubKey(Key).GetValue(name); }

        public void Dispose()
        {
            Registry.LocalMachine.DeleteSubKeyTree(@"Software\DRALEVIO", false);
            Directory.Delete(InstallDir, true);
            if (mb_MadeDesktop) Directory.Delete(Desktop);
        }

        public void Run(Action<Remapper> script, params object[] answers)
        {
            foreach (object lo_Answer in answers)
                mk_Answers.Enqueue(lo_Answer);
            Exception lk_Error = null;
            EventHandler lk_Idle = null;
            lk_Idle = delegate
            {
                Remapper lk_Form = Application.OpenForms.OfType<Remapper>().FirstOrDefault();
                // Idle comes from the loops of the boxes that Load shows, too: wait for the main loop.
                if (lk_Form == null || new System.Diagnostics.StackTrace().GetFrames().Any(fr => fr.GetMethod().Name == "ShowDialog"))
                    return;
                Application.Idle -= lk_Idle;
                try { Application.DoEvents(); script(lk_Form); }
                catch (Exception ex) { lk_Error = ex; }
                if (!lk_Form.IsDisposed) lk_Form.Close();
            };
            DateTime lk_Start = DateTime.Now;
            Timer lk_Timer = new Timer { Interval = 50 };
            lk_Timer.Tick += delegate { Answer(lk_Start); };
            Application.Idle += lk_Idle;
            lk_Timer.Start();
            try { typeof(Remapper).Assembly.EntryPoint.Invoke(null, null); }
            finally { lk_Timer.Dispose(); Application.Idle -= lk_Idle; }
            if (lk_Error != null)
                ExceptionDispatchInfo.Capture(lk_Error).Throw();
        }

        Form mk_Box;
        DateTime mk_Seen;

        void Answer(DateTime ak_Start)
        {
            if ((DateTime.Now - ak_Start).TotalSeconds > 60)
            {
                Messages.Add("timeout");
                foreach (Form lk_Form in Application.OpenForms.Cast<Form>().ToArray())
                    lk_Form.Dispose();
            }
            Form lk_Box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && !(f is Remapper));
            if (lk_Box != mk_Box)
            {
                // A box is answered once it has been open a while: a file dialog first reads its
                // folder on a thread of its own.
                mk_Box = lk_Box;
                mk_Seen = DateTime.Now;
                return;
            }
            if (lk_Box == null || (DateTime.Now - mk_Seen).TotalMilliseconds < 300)
                return;
            mk_Box = null;
            object lo_Answer = mk_Answers.Count > 0 ? mk_Answers.Dequeue() : null;
            FieldInfo lk_Text = lk_Box.GetType().GetField("msgbox_text", All);
            if (lk_Text != null)
            {
                Messages.Add((string)lk_Text.GetValue(lk_Box));
                lk_Box.DialogResult = lo_Answer is DialogResult ? (DialogResult)lo_Answer : DialogResult.No;
            }
            else if (lo_Answer is string)
            {
                // Mono's file dialog: type the name and press Open/Save. Posted, so that the
                // timer ticks again for a box the dialog may show.
                object lk_Dialog = Field(lk_Box, "owner");
                ((ComboBox)Field(lk_Dialog, "fileNameComboBox")).Text = (string)lo_Answer;
                lk_Box.BeginInvoke((MethodInvoker)((Button)Field(lk_Dialog, "openSaveButton")).PerformClick);
            }
            else
                lk_Box.DialogResult = DialogResult.Cancel;
        }

        // --- reaching the program's own members ---

        public static string Text(string name) { return Strings.GetString(name); }

        public static object Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static object P(object o, string name) { return o.GetType().GetProperty(name, All).GetValue(o); }
        public static void P(object o, string name, object value) { o.GetType().GetProperty(name, All).SetValue(o, value); }
        public static object Call(object o, string name, params object[] args) { return o.GetType().GetMethod(name, All, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(o, args); }

        public static List<ListViewItem> Rows(Remapper f) { return ((ListView)Field(f, "mk_ListView")).Items.Cast<ListViewItem>().ToList(); }

        /// <summary>Clicks a menu item or toolbar button of the form by its field name.</summary>
        public static void Click(Remapper f, string item) { ((ToolStripItem)Field(f, item)).PerformClick(); }

        public static void Click(object row, string button) { Application.DoEvents(); ((Button)Field(row, button)).PerformClick(); }

        /// <summary>A key pressed in a control, with its modifiers in the key data.</summary>
        public static void Press(Control c, Keys keyData) { Call(c, "OnKeyDown", new KeyEventArgs(keyData)); }

        /// <summary>A hotkey's children: "vkey:pressed" ("vkey:" without pressed) or the char.</summary>
        public static string[] Children(string file, int hotkey)
        {
            XmlDocument lk_Doc = new XmlDocument();
            lk_Doc.Load(file);
            return lk_Doc.SelectNodes("//hotkey")[hotkey].ChildNodes.Cast<XmlNode>()
                .Where(n => n.Name == "key")
                .Select(n => n.Attributes["char"] != null ? n.Attributes["char"].Value : n.Attributes["vkey"].Value + ":" + (n.Attributes["pressed"] == null ? "" : n.Attributes["pressed"].Value))
                .ToArray();
        }
    }
}
