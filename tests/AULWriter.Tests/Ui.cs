using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AULWriter.Tests
{
    /// <summary>
    /// Starts the program through its own Main and runs a test's steps on its window once it is
    /// shown. A timer answers every message box and file dialog that opens with its accept button
    /// (Yes, OK, Open, Save), and notes each message's text. Clicks go through BeginInvoke, so that
    /// the modal loop a click opens leaves the timer free.
    /// </summary>
    static class Ui
    {
        public static List<string> Run(Action<frmAULWriter> steps)
        {
            List<string> messages = new List<string>();
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                frmAULWriter form = null;
                HashSet<Form> shown = new HashSet<Form>(), answered = new HashSet<Form>();
                int ticks = 0;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    Form[] open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray();
                    if (++ticks > 300)
                    {
                        error = error ?? new TimeoutException("a dialog was not answered");
                        foreach (Form f in open) f.Close();
                    }
                    else if (form == null)
                    {
                        form = open.OfType<frmAULWriter>().FirstOrDefault();
                        if (form != null)
                            form.BeginInvoke((Action)delegate
                            {
                                try { steps(form); }
                                catch (Exception e) { error = e; }
                                if (!form.IsDisposed) form.Close();
                            });
                    }
                    // A dialog is answered on the tick after it shows, once it has taken its file name.
                    foreach (Form dialog in open.Where(f => f != form && f.AcceptButton != null && !shown.Add(f) && answered.Add(f)))
                    {
                        FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        if (text != null) messages.Add((string)text.GetValue(dialog));
                        Button accept = (Button)dialog.AcceptButton;
                        dialog.BeginInvoke((Action)delegate
                        {
                            accept.PerformClick();
                            // The same dialog may show again for the next question.
                            shown.Remove(dialog);
                            answered.Remove(dialog);
                        });
                    }
                };
                timer.Start();
                try { typeof(frmAULWriter).Assembly.EntryPoint.Invoke(null, null); }
                catch (TargetInvocationException e) { error = error ?? e.InnerException; }
                timer.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) throw new Exception(error.Message, error);
            return messages;
        }

        public static T Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public static void Set(Form form, string textBox, string text)
        {
            Get<Control>(form, textBox).Text = text;
        }

        /// <summary>Brings the button's tab to the front, as a user would, and clicks it.</summary>
        public static void Click(Form form, string button)
        {
            Button b = Get<Button>(form, button);
            for (Control c = b; c != null; c = c.Parent)
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            b.PerformClick();
        }

        public static void Call(Form form, string method, params object[] args)
        {
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "aulwriter-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }

    /// <summary>
    /// Files a test puts beside the program (Application.StartupPath); all removed again on Dispose.
    /// </summary>
    sealed class Beside : IDisposable
    {
        private readonly string[] _names;

        public Beside(params string[] names)
        {
            _names = names;
        }

        public string this[string name] => Path.Combine(Application.StartupPath, name);

        public void Dispose()
        {
            foreach (string name in _names)
            {
                if (File.Exists(this[name])) File.Delete(this[name]);
                if (Directory.Exists(this[name])) Directory.Delete(this[name], true);
            }
        }
    }
}
