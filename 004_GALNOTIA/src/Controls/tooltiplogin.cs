/*
 * Turns a ToolTip into an owner-drawn popup. The constructor enables owner drawing and hooks two
 * handlers. The popup handler fixes the size at 230 by 180, and the draw handler paints a black
 * box with an orange outline and bold white text inset by five pixels.
 */
#region Using Directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace GALNOTIA.Controls
{
 public class tooltiplogin :ToolTip
  {
    private System.ComponentModel.IContainer components;

    public tooltiplogin()
    {
      // Draw Event Handler
      OwnerDraw = true;

      // Attach the Event Handlers
      Popup += new PopupEventHandler(this.OnPopup);
      Draw += new DrawToolTipEventHandler(this.OnDraw);
    }

    private void OnPopup(object sender, PopupEventArgs e)
    {
      e.ToolTipSize = new Size(230, 180);
    }

    private void OnDraw(object sender, DrawToolTipEventArgs e)
    {
      System.Drawing.Graphics g;
      g = e.Graphics;
      System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(e.Bounds, Color.Black, Color.Black, 45);
      g.FillRectangle(brush, e.Bounds);
      // The outline rectangle is one pixel smaller than the bounds, so its right and bottom edges
      // stay visible inside the tip.
      g.DrawRectangle(new Pen(System.Drawing.Brushes.Orange, 1), new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1));
      g.DrawString(e.ToolTipText, new Font(e.Font, FontStyle.Bold), System.Drawing.Brushes.White, new PointF(e.Bounds.X + 5, e.Bounds.Y + 5));
      brush.Dispose();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
