namespace GALNOTIA
{
    partial class DualMarketDepth
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DualMarketDepth));
            this.ItemSelector = new ctlItemSelection();
            this.DualMarketDepthCtrl = new System.Windows.Forms.Integration.ElementHost();
            this.dualDepth1 = new GeneralGridWPF.DualDepth();
            this.SuspendLayout();
            // 
            // ItemSelector
            // 
            this.ItemSelector.AutoSize = true;
            this.ItemSelector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ItemSelector.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
            this.ItemSelector.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.ItemSelector.ForeColor = System.Drawing.Color.White;
            this.ItemSelector.Location = new System.Drawing.Point(12, 11);
            this.ItemSelector.Margin = new System.Windows.Forms.Padding(0);
            this.ItemSelector.Name = "ItemSelector";
            this.ItemSelector.Size = new System.Drawing.Size(1051, 32);
            this.ItemSelector.TabIndex = 9;
            this.ItemSelector.ItemSelection_KeyDown += new System.Windows.Forms.KeyEventHandler(this.ItemSelector_ItemSelection_KeyDown);
            this.ItemSelector.ItemSelection_Focus += new System.EventHandler<itemselectionevenargs>(this.ItemSelector_ItemSelection_Focus);
            // 
            // DualMarketDepthCtrl
            // 
            this.DualMarketDepthCtrl.Location = new System.Drawing.Point(8, 33);
            this.DualMarketDepthCtrl.Margin = new System.Windows.Forms.Padding(4);
            this.DualMarketDepthCtrl.Name = "DualMarketDepthCtrl";
            this.DualMarketDepthCtrl.Size = new System.Drawing.Size(1175, 224);
            this.DualMarketDepthCtrl.TabIndex = 0;
            this.DualMarketDepthCtrl.TabStop = false;
            this.DualMarketDepthCtrl.Text = "elementHost1";
            this.DualMarketDepthCtrl.Child = this.dualDepth1;
            // 
            // DualMarketDepth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
            this.ClientSize = new System.Drawing.Size(1176, 251);
            this.Controls.Add(this.ItemSelector);
            this.Controls.Add(this.DualMarketDepthCtrl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1194, 298);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1194, 298);
            this.Name = "DualMarketDepth";
            this.ShowInTaskbar = false;
            this.Sizable = false;
            this.Text = "Dual Market Depth";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DualMarketDepth_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.DualMarketDepth_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Integration.ElementHost DualMarketDepthCtrl;
        private GeneralGridWPF.DualDepth dualDepth1;
        private ctlItemSelection ItemSelector;
    }
}
