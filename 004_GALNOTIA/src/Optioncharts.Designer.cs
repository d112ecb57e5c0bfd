namespace GALNOTIA
{
    partial class Optioncharts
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.StockName = new System.Windows.Forms.ComboBox();
            this.cbindex = new System.Windows.Forms.ComboBox();
            this.cbexpdate = new System.Windows.Forms.ComboBox();
            this.btnShow = new Nevron.UI.WinForm.Controls.NButton();
            this.customOptionchart = new GALNOTIA.CustomOptionchart();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.StockName);
            this.panel1.Controls.Add(this.cbindex);
            this.panel1.Controls.Add(this.cbexpdate);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 36);
            // 
            // StockName
            // 
            this.StockName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StockName.Location = new System.Drawing.Point(8, 7);
            this.StockName.Name = "StockName";
            this.StockName.Size = new System.Drawing.Size(100, 21);
            this.StockName.SelectedIndexChanged += new System.EventHandler(this.StockName_SelectedIndexChanged);
            // 
            // cbindex
            // 
            this.cbindex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbindex.Location = new System.Drawing.Point(116, 7);
            this.cbindex.Name = "cbindex";
            this.cbindex.Size = new System.Drawing.Size(140, 21);
            this.cbindex.SelectedIndexChanged += new System.EventHandler(this.cbindex_SelectedIndexChanged);
            // 
            // cbexpdate
            // 
            this.cbexpdate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbexpdate.Location = new System.Drawing.Point(264, 7);
            this.cbexpdate.Name = "cbexpdate";
            this.cbexpdate.Size = new System.Drawing.Size(130, 21);
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(402, 4);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.Text = "Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // customOptionchart
            // 
            this.customOptionchart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customOptionchart.Name = "customOptionchart";
            this.customOptionchart.Visible = false;
            // 
            // Optioncharts
            // 
            this.Controls.Add(this.customOptionchart);
            this.Controls.Add(this.panel1);
            this.Name = "Optioncharts";
            this.Size = new System.Drawing.Size(900, 500);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.ComboBox StockName;
        public System.Windows.Forms.ComboBox cbindex;
        public System.Windows.Forms.ComboBox cbexpdate;
        private Nevron.UI.WinForm.Controls.NButton btnShow;
        private CustomOptionchart customOptionchart;
    }
}
