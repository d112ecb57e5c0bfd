/*
 * Combo box that paints its own flat look over the default rendering and adds its own keyboard
 * navigation. After the base window procedure handles message 15, the control paints a background,
 * a 17-pixel drop button strip and a triangular arrow whose colour depends on DroppedDown.
 * IsInputKey restarts a 1.5-second timer on every key and handles Up, Down and Return itself,
 * wrapping at the list ends and reassigning DataSource before it moves. The timer raises Elapsed
 * on a pool thread, so it marshals back through Invoke to select all text once the control has
 * focus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.ComponentModel;
using System.Timers;

namespace GALNOTIA
{
    public class M4ComboBox : ComboBox
    {
        #region dispose
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(M4ComboBox));
        /// <summary>
        /// Created disabled; IsInputKey starts it, and with the default AutoReset it fires every
        /// 1500 ms until a tick finds the control focused and stops it.
        /// </summary>
        private System.Timers.Timer thetimer;

        /// <summary>
        /// Releases the three fill brushes, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            BorderBrush.Dispose();
            ArrowBrush.Dispose();
            DropButtonBrush.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        #region Constructor
        public M4ComboBox()
            : base()
        {
            thetimer = new System.Timers.Timer();
            thetimer.Interval = 1500;
            thetimer.Enabled = false;
            thetimer.Elapsed += new ElapsedEventHandler(thetimer_Elapsed);
        }

        /// <summary>
        /// Elapsed runs off the UI thread, so the selection is done through Invoke. The handle
        /// check skips ticks before the window exists. Any exception from Invoke is discarded, and
        /// the timer then keeps running.
        /// </summary>
        void thetimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            var x = IsHandleCreated;
            if (x)
            {
                try
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        // If the control is not focused the timer is left running, so the next
                        // tick tries again.
                        if (Focused)
                        {
                            SelectAll();
                            thetimer.Stop();
                        }
                    });
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Fill brushes read by WndProc; the colour setters below replace them, and ArrowBrush is
        /// replaced again on every paint according to DroppedDown.
        /// </summary>
        private Brush BorderBrush = new SolidBrush(Color.Black);
        private Brush ArrowBrush = new SolidBrush(SystemColors.Window);
        private Brush DropButtonBrush = new SolidBrush(SystemColors.Control);

        Color _borderColor = Color.Orange;
        ButtonBorderStyle _borderStyle = ButtonBorderStyle.Solid;

        Color _ButtonColor = SystemColors.Control;
        Color _BorderBrush = Color.Black;
        Color _ArrowBrush = SystemColors.ControlText;

        /// <summary>
        /// Dropdown button color
        /// </summary>
        public Color ButtonColor
        {
            get { return _ButtonColor; }
            set
            {
                _ButtonColor = value;
                DropButtonBrush = new SolidBrush(ButtonColor);
                Invalidate();
            }
        }

        /// <summary>
        /// Outer border color of the control
        /// </summary>
        public Color BorderBrushColor
        {
            get { return _BorderBrush; }
            set
            {
                _BorderBrush = value;
                BorderBrush = new SolidBrush(BorderBrushColor);
                Invalidate();
            }
        }
        /// <summary>
        /// Color of the arrow button/Drop button
        /// </summary>
        public Color ArrowBrushColor
        {
            get { return _ArrowBrush; }
            set
            {
                _ArrowBrush = value;
                ArrowBrush = new SolidBrush(ArrowBrushColor);
                Invalidate();
            }
        }

        #endregion

        #region Event Overrides
        /// <summary>
        /// Handles default combo box painting.
        /// </summary>
        /// <param name="m">The message sent.</param>
        protected override void WndProc(ref Message m)
        {
            try
            {
                // The base draws first, so everything below paints over the default rendering; the
                // overlay is drawn only for message 15.
                base.WndProc(ref m);
                if (m.Msg == 15)
                {
                    Graphics graphics = CreateGraphics();
                    Pen pen = new Pen(Color.Black);
                    // The whole client area is flooded with BorderBrush, then the right-hand 17
                    // pixels are covered with the drop button colour.
                    graphics.FillRectangle(BorderBrush, ClientRectangle);

                    Rectangle rect = new Rectangle(Width - 17, 0, 17, Height);
                    graphics.FillRectangle(DropButtonBrush, rect);

                    GraphicsPath gp = new GraphicsPath();
                    // The points use integer division. For Height 21: p1 = (Width-13, 8), p2 =
                    // (Width-6, 8), p3 = (Width-9, 11), a small downward triangle. FillPath closes
                    // the open figure back to p1.
                    PointF p1 = new PointF(Width - 13, (Height - 5) / 2);
                    PointF p2 = new PointF(Width - 6, (Height - 5) / 2);
                    PointF p3 = new PointF(Width - 9, (Height + 2) / 2);
                    gp.AddLine(p1, p2);
                    gp.AddLine(p2, p3);
                    graphics.SmoothingMode = SmoothingMode.HighQuality;
                    // While the list is open the arrow is orange and an orange border is drawn in
                    // the chosen BorderStyle; when it is closed the arrow is white.
                    if (DroppedDown)
                    {
                        ArrowBrush = new SolidBrush(Color.Orange);
                        ControlPaint.DrawBorder(graphics, this.ClientRectangle, Color.Orange, _borderStyle);
                    }
                    else
                    {
                        ArrowBrush = new SolidBrush(Color.White);
                    }
                    graphics.FillPath(ArrowBrush, gp);
                    gp.Dispose();
                    pen.Dispose();
                    graphics.Dispose();
                }
            }
            catch (Exception e)
            {
                // Painting errors are logged by message only and not rethrown; the base handling
                // has already run by then.
                Logger.Error(e.Message);
            }
        }


        /// <summary>
        /// Outer border color of the control
        /// </summary>
        [Category("Appearance")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Outer border style of the control
        /// </summary>
        [Category("Appearance")]
        public ButtonBorderStyle BorderStyle
        {
            get { return _borderStyle; }
            set
            {
                _borderStyle = value;
                Invalidate();
            }
        }

        // Event is fired when lost focus for the control.
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            this.Invalidate();
        }
        // Event is fired when got focus for the control.
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.Invalidate();
        }
        // Event is fired when resized for the control.
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The drop button and arrow are placed from Width and Height, so a resize needs a full
            // repaint.
            this.Invalidate();
        }

        /// <summary>
        /// Returning true keeps a key for the control instead of leaving it to dialog key
        /// processing. This override also does the navigation work itself, and any exception falls
        /// back to the base answer.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            try
            {
                // Stop then Start resets the countdown, so select-all happens 1.5 s after the last
                // key rather than the first. It runs before the early return, so every key counts.
                thetimer.Stop();
                thetimer.Start();
                // With nothing selected, every key except Tab and Escape is reported as an input key
                // and no wrap-around takes place.
                if (string.IsNullOrEmpty(SelectedText))
                {
                    return ((keyData & Keys.KeyCode) == Keys.Tab || (keyData & Keys.KeyCode) == Keys.Escape) ? base.IsInputKey(keyData) : true;
                }

                // IndexOf compares with Equals, so a match needs an item equal to the string, and
                // -1 means none. selectedindex looks at the highlighted part of the text, and
                // index looks at the whole text.
                int selectedindex = Items.IndexOf(SelectedText);
                int index = Items.IndexOf(Text);
                if (keyData == Keys.Up)
                {

                    // The highlighted part is not an item. DataSource is reassigned to rebind the
                    // list, then Text steps back one item from the whole text's position if there
                    // is one. With items Ant, Bee, Cat, text "Cat" and "at" highlighted, Up gives
                    // "Bee".
                    if (selectedindex < 0)
                    {
                        object source = DataSource;
                        DataSource = null;
                        DataSource = source;

                        if (index > 0)
                        {
                            Text = Items[index-1].ToString();
                            SelectAll();
                            SelectedText=Text;
                        }
                    }
                    else if (selectedindex == 0)
                    {
                        // The highlighted text is the first item, so Up wraps to the last. Any
                        // other matching item falls through with no text change.
                        Text = Items[Items.Count - 1].ToString();
                        SelectAll();
                        SelectedText = Text;
                    }
                    // True in every Up case, so the key always stays with the combo box.
                    return true;
                }
                if (keyData == Keys.Down)
                {
                    // This mirrors Up: rebind, then move to the item after the whole text. If the
                    // text is not an item (index -1), this picks the first item; if the text is
                    // already the last item, nothing moves.
                    if (selectedindex < 0)
                    {
                        object source = DataSource;
                        DataSource = null;
                        DataSource = source;
                        if(index<Items.Count - 1)
                        {
                           Text = Items[index+1].ToString();
                           SelectAll();
                           SelectedText=Text;
                        }
                    }
                    else if (selectedindex == Items.Count - 1)
                    {
                        // The highlighted text is the last item, so Down wraps to the first. With
                        // A, B, C and C highlighted, Down gives A.
                        Text = Items[0].ToString();
                        SelectAll();
                        SelectedText = Text;
                    }
                    return true;
                }
                if (keyData == Keys.Right || keyData == Keys.Left)
                {
                    // Left and Right are reported as not input keys, whatever the base would
                    // answer.
                    return false;
                }
                if (keyData == Keys.Return)
                {
                    // Return rebinds the list. When the whole text matches an item, Text is
                    // rewritten from that item and highlighted; unmatched text is left as typed.
                    object source = DataSource;
                    DataSource = null;
                    DataSource = source;
                    if (index >= 0)
                    {
                        Text = Items[index].ToString();
                        SelectAll();
                        SelectedText=Text;
                    }
                    // KeyDown for Return is raised by normal dispatch since it is reported as an input key here.
                    return true;
                }
                // Every other key gets the base answer.
                return base.IsInputKey(keyData);
            }
            catch (System.Exception)
            {
                return base.IsInputKey(keyData);
            }
        }


        #endregion

    }
}
