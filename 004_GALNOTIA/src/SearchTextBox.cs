/*
 * Turns a text box into a live search field: each non-empty text change places a
 * SearchResultControl under the box on the main form, fills it for the current text and highlights
 * the first row orange. Up and Down move the highlight, Enter copies the chosen row's symbol into
 * the box, and Escape clears it, which removes the list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALNOTIA
{
    public class SearchTextBox : TextBox
    {
        private SearchResultControl uc;
        /// <summary>
        /// Index of the orange row in uc.panel1.Controls, shared by both handlers and reset to 0
        /// when the list is refilled or a row is chosen.
        /// </summary>
        private int selectedindex;
      
        public SearchTextBox()
        {
            this.TextChanged += new EventHandler(SearchTextBox_TextChanged);
            this.KeyDown += new KeyEventHandler(SearchTextBox_KeyDown);
            uc = new SearchResultControl();
            selectedindex = 0;
           
        }

        private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Navigation needs at least two rows, and every row is first repainted dark so that
            // only one stays orange.
            if (uc.panel1.Controls.Count > 1)
            {
                foreach (var item in uc.panel1.Controls)
                {
                    ((Lister)item).BackColor = Color.FromArgb(33, 33, 33);
                }
                if (e.KeyData == Keys.Down)
                {
                    uc.panel1.Controls[selectedindex].BackColor = Color.FromArgb(33, 33, 33);
                    // Clamped at the end: with 3 rows and index 2, Down keeps index 2 and repaints
                    // the last row orange.
                    if (selectedindex < uc.panel1.Controls.Count - 1)
                    {
                        uc.panel1.Controls[++selectedindex].BackColor = Color.Orange;
                    }
                    else
                        uc.panel1.Controls[uc.panel1.Controls.Count - 1].BackColor = Color.Orange;
                }

                else if (e.KeyData == Keys.Up)
                {
                    uc.panel1.Controls[selectedindex].BackColor = Color.FromArgb(33, 33, 33);
                    if (selectedindex > 0)
                    {
                        uc.panel1.Controls[--selectedindex].BackColor = Color.Orange;
                    }
                    else
                        uc.panel1.Controls[0].BackColor = Color.Orange;
                }
                // Moves the caret back to the end of the text with nothing selected.
                Select(this.Text.Length, 0);
            }
            if (e.KeyData == Keys.Escape)
            {
                // An empty text raises TextChanged, whose else branch takes the list off the form.
                this.ResetText();
                return;
            }
            if (e.KeyData == Keys.Enter)
            {
                if(uc.Controls.Count>0 && uc.panel1.Controls.Count > selectedindex)
                {
                    // Assigning Text raises TextChanged, which shows and refills the list again,
                    // so hiding it and resetting the index must come after this line.
                    this.Text = ((Lister)uc.panel1.Controls[selectedindex]).lblsymbol.Text;
                    uc.Visible = false;
                    selectedindex = 0;
                    Select(this.Text.Length, 0);
                }
               
            }
        }

        private void SearchTextBox_TextChanged(object sender, EventArgs e)
        {

            if (this.Text.Length > 0)
            {
                Point pt = ((TextBox)sender).Location;
                uc.Location = new Point(pt.X, pt.Y + this.Height);
                uc.Width = ((TextBox)sender).Width;
                frmMain.GInstance.Controls.Add(uc);
                uc.Show();
                uc.flashData(this.Text);
                if (uc.panel1.Controls.Count > 0)
                {
                    uc.panel1.Controls[0].BackColor = Color.Orange;
                    selectedindex = 0;
                }
                uc.BringToFront();
            }
            else
            {
               frmMain.GInstance.Controls.Remove(uc);
                
            }
        }

    }
}
