// Stand-in for the MetroFramework control library, which no registry serves: the form, toggle,
// label, date picker, progress bar and track bar with the members this program's designers set.
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroColorStyle
    {
        Default,
        Black,
        White,
        Silver,
        Blue,
        Green,
        Lime,
        Teal,
        Orange,
        Brown,
        Pink,
        Magenta,
        Purple,
        Red,
        Yellow
    }

    public enum MetroThemeStyle
    {
        Default,
        Light,
        Dark
    }

    public enum MetroDateTimeSize
    {
        Small,
        Medium,
        Tall
    }
}

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        public MetroColorStyle Style { get; set; }
    }
}

namespace MetroFramework.Controls
{
    public class MetroToggle : CheckBox
    {
        public MetroColorStyle Style { get; set; }
        public MetroThemeStyle Theme { get; set; }
        public bool UseSelectable { get; set; }

        public MetroToggle()
        {
            // This draws as a push button that stays down while checked, unlike MetroFramework's
            // toggle, which paints its own on/off switch.
            Appearance = Appearance.Button;
        }
    }

    public class MetroLabel : Label
    {
    }

    public class MetroDateTime : DateTimePicker
    {
        public MetroColorStyle Style { get; set; }
        public MetroDateTimeSize FontSize { get; set; }
    }

    public class MetroProgressBar : ProgressBar
    {
        public MetroColorStyle Style { get; set; }
    }

    public class MetroTrackBar : TrackBar
    {
        public MetroColorStyle Style { get; set; }

        public MetroTrackBar()
        {
            TickStyle = TickStyle.None;
        }
    }
}
