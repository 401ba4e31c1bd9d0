/*
 * Builds and lays out the card grid of the finished-task tab: seven day columns, each with a date
 * label and a coloured marker, and up to twenty-five cards per column. The constructor creates
 * every control at once, hidden, sized from the card size and scroll position at that moment.
 * setTagObject later shows one card and recomputes its size, position, shadows and font from the
 * current menu choices. clearTag hides the grid again so a new set can be shown. Card size and
 * font size are read from the checked menu items on every call rather than stored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TaskJenga.DoneTab
{
    class DoneTabInitControl
    {
        MainForm main_form_;

        /// <summary>
        /// Grid bounds: the arrays below are indexed [day column, card row] with these sizes, and
        /// setTagObject ignores any index at or above them.
        /// </summary>
        public static readonly int  SHOW_TASK_CARD_NUM  = 25;
        public static readonly int  SEVEN_DAY           = 7;

        public Label[]      done_date_label         = new Label[SEVEN_DAY];
        public Label[]      done_date_design_label  = new Label[SEVEN_DAY];
        public Panel[,]     done_panel_obj          = new Panel[SEVEN_DAY, SHOW_TASK_CARD_NUM];
        /// <summary>
        /// The shadow labels belong to the tab itself, not to the card panel, so they can be drawn
        /// just outside the card's right and bottom edges.
        /// </summary>
        Label[,]            done_panel_shadow_ver   = new Label[SEVEN_DAY, SHOW_TASK_CARD_NUM];
        Label[,]            done_panel_shadow_hori  = new Label[SEVEN_DAY, SHOW_TASK_CARD_NUM];
        public Label[,]     body_mind_label         = new Label[SEVEN_DAY, SHOW_TASK_CARD_NUM];
        public RichTextBox[,] done_rich_text_task   = new RichTextBox[SEVEN_DAY, SHOW_TASK_CARD_NUM];
        public Label[,]     label_body              = new Label[SEVEN_DAY, SHOW_TASK_CARD_NUM];
        public Label[,]     label_during            = new Label[SEVEN_DAY, SHOW_TASK_CARD_NUM];

        public DoneTabInitControl(MainForm main_form)
        {
            main_form_ = main_form;
            initDoneDateLabel();
        }

        /// <summary>
        /// Returns the first checked size in the order 200, 250, 300, 350, so if several items are
        /// checked the smallest wins. 250 is used when none is checked.
        /// </summary>
        public int get_card_size()
        {
            if (main_form_.card_menu_item200.Checked == true)
            {
                return (200);
            }
            else if (main_form_.card_menu_item250.Checked == true)
            {
                return (250);
            }
            else if (main_form_.card_menu_item300.Checked == true)
            {
                return (300);
            }
            else if (main_form_.card_menu_item350.Checked == true)
            {
                return (350);
            }
            return (250);
        }

        /// <summary>
        /// Uses the same rule for the font: the first checked size from 8 to 12 points, or 9 when
        /// none is checked.
        /// </summary>
        public float get_font_size()
        {
            if (main_form_.font8_menu_item.Checked == true)
            {
                return (8.0f);
            }
            else if (main_form_.font9_menu_item.Checked == true)
            {
                return (9.0f);
            }
            else if (main_form_.font10_menu_item.Checked == true)
            {
                return (10.0f);
            }
            else if (main_form_.font11_menu_item.Checked == true)
            {
                return (11.0f);
            }
            else if (main_form_.font12_menu_item.Checked == true)
            {
                return (12.0f);
            }
            return (9.0f);
        }

        // 日付と区切り線を表示するLabelオブジェクトの初期化
        void initDoneDateLabel()
        {
            // All 7 × 25 cards and their parts are created here in one pass and left hidden.
            // Showing data later changes only their visibility, size and position.
            for (int date_num = 0; date_num < SEVEN_DAY; date_num++)
            {
                done_date_label[date_num]   = new System.Windows.Forms.Label();
                this.main_form_.Donetab.Controls.Add(this.done_date_label[date_num]);
                done_date_label[date_num].Name              = "done_date_label" + date_num.ToString();
                done_date_label[date_num].AutoSize          = true;
                done_date_label[date_num].Size              = new System.Drawing.Size(150, 17);
                done_date_label[date_num].TabIndex          = 16;
                done_date_label[date_num].BackColor         = Color.White;
                // Right-clicking a date label opens the clipboard menu, and DoneTabClipTasks
                // parses the Name of the control the menu opened on as a date.
                done_date_label[date_num].ContextMenuStrip  = main_form_.clipboard_menustrip;
                done_date_label[date_num].Font              = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                done_date_label[date_num].ForeColor         = System.Drawing.SystemColors.ControlDarkDark;
                done_date_label[date_num].Text              = "6月12日 (水)";
                // Positions are in the tab's scrolled coordinates, which is why the scroll values
                // are subtracted. With card size 250, column 2 is placed at x = 125 - 36 + 265 × 2
                // = 619 before scrolling, and at y = 15.
                done_date_label[date_num].Location          =
                        new System.Drawing.Point(get_card_size() / 2 - 36 + (get_card_size() + 15) * date_num - main_form_.Donetab.HorizontalScroll.Value, 15 - main_form_.Donetab.VerticalScroll.Value);
                done_date_label[date_num].Visible           = false;

                done_date_design_label[date_num]            = new System.Windows.Forms.Label();
                this.main_form_.Donetab.Controls.Add(this.done_date_design_label[date_num]);
                done_date_design_label[date_num].Name       = "done_date_design_label" + date_num.ToString();
                done_date_design_label[date_num].AutoSize   = false;
                done_date_design_label[date_num].Size       = new System.Drawing.Size(6, 19);
                done_date_design_label[date_num].TabIndex   = 16;
                done_date_design_label[date_num].BackColor  = CommonConstValue.COLOR_BLUE;
                done_date_design_label[date_num].Text       = "";
                // The marker bar uses the same formula 5 px further left. The 6 px bar therefore
                // sits just before the date text and overlaps it by one pixel.
                done_date_design_label[date_num].Location   =
                        new System.Drawing.Point(get_card_size() / 2 - 41 + (get_card_size() + 15) * date_num - main_form_.Donetab.HorizontalScroll.Value, 15 - main_form_.Donetab.VerticalScroll.Value);
                done_date_design_label[date_num].Visible    = false;

                for (int task_num = 0; task_num < SHOW_TASK_CARD_NUM; task_num++)
                {
                    done_panel_obj[date_num, task_num]  = new System.Windows.Forms.Panel();
                    this.main_form_.Donetab.Controls.Add(this.done_panel_obj[date_num, task_num]);
                    done_panel_obj[date_num, task_num].AutoScroll   = false;
                    done_panel_obj[date_num, task_num].BackColor    = System.Drawing.Color.White;
                    done_panel_obj[date_num, task_num].Name         = "done_panel_obj" + date_num.ToString() + "_" + task_num.ToString();
                    done_panel_obj[date_num, task_num].Size         = new System.Drawing.Size(get_card_size(), get_card_size());
                    done_panel_obj[date_num, task_num].TabIndex     = 9;
                    done_panel_obj[date_num, task_num].BorderStyle  = BorderStyle.None;
                    // Cards step by the card size plus a 15 px gap in both directions, starting
                    // from (8, 38), which leaves room for the date row above. With size 250,
                    // column 1, row 2: x = 8 + 265 = 273 and y = 38 + 530 = 568.
                    done_panel_obj[date_num, task_num].Location     =
                            new System.Drawing.Point(8 + (get_card_size() + 15) * date_num - main_form_.Donetab.HorizontalScroll.Value, 38 + (get_card_size() + 15) * task_num - main_form_.Donetab.VerticalScroll.Value);
                    // The card and its text box both use the edit menu. DoneTabEditTasks takes the
                    // Name of whichever control the menu was opened on as the start_time of the
                    // row to change.
                    done_panel_obj[date_num, task_num].ContextMenuStrip = main_form_.done_task_edit_menustrip;

                    //
                    // label_during
                    //
                    label_during[date_num, task_num]    = new System.Windows.Forms.Label();
                    // The duration bar fills the top 20 px of the card.
                    done_panel_obj[date_num, task_num].Controls.Add(this.label_during[date_num, task_num]);
                    label_during[date_num, task_num].Name       = "done_panel_shadow_ver" + date_num.ToString() + "_" + task_num.ToString();
                    label_during[date_num, task_num].AutoSize   = false;
                    label_during[date_num, task_num].Size       = new System.Drawing.Size(get_card_size(), 20);
                    label_during[date_num, task_num].TabIndex   = 16;
                    label_during[date_num, task_num].TextAlign  = System.Drawing.ContentAlignment.MiddleCenter;
                    label_during[date_num, task_num].BackColor  = CommonConstValue.COLOR_BLUE;
                    label_during[date_num, task_num].Font       = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                    label_during[date_num, task_num].ForeColor  = System.Drawing.Color.White;
                    label_during[date_num, task_num].Location   = new System.Drawing.Point(0, 0);
                    label_during[date_num, task_num].Text       = "12:35 ～ 13:24　(45分)";

                    //
                    // done_rich_text_task
                    //
                    done_rich_text_task[date_num, task_num] = new System.Windows.Forms.RichTextBox();
                    done_panel_obj[date_num, task_num].Controls.Add(this.done_rich_text_task[date_num, task_num]);
                    done_rich_text_task[date_num, task_num].BackColor   = System.Drawing.Color.White;
                    done_rich_text_task[date_num, task_num].BorderStyle = BorderStyle.None;
                    done_rich_text_task[date_num, task_num].Font        = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                    done_rich_text_task[date_num, task_num].ForeColor   = CommonConstValue.COLOR_FONT;
                    done_rich_text_task[date_num, task_num].Enabled     = true;
                    done_rich_text_task[date_num, task_num].ReadOnly    = true;
                    // The text box starts right under the duration bar and is the card size minus
                    // 40 tall, which leaves the bottom 20 px for body_mind_label. At size 250 the
                    // text box covers y 20 to 230 and body_mind_label covers 230 to 250.
                    done_rich_text_task[date_num, task_num].Location    = new System.Drawing.Point(0, label_during[date_num, task_num].Size.Height);
                    done_rich_text_task[date_num, task_num].Name        = "done_rich_text_task" + date_num.ToString() + "_" + task_num.ToString();
                    done_rich_text_task[date_num, task_num].Size        = new System.Drawing.Size(get_card_size(), get_card_size() - 40);
                    done_rich_text_task[date_num, task_num].TabIndex    = 5;
                    done_rich_text_task[date_num, task_num].Text        = "";
                    // Wheel turns over a text box also scroll the whole tab through
                    // doneTab_MouseWheel.
                    done_rich_text_task[date_num, task_num].MouseWheel  +=
                        new MouseEventHandler(doneTab_MouseWheel);
                    done_rich_text_task[date_num, task_num].ContextMenuStrip    = main_form_.done_task_edit_menustrip;

                    done_panel_shadow_ver[date_num, task_num]   = new System.Windows.Forms.Label();
                    // Vertical shadow: a 4 px strip along the card's right edge, starting 5 px
                    // lower. With size 250 and a card at (8, 38), it is placed at (258, 43).
                    this.main_form_.Donetab.Controls.Add(this.done_panel_shadow_ver[date_num, task_num]);
                    done_panel_shadow_ver[date_num, task_num].Name      = "done_panel_shadow_ver" + date_num.ToString() + "_" + task_num.ToString();
                    done_panel_shadow_ver[date_num, task_num].AutoSize  = false;
                    done_panel_shadow_ver[date_num, task_num].Size      = new System.Drawing.Size(4, get_card_size());
                    done_panel_shadow_ver[date_num, task_num].TabIndex  = 16;
                    done_panel_shadow_ver[date_num, task_num].BackColor = CommonConstValue.COLOR_SHADOW;
                    done_panel_shadow_ver[date_num, task_num].Location  =
                            new System.Drawing.Point(done_panel_obj[date_num, task_num].Location.X + get_card_size(), done_panel_obj[date_num, task_num].Location.Y + 5);
                    done_panel_shadow_ver[date_num, task_num].Text      = "";
                    done_panel_shadow_ver[date_num, task_num].Visible   = false;

                    done_panel_shadow_hori[date_num, task_num]  = new System.Windows.Forms.Label();
                    this.main_form_.Donetab.Controls.Add(this.done_panel_shadow_hori[date_num, task_num]);
                    done_panel_shadow_hori[date_num, task_num].Name     = "done_panel_shadow_ver" + date_num.ToString() + "_" + task_num.ToString();
                    done_panel_shadow_hori[date_num, task_num].AutoSize = false;
                    done_panel_shadow_hori[date_num, task_num].Size     = new System.Drawing.Size(get_card_size() - 5, 5);
                    done_panel_shadow_hori[date_num, task_num].TabIndex = 16;
                    done_panel_shadow_hori[date_num, task_num].BackColor    = CommonConstValue.COLOR_SHADOW;
                    // Horizontal shadow: a 5 px strip under the card's bottom edge, shifted 5 px
                    // right and made 5 px shorter, so the two strips form an offset drop shadow.
                    // For the same card it sits at (13, 288) and is 245 px wide.
                    done_panel_shadow_hori[date_num, task_num].Location =
                                        new System.Drawing.Point(done_panel_obj[date_num, task_num].Location.X + 5, done_panel_obj[date_num, task_num].Location.Y + get_card_size());
                    done_panel_shadow_hori[date_num, task_num].Text     = "";
                    done_panel_shadow_hori[date_num, task_num].Visible  = false;

                    //
                    // body_mind_label
                    //
                    body_mind_label[date_num, task_num] = new System.Windows.Forms.Label();
                    done_panel_obj[date_num, task_num].Controls.Add(this.body_mind_label[date_num, task_num]);
                    body_mind_label[date_num, task_num].Name        = "body_mind_label" + date_num.ToString() + "_" + task_num.ToString();
                    body_mind_label[date_num, task_num].AutoSize    = false;
                    body_mind_label[date_num, task_num].Size        = new System.Drawing.Size(get_card_size(), 20);
                    body_mind_label[date_num, task_num].Font        = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                    body_mind_label[date_num, task_num].TabIndex    = 16;
                    body_mind_label[date_num, task_num].BackColor   = System.Drawing.Color.White;
                    // Sits in the last 20 px of the card, with its text aligned to the bottom
                    // right.
                    body_mind_label[date_num, task_num].Location    = new System.Drawing.Point(0, get_card_size() - 20);
                    body_mind_label[date_num, task_num].Text        = "";
                    body_mind_label[date_num, task_num].TextAlign   = System.Drawing.ContentAlignment.BottomRight;
                    body_mind_label[date_num, task_num].ForeColor   = CommonConstValue.COLOR_FONT;
                    body_mind_label[date_num, task_num].Visible     = false;

                    // Only the panel is hidden here; its children keep their own Visible setting.
                    // body_mind_label is made visible again in setTagObject.
                    done_panel_obj[date_num, task_num].Visible = false;
                }
            }
        }

        /// <summary>
        /// Scrolls the tab by one fifth of the wheel delta times SmallChange, upward for a positive
        /// delta. With a delta of 120 and SmallChange 10, the step is -(24) × 10 = -240. Deltas
        /// smaller than 5 are ignored, since the integer division would give a step of 0 anyway.
        /// </summary>
        void doneTab_MouseWheel(object sender, MouseEventArgs e)
        {
            if (Math.Abs(e.Delta) >= 5)
            {
                // The upper limit is Maximum - LargeChange + 1, the largest value the scroll bar
                // itself can reach. The new value is clamped between Minimum and that limit to
                // keep it inside the scroll bar's range.
                int max = 1 + this.main_form_.Donetab.VerticalScroll.Maximum - this.main_form_.Donetab.VerticalScroll.LargeChange;
                int scroll_step = -(e.Delta / 5) * this.main_form_.Donetab.VerticalScroll.SmallChange;
                int value = Math.Min(Math.Max(this.main_form_.Donetab.VerticalScroll.Value + scroll_step, this.main_form_.Donetab.VerticalScroll.Minimum), max);

                this.main_form_.Donetab.VerticalScroll.Value = value;
                // Value is assigned a second time. In WinForms, a single programmatic assignment
                // to VerticalScroll.Value is known to move the content without moving the scroll
                // bar thumb, and repeating it brings the two into line.
                this.main_form_.Donetab.VerticalScroll.Value = value;
            }
        }

        /// <summary>
        /// Shows the card at [date_num, task_num] and redoes its layout from the current card size,
        /// font size and scroll position. A change in the size menus or in scrolling is therefore
        /// applied the next time a card is shown. Indices at or above the grid bounds return
        /// silently; the guards check only the upper bound, so a negative index throws.
        /// </summary>
        public void setTagObject(int date_num, int task_num)
        {
            if (date_num >= SEVEN_DAY)
            {
                return;
            }

            if (task_num >= SHOW_TASK_CARD_NUM)
            {
                return;
            }

            done_panel_obj[date_num, task_num].Visible  = true;
            done_panel_obj[date_num, task_num].Size     = new System.Drawing.Size(get_card_size(), get_card_size());
            done_panel_obj[date_num, task_num].Location =
                        new System.Drawing.Point(8 + (get_card_size() + 15) * date_num - main_form_.Donetab.HorizontalScroll.Value, 38 + (get_card_size() + 15) * task_num - main_form_.Donetab.VerticalScroll.Value);

            label_during[date_num, task_num].Size       = new System.Drawing.Size(get_card_size(), 20);
            label_during[date_num, task_num].Location   = new System.Drawing.Point(0, 0);

            done_rich_text_task[date_num, task_num].Size = new System.Drawing.Size(get_card_size(), get_card_size() - 40);
            done_rich_text_task[date_num, task_num].Location = new System.Drawing.Point(0, label_during[date_num, task_num].Size.Height);

            done_panel_shadow_ver[date_num, task_num].Size = new System.Drawing.Size(4, get_card_size());
            // The shadows are placed from the panel Location assigned just above. The panel must
            // therefore be moved first, or the shadows would follow its old position.
            done_panel_shadow_ver[date_num, task_num].Location =
                    new System.Drawing.Point(done_panel_obj[date_num, task_num].Location.X + get_card_size(), done_panel_obj[date_num, task_num].Location.Y + 5);
            done_panel_shadow_ver[date_num, task_num].Visible = true;

            done_panel_shadow_hori[date_num, task_num].Size = new System.Drawing.Size(get_card_size() - 5, 5);
            done_panel_shadow_hori[date_num, task_num].Location =
                   new System.Drawing.Point(done_panel_obj[date_num, task_num].Location.X + 5, done_panel_obj[date_num, task_num].Location.Y + get_card_size());
            done_panel_shadow_hori[date_num, task_num].Visible = true;

            body_mind_label[date_num, task_num].Size = new System.Drawing.Size(get_card_size(), 20);
            body_mind_label[date_num, task_num].Location = new System.Drawing.Point(0, get_card_size() - 20);
            // label_during and the text box are never hidden in this class, so showing the panel
            // also shows them.
            body_mind_label[date_num, task_num].Visible = true;

            // New Fonts are made only when the size has changed, so repeated refreshes make none.
            if (done_rich_text_task[date_num, task_num].Font.Size != get_font_size())
            {
                done_rich_text_task[date_num, task_num].Font = new System.Drawing.Font("游ゴシック", get_font_size(), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                // body_mind_label follows the text box's font, because only the text box's own
                // size is checked.
                body_mind_label[date_num, task_num].Font = new System.Drawing.Font("游ゴシック", get_font_size(), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            }
        }

        /// <summary>
        /// Hides all seven date labels and markers and every card with its two shadows; the shadows
        /// live on the tab and would otherwise stay on screen. Each card's children are hidden
        /// along with their panel. Nothing is disposed, so setTagObject can show the same controls
        /// again.
        /// </summary>
        public void clearTag()
        {
            for (int date_num = 0; date_num < SEVEN_DAY; date_num++)
            {
                done_date_design_label[date_num].Visible    = false;
                done_date_label[date_num].Visible           = false;
                for (int task_num = 0; task_num < SHOW_TASK_CARD_NUM; task_num++)
                {
                    done_panel_obj[date_num, task_num].Visible          = false;
                    done_panel_shadow_hori[date_num, task_num].Visible  = false;
                    done_panel_shadow_ver[date_num, task_num].Visible   = false;
                }
            }
        }
    }
}
