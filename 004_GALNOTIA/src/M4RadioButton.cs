/*
 * Recolors the radio button's palette each time its checked state changes. Checked gives the
 * border, highlights and text one accent color; unchecked gives them a dark grey with white text
 * on a black window.
 */
using System;

namespace GALNOTIA
{
    using Nevron.UI.WinForm.Controls;

    public class M4RadioButton : NRadioButton
    {
        #region Designer generated code

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (this.Checked)
            {
                // Every entry gets the same color, text included, so the label matches the border
                // while checked.
                this.Palette.ControlBorder = System.Drawing.Color.FromArgb(247, 148, 29);
                this.Palette.Highlight = System.Drawing.Color.FromArgb(247, 148, 29);
                this.Palette.HighlightText = System.Drawing.Color.FromArgb(247, 148, 29);
                this.Palette.HighlightDark = System.Drawing.Color.FromArgb(247, 148, 29);
                this.Palette.ControlText = System.Drawing.Color.FromArgb(247, 148, 29);

            }
            else
            {
                this.Palette.ControlBorder = System.Drawing.Color.FromArgb(75, 75, 75);
                this.Palette.Highlight = System.Drawing.Color.FromArgb(75, 75, 75);
                this.Palette.HighlightText = System.Drawing.Color.White;
                this.Palette.HighlightDark = System.Drawing.Color.FromArgb(75, 75, 75);
                this.Palette.ControlText = System.Drawing.Color.White;
                // Window is assigned only in this branch, so checking the button later leaves it
                // as set here.
                this.Palette.Window = System.Drawing.Color.Black;
            }

        }
    }
}
