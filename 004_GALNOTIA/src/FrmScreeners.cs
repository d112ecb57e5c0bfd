/*
 * Hosts the screeners screen in a fixed-size dialog and manages its streaming subscriptions. On
 * load it builds a ScreenersMainScreen, stores it on the shared frmMain.GInstance and fills
 * pnlform with it. On closing it drops that screen's symbols from the streamer's quote3 feed,
 * sends one touchline request if any removal asks for it, then disposes and clears
 * m_screenersmainform. Pressing Escape in the panel closes the enclosing docking panel.
 */
using log4net;
using Nevron.UI;
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALNOTIA
{
    public class frmscreeners : NForm
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(frmscreeners));
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel pnlform;
        public frmscreeners()
        {
            this.InitializeComponent();
        }
        private void frmscreeners_Load(object sender, EventArgs e)
        {
            try
            {

                this.pnlform.Controls.Clear();//as both dock panel and form insert into pnlform so clearing the form before adding 
                // Stored on the shared instance so the closing handler can read hs_AddedSymbols
                // from the same screen.
                frmMain.GInstance.m_screenersmain = new ScreenersMainScreen(this);
                frmMain.GInstance.m_screenersmain.Dock = DockStyle.Fill;
                this.pnlform.Controls.Add(frmMain.GInstance.m_screenersmain);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void frmscreeners_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Stays true once any removal returns true.
                bool is_Touchline_Required = false;
                SSLStreamer streamer = SSLStreamer.GetStreamer();

                foreach (string symbol in frmMain.GInstance.m_screenersmain.hs_AddedSymbols)
                {
                    // The call comes before the OR so every symbol is removed even after the flag
                    // is already true.
                    is_Touchline_Required = (streamer.RemoveStreamingSymbol(symbol, SSLStreamer.StreamingType.quote3, frmMain.GInstance.m_screenersmain.GetType().Name)) || is_Touchline_Required;
                }

                if (is_Touchline_Required)
                {
                    // Sent at most once per close, not once per symbol.
                    streamer.SendTouchlineRequest();
                }

                frmMain.GInstance.m_screenersmainform.Dispose();
                frmMain.GInstance.m_screenersmainform = null;
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

        }
        private void pnlform_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                // The handler assumes Parent is an M4DockingPanel; a failed cast is caught and
                // logged like any other error.
                if (e.KeyData == Keys.Escape)
                {
                    ((NCaptionPanel)(M4DockingPanel)this.Parent).Close();
                    FocusEnabler.Enabler();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Equal minimum and maximum sizes fix the form at 1120 by 578.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmscreeners));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.pnlform = new Panel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.pnlform, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(1100, 535);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pnlform
            // 
            this.pnlform.Dock = DockStyle.Fill;
            this.pnlform.Location = new Point(3, 3);
            this.pnlform.Name = "pnlform";
            this.pnlform.Size = new Size(1094, 529);
            this.pnlform.TabIndex = 60;
            this.pnlform.PreviewKeyDown += new PreviewKeyDownEventHandler(pnlform_PreviewKeyDown);
            // 
            // frmscreeners
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(33, 33, 33);
            this.ClientSize = new Size(1100, 535);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(1120, 578);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(1120, 578);
            this.Name = "frmscreeners";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Screeners";
            this.FormClosing += new FormClosingEventHandler(frmscreeners_FormClosing);
            this.Load += new EventHandler(this.frmscreeners_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
