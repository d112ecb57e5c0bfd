namespace GALNOTIA.Controls
{
    partial class SetAlert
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblSymbol = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbCondition = new System.Windows.Forms.ComboBox();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.btnSet = new Nevron.UI.WinForm.Controls.NButton();
            this.SuspendLayout();
            // 
            // lblSymbol
            // 
            this.lblSymbol.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSymbol.Location = new System.Drawing.Point(16, 16);
            this.lblSymbol.Name = "lblSymbol";
            this.lblSymbol.Size = new System.Drawing.Size(300, 22);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 20);
            this.label1.Text = "Alert me when LTP";
            // 
            // cbCondition
            // 
            this.cbCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCondition.Items.AddRange(new object[] { "Less than or equal to", "Greater than or equal to" });
            this.cbCondition.Location = new System.Drawing.Point(125, 51);
            this.cbCondition.Name = "cbCondition";
            this.cbCondition.Size = new System.Drawing.Size(180, 21);
            this.cbCondition.TabIndex = 0;
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(315, 51);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(110, 20);
            this.txtValue.TabIndex = 1;
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(440, 47);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(110, 28);
            this.btnSet.TabIndex = 2;
            this.btnSet.Text = "Set Alert";
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // SetAlert
            // 
            this.Controls.Add(this.lblSymbol);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbCondition);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.btnSet);
            this.Name = "SetAlert";
            this.Size = new System.Drawing.Size(760, 250);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblSymbol;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbCondition;
        private System.Windows.Forms.TextBox txtValue;
        private Nevron.UI.WinForm.Controls.NButton btnSet;
    }
}
