/*
 * Draws a DateTimePicker by hand: the constructor turns on user painting, and OnPaint then layers
 * fills and text, a configurable border and a drop-down button at the right edge. BackColor and
 * ForeColor are re-exposed to the designer. BorderColor and BorderStyle keep their values in two
 * fields that OnPaint reads, and setting either one repaints the control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALNOTIA
{
    public class M4DateTimePicker:DateTimePicker 
    {
        #region Designer generated code
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion

        private System.Drawing.Color _borderColor = System.Drawing.Color.Black;
        private ButtonBorderStyle _borderStyle = ButtonBorderStyle.Solid;

        public M4DateTimePicker()
        {
            // With UserPaint on, WinForms routes the control's drawing through OnPaint, so what
            // OnPaint draws is what the control shows.
            this.SetStyle(ControlStyles.UserPaint, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = this.CreateGraphics();

            // A 20 by 20 square flush with the right edge: at a client width of 120 it starts at x
            // 100 and covers columns 100 to 119.
            Rectangle r = new Rectangle((ClientRectangle.Width - 20), 0, 20, 20); //This is for Dropdown Button Position.
            Brush BackBrush1, ForeBrush1;

            System.Windows.Forms.VisualStyles.ComboBoxState ComboBoxDropDownButtonState;

            //For Enabled Mode.
            if (this.Enabled)
            {
                BackBrush1 = new SolidBrush(this.BackColor);
                ForeBrush1 = new SolidBrush(this.ForeColor);

                ComboBoxDropDownButtonState = System.Windows.Forms.VisualStyles.ComboBoxState.Normal;
            }
            else  //For Disabled Mode.
            {
                BackBrush1 = new SolidBrush(this.BackColor);
                ForeBrush1 = new SolidBrush(this.ForeColor);

                // Both branches build the same two brushes; only the renderer state for the button
                // differs.
                ComboBoxDropDownButtonState = System.Windows.Forms.VisualStyles.ComboBoxState.Disabled;
            }

            //FOR CONTROL.
            g.DrawLine(Pens.Black, this.ClientSize.Height - 1, this.ClientSize.Width, this.ClientSize.Height - 1, (this.ClientSize.Width));

            g.DrawString(this.Text, this.Font, Brushes.Black, 0, 0);
            g.FillRectangle(BackBrush1, 0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height);

            g.DrawString(this.Text, this.Font, Brushes.Black, 0, 2);
            g.FillRectangle(ForeBrush1, 0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height);

            // This white text is drawn after both full-size fills, so it lies on top of them.
            g.DrawString(this.Text, this.Font, Brushes.White, 0, 3);



            // The border is drawn after the fills so they don't cover it; its color and style come
            // from the fields behind BorderColor and BorderStyle.
            ControlPaint.DrawBorder(g, this.ClientRectangle, _borderColor, _borderStyle); //For border of Control.


            //For drawing DropDown Button. FOR DropDown Button.
            // Where visual styles are not supported (Mono) the renderer throws; the classic button is drawn instead.
            if (ComboBoxRenderer.IsSupported)
            {
                ComboBoxRenderer.DrawDropDownButton(g, r, ComboBoxDropDownButtonState);
            }
            else
            {
                // The classic combo button is shown inactive when the control is disabled,
                // matching the Disabled state the renderer would get.
                ControlPaint.DrawComboButton(g, r, this.Enabled ? ButtonState.Normal : ButtonState.Inactive);
            }

            // Only the Graphics and the two brushes made in this method are released; Pens.Black
            // and the Brushes values are shared objects and stay undisposed.
            g.Dispose();
            ForeBrush1.Dispose();
            BackBrush1.Dispose();
        }

        /// <summary>
        /// Browsable with Visible serialization lets the designer list and save this value; the
        /// accessors only pass through to the base.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override System.Drawing.Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                base.BackColor = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override System.Drawing.Color ForeColor
        {
            get { return base.ForeColor; }
            set
            {
                base.ForeColor = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public System.Drawing.Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                // Invalidate queues a repaint, so the new border color shows without any other
                // change.
                this.Invalidate();
            }
        }

        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public ButtonBorderStyle BorderStyle
        {
            get { return _borderStyle; }
            set
            {
                _borderStyle = value;
                this.Invalidate();
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // M4DateTimePicker
            // 
            this.CalendarForeColor = System.Drawing.Color.White;
            this.CalendarMonthBackground = System.Drawing.Color.Black;
            this.CalendarTitleBackColor = System.Drawing.Color.Black;
            this.CalendarTitleForeColor = System.Drawing.Color.White;
            this.CalendarTrailingForeColor = System.Drawing.Color.White;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.ResumeLayout(false);

        }
    }
}
