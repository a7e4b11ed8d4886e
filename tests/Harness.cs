using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IxraRo.Tests
{
    /// <summary>
    /// Opens the program's main window as Program.Main does, pumps its messages and reaches its
    /// private members, so that each test drives the same handlers a user does.
    /// </summary>
    internal static class Harness
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>The program folder, where Configuration.xml and the language state live.</summary>
        public static string Folder => Path.GetDirectoryName(typeof(FormConfig).Assembly.Location);

        /// <summary>Shows a new main window (OnFormLoad runs) after removing the saved files if asked.</summary>
        public static FormConfig Open(bool fresh = false)
        {
            if (fresh)
            {
                File.Delete(Path.Combine(Folder, TaskInfo.StartConfigDevice.nameFile));
                File.Delete(Path.Combine(Folder, Common.SettingsReader.bw(444)));
            }
            FormConfig form = new FormConfig();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

        /// <summary>The lines of the form's log list.</summary>
        public static string[] Log(FormConfig form) => Get<DevExpress.XtraEditors.ListBoxControl>(form, "LogList").Items.Cast<object>().Select(o => o as string).ToArray();

        public static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Any).Invoke(o, args);

        /// <summary>Pumps the message loop until the condition holds; throws after the timeout.</summary>
        public static void Pump(Func<bool> until, int timeoutMs = 20000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!until())
            {
                if (watch.ElapsedMilliseconds > timeoutMs) throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Answers every message box that opens from now on with the given result and collects
        /// its text, until the returned list's owner stops the timer by disposing it.
        /// </summary>
        public static System.Windows.Forms.Timer Answer(DialogResult result, List<string> texts)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
                {
                    if (f.Modal)
                    {
                        texts.Add(f.Text + "|" + string.Join("|", TextsOf(f)));
                        f.DialogResult = result;
                    }
                }
            };
            timer.Start();
            return timer;
        }

        static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms) yield return f;
        }

        static IEnumerable<string> TextsOf(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child.Text;
                foreach (string t in TextsOf(child)) yield return t;
            }
        }
    }
}
