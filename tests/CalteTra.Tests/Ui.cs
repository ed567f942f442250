using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace CalteTra.Tests
{
    /// <summary>
    /// Drives the program's own forms as a user does: one UI thread, controls found by name, clicks.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        // One UI thread for the whole run, as the program has: mono's WinForms keeps thread-bound state
        // (the synchronization context's control) from the first thread that used it.
        static readonly BlockingCollection<Action> s_Work = new BlockingCollection<Action>();

        static Ui()
        {
            // The gauge stand-in reads its gauges once, from the file this variable names.
            Environment.SetEnvironmentVariable("CALTETRA_GAUGES", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gauges.txt"));
            var thread = new Thread(() =>
            {
                // As Application.Run does on the program's UI thread: BackgroundWorker reports come back here.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action work in s_Work.GetConsumingEnumerable()) work();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        static bool s_Hung;

        /// <summary>Runs the body on the UI thread in a fresh working folder (the ini and log go there).</summary>
        public static void Run(Action<string> body)
        {
            if (s_Hung) throw new TimeoutException("UI thread hung in an earlier test");
            string dir = Path.Combine(Path.GetTempPath(), "caltetra-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Exception error = null;
            var done = new ManualResetEventSlim();
            s_Work.Add(() =>
            {
                try
                {
                    Environment.CurrentDirectory = dir;
                    body(dir);
                }
                catch (Exception ex) { error = ex; }
                finally
                {
                    // A failed test may leave its windows open: they go, so that the next test starts clean.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
                    done.Set();
                }
            });
            if (!done.Wait(TimeSpan.FromMinutes(3)))
            {
                s_Hung = true;
                throw new TimeoutException("UI thread hung");
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Pumps messages until the condition holds; false on time-out.</summary>
        public static bool WaitFor(Func<bool> condition, int ms = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public static void Pump(int ms) => WaitFor(() => false, ms);

        /// <summary>Creates and shows the main window, as Program.Main does.</summary>
        public static Form1 Start()
        {
            var form = new Form1();
            form.Show();
            Pump(300);
            return form;
        }

        public static T Get<T>(object owner, string name)
        {
            Type type = owner as Type ?? owner.GetType();
            object target = owner is Type ? null : owner;
            for (; type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Any);
                if (field != null) return (T)field.GetValue(target);
                PropertyInfo property = type.GetProperty(name, Any);
                if (property != null) return (T)property.GetValue(target);
            }
            throw new MissingMemberException(owner.ToString(), name);
        }

        public static object Call(object owner, string method, params object[] args) =>
            owner.GetType().GetMethod(method, Any).Invoke(owner, args);

        /// <summary>Clicks the named button, menu item, check box or radio button of a form.</summary>
        public static void Click(object form, string name)
        {
            object item = Get<object>(form, name);
            if (item is ToolStripItem menu)
            {
                Assert(menu.Enabled, name + " is disabled");
                menu.PerformClick();
            }
            else if (item is Button button)
            {
                Assert(button.Enabled, name + " is disabled");
                button.PerformClick();
            }
            else if (item is CheckBox check) check.Checked = !check.Checked;
            else if (item is RadioButton radio) radio.Checked = true;
            else throw new ArgumentException(name);
            Pump(50);
        }

        public static void Assert(bool condition, string message)
        {
            if (!condition) throw new Xunit.Sdk.XunitException(message);
        }

        /// <summary>The text of a message box, or the title of any other dialog.</summary>
        public static string TextOf(Form dialog)
        {
            FieldInfo text = dialog.GetType().GetField("msgbox_text", Any);
            return text != null ? (string)text.GetValue(dialog) : dialog.Text;
        }
    }

    /// <summary>
    /// Answers the modal dialogs and message boxes that open while it lives: the first rule whose text is
    /// part of the dialog's message (or title) answers it; a dialog no rule fits is closed with Cancel.
    /// Every dialog seen is kept in Seen.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        readonly System.Windows.Forms.Timer m_Timer = new System.Windows.Forms.Timer { Interval = 50 };
        readonly List<KeyValuePair<string, Action<Form>>> m_Rules = new List<KeyValuePair<string, Action<Form>>>();
        readonly HashSet<Form> m_Answered = new HashSet<Form>();
        public readonly List<string> Seen = new List<string>();

        public Dialogs()
        {
            m_Timer.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!dialog.Modal || !dialog.Visible || m_Answered.Contains(dialog)) continue;
                    m_Answered.Add(dialog);
                    string text = Ui.TextOf(dialog);
                    Seen.Add(text);
                    var rule = m_Rules.FirstOrDefault(r => text.Contains(r.Key) || dialog.Text.Contains(r.Key));
                    if (rule.Value != null) rule.Value(dialog);
                    else dialog.DialogResult = DialogResult.Cancel;
                }
            };
            m_Timer.Start();
        }

        public Dialogs On(string text, DialogResult result) => On(text, d => d.DialogResult = result);

        public Dialogs On(string text, Action<Form> answer)
        {
            m_Rules.Add(new KeyValuePair<string, Action<Form>>(text, answer));
            return this;
        }

        public void Dispose() => m_Timer.Dispose();
    }
}
