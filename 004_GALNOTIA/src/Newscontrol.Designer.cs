namespace GALNOTIA
{
	partial class Newscontrol
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.newpanel = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// newpanel
			// 
			this.newpanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.newpanel.Location = new System.Drawing.Point(0, 0);
			this.newpanel.Margin = new System.Windows.Forms.Padding(1);
			this.newpanel.Name = "newpanel";
			this.newpanel.Size = new System.Drawing.Size(720, 358);
			this.newpanel.TabIndex = 0;
			// 
			// Newscontrol
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
			this.Controls.Add(this.newpanel);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.White;
			this.Name = "Newscontrol";
			this.Size = new System.Drawing.Size(720, 358);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel newpanel;

		#region Defines
		private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(Newscontrol));
		public GeneralGridWPF.ResultGridUC wpfAddressCtrl;
		public string symbol;
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> all_stock;

        #endregion
    }
}
