using System.Drawing;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// One row of the symbol search drop-down: a label with the symbol and its position in the list.
    /// </summary>
    public class Lister : UserControl
    {
        public Label lblsymbol;

        /// <summary>
        /// Position of the row in the search list.
        /// </summary>
        public int index { get; set; }

        public Lister()
        {
            lblsymbol = new Label
            {
                Dock = DockStyle.Fill,
                ForeColor = Color.White,
                TextAlign = ContentAlignment.MiddleLeft
            };
            Controls.Add(lblsymbol);
            BackColor = Color.FromArgb(43, 42, 42);
            Size = new Size(250, 22);
        }
    }
}
