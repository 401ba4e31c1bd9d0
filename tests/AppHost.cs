using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace TaskJenga.Tests
{
    /// <summary>
    /// Starts the main window as Program does (Show runs MainForm_Load), pumps its messages and
    /// reaches the managers MainForm keeps in private fields.
    /// </summary>
    static class AppHost
    {
        public static readonly List<Exception> ThreadExceptions = new List<Exception>();

        static AppHost()
        {
            // An exception in a handler would otherwise open Mono's modal error dialog.
            Application.ThreadException += (s, e) => ThreadExceptions.Add(e.Exception);
        }

        public static MainForm Start()
        {
            ThreadExceptions.Clear();
            Array.Clear(ChartTab.TypeCounter.key_count_eachhour, 0, 24);
            var form = new MainForm();
            form.Show();
            Pump(200);
            // The clock would open cards and notices in the middle of a test.
            form.time_table_timer.Stop();
            RunFinalizers();
            return form;
        }

        /// <summary>Closes the window as the user does, so the saves on close run.</summary>
        public static void Close(MainForm form)
        {
            form.Close();
            Pump(50);
            form.Dispose();
            RunFinalizers();
            // A later start in the same process must see the file as a restart does.
            CommonConstValue.is_exist_db_file = System.IO.File.Exists(CommonConstValue.db_file);
        }

        /// <summary>
        /// Mono leaves GDI+ objects to its finalizer thread (the Graphics that a form's autoscaling
        /// measures with, fonts, the clip region of every paint), and libgdiplus is not safe to
        /// call from two threads at once: their finalizers run here, while this thread draws nothing.
        /// </summary>
        static void RunFinalizers()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Runs the action while a timer hands every open form to answer (message boxes, the save
        /// dialog, password forms), so no test waits on a modal window.
        /// </summary>
        public static void WithModals(Action<Form> answer, Action action)
        {
            var handled = new HashSet<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open.Visible && !(open is MainForm) && handled.Add(open))
                    {
                        // Answered after the tick returns: a message box opened by the answer
                        // would otherwise run inside this tick and keep the timer from firing.
                        open.BeginInvoke((Action)(() => answer(open)));
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
        }

        public static bool IsMessageBox(Form form) => form.GetType().Name == "MessageBoxForm";

        public static string MessageText(Form form) => (string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        /// <summary>Answers every message box with result and returns their texts.</summary>
        public static List<string> AnswerMessageBoxes(DialogResult result, Action action)
        {
            var texts = new List<string>();
            WithModals(f =>
            {
                if (IsMessageBox(f))
                {
                    texts.Add(MessageText(f));
                    f.DialogResult = result;
                }
            }, action);
            return texts;
        }

        public static string RecordBrowser(string dir)
        {
            string opened = Path.Combine(dir, "opened.txt");
            File.WriteAllText(Path.Combine(dir, "browser"), "#!/bin/sh\necho \"$1\" >> " + opened + "\n");
            Environment.SetEnvironmentVariable("BROWSER", "sh " + Path.Combine(dir, "browser"));
            return opened;
        }

        public static string[] WaitForLines(string file, int count)
        {
            var until = DateTime.Now.AddSeconds(5);
            while (DateTime.Now < until && (!File.Exists(file) || File.ReadAllLines(file).Length < count))
            {
                AppHost.Pump(100);
            }
            return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
        }

        public static void Pump(int milliseconds)
        {
            var until = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            } while (DateTime.Now < until);
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }
    }
}
