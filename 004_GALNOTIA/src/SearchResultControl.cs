/*
 * Builds a drop-down list of symbol suggestions whose keys start with the typed text, stacking one
 * Lister row per match inside panel1. flashData clears and rebuilds the list each time the text
 * changes; x and y track where the next row goes. The control's height is set to the total height
 * of the rows, and the panel is shown only when at least one row exists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GALNOTIA
{
    public partial class SearchResultControl : UserControl
    {
        /// <summary>
        /// Next row position; y grows by each added row's height and ends as the list's total
        /// height.
        /// </summary>
        public int x, y;
        private int selectedindex;
        public SearchResultControl()
        {
            InitializeComponent();
            x = 0;
            y = 0;
            selectedindex = 0;
            panel1.Visible = false;
        }

        private void UserControl2_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are handled only once the control holds more than one child.
            if (this.Controls.Count > 1)
            {
                if (e.KeyData == Keys.Down)
                {
                    this.Controls[selectedindex].BackColor = Color.FromArgb(33, 33, 33);
                    this.Controls[selectedindex++].BackColor = Color.Orange;
                }
                else if (e.KeyData == Keys.Up)
                {
                    this.Controls[selectedindex].BackColor = Color.FromArgb(33, 33, 33);
                    this.Controls[selectedindex--].BackColor = Color.Orange;
                }
            }
        }

        /// <summary>
        /// Rows are stacked top to bottom: with rows 30 pixels high, the third row (index 2) is
        /// placed at y = 60 and y becomes 90. Using index to reach the row only works because
        /// panel1 is cleared before a rebuild, so row i sits at position i.
        /// </summary>
        private void Addcontrol_Panel(Lister li, int index)
        {
            panel1.Controls.Add(li);
            panel1.Controls[index].Location = new Point(x, y);
            y += panel1.Controls[index].Height;
        }

        public void flashData(string p)
        {
            if (!string.IsNullOrEmpty(p) )
            {
                panel1.Visible = false;
                panel1.Controls.Clear();
                panel1.ResumeLayout(true);
                panel1.Refresh();
                x = 0;
                y = 0;
                // Matching is a case-sensitive prefix test on the cached symbol keys.
                var overallslist = ContractFileCaching.sym2BSI.Keys.Where(n => n.StartsWith(p)).ToList();
                List<Lister> li = new List<Lister>();
                for (int i = 0; i < overallslist.Count(); i++)
                {
                        Lister lis = new Lister();
                        lis.index = i;
                        lis.lblsymbol.Text = overallslist[i].ToString();
                        Addcontrol_Panel(lis, i);
                    
                }
                if (panel1.Controls.Count > 0)
                {
                    // Sizing the control to y makes it exactly as tall as the stacked rows.
                    this.Height = y;
                    panel1.Visible = true;
                }
            }
            else
            {
                panel1.Controls.Clear();
                panel1.Visible = false;
                x = 0;
                y = 0;
            }
        }

        private void SearchResultControl_Load(object sender, EventArgs e)
        {
            // Highlights the first row if rows already exist when the control loads.
            if (panel1.Controls.Count > 0)
            {
                panel1.Controls[0].BackColor = Color.Orange;
            }
        }
    }
}
