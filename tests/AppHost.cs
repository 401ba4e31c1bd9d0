using System;
using System.Collections.Generic;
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
            return form;
        }

        /// <summary>Closes the window as the user does, so the saves on close run.</summary>
        public static void Close(MainForm form)
        {
            form.Close();
            Pump(50);
            form.Dispose();
            // A later start in the same process must see the file as a restart does.
            CommonConstValue.is_exist_db_file = System.IO.File.Exists(CommonConstValue.db_file);
        }

        /// <summary>
        /// Answers every message box that opens while it runs with its default button and
        /// records its text, so no test waits on one.
        /// </summary>
        public static List<string> AnswerMessageBoxes(Action action)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open));
                        open.DialogResult = DialogResult.OK;
                        break;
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
            return texts;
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
