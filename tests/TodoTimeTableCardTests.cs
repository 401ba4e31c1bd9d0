using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TaskJenga.TaskCard;
using TaskJenga.TimeTable;
using TaskJenga.TodoTab;
using Xunit;

namespace TaskJenga.Tests
{
    /// <summary>
    /// Reaches the ToDo list and the time table as MainForm joins them, and plays the user's keys,
    /// drags and clicks on their controls.
    /// </summary>
    static class Board
    {
        public static TodoTabInitControl Todo(MainForm form) =>
            AppHost.Field<TodoTabInitControl>(AppHost.Field<object>(form, "todo_tab_manager_"), "todo_tab_init_control_");

        /// <summary>
        /// The array has a fixed length of TEXT_BOX_NUM rows; rows past the list's content hold
        /// empty text, and tests index it directly.
        /// </summary>
        public static TodoTabInitControl.CustomTextBox[] Rows(MainForm form) => Todo(form).todo_textbox;

        /// <summary>
        /// Returned as object and cast only where a test needs the manager's type, as the save
        /// check in the time table test does.
        /// </summary>
        public static object TimeTableManager(MainForm form) => AppHost.Field<object>(form, "time_table_manager_");

        public static TimeTableInitControl Table(MainForm form) => AppHost.Field<TimeTableInitControl>(TimeTableManager(form), "time_table_init_control_");

        /// <summary>
        /// Assigns Text directly, so no key handler runs and indents stay as they were; rows past
        /// texts.Length keep their text.
        /// </summary>
        public static void SetRows(MainForm form, params string[] texts)
        {
            for (int i = 0; i < texts.Length; i++)
            {
                Rows(form)[i].Text = texts[i];
            }
        }

        /// <summary>Enter in a row with the caret at the given column (the end when -1).</summary>
        public static void Enter(TodoTabInitControl.CustomTextBox row, int caret = -1)
        {
            // The caret column decides what Enter does: at the end it opens the next row, at 0 it
            // opens a blank row above.
            row.SelectionStart = caret < 0 ? row.Text.Length : caret;
            // '\r' is the character a real Enter key delivers to KeyPress.
            AppHost.Call(row, "OnKeyPress", new KeyPressEventArgs('\r'));
        }

        public static void Tab(TodoTabInitControl.CustomTextBox row, bool shift = false)
        {
            // Tab reaches the row through PreviewKeyDown; Shift is OR'ed into the key data for the
            // outdent.
            AppHost.Call(row, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(shift ? Keys.Tab | Keys.Shift : Keys.Tab));
        }

        public static void Key(Control control, Keys key)
        {
            // Used for Back, Up and Down, which the rows handle in KeyDown.
            AppHost.Call(control, "OnKeyDown", new KeyEventArgs(key));
        }

        public static DragEventArgs DragAt(Control control, int x, int y)
        {
            // DragEventArgs carries screen coordinates, so the client point is converted; a
            // handler that maps back with PointToClient gets x and y again.
            var p = control.PointToScreen(new Point(x, y));
            // The effect starts at None, so a handler that accepts the drag must set it in
            // DragOver.
            return new DragEventArgs(null, 0, p.X, p.Y, DragDropEffects.Copy, DragDropEffects.None);
        }

        /// <summary>Drags ToDo row <paramref name="row"/> over a control and drops it there when the control accepts it.</summary>
        public static DragDropEffects DropRow(Control target, int row, int x, int y)
        {
            // The dragged row index is a static field, so it must be set before every drop,
            // including drops onto the task card.
            TodoTabListSort.dd_target_task_ = row;
            var e = DragAt(target, x, y);
            AppHost.Call(target, "OnDragOver", e);
            // Like WinForms, DragDrop runs only when DragOver accepted the drag; the returned
            // effect lets tests assert refusals.
            if (e.Effect != DragDropEffects.None)
            {
                AppHost.Call(target, "OnDragDrop", e);
            }
            return e.Effect;
        }

        /// <summary>
        /// A move with no button counts as zero clicks, a hover; x is fixed at 5 and y is in the
        /// control's own coordinates.
        /// </summary>
        public static MouseEventArgs Mouse(MouseButtons button, int y) => new MouseEventArgs(button, button == MouseButtons.None ? 0 : 1, 5, y, 0);

        /// <summary>The visible cards, top to bottom and left to right.</summary>
        public static List<TimeTableInitControl.CustomLabel> Cards(MainForm form) =>
            Table(form).task_label.Where(l => l.Visible).OrderBy(l => l.StartTime).ThenBy(l => l.Left).ToList();

        public static void AddCard(MainForm form, string text, DateTime start, int minutes)
        {
            // Takes the first hidden label of the pool; Height is set to the minutes, since tests
            // read one pixel as one minute (a 30-minute drop gives Height 30).
            var card = Table(form).task_label.First(l => !l.Visible);
            card.Visible = true;
            card.Text = text;
            card.StartTime = start;
            card.Height = minutes;
            // The label's Name is parsed as its index, so int.Parse throws if a label is named
            // otherwise.
            Table(form).setTimeTableTask(int.Parse(card.Name));
        }

        /// <summary>
        /// Runs the action while a timer closes every notice (NortifyForm) that opens with its own
        /// button, and returns the notices' messages.
        /// </summary>
        public static List<string> CloseNotices(Action action)
        {
            var texts = new List<string>();
            // WithModals calls this for each modal form that opens while the action runs; forms
            // other than notices are left to their own handling.
            AppHost.WithModals(f =>
            {
                if (f is NortifyForm notice)
                {
                    // The text is read before the click, because OK closes the notice.
                    texts.Add(notice.nortify_label.Text);
                    notice.nortify_ok_button.PerformClick();
                }
            }, action);
            return texts;
        }
    }

    /// <summary>The ToDo list: typing, keys, the drag sort, and its save on close.</summary>
    public class TodoListTests : IDisposable
    {
        /// <summary>
        /// Each test gets its own directory and database; Dispose restores the previous working
        /// directory.
        /// </summary>
        private readonly TestDirectory dir_ = new TestDirectory();

        public void Dispose() => dir_.Dispose();

        [Fact]
        public void RowsAreTypedInsertedMovedDeletedAndReloadedAfterARestart()
        {
            var form = AppHost.Start();
            var rows = Board.Rows(form);
            rows[0].Text = "buy";
            // Enter at the end of "buy" leaves the new row 1 blank.
            Board.Enter(rows[0]);
            Assert.Equal(new[] { "buy", "" }, new[] { rows[0].Text, rows[1].Text });
            rows[1].Text = "milk";
            // Tab gives "milk" indent 1, and the row that Enter opens under it inherits that
            // indent, as row 2 shows.
            Board.Tab(rows[1]);
            Board.Enter(rows[1]);
            rows[2].Text = "eggs";
            Assert.Equal(1, rows[2].HoriNum);
            // Enter at the start of a row opens a blank row above it; Backspace there removes it.
            Board.Enter(rows[1], 0);
            Assert.Equal(new[] { "buy", "", "milk", "eggs" }, rows.Take(4).Select(r => r.Text));
            Board.Key(rows[1], Keys.Back);
            Assert.Equal(new[] { "buy", "milk", "eggs", "" }, rows.Take(4).Select(r => r.Text));
            // Removing the blank row moves the indents up with the texts, so "milk" and "eggs"
            // keep level 1.
            Assert.Equal(new[] { 0, 1, 1 }, rows.Take(3).Select(r => r.HoriNum));
            // Down and Up move focus to the neighbouring row.
            Board.Key(rows[1], Keys.Down);
            Assert.True(rows[2].Focused);
            Board.Key(rows[2], Keys.Up);
            Assert.True(rows[1].Focused);
            AppHost.Close(form);

            form = AppHost.Start();
            rows = Board.Rows(form);
            // After the restart the rows and indents come back from the database.
            Assert.Equal(new[] { "buy", "milk", "eggs", "" }, rows.Take(4).Select(r => r.Text));
            Assert.Equal(new[] { 0, 1, 1, 0 }, rows.Take(4).Select(r => r.HoriNum));
            // Left is 24 plus 30 per indent level: level 1 gives 54, level 2 gives 84.
            Assert.Equal(24 + 30, rows[1].Left);
            AppHost.Close(form);
            Assert.Empty(AppHost.ThreadExceptions);
        }

        [Fact]
        public void TabIndentsARowWithItsChildrenAndShiftTabTakesThemBack()
        {
            var form = AppHost.Start();
            var rows = Board.Rows(form);
            Board.SetRows(form, "plan", "build", "frame", "roof", "paint");
            // Set directly, so that "roof" is already a child of "frame" before "frame" is tabbed.
            rows[3].HoriNum = 1;
            // Tab moves "frame" from 0 to 1 and carries its child "roof" from 1 to 2; "paint" at
            // level 0 stays.
            Board.Tab(rows[2]);
            Assert.Equal(new[] { 0, 0, 1, 2, 0 }, rows.Take(5).Select(r => r.HoriNum));
            Assert.Equal(24 + 60, rows[3].Left);
            // Not deeper than one below the row above, and never the first row.
            Board.Tab(rows[2]);
            Board.Tab(rows[0]);
            Assert.Equal(new[] { 0, 0, 1, 2, 0 }, rows.Take(5).Select(r => r.HoriNum));
            // Shift+Tab takes the row and its child back one level each; at level 0 a second
            // Shift+Tab changes nothing.
            Board.Tab(rows[2], shift: true);
            Assert.Equal(new[] { 0, 0, 0, 1, 0 }, rows.Take(5).Select(r => r.HoriNum));
            Board.Tab(rows[2], shift: true);
            Assert.Equal(new[] { 0, 0, 0, 1, 0 }, rows.Take(5).Select(r => r.HoriNum));
            AppHost.Close(form);
        }

        [Fact]
        public void AFullListRefusesEnter()
        {
            var form = AppHost.Start();
            var rows = Board.Rows(form);
            Board.SetRows(form, "first", "second");
            // Filling the last row leaves no free row, so Enter anywhere in the list is refused.
            rows[TodoTabInitControl.TEXT_BOX_NUM - 1].Text = "last";
            // Both Enters are answered with OK, and the returned texts show that each one raised
            // the same message.
            var texts = AppHost.AnswerMessageBoxes(DialogResult.OK, () =>
            {
                Board.Enter(rows[0]);
                Board.Enter(rows[TodoTabInitControl.TEXT_BOX_NUM - 1]);
            });
            Assert.Equal(new[] { "リストがいっぱいです。リストを減らしてください。", "リストがいっぱいです。リストを減らしてください。" }, texts);
            // The refused Enters change no row.
            Assert.Equal(new[] { "first", "second", "" }, rows.Take(3).Select(r => r.Text));
            Assert.Equal("last", rows[TodoTabInitControl.TEXT_BOX_NUM - 1].Text);
            AppHost.Close(form);
        }
    }

    /// <summary>The drag sort of ToDo rows by their marker panels.</summary>
    public class TodoDragSortTests : IDisposable
    {
        private readonly TestDirectory dir_ = new TestDirectory();

        public void Dispose() => dir_.Dispose();

        /// <summary>
        /// Picks up a row's block as the marker panel's MouseDown does. The DoDragDrop that follows
        /// it would wait for a real mouse, so the drag's DragOver/DragDrop are played here.
        /// </summary>
        private static object pickUp(MainForm form, int row)
        {
            // Reaches the private list sorter and fills in the block being dragged, which the
            // marker's MouseDown would otherwise do.
            var sort = AppHost.Field<object>(AppHost.Field<object>(form, "todo_tab_manager_"), "todo_tab_list_sort_");
            // The value is read, changed and written back; the write-back matters if sort_target_
            // is a value type, because GetValue then returns a boxed copy.
            var field = sort.GetType().GetField("sort_target_", BindingFlags.Instance | BindingFlags.NonPublic);
            object target = field.GetValue(sort);
            target.GetType().GetField("ver_num_from").SetValue(target, row);
            // ver_num_to takes whatever searchWhichNumUnderList returns for the row's text box,
            // the same call the sorter makes.
            target.GetType().GetField("ver_num_to").SetValue(target, AppHost.Call(sort, "searchWhichNumUnderList", Board.Rows(form)[row]));
            field.SetValue(sort, target);
            // The static dragged-row index is set as Board.DropRow does.
            TodoTabListSort.dd_target_task_ = row;
            return sort;
        }

        [Fact]
        public void DraggingAMarkerMovesTheRowWithItsChildrenToTheGap()
        {
            var form = AppHost.Start();
            var rows = Board.Rows(form);
            Board.SetRows(form, "a", "a1", "a2", "b", "c");
            rows[1].HoriNum = 1;
            rows[2].HoriNum = 2;
            // Row 0 is picked up with its indented rows "a1" and "a2" under it.
            pickUp(form, 0);
            // Over the upper half of row 4's text box: the gap before "c".
            var e = Board.DragAt(rows[4], 5, 3);
            AppHost.Call(rows[4], "OnDragOver", e);
            // DragOver shows the insert marker at the top of marker panel 4, the gap before "c".
            Assert.True(Board.Todo(form).insert_panel.Visible);
            Assert.Equal(Board.Todo(form).todo_panel[4].Top, Board.Todo(form).insert_panel.Top);
            AppHost.Call(rows[4], "OnDragDrop", e);
            // The three-row block lands after "b" and keeps its indents 0, 1, 2.
            Assert.Equal(new[] { "b", "a", "a1", "a2", "c" }, rows.Take(5).Select(r => r.Text));
            Assert.Equal(new[] { 0, 0, 1, 2, 0 }, rows.Take(5).Select(r => r.HoriNum));
            Assert.False(Board.Todo(form).insert_panel.Visible);
            AppHost.Close(form);
            Assert.Empty(AppHost.ThreadExceptions);
        }

        [Fact]
        public void TheGapFollowsThePointerAndMissesTheDraggedBlock()
        {
            var form = AppHost.Start();
            var rows = Board.Rows(form);
            var todo = Board.Todo(form);
            Board.SetRows(form, "a", "b", "b1", "c", "d");
            rows[1].HoriNum = 1;
            rows[2].HoriNum = 2;
            var sort = pickUp(form, 3);
            // Returns the sorter's gap index, dd_object_vernum_, or -1 when the insert marker is
            // hidden, that is, when there is no gap.
            Func<Control, int, int> gapAt = (control, y) =>
            {
                AppHost.Call(control, "OnDragOver", Board.DragAt(control, 5, y));
                return todo.insert_panel.Visible ? AppHost.Field<int>(sort, "dd_object_vernum_") : -1;
            };
            // Text boxes split at 9 px, marker panels at 12 px, the tab page at half a row.
            Assert.Equal(1, gapAt(rows[1], 8));
            // On row 1's text box, y 8 is above the 9 px split (gap 1, before the row) and y 10
            // below it (gap 2, after the row).
            Assert.Equal(2, gapAt(rows[1], 10));
            Assert.Equal(1, gapAt(todo.todo_panel[1], 11));
            Assert.Equal(2, gapAt(todo.todo_panel[1], 13));
            // On the tab page, 11 px into row 1 is still in its upper half, so the gap is again 1.
            Assert.Equal(1, gapAt(form.TodoTab, todo.todo_panel[1].Top + 11));
            // The marker takes the indent of the row above the gap.
            Assert.Equal(todo.todo_panel[1].Left, todo.insert_panel.Left);
            // Inside or right after the dragged row there is no gap, and a drop does nothing.
            Assert.Equal(-1, gapAt(rows[3], 3));
            // y 15 on row 3 points at the gap right after the dragged row, which would move
            // nothing, so no marker shows.
            Assert.Equal(-1, gapAt(rows[3], 15));
            // A drop there leaves the order unchanged.
            AppHost.Call(rows[3], "OnDragDrop", Board.DragAt(rows[3], 5, 15));
            Assert.Equal(new[] { "a", "b", "b1", "c", "d" }, rows.Take(5).Select(r => r.Text));
            // "d" dropped under "b1" takes b1's indent.
            pickUp(form, 4);
            // y 15 on row 2 is below its split, so the gap is 3, right under "b1".
            Assert.Equal(3, gapAt(rows[2], 15));
            AppHost.Call(rows[2], "OnDragDrop", Board.DragAt(rows[2], 5, 15));
            Assert.Equal(new[] { "a", "b", "b1", "d", "c" }, rows.Take(5).Select(r => r.Text));
            // "d" takes indent 2 from "b1" above it, and "c" moves down to row 4.
            Assert.Equal(new[] { 0, 1, 2, 2, 0 }, rows.Take(5).Select(r => r.HoriNum));
            AppHost.Close(form);
        }
    }

    /// <summary>The time table: drops, moves, stretches, the card menu, its save, and the clock.</summary>
    public class TimeTableTests : IDisposable
    {
        private readonly TestDirectory dir_ = new TestDirectory();

        public void Dispose() => dir_.Dispose();

        [Fact]
        public void DroppedRowsBecomeCardsThatMoveStretchReturnRecolourAndSurviveARestart()
        {
            var form = AppHost.Start();
            var table = Board.Table(form);
            var rows = Board.Rows(form);
            Board.SetRows(form, "design", "review", "mail", "call", "tidy");
            // Three hours into the table, so the cards lie in the future.
            var slot = table.time_unit_label[6];
            // Row 0 is dropped at (20, 10) in slot 6, and DragOver accepts it with Copy.
            Assert.Equal(DragDropEffects.Copy, Board.DropRow(slot, 0, 20, 10));
            var card = Board.Cards(form).Single();
            // The new card starts at the slot's start time and is 30 minutes tall.
            Assert.Equal(("design", slot.StartTime, 30), (card.Text, card.StartTime, card.Height));
            for (int i = 0; i < 3; i++)
            {
                // Each drop on the card joins its group and takes whatever is now row 0, because a
                // dropped row leaves the list.
                Assert.Equal(DragDropEffects.Copy, Board.DropRow(card, 0, 20, 10));
            }
            // Here the group already holds four cards, and a fifth drop is refused.
            Assert.Equal(DragDropEffects.None, Board.DropRow(card, 0, 20, 10));
            Assert.Equal(new[] { "design", "review", "mail", "call" }, Board.Cards(form).Select(c => c.Text));
            // The four cards of one group sit side by side, 48 px apart.
            Assert.Equal(new[] { 40, 88, 136, 184 }, Board.Cards(form).Select(c => c.Left));
            // With four rows gone, "tidy" is the only row left and sits at the top.
            Assert.Equal("tidy", rows[0].Text);

            // Grab the card and move it down 12 px: the group starts 10 minutes later.
            AppHost.Call(card, "OnMouseMove", Board.Mouse(MouseButtons.None, 10));
            AppHost.Call(card, "OnMouseDown", Board.Mouse(MouseButtons.Left, 10));
            AppHost.Call(card, "OnMouseMove", Board.Mouse(MouseButtons.Left, 22));
            AppHost.Call(card, "OnMouseUp", Board.Mouse(MouseButtons.Left, 22));
            // The whole group moves, not only the grabbed card.
            Assert.All(Board.Cards(form), c => Assert.Equal(slot.StartTime.AddMinutes(10), c.StartTime));
            // The bottom edge 15 px lower, then the top edge 5 px higher.
            AppHost.Call(card, "OnMouseMove", Board.Mouse(MouseButtons.None, 10));
            var bottom = table.stretch_label[1];
            AppHost.Call(bottom, "OnMouseDown", Board.Mouse(MouseButtons.Left, 3));
            AppHost.Call(bottom, "OnMouseMove", Board.Mouse(MouseButtons.Left, 7 + 15 + 2));
            AppHost.Call(bottom, "OnMouseUp", Board.Mouse(MouseButtons.Left, 0));
            AppHost.Call(card, "OnMouseMove", Board.Mouse(MouseButtons.None, 10));
            var top = table.stretch_label[0];
            AppHost.Call(top, "OnMouseDown", Board.Mouse(MouseButtons.Left, 3));
            AppHost.Call(top, "OnMouseMove", Board.Mouse(MouseButtons.Left, -3));
            AppHost.Call(top, "OnMouseUp", Board.Mouse(MouseButtons.Left, 0));
            // The bottom edge 15 lower makes 45 minutes; the top edge 5 higher moves the start
            // from +10 to +5 and gives 50.
            Assert.All(Board.Cards(form), c => Assert.Equal((slot.StartTime.AddMinutes(5), 50), (c.StartTime, c.Height)));

            // Right-click menu: "call" back to ToDo, the rest green.
            var menu = form.time_table_change_task_menu_strip;
            Action<Control> rightClick = c =>
            {
                // source_control is a private field of ContextMenuStrip; setting it makes
                // SourceControl name the card before Opening runs.
                typeof(ContextMenuStrip).GetField("source_control", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(menu, c);
                AppHost.Call(menu, "OnOpening", new CancelEventArgs());
            };
            rightClick(Board.Cards(form)[3]);
            form.return_tasklist_StripMenuItem.PerformClick();
            Assert.Equal(new[] { "tidy", "call" }, rows.Take(2).Select(r => r.Text));
            rightClick(card);
            form.greenToolStripMenuItem.PerformClick();
            // With three cards the group spreads out to 64 px steps.
            Assert.Equal(new[] { 40, 104, 168 }, Board.Cards(form).Select(c => c.Left));
            // The colour applies to every card of the group.
            Assert.All(Board.Cards(form), c => Assert.Equal(CommonConstValue.COLOR_GREEN_TRANS.ToArgb(), c.BackColor.ToArgb()));
            AppHost.Close(form);

            form = AppHost.Start();
            var cards = Board.Cards(form);
            // Text, position, time, height and colour all come back from the database after the
            // restart.
            Assert.Equal(new[] { "design", "review", "mail" }, cards.Select(c => c.Text));
            Assert.Equal(new[] { 40, 104, 168 }, cards.Select(c => c.Left));
            Assert.All(cards, c => Assert.Equal((slot.StartTime.AddMinutes(5), 50, CommonConstValue.COLOR_GREEN_TRANS.ToArgb()), (c.StartTime, c.Height, c.BackColor.ToArgb())));
            // A save whose inserts fail leaves the saved cards as they were.
            SqlExecuter.executeNoReturnSqlCommand("create trigger refuse_insert before insert on time_table begin select raise(abort, 'refused'); end");
            // Closing saves the time table; the trigger makes every insert fail, so the save
            // throws.
            Assert.ThrowsAny<Exception>(() => ((TimeTableManager)Board.TimeTableManager(form)).time_table_sql_init_closer_.Closing());
            // The three saved cards are still in the table after the failed save.
            Assert.Equal("3", SqlExecuter.executeStringRetSqlCommand("select count(*) from time_table"));
            // The trigger is dropped so that the real Close can save.
            SqlExecuter.executeNoReturnSqlCommand("drop trigger refuse_insert");
            AppHost.Close(form);
            Assert.Empty(AppHost.ThreadExceptions);
        }

        [Fact]
        public void ADroppedRowFitsTheFreeGapAroundTheCardsOfItsSlot()
        {
            var form = AppHost.Start();
            var table = Board.Table(form);
            Board.SetRows(form, "a", "b", "c");
            var slot = table.time_unit_label[6];
            DateTime s = slot.StartTime;
            // "x" covers +5 to +20 and "y" covers +20 to +40 within slot 6.
            Board.AddCard(form, "x", s.AddMinutes(5), 15);
            Board.AddCard(form, "y", s.AddMinutes(20), 20);
            // Above the first card: the 30 minutes that end where it starts.
            Assert.Equal(DragDropEffects.Copy, Board.DropRow(slot, 0, 20, 2));
            // Below the last card: the 30 minutes that follow it.
            Assert.Equal(DragDropEffects.Copy, Board.DropRow(table.time_unit_label[7], 0, 20, 15));
            // "a" fills -25 to +5, ending where "x" starts; "b" fills +40 to +70, after "y".
            Assert.Equal(new[] { ("a", s.AddMinutes(-25), 30), ("x", s.AddMinutes(5), 15), ("y", s.AddMinutes(20), 20), ("b", s.AddMinutes(40), 30) },
                Board.Cards(form).Select(c => (c.Text, c.StartTime, c.Height)));
            // A gap under 15 minutes takes nothing.
            Board.AddCard(form, "z", s.AddMinutes(80), 10);
            // Between the end of "b" at +70 and "z" at +80 there are only 10 minutes, so the drop
            // is refused.
            Assert.Equal(DragDropEffects.None, Board.DropRow(table.time_unit_label[8], 0, 20, 15));
            Assert.Equal(5, Board.Cards(form).Count);
            // The refused row stays in the list as row 0.
            Assert.Equal("c", Board.Rows(form)[0].Text);
            AppHost.Close(form);
        }

        [Fact]
        public void TheClockMovesTheMarkerReturnsOverdueCardsAndOpensTheCardThatStarts()
        {
            var form = AppHost.Start();
            var table = Board.Table(form);
            var now = DateTime.Now;
            // The current minute, floored, minus 2, so the card is already running when the clock
            // ticks.
            var running_start = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0).AddMinutes(-2);
            // A one-minute card at the table's start has already ended.
            Board.AddCard(form, "late", table.time_unit_label[0].StartTime, 1);
            Board.AddCard(form, "now", running_start, 30);
            Board.AddCard(form, "later", table.time_unit_label[6].StartTime, 30);
            // The marker is reset to 0 so that the tick must move it.
            table.current_time_panel.Top = 0;
            var notices = Board.CloseNotices(() =>
                AppHost.Call(AppHost.Field<object>(Board.TimeTableManager(form), "time_table_timer_"), "setTimeTableTime"));
            Assert.Equal(new[] { "開始時間になりました。" }, notices);
            int minutes = (int)(DateTime.Now - table.time_unit_label[0].StartTime).TotalMinutes;
            // The marker's Top is 10 plus one pixel per minute since the table's start, less the
            // scroll offset; the range allows for a minute change between the tick and this line.
            Assert.InRange(table.current_time_panel.Top - 10 - form.time_table_panel.AutoScrollPosition.Y, minutes - 1, minutes);
            Assert.Equal("late", Board.Rows(form)[0].Text);
            Assert.Equal(new[] { "later" }, Board.Cards(form).Select(c => c.Text));
            // The card that is running opens in a task card form, and the Card button stays
            // disabled until that form closes.
            var card = Application.OpenForms.OfType<TaskCardForm>().Single();
            Assert.Equal("now", card.task1_textbox.Text);
            Assert.False(form.show_task_card_button.Enabled);
            card.Close();
            Assert.True(form.show_task_card_button.Enabled);
            AppHost.Close(form);
            Assert.Empty(AppHost.ThreadExceptions);
        }

        [Fact]
        public void CardsThatBeganBeforeTheTableOrHaveEndedGoBackToToDo()
        {
            var form = AppHost.Start();
            var table = Board.Table(form);
            var now = DateTime.Now;
            Board.SetRows(form, "kept");
            // This card starts 30 minutes before the table's first slot.
            Board.AddCard(form, "before", table.time_unit_label[0].StartTime.AddMinutes(-30), 60);
            Board.AddCard(form, "ended", table.time_unit_label[0].StartTime, 1);
            Board.AddCard(form, "running", new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0).AddMinutes(-2), 30);
            Board.AddCard(form, "later", table.time_unit_label[6].StartTime, 30);
            // checkPastTask is called directly, as the timer would call it.
            AppHost.Call(AppHost.Field<object>(Board.TimeTableManager(form), "time_table_timer_"), "checkPastTask");
            Assert.Equal(new[] { "running", "later" }, Board.Cards(form).Select(c => c.Text));
            // Cards that began before the table or have ended go back after the existing row, in
            // this order.
            Assert.Equal(new[] { "kept", "before", "ended", "" }, Board.Rows(form).Take(4).Select(r => r.Text));
            // Saved at once.
            Assert.Equal("ended", SqlExecuter.executeStringRetSqlCommand("select todo_text from todo_table where vertical_num = '2';"));
            AppHost.Close(form);
        }
    }

    /// <summary>The task card opened by the Card button.</summary>
    public class TaskCardTests : IDisposable
    {
        private readonly TestDirectory dir_ = new TestDirectory();

        public void Dispose() => dir_.Dispose();

        /// <summary>Puts cards running now on the time table and presses the Card button.</summary>
        private static TaskCardForm openCard(MainForm form, out DateTime end, params string[] running)
        {
            var now = DateTime.Now;
            // The cards began two minutes ago and run 30 minutes, so they are running now; end is
            // returned for checks on the end time.
            var start = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0).AddMinutes(-2);
            end = start.AddMinutes(30);
            foreach (var text in running)
            {
                Board.AddCard(form, text, start, 30);
            }
            form.show_task_card_button.PerformClick();
            // The pump lets the task card form open before it is looked up.
            AppHost.Pump(100);
            // Single fails if no card form opened or if more than one did.
            return Application.OpenForms.OfType<TaskCardForm>().Single();
        }

        [Fact]
        public void TheCardRunsTicksTakesADroppedRowAndDoneSavesAndReturnsTheRest()
        {
            var form = AppHost.Start();
            Board.SetRows(form, "spare", "next");
            var card = openCard(form, out _, "write", "read");
            // The running cards fill the slots in table order, and the third slot stays empty.
            Assert.Equal(new[] { "write", "read", "" }, new[] { card.task1_textbox.Text, card.task2_textbox.Text, card.task3_textbox.Text });
            // Cards taken into the task card leave the time table.
            Assert.Empty(Board.Cards(form));
            Assert.False(form.show_task_card_button.Enabled);

            card.task_start_button.PerformClick();
            // Done is disabled while the task runs.
            Assert.False(card.task_done_button.Enabled);
            // Waits up to about 3 seconds for the first tick of the elapsed time.
            for (int i = 0; i < 30 && card.elapsed_time_label.Text == "00:00:00"; i++)
            {
                AppHost.Pump(100);
            }
            Assert.NotEqual("00:00:00", card.elapsed_time_label.Text);
            // Two minutes into a 30-minute card, 28/30 is about 93, inside the 90–99 range
            // checked.
            Assert.InRange(card.circular_progress_bar.Value, 90, 99);
            card.task_stop_button.PerformClick();
            Assert.NotEqual("", card.actual_end_time_label.Text);
            // Stop writes the actual end time and halts the count timer.
            Assert.False(card.task_count_timer.Enabled);

            // Ticking shows the popup, then strikes the task through; a second tick while the popup
            // shows strikes both. Unticking opens the task again.
            card.task1_check_box.Checked = true;
            // Ticking opens one kanryo_form popup.
            Assert.Single(Application.OpenForms.OfType<kanryo_form>());
            card.task2_check_box.Checked = true;
            // Waits up to about 3 seconds for the popup to close by itself.
            for (int i = 0; i < 30 && Application.OpenForms.OfType<kanryo_form>().Any(); i++)
            {
                AppHost.Pump(100);
            }
            Assert.Empty(Application.OpenForms.OfType<kanryo_form>());
            Assert.Equal((false, true, false, true), (card.task1_textbox.Enabled, card.task1_textbox.Font.Strikeout, card.task2_textbox.Enabled, card.task2_textbox.Font.Strikeout));
            card.task2_check_box.Checked = false;
            Assert.True(card.task2_textbox.Enabled);

            // A ToDo row goes into an empty slot only.
            Assert.Equal(DragDropEffects.None, Board.DropRow(card.task2_textbox, 0, 5, 5));
            Assert.Equal(DragDropEffects.Copy, Board.DropRow(card.task3_textbox, 0, 5, 5));
            Assert.Equal("spare", card.task3_textbox.Text);
            Assert.Equal("next", Board.Rows(form)[0].Text);

            card.body_trackbar.Value = 5;
            card.mind_trackbar.Value = 1;
            Assert.Equal(("5", "1"), (card.body_label.Text, card.mind_label.Text));
            Assert.Equal("Enter comment...", card.comment_rich_text.Text);
            // Focus clears the placeholder text; losing focus with text typed keeps the text.
            AppHost.Call(card.comment_rich_text, "OnGotFocus", EventArgs.Empty);
            Assert.Equal("", card.comment_rich_text.Text);
            card.comment_rich_text.Text = "went well";
            AppHost.Call(card.comment_rich_text, "OnLostFocus", EventArgs.Empty);
            card.pinkToolStripMenuItem.PerformClick();
            Assert.Equal(CommonConstValue.COLOR_PINK, card.circular_progress_bar.ProgressColor);

            card.task_done_button.PerformClick();
            AppHost.Pump(100);
            // Done closes and disposes the card form and turns the Card button on again.
            Assert.True(card.IsDisposed);
            Assert.True(form.show_task_card_button.Enabled);
            // task1 is still ticked, so it saves as done; task2 was unticked and saves as 0, and
            // task4 is empty.
            Assert.Equal("write|read|spare||1|0|0|0|5|1|went well|pink", SqlExecuter.executeStringRetSqlCommand(
                "select task1||'|'||task2||'|'||task3||'|'||task4||'|'||task1_done||'|'||task2_done||'|'||task3_done||'|'||task4_done||'|'||body||'|'||mind||'|'||comment||'|'||color from task_table;"));
            // Unfinished tasks go back after the remaining row; the finished "write" does not.
            Assert.Equal(new[] { "next", "read", "spare", "" }, Board.Rows(form).Take(4).Select(r => r.Text));
            AppHost.Close(form);
            Assert.Empty(AppHost.ThreadExceptions);
        }

        [Fact]
        public void TheEndTimeStepsByFiveMinutesAndHoursAndDoneWritesTheSessionTimes()
        {
            var form = AppHost.Start();
            var card = openCard(form, out DateTime end, "only");
            // The running card's end, floored to five minutes.
            Assert.Equal(end.ToString("HH") + " : " + (end.Minute / 5 * 5).ToString("00"), card.end_time_label.Text);
            Func<Control, string> press = button =>
            {
                AppHost.Call(button, "OnClick", EventArgs.Empty);
                return card.end_time_label.Text;
            };
            // The steps wrap around midnight: 23:55 plus 5 minutes is 00:00, and plus one hour is
            // 00:55.
            card.end_time_label.Text = "23 : 55";
            Assert.Equal("00 : 00", press(card.add_end_minute_button));
            Assert.Equal("23 : 55", press(card.minus_end_minute_button));
            Assert.Equal("00 : 55", press(card.add_end_hour_button));
            Assert.Equal("23 : 55", press(card.minus_end_hour_button));
            Assert.Equal("23 : 50", press(card.minus_end_minute_button));
            // An end that has passed today is tomorrow's.
            var hour_ago = DateTime.Now.AddHours(-1);
            // Pressing plus and then minus hour with an end one hour in the past makes the card
            // read that end again.
            card.end_time_label.Text = hour_ago.ToString("HH") + " : " + hour_ago.ToString("mm");
            press(card.add_end_hour_button);
            press(card.minus_end_hour_button);
            // An end that has already passed today counts as tomorrow, about 23 hours away.
            Assert.InRange(TimeSpan.Parse(card.remain_time_label.Text).TotalHours, 22.9, 23.0);

            card.task_start_button.PerformClick();
            card.task_stop_button.PerformClick();
            card.task_done_button.PerformClick();
            // Without changes body and mind save as 3, the comment as empty and the colour as
            // blue; the unticked task1 saves as 0.
            Assert.Equal(card.start_time.ToString("yyyy/MM/dd HH:mm:ss") + "|" + card.end_time.ToString("yyyy/MM/dd HH:mm:ss") + "|0|3|3||blue",
                SqlExecuter.executeStringRetSqlCommand("select start_time||'|'||end_time||'|'||task1_done||'|'||body||'|'||mind||'|'||comment||'|'||color from task_table;"));
            Assert.Equal("only", Board.Rows(form)[0].Text);
            AppHost.Close(form);
        }
    }
}
