// Stand-in for the MaterialSkin control library, which no registry serves: the flat button,
// single-line text field and check box with the members this program's designers set.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MaterialSkin
{
    public enum MouseState
    {
        HOVER,
        DOWN,
        OUT
    }
}

namespace MaterialSkin.Controls
{
    public class MaterialFlatButton : Button
    {
        [Browsable(false)]
        public int Depth { get; set; }
        [Browsable(false)]
        public MouseState MouseState { get; set; }
        public bool Primary { get; set; }
        public Image Icon { get; set; }

        public MaterialFlatButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
        }

        /// <summary>
        /// Draws the text itself, without the padding of a plain button, so the small buttons
        /// still show it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Enabled ? BackColor : SystemColors.Control);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding | TextFormatFlags.SingleLine);
        }
    }

    public class MaterialSingleLineTextField : TextBox
    {
        [Browsable(false)]
        public int Depth { get; set; }
        [Browsable(false)]
        public MouseState MouseState { get; set; }
        public string Hint { get; set; }

        public MaterialSingleLineTextField()
        {
            BorderStyle = BorderStyle.FixedSingle;
        }
    }

    public class MaterialCheckBox : CheckBox
    {
        [Browsable(false)]
        public int Depth { get; set; }
        [Browsable(false)]
        public MouseState MouseState { get; set; }
    }
}
