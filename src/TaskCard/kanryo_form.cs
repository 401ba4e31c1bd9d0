/*
 * Shows a picture on a borderless form whose background colour is made transparent.
 */
using System.Windows.Forms;

namespace TaskJenga.TaskCard
{
    public partial class kanryo_form : Form
    {
        public kanryo_form()
        {
            InitializeComponent();
            TransparencyKey = BackColor;
        }
    }
}
