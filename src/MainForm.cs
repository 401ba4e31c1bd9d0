/*
 * MainForm is the main window's code-behind. The constructor creates the designer controls and the
 * diary helpers, which all share one list-view accessor. MainForm_Load makes sure the database and
 * its target_table row exist, then builds the remaining feature helpers behind a waiting form with
 * a progress bar. Many helpers take earlier ones as constructor arguments, so the order of
 * construction matters. On closing, the form refuses to close while the card is open; otherwise it
 * calls Closing on four helpers.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using TaskJenga.AdBrowser;
using TaskJenga.DiaryTab;
using TaskJenga.DoneTab;
using TaskJenga.DoneDateListBox;
using TaskJenga.SocialTab;
using TaskJenga.ChartTab;
using TaskJenga.MainFormMenu;
using TaskJenga.VersionUp;
using TaskJenga.TodoTab;
using TaskJenga.TimeTable;

namespace TaskJenga
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Each helper is handed this form; the diary ones are built in the constructor and the
        /// rest in MainForm_Load, so an exception partway through Load leaves the later fields
        /// null.
        /// </summary>
        private AdBrowserManager ad_browser_;
        private AdLog ad_log_;
        private TaskCardShowAction task_card_show_action_;
        private TodoTabManager todo_tab_manager_;
        private DiaryListViewAccesser diary_list_view_accesser_;
        private DiaryLock diary_lock_;
        private DiaryAddButton diary_add_button_;
        private DiaryDelete diary_delete_;
        private DiaryListViewDrawItem diary_list_view_draw_item_;
        private DiaryItemSelectionChanged diary_item_selection_changed_;
        private DiaryTextChanged diary_text_changed_;
        private DiaryRetrieve diary_retrieve_;
        private TargetButtonClicked target_button_clicked_;
        private BodyButtonClicked body_button_clicked_;
        private MindButtonClicked mind_button_clicked_;
        private GetTypeCount get_type_count_;
        private AverageTypeCounter average_type_counter_;
        private TypeCounter type_counter_;
        private TodayTypingChart typing_chart_;
        private PastTypeChart past_type_chart_;
        private TotalTaskChartDateManager total_task_chart_date_manager_;
        private AccumulateChart accumulate_chart_;
        private SummaryTableInitControl summary_table_init_control_;
        private GetRanking get_ranking_;
        private SetNickName set_nickname_;
        private SocialTabCheckBoxManager socialtab_checkbox_manager_;
        private SocialButton social_button_;
        private OpenTjRanking open_tj_ranking_;
        private DiaryTabOpen diary_tab_open_;
        private RefleshDoneDateList reflesh_done_date_list_;
        private DoneDateListBoxDoubleClick done_date_list_box_double_click_;
        private DoneCardSizeMenu done_card_size_menu_;
        private MainMenuFontSize main_menu_font_size_;
        private SaveTypeCount save_type_count_;
        private SaveDiaryText save_diary_text_;
        private SaveTaskText save_task_text_;
        private AlertEndTime alert_end_time_;
        private ManualAbout manual_about_;
        private DoneTabInitControl done_tab_init_control_;
        private DoneTabShowTag done_tab_show_tag_;
        private DoneTabEditTasks done_tab_edit_tasks_;
        private DoneTabClipTasks done_tab_clip_tasks_;
        private CheckVersionUp check_version_;
        private TimeTableManager time_table_manager_;

        /// <summary>
        /// 初期化処理
        /// </summary>
        public MainForm()
        {
            // Runs before any helper is created, so every designer control field is already
            // assigned when the form is passed to them.
            InitializeComponent();
            // Built first because the add, delete, selection, retrieve and target/body/mind
            // handlers below all receive this same instance.
            diary_list_view_accesser_ = new DiaryListViewAccesser(this);
            diary_add_button_ = new DiaryAddButton(this, this.diary_list_view_accesser_);
            diary_delete_ = new DiaryDelete(this, this.diary_list_view_accesser_);
            diary_list_view_draw_item_ = new DiaryListViewDrawItem(this);
            diary_item_selection_changed_ = new DiaryItemSelectionChanged(this, this.diary_list_view_accesser_);
            diary_text_changed_ = new DiaryTextChanged(this);
            diary_retrieve_ = new DiaryRetrieve(this, this.diary_list_view_accesser_);
            target_button_clicked_ = new TargetButtonClicked(this, this.diary_list_view_accesser_);
            body_button_clicked_ = new BodyButtonClicked(this, this.diary_list_view_accesser_);
            mind_button_clicked_ = new MindButtonClicked(this, this.diary_list_view_accesser_);
            // The handlers are attached here, and WinForms raises Load before Shown.
            Load += MainForm_Load;
            Shown += MainForm_shown;
            FormClosing += MainForm_Closing;
        }
        
        /// <summary>
        /// ロード時の処理
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Adds 2 pixels to the width and keeps the height, which makes the form resize once
            // during loading.
            Size = new Size(Size.Width + 2, Size.Height);

            // データベース作成処理
            if (CommonConstValue.is_exist_db_file == false)
            {
                // ShowDialog blocks Load until the generator form closes; a dialog-shown form is
                // not disposed on close, hence the explicit Dispose.
                var sql_generate_form = new SqlGenerateForm();
                sql_generate_form.ShowDialog();
                sql_generate_form.Dispose();
            }

            // target_tableテーブルがデータベースファイルに存在しなければ作成して、その後データを挿入する
            SqlExecuter.executeNoReturnSqlCommand("create table if not exists target_table(mokuhyou TEXT, body TEXT, mind TEXT, reserve1 TEXT, reserve2 TEXT, reserve3 TEXT, reserve4 TEXT)");
            // データがなければ挿入する
            if (SqlExecuter.executeStringRetSqlCommand("select count(mokuhyou) from target_table") == "0")
            {
                // count(mokuhyou) returns the text "0" only when no row has a non-null mokuhyou,
                // so one row of seven empty strings is inserted at most once per empty table.
                SqlExecuter.executeNoReturnSqlCommand("insert into target_table values('', '', '', '', '', '', '')");
            }

            // 待ち時間をカバーするためのパトライトフォームを起動する
            var waitingForm = new WaitingForm();
            // Shown non-modally and refreshed at once, so it paints even though the UI thread
            // stays busy constructing helpers until CloseWaitingForm.
            waitingForm.Show();
            waitingForm.Refresh();
            // Widens the waiting form by 1 pixel after its first paint.
            waitingForm.Size = new Size(waitingForm.Size.Width + 1, waitingForm.Size.Height);

            // 各処理実施クラスのインスタンス生成
            average_type_counter_ = new AverageTypeCounter(this);
            // The bar steps after each construction; a few adjacent pairs, such as the font-size
            // and ad-log helpers, share one step.
            waitingForm.UpProgressBar();
            socialtab_checkbox_manager_ = new SocialTabCheckBoxManager(this);
            waitingForm.UpProgressBar();
            done_tab_init_control_ = new DoneTabInitControl(this);
            waitingForm.UpProgressBar();
            typing_chart_ = new TodayTypingChart(this);
            waitingForm.UpProgressBar();
            // Takes the average counter and today's chart, so both must be constructed above this
            // line.
            type_counter_ = new TypeCounter(this, average_type_counter_, typing_chart_);
            waitingForm.UpProgressBar();
            past_type_chart_ = new PastTypeChart(this, average_type_counter_);
            waitingForm.UpProgressBar();
            accumulate_chart_ = new AccumulateChart(this);
            waitingForm.UpProgressBar();
            total_task_chart_date_manager_ = new TotalTaskChartDateManager(this, accumulate_chart_);
            waitingForm.UpProgressBar();
            summary_table_init_control_ = new SummaryTableInitControl(this);
            waitingForm.UpProgressBar();
            // Depends on three earlier helpers and is passed on to the card-size menu, font-size
            // menu, date-list double-click and date-list refresh helpers.
            done_tab_show_tag_ = new DoneTabShowTag(this, done_tab_init_control_, past_type_chart_, summary_table_init_control_);
            waitingForm.UpProgressBar();
            done_card_size_menu_ = new DoneCardSizeMenu(this, done_tab_show_tag_);
            waitingForm.UpProgressBar();
            main_menu_font_size_ = new MainMenuFontSize(this, done_tab_show_tag_);
            ad_log_ = new AdLog(this);
            waitingForm.UpProgressBar();
            save_type_count_ = new SaveTypeCount(this);
            waitingForm.UpProgressBar();
            save_diary_text_ = new SaveDiaryText(this);
            waitingForm.UpProgressBar();
            save_task_text_ = new SaveTaskText(this);
            waitingForm.UpProgressBar();
            alert_end_time_ = new AlertEndTime(this);
            manual_about_ = new ManualAbout(this);
            waitingForm.UpProgressBar();
            done_date_list_box_double_click_ = new DoneDateListBoxDoubleClick(this, done_tab_show_tag_);
            waitingForm.UpProgressBar();
            diary_lock_ = new DiaryLock(this);
            waitingForm.UpProgressBar();
            diary_tab_open_ = new DiaryTabOpen(this);
            waitingForm.UpProgressBar();
            reflesh_done_date_list_ = new RefleshDoneDateList(this, done_tab_show_tag_);
            waitingForm.UpProgressBar();
            // Receives the date-list refresher built just above, so edits in the Done tab can call
            // on it.
            done_tab_edit_tasks_ = new DoneTabEditTasks(this, reflesh_done_date_list_);
            done_tab_clip_tasks_ = new DoneTabClipTasks(this);
            waitingForm.UpProgressBar();
            todo_tab_manager_ = new TodoTabManager(this);
            waitingForm.UpProgressBar();
            time_table_manager_ = new TimeTableManager(this, todo_tab_manager_.todo_tab_task_card_dd_helper_, todo_tab_manager_.todo_tab_remain_task_adder_, reflesh_done_date_list_);
            waitingForm.UpProgressBar();
            // Needs the time table's init control, which is reached through time_table_manager_,
            // so this must follow the line above.
            task_card_show_action_ = new TaskCardShowAction(this, reflesh_done_date_list_, todo_tab_manager_.todo_tab_remain_task_adder_, todo_tab_manager_.todo_tab_task_card_dd_helper_, time_table_manager_.time_table_init_control_);
            waitingForm.UpProgressBar();
            // Wraps type_counter_ and is handed to GetRanking on the next step.
            get_type_count_ = new GetTypeCount(type_counter_);
            waitingForm.UpProgressBar();
            get_ranking_ = new GetRanking(this, get_type_count_);
            waitingForm.UpProgressBar();
            set_nickname_ = new SetNickName(this);
            waitingForm.UpProgressBar();
            social_button_ = new SocialButton(this);
            waitingForm.UpProgressBar();

            // 広告を表示させる
            ad_browser_ = new AdBrowserManager(this);

            waitingForm.UpProgressBar();
            open_tj_ranking_ = new OpenTjRanking(this);
            // The waiting form closes before the version check starts, so that check runs without
            // the progress window in front.
            waitingForm.CloseWaitingForm();

            // バージョンアップ確認
            check_version_ = new CheckVersionUp(this);
        }

        /// <summary>
        /// 表示時の処理
        /// </summary>
        private void MainForm_shown(object sender, EventArgs e)
        {
            // Repaints the whole form once it is first displayed.
            Refresh();
        }

        /// <summary>
        /// 終了処理
        /// </summary>
        private void MainForm_Closing(object sender, FormClosingEventArgs e)
        {
            // A disabled card button is taken to mean a card window is still open, and the message
            // asks the user to close it first.
            if (show_task_card_button.Enabled == false)
            {
                MessageBox.Show("Cardが開いています。先にCardを閉じてください。");
                // Setting Cancel keeps the form open, and return skips the Closing calls below, so
                // no helper is shut down while the card is open.
                e.Cancel = true;
                return;
            }

            // These Closing calls run only when the window really closes. They assume
            // MainForm_Load finished, because every manager used here is created there.
            todo_tab_manager_.Closing();
            type_counter_.Closing();
            diary_list_view_accesser_.Closing();
            // The time table's closer is reached through a member of time_table_manager_ rather
            // than through the manager itself.
            time_table_manager_.time_table_sql_init_closer_.Closing();

        }

        internal string a = "PLACEHOLDER_ENCODED_KEY_A";
        internal string u = "PLACEHOLDER_ENCODED_KEY_U";
    }
}
