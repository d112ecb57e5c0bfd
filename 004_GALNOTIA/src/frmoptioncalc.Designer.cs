namespace GALNOTIA
{
    partial class frmoptioncalc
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

        #region Windows Form Designer generated code

        private System.Windows.Forms.TextBox AddField(string caption, string name, string text, int row)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.Location = new System.Drawing.Point(16, 16 + row * 30);
            label.Size = new System.Drawing.Size(130, 20);
            label.Text = caption;
            System.Windows.Forms.TextBox box = new System.Windows.Forms.TextBox();
            box.Location = new System.Drawing.Point(150, 14 + row * 30);
            box.Name = name;
            box.Size = new System.Drawing.Size(120, 20);
            box.TabIndex = row;
            box.Text = text;
            this.Controls.Add(label);
            this.Controls.Add(box);
            return box;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.txtSpot = AddField("Spot Price", "txtSpot", "", 0);
            this.txtStrike = AddField("Strike Price", "txtStrike", "", 1);
            this.txtDays = AddField("Days to Expiry", "txtDays", "", 2);
            this.txtVolatility = AddField("Volatility (%)", "txtVolatility", "", 3);
            this.txtRate = AddField("Interest Rate (%)", "txtRate", "10", 4);
            this.btnCalculate = new Nevron.UI.WinForm.Controls.NButton();
            this.dgvResult = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            // 
            // btnCalculate
            // 
            this.btnCalculate.Location = new System.Drawing.Point(150, 164);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(120, 28);
            this.btnCalculate.TabIndex = 5;
            this.btnCalculate.Text = "Calculate";
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.ReadOnly = true;
            this.dgvResult.RowHeadersVisible = false;
            this.dgvResult.Columns.Add("colName", "");
            this.dgvResult.Columns.Add("colCall", "Call");
            this.dgvResult.Columns.Add("colPut", "Put");
            this.dgvResult.Location = new System.Drawing.Point(16, 204);
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.Size = new System.Drawing.Size(330, 170);
            // 
            // frmoptioncalc
            // 
            this.ClientSize = new System.Drawing.Size(362, 390);
            this.Controls.Add(this.btnCalculate);
            this.Controls.Add(this.dgvResult);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmoptioncalc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Option Calculator";
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtSpot;
        private System.Windows.Forms.TextBox txtStrike;
        private System.Windows.Forms.TextBox txtDays;
        private System.Windows.Forms.TextBox txtVolatility;
        private System.Windows.Forms.TextBox txtRate;
        private Nevron.UI.WinForm.Controls.NButton btnCalculate;
        private System.Windows.Forms.DataGridView dgvResult;
    }
}
