using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TaskJenga.DoneTab;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace TaskJenga.Tests
{
    /// <summary>What the tests below share: seeding rows, menus opened on a control, modal answers.</summary>
    static class Drive
    {
        public static void AddDone(DateTime start, int minutes, string color, string task1 = "task", string done1 = "1", string comment = "", string body = "3", string mind = "4")
        {
            SqlExecuter.executeNoReturnSqlCommand("insert into task_table(start_time, end_time, task1, task2, task3, task4, task1_done, task2_done, task3_done, task4_done, body, mind, comment, color) values('"
                + start.ToString("yyyy/MM/dd HH:mm:ss") + "', '" + start.AddMinutes(minutes).ToString("yyyy/MM/dd HH:mm:ss") + "', '" + task1 + "', '', '', '', '" + done1 + "', '0', '0', '0', '" + body + "', '" + mind + "', '" + comment + "', '" + color + "')");
        }

        /// <summary>Opens a context menu on a control as a right-click does and clicks an item.</summary>
        public static void MenuClick(ContextMenuStrip menu, Control on, ToolStripItem item)
        {
            AppHost.Call(menu, "SetSourceControl", on);
            AppHost.Call(menu, "OnOpening", new CancelEventArgs());
            item.PerformClick();
            AppHost.Pump(50);
        }

        /// <summary>
        /// Runs the action while a timer hands every open form to answer (message boxes, the save
        /// dialog, password forms), so no test waits on a modal window.
        /// </summary>
        public static void WithModals(Action<Form> answer, Action action)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (open.Visible && !(open is MainForm))
                    {
                        answer(open);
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
        public static List<string> AnswerBoxes(DialogResult result, Action action)
        {
            var texts = new List<string>();
            WithModals(f =>
            {
                if (IsMessageBox(f) && f.DialogResult == DialogResult.None)
                {
                    texts.Add(MessageText(f));
                    f.DialogResult = result;
                }
            }, action);
            return texts;
        }

        /// <summary>Clicks Save in Mono's file dialog (setting DialogResult would give Cancel).</summary>
        public static void ClickSave(Form form)
        {
            if (form.GetType().FullName != "System.Windows.Forms.CommonDialog+DialogForm")
            {
                return;
            }
            foreach (var button in All(form).OfType<Button>())
            {
                if (button.Text.Replace("&", "") == "Save")
                {
                    button.PerformClick();
                    return;
                }
            }
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (var grandchild in All(child))
                {
                    yield return grandchild;
                }
            }
        }

        /// <summary>A $BROWSER script that appends each opened address to a file.</summary>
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

        /// <summary>Starts, seeds through the action, and restarts so the program reads the rows as on a later start.</summary>
        public static MainForm StartWith(Action seed)
        {
            var form = AppHost.Start();
            seed();
            AppHost.Close(form);
            return AppHost.Start();
        }
    }

    /// <summary>Job 7: the Done tab.</summary>
    public class DoneTabTests : IDisposable
    {
        private readonly TestDirectory dir_ = new TestDirectory();
        private readonly CultureInfo culture_ = Thread.CurrentThread.CurrentCulture;
        private static readonly DateTime day_ = new DateTime(2024, 5, 10);

        public DoneTabTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ja-JP");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = culture_;
            dir_.Dispose();
        }

        private static DoneTabInitControl cards(MainForm form) => AppHost.Field<DoneTabInitControl>(form, "done_tab_init_control_");

        /// <summary>Starts on the seeded rows with the Done tab shown (hidden controls report Visible false).</summary>
        private static MainForm start(Action seed)
        {
            var form = Drive.StartWith(seed);
            form.MainTabControl.SelectedIndex = 1;
            AppHost.Pump(100);
            return form;
        }

        private static void seedWeek()
        {
            Drive.AddDone(day_.AddHours(13), 90, "green", "write", "0", "note");
            Drive.AddDone(day_.AddHours(9), 50, "blue", "read");
            Drive.AddDone(day_.AddDays(-2).AddHours(10), 30, "pink");
            Drive.AddDone(day_.AddDays(-8).AddHours(10), 30, "orange", "old");
        }

        [Fact]
        public void DatesAreListedNewestFirstAndADoubleClickShowsThatWeek()
        {
            var form = start(seedWeek);
            Assert.Equal(new[] { "2024/05/10 金", "2024/05/08 水", "2024/05/02 木" }, form.DoneDateListBox.Items.Cast<string>());
            Assert.Equal(0, form.DoneDateListBox.SelectedIndex);
            var c = cards(form);
            Assert.Equal("09:00 ～ 09:50　50分", c.label_during[0, 0].Text);
            Assert.True(c.done_panel_obj[2, 0].Visible);

            form.DoneDateListBox.SelectedIndex = 2;
            AppHost.Call(form.DoneDateListBox, "OnDoubleClick", EventArgs.Empty);
            Assert.Equal("2024/05/02 00:00:00", c.done_date_label[0].Name);
            Assert.StartsWith("〇 old", c.done_rich_text_task[0, 0].Text);
            Assert.False(c.done_panel_obj[0, 1].Visible);
            Assert.False(c.done_panel_obj[2, 0].Visible);
            // The summary table and the past chart follow the same date.
            var summary = AppHost.Field<ChartTab.SummaryTableInitControl>(form, "summary_tab_init_control_");
            Assert.Equal("02日 木", summary.date_label[0].Text);
            form.MainTabControl.SelectedIndex = 2;
            AppHost.Pump(100);
            Assert.Equal(new System.Drawing.Point(30, 284 + 165), Assert.Single(summary.task_label, l => l.Visible).Location);
            Assert.Equal("2024/05/02 木 の作業", form.label1.Text);
            AppHost.Close(form);
            Assert.Empty(AppHost.ThreadExceptions);
        }

        [Fact]
        public void TheWeekIsLaidOutFromTheNewestDay()
        {
            var form = start(() =>
            {
                seedWeek();
                Drive.AddDone(day_.AddDays(-6).AddHours(8), 20, "lime", "six");
                Drive.AddDone(day_.AddDays(-7).AddHours(8), 20, "lime", "seven");
            });
            var c = cards(form);
            // Column i is i days before the newest day; cards of a day stack by start time.
            for (int i = 0; i < 7; i++)
            {
                Assert.Equal(day_.AddDays(-i).ToString("yyyy/MM/dd") + " 00:00:00", c.done_date_label[i].Name);
            }
            Assert.Equal("05/10 (金)", c.done_date_label[0].Text);
            Assert.Equal(new[] { "09:00", "13:00" }, new[] { c.label_during[0, 0].Text.Substring(0, 5), c.label_during[0, 1].Text.Substring(0, 5) });
            Assert.Equal("2024/05/10 13:00:00", c.done_panel_obj[0, 1].Name);
            Assert.Equal(CommonConstValue.COLOR_GREEN, c.label_during[0, 1].BackColor);
            Assert.Equal("Body: 3   Mind: 4", c.body_mind_label[0, 1].Text);
            Assert.StartsWith("　 write", c.done_rich_text_task[0, 1].Text);
            Assert.EndsWith("---\nnote", c.done_rich_text_task[0, 1].Text.Replace("\r\n", "\n"));
            Assert.True(c.done_panel_obj[2, 0].Visible);
            Assert.True(c.done_panel_obj[6, 0].Visible);
            Assert.StartsWith("〇 six", c.done_rich_text_task[6, 0].Text);
            // Seven days back is outside the week.
            Assert.DoesNotContain(Enumerable.Range(0, 7), d => c.done_rich_text_task[d, 1].Text.Contains("seven") && c.done_panel_obj[d, 1].Visible);
            Assert.Equal(4, Enumerable.Range(0, 7).Sum(d => Enumerable.Range(0, 25).Count(t => c.done_panel_obj[d, t].Visible)));
            AppHost.Close(form);
        }

        [Fact]
        public void ACardIsRecolouredAndDeletedFromItsMenu()
        {
            var form = start(seedWeek);
            var c = cards(form);
            Drive.MenuClick(form.done_task_edit_menutrip, c.done_rich_text_task[0, 1], form.done_task_pink_menu_item);
            Assert.Equal("pink", SqlExecuter.executeStringRetSqlCommand("select color from task_table where start_time = '2024/05/10 13:00:00'"));
            Assert.Equal(CommonConstValue.COLOR_PINK, c.label_during[0, 1].BackColor);
            Assert.Equal("blue", SqlExecuter.executeStringRetSqlCommand("select color from task_table where start_time = '2024/05/10 09:00:00'"));

            // No keeps the card; Yes deletes that one row and redraws.
            Assert.Equal(new[] { "本当に削除しますか？" }, Drive.AnswerBoxes(DialogResult.No, () =>
                Drive.MenuClick(form.done_task_edit_menutrip, c.done_panel_obj[0, 0], form.done_task_delete_menuitem)));
            Assert.Equal("4", SqlExecuter.executeStringRetSqlCommand("select count(*) from task_table"));
            Drive.AnswerBoxes(DialogResult.Yes, () =>
                Drive.MenuClick(form.done_task_edit_menutrip, c.done_panel_obj[0, 0], form.done_task_delete_menuitem));
            Assert.Equal("0", SqlExecuter.executeStringRetSqlCommand("select count(*) from task_table where start_time = '2024/05/10 09:00:00'"));
            Assert.Equal("3", SqlExecuter.executeStringRetSqlCommand("select count(*) from task_table"));
            Assert.StartsWith("13:00", c.label_during[0, 0].Text);
            Assert.False(c.done_panel_obj[0, 1].Visible);
            AppHost.Close(form);
            Assert.Empty(AppHost.ThreadExceptions);
        }

        [Fact]
        public void ADayAndAWeekAreCopiedToTheClipboard()
        {
            var form = start(seedWeek);
            var c = cards(form);
            Drive.MenuClick(form.clipboard_menustrip, c.done_date_label[0], form.ClipOneDayMenuItem);
            string header = "-----------------------------------\r\n2024/05/10 金  の作業\r\n-----------------------------------\r\n\r\n";
            Assert.Equal(header
                + "09:00 - 09:50  (50min) blue\r\n\r\n1. read    完了!!\r\n\r\nBody: 3  Mind: 4\r\n\r\n\r\n\r\n\r\n"
                + "13:00 - 14:30  (90min) green\r\n\r\n1. write\r\n\r\nComment:\r\nnote\r\n\r\nBody: 3  Mind: 4\r\n\r\n\r\n\r\n\r\n",
                Clipboard.GetText());

            // The week ends on the clicked day: 05/02 to 05/08 holds two days, 04/26 is outside.
            Drive.MenuClick(form.clipboard_menustrip, c.done_date_label[2], form.ClipOneWeekMenuItem);
            string week = Clipboard.GetText();
            Assert.Contains("2024/05/08 水  の作業", week);
            Assert.Contains("2024/05/02 木  の作業", week);
            Assert.DoesNotContain("2024/05/10", week);
            Assert.True(week.IndexOf("05/02") < week.IndexOf("05/08"));

            // A day without work (05/09) copies nothing and leaves the clipboard as it was.
            Drive.MenuClick(form.clipboard_menustrip, c.done_date_label[1], form.ClipOneDayMenuItem);
            Assert.Empty(AppHost.ThreadExceptions);
            Assert.Equal(week, Clipboard.GetText());
            AppHost.Close(form);
        }

        [Fact]
        public void CardAndFontSizeAreRememberedAcrossARestart()
        {
            var form = start(seedWeek);
            var c = cards(form);
            Assert.Equal(250, c.done_panel_obj[0, 0].Width);
            form.card_menu_item300.PerformClick();
            form.fonr12_menu_item.PerformClick();
            Assert.Equal(300, c.done_panel_obj[0, 0].Width);
            Assert.Equal(8 + (300 + 15) * 2, c.done_panel_obj[2, 0].Left);
            Assert.Equal(12f, c.done_rich_text_task[0, 0].Font.Size);
            Assert.False(form.card_menu_item250.Checked);
            AppHost.Close(form);

            form = AppHost.Start();
            c = cards(form);
            Assert.True(form.card_menu_item300.Checked);
            Assert.True(form.fonr12_menu_item.Checked);
            Assert.False(form.fonr10_menu_item.Checked);
            Assert.Equal(300, c.done_panel_obj[0, 0].Width);
            Assert.Equal(12f, c.done_rich_text_task[0, 0].Font.Size);
            AppHost.Close(form);
        }
    }
}
