// Stand-in for the CircularProgressBar control, which no registry serves: a ring that fills
// clockwise to Value percent in ProgressColor.
using System.Drawing;
using System.Windows.Forms;

namespace CircularProgressBar
{
    public class CircularProgressBar : Control
    {
        private int value_;
        private Color progress_color_ = Color.DodgerBlue;

        public CircularProgressBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public int Value
        {
            get { return value_; }
            // This stub stores any int and clamps it to 0 to 100 only when painting. The library's
            // control derives from ProgressBar, whose Value setter throws outside Minimum to
            // Maximum.
            set { value_ = value; Invalidate(); }
        }

        public Color ProgressColor
        {
            get { return progress_color_; }
            set { progress_color_ = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int ring_width = 8;
            var rect = new Rectangle(ring_width / 2, ring_width / 2, Width - ring_width - 1, Height - ring_width - 1);
            if (rect.Width <= 0 || rect.Height <= 0)
            {
                return;
            }
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (var back = new Pen(Color.Gainsboro, ring_width))
            using (var fore = new Pen(progress_color_, ring_width))
            {
                e.Graphics.DrawEllipse(back, rect);
                float sweep = 360f * System.Math.Max(0, System.Math.Min(100, value_)) / 100f;
                if (sweep > 0)
                {
                    e.Graphics.DrawArc(fore, rect, -90f, sweep);
                }
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
