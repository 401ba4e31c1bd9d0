namespace TaskJenga
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(3D, 2D);
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(3D, 3D);
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(3D, 2D);
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint4 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.time_table_panel = new System.Windows.Forms.Panel();
            this.AdLabel = new System.Windows.Forms.Label();
            this.DoneDateListBox = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.past_work_label = new System.Windows.Forms.Label();
            this.chart_period_label = new System.Windows.Forms.Label();
            this.today_chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.accumulate_chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chart_to_date_time = new MetroFramework.Controls.MetroDateTime();
            this.chart_from_date_time = new MetroFramework.Controls.MetroDateTime();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.facebook_button = new System.Windows.Forms.Button();
            this.twitter_button = new System.Windows.Forms.Button();
            this.task_time_checkbox = new System.Windows.Forms.CheckBox();
            this.type_count_checkbox = new System.Windows.Forms.CheckBox();
            this.total_task_checkbox = new System.Windows.Forms.CheckBox();
            this.task_content_checkbox = new System.Windows.Forms.CheckBox();
            this.retrieval_textbox = new System.Windows.Forms.TextBox();
            this.diary_pass_label = new MetroFramework.Controls.MetroLabel();
            this.diary_pass_toggle = new MetroFramework.Controls.MetroToggle();
            this.diary_rich_text_box = new System.Windows.Forms.RichTextBox();
            this.diary_list_view = new System.Windows.Forms.ListView();
            this.columnHeaderDate = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderContent = new System.Windows.Forms.ColumnHeader();
            this.DiaryImageList = new System.Windows.Forms.ImageList(this.components);
            this.main_menu_strip = new System.Windows.Forms.MenuStrip();
            this.tool_strip_menu_item = new System.Windows.Forms.ToolStripMenuItem();
            this.save_task_tool_strip_menu_item = new System.Windows.Forms.ToolStripMenuItem();
            this.save_diary_tool_strip_menu_item = new System.Windows.Forms.ToolStripMenuItem();
            this.save_typing_tool_strip_menu_item = new System.Windows.Forms.ToolStripMenuItem();
            this.alert_end_time_menu_item = new System.Windows.Forms.ToolStripMenuItem();
            this.card_size_tool_strip_menu_item = new System.Windows.Forms.ToolStripMenuItem();
            this.card_menu_item200 = new System.Windows.Forms.ToolStripMenuItem();
            this.card_menu_item250 = new System.Windows.Forms.ToolStripMenuItem();
            this.card_menu_item300 = new System.Windows.Forms.ToolStripMenuItem();
            this.card_menu_item350 = new System.Windows.Forms.ToolStripMenuItem();
            this.font_size_tool_strip_menu_item = new System.Windows.Forms.ToolStripMenuItem();
            this.font8_menu_item = new System.Windows.Forms.ToolStripMenuItem();
            this.font9_menu_item = new System.Windows.Forms.ToolStripMenuItem();
            this.font10_menu_item = new System.Windows.Forms.ToolStripMenuItem();
            this.font11_menu_item = new System.Windows.Forms.ToolStripMenuItem();
            this.font12_menu_item = new System.Windows.Forms.ToolStripMenuItem();
            this.manual_tool_strip_menu_item = new System.Windows.Forms.ToolStripMenuItem();
            this.manualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.show_task_card_button = new MaterialSkin.Controls.MaterialFlatButton();
            this.ad_timer = new System.Windows.Forms.Timer(this.components);
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.TodoTab = new System.Windows.Forms.TabPage();
            this.Donetab = new System.Windows.Forms.TabPage();
            this.ChartTab = new System.Windows.Forms.TabPage();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label_count_day = new System.Windows.Forms.Label();
            this.label_total = new System.Windows.Forms.Label();
            this.past_type_label = new System.Windows.Forms.Label();
            this.today_type_label = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.go_button = new MaterialSkin.Controls.MaterialFlatButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.all_button = new MaterialSkin.Controls.MaterialFlatButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.oneweek_button = new MaterialSkin.Controls.MaterialFlatButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.oneday_button = new MaterialSkin.Controls.MaterialFlatButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.today_button = new MaterialSkin.Controls.MaterialFlatButton();
            this.type_body_mind_chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.SocialTab = new System.Windows.Forms.TabPage();
            this.panel = new System.Windows.Forms.Panel();
            this.showRankingButton = new MaterialSkin.Controls.MaterialFlatButton();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.time_picturebox = new System.Windows.Forms.PictureBox();
            this.task24_num_ex_label = new System.Windows.Forms.Label();
            this.task30_num_label = new System.Windows.Forms.Label();
            this.task24_num_label = new System.Windows.Forms.Label();
            this.task30_num_ex_label = new System.Windows.Forms.Label();
            this.task24_juni_label = new System.Windows.Forms.Label();
            this.task30_juni_label = new System.Windows.Forms.Label();
            this.task30_juni_ex_label = new System.Windows.Forms.Label();
            this.task24_juni_ex_label = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.keyboard_picturebox = new System.Windows.Forms.PictureBox();
            this.type24_num_ex_label = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.type30_num_ex_label = new System.Windows.Forms.Label();
            this.type24_num_label = new System.Windows.Forms.Label();
            this.type30_num_label = new System.Windows.Forms.Label();
            this.type30_juni_ex_label = new System.Windows.Forms.Label();
            this.type24_juni_ex_label = new System.Windows.Forms.Label();
            this.type24_juni_label = new System.Windows.Forms.Label();
            this.type30_juni_label = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.get_ranking_button = new MaterialSkin.Controls.MaterialFlatButton();
            this.label3 = new System.Windows.Forms.Label();
            this.message_textbox = new System.Windows.Forms.TextBox();
            this.nickname_group_box = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.nickname_set_button = new MaterialSkin.Controls.MaterialFlatButton();
            this.man_picturebox = new System.Windows.Forms.PictureBox();
            this.nickname_label = new System.Windows.Forms.Label();
            this.DiaryTab = new System.Windows.Forms.TabPage();
            this.panel12 = new System.Windows.Forms.Panel();
            this.body_button = new MaterialSkin.Controls.MaterialFlatButton();
            this.panel13 = new System.Windows.Forms.Panel();
            this.mind_button = new MaterialSkin.Controls.MaterialFlatButton();
            this.panel11 = new System.Windows.Forms.Panel();
            this.target_button = new MaterialSkin.Controls.MaterialFlatButton();
            this.diary_date_label_text = new System.Windows.Forms.RichTextBox();
            this.retrieval_button_panel = new System.Windows.Forms.Panel();
            this.retrieval_button = new MaterialSkin.Controls.MaterialFlatButton();
            this.diary_back_panel = new System.Windows.Forms.Panel();
            this.diary_add_button = new MaterialSkin.Controls.MaterialFlatButton();
            this.post_timer = new System.Windows.Forms.Timer(this.components);
            this.diary_context_menustrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.delete_tool_strip_menu_item = new System.Windows.Forms.ToolStripMenuItem();
            this.save_file_dialog = new System.Windows.Forms.SaveFileDialog();
            this.done_task_edit_menustrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.done_task_delete_menuitem = new System.Windows.Forms.ToolStripMenuItem();
            this.done_task_change_color_menuitem = new System.Windows.Forms.ToolStripMenuItem();
            this.done_task_blue_menu_item = new System.Windows.Forms.ToolStripMenuItem();
            this.done_task_green_menu_item = new System.Windows.Forms.ToolStripMenuItem();
            this.done_task_lime_menu_item = new System.Windows.Forms.ToolStripMenuItem();
            this.done_task_pink_menu_item = new System.Windows.Forms.ToolStripMenuItem();
            this.done_task_yellow_menu_item = new System.Windows.Forms.ToolStripMenuItem();
            this.done_task_purple_menu_item = new System.Windows.Forms.ToolStripMenuItem();
            this.done_task_orange_menu_item = new System.Windows.Forms.ToolStripMenuItem();
            this.time_table_timer = new System.Windows.Forms.Timer(this.components);
            this.time_table_change_task_menu_strip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.return_tasklist_StripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.色を変更するToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.greenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.limeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pinkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yellowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purpleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.orangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ad_img_dl_timer = new System.Windows.Forms.Timer(this.components);
            this.ad_picturebox = new System.Windows.Forms.PictureBox();
            this.clipboard_menustrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ClipOneDayMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ClipOneWeekMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.today_chart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accumulate_chart)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.main_menu_strip.SuspendLayout();
            this.panel2.SuspendLayout();
            this.MainTabControl.SuspendLayout();
            this.ChartTab.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.type_body_mind_chart)).BeginInit();
            this.SocialTab.SuspendLayout();
            this.panel.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.time_picturebox)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.keyboard_picturebox)).BeginInit();
            this.panel1.SuspendLayout();
            this.nickname_group_box.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.man_picturebox)).BeginInit();
            this.DiaryTab.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel11.SuspendLayout();
            this.retrieval_button_panel.SuspendLayout();
            this.diary_back_panel.SuspendLayout();
            this.diary_context_menustrip.SuspendLayout();
            this.done_task_edit_menustrip.SuspendLayout();
            this.time_table_change_task_menu_strip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ad_picturebox)).BeginInit();
            this.clipboard_menustrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // time_table_panel
            // 
            this.time_table_panel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.time_table_panel.AutoScroll = true;
            this.time_table_panel.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.time_table_panel.Location = new System.Drawing.Point(7, 44);
            this.time_table_panel.MinimumSize = new System.Drawing.Size(265, 502);
            this.time_table_panel.Name = "time_table_panel";
            this.time_table_panel.Size = new System.Drawing.Size(265, 502);
            this.time_table_panel.TabIndex = 9;
            // 
            // AdLabel
            // 
            this.AdLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.AdLabel.AutoSize = true;
            this.AdLabel.Font = new System.Drawing.Font("游ゴシック", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AdLabel.ForeColor = System.Drawing.Color.Gray;
            this.AdLabel.Location = new System.Drawing.Point(185, 719);
            this.AdLabel.Name = "AdLabel";
            this.AdLabel.Size = new System.Drawing.Size(39, 14);
            this.AdLabel.TabIndex = 11;
            this.AdLabel.Text = "-広告-";
            // 
            // DoneDateListBox
            // 
            this.DoneDateListBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.DoneDateListBox.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DoneDateListBox.FormattingEnabled = true;
            this.DoneDateListBox.ItemHeight = 15;
            this.DoneDateListBox.Location = new System.Drawing.Point(8, 550);
            this.DoneDateListBox.Name = "DoneDateListBox";
            this.DoneDateListBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DoneDateListBox.Size = new System.Drawing.Size(116, 169);
            this.DoneDateListBox.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.label2.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.label2.Location = new System.Drawing.Point(15, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(329, 20);
            this.label2.TabIndex = 16;
            this.label2.Text = "今日のタイプ数";
            // 
            // past_work_label
            // 
            this.past_work_label.BackColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.past_work_label.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.past_work_label.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.past_work_label.Location = new System.Drawing.Point(369, 13);
            this.past_work_label.MaximumSize = new System.Drawing.Size(330, 20);
            this.past_work_label.MinimumSize = new System.Drawing.Size(330, 20);
            this.past_work_label.Name = "past_work_label";
            this.past_work_label.Size = new System.Drawing.Size(330, 20);
            this.past_work_label.TabIndex = 15;
            this.past_work_label.Text = "過去の作業";
            // 
            // chart_period_label
            // 
            this.chart_period_label.BackColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.chart_period_label.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chart_period_label.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.chart_period_label.Location = new System.Drawing.Point(369, 305);
            this.chart_period_label.MaximumSize = new System.Drawing.Size(330, 20);
            this.chart_period_label.MinimumSize = new System.Drawing.Size(330, 20);
            this.chart_period_label.Name = "chart_period_label";
            this.chart_period_label.Size = new System.Drawing.Size(330, 20);
            this.chart_period_label.TabIndex = 0;
            this.chart_period_label.Text = "合計作業時間";
            // 
            // today_chart
            // 
            this.today_chart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.today_chart.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.AxisX.Crossing = 0D;
            chartArea1.AxisX.Interval = 2D;
            chartArea1.AxisX.LabelStyle.ForeColor = System.Drawing.Color.Silver;
            chartArea1.AxisX.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.MajorGrid.Interval = 1D;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisX.MajorTickMark.Interval = 1D;
            chartArea1.AxisX.MajorTickMark.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisX.Maximum = 23D;
            chartArea1.AxisX.Minimum = 0D;
            chartArea1.AxisX.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisX.MinorTickMark.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisX.ScaleBreakStyle.LineColor = System.Drawing.Color.DimGray;
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("游ゴシック", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX.TitleForeColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.MajorGrid.Enabled = false;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.MajorTickMark.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.MinorTickMark.LineColor = System.Drawing.Color.Silver;
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("游ゴシック", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.TitleForeColor = System.Drawing.Color.Silver;
            chartArea1.InnerPlotPosition.Auto = false;
            chartArea1.InnerPlotPosition.Height = 68.89063F;
            chartArea1.InnerPlotPosition.Width = 88.13444F;
            chartArea1.InnerPlotPosition.X = 11.86556F;
            chartArea1.InnerPlotPosition.Y = 12.5625F;
            chartArea1.Name = "ChartArea1";
            this.today_chart.ChartAreas.Add(chartArea1);
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.today_chart.Legends.Add(legend1);
            this.today_chart.Location = new System.Drawing.Point(0, 70);
            this.today_chart.MaximumSize = new System.Drawing.Size(350, 200);
            this.today_chart.MinimumSize = new System.Drawing.Size(350, 200);
            this.today_chart.Name = "today_chart";
            this.today_chart.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Area;
            series1.Color = System.Drawing.Color.FromArgb(133, 216, 238);
            series1.Legend = "Legend1";
            series1.MarkerBorderColor = System.Drawing.Color.FromArgb(0, 174, 219);
            series1.MarkerColor = System.Drawing.Color.FromArgb(0, 174, 219);
            series1.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series1.Name = "type";
            dataPoint1.AxisLabel = "";
            dataPoint1.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.None;
            dataPoint1.Color = System.Drawing.Color.FromArgb(12, 153, 206);
            dataPoint1.Font = new System.Drawing.Font("游ゴシック", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataPoint1.IsVisibleInLegend = false;
            dataPoint1.Label = "abcdefg";
            dataPoint1.MarkerBorderColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataPoint1.MarkerColor = System.Drawing.Color.FromArgb(0, 174, 219);
            dataPoint1.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series1.Points.Add(dataPoint1);
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Color = System.Drawing.Color.Gray;
            series2.Legend = "Legend1";
            series2.MarkerBorderColor = System.Drawing.Color.Silver;
            series2.Name = "ave_type";
            dataPoint2.MarkerBorderColor = System.Drawing.Color.Silver;
            series2.Points.Add(dataPoint2);
            this.today_chart.Series.Add(series1);
            this.today_chart.Series.Add(series2);
            this.today_chart.Size = new System.Drawing.Size(350, 200);
            this.today_chart.TabIndex = 14;
            this.today_chart.Text = "chart1";
            // 
            // accumulate_chart
            // 
            this.accumulate_chart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.accumulate_chart.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea2.AxisX.LabelStyle.ForeColor = System.Drawing.Color.Silver;
            chartArea2.AxisX.LineColor = System.Drawing.Color.Silver;
            chartArea2.AxisX.MajorGrid.Enabled = false;
            chartArea2.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea2.AxisX.MajorTickMark.LineColor = System.Drawing.Color.Silver;
            chartArea2.AxisX.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea2.AxisX.MinorTickMark.LineColor = System.Drawing.Color.Silver;
            chartArea2.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea2.AxisY.LabelStyle.ForeColor = System.Drawing.Color.DimGray;
            chartArea2.AxisY.MajorGrid.Enabled = false;
            chartArea2.AxisY.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisY.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisY.MinorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea2.AxisY.MinorTickMark.LineColor = System.Drawing.Color.DimGray;
            chartArea2.InnerPlotPosition.Auto = false;
            chartArea2.InnerPlotPosition.Height = 86.41305F;
            chartArea2.InnerPlotPosition.Width = 95.53192F;
            chartArea2.InnerPlotPosition.X = 2.23404F;
            chartArea2.Name = "ChartArea1";
            this.accumulate_chart.ChartAreas.Add(chartArea2);
            legend2.Enabled = false;
            legend2.Name = "Legend1";
            this.accumulate_chart.Legends.Add(legend2);
            this.accumulate_chart.Location = new System.Drawing.Point(366, 440);
            this.accumulate_chart.MaximumSize = new System.Drawing.Size(350, 200);
            this.accumulate_chart.MinimumSize = new System.Drawing.Size(350, 200);
            this.accumulate_chart.Name = "accumulate_chart";
            series3.ChartArea = "ChartArea1";
            series3.Legend = "Legend1";
            series3.Name = "accumulate";
            this.accumulate_chart.Series.Add(series3);
            this.accumulate_chart.Size = new System.Drawing.Size(350, 200);
            this.accumulate_chart.TabIndex = 12;
            this.accumulate_chart.Text = "chart1";
            // 
            // chart_to_date_time
            // 
            this.chart_to_date_time.FontSize = MetroFramework.MetroDateTimeSize.Small;
            this.chart_to_date_time.Location = new System.Drawing.Point(374, 376);
            this.chart_to_date_time.MinimumSize = new System.Drawing.Size(4, 25);
            this.chart_to_date_time.Name = "chart_to_date_time";
            this.chart_to_date_time.Size = new System.Drawing.Size(117, 28);
            this.chart_to_date_time.Style = MetroFramework.MetroColorStyle.Lime;
            this.chart_to_date_time.TabIndex = 3;
            // 
            // chart_from_date_time
            // 
            this.chart_from_date_time.FontSize = MetroFramework.MetroDateTimeSize.Small;
            this.chart_from_date_time.Location = new System.Drawing.Point(374, 337);
            this.chart_from_date_time.MinimumSize = new System.Drawing.Size(4, 25);
            this.chart_from_date_time.Name = "chart_from_date_time";
            this.chart_from_date_time.Size = new System.Drawing.Size(117, 28);
            this.chart_from_date_time.Style = MetroFramework.MetroColorStyle.Lime;
            this.chart_from_date_time.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.facebook_button);
            this.groupBox1.Controls.Add(this.twitter_button);
            this.groupBox1.Controls.Add(this.task_time_checkbox);
            this.groupBox1.Controls.Add(this.type_count_checkbox);
            this.groupBox1.Controls.Add(this.total_task_checkbox);
            this.groupBox1.Controls.Add(this.task_content_checkbox);
            this.groupBox1.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(19, 553);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(274, 120);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "SNSで報告";
            // 
            // facebook_button
            // 
            this.facebook_button.BackgroundImage = global::TaskJenga.Properties.Resources.facebook_btn;
            this.facebook_button.Location = new System.Drawing.Point(140, 81);
            this.facebook_button.Name = "facebook_button";
            this.facebook_button.Size = new System.Drawing.Size(121, 32);
            this.facebook_button.TabIndex = 6;
            this.facebook_button.UseVisualStyleBackColor = true;
            // 
            // twitter_button
            // 
            this.twitter_button.BackgroundImage = global::TaskJenga.Properties.Resources.twitter_btn;
            this.twitter_button.Location = new System.Drawing.Point(11, 81);
            this.twitter_button.Margin = new System.Windows.Forms.Padding(0);
            this.twitter_button.Name = "twitter_button";
            this.twitter_button.Size = new System.Drawing.Size(121, 32);
            this.twitter_button.TabIndex = 5;
            this.twitter_button.UseVisualStyleBackColor = true;
            // 
            // task_time_checkbox
            // 
            this.task_time_checkbox.AutoSize = true;
            this.task_time_checkbox.Location = new System.Drawing.Point(147, 29);
            this.task_time_checkbox.Name = "task_time_checkbox";
            this.task_time_checkbox.Size = new System.Drawing.Size(88, 24);
            this.task_time_checkbox.TabIndex = 4;
            this.task_time_checkbox.Text = "作業時間";
            this.task_time_checkbox.UseVisualStyleBackColor = true;
            // 
            // type_count_checkbox
            // 
            this.type_count_checkbox.AutoSize = true;
            this.type_count_checkbox.Location = new System.Drawing.Point(147, 52);
            this.type_count_checkbox.Name = "type_count_checkbox";
            this.type_count_checkbox.Size = new System.Drawing.Size(88, 24);
            this.type_count_checkbox.TabIndex = 3;
            this.type_count_checkbox.Text = "タイプ数";
            this.type_count_checkbox.UseVisualStyleBackColor = true;
            // 
            // total_task_checkbox
            // 
            this.total_task_checkbox.AutoSize = true;
            this.total_task_checkbox.Location = new System.Drawing.Point(11, 52);
            this.total_task_checkbox.Name = "total_task_checkbox";
            this.total_task_checkbox.Size = new System.Drawing.Size(103, 24);
            this.total_task_checkbox.TabIndex = 2;
            this.total_task_checkbox.Text = "総作業時間";
            this.total_task_checkbox.UseVisualStyleBackColor = true;
            // 
            // task_content_checkbox
            // 
            this.task_content_checkbox.AutoSize = true;
            this.task_content_checkbox.Location = new System.Drawing.Point(11, 29);
            this.task_content_checkbox.Name = "task_content_checkbox";
            this.task_content_checkbox.Size = new System.Drawing.Size(103, 24);
            this.task_content_checkbox.TabIndex = 0;
            this.task_content_checkbox.Text = "タスク内容";
            this.task_content_checkbox.UseVisualStyleBackColor = true;
            // 
            // retrieval_textbox
            // 
            this.retrieval_textbox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.retrieval_textbox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.retrieval_textbox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.retrieval_textbox.Font = new System.Drawing.Font("游ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.retrieval_textbox.Location = new System.Drawing.Point(523, 33);
            this.retrieval_textbox.Name = "retrieval_textbox";
            this.retrieval_textbox.Size = new System.Drawing.Size(137, 21);
            this.retrieval_textbox.TabIndex = 8;
            // 
            // diary_pass_label
            // 
            this.diary_pass_label.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.diary_pass_label.AutoSize = true;
            this.diary_pass_label.Location = new System.Drawing.Point(43, 665);
            this.diary_pass_label.Name = "diary_pass_label";
            this.diary_pass_label.Size = new System.Drawing.Size(63, 19);
            this.diary_pass_label.TabIndex = 7;
            this.diary_pass_label.Text = "Unlocked";
            // 
            // diary_pass_toggle
            // 
            this.diary_pass_toggle.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.diary_pass_toggle.Location = new System.Drawing.Point(-22, 668);
            this.diary_pass_toggle.Name = "diary_pass_toggle";
            this.diary_pass_toggle.Size = new System.Drawing.Size(62, 15);
            this.diary_pass_toggle.Style = MetroFramework.MetroColorStyle.Silver;
            this.diary_pass_toggle.TabIndex = 6;
            this.diary_pass_toggle.Text = "Off";
            this.diary_pass_toggle.Theme = MetroFramework.MetroThemeStyle.Light;
            this.diary_pass_toggle.UseSelectable = true;
            // 
            // diary_rich_text_box
            // 
            this.diary_rich_text_box.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.diary_rich_text_box.BackColor = System.Drawing.Color.WhiteSmoke;
            this.diary_rich_text_box.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.diary_rich_text_box.Enabled = false;
            this.diary_rich_text_box.Location = new System.Drawing.Point(279, 60);
            this.diary_rich_text_box.Name = "diary_rich_text_box";
            this.diary_rich_text_box.Size = new System.Drawing.Size(435, 605);
            this.diary_rich_text_box.TabIndex = 5;
            this.diary_rich_text_box.Text = "";
            // 
            // diary_list_view
            // 
            this.diary_list_view.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.diary_list_view.BackColor = System.Drawing.Color.White;
            this.diary_list_view.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.diary_list_view.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderDate,
            this.columnHeaderContent});
            this.diary_list_view.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.diary_list_view.FullRowSelect = true;
            this.diary_list_view.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.diary_list_view.Location = new System.Drawing.Point(9, 60);
            this.diary_list_view.MultiSelect = false;
            this.diary_list_view.Name = "diary_list_view";
            this.diary_list_view.OwnerDraw = true;
            this.diary_list_view.Size = new System.Drawing.Size(257, 603);
            this.diary_list_view.SmallImageList = this.DiaryImageList;
            this.diary_list_view.TabIndex = 2;
            this.diary_list_view.UseCompatibleStateImageBehavior = false;
            this.diary_list_view.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderDate
            // 
            this.columnHeaderDate.Width = 89;
            // 
            // columnHeaderContent
            // 
            this.columnHeaderContent.Width = 150;
            // 
            // DiaryImageList
            // 
            this.DiaryImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.DiaryImageList.ImageSize = new System.Drawing.Size(1, 80);
            this.DiaryImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // main_menu_strip
            // 
            this.main_menu_strip.AutoSize = false;
            this.main_menu_strip.BackColor = System.Drawing.Color.Transparent;
            this.main_menu_strip.Dock = System.Windows.Forms.DockStyle.None;
            this.main_menu_strip.Font = new System.Drawing.Font("游ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.main_menu_strip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tool_strip_menu_item,
            this.card_size_tool_strip_menu_item,
            this.font_size_tool_strip_menu_item,
            this.manual_tool_strip_menu_item});
            this.main_menu_strip.Location = new System.Drawing.Point(653, 3);
            this.main_menu_strip.Name = "main_menu_strip";
            this.main_menu_strip.Size = new System.Drawing.Size(348, 24);
            this.main_menu_strip.TabIndex = 15;
            this.main_menu_strip.Text = "menuStrip1";
            // 
            // tool_strip_menu_item
            // 
            this.tool_strip_menu_item.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.save_task_tool_strip_menu_item,
            this.save_diary_tool_strip_menu_item,
            this.save_typing_tool_strip_menu_item,
            this.alert_end_time_menu_item});
            this.tool_strip_menu_item.Name = "tool_strip_menu_item";
            this.tool_strip_menu_item.Size = new System.Drawing.Size(72, 20);
            this.tool_strip_menu_item.Text = "メニュー";
            // 
            // save_task_tool_strip_menu_item
            // 
            this.save_task_tool_strip_menu_item.Name = "save_task_tool_strip_menu_item";
            this.save_task_tool_strip_menu_item.Size = new System.Drawing.Size(232, 22);
            this.save_task_tool_strip_menu_item.Text = "作業内容をテキストで保存";
            // 
            // save_diary_tool_strip_menu_item
            // 
            this.save_diary_tool_strip_menu_item.Name = "save_diary_tool_strip_menu_item";
            this.save_diary_tool_strip_menu_item.Size = new System.Drawing.Size(232, 22);
            this.save_diary_tool_strip_menu_item.Text = "Diaryをテキストで保存";
            // 
            // save_typing_tool_strip_menu_item
            // 
            this.save_typing_tool_strip_menu_item.Name = "save_typing_tool_strip_menu_item";
            this.save_typing_tool_strip_menu_item.Size = new System.Drawing.Size(232, 22);
            this.save_typing_tool_strip_menu_item.Text = "タイプ数を保存";
            // 
            // alert_end_time_menu_item
            // 
            this.alert_end_time_menu_item.Name = "alert_end_time_menu_item";
            this.alert_end_time_menu_item.Size = new System.Drawing.Size(232, 22);
            this.alert_end_time_menu_item.Text = "音で開始・終了を知らせる";
            // 
            // card_size_tool_strip_menu_item
            // 
            this.card_size_tool_strip_menu_item.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.card_menu_item200,
            this.card_menu_item250,
            this.card_menu_item300,
            this.card_menu_item350});
            this.card_size_tool_strip_menu_item.Name = "card_size_tool_strip_menu_item";
            this.card_size_tool_strip_menu_item.Size = new System.Drawing.Size(98, 20);
            this.card_size_tool_strip_menu_item.Text = "カードサイズ";
            // 
            // card_menu_item200
            // 
            this.card_menu_item200.Name = "card_menu_item200";
            this.card_menu_item200.Size = new System.Drawing.Size(131, 22);
            this.card_menu_item200.Text = "200×200";
            // 
            // card_menu_item250
            // 
            this.card_menu_item250.Name = "card_menu_item250";
            this.card_menu_item250.Size = new System.Drawing.Size(131, 22);
            this.card_menu_item250.Text = "250×250";
            // 
            // card_menu_item300
            // 
            this.card_menu_item300.Name = "card_menu_item300";
            this.card_menu_item300.Size = new System.Drawing.Size(131, 22);
            this.card_menu_item300.Text = "300×300";
            // 
            // card_menu_item350
            // 
            this.card_menu_item350.Name = "card_menu_item350";
            this.card_menu_item350.Size = new System.Drawing.Size(131, 22);
            this.card_menu_item350.Text = "350×350";
            // 
            // font_size_tool_strip_menu_item
            // 
            this.font_size_tool_strip_menu_item.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.font8_menu_item,
            this.font9_menu_item,
            this.font10_menu_item,
            this.font11_menu_item,
            this.font12_menu_item});
            this.font_size_tool_strip_menu_item.Name = "font_size_tool_strip_menu_item";
            this.font_size_tool_strip_menu_item.Size = new System.Drawing.Size(111, 20);
            this.font_size_tool_strip_menu_item.Text = "フォントサイズ";
            // 
            // font8_menu_item
            // 
            this.font8_menu_item.Name = "font8_menu_item";
            this.font8_menu_item.Size = new System.Drawing.Size(103, 22);
            this.font8_menu_item.Text = "8pt";
            // 
            // font9_menu_item
            // 
            this.font9_menu_item.Name = "font9_menu_item";
            this.font9_menu_item.Size = new System.Drawing.Size(103, 22);
            this.font9_menu_item.Text = "9pt";
            // 
            // font10_menu_item
            // 
            this.font10_menu_item.Name = "font10_menu_item";
            this.font10_menu_item.Size = new System.Drawing.Size(103, 22);
            this.font10_menu_item.Text = "10pt";
            // 
            // font11_menu_item
            // 
            this.font11_menu_item.Name = "font11_menu_item";
            this.font11_menu_item.Size = new System.Drawing.Size(103, 22);
            this.font11_menu_item.Text = "11pt";
            // 
            // font12_menu_item
            // 
            this.font12_menu_item.Name = "font12_menu_item";
            this.font12_menu_item.Size = new System.Drawing.Size(103, 22);
            this.font12_menu_item.Text = "12pt";
            // 
            // manual_tool_strip_menu_item
            // 
            this.manual_tool_strip_menu_item.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manualToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.manual_tool_strip_menu_item.Name = "manual_tool_strip_menu_item";
            this.manual_tool_strip_menu_item.Size = new System.Drawing.Size(59, 20);
            this.manual_tool_strip_menu_item.Text = "使い方";
            // 
            // manualToolStripMenuItem
            // 
            this.manualToolStripMenuItem.Name = "manualToolStripMenuItem";
            this.manualToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.manualToolStripMenuItem.Text = "使い方";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Controls.Add(this.show_task_card_button);
            this.panel2.Location = new System.Drawing.Point(7, 7);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(83, 31);
            this.panel2.TabIndex = 8;
            // 
            // show_task_card_button
            // 
            this.show_task_card_button.AutoSize = true;
            this.show_task_card_button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.show_task_card_button.Depth = 0;
            this.show_task_card_button.Font = new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.show_task_card_button.Icon = null;
            this.show_task_card_button.Location = new System.Drawing.Point(0, 0);
            this.show_task_card_button.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.show_task_card_button.MaximumSize = new System.Drawing.Size(83, 31);
            this.show_task_card_button.MinimumSize = new System.Drawing.Size(83, 31);
            this.show_task_card_button.MouseState = MaterialSkin.MouseState.HOVER;
            this.show_task_card_button.Name = "show_task_card_button";
            this.show_task_card_button.Primary = false;
            this.show_task_card_button.Size = new System.Drawing.Size(83, 31);
            this.show_task_card_button.TabIndex = 8;
            this.show_task_card_button.Text = "Card";
            this.show_task_card_button.UseVisualStyleBackColor = true;
            // 
            // ad_timer
            // 
            this.ad_timer.Interval = 900000;
            // 
            // MainTabControl
            // 
            this.MainTabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.MainTabControl.Controls.Add(this.TodoTab);
            this.MainTabControl.Controls.Add(this.Donetab);
            this.MainTabControl.Controls.Add(this.ChartTab);
            this.MainTabControl.Controls.Add(this.SocialTab);
            this.MainTabControl.Controls.Add(this.DiaryTab);
            this.MainTabControl.Font = new System.Drawing.Font("游ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MainTabControl.ItemSize = new System.Drawing.Size(70, 21);
            this.MainTabControl.Location = new System.Drawing.Point(278, 12);
            this.MainTabControl.Margin = new System.Windows.Forms.Padding(0);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(729, 718);
            this.MainTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.MainTabControl.TabIndex = 16;
            // 
            // TodoTab
            // 
            this.TodoTab.AllowDrop = true;
            this.TodoTab.AutoScroll = true;
            this.TodoTab.BackColor = System.Drawing.Color.White;
            this.TodoTab.Location = new System.Drawing.Point(4, 25);
            this.TodoTab.Name = "TodoTab";
            this.TodoTab.Size = new System.Drawing.Size(721, 689);
            this.TodoTab.TabIndex = 4;
            this.TodoTab.Text = "Todo";
            // 
            // Donetab
            // 
            this.Donetab.AutoScroll = true;
            this.Donetab.BackColor = System.Drawing.Color.White;
            this.Donetab.Location = new System.Drawing.Point(4, 25);
            this.Donetab.Name = "Donetab";
            this.Donetab.Size = new System.Drawing.Size(721, 689);
            this.Donetab.TabIndex = 3;
            this.Donetab.Text = "Done";
            // 
            // ChartTab
            // 
            this.ChartTab.BackColor = System.Drawing.Color.White;
            this.ChartTab.Controls.Add(this.label16);
            this.ChartTab.Controls.Add(this.label17);
            this.ChartTab.Controls.Add(this.label18);
            this.ChartTab.Controls.Add(this.label19);
            this.ChartTab.Controls.Add(this.label12);
            this.ChartTab.Controls.Add(this.label13);
            this.ChartTab.Controls.Add(this.label14);
            this.ChartTab.Controls.Add(this.label15);
            this.ChartTab.Controls.Add(this.label11);
            this.ChartTab.Controls.Add(this.label10);
            this.ChartTab.Controls.Add(this.label8);
            this.ChartTab.Controls.Add(this.label9);
            this.ChartTab.Controls.Add(this.label7);
            this.ChartTab.Controls.Add(this.label6);
            this.ChartTab.Controls.Add(this.label_count_day);
            this.ChartTab.Controls.Add(this.label_total);
            this.ChartTab.Controls.Add(this.past_type_label);
            this.ChartTab.Controls.Add(this.today_type_label);
            this.ChartTab.Controls.Add(this.panel8);
            this.ChartTab.Controls.Add(this.panel5);
            this.ChartTab.Controls.Add(this.panel6);
            this.ChartTab.Controls.Add(this.panel7);
            this.ChartTab.Controls.Add(this.panel4);
            this.ChartTab.Controls.Add(this.type_body_mind_chart);
            this.ChartTab.Controls.Add(this.chart_period_label);
            this.ChartTab.Controls.Add(this.chart_from_date_time);
            this.ChartTab.Controls.Add(this.chart_to_date_time);
            this.ChartTab.Controls.Add(this.label2);
            this.ChartTab.Controls.Add(this.past_work_label);
            this.ChartTab.Controls.Add(this.today_chart);
            this.ChartTab.Controls.Add(this.accumulate_chart);
            this.ChartTab.Location = new System.Drawing.Point(4, 25);
            this.ChartTab.Name = "ChartTab";
            this.ChartTab.Size = new System.Drawing.Size(721, 689);
            this.ChartTab.TabIndex = 2;
            this.ChartTab.Text = "Chart";
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Silver;
            this.label16.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label16.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.label16.Location = new System.Drawing.Point(560, 60);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(27, 2);
            this.label16.TabIndex = 68;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.FromArgb(255, 196, 3);
            this.label17.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label17.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.label17.Location = new System.Drawing.Point(560, 43);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(27, 2);
            this.label17.TabIndex = 67;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.White;
            this.label18.Font = new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label18.ForeColor = System.Drawing.Color.Gray;
            this.label18.Location = new System.Drawing.Point(471, 53);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(90, 14);
            this.label18.TabIndex = 66;
            this.label18.Text = "平均 : ";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.White;
            this.label19.Font = new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label19.ForeColor = System.Drawing.Color.Gray;
            this.label19.Location = new System.Drawing.Point(493, 36);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(68, 14);
            this.label19.TabIndex = 65;
            this.label19.Text = "タイプ数 : ";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            this.label12.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.label12.Location = new System.Drawing.Point(649, 60);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(27, 2);
            this.label12.TabIndex = 64;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.FromArgb(142, 188, 0);
            this.label13.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.label13.Location = new System.Drawing.Point(649, 43);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(27, 2);
            this.label13.TabIndex = 63;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.White;
            this.label14.Font = new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label14.ForeColor = System.Drawing.Color.Gray;
            this.label14.Location = new System.Drawing.Point(560, 53);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(90, 14);
            this.label14.TabIndex = 62;
            this.label14.Text = "Mind : ";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.White;
            this.label15.Font = new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label15.ForeColor = System.Drawing.Color.Gray;
            this.label15.Location = new System.Drawing.Point(602, 36);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(48, 14);
            this.label15.TabIndex = 61;
            this.label15.Text = "Body : ";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Silver;
            this.label11.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.label11.Location = new System.Drawing.Point(293, 60);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(27, 2);
            this.label11.TabIndex = 60;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(0, 174, 219);
            this.label10.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.label10.Location = new System.Drawing.Point(293, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(27, 2);
            this.label10.TabIndex = 59;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Font = new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.ForeColor = System.Drawing.Color.Gray;
            this.label8.Location = new System.Drawing.Point(204, 53);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 14);
            this.label8.TabIndex = 58;
            this.label8.Text = "平均 : ";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.Font = new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.ForeColor = System.Drawing.Color.Gray;
            this.label9.Location = new System.Drawing.Point(246, 36);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 14);
            this.label9.TabIndex = 57;
            this.label9.Text = "今日 : ";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.White;
            this.label7.Font = new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.ForeColor = System.Drawing.Color.Gray;
            this.label7.Location = new System.Drawing.Point(12, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 14);
            this.label7.TabIndex = 56;
            this.label7.Text = "カウント日数 : ";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.White;
            this.label6.Font = new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.ForeColor = System.Drawing.Color.Gray;
            this.label6.Location = new System.Drawing.Point(54, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 14);
            this.label6.TabIndex = 55;
            this.label6.Text = "合計 : ";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_count_day
            // 
            this.label_count_day.BackColor = System.Drawing.Color.White;
            this.label_count_day.Font = new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_count_day.ForeColor = System.Drawing.Color.Gray;
            this.label_count_day.Location = new System.Drawing.Point(105, 53);
            this.label_count_day.Name = "label_count_day";
            this.label_count_day.Size = new System.Drawing.Size(78, 14);
            this.label_count_day.TabIndex = 54;
            this.label_count_day.Text = "1000";
            this.label_count_day.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_total
            // 
            this.label_total.BackColor = System.Drawing.Color.White;
            this.label_total.Font = new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label_total.ForeColor = System.Drawing.Color.Gray;
            this.label_total.Location = new System.Drawing.Point(105, 36);
            this.label_total.Name = "label_total";
            this.label_total.Size = new System.Drawing.Size(78, 14);
            this.label_total.TabIndex = 53;
            this.label_total.Text = "100000000";
            this.label_total.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // past_type_label
            // 
            this.past_type_label.BackColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.past_type_label.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.past_type_label.ForeColor = System.Drawing.Color.White;
            this.past_type_label.Location = new System.Drawing.Point(565, 13);
            this.past_type_label.Name = "past_type_label";
            this.past_type_label.Size = new System.Drawing.Size(127, 20);
            this.past_type_label.TabIndex = 52;
            this.past_type_label.Text = "0";
            this.past_type_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // today_type_label
            // 
            this.today_type_label.BackColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.today_type_label.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.today_type_label.ForeColor = System.Drawing.Color.White;
            this.today_type_label.Location = new System.Drawing.Point(189, 13);
            this.today_type_label.Name = "today_type_label";
            this.today_type_label.Size = new System.Drawing.Size(127, 20);
            this.today_type_label.TabIndex = 51;
            this.today_type_label.Text = "100000";
            this.today_type_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel8.Controls.Add(this.go_button);
            this.panel8.Location = new System.Drawing.Point(586, 372);
            this.panel8.MaximumSize = new System.Drawing.Size(70, 31);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(70, 31);
            this.panel8.TabIndex = 20;
            // 
            // go_button
            // 
            this.go_button.AutoSize = true;
            this.go_button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.go_button.Depth = 0;
            this.go_button.Font = new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.go_button.Icon = null;
            this.go_button.Location = new System.Drawing.Point(0, 0);
            this.go_button.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.go_button.MaximumSize = new System.Drawing.Size(70, 31);
            this.go_button.MinimumSize = new System.Drawing.Size(70, 31);
            this.go_button.MouseState = MaterialSkin.MouseState.HOVER;
            this.go_button.Name = "go_button";
            this.go_button.Primary = false;
            this.go_button.Size = new System.Drawing.Size(70, 31);
            this.go_button.TabIndex = 25;
            this.go_button.Text = "Go";
            this.go_button.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel5.Controls.Add(this.all_button);
            this.panel5.Location = new System.Drawing.Point(623, 339);
            this.panel5.MaximumSize = new System.Drawing.Size(50, 22);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(50, 22);
            this.panel5.TabIndex = 20;
            // 
            // all_button
            // 
            this.all_button.AutoSize = true;
            this.all_button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.all_button.Depth = 0;
            this.all_button.Font = new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.all_button.Icon = null;
            this.all_button.Location = new System.Drawing.Point(0, 0);
            this.all_button.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.all_button.MaximumSize = new System.Drawing.Size(50, 22);
            this.all_button.MinimumSize = new System.Drawing.Size(50, 22);
            this.all_button.MouseState = MaterialSkin.MouseState.HOVER;
            this.all_button.Name = "all_button";
            this.all_button.Primary = false;
            this.all_button.Size = new System.Drawing.Size(50, 22);
            this.all_button.TabIndex = 23;
            this.all_button.Text = "All";
            this.all_button.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel6.Controls.Add(this.oneweek_button);
            this.panel6.Location = new System.Drawing.Point(567, 339);
            this.panel6.MaximumSize = new System.Drawing.Size(50, 22);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(50, 22);
            this.panel6.TabIndex = 20;
            // 
            // oneweek_button
            // 
            this.oneweek_button.AutoSize = true;
            this.oneweek_button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.oneweek_button.Depth = 0;
            this.oneweek_button.Font = new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.oneweek_button.Icon = null;
            this.oneweek_button.Location = new System.Drawing.Point(0, 0);
            this.oneweek_button.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.oneweek_button.MaximumSize = new System.Drawing.Size(50, 22);
            this.oneweek_button.MinimumSize = new System.Drawing.Size(50, 22);
            this.oneweek_button.MouseState = MaterialSkin.MouseState.HOVER;
            this.oneweek_button.Name = "oneweek_button";
            this.oneweek_button.Primary = false;
            this.oneweek_button.Size = new System.Drawing.Size(50, 22);
            this.oneweek_button.TabIndex = 22;
            this.oneweek_button.Text = "1week";
            this.oneweek_button.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel7.Controls.Add(this.oneday_button);
            this.panel7.Location = new System.Drawing.Point(511, 339);
            this.panel7.MaximumSize = new System.Drawing.Size(50, 22);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(50, 22);
            this.panel7.TabIndex = 20;
            // 
            // oneday_button
            // 
            this.oneday_button.AutoSize = true;
            this.oneday_button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.oneday_button.Depth = 0;
            this.oneday_button.Font = new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.oneday_button.Icon = null;
            this.oneday_button.Location = new System.Drawing.Point(0, 0);
            this.oneday_button.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.oneday_button.MaximumSize = new System.Drawing.Size(50, 22);
            this.oneday_button.MinimumSize = new System.Drawing.Size(50, 22);
            this.oneday_button.MouseState = MaterialSkin.MouseState.HOVER;
            this.oneday_button.Name = "oneday_button";
            this.oneday_button.Primary = false;
            this.oneday_button.Size = new System.Drawing.Size(50, 22);
            this.oneday_button.TabIndex = 21;
            this.oneday_button.Text = "1day";
            this.oneday_button.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.Controls.Add(this.today_button);
            this.panel4.Location = new System.Drawing.Point(511, 376);
            this.panel4.MaximumSize = new System.Drawing.Size(50, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(50, 22);
            this.panel4.TabIndex = 19;
            // 
            // today_button
            // 
            this.today_button.AutoSize = true;
            this.today_button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.today_button.Depth = 0;
            this.today_button.Font = new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.today_button.Icon = null;
            this.today_button.Location = new System.Drawing.Point(0, 0);
            this.today_button.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.today_button.MaximumSize = new System.Drawing.Size(50, 22);
            this.today_button.MinimumSize = new System.Drawing.Size(50, 22);
            this.today_button.MouseState = MaterialSkin.MouseState.HOVER;
            this.today_button.Name = "today_button";
            this.today_button.Primary = false;
            this.today_button.Size = new System.Drawing.Size(50, 22);
            this.today_button.TabIndex = 24;
            this.today_button.Text = "Today";
            this.today_button.UseVisualStyleBackColor = true;
            // 
            // type_body_mind_chart
            // 
            this.type_body_mind_chart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.type_body_mind_chart.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea3.AxisX.Crossing = 0D;
            chartArea3.AxisX.Interval = 2D;
            chartArea3.AxisX.LabelStyle.ForeColor = System.Drawing.Color.Silver;
            chartArea3.AxisX.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisX.MajorGrid.Enabled = false;
            chartArea3.AxisX.MajorGrid.Interval = 1D;
            chartArea3.AxisX.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisX.MajorTickMark.Interval = 1D;
            chartArea3.AxisX.MajorTickMark.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisX.Maximum = 23D;
            chartArea3.AxisX.Minimum = 0D;
            chartArea3.AxisX.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisX.MinorTickMark.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisX.TitleFont = new System.Drawing.Font("游ゴシック", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea3.AxisX.TitleForeColor = System.Drawing.Color.Silver;
            chartArea3.AxisX2.Crossing = 24D;
            chartArea3.AxisX2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea3.AxisX2.Interval = 2D;
            chartArea3.AxisX2.LabelStyle.ForeColor = System.Drawing.Color.DimGray;
            chartArea3.AxisX2.MajorGrid.Enabled = false;
            chartArea3.AxisX2.MajorGrid.LineColor = System.Drawing.Color.DimGray;
            chartArea3.AxisX2.Maximum = 24D;
            chartArea3.AxisX2.Minimum = 0D;
            chartArea3.AxisX2.TitleForeColor = System.Drawing.Color.DimGray;
            chartArea3.AxisY.Crossing = 0D;
            chartArea3.AxisY.LabelStyle.ForeColor = System.Drawing.Color.Silver;
            chartArea3.AxisY.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisY.MajorGrid.Enabled = false;
            chartArea3.AxisY.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisY.MajorTickMark.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisY.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisY.MinorTickMark.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisY.TitleFont = new System.Drawing.Font("游ゴシック", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea3.AxisY2.Crossing = 0D;
            chartArea3.AxisY2.Interval = 1D;
            chartArea3.AxisY2.LabelStyle.ForeColor = System.Drawing.Color.Silver;
            chartArea3.AxisY2.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisY2.MajorGrid.Enabled = false;
            chartArea3.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisY2.MajorTickMark.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisY2.Maximum = 5D;
            chartArea3.AxisY2.Minimum = 0D;
            chartArea3.AxisY2.MinorGrid.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisY2.MinorTickMark.LineColor = System.Drawing.Color.Silver;
            chartArea3.AxisY2.TitleForeColor = System.Drawing.Color.DimGray;
            chartArea3.InnerPlotPosition.Auto = false;
            chartArea3.InnerPlotPosition.Height = 72.71277F;
            chartArea3.InnerPlotPosition.Width = 83.15263F;
            chartArea3.InnerPlotPosition.X = 10.09922F;
            chartArea3.InnerPlotPosition.Y = 14.46808F;
            chartArea3.Name = "ChartArea1";
            this.type_body_mind_chart.ChartAreas.Add(chartArea3);
            legend3.Enabled = false;
            legend3.Name = "Legend1";
            this.type_body_mind_chart.Legends.Add(legend3);
            this.type_body_mind_chart.Location = new System.Drawing.Point(350, 59);
            this.type_body_mind_chart.MaximumSize = new System.Drawing.Size(368, 200);
            this.type_body_mind_chart.MinimumSize = new System.Drawing.Size(368, 200);
            this.type_body_mind_chart.Name = "type_body_mind_chart";
            this.type_body_mind_chart.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Area;
            series4.Color = System.Drawing.Color.FromArgb(255, 225, 146);
            series4.Legend = "Legend1";
            series4.MarkerBorderColor = System.Drawing.Color.FromArgb(255, 196, 37);
            series4.MarkerColor = System.Drawing.Color.FromArgb(255, 196, 37);
            series4.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series4.Name = "type";
            dataPoint3.AxisLabel = "";
            dataPoint3.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.None;
            dataPoint3.Color = System.Drawing.Color.FromArgb(12, 153, 206);
            dataPoint3.Font = new System.Drawing.Font("游ゴシック", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataPoint3.IsVisibleInLegend = false;
            dataPoint3.Label = "abcdefg";
            dataPoint3.MarkerBorderColor = System.Drawing.Color.FromArgb(255, 196, 37);
            dataPoint3.MarkerColor = System.Drawing.Color.FromArgb(255, 196, 37);
            dataPoint3.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series4.Points.Add(dataPoint3);
            series5.BorderColor = System.Drawing.Color.FromArgb(142, 188, 0);
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Color = System.Drawing.Color.FromArgb(142, 188, 0);
            series5.Legend = "Legend1";
            series5.MarkerBorderColor = System.Drawing.Color.FromArgb(142, 188, 0);
            series5.MarkerColor = System.Drawing.Color.FromArgb(142, 188, 0);
            series5.MarkerSize = 3;
            series5.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series5.Name = "body";
            series5.XAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series5.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series6.BorderColor = System.Drawing.Color.FromArgb(0, 174, 219);
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Color = System.Drawing.Color.FromArgb(0, 174, 219);
            series6.Legend = "Legend1";
            series6.MarkerBorderColor = System.Drawing.Color.FromArgb(0, 174, 219);
            series6.MarkerColor = System.Drawing.Color.FromArgb(0, 174, 219);
            series6.MarkerSize = 3;
            series6.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Diamond;
            series6.Name = "mind";
            series6.XAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series6.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series7.Color = System.Drawing.Color.Gray;
            series7.Legend = "Legend1";
            series7.Name = "ave_type";
            series7.Points.Add(dataPoint4);
            this.type_body_mind_chart.Series.Add(series4);
            this.type_body_mind_chart.Series.Add(series5);
            this.type_body_mind_chart.Series.Add(series6);
            this.type_body_mind_chart.Series.Add(series7);
            this.type_body_mind_chart.Size = new System.Drawing.Size(368, 200);
            this.type_body_mind_chart.TabIndex = 18;
            this.type_body_mind_chart.Text = "chart1";
            // 
            // SocialTab
            // 
            this.SocialTab.BackColor = System.Drawing.Color.White;
            this.SocialTab.Controls.Add(this.panel);
            this.SocialTab.Controls.Add(this.panel10);
            this.SocialTab.Controls.Add(this.panel9);
            this.SocialTab.Controls.Add(this.panel1);
            this.SocialTab.Controls.Add(this.label3);
            this.SocialTab.Controls.Add(this.message_textbox);
            this.SocialTab.Controls.Add(this.nickname_group_box);
            this.SocialTab.Controls.Add(this.groupBox1);
            this.SocialTab.Location = new System.Drawing.Point(4, 25);
            this.SocialTab.Name = "SocialTab";
            this.SocialTab.Padding = new System.Windows.Forms.Padding(3);
            this.SocialTab.Size = new System.Drawing.Size(721, 689);
            this.SocialTab.TabIndex = 1;
            this.SocialTab.Text = "Social";
            // 
            // panel
            // 
            this.panel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.panel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel.Controls.Add(this.showRankingButton);
            this.panel.Location = new System.Drawing.Point(469, 601);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(150, 40);
            this.panel.TabIndex = 38;
            // 
            // showRankingButton
            // 
            this.showRankingButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.showRankingButton.AutoSize = true;
            this.showRankingButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.showRankingButton.Depth = 0;
            this.showRankingButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.showRankingButton.Icon = null;
            this.showRankingButton.Location = new System.Drawing.Point(0, 0);
            this.showRankingButton.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.showRankingButton.MaximumSize = new System.Drawing.Size(150, 40);
            this.showRankingButton.MinimumSize = new System.Drawing.Size(150, 40);
            this.showRankingButton.MouseState = MaterialSkin.MouseState.HOVER;
            this.showRankingButton.Name = "showRankingButton";
            this.showRankingButton.Primary = false;
            this.showRankingButton.Size = new System.Drawing.Size(150, 40);
            this.showRankingButton.TabIndex = 13;
            this.showRankingButton.Text = "⇒ランキングを見る";
            this.showRankingButton.UseVisualStyleBackColor = true;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label5);
            this.panel10.Controls.Add(this.time_picturebox);
            this.panel10.Controls.Add(this.task24_num_ex_label);
            this.panel10.Controls.Add(this.task30_num_label);
            this.panel10.Controls.Add(this.task24_num_label);
            this.panel10.Controls.Add(this.task30_num_ex_label);
            this.panel10.Controls.Add(this.task24_juni_label);
            this.panel10.Controls.Add(this.task30_juni_label);
            this.panel10.Controls.Add(this.task30_juni_ex_label);
            this.panel10.Controls.Add(this.task24_juni_ex_label);
            this.panel10.Location = new System.Drawing.Point(376, 127);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(333, 409);
            this.panel10.TabIndex = 43;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Font = new System.Drawing.Font("游ゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label5.Location = new System.Drawing.Point(62, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 24);
            this.label5.TabIndex = 59;
            this.label5.Text = "作業時間";
            // 
            // time_picturebox
            // 
            this.time_picturebox.Image = ((System.Drawing.Image)(resources.GetObject("time_picturebox.Image")));
            this.time_picturebox.Location = new System.Drawing.Point(12, 27);
            this.time_picturebox.Name = "time_picturebox";
            this.time_picturebox.Size = new System.Drawing.Size(42, 42);
            this.time_picturebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.time_picturebox.TabIndex = 20;
            this.time_picturebox.TabStop = false;
            // 
            // task24_num_ex_label
            // 
            this.task24_num_ex_label.AutoSize = true;
            this.task24_num_ex_label.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.task24_num_ex_label.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.task24_num_ex_label.Location = new System.Drawing.Point(11, 101);
            this.task24_num_ex_label.Name = "task24_num_ex_label";
            this.task24_num_ex_label.Size = new System.Drawing.Size(160, 20);
            this.task24_num_ex_label.TabIndex = 29;
            this.task24_num_ex_label.Text = "24時間以内の作業時間";
            // 
            // task30_num_label
            // 
            this.task30_num_label.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.task30_num_label.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.task30_num_label.Location = new System.Drawing.Point(160, 267);
            this.task30_num_label.Name = "task30_num_label";
            this.task30_num_label.Size = new System.Drawing.Size(140, 21);
            this.task30_num_label.TabIndex = 34;
            this.task30_num_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // task24_num_label
            // 
            this.task24_num_label.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.task24_num_label.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.task24_num_label.Location = new System.Drawing.Point(160, 101);
            this.task24_num_label.Name = "task24_num_label";
            this.task24_num_label.Size = new System.Drawing.Size(140, 21);
            this.task24_num_label.TabIndex = 30;
            this.task24_num_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // task30_num_ex_label
            // 
            this.task30_num_ex_label.AutoSize = true;
            this.task30_num_ex_label.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.task30_num_ex_label.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.task30_num_ex_label.Location = new System.Drawing.Point(11, 267);
            this.task30_num_ex_label.Name = "task30_num_ex_label";
            this.task30_num_ex_label.Size = new System.Drawing.Size(145, 20);
            this.task30_num_ex_label.TabIndex = 33;
            this.task30_num_ex_label.Text = "30日以内の作業時間";
            // 
            // task24_juni_label
            // 
            this.task24_juni_label.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.task24_juni_label.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.task24_juni_label.Location = new System.Drawing.Point(160, 155);
            this.task24_juni_label.Name = "task24_juni_label";
            this.task24_juni_label.Size = new System.Drawing.Size(140, 21);
            this.task24_juni_label.TabIndex = 31;
            this.task24_juni_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // task30_juni_label
            // 
            this.task30_juni_label.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.task30_juni_label.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.task30_juni_label.Location = new System.Drawing.Point(160, 324);
            this.task30_juni_label.Name = "task30_juni_label";
            this.task30_juni_label.Size = new System.Drawing.Size(140, 21);
            this.task30_juni_label.TabIndex = 35;
            this.task30_juni_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // task30_juni_ex_label
            // 
            this.task30_juni_ex_label.AutoSize = true;
            this.task30_juni_ex_label.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.task30_juni_ex_label.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.task30_juni_ex_label.Location = new System.Drawing.Point(20, 324);
            this.task30_juni_ex_label.Name = "task30_juni_ex_label";
            this.task30_juni_ex_label.Size = new System.Drawing.Size(39, 20);
            this.task30_juni_ex_label.TabIndex = 36;
            this.task30_juni_ex_label.Text = "順位";
            // 
            // task24_juni_ex_label
            // 
            this.task24_juni_ex_label.AutoSize = true;
            this.task24_juni_ex_label.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.task24_juni_ex_label.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.task24_juni_ex_label.Location = new System.Drawing.Point(20, 155);
            this.task24_juni_ex_label.Name = "task24_juni_ex_label";
            this.task24_juni_ex_label.Size = new System.Drawing.Size(39, 20);
            this.task24_juni_ex_label.TabIndex = 32;
            this.task24_juni_ex_label.Text = "順位";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.keyboard_picturebox);
            this.panel9.Controls.Add(this.type24_num_ex_label);
            this.panel9.Controls.Add(this.label4);
            this.panel9.Controls.Add(this.type30_num_ex_label);
            this.panel9.Controls.Add(this.type24_num_label);
            this.panel9.Controls.Add(this.type30_num_label);
            this.panel9.Controls.Add(this.type30_juni_ex_label);
            this.panel9.Controls.Add(this.type24_juni_ex_label);
            this.panel9.Controls.Add(this.type24_juni_label);
            this.panel9.Controls.Add(this.type30_juni_label);
            this.panel9.Location = new System.Drawing.Point(19, 127);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(333, 409);
            this.panel9.TabIndex = 42;
            // 
            // keyboard_picturebox
            // 
            this.keyboard_picturebox.Image = ((System.Drawing.Image)(resources.GetObject("keyboard_picturebox.Image")));
            this.keyboard_picturebox.Location = new System.Drawing.Point(12, 27);
            this.keyboard_picturebox.Name = "keyboard_picturebox";
            this.keyboard_picturebox.Size = new System.Drawing.Size(42, 42);
            this.keyboard_picturebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.keyboard_picturebox.TabIndex = 51;
            this.keyboard_picturebox.TabStop = false;
            // 
            // type24_num_ex_label
            // 
            this.type24_num_ex_label.AutoSize = true;
            this.type24_num_ex_label.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.type24_num_ex_label.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.type24_num_ex_label.Location = new System.Drawing.Point(11, 101);
            this.type24_num_ex_label.Name = "type24_num_ex_label";
            this.type24_num_ex_label.Size = new System.Drawing.Size(160, 20);
            this.type24_num_ex_label.TabIndex = 50;
            this.type24_num_ex_label.Text = "24時間以内のタイプ数";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Font = new System.Drawing.Font("游ゴシック", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label4.Location = new System.Drawing.Point(62, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(109, 24);
            this.label4.TabIndex = 40;
            this.label4.Text = "タイプ数";
            // 
            // type30_num_ex_label
            // 
            this.type30_num_ex_label.AutoSize = true;
            this.type30_num_ex_label.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.type30_num_ex_label.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.type30_num_ex_label.Location = new System.Drawing.Point(11, 267);
            this.type30_num_ex_label.Name = "type30_num_ex_label";
            this.type30_num_ex_label.Size = new System.Drawing.Size(145, 20);
            this.type30_num_ex_label.TabIndex = 55;
            this.type30_num_ex_label.Text = "30日以内のタイプ数";
            // 
            // type24_num_label
            // 
            this.type24_num_label.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.type24_num_label.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.type24_num_label.Location = new System.Drawing.Point(160, 100);
            this.type24_num_label.Name = "type24_num_label";
            this.type24_num_label.Size = new System.Drawing.Size(140, 21);
            this.type24_num_label.TabIndex = 52;
            this.type24_num_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // type30_num_label
            // 
            this.type30_num_label.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.type30_num_label.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.type30_num_label.Location = new System.Drawing.Point(160, 266);
            this.type30_num_label.Name = "type30_num_label";
            this.type30_num_label.Size = new System.Drawing.Size(140, 21);
            this.type30_num_label.TabIndex = 56;
            this.type30_num_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // type30_juni_ex_label
            // 
            this.type30_juni_ex_label.AutoSize = true;
            this.type30_juni_ex_label.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.type30_juni_ex_label.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.type30_juni_ex_label.Location = new System.Drawing.Point(20, 324);
            this.type30_juni_ex_label.Name = "type30_juni_ex_label";
            this.type30_juni_ex_label.Size = new System.Drawing.Size(39, 20);
            this.type30_juni_ex_label.TabIndex = 58;
            this.type30_juni_ex_label.Text = "順位";
            // 
            // type24_juni_ex_label
            // 
            this.type24_juni_ex_label.AutoSize = true;
            this.type24_juni_ex_label.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.type24_juni_ex_label.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.type24_juni_ex_label.Location = new System.Drawing.Point(20, 155);
            this.type24_juni_ex_label.Name = "type24_juni_ex_label";
            this.type24_juni_ex_label.Size = new System.Drawing.Size(39, 20);
            this.type24_juni_ex_label.TabIndex = 54;
            this.type24_juni_ex_label.Text = "順位";
            // 
            // type24_juni_label
            // 
            this.type24_juni_label.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.type24_juni_label.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.type24_juni_label.Location = new System.Drawing.Point(160, 154);
            this.type24_juni_label.Name = "type24_juni_label";
            this.type24_juni_label.Size = new System.Drawing.Size(140, 21);
            this.type24_juni_label.TabIndex = 53;
            this.type24_juni_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // type30_juni_label
            // 
            this.type30_juni_label.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.type30_juni_label.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.type30_juni_label.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.type30_juni_label.Location = new System.Drawing.Point(160, 323);
            this.type30_juni_label.Name = "type30_juni_label";
            this.type30_juni_label.Size = new System.Drawing.Size(140, 21);
            this.type30_juni_label.TabIndex = 57;
            this.type30_juni_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.get_ranking_button);
            this.panel1.Location = new System.Drawing.Point(644, 61);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(60, 24);
            this.panel1.TabIndex = 37;
            // 
            // get_ranking_button
            // 
            this.get_ranking_button.AutoSize = true;
            this.get_ranking_button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.get_ranking_button.Depth = 0;
            this.get_ranking_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.get_ranking_button.Icon = null;
            this.get_ranking_button.Location = new System.Drawing.Point(0, 0);
            this.get_ranking_button.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.get_ranking_button.MaximumSize = new System.Drawing.Size(60, 24);
            this.get_ranking_button.MinimumSize = new System.Drawing.Size(60, 24);
            this.get_ranking_button.MouseState = MaterialSkin.MouseState.HOVER;
            this.get_ranking_button.Name = "get_ranking_button";
            this.get_ranking_button.Primary = false;
            this.get_ranking_button.Size = new System.Drawing.Size(60, 24);
            this.get_ranking_button.TabIndex = 13;
            this.get_ranking_button.Text = "更新";
            this.get_ranking_button.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("游ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(532, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 17);
            this.label3.TabIndex = 17;
            this.label3.Text = "一言メッセージ";
            // 
            // message_textbox
            // 
            this.message_textbox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.message_textbox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.message_textbox.Font = new System.Drawing.Font("游ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.message_textbox.Location = new System.Drawing.Point(361, 63);
            this.message_textbox.MaxLength = 20;
            this.message_textbox.Name = "message_textbox";
            this.message_textbox.Size = new System.Drawing.Size(269, 21);
            this.message_textbox.TabIndex = 18;
            // 
            // nickname_group_box
            // 
            this.nickname_group_box.Controls.Add(this.panel3);
            this.nickname_group_box.Controls.Add(this.man_picturebox);
            this.nickname_group_box.Controls.Add(this.nickname_label);
            this.nickname_group_box.Location = new System.Drawing.Point(19, 20);
            this.nickname_group_box.Name = "nickname_group_box";
            this.nickname_group_box.Size = new System.Drawing.Size(252, 75);
            this.nickname_group_box.TabIndex = 17;
            this.nickname_group_box.TabStop = false;
            this.nickname_group_box.Text = "ニックネーム";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.nickname_set_button);
            this.panel3.Location = new System.Drawing.Point(189, 35);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(54, 24);
            this.panel3.TabIndex = 38;
            // 
            // nickname_set_button
            // 
            this.nickname_set_button.AutoSize = true;
            this.nickname_set_button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nickname_set_button.Depth = 0;
            this.nickname_set_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nickname_set_button.Icon = null;
            this.nickname_set_button.Location = new System.Drawing.Point(0, 0);
            this.nickname_set_button.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.nickname_set_button.MaximumSize = new System.Drawing.Size(54, 24);
            this.nickname_set_button.MinimumSize = new System.Drawing.Size(54, 24);
            this.nickname_set_button.MouseState = MaterialSkin.MouseState.HOVER;
            this.nickname_set_button.Name = "nickname_set_button";
            this.nickname_set_button.Primary = false;
            this.nickname_set_button.Size = new System.Drawing.Size(54, 24);
            this.nickname_set_button.TabIndex = 15;
            this.nickname_set_button.Text = "設定";
            this.nickname_set_button.UseVisualStyleBackColor = true;
            // 
            // man_picturebox
            // 
            this.man_picturebox.Image = ((System.Drawing.Image)(resources.GetObject("man_picturebox.Image")));
            this.man_picturebox.Location = new System.Drawing.Point(7, 26);
            this.man_picturebox.Name = "man_picturebox";
            this.man_picturebox.Size = new System.Drawing.Size(33, 38);
            this.man_picturebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.man_picturebox.TabIndex = 16;
            this.man_picturebox.TabStop = false;
            // 
            // nickname_label
            // 
            this.nickname_label.AutoSize = true;
            this.nickname_label.Font = new System.Drawing.Font("游ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nickname_label.Location = new System.Drawing.Point(47, 40);
            this.nickname_label.Name = "nickname_label";
            this.nickname_label.Size = new System.Drawing.Size(0, 17);
            this.nickname_label.TabIndex = 14;
            // 
            // DiaryTab
            // 
            this.DiaryTab.BackColor = System.Drawing.Color.White;
            this.DiaryTab.Controls.Add(this.panel12);
            this.DiaryTab.Controls.Add(this.panel13);
            this.DiaryTab.Controls.Add(this.panel11);
            this.DiaryTab.Controls.Add(this.diary_date_label_text);
            this.DiaryTab.Controls.Add(this.retrieval_button_panel);
            this.DiaryTab.Controls.Add(this.diary_rich_text_box);
            this.DiaryTab.Controls.Add(this.diary_list_view);
            this.DiaryTab.Controls.Add(this.retrieval_textbox);
            this.DiaryTab.Controls.Add(this.diary_pass_label);
            this.DiaryTab.Controls.Add(this.diary_pass_toggle);
            this.DiaryTab.Controls.Add(this.diary_back_panel);
            this.DiaryTab.Location = new System.Drawing.Point(4, 25);
            this.DiaryTab.Name = "DiaryTab";
            this.DiaryTab.Padding = new System.Windows.Forms.Padding(3);
            this.DiaryTab.Size = new System.Drawing.Size(721, 689);
            this.DiaryTab.TabIndex = 0;
            this.DiaryTab.Text = "Diary";
            // 
            // panel12
            // 
            this.panel12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.panel12.BackColor = System.Drawing.SystemColors.Control;
            this.panel12.Controls.Add(this.body_button);
            this.panel12.Location = new System.Drawing.Point(571, 7);
            this.panel12.MaximumSize = new System.Drawing.Size(42, 16);
            this.panel12.MinimumSize = new System.Drawing.Size(42, 16);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(42, 16);
            this.panel12.TabIndex = 15;
            // 
            // body_button
            // 
            this.body_button.AutoSize = true;
            this.body_button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.body_button.Depth = 0;
            this.body_button.Font = new System.Drawing.Font("游ゴシック", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.body_button.Icon = null;
            this.body_button.Location = new System.Drawing.Point(0, 0);
            this.body_button.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.body_button.MaximumSize = new System.Drawing.Size(42, 16);
            this.body_button.MinimumSize = new System.Drawing.Size(42, 16);
            this.body_button.MouseState = MaterialSkin.MouseState.HOVER;
            this.body_button.Name = "body_button";
            this.body_button.Primary = false;
            this.body_button.Size = new System.Drawing.Size(42, 16);
            this.body_button.TabIndex = 15;
            this.body_button.Text = "Body";
            this.body_button.UseVisualStyleBackColor = true;
            // 
            // panel13
            // 
            this.panel13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.panel13.BackColor = System.Drawing.SystemColors.Control;
            this.panel13.Controls.Add(this.mind_button);
            this.panel13.Location = new System.Drawing.Point(620, 7);
            this.panel13.MaximumSize = new System.Drawing.Size(42, 16);
            this.panel13.MinimumSize = new System.Drawing.Size(42, 16);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(42, 16);
            this.panel13.TabIndex = 15;
            // 
            // mind_button
            // 
            this.mind_button.AutoSize = true;
            this.mind_button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.mind_button.Depth = 0;
            this.mind_button.Font = new System.Drawing.Font("游ゴシック", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mind_button.Icon = null;
            this.mind_button.Location = new System.Drawing.Point(0, 0);
            this.mind_button.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.mind_button.MaximumSize = new System.Drawing.Size(42, 16);
            this.mind_button.MinimumSize = new System.Drawing.Size(42, 16);
            this.mind_button.MouseState = MaterialSkin.MouseState.HOVER;
            this.mind_button.Name = "mind_button";
            this.mind_button.Primary = false;
            this.mind_button.Size = new System.Drawing.Size(42, 16);
            this.mind_button.TabIndex = 16;
            this.mind_button.Text = "Mind";
            this.mind_button.UseVisualStyleBackColor = true;
            // 
            // panel11
            // 
            this.panel11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.panel11.BackColor = System.Drawing.SystemColors.Control;
            this.panel11.Controls.Add(this.target_button);
            this.panel11.Location = new System.Drawing.Point(523, 7);
            this.panel11.MaximumSize = new System.Drawing.Size(42, 16);
            this.panel11.MinimumSize = new System.Drawing.Size(42, 16);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(42, 16);
            this.panel11.TabIndex = 14;
            // 
            // target_button
            // 
            this.target_button.AutoSize = true;
            this.target_button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.target_button.Depth = 0;
            this.target_button.Font = new System.Drawing.Font("游ゴシック", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.target_button.Icon = null;
            this.target_button.Location = new System.Drawing.Point(0, 0);
            this.target_button.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.target_button.MaximumSize = new System.Drawing.Size(42, 16);
            this.target_button.MinimumSize = new System.Drawing.Size(42, 16);
            this.target_button.MouseState = MaterialSkin.MouseState.HOVER;
            this.target_button.Name = "target_button";
            this.target_button.Primary = false;
            this.target_button.Size = new System.Drawing.Size(42, 16);
            this.target_button.TabIndex = 14;
            this.target_button.Text = "目標";
            this.target_button.UseVisualStyleBackColor = true;
            // 
            // diary_date_label_text
            // 
            this.diary_date_label_text.BackColor = System.Drawing.Color.White;
            this.diary_date_label_text.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.diary_date_label_text.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.diary_date_label_text.Location = new System.Drawing.Point(279, 34);
            this.diary_date_label_text.Multiline = false;
            this.diary_date_label_text.Name = "diary_date_label_text";
            this.diary_date_label_text.ReadOnly = true;
            this.diary_date_label_text.Size = new System.Drawing.Size(194, 20);
            this.diary_date_label_text.TabIndex = 13;
            this.diary_date_label_text.Text = "";
            // 
            // retrieval_button_panel
            // 
            this.retrieval_button_panel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.retrieval_button_panel.BackColor = System.Drawing.SystemColors.Control;
            this.retrieval_button_panel.Controls.Add(this.retrieval_button);
            this.retrieval_button_panel.Location = new System.Drawing.Point(670, 33);
            this.retrieval_button_panel.MaximumSize = new System.Drawing.Size(42, 21);
            this.retrieval_button_panel.MinimumSize = new System.Drawing.Size(42, 21);
            this.retrieval_button_panel.Name = "retrieval_button_panel";
            this.retrieval_button_panel.Size = new System.Drawing.Size(42, 21);
            this.retrieval_button_panel.TabIndex = 12;
            // 
            // retrieval_button
            // 
            this.retrieval_button.AutoSize = true;
            this.retrieval_button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.retrieval_button.Depth = 0;
            this.retrieval_button.Font = new System.Drawing.Font("游ゴシック", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.retrieval_button.Icon = null;
            this.retrieval_button.Location = new System.Drawing.Point(0, 0);
            this.retrieval_button.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.retrieval_button.MaximumSize = new System.Drawing.Size(42, 21);
            this.retrieval_button.MinimumSize = new System.Drawing.Size(42, 21);
            this.retrieval_button.MouseState = MaterialSkin.MouseState.HOVER;
            this.retrieval_button.Name = "retrieval_button";
            this.retrieval_button.Primary = false;
            this.retrieval_button.Size = new System.Drawing.Size(42, 21);
            this.retrieval_button.TabIndex = 13;
            this.retrieval_button.Text = "検索";
            this.retrieval_button.UseVisualStyleBackColor = true;
            // 
            // diary_back_panel
            // 
            this.diary_back_panel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.diary_back_panel.Controls.Add(this.diary_add_button);
            this.diary_back_panel.Location = new System.Drawing.Point(9, 28);
            this.diary_back_panel.Name = "diary_back_panel";
            this.diary_back_panel.Size = new System.Drawing.Size(71, 24);
            this.diary_back_panel.TabIndex = 10;
            // 
            // diary_add_button
            // 
            this.diary_add_button.AutoSize = true;
            this.diary_add_button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.diary_add_button.Depth = 0;
            this.diary_add_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.diary_add_button.Icon = null;
            this.diary_add_button.Location = new System.Drawing.Point(0, 0);
            this.diary_add_button.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.diary_add_button.MaximumSize = new System.Drawing.Size(71, 24);
            this.diary_add_button.MinimumSize = new System.Drawing.Size(71, 24);
            this.diary_add_button.MouseState = MaterialSkin.MouseState.HOVER;
            this.diary_add_button.Name = "diary_add_button";
            this.diary_add_button.Primary = false;
            this.diary_add_button.Size = new System.Drawing.Size(71, 24);
            this.diary_add_button.TabIndex = 9;
            this.diary_add_button.Text = "＋";
            this.diary_add_button.UseVisualStyleBackColor = true;
            // 
            // post_timer
            // 
            this.post_timer.Interval = 2800;
            // 
            // diary_context_menustrip
            // 
            this.diary_context_menustrip.Font = new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.diary_context_menustrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.delete_tool_strip_menu_item});
            this.diary_context_menustrip.Name = "diary_context_menustrip";
            this.diary_context_menustrip.Size = new System.Drawing.Size(125, 26);
            // 
            // delete_tool_strip_menu_item
            // 
            this.delete_tool_strip_menu_item.Name = "delete_tool_strip_menu_item";
            this.delete_tool_strip_menu_item.Size = new System.Drawing.Size(124, 22);
            this.delete_tool_strip_menu_item.Text = "削除する";
            // 
            // done_task_edit_menustrip
            // 
            this.done_task_edit_menustrip.Font = new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.done_task_edit_menustrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.done_task_delete_menuitem,
            this.done_task_change_color_menuitem});
            this.done_task_edit_menustrip.Name = "done_task_edit_menustrip";
            this.done_task_edit_menustrip.Size = new System.Drawing.Size(137, 48);
            // 
            // done_task_delete_menuitem
            // 
            this.done_task_delete_menuitem.Name = "done_task_delete_menuitem";
            this.done_task_delete_menuitem.Size = new System.Drawing.Size(136, 22);
            this.done_task_delete_menuitem.Text = "削除";
            // 
            // done_task_change_color_menuitem
            // 
            this.done_task_change_color_menuitem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.done_task_blue_menu_item,
            this.done_task_green_menu_item,
            this.done_task_lime_menu_item,
            this.done_task_pink_menu_item,
            this.done_task_yellow_menu_item,
            this.done_task_purple_menu_item,
            this.done_task_orange_menu_item});
            this.done_task_change_color_menuitem.Name = "done_task_change_color_menuitem";
            this.done_task_change_color_menuitem.Size = new System.Drawing.Size(136, 22);
            this.done_task_change_color_menuitem.Text = "色を変える";
            // 
            // done_task_blue_menu_item
            // 
            this.done_task_blue_menu_item.Name = "done_task_blue_menu_item";
            this.done_task_blue_menu_item.Size = new System.Drawing.Size(115, 22);
            this.done_task_blue_menu_item.Text = "blue";
            // 
            // done_task_green_menu_item
            // 
            this.done_task_green_menu_item.Name = "done_task_green_menu_item";
            this.done_task_green_menu_item.Size = new System.Drawing.Size(115, 22);
            this.done_task_green_menu_item.Text = "green";
            // 
            // done_task_lime_menu_item
            // 
            this.done_task_lime_menu_item.Name = "done_task_lime_menu_item";
            this.done_task_lime_menu_item.Size = new System.Drawing.Size(115, 22);
            this.done_task_lime_menu_item.Text = "lime";
            // 
            // done_task_pink_menu_item
            // 
            this.done_task_pink_menu_item.Name = "done_task_pink_menu_item";
            this.done_task_pink_menu_item.Size = new System.Drawing.Size(115, 22);
            this.done_task_pink_menu_item.Text = "pink";
            // 
            // done_task_yellow_menu_item
            // 
            this.done_task_yellow_menu_item.Name = "done_task_yellow_menu_item";
            this.done_task_yellow_menu_item.Size = new System.Drawing.Size(115, 22);
            this.done_task_yellow_menu_item.Text = "yellow";
            // 
            // done_task_purple_menu_item
            // 
            this.done_task_purple_menu_item.Name = "done_task_purple_menu_item";
            this.done_task_purple_menu_item.Size = new System.Drawing.Size(115, 22);
            this.done_task_purple_menu_item.Text = "purple";
            // 
            // done_task_orange_menu_item
            // 
            this.done_task_orange_menu_item.Name = "done_task_orange_menu_item";
            this.done_task_orange_menu_item.Size = new System.Drawing.Size(115, 22);
            this.done_task_orange_menu_item.Text = "orange";
            // 
            // time_table_timer
            // 
            this.time_table_timer.Interval = 300000;
            // 
            // time_table_change_task_menu_strip
            // 
            this.time_table_change_task_menu_strip.Font = new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.time_table_change_task_menu_strip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.return_tasklist_StripMenuItem,
            this.色を変更するToolStripMenuItem});
            this.time_table_change_task_menu_strip.Name = "diary_context_menustrip";
            this.time_table_change_task_menu_strip.Size = new System.Drawing.Size(184, 48);
            // 
            // return_tasklist_StripMenuItem
            // 
            this.return_tasklist_StripMenuItem.Name = "return_tasklist_StripMenuItem";
            this.return_tasklist_StripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.return_tasklist_StripMenuItem.Text = "TODOリストへ戻す";
            // 
            // 色を変更するToolStripMenuItem
            // 
            this.色を変更するToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.blueToolStripMenuItem,
            this.greenToolStripMenuItem,
            this.limeToolStripMenuItem,
            this.pinkToolStripMenuItem,
            this.yellowToolStripMenuItem,
            this.purpleToolStripMenuItem,
            this.orangeToolStripMenuItem});
            this.色を変更するToolStripMenuItem.Name = "色を変更するToolStripMenuItem";
            this.色を変更するToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.色を変更するToolStripMenuItem.Text = "色を変更する";
            // 
            // blueToolStripMenuItem
            // 
            this.blueToolStripMenuItem.Name = "blueToolStripMenuItem";
            this.blueToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.blueToolStripMenuItem.Text = "Blue";
            // 
            // greenToolStripMenuItem
            // 
            this.greenToolStripMenuItem.Name = "greenToolStripMenuItem";
            this.greenToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.greenToolStripMenuItem.Text = "Green";
            // 
            // limeToolStripMenuItem
            // 
            this.limeToolStripMenuItem.Name = "limeToolStripMenuItem";
            this.limeToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.limeToolStripMenuItem.Text = "Lime";
            // 
            // pinkToolStripMenuItem
            // 
            this.pinkToolStripMenuItem.Name = "pinkToolStripMenuItem";
            this.pinkToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.pinkToolStripMenuItem.Text = "Pink";
            // 
            // yellowToolStripMenuItem
            // 
            this.yellowToolStripMenuItem.Name = "yellowToolStripMenuItem";
            this.yellowToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.yellowToolStripMenuItem.Text = "Yellow";
            // 
            // purpleToolStripMenuItem
            // 
            this.purpleToolStripMenuItem.Name = "purpleToolStripMenuItem";
            this.purpleToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.purpleToolStripMenuItem.Text = "Purple";
            // 
            // orangeToolStripMenuItem
            // 
            this.orangeToolStripMenuItem.Name = "orangeToolStripMenuItem";
            this.orangeToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.orangeToolStripMenuItem.Text = "Orange";
            // 
            // ad_img_dl_timer
            // 
            this.ad_img_dl_timer.Interval = 450000;
            // 
            // ad_picturebox
            // 
            this.ad_picturebox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ad_picturebox.Location = new System.Drawing.Point(134, 550);
            this.ad_picturebox.Name = "ad_picturebox";
            this.ad_picturebox.Size = new System.Drawing.Size(138, 169);
            this.ad_picturebox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ad_picturebox.TabIndex = 0;
            this.ad_picturebox.TabStop = false;
            // 
            // clipboard_menustrip
            // 
            this.clipboard_menustrip.Font = new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.clipboard_menustrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ClipOneDayMenuItem,
            this.ClipOneWeekMenuItem});
            this.clipboard_menustrip.Name = "clipboard_menustrip";
            this.clipboard_menustrip.Size = new System.Drawing.Size(293, 48);
            // 
            // ClipOneDayMenuItem
            // 
            this.ClipOneDayMenuItem.Name = "ClipOneDayMenuItem";
            this.ClipOneDayMenuItem.Size = new System.Drawing.Size(292, 22);
            this.ClipOneDayMenuItem.Text = "この日の作業をクリップボードにコピー";
            // 
            // ClipOneWeekMenuItem
            // 
            this.ClipOneWeekMenuItem.Name = "ClipOneWeekMenuItem";
            this.ClipOneWeekMenuItem.Size = new System.Drawing.Size(292, 22);
            this.ClipOneWeekMenuItem.Text = "一週間の作業をクリップボードにコピー";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1010, 735);
            this.Controls.Add(this.time_table_panel);
            this.Controls.Add(this.ad_picturebox);
            this.Controls.Add(this.main_menu_strip);
            this.Controls.Add(this.MainTabControl);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.DoneDateListBox);
            this.Controls.Add(this.AdLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(302, 774);
            this.Name = "MainForm";
            ((System.ComponentModel.ISupportInitialize)(this.today_chart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accumulate_chart)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.main_menu_strip.ResumeLayout(false);
            this.main_menu_strip.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.MainTabControl.ResumeLayout(false);
            this.ChartTab.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.type_body_mind_chart)).EndInit();
            this.SocialTab.ResumeLayout(false);
            this.SocialTab.PerformLayout();
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.time_picturebox)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.keyboard_picturebox)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.nickname_group_box.ResumeLayout(false);
            this.nickname_group_box.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.man_picturebox)).EndInit();
            this.DiaryTab.ResumeLayout(false);
            this.DiaryTab.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.retrieval_button_panel.ResumeLayout(false);
            this.retrieval_button_panel.PerformLayout();
            this.diary_back_panel.ResumeLayout(false);
            this.diary_back_panel.PerformLayout();
            this.diary_context_menustrip.ResumeLayout(false);
            this.done_task_edit_menustrip.ResumeLayout(false);
            this.time_table_change_task_menu_strip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ad_picturebox)).EndInit();
            this.clipboard_menustrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Panel time_table_panel;
        private System.Windows.Forms.Label AdLabel;
        private System.Windows.Forms.ColumnHeader columnHeaderDate;
        private System.Windows.Forms.ColumnHeader columnHeaderContent;
        private System.Windows.Forms.ImageList DiaryImageList;
        private System.Windows.Forms.ToolStripMenuItem tool_strip_menu_item;
        private System.Windows.Forms.ToolStripMenuItem font_size_tool_strip_menu_item;
        private System.Windows.Forms.ToolStripMenuItem manual_tool_strip_menu_item;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Timer ad_timer;
        internal MaterialSkin.Controls.MaterialFlatButton show_task_card_button;
        internal System.Windows.Forms.TabPage DiaryTab;
        internal System.Windows.Forms.TabPage SocialTab;
        internal System.Windows.Forms.TabPage ChartTab;
        internal System.Windows.Forms.TabPage Donetab;
        public System.Windows.Forms.TabPage TodoTab;
        public System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.Panel diary_back_panel;
        private System.Windows.Forms.Panel retrieval_button_panel;
        internal MetroFramework.Controls.MetroToggle diary_pass_toggle;
        internal MetroFramework.Controls.MetroLabel diary_pass_label;
        internal MaterialSkin.Controls.MaterialFlatButton diary_add_button;
        internal System.Windows.Forms.RichTextBox diary_rich_text_box;
        internal System.Windows.Forms.ListView diary_list_view;
        internal System.Windows.Forms.RichTextBox diary_date_label_text;
        internal System.Windows.Forms.TextBox retrieval_textbox;
        internal MaterialSkin.Controls.MaterialFlatButton retrieval_button;
        internal MaterialSkin.Controls.MaterialFlatButton get_ranking_button;
        internal MaterialSkin.Controls.MaterialFlatButton nickname_set_button;
        internal System.Windows.Forms.Label nickname_label;
        internal System.Windows.Forms.Timer post_timer;
        private System.Windows.Forms.PictureBox man_picturebox;
        private System.Windows.Forms.GroupBox nickname_group_box;
        internal System.Windows.Forms.ListBox DoneDateListBox;
        internal System.Windows.Forms.TextBox message_textbox;
        private System.Windows.Forms.PictureBox time_picturebox;
        internal System.Windows.Forms.Label task30_juni_ex_label;
        internal System.Windows.Forms.Label task30_juni_label;
        internal System.Windows.Forms.Label task30_num_label;
        internal System.Windows.Forms.Label task30_num_ex_label;
        internal System.Windows.Forms.Label task24_juni_ex_label;
        internal System.Windows.Forms.Label task24_juni_label;
        internal System.Windows.Forms.Label task24_num_label;
        internal System.Windows.Forms.Label task24_num_ex_label;
        internal System.Windows.Forms.ContextMenuStrip diary_context_menustrip;
        internal System.Windows.Forms.ToolStripMenuItem delete_tool_strip_menu_item;
        internal System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        internal System.Windows.Forms.MenuStrip main_menu_strip;
        internal System.Windows.Forms.ToolStripMenuItem card_size_tool_strip_menu_item;
        internal System.Windows.Forms.ToolStripMenuItem card_menu_item200;
        internal System.Windows.Forms.ToolStripMenuItem card_menu_item250;
        internal System.Windows.Forms.ToolStripMenuItem card_menu_item300;
        internal System.Windows.Forms.ToolStripMenuItem card_menu_item350;
        internal System.Windows.Forms.ToolStripMenuItem font8_menu_item;
        internal System.Windows.Forms.ToolStripMenuItem font9_menu_item;
        internal System.Windows.Forms.ToolStripMenuItem font10_menu_item;
        internal System.Windows.Forms.ToolStripMenuItem font11_menu_item;
        internal System.Windows.Forms.ToolStripMenuItem font12_menu_item;
        internal System.Windows.Forms.PictureBox ad_picturebox;
        internal System.Windows.Forms.ToolStripMenuItem save_typing_tool_strip_menu_item;
        internal System.Windows.Forms.SaveFileDialog save_file_dialog;
        internal System.Windows.Forms.DataVisualization.Charting.Chart today_chart;
        internal System.Windows.Forms.DataVisualization.Charting.Chart type_body_mind_chart;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel4;
        internal MaterialSkin.Controls.MaterialFlatButton all_button;
        internal MaterialSkin.Controls.MaterialFlatButton oneweek_button;
        internal MaterialSkin.Controls.MaterialFlatButton oneday_button;
        internal MaterialSkin.Controls.MaterialFlatButton go_button;
        internal MaterialSkin.Controls.MaterialFlatButton today_button;
        internal MetroFramework.Controls.MetroDateTime chart_from_date_time;
        internal MetroFramework.Controls.MetroDateTime chart_to_date_time;
        internal System.Windows.Forms.DataVisualization.Charting.Chart accumulate_chart;
        internal System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox keyboard_picturebox;
        internal System.Windows.Forms.Label type24_num_ex_label;
        internal System.Windows.Forms.Label type24_num_label;
        internal System.Windows.Forms.Label type30_juni_ex_label;
        internal System.Windows.Forms.Label type24_juni_label;
        internal System.Windows.Forms.Label type30_juni_label;
        internal System.Windows.Forms.Label type24_juni_ex_label;
        internal System.Windows.Forms.Label type30_num_label;
        internal System.Windows.Forms.Label type30_num_ex_label;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel9;
        internal System.Windows.Forms.Label label5;
        internal System.Windows.Forms.CheckBox task_content_checkbox;
        internal System.Windows.Forms.CheckBox task_time_checkbox;
        internal System.Windows.Forms.CheckBox type_count_checkbox;
        internal System.Windows.Forms.CheckBox total_task_checkbox;
        internal System.Windows.Forms.Button twitter_button;
        internal System.Windows.Forms.Button facebook_button;
        internal System.Windows.Forms.ContextMenuStrip done_task_edit_menustrip;
        internal System.Windows.Forms.ToolStripMenuItem done_task_delete_menuitem;
        internal System.Windows.Forms.ToolStripMenuItem done_task_change_color_menuitem;
        internal System.Windows.Forms.ToolStripMenuItem done_task_blue_menu_item;
        internal System.Windows.Forms.ToolStripMenuItem done_task_green_menu_item;
        internal System.Windows.Forms.ToolStripMenuItem done_task_lime_menu_item;
        internal System.Windows.Forms.ToolStripMenuItem done_task_pink_menu_item;
        internal System.Windows.Forms.ToolStripMenuItem done_task_yellow_menu_item;
        internal System.Windows.Forms.ToolStripMenuItem done_task_purple_menu_item;
        internal System.Windows.Forms.ToolStripMenuItem done_task_orange_menu_item;
        private System.Windows.Forms.Panel panel;
        internal MaterialSkin.Controls.MaterialFlatButton showRankingButton;
        internal System.Windows.Forms.ToolStripMenuItem save_diary_tool_strip_menu_item;
        internal System.Windows.Forms.Timer time_table_timer;
        internal System.Windows.Forms.ContextMenuStrip time_table_change_task_menu_strip;
        internal System.Windows.Forms.ToolStripMenuItem return_tasklist_StripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 色を変更するToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem blueToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem greenToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem limeToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem pinkToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem yellowToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem purpleToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem orangeToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem save_task_tool_strip_menu_item;
        internal System.Windows.Forms.Label today_type_label;
        internal System.Windows.Forms.Label past_work_label;
        internal System.Windows.Forms.Label chart_period_label;
        internal System.Windows.Forms.ToolStripMenuItem alert_end_time_menu_item;
        internal System.Windows.Forms.Label past_type_label;
        internal System.Windows.Forms.Timer ad_img_dl_timer;
        internal System.Windows.Forms.Label label_count_day;
        internal System.Windows.Forms.Label label_total;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.Label label16;
        internal System.Windows.Forms.Label label17;
        internal System.Windows.Forms.Label label18;
        internal System.Windows.Forms.Label label19;
        internal System.Windows.Forms.Label label12;
        internal System.Windows.Forms.Label label13;
        internal System.Windows.Forms.Label label14;
        internal System.Windows.Forms.Label label15;
        internal System.Windows.Forms.ToolStripMenuItem manualToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        internal MaterialSkin.Controls.MaterialFlatButton target_button;
        internal MaterialSkin.Controls.MaterialFlatButton mind_button;
        internal MaterialSkin.Controls.MaterialFlatButton body_button;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel11;
        internal System.Windows.Forms.ContextMenuStrip clipboard_menustrip;
        internal System.Windows.Forms.ToolStripMenuItem ClipOneDayMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem ClipOneWeekMenuItem;
    }
}
