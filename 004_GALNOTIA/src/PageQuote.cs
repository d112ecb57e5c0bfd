using Nevron.UI.WinForm.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Page Quote view.
    /// </summary>
    public class PageQuote : NForm
    {
        /// <summary>
        /// Logger file.
        /// </summary>
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(PageQuote));

        /// <summary>
        /// Stock Quote Page.
        /// </summary>
        private StockQuotePage stockQuote;

        /// <summary>
        /// Currency Quote Page.
        /// </summary>
        private CurrencyQuotePage currencyQuote;

        /// <summary>
        /// Basic Stock Information.
        /// </summary>
        private BasicStockInformation bsi;

        /// <summary>
        /// Store Components. 
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Panel gets stql.
        /// </summary>
        private System.Windows.Forms.Panel getpnl;

        /// <summary>
        /// Initializes a new instance of the <see cref="PageQuote"/> class.
        /// </summary>
        /// <param name="bsi">Basic Stock Information.</param>
        public PageQuote(BasicStockInformation bsi)
        {
            this.InitializeComponent();
            // bsi is set after InitializeComponent but before Load, which reads it to choose the
            // page type.
            this.bsi = bsi;
        }

        /// <summary>
        /// Gets Stock Page.
        /// </summary>
        public void GetStockPage()
        {
            try
            {
                this.Text = this.bsi.CompanyName + " - Market Data";
                // Clearing first keeps a single quote page in the panel. Cleared controls are
                // removed, not disposed; only the one kept in the field is disposed on close.
                this.getpnl.Controls.Clear();
                // Throws if bsi is null; the catch only logs, so the window stays open with an
                // empty panel.
                this.stockQuote = new StockQuotePage(this.bsi);
                this.getpnl.Controls.Add(this.stockQuote);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Gets Currency Page.
        /// </summary>
        public void GetCurrencyPage()
        {
            try
            {
                // The title uses the streaming symbol here; the stock page uses the company name
                // instead.
                this.Text = this.bsi.StreamingSymbol + " - Market Data";
                this.getpnl.Controls.Clear();
                this.currencyQuote = new CurrencyQuotePage(this.bsi);
                this.getpnl.Controls.Add(this.currencyQuote);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Page Quote Load.
        /// </summary>
        /// <param name="sender">Sender value.</param>
        /// <param name="e">Event arguments.</param>
        private void PageQuote_Load(object sender, EventArgs e)
        {
            try
            {
                // This centres on the screen at load, overriding the designer's CenterParent start
                // position.
                this.CenterToScreen();
                
                // Exchanges "BCD" and "CDS" get the currency page; any other exchange, including
                // null, falls through to the stock page. The comparison is exact and
                // case-sensitive.
                if (this.bsi.Exchange == "BCD" || this.bsi.Exchange == "CDS")
                {
                    this.GetCurrencyPage();
                }
                else
                {
                    this.GetStockPage();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Page Quote Form Closing.
        /// </summary>
        /// <param name="sender">Sender value.</param>
        /// <param name="e">Form Closing Event arguments.</param>
        private void PageQuote_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (this.stockQuote != null)
                {
                    this.stockQuote.StopStreaming();
                    this.stockQuote.Dispose();
                }

                if (this.currencyQuote != null)
                {
                    this.currencyQuote.Dispose();
                }

                // Disposing the form from inside its own FormClosing handler releases it, so a
                // closed PageQuote cannot be shown again; callers must construct a new one.
                this.Dispose();
                // Called after disposal so other forms regain input once this window is gone.
                FocusEnabler.formEnabler();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Page Quote Key Press.
        /// </summary>
        /// <param name="sender">Sender value.</param>
        /// <param name="e">Key Press Event arguments.</param>
        private void PageQuote_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Character 27 is Escape. KeyPreview is set in InitializeComponent, so the form
                // sees this before the child quote page does.
                if ((int)e.KeyChar == 27)
                {
                    this.Close();
                    // Close raises FormClosing, which already calls formEnabler, so on Escape it
                    // runs twice.
                    FocusEnabler.formEnabler();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Page Quote Key and Down Option.
        /// </summary>
        /// <param name="sender">Sender value.</param>
        /// <param name="e">Key Event Arguments.</param>
        private void PageQuote_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyData includes modifier bits, so Shift+F6 or Ctrl+F1 do not match these
                // equality checks.
                if (e.KeyData == Keys.F6)
                {
                    SnapQuote.GetSnapQuote(this.bsi).Show();
                }
                else if (e.KeyData == Keys.F1 || e.KeyData == Keys.Add || e.KeyData == Keys.Oemplus)
                {
                    // When logged out, the buy keys are ignored without any message.
                    if (frmMain.GInstance.IsLoggedIn)
                    {
                        // The five nulls leave the optional order fields empty, and "PageQuote"
                        // tags the form as the order's source.
                        frmBuyOrder.GetInstance(GetStaticData.BuySell.Buy, this.bsi, null, null, null, null, null, "PageQuote", OrderPlacementType.NewOrder).Show();
                    }
                }
                else if (e.KeyData == Keys.F2 || e.KeyData == Keys.Subtract || e.KeyData == Keys.OemMinus)
                {
                    if (frmMain.GInstance.IsLoggedIn)
                    {
                        frmBuyOrder.GetInstance(GetStaticData.BuySell.Sell, this.bsi, null, null, null, null, null, "PageQuote", OrderPlacementType.NewOrder).Show();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageQuote));
            this.getpnl = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // getpnl
            // 
            this.getpnl.Location = new System.Drawing.Point(3, 2);
            this.getpnl.Name = "getpnl";
            this.getpnl.Size = new System.Drawing.Size(1058, 532);
            this.getpnl.TabIndex = 0;
            // 
            // PageQuote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1062, 538);
            this.Controls.Add(this.getpnl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "PageQuote";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PageQuote";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PageQuote_FormClosing);
            this.Load += new System.EventHandler(this.PageQuote_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PageQuote_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PageQuote_KeyPress);
            this.ResumeLayout(false);
        }
    }
}
