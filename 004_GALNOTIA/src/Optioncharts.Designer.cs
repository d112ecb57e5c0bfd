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
            this.rdOpenInterest = new System.Windows.Forms.RadioButton();
            this.rdOIChange = new System.Windows.Forms.RadioButton();
            this.rdOptionPain = new System.Windows.Forms.RadioButton();
            this.rdVolatilitySkew = new System.Windows.Forms.RadioButton();
            this.rdCustomChart = new System.Windows.Forms.RadioButton();
            this.cbPCR = new System.Windows.Forms.CheckBox();
            this.customOptionchart = new GALNOTIA.CustomOptionchart();
            this.pnlOptionchartopeninterest = new GALNOTIA.PnlOptionchartopeninterest();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.StockName);
            this.panel1.Controls.Add(this.cbindex);
            this.panel1.Controls.Add(this.cbexpdate);
            this.panel1.Controls.Add(this.btnShow);
            this.panel1.Controls.Add(this.rdOpenInterest);
            this.panel1.Controls.Add(this.rdOIChange);
            this.panel1.Controls.Add(this.rdOptionPain);
            this.panel1.Controls.Add(this.rdVolatilitySkew);
            this.panel1.Controls.Add(this.rdCustomChart);
            this.panel1.Controls.Add(this.cbPCR);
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
            // rdOpenInterest
            // 
            this.rdOpenInterest.Checked = true;
            this.rdOpenInterest.Location = new System.Drawing.Point(494, 8);
            this.rdOpenInterest.Name = "rdOpenInterest";
            this.rdOpenInterest.Size = new System.Drawing.Size(100, 20);
            this.rdOpenInterest.Text = "Open Interest";
            this.rdOpenInterest.CheckedChanged += new System.EventHandler(this.View_CheckedChanged);
            // 
            // rdOIChange
            // 
            this.rdOIChange.Location = new System.Drawing.Point(596, 8);
            this.rdOIChange.Name = "rdOIChange";
            this.rdOIChange.Size = new System.Drawing.Size(84, 20);
            this.rdOIChange.Text = "OI Change";
            this.rdOIChange.CheckedChanged += new System.EventHandler(this.View_CheckedChanged);
            // 
            // rdOptionPain
            // 
            this.rdOptionPain.Location = new System.Drawing.Point(682, 8);
            this.rdOptionPain.Name = "rdOptionPain";
            this.rdOptionPain.Size = new System.Drawing.Size(90, 20);
            this.rdOptionPain.Text = "Option Pain";
            this.rdOptionPain.CheckedChanged += new System.EventHandler(this.View_CheckedChanged);
            // 
            // rdVolatilitySkew
            // 
            this.rdVolatilitySkew.Location = new System.Drawing.Point(774, 8);
            this.rdVolatilitySkew.Name = "rdVolatilitySkew";
            this.rdVolatilitySkew.Size = new System.Drawing.Size(110, 20);
            this.rdVolatilitySkew.Text = "Volatility Skew";
            this.rdVolatilitySkew.CheckedChanged += new System.EventHandler(this.View_CheckedChanged);
            // 
            // rdCustomChart
            // 
            this.rdCustomChart.Location = new System.Drawing.Point(886, 8);
            this.rdCustomChart.Name = "rdCustomChart";
            this.rdCustomChart.Size = new System.Drawing.Size(112, 20);
            this.rdCustomChart.Text = "Custom Chart";
            this.rdCustomChart.CheckedChanged += new System.EventHandler(this.View_CheckedChanged);
            // 
            // cbPCR
            // 
            this.cbPCR.Location = new System.Drawing.Point(1000, 8);
            this.cbPCR.Name = "cbPCR";
            this.cbPCR.Size = new System.Drawing.Size(56, 20);
            this.cbPCR.Text = "PCR";
            this.cbPCR.CheckedChanged += new System.EventHandler(this.View_CheckedChanged);
            // 
            // pnlOptionchartopeninterest
            // 
            this.pnlOptionchartopeninterest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOptionchartopeninterest.Name = "pnlOptionchartopeninterest";
            this.pnlOptionchartopeninterest.Visible = false;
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
            this.Controls.Add(this.pnlOptionchartopeninterest);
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
        private System.Windows.Forms.RadioButton rdOpenInterest;
        private System.Windows.Forms.RadioButton rdOIChange;
        private System.Windows.Forms.RadioButton rdOptionPain;
        private System.Windows.Forms.RadioButton rdVolatilitySkew;
        private System.Windows.Forms.RadioButton rdCustomChart;
        private System.Windows.Forms.CheckBox cbPCR;
        private CustomOptionchart customOptionchart;
        private PnlOptionchartopeninterest pnlOptionchartopeninterest;
    }
}
