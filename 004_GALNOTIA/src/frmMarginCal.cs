/*
 * Shows a fixed-size "Margin Calculator" window whose only content is a Margincal control, placed
 * in a fill-docked panel when the form loads. Pressing Escape closes the window and then calls
 * FocusEnabler.Enabler. On closing, the form clears frmMain.GInstance.m_margincalform.
 * Margincalgetdata is a set of string properties for one margin entry, such as symbol, expiry,
 * strike, quantity and lot size.
 */
using Nevron.UI.WinForm.Controls;
using Nevron.Dom;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Every field is a string, including numeric ones such as quantity, strike price and lot size.
    /// </summary>
    public class Margincalgetdata
    {
        public string margsym { get; set; }
        public string margtype { get; set; }
        public string margexpdate { get; set; }
        public string margstrikeprice { get; set; }
        public string margcepe { get; set; }
        public string marginstumenttype { get; set; }
        public string margcompany { get; set; }
        public string margcontract { get; set; }
        public string margexchange { get; set; }
        public string margqty { get; set; }
        public string margactionshort { get; set; }
        public string margaction { get; set; }
        public string marglotsize { get; set; }
    }

    public class MarginCalform : NForm
    {
        private IContainer components;

        private Panel getpnl;

        public MarginCalform()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each handler below logs only the exception message and does not rethrow.
        /// </summary>
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger
             (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private void MarginCalform_Load(object sender, EventArgs e)
        {
            try
            {
                // Clearing the panel first means it holds one Margincal control after each load.
                getpnl.Controls.Clear();
                Margincal loadmargincal = new Margincal();
                getpnl.Controls.Add(loadmargincal);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        private void MarginCalform_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape is handled both here by key and in KeyPress by character code 27, and
                // either path closes the form.
                if (e.KeyData == (Keys.Escape))
                {
                    this.Close();
                    FocusEnabler.Enabler();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        private void MarginCalform_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 27)
                {
                    this.Close();
                    FocusEnabler.Enabler();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        private void MarginCalform_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Clearing the main form's reference lets it see that this window is gone.
                frmMain.GInstance.m_margincalform = null;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Minimum and maximum size are equal and the maximize and minimize boxes are off, so the
        /// window cannot be resized.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarginCalform));
            this.getpnl = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // getpnl
            // 
            this.getpnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.getpnl.Location = new System.Drawing.Point(0, 0);
            this.getpnl.Name = "getpnl";
            this.getpnl.Size = new System.Drawing.Size(1276, 376);
            this.getpnl.TabIndex = 1;
            // 
            // MarginCalform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1276, 376);
            this.Controls.Add(this.getpnl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1292, 415);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1292, 415);
            this.Name = "MarginCalform";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Margin Calculator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MarginCalform_FormClosing);
            this.Load += new System.EventHandler(this.MarginCalform_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MarginCalform_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MarginCalform_KeyPress);
            this.ResumeLayout(false);

        }
    }
}
