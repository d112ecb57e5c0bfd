/*
 * Custom-painted WinForms controls: a checkbox drawn as a toggle switch, a combo box whose look is
 * painted over after each native paint, and a helper item that turns a color name into a small
 * swatch image. The combo box keeps its brushes in fields. Its color properties replace those
 * brushes and invalidate the control, its window procedure draws with them after the base paint,
 * and its Dispose releases them. When owner drawing runs, the combo box builds a DropDownItem for
 * each item and draws its swatch beside the text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Drawing.Design;

namespace GALNOTIA.Controls
{
    public class m4ToggleSwitch : CheckBox
    {
        public m4ToggleSwitch()
        {
            // User painting, with all painting done in WM_PAINT, lets OnPaint below replace the
            // standard checkbox look entirely.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            // OnPaint reads Padding.All as the track margin. WinForms reports Padding.All as -1
            // unless all four sides are equal, so the padding needs to stay uniform.
            Padding = new Padding(6);      
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            OnPaintBackground(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            using (GraphicsPath p = new GraphicsPath())
            {
                // The track is a pill shape: two half-circle arcs joined by CloseFigure. With
                // Height 30 and margin 6, the arcs are 18 pixels across, one starting at (6,6) and
                // the other at x = Width - 18.
                int nheightMargin = this.Padding.All;
                int nheight = this.Height - 2 * nheightMargin;
                p.AddArc(nheightMargin, nheightMargin, nheight, nheight, 90, 180);
                p.AddArc(this.Width - nheight, nheightMargin, nheight, nheight, -90, 180);
                p.CloseFigure();
                e.Graphics.FillPath(Checked ? Brushes.DarkGray : Brushes.LightGray, p);
                // The knob is a circle almost as tall as the control, so it overlaps the narrower
                // track. With Height 30 it is 29 across, placed at x 0 when unchecked and at x
                // Width - 30 when checked.
                nheight = this.Height - 1;

                Rectangle recToggle = Checked ? new Rectangle(this.Width - nheight - 1, 0, nheight, nheight) : new Rectangle(0, 0, nheight, nheight);
                e.Graphics.FillEllipse(Checked ? Brushes.Green : Brushes.WhiteSmoke, recToggle);
            }
        }
    }

    public partial class NM4ComboBox : ComboBox
    {
        /// <summary>
        /// Brushes used by the WndProc paint-over; the color properties below replace them and
        /// request a repaint.
        /// </summary>
        Brush BorderBrush = new SolidBrush(Color.Black);
     Brush ArrowBrush = new SolidBrush(SystemColors.Window);
        Brush DropButtonBrush = new SolidBrush(SystemColors.Control);

    Color _borderColor = Color.Orange;
    ButtonBorderStyle _borderStyle = ButtonBorderStyle.Solid;
    Color _ButtonColor = SystemColors.Control;
    Color _BorderBrush = Color.Black;
    Color _ArrowBrush  = SystemColors.ControlText  ;

    public NM4ComboBox()
    {
    }

    public Color ButtonColor
    {
      set
      {
        _ButtonColor = value;
        DropButtonBrush = new SolidBrush(ButtonColor);
        Invalidate();
      }
      get
      {
        return _ButtonColor;
      }
    }

    public Color BorderBrushColor
    {
      set
      {
        _BorderBrush = value;
        BorderBrush = new SolidBrush(BorderBrushColor);
        Invalidate();
      }
      get
      {
        return _BorderBrush;
      }
    }

    public Color ArrowBrushColor
    {
      set
      {
        _ArrowBrush = value;
        ArrowBrush = new SolidBrush(ArrowBrushColor);
        Invalidate();
      }
      get
      {
        return _ArrowBrush;
      }
    }

    /// <summary>
    /// Releases the three field brushes before the base disposal.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      BorderBrush.Dispose();
      ArrowBrush.Dispose();
      DropButtonBrush.Dispose();
      base.Dispose(disposing);
    }

   

    /// <summary>
    /// Lets the native combo box paint first, then on WM_PAINT draws over it with a new Graphics:
    /// the whole client area in BorderBrush, a 17-pixel button strip on the right, and a down
    /// arrow. Any exception, including one from the base call, is logged and not rethrown.
    /// </summary>
    protected override void WndProc(ref Message m)
    {
      try
      {
        base.WndProc(ref m);
        // 0x000F -> WM_PAINT     
        if (m.Msg == 0x000F)
        {
          Graphics g = this.CreateGraphics();
          var myPen = new Pen(Color.Black);


          //fill background 
          g.FillRectangle(BorderBrush, this.ClientRectangle);

          Rectangle wRect = new Rectangle(this.Width - 17, 0, 17, this.Height);
          g.FillRectangle(DropButtonBrush, wRect);

          //the arrow
          System.Drawing.Drawing2D.GraphicsPath myPath = new System.Drawing.Drawing2D.GraphicsPath();
                    // Arrow points use integer division. With Height 21 they are (Width-13, 8),
                    // (Width-6, 8) and (Width-9, 11), and filling the open two-line path closes it
                    // into a triangle.
                    PointF p1 = new PointF(this.Width - 13, (this.Height - 5) / 2);
          PointF p2 = new PointF(this.Width - 6, (this.Height - 5) / 2);
          PointF p3 = new PointF(this.Width - 9, (this.Height + 2) / 2);
          myPath.AddLine(p1, p2);
          myPath.AddLine(p2, p3);

          g.SmoothingMode = SmoothingMode.HighQuality;
          // The arrow brush is rebuilt on every paint: orange while the list is open and white
          // otherwise. The orange border is drawn only while the list is open.
          ArrowBrush.Dispose();

                    if (this.DroppedDown)
                    {
                        ArrowBrush = new SolidBrush(Color.Orange);
                     
                                            //draw Border
                    ControlPaint.DrawBorder(g, this.ClientRectangle, Color.Orange, _borderStyle);



                    }
                    else
                    {
                        ArrowBrush = new SolidBrush(Color.White);
                    }
            
          g.FillPath(ArrowBrush, myPath);
          myPath.Dispose();
          myPen.Dispose();
          g.Dispose();


        }
      }
      catch (Exception ex)
      {
        Logger.Error(ex.Message + ex.StackTrace);
      }
    }

    /// <summary>
    /// Get or set the border color of the control
    /// </summary>
    [Category("Appearance")]
    public Color BorderColor
    {
      set
      {
        _borderColor = value;
        Invalidate();
      }
      get
      {
        return _borderColor;
      }
    }

    /// <summary>
    /// get or set the border style of the control
    /// </summary>
    [Category("Appearance")]
    public ButtonBorderStyle BorderStyle
    {
      set
      {
        _borderStyle = value;
        Invalidate();
      }
      get
      {
        return _borderStyle;
      }
    }

    /// <summary>
    /// Focus changes and resizing invalidate the control so the painted-over look is redrawn for
    /// the new state or size.
    /// </summary>
    protected override void OnLostFocus(EventArgs e)
    {
      base.OnLostFocus(e);
      this.Invalidate();
    }

    protected override void OnGotFocus(EventArgs e)
    {
      base.OnGotFocus(e);
      this.Invalidate();
    }

    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);
      this.Invalidate();
    }

    private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(NM4ComboBox));

    /// <summary>
    /// Raised only when DrawMode is an owner-draw mode. Each item's text is treated as a color name
    /// and turned into a 16x16 swatch drawn at the item's left edge, with the text drawn just to
    /// its right. The swatch bitmap is disposed once drawing is done.
    /// </summary>
    protected override void OnDrawItem(DrawItemEventArgs e)
    {
      // Draw the background of the item.
      e.DrawBackground();

      e.DrawFocusRectangle();

      DropDownItem item = new DropDownItem(this.Items[e.Index].ToString());
      e.Graphics.DrawImage(item.Image, e.Bounds.Left, e.Bounds.Top);
      using (Brush textBrush = new SolidBrush(e.ForeColor))
        e.Graphics.DrawString(item.Value, e.Font, textBrush, e.Bounds.Left + item.Image.Width, e.Bounds.Top + 2);
      item.Image.Dispose();

      base.OnDrawItem(e);
    }
  }

  /// <summary>
  /// Pairs a string with a swatch image filled in the color that Color.FromName resolves from that
  /// string.
  /// </summary>
  public class DropDownItem
  {
    private string value;
    private Image img;

    public string Value
    {
      get { return value; }
      set { this.value = value; }
    }

    public Image Image
    {
      get { return img; }
      set { img = value; }
    }

    public DropDownItem() : this("")
    {
    }

    public DropDownItem(string val)
    {
      value = val;

      // The outline spans 16x16 from the origin, and the fill starting at (1,1) covers everything
      // except the top row and left column, which stay white.
      img = new Bitmap(16, 16);
      Graphics g = Graphics.FromImage(img);
       Brush brush = new SolidBrush(Color.FromName (val));
      
      g.DrawRectangle(Pens.White, 0, 0, img.Width, img.Height);
      g.FillRectangle(brush, 1, 1, img.Width - 1, img.Height - 1);
      brush.Dispose();
      g.Dispose();
    }

    public override string ToString()
    {
      return value;
    }
  }
} // end of Root Namespace
