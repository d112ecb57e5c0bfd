/*
 * Filters keystrokes, paints cell borders and handles small click and hover actions on the
 * settings form. Selection-list controls swallow every key, so they change only by picking an
 * item. The numeric text boxes accept just digits, backspace and the decimal point. Paint handlers
 * draw solid one-pixel black borders around chosen table rows, and the colour refresh rate is
 * checked when focus leaves its box. Button handlers go through the shared main-form instance to
 * open or reactivate a docked window-style panel, and colour pickers store the picked colour in
 * the clicked button's BackColor.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Linq;
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;
using Newtonsoft.Json.Linq;
using System.Net.NetworkInformation;
using CommonClass;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace GALNOTIA
{
    public partial class UserSettings : NForm
    {
        /// <summary>
        /// Marking every key as handled keeps typed text out of the control, so this and the seven
        /// handlers below leave only list selection to change the value.
        /// </summary>
        private void Product_Type_KeyPress(object sender, KeyPressEventArgs e) { e.Handled = true; }
        private void Validity_KeyPress(object sender, KeyPressEventArgs e) { e.Handled = true; }
        private void cbfontstyle_KeyPress(object sender, KeyPressEventArgs e) { e.Handled = true; }
        private void cbfont_KeyPress(object sender, KeyPressEventArgs e) { e.Handled = true; }
        private void cbDefaultBasketType_KeyPress(object sender, KeyPressEventArgs e) { e.Handled = true; }
        private void cbDefaultIndexType_KeyPress(object sender, KeyPressEventArgs e) { e.Handled = true; }
        private void cbOrderType_KeyPress(object sender, KeyPressEventArgs e) { e.Handled = true; }
        private void cbBasketType_KeyPress(object sender, KeyPressEventArgs e) { e.Handled = true; }


        /// <summary>
        /// Lets through digits, backspace (character code 8) and the decimal point, and cancels any
        /// other key before it reaches the box; the seven handlers that follow use the identical
        /// test.
        /// </summary>
        private void txtBOQtyAlert_KeyPress(object sender, KeyPressEventArgs e)
        {


            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }
        }

        private void txtBOSetValueAlert_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }
        }

        private void txtPriceAlert_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }
        }

        private void txtSetValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }
        }

        private void txtTriggerPriceAlert_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }
        }

        private void txtSetDefaultDisclodedQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }
        }

        private void txtDefaultCashMarket_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }
        }

        private void txtDefaultQtyFNO_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Rows 0 and 1 each get a full rectangle round every cell, and cells in any other row fall
        /// through the switch with no border.
        /// </summary>
        private void tableLayoutPanel6_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rect = e.CellBounds;

            // CellPaint fires once per cell on each repaint, so the pen is created per call and
            // released by the using block.
            using (Pen dashed_pen = new Pen(Color.Black, 1))
            {
                dashed_pen.Alignment = PenAlignment.Center;
                dashed_pen.DashStyle = DashStyle.Solid;


                switch (e.Row)
                {

                    case 0:
                        e.Graphics.DrawRectangle(dashed_pen, rect);
                        break;


                    case 1:
                        e.Graphics.DrawRectangle(dashed_pen, rect);
                        break;
                }
            }
        }

        /// <summary>
        /// Same drawing as the handler above: a rectangle round each cell in rows 0 and 1 only.
        /// </summary>
        private void tableLayoutPanel6_CellPaint_1(object sender, TableLayoutCellPaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rect = e.CellBounds;

            using (Pen dashed_pen = new Pen(Color.Black, 1))
            {
                dashed_pen.Alignment = PenAlignment.Center;
                dashed_pen.DashStyle = DashStyle.Solid;


                switch (e.Row)
                {

                    case 0:
                        e.Graphics.DrawRectangle(dashed_pen, rect);
                        break;


                    case 1:
                        e.Graphics.DrawRectangle(dashed_pen, rect);
                        break;
                }
            }
        }

        /// <summary>
        /// Runs when focus leaves the refresh-rate box and returns focus to it while the text is
        /// empty or not a whole number of at least 1.
        /// </summary>
        private void Colour_Refresh_Rate_Leave(object sender, EventArgs e)
        {
            int refreshRate;
            if (string.IsNullOrEmpty(Colour_Refresh_Rate.Text))
            {
                MyMessagebox.Show("Enter Color refresh rate");
                // Moving focus back keeps the user in the box until a valid rate is typed.
                Colour_Refresh_Rate.Select();
                return;
            }
            else if (!string.IsNullOrEmpty(Colour_Refresh_Rate.Text) && (!int.TryParse(Colour_Refresh_Rate.Text, out refreshRate) || refreshRate < 1))
            {
                MyMessagebox.Show("Color refresh rate can not be zero");
                Colour_Refresh_Rate.Select();
                return;
            }
        }

        /// <summary>
        /// Row 0 gets only side borders, which leaves its top and bottom edges open; row 1 gets a
        /// full rectangle, and other rows are not drawn.
        /// </summary>
        private void tableLayoutPanel7_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rect = e.CellBounds;

            using (Pen dashed_pen = new Pen(Color.Black, 1))
            {
                dashed_pen.Alignment = PenAlignment.Center;
                dashed_pen.DashStyle = DashStyle.Solid;
                switch (e.Row)
                {

                    case 0:
                        // For a cell at X=10, Y=5 that is 100 wide and 20 high, lines run at x=10
                        // and x=110 from y=5 to y=25.
                        e.Graphics.DrawLine(dashed_pen, new Point(rect.X, rect.Y), new Point(rect.X, rect.Bottom));
                        e.Graphics.DrawLine(dashed_pen, new Point(rect.Right, rect.Y), new Point(rect.Right, rect.Bottom));

                        break;

                    case 1:
                        e.Graphics.DrawRectangle(dashed_pen, rect);

                        break;
                }
            }
        }

        /// <summary>
        /// Opens at most one "Window Style" panel: the key lookup decides whether to create one or
        /// bring the existing one forward.
        /// </summary>
        private void btnwindowstyle_Click(object sender, EventArgs e)
        {
            if (frmMain.GInstance.m_DockManager.GetPanelByKey("Window Style") == null)
            {
                frmMain.GInstance.GaEventTrack("window_display_style", "setting", "window_display_style|click", "general|setting", "general|setting");
                tabpopup o1 = new tabpopup();
                // The tracking event is sent just before a new tabpopup is docked under the
                // "Window Style" key with a size of 400 by 320.
                frmMain.GInstance.OpeninDockPanel("Window Style", o1, 400, 320, false, 0, 0, false, true);
            }
            else
            {
                // If several panels carry the same key, the one that comes last in Panels order is
                // activated.
                frmMain.GInstance.m_DockManager.Panels.Where(n => n.Key.Equals("Window Style")).Last().Activate();
            }
        }

        /// <summary>
        /// Both branches give the sender the picked colour. Only the button named buttonForBuyColor
        /// also sends a tracking event, and a cancelled dialog leaves the colour unchanged.
        /// </summary>
        private void Background_color_click_forbuy(object sender, EventArgs e)
        {
            if (colorbox.ShowDialog() == DialogResult.OK)
            {
                if ((sender as System.Windows.Forms.Button).Name == "buttonForBuyColor")
                {
                    // Each tracking argument built from this.str first passes through
                    // Utils.removespace.
                    frmMain.GInstance.GaEventTrack(Utils.removespace(this.str), "setting", Utils.removespace(this.str), "backgroundcolor_chnage", Utils.removespace(this.str));
                    (sender as System.Windows.Forms.Button).BackColor = colorbox.Color;
                }
                else
                    (sender as System.Windows.Forms.Button).BackColor = colorbox.Color;
            }
        }

        /// <summary>
        /// Mirrors the buy handler: every sender gets the picked colour, but only
        /// buttonForSellColor sends a tracking event first.
        /// </summary>
        private void Background_color_click_forSell(object sender, EventArgs e)
        {
            if (colorbox.ShowDialog() == DialogResult.OK)
            {
                if ((sender as System.Windows.Forms.Button).Name == "buttonForSellColor")
                {
                    frmMain.GInstance.GaEventTrack(Utils.removespace(this.str), "setting", Utils.removespace(this.str), "backgroundcolor_chnage", Utils.removespace(this.str));
                    (sender as System.Windows.Forms.Button).BackColor = colorbox.Color;
                }
                else
                    (sender as System.Windows.Forms.Button).BackColor = colorbox.Color;
            }
        }


        /// <summary>
        /// A new ToolTip is stored in the toolTip field each time, so MouseLeave hides whichever
        /// instance was shown last.
        /// </summary>
        private void nCheckSearch_MouseHover(object sender, EventArgs e)
        {
            toolTip = new System.Windows.Forms.ToolTip();
            toolTip.Show("To change script search in watchlist \nuse following setting.", nCheckSearch);
            toolTip.Active = true;
        }

        private void nCheckSearch_MouseLeave(object sender, EventArgs e)
        {
            // The null check covers a leave event that arrives before any hover has created the
            // tooltip.
            if (toolTip != null)
            {
                toolTip.Hide(nCheckSearch);
                toolTip.Active = false;
            }
        }

        #region Other methods
        protected override void Dispose(bool disposing)
        {
            return;
        }
        #endregion
    }
}
