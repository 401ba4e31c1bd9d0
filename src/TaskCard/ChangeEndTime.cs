/*
 * Lets the user set a task card's end time with buttons that step the hour or a five-minute slot,
 * keeping the time as text in end_time_label and the countdown in remain_time_label. The label is
 * read and rewritten by fixed character positions, with hour digits at 0–1 and minute digits at
 * 5–6, and every change ends in set_remain_time, which parses the label back into the next future
 * occurrence of that clock time.
 */
using System;
using System.Windows.Forms;

using TaskJenga.TaskCard;

namespace TaskJenga.TaskCard
{
    class ChangeEndTime
    {
        private TaskCardForm task_card_form_;

        public ChangeEndTime(TaskCardForm task_card_form, DateTime end_time)
        {
            task_card_form_ = task_card_form;

            task_card_form_.add_end_minute_button.Click   += new System.EventHandler(this.add_end_minute_button_Click);
            task_card_form_.minus_end_minute_button.Click += new System.EventHandler(this.minus_end_minute_button_Click);
            task_card_form_.add_end_hour_button.Click     += new System.EventHandler(this.add_end_hour_button_Click);
            task_card_form_.minus_end_hour_button.Click   += new System.EventHandler(this.minus_end_hour_button_Click);

            setEndTime(end_time);
        }

        private ushort getHour(string time_text)
        {
            return ushort.Parse(time_text.Substring(0, 2));
        }

        private ushort getMinute(string time_text)
        {
            return ushort.Parse(time_text.Substring(5, 2));
        }

        public DateTime getEndTime(string time_text)
        {
            // Dropping the characters at positions 2 and 4 of the seven-character label leaves
            // hour, the middle separator and minute, which DateTime.Parse reads as a time of
            // today.
            time_text = time_text.Remove(2, 1);
            time_text = time_text.Remove(3, 1);
            DateTime end_time = DateTime.Parse(time_text);
            // A time not later than now means the next day: at 23:50 a label of 00:30 parses as
            // today's 00:30, which is past, so tomorrow's 00:30 is returned.
            if ((end_time - DateTime.Now).TotalSeconds <= 0)
            {
                end_time = end_time.AddDays(1);
            }
            return end_time;
        }

        private void setEndTime(DateTime end_time)
        {
            task_card_form_.end_time_label.Text = end_time.Hour.ToString("00") + task_card_form_.end_time_label.Text.Remove(0, 2);
            // Integer division rounds down to the five-minute grid the minute buttons step along,
            // e.g. 47 becomes 45.
            int minute = (end_time.Minute / 5) * 5;
            task_card_form_.end_time_label.Text = task_card_form_.end_time_label.Text.Remove(5, 2) + minute.ToString("00");
            set_remain_time();
        }

        private void set_remain_time()
        {
            TimeSpan remain_time = getEndTime(task_card_form_.end_time_label.Text) - DateTime.Now;
            task_card_form_.remain_time_label.Text = remain_time.ToString(@"hh\:mm\:ss");
        }

        private void add_end_minute_button_Click(object sender, EventArgs e)
        {
            ushort minute = getMinute(task_card_form_.end_time_label.Text);
            minute += 5;
            // Wrapping 55 to 00 carries into the hour by calling the hour handler directly, which
            // ignores its arguments.
            minute %= 60;
            task_card_form_.end_time_label.Text = task_card_form_.end_time_label.Text.Remove(5, 2) + minute.ToString("00");
            if (minute == 0)
            {
                add_end_hour_button_Click(null, null);
            }
            set_remain_time();
        }

        private void minus_end_minute_button_Click(object sender, EventArgs e)
        {
            ushort minute = getMinute(task_card_form_.end_time_label.Text);
            // Adding 55 modulo 60 subtracts five without underflowing the unsigned value: 00
            // becomes 55, which borrows from the hour.
            minute += 55;
            minute %= 60;
            task_card_form_.end_time_label.Text = task_card_form_.end_time_label.Text.Remove(5, 2) + minute.ToString("00");
            if (minute == 55)
            {
                minus_end_hour_button_Click(null, null);
            }
            set_remain_time();
        }

        private void add_end_hour_button_Click(object sender, EventArgs e)
        {
            ushort hour = getHour(task_card_form_.end_time_label.Text);
            hour++;
            hour %= 24;
            task_card_form_.end_time_label.Text = hour.ToString("00") + task_card_form_.end_time_label.Text.Remove(0, 2);
            set_remain_time();
        }

        private void minus_end_hour_button_Click(object sender, EventArgs e)
        {
            ushort hour = getHour(task_card_form_.end_time_label.Text);
            // Adding 23 modulo 24 steps back one hour without underflow, so 00 becomes 23; the
            // date is settled later by getEndTime.
            hour += 23;
            hour %= 24;
            task_card_form_.end_time_label.Text = hour.ToString("00") + task_card_form_.end_time_label.Text.Remove(0, 2);
            set_remain_time();
        }


    }
}
