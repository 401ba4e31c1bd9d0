/*
 * Drives the running main window through its controls to test the Done tab, the charts, the diary
 * and its lock, sharing, the menus and closing. Drive holds the shared moves: rows written
 * straight into task_table, a context-menu click on a chosen control, key presses posted through
 * the message loop, and a start, seed and restart so rows are read as on a later start. Two
 * classes switch the thread to ja-JP for the Japanese day names they assert. Modal windows are
 * answered on AppHost's timer, and results are read back from controls and the database.
 */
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
        /// <summary>
        /// Writes one finished card: the end time is start plus minutes, and only task1 is filled.
        /// done1 "1" marks it completed, which the cards show with 〇 and the clipboard text with
        /// 完了!!, while "0" leaves it open.
        /// </summary>
        public static void AddDone(DateTime start, int minutes, string color, string task1 = "task", string done1 = "1", string comment = "", string body = "3", string mind = "4")
        {
            // The times use the same yyyy/MM/dd HH:mm:ss text that the tests later match in their
            // where clauses, so a row is found by its start time.
            SqlExecuter.executeNoReturnSqlCommand("insert into task_table(start_time, end_time, task1, task2, task3, task4, task1_done, task2_done, task3_done, task4_done, body, mind, comment, color) values('"
                + start.ToString("yyyy/MM/dd HH:mm:ss") + "', '" + start.AddMinutes(minutes).ToString("yyyy/MM/dd HH:mm:ss") + "', '" + task1 + "', '', '', '', '" + done1 + "', '0', '0', '0', '" + body + "', '" + mind + "', '" + comment + "', '" + color + "')");
        }

        /// <summary>Opens a context menu on a control as a right-click does and clicks an item.</summary>
        public static void MenuClick(ContextMenuStrip menu, Control on, ToolStripItem item)
        {
            // This sets the menu's source control to the given control, as after a right-click on
            // it, so the item handler can tell which card or label was meant.
            AppHost.Call(menu, "SetSourceControl", on);
            // This raises Opening as showing the menu would, without putting a menu window on
            // screen.
            AppHost.Call(menu, "OnOpening", new CancelEventArgs());
            item.PerformClick();
            // The short pump lets the handler's redraw and any message box it opens get processed
            // before the test asserts.
            AppHost.Pump(50);
        }

        /// <summary>
        /// Posts key presses to a control's window, as the X server's key events arrive, so they pass
        /// the message loop and its filters (Mono's SendKeys does not reach them).
        /// </summary>
        public static void PressKeys(MainForm form, Control target, string keys)
        {
            // Each MainForm of this test process added its TypeCounter and none removed it; only
            // the shown form's one counts, as in a run of the program.
            var current = AppHost.Field<object>(form, "type_counter_");
            // These are the filters kept in Application's private static list. The stale ones
            // would also count the posted keys into the shared per-hour array.
            var filters = (System.Collections.ArrayList)typeof(Application).GetField("message_filters", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            // The stale filters are copied to a list first, because removing them changes the
            // collection being enumerated.
            foreach (var stale in filters.OfType<ChartTab.TypeCounter>().Where(f => f != current).ToList())
            {
                Application.RemoveMessageFilter(stale);
            }
            // XplatUI and Msg are internal to the Windows Forms assembly, so both are reached by
            // name.
            var xplat = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI");
            var msg = typeof(Form).Assembly.GetType("System.Windows.Forms.Msg");
            // The overload is picked by its exact parameter types: window handle, message, wParam
            // and lParam.
            var post = xplat.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
            foreach (char key in keys)
            {
                // 0x100 is the Win32 WM_KEYDOWN message. The char is passed as the virtual-key
                // code, which for 'A' to 'Z' matches the key of that letter.
                post.Invoke(null, new object[] { target.Handle, Enum.ToObject(msg, 0x100), (IntPtr)key, IntPtr.Zero });
            }
            // Posted messages only arrive when the loop runs, so the pump must come before any
            // count is read.
            AppHost.Pump(200);
        }

        /// <summary>Clicks Save in Mono's file dialog (setting DialogResult would give Cancel).</summary>
        public static void ClickSave(Form form)
        {
            // Only Mono's file dialog is answered here. Message boxes and other forms pass through
            // untouched, so this can serve as the catch-all answer.
            if (form.GetType().FullName != "System.Windows.Forms.CommonDialog+DialogForm")
            {
                return;
            }
            foreach (var button in All(form).OfType<Button>())
            {
                // The ampersand of the mnemonic is stripped before comparing, so a caption written
                // as "&Save" still matches.
                if (button.Text.Replace("&", "") == "Save")
                {
                    if (button.CanSelect)
                    {
                        button.PerformClick();
                        return;
                    }
                    // Not shown yet, so PerformClick would do nothing: try again shortly.
                    var later = new Timer { Interval = 100 };
                    // The timer disposes itself before retrying, so each retry fires once and
                    // schedules the next. This repeats every 100 ms until the button can be
                    // selected.
                    later.Tick += (s, e) => { later.Dispose(); ClickSave(form); };
                    later.Start();
                    return;
                }
            }
        }

        /// <summary>
        /// This walks depth-first, yielding each child before its own children. The parent itself
        /// is not yielded.
        /// </summary>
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
        /// <summary>Starts, seeds through the action, and restarts so the program reads the rows as on a later start.</summary>
        public static MainForm StartWith(Action seed)
        {
            // The first start creates the database, so the seed has tables to write into.
            var form = AppHost.Start();
            seed();
            // Closing runs the saves on close. The restart then loads the seeded rows in
            // MainForm_Load.
            AppHost.Close(form);
            return AppHost.Start();
        }
    }

    /// <summary>Job 7: the Done tab.</summary>
    public class DoneTabTests : IDisposable
    {
        private readonly TestDirectory dir_ = new TestDirectory();
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the culture in
        /// force before the switch to ja-JP.
        /// </summary>
        private readonly CultureInfo culture_ = Thread.CurrentThread.CurrentCulture;
        private static readonly DateTime day_ = new DateTime(2024, 5, 10);

        public DoneTabTests()
        {
            // ja-JP gives the Japanese day names (金, 水) in the list and label texts asserted
            // below.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ja-JP");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = culture_;
            dir_.Dispose();
        }

        /// <summary>
        /// The card grid is reached through MainForm's private field. Its arrays are indexed [day
        /// column, slot].
        /// </summary>
        private static DoneTabInitControl cards(MainForm form) => AppHost.Field<DoneTabInitControl>(form, "done_tab_init_control_");

        /// <summary>Starts on the seeded rows with the Done tab shown (hidden controls report Visible false).</summary>
        private static MainForm start(Action seed)
        {
            var form = Drive.StartWith(seed);
            // Index 1 is the Done tab. Cards on an unselected tab report Visible false, so the tab
            // must be shown before visibility is asserted.
            form.MainTabControl.SelectedIndex = 1;
            AppHost.Pump(100);
            return form;
        }

        private static void seedWeek()
        {
            // Two cards fall on day_, one two days earlier, and one eight days earlier. The 13:00
            // card is inserted first but should still stack below the 09:00 one.
            Drive.AddDone(day_.AddHours(13), 90, "green", "write", "0", "note");
            Drive.AddDone(day_.AddHours(9), 50, "blue", "read");
            Drive.AddDone(day_.AddDays(-2).AddHours(10), 30, "pink");
            Drive.AddDone(day_.AddDays(-8).AddHours(10), 30, "orange", "old");
        }

        [Fact]
        public void DatesAreListedNewestFirstAndADoubleClickShowsThatWeek()
        {
            var form = start(seedWeek);
            // Only days with work are listed: day_, two days before and eight days before. The
            // newest is selected at start.
            Assert.Equal(new[] { "2024/05/10 金", "2024/05/08 水", "2024/05/02 木" }, form.DoneDateListBox.Items.Cast<string>());
            Assert.Equal(0, form.DoneDateListBox.SelectedIndex);
            var c = cards(form);
            // Slot 0 of column 0 is the 09:00 card, though it was inserted after the 13:00 one.
            // Its text is start ～ end followed by the length: 09:00 plus 50 minutes gives 09:50
            // and 50分.
            Assert.Equal("09:00 ～ 09:50　50分", c.label_during[0, 0].Text);
            Assert.True(c.done_panel_obj[2, 0].Visible);

            // Index 2 is the day eight days before day_, so the grid then starts from that day.
            form.DoneDateListBox.SelectedIndex = 2;
            AppHost.Call(form.DoneDateListBox, "OnDoubleClick", EventArgs.Empty);
            // A date label's Name holds its day at midnight in full, so the test reads the
            // column's day from it.
            Assert.Equal("2024/05/02 00:00:00", c.done_date_label[0].Name);
            // 〇 marks a completed task (done1 "1"). The open task in the next test starts with a
            // full-width space instead.
            Assert.StartsWith("〇 old", c.done_rich_text_task[0, 0].Text);
            // That day has only one card, so slot 1 stays hidden. Column 2 is ten days before
            // day_, which has no rows.
            Assert.False(c.done_panel_obj[0, 1].Visible);
            Assert.False(c.done_panel_obj[2, 0].Visible);
            // The summary table and the past chart follow the same date.
            var summary = AppHost.Field<ChartTab.SummaryTableInitControl>(form, "summary_table_init_control_");
            Assert.Equal("02日 木", summary.date_label[0].Text);
            form.MainTabControl.SelectedIndex = 2;
            AppHost.Pump(100);
            // Only one task label is visible in the summary after the switch to the charts tab,
            // and it sits at the expected point.
            Assert.Equal(new System.Drawing.Point(30, 284 + 165), Assert.Single(summary.task_label, l => l.Visible).Location);
            Assert.Equal("2024/05/02 木 の作業", form.past_work_label.Text);
            AppHost.Close(form);
            // Any exception raised in an event handler was collected by AppHost instead of opening
            // a dialog, so this list must stay empty.
            Assert.Empty(AppHost.ThreadExceptions);
        }

        [Fact]
        public void TheWeekIsLaidOutFromTheNewestDay()
        {
            // This adds cards six and seven days before day_ to the week's seed.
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
            // The visible text is the short month/day form with the day name in brackets.
            Assert.Equal("05/10 (金)", c.done_date_label[0].Text);
            // Only the first five characters are compared, the start times, which must be in
            // rising order within the day.
            Assert.Equal(new[] { "09:00", "13:00" }, new[] { c.label_during[0, 0].Text.Substring(0, 5), c.label_during[0, 1].Text.Substring(0, 5) });
            // A card panel's Name holds its start time, the key its menu actions use to find the
            // row.
            Assert.Equal("2024/05/10 13:00:00", c.done_panel_obj[0, 1].Name);
            Assert.Equal(CommonConstValue.COLOR_GREEN, c.label_during[0, 1].BackColor);
            Assert.Equal("Body: 3   Mind: 4", c.body_mind_label[0, 1].Text);
            Assert.StartsWith("　 write", c.done_rich_text_task[0, 1].Text);
            // The comment follows a "---" line after the tasks. Line endings are normalised
            // because the box may hold either form.
            Assert.EndsWith("---\nnote", c.done_rich_text_task[0, 1].Text.Replace("\r\n", "\n"));
            // Column i is i days back, so columns 2 and 6 each hold one card.
            Assert.True(c.done_panel_obj[2, 0].Visible);
            Assert.True(c.done_panel_obj[6, 0].Visible);
            Assert.StartsWith("〇 six", c.done_rich_text_task[6, 0].Text);
            // Seven days back is outside the week.
            Assert.DoesNotContain(Enumerable.Range(0, 7), d => c.done_rich_text_task[d, 1].Text.Contains("seven") && c.done_panel_obj[d, 1].Visible);
            // The grid has 7 day columns of 25 slots. The visible cards are 2 on day_, 1 two days
            // back and 1 six days back, which makes 4. The rows seven and eight days back fall
            // outside.
            Assert.Equal(4, Enumerable.Range(0, 7).Sum(d => Enumerable.Range(0, 25).Count(t => c.done_panel_obj[d, t].Visible)));
            AppHost.Close(form);
        }

        [Fact]
        public void ACardIsRecolouredAndDeletedFromItsMenu()
        {
            var form = start(seedWeek);
            var c = cards(form);
            // The menu is opened on the card's text box, not its panel. Recolouring must still
            // reach the 13:00 row.
            Drive.MenuClick(form.done_task_edit_menustrip, c.done_rich_text_task[0, 1], form.done_task_pink_menu_item);
            Assert.Equal("pink", SqlExecuter.executeStringRetSqlCommand("select color from task_table where start_time = '2024/05/10 13:00:00'"));
            Assert.Equal(CommonConstValue.COLOR_PINK, c.label_during[0, 1].BackColor);
            // The other card on the same day keeps its colour, so only the clicked row was
            // updated.
            Assert.Equal("blue", SqlExecuter.executeStringRetSqlCommand("select color from task_table where start_time = '2024/05/10 09:00:00'"));

            // No keeps the card; Yes deletes that one row and redraws.
            Assert.Equal(new[] { "本当に削除しますか？" }, AppHost.AnswerMessageBoxes(DialogResult.No, () =>
                Drive.MenuClick(form.done_task_edit_menustrip, c.done_panel_obj[0, 0], form.done_task_delete_menuitem)));
            // Answering No leaves all four rows.
            Assert.Equal("4", SqlExecuter.executeStringRetSqlCommand("select count(*) from task_table"));
            AppHost.AnswerMessageBoxes(DialogResult.Yes, () =>
                Drive.MenuClick(form.done_task_edit_menustrip, c.done_panel_obj[0, 0], form.done_task_delete_menuitem));
            // Only the 09:00 row is gone after Yes.
            Assert.Equal("0", SqlExecuter.executeStringRetSqlCommand("select count(*) from task_table where start_time = '2024/05/10 09:00:00'"));
            Assert.Equal("3", SqlExecuter.executeStringRetSqlCommand("select count(*) from task_table"));
            // The redraw moves the remaining 13:00 card up into slot 0, leaving slot 1 empty.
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
            // Each day opens with a dashed header around the date, the day name and の作業.
            string header = "-----------------------------------\r\n2024/05/10 金  の作業\r\n-----------------------------------\r\n\r\n";
            // Cards follow in start order. Each gives its time range, length and colour name, its
            // numbered tasks with 完了!! on completed ones, a Comment block only when a comment
            // exists, and Body and Mind.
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
            // Within the week the days run oldest first.
            Assert.True(week.IndexOf("05/02") < week.IndexOf("05/08"));

            // A day without work (05/09) copies nothing and leaves the clipboard as it was.
            Drive.MenuClick(form.clipboard_menustrip, c.done_date_label[1], form.ClipOneDayMenuItem);
            // The empty day raised nothing in a handler.
            Assert.Empty(AppHost.ThreadExceptions);
            Assert.Equal(week, Clipboard.GetText());
            AppHost.Close(form);
        }

        [Fact]
        public void CardAndFontSizeAreRememberedAcrossARestart()
        {
            var form = start(seedWeek);
            var c = cards(form);
            // Cards start 250 wide and text at the default font size before any menu choice.
            Assert.Equal(250, c.done_panel_obj[0, 0].Width);
            form.card_menu_item300.PerformClick();
            form.font12_menu_item.PerformClick();
            Assert.Equal(300, c.done_panel_obj[0, 0].Width);
            // Columns are laid out from a left margin of 8, each taking the card width plus a 15
            // gap. Column 2 at 300 wide starts at 8 + 315 × 2 = 638.
            Assert.Equal(8 + (300 + 15) * 2, c.done_panel_obj[2, 0].Left);
            Assert.Equal(12f, c.done_rich_text_task[0, 0].Font.Size);
            Assert.False(form.card_menu_item250.Checked);
            AppHost.Close(form);

            // No seed runs this time. The checked items and sizes can only come from what the
            // close stored.
            form = AppHost.Start();
            c = cards(form);
            Assert.True(form.card_menu_item300.Checked);
            Assert.True(form.font12_menu_item.Checked);
            Assert.False(form.font10_menu_item.Checked);
            Assert.Equal(300, c.done_panel_obj[0, 0].Width);
            Assert.Equal(12f, c.done_rich_text_task[0, 0].Font.Size);
            AppHost.Close(form);
        }
    }
}

namespace TaskJenga.Tests
{
    /// <summary>Job 8: the charts.</summary>
    public class ChartTests : IDisposable
    {
        private readonly TestDirectory dir_ = new TestDirectory();

        public void Dispose() => dir_.Dispose();

        /// <summary>
        /// This builds one type_count_table row with columns h0 to h23, where only the given hour
        /// holds the count and every other hour is '0'.
        /// </summary>
        private static void addTyping(DateTime day, int hour, int count)
        {
            SqlExecuter.executeNoReturnSqlCommand("insert into type_count_table(date, " + string.Join(", ", Enumerable.Range(0, 24).Select(i => "h" + i)) + ") values('"
                + day.ToString("yyyy/MM/dd") + "', " + string.Join(", ", Enumerable.Range(0, 24).Select(i => i == hour ? "'" + count + "'" : "'0'")) + ")");
        }

        [Fact]
        public void TypingIsChartedLiveAgainstTheAverageAndPastDaysShowWithBodyAndMind()
        {
            // Both typing rows are more than a day old, so neither is today's row.
            var past = DateTime.Today.AddDays(-3);
            var form = Drive.StartWith(() =>
            {
                addTyping(past, 9, 30);
                addTyping(past.AddDays(-1), 9, 15);
                Drive.AddDone(past.AddHours(9.5), 30, "blue", body: "2", mind: "5");
            });
            // Two past days and today make three; the total sums every stored count.
            Assert.Equal("3", form.label_count_day.Text);
            Assert.Equal("45", form.label_total.Text);
            // The average at hour 9 is (30 + 15 + 0) / 3 = 15, since today's empty count is one of
            // the three days.
            Assert.Equal(15, form.today_chart.Series["ave_type"].Points[9].YValues[0]);

            form.MainTabControl.SelectedIndex = 2;
            AppHost.Pump(100);
            // The keys go to the chart's window. The shown form's TypeCounter filter counts them
            // into the current hour.
            Drive.PressKeys(form, form.today_chart, "ABC");
            int hour = DateTime.Now.Hour;
            // The per-hour array is static, and AppHost.Start clears it, so the count is only
            // these three presses.
            Assert.Equal(3UL, ChartTab.TypeCounter.key_count_eachhour[hour]);
            Assert.Equal(3, form.today_chart.Series["type"].Points[hour].YValues[0]);
            Assert.Equal("タイプ数: 3", form.today_type_label.Text);

            // The past chart follows the date picked in the Done tab.
            form.DoneDateListBox.SelectedIndex = 0;
            // The only listed date is the seeded past day, so the double-click points the past
            // chart at it.
            AppHost.Call(form.DoneDateListBox, "OnDoubleClick", EventArgs.Empty);
            Assert.Equal(30, form.type_body_mind_chart.Series["type"].Points[9].YValues[0]);
            Assert.Equal("タイプ数: 30", form.past_type_label.Text);
            var body = Assert.Single(form.type_body_mind_chart.Series["body"].Points);
            // The card starts at 09:30, which the body series plots at x 9.5 as a fraction of
            // hours.
            Assert.Equal(new[] { 9.5, 2 }, new[] { body.XValue, body.YValues[0] });
            Assert.Equal(5, Assert.Single(form.type_body_mind_chart.Series["mind"].Points).YValues[0]);
            AppHost.Close(form);
            // On close, today's live count is written into the column of the current hour.
            Assert.Equal("3", SqlExecuter.executeStringRetSqlCommand("select h" + hour + " from type_count_table where date = '" + DateTime.Now.ToString("yyyy/MM/dd") + "'"));
        }

        private static Dictionary<string, string> bars(MainForm form)
        {
            // This maps each bar's axis label, a colour name, to its label text with line breaks
            // flattened to spaces.
            return form.accumulate_chart.Series["accumulate"].Points.ToDictionary(p => p.AxisLabel, p => p.Label.Replace("\r\n", " "));
        }

        [Fact]
        public void EachPeriodSumsTheTimeOfEachColour()
        {
            // No restart here: the charts read the rows when a period button is clicked.
            var form = AppHost.Start();
            // Today's blue is 45 + 90 = 135 minutes, which shows as 2h 15min. A colour with no
            // time gets an empty label.
            Drive.AddDone(DateTime.Today.AddMinutes(1), 45, "blue");
            Drive.AddDone(DateTime.Today.AddMinutes(50), 90, "blue");
            Drive.AddDone(DateTime.Now.AddDays(-3), 60, "green");
            Drive.AddDone(DateTime.Now.AddDays(-40), 125, "pink");
            form.MainTabControl.SelectedIndex = 2;
            AppHost.Pump(100);

            form.today_button.PerformClick();
            var today = bars(form);
            // All seven colours get a bar in this fixed order, even those with no rows.
            Assert.Equal(new[] { "blue", "green", "lime", "pink", "yellow", "purple", "orange" }, today.Keys);
            Assert.Equal("2h 15min", today["blue"]);
            Assert.Equal("", today["green"]);
            Assert.Equal(DateTime.Today.ToString("yyyy/MM/dd  -  yyyy/MM/dd ") + "の作業時間", form.chart_period_label.Text);

            form.oneweek_button.PerformClick();
            // The week holds green's 60 minutes but not pink's row from 40 days back.
            Assert.Equal("1h 0min", bars(form)["green"]);
            Assert.Equal("", bars(form)["pink"]);

            form.all_button.PerformClick();
            Assert.Equal("2h 5min", bars(form)["pink"]);
            // All starts the from picker at the oldest row's day.
            Assert.Equal(DateTime.Today.AddDays(-40).Date, form.chart_from_date_time.Value.Date);

            // Go counts the two picked days in full.
            form.chart_from_date_time.Value = DateTime.Today.AddDays(-41);
            // green's row is at today's time three days back, later than the to date's midnight,
            // so it only counts because the whole last day is included. Today's blue lies outside
            // the range.
            form.chart_to_date_time.Value = DateTime.Today.AddDays(-3);
            form.go_button.PerformClick();
            var picked = bars(form);
            Assert.Equal(new[] { "", "1h 0min", "2h 5min" }, new[] { picked["blue"], picked["green"], picked["pink"] });
            AppHost.Close(form);
            Assert.Empty(AppHost.ThreadExceptions);
        }
    }
}

namespace TaskJenga.Tests
{
    /// <summary>Job 9: the diary, and its password lock.</summary>
    public class DiaryTests : IDisposable
    {
        private readonly TestDirectory dir_ = new TestDirectory();
        private readonly CultureInfo culture_ = Thread.CurrentThread.CurrentCulture;

        public DiaryTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ja-JP");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = culture_;
            dir_.Dispose();
        }

        private static MainForm startOnDiary()
        {
            var form = AppHost.Start();
            // Index 4 is the diary tab.
            form.MainTabControl.SelectedIndex = 4;
            AppHost.Pump(100);
            return form;
        }

        private static string textOf(string date) => SqlExecuter.executeStringRetSqlCommand("select diary_text from diary_table where date = '" + date + "'");

        [Fact]
        public void EntriesAreAddedEditedListedAndDeletedAndTheNotesShowTheirGuides()
        {
            var form = startOnDiary();
            // The text box stays disabled until an entry exists.
            Assert.False(form.diary_rich_text_box.Enabled);
            form.diary_add_button.PerformClick();
            string date = form.diary_date_label_text.Text;
            // An entry's key is its creation time to the millisecond, with the day name in
            // brackets.
            Assert.Matches(@"^\d{4}/\d\d/\d\d \(.\) \d\d:\d\d:\d\d\.\d{3}$", date);
            Assert.True(form.diary_rich_text_box.Enabled);
            var item = Assert.Single(form.diary_list_view.Items.Cast<ListViewItem>());
            Assert.True(item.Selected);
            // The first column is built from the key. Characters 2 to 9 give the short date, 12
            // gives the day name and 15 to 19 give hours and minutes.
            Assert.Equal(date.Substring(2, 8) + "\r\n    " + date.Substring(12, 1) + "\r\n " + date.Substring(15, 5), item.SubItems[0].Text);

            // The summary follows the text: line breaks dropped, 30 characters and "...".
            form.diary_rich_text_box.Text = "今日は\n" + new string('あ', 40);
            // "今日は" is 3 characters, so 27 'あ' follow to make 30, then "...". The newline was
            // dropped.
            Assert.Equal("今日は" + new string('あ', 27) + "...", item.SubItems[1].Text);

            form.target_button.PerformClick();
            // The goal button swaps the box to the goal note and saves the open entry on the way
            // out.
            Assert.Equal("目標", form.diary_date_label_text.Text);
            Assert.StartsWith("この欄は、設定した目標を", form.diary_rich_text_box.Text);
            Assert.Equal("今日は\n" + new string('あ', 40), textOf(date));
            form.body_button.PerformClick();
            Assert.StartsWith("この欄は、体力が低下したとき", form.diary_rich_text_box.Text);
            form.mind_button.PerformClick();
            Assert.Equal("Mind", form.diary_date_label_text.Text);
            // Text typed into the Mind note is saved to target_table when another note is chosen.
            form.diary_rich_text_box.Text = "深呼吸";
            form.target_button.PerformClick();
            Assert.Equal("深呼吸", SqlExecuter.executeStringRetSqlCommand("select mind from target_table where rowid = 1"));

            form.diary_list_view.Items[0].Selected = true;
            // The pump lets the selection event load the entry before the menu deletes it.
            AppHost.Pump(50);
            Drive.MenuClick(form.diary_context_menustrip, form.diary_list_view, form.delete_tool_strip_menu_item);
            Assert.Empty(form.diary_list_view.Items);
            Assert.Equal("0", SqlExecuter.executeStringRetSqlCommand("select count(*) from diary_table"));
            // With no entry left, the box is disabled again.
            Assert.False(form.diary_rich_text_box.Enabled);
            AppHost.Close(form);
            Assert.Empty(AppHost.ThreadExceptions);
        }

        [Fact]
        public void SwitchingEntriesSavesTheOpenOneAndSearchListsMatchingEntries()
        {
            var form = startOnDiary();
            form.diary_add_button.PerformClick();
            string first = form.diary_date_label_text.Text;
            form.diary_rich_text_box.Text = "apple pie";
            // The pause keeps the next key from matching this one, since keys only go down to
            // milliseconds.
            AppHost.Pump(20);
            form.diary_add_button.PerformClick();
            string second = form.diary_date_label_text.Text;
            Assert.NotEqual(first, second);
            // Adding a second entry saved the text of the first.
            Assert.Equal("apple pie", textOf(first));
            form.diary_rich_text_box.Text = "banana split";

            // Newest first; picking the older one saves the newer one and loads the older text.
            Assert.Equal(new[] { "banana split", "apple pie" }, form.diary_list_view.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            // Each row is drawn in its own place.
            Assert.True(form.diary_list_view.Items[1].SubItems[1].Bounds.Top > form.diary_list_view.Items[0].SubItems[1].Bounds.Top);
            // Selecting the older row saves the newer one's text first, then loads the older one.
            form.diary_list_view.Items[1].Selected = true;
            AppHost.Pump(50);
            Assert.Equal("banana split", textOf(second));
            Assert.Equal(first, form.diary_date_label_text.Text);
            Assert.Equal("apple pie", form.diary_rich_text_box.Text);

            // The list filters as the search text changes. The single match is selected and loaded
            // into the box.
            form.retrieval_textbox.Text = "banana";
            Assert.Equal("banana split", Assert.Single(form.diary_list_view.Items.Cast<ListViewItem>()).SubItems[1].Text);
            Assert.Equal(second, form.diary_date_label_text.Text);
            form.retrieval_textbox.Text = "cherry";
            Assert.Empty(form.diary_list_view.Items);
            // With no match, nothing is selected and the box is disabled.
            Assert.False(form.diary_rich_text_box.Enabled);
            form.retrieval_textbox.Text = "";
            // An empty search followed by the button lists every entry again. The filtering left
            // the stored texts unchanged.
            form.retrieval_button.PerformClick();
            Assert.Equal(2, form.diary_list_view.Items.Count);
            Assert.Equal("apple pie", textOf(first));
            AppHost.Close(form);
        }

        /// <summary>Answers the password forms with the given text and every message box with Yes.</summary>
        private static List<string> answer(string password, Action action, List<string> seen = null)
        {
            // Every form the timer hands over is named into seen when a list is given. The file
            // dialog falls to ClickSave, and any other form is left alone.
            var texts = new List<string>();
            AppHost.WithModals(f =>
            {
                seen?.Add(f.GetType().Name);
                if (AppHost.IsMessageBox(f))
                {
                    texts.Add(AppHost.MessageText(f));
                    f.DialogResult = DialogResult.Yes;
                }
                else if (f is DiaryTab.DiaryPassSettingForm)
                {
                    // The setting form asks for the password twice. Both fields get the same text,
                    // so the pair matches.
                    f.Controls.Find("diary_pass_textfield1", true)[0].Text = password;
                    f.Controls.Find("diary_pass_textfield2", true)[0].Text = password;
                    ((Button)f.Controls.Find("password_ok_button", true)[0]).PerformClick();
                }
                else if (f is DiaryTab.DiaryPassConfirmForm)
                {
                    f.Controls.Find("pass_confirm_text", true)[0].Text = password;
                    ((Button)f.Controls.Find("pass_confirm_button", true)[0]).PerformClick();
                }
                else
                {
                    Drive.ClickSave(f);
                }
            }, action);
            return texts;
        }

        [Fact]
        public void TheLockRefusesAWrongPasswordForTheTabAndTheExport()
        {
            var form = startOnDiary();
            form.diary_add_button.PerformClick();
            string date = form.diary_date_label_text.Text;
            form.diary_rich_text_box.Text = "secret\nline";
            // Choosing the goal note saves the entry before the lock is set.
            form.target_button.PerformClick();
            // OnClick is invoked by reflection to act as a click on the toggle, which opens the
            // password setting form.
            answer("pw12", () => AppHost.Call(form.diary_pass_toggle, "OnClick", EventArgs.Empty));
            Assert.Equal("pw12", SqlExecuter.executeStringRetSqlCommand("select diary_pass from system_table where rowid = 1"));
            Assert.Equal("Locked", form.diary_pass_label.Text);

            form.MainTabControl.SelectedIndex = 0;
            // Returning to the locked tab asks for the password. A wrong one shows this message
            // and keeps the previous tab.
            Assert.Equal(new[] { "入力されたパスワードが違います。" }, answer("wrong", () => form.MainTabControl.SelectedIndex = 4));
            Assert.Equal(0, form.MainTabControl.SelectedIndex);
            // The right password opens the tab without any message box.
            Assert.Empty(answer("pw12", () => form.MainTabControl.SelectedIndex = 4));
            Assert.Equal(4, form.MainTabControl.SelectedIndex);

            // The export asks first: a wrong password opens no save dialog.
            form.save_file_dialog.InitialDirectory = dir_.Path;
            var seen = new List<string>();
            // With a wrong password the file dialog's form never appears among the answered forms.
            answer("wrong", () => form.save_diary_tool_strip_menu_item.PerformClick(), seen);
            Assert.DoesNotContain("DialogForm", seen);
            answer("pw12", () => form.save_diary_tool_strip_menu_item.PerformClick());
            string file = form.save_file_dialog.FileName;
            Assert.EndsWith("_diary.txt", file);
            // The export is written in Shift_JIS, so it is read back the same way.
            string saved = File.ReadAllText(file, System.Text.Encoding.GetEncoding("shift_jis"));
            // Each entry gives its key, its text with line breaks written as CRLF, and then blank
            // lines.
            Assert.Equal(date + "\r\nsecret\r\nline\r\n\r\n\r\n", saved);

            // Switching the toggle off asks, then removes the password.
            Assert.Equal(new[] { "設定されているパスワード消去しますか？" }, answer("", () => AppHost.Call(form.diary_pass_toggle, "OnClick", EventArgs.Empty)));
            // After Yes the stored password is empty and the label reads Unlocked.
            Assert.Equal("", SqlExecuter.executeStringRetSqlCommand("select diary_pass from system_table where rowid = 1"));
            Assert.Equal("Unlocked", form.diary_pass_label.Text);
            AppHost.Close(form);
            Assert.Empty(AppHost.ThreadExceptions);
        }
    }
}

namespace TaskJenga.Tests
{
    /// <summary>Job 10 (share), job 11 (menus), job 14 (closing).</summary>
    public class ShareMenuCloseTests : IDisposable
    {
        private readonly TestDirectory dir_ = new TestDirectory();

        public void Dispose() => dir_.Dispose();

        private static void seedToday()
        {
            // Today holds 90 minutes of blue (done) and 20 of green (open). Two days back holds 60
            // of pink.
            Drive.AddDone(DateTime.Today.AddMinutes(1), 90, "blue", "書く");
            Drive.AddDone(DateTime.Today.AddMinutes(100), 20, "green", "読む", "0");
            Drive.AddDone(DateTime.Today.AddDays(-2), 60, "pink", "昔");
        }

        private static MainForm startOnSocial()
        {
            var form = AppHost.Start();
            seedToday();
            form.MainTabControl.SelectedIndex = 3;
            AppHost.Pump(100);
            // The two key presses make today's typing count 2 for the share text.
            Drive.PressKeys(form, form.twitter_button, "AB");
            return form;
        }

        [Fact]
        public void ShareOpensTwitterWithEverySectionAndTheRankingPageOpens()
        {
            // Each address the program hands to the browser is appended as a line to the returned
            // file.
            string opened = AppHost.RecordBrowser(dir_.Path);
            var form = startOnSocial();
            form.twitter_button.PerformClick();
            form.showRankingButton.PerformClick();
            var lines = AppHost.WaitForLines(opened, 2);
            // Only the completed task is listed. Today's time is 90 + 20 = 110 minutes, shown as
            // 1時間50分. The total adds the older 60, making 170 minutes, shown as 2時間50分.
            string text = "本日は\r\n・書く\r\n\r\nを完了しました。\r\n本日のタイプ数: 2\r\n本日の作業時間: 1時間50分\r\n総作業時間: 2時間50分\r\n";
            // The addresses are unescaped before comparing, so the text is matched as written.
            Assert.Contains("http://twitter.com/intent/tweet?text=" + text + "https://share.example/tj&hashtags=TaskJenga", lines.Select(Uri.UnescapeDataString));
            Assert.Contains("https://tj-ranking.example/taskjenga/taskjenga_ranking/", lines);
            AppHost.Close(form);
            Assert.Empty(AppHost.ThreadExceptions);
        }

        [Fact]
        public void TheShareTextHoldsOnlyTheCheckedSections()
        {
            string opened = AppHost.RecordBrowser(dir_.Path);
            var form = startOnSocial();
            // Only the time section stays checked for the first click.
            form.task_content_checkbox.Checked = false;
            form.type_count_checkbox.Checked = false;
            form.total_task_checkbox.Checked = false;
            form.facebook_button.PerformClick();
            // Each click starts its own browser: wait for the first, so the two lines keep their order.
            AppHost.WaitForLines(opened, 1);
            form.task_content_checkbox.Checked = true;
            form.task_time_checkbox.Checked = false;
            form.type_count_checkbox.Checked = true;
            form.facebook_button.PerformClick();
            var lines = AppHost.WaitForLines(opened, 2).Select(Uri.UnescapeDataString).ToArray();
            string page = "http://www.facebook.com/sharer.php?src=bm&u=https://share.example/tj&quote=";
            // With the task section unchecked, the text gives the count of completed tasks instead
            // of their names.
            Assert.Equal(page + "本日は\r\n　1個のタスク\r\nを完了しました。\r\n本日の作業時間: 1時間50分\r\n&hashtag=#TaskJenga", lines[0]);
            Assert.Equal(page + "本日は\r\n・書く\r\n\r\nを完了しました。\r\n本日のタイプ数: 2\r\n&hashtag=#TaskJenga", lines[1]);
            AppHost.Close(form);
        }

        private string saveFrom(MainForm form, ToolStripMenuItem item)
        {
            form.save_file_dialog.InitialDirectory = dir_.Path;
            // ClickSave answers only the file dialog, then the saved file is read back in
            // Shift_JIS.
            AppHost.WithModals(Drive.ClickSave, () => item.PerformClick());
            return File.ReadAllText(form.save_file_dialog.FileName, System.Text.Encoding.GetEncoding("shift_jis"));
        }

        [Fact]
        public void TheMenuSavesTasksAndTypingTogglesTheAlertAndOpensManualAndAbout()
        {
            string opened = AppHost.RecordBrowser(dir_.Path);
            var form = AppHost.Start();
            seedToday();
            // Typing rows go in three days back and one day back, with the count equal to the days
            // back at hour 9. Two days back has no row.
            foreach (int back in new[] { 3, 1 })
            {
                SqlExecuter.executeNoReturnSqlCommand("insert into type_count_table values('" + DateTime.Today.AddDays(-back).ToString("yyyy/MM/dd") + "', " + string.Join(", ", Enumerable.Range(0, 24).Select(i => i == 9 ? "'" + back + "'" : "'0'")) + ")");
            }
            // One key press becomes today's live count.
            Drive.PressKeys(form, form.MainTabControl, "A");

            string tasks = saveFrom(form, form.save_task_tool_strip_menu_item);
            // The export starts with the oldest day that has cards, two days back.
            Assert.StartsWith("-----------------------------------\r\n" + DateTime.Today.AddDays(-2).ToString("yyyy/MM/dd ddd") + "  の作業\r\n", tasks);
            Assert.Contains("00:01 - 01:31  (90min) blue\r\n\r\n1. 書く    完了!!\r\n", tasks);
            Assert.Contains("1. 読む\r\n", tasks);

            var rows = saveFrom(form, form.save_typing_tool_strip_menu_item).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            // One row a day from the first stored day, a missing day as zeros, today from the live counts.
            Assert.Equal(5, rows.Length);
            Assert.StartsWith(",0時,1時", rows[0]);
            // The date (10 characters) and eleven ",n" fields make 32 characters, covering hours 0
            // to 10.
            Assert.Equal(DateTime.Today.AddDays(-3).ToString("yyyy/MM/dd") + ",0,0,0,0,0,0,0,0,0,3,0", rows[1].Substring(0, 32));
            Assert.Equal(DateTime.Today.AddDays(-2).ToString("yyyy/MM/dd") + string.Concat(Enumerable.Repeat(",0", 24)), rows[2]);
            Assert.Equal(DateTime.Today.AddDays(-1).ToString("yyyy/MM/dd") + ",0,0,0,0,0,0,0,0,0,1,0", rows[3].Substring(0, 32));
            // Today's row sums to the single key pressed.
            Assert.Equal(1, rows[4].Split(',').Skip(1).Sum(int.Parse));

            Assert.False(form.alert_end_time_menu_item.Checked);
            form.alert_end_time_menu_item.PerformClick();
            // The menu toggle is stored at once as alarm "1".
            Assert.Equal("1", SqlExecuter.executeStringRetSqlCommand("select alarm from system_table where rowid = 1"));

            form.manualToolStripMenuItem.PerformClick();
            Assert.Equal("https://manual.example/taskjenga/taskjenga_manual/", AppHost.WaitForLines(opened, 1).Single());
            form.aboutToolStripMenuItem.PerformClick();
            var about = Application.OpenForms.OfType<MainFormMenu.AboutForm>().Single();
            Assert.Equal("Version: 1_0_2", about.version_label.Text);
            about.Close();
            AppHost.Close(form);

            // The restart shows the stored alarm as checked, and clicking it again stores "0".
            form = AppHost.Start();
            Assert.True(form.alert_end_time_menu_item.Checked);
            form.alert_end_time_menu_item.PerformClick();
            Assert.Equal("0", SqlExecuter.executeStringRetSqlCommand("select alarm from system_table where rowid = 1"));
            AppHost.Close(form);
            Assert.Empty(AppHost.ThreadExceptions);
        }

        [Fact]
        public void ClosingIsRefusedWhileACardIsOpenAndOtherwiseSavesEverything()
        {
            var form = AppHost.Start();
            // While a card is open its button is disabled, so a second card can't be opened.
            form.show_task_card_button.PerformClick();
            AppHost.Pump(100);
            var card = Application.OpenForms.OfType<TaskCard.TaskCardForm>().Single();
            Assert.False(form.show_task_card_button.Enabled);
            var todo = AppHost.Field<TodoTab.TodoTabInitControl>(AppHost.Field<object>(form, "todo_tab_manager_"), "todo_tab_init_control_");
            todo.todo_textbox[0].Text = "牛乳を買う";
            // The pump lets the closing handler show its message. The message box is answered OK,
            // and the window stays open.
            Assert.Equal(new[] { "Cardが開いています。先にCardを閉じてください。" }, AppHost.AnswerMessageBoxes(DialogResult.OK, () => { form.Close(); AppHost.Pump(300); }));
            Assert.True(form.Visible);
            // A refused close saves nothing.
            Assert.Equal("", SqlExecuter.executeStringRetSqlCommand("select todo_text from todo_table where vertical_num = '0'"));
            card.Close();
            AppHost.Pump(100);
            // Closing the card enables its button again.
            Assert.True(form.show_task_card_button.Enabled);

            // Unsaved edits of each kind are written when the window closes.
            form.MainTabControl.SelectedIndex = 4;
            AppHost.Pump(100);
            form.diary_add_button.PerformClick();
            string date = form.diary_date_label_text.Text;
            form.diary_rich_text_box.Text = "閉じる前";
            Drive.PressKeys(form, form.MainTabControl, "AB");
            // A time-table slot is filled by hand with text, start time, height and visibility, so
            // the close has a visible entry to save.
            var slot = AppHost.Field<TimeTable.TimeTableManager>(form, "time_table_manager_").time_table_init_control_.task_label[0];
            slot.Text = "会議";
            slot.StartTime = DateTime.Today.AddHours(10);
            slot.Height = 30;
            slot.Visible = true;
            AppHost.Close(form);

            Assert.Equal("牛乳を買う", SqlExecuter.executeStringRetSqlCommand("select todo_text from todo_table where vertical_num = '0'"));
            Assert.Equal("閉じる前", SqlExecuter.executeStringRetSqlCommand("select diary_text from diary_table where date = '" + date + "'"));
            // The two keys pressed before closing are stored under the current hour of today's
            // row.
            Assert.Equal("2", SqlExecuter.executeStringRetSqlCommand("select h" + DateTime.Now.Hour + " from type_count_table where date = '" + DateTime.Now.ToString("yyyy/MM/dd") + "'"));
            Assert.Equal("会議", SqlExecuter.executeStringRetSqlCommand("select time_table_text from time_table"));
            Assert.Empty(AppHost.ThreadExceptions);
        }
    }
}
