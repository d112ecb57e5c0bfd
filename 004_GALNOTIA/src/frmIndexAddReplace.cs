/*
 * Modal dialog that asks whether a newly selected index should be added next to the existing ones
 * or should replace the current one. The caller passes both index names and the present count,
 * shows the dialog, and reads Action after an OK result. On load the Add radio is checked, and its
 * handler blocks OK when four indices are already present; checking Replace lifts that block.
 * Cancel closes with DialogResult.Cancel and leaves Action untouched.
 */
using log4net;
using Nevron.UI.WinForm.Controls;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;



namespace GALNOTIA
{
    /// <summary>
    /// frmIndexAddReplace class used to create form
    /// </summary>
    public class frmIndexAddReplace : NForm
    {

        private static readonly ILog Logger = LogManager.GetLogger(typeof(frmIndexAddReplace));
        /// <summary>
        /// Only the OK handler sets this; it keeps the enum default if the dialog is cancelled or
        /// neither radio is checked.
        /// </summary>
        public IndexAction Action;
        private object currentIndex;
        private string index;
        private int p;

        private System.ComponentModel.IContainer components;
        private Label label1;
        private NButton nButton1;
        private NButton nButton2;
        private TableLayoutPanel tableLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label label3;
        private FlowLayoutPanel flowLayoutPanel2;
        private Label label2;
        private M4RadioButton nRadioButton1;
        private M4RadioButton nRadioButton2;

        public frmIndexAddReplace(string currentIndex, string selectedNewIndex, int indexCount)
        {
            // Must run first, because the lines after it write to label2 and nRadioButton2, which
            // are created here.
            InitializeComponent();
            frmMain.GInstance.GaScreenViewTrack("index_add_replace", "index_add_replace", "popup");

            label2.Visible = false;
            label2.ForeColor = Color.Red;

            CurrentIndex = currentIndex;
            SelectedIndex = selectedNewIndex;
            IndexCount = indexCount;
            // The title bar shows the new index, while the Replace radio names the index it would
            // displace.
            this.Text = selectedNewIndex;
            nRadioButton2.Text = "Replace with " + currentIndex;

        }
        private void nRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // The limit test is an exact match on 4; checking Add with any other count leaves OK
            // and the warning unchanged.
            if (nRadioButton1.Checked && IndexCount == 4)
            {
                label2.Text = "Only 4 indices can be added\nin the Indices Window.";
                label2.Visible = true;
                nButton1.Enabled = false;
            }
        }

        private void nRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Only this path re-enables OK, undoing the block set when Add was checked at the
            // limit.
            if (nRadioButton2.Checked)
            {
                nButton1.Enabled = true;
                label2.Visible = false;
            }
        }

        private void nButton1_Click(object sender, EventArgs e)
        {
            if (nRadioButton1.Checked)
            {
                Action = IndexAction.Add;
            }
            else if (nRadioButton2.Checked)
            {
                Action = IndexAction.Replace;
            }

            // Setting DialogResult makes ShowDialog return OK to the caller, which then reads
            // Action.
            DialogResult = DialogResult.OK;
            this.Close();
            Logger.Info("Ok button clicked");
        }

        private void nButton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void IndexAddReplaceForm_Load(object sender, EventArgs e)
        {
            this.CenterToParent();
        }

        /// <summary>
        /// Gets the current index.
        /// </summary>
        /// <value>
        /// The index of the current.
        /// </value>
        public string CurrentIndex { get; set; }

        /// <summary>
        /// Gets the index of the selected.
        /// </summary>
        /// <value>
        /// The index of the selected.
        /// </value>
        public string SelectedIndex { get; set; }

        /// <summary>
        /// Gets the index count.
        /// </summary>
        /// <value>
        /// The index count.
        /// </value>
        public int IndexCount { get; set; }

        private void frmIndexAddReplace_Load(object sender, EventArgs e)
        {
            // Checking Add here fires nRadioButton1_CheckedChanged, so the four-index warning
            // appears as soon as the form opens.
            nRadioButton1.Checked = true;
            label2.ForeColor = Color.Red;

        }

        /// <summary>
        /// Draws a one-pixel black outline around every cell of the four rows, so the prompt,
        /// heading, radios and buttons are each framed.
        /// </summary>
        private void tableLayoutPanel2_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            var graphics = e.Graphics;
            var cellBounds = e.CellBounds;
            using (var pen = new System.Drawing.Pen(System.Drawing.Color.Black, 1F))
            {
                pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                pen.DashStyle = DashStyle.Solid;
                switch (e.Row)
                {
                    case 0:
                        e.Graphics.DrawRectangle(pen, cellBounds);
                        break;
                    case 1:
                        e.Graphics.DrawRectangle(pen, cellBounds);
                        break;
                    case 2:
                        e.Graphics.DrawRectangle(pen, cellBounds);
                        break;
                    case 3:
                        e.Graphics.DrawRectangle(pen, cellBounds);
                        break;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A one-column table fills the form, with the prompt in row 0, the heading in row 1, the
        /// radios and warning in row 2 and the buttons in row 3.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.nButton1 = new NButton();
            this.nButton2 = new NButton();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.nRadioButton1 = new M4RadioButton();
            this.nRadioButton2 = new M4RadioButton();
            this.label2 = new Label();
            this.label3 = new Label();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.FromArgb(33, 33, 33);
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(3, 3);
            this.label1.Margin = new Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new Size(366, 50);
            this.label1.TabIndex = 0;
            this.label1.Text = "What do you want to do with the selected Index?";
            // 
            // nButton1
            // 
            this.nButton1.ButtonRoundedEdgeValue = 12F;
            this.nButton1.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.nButton1.Location = new Point(4, 5);
            this.nButton1.Margin = new Padding(4, 5, 4, 5);
            this.nButton1.Name = "nButton1";
            this.nButton1.Palette.Scheme = (ColorScheme)5;
            this.nButton1.PaletteInheritance = PaletteInheritance.None;
            this.nButton1.RoundedCornersType = (ButtonRoundedCornersType)1;
            this.nButton1.Size = new Size(128, 38);
            this.nButton1.TabIndex = 2;
            this.nButton1.Text = "Ok";
            this.nButton1.UseVisualStyleBackColor = false;
            this.nButton1.Click += new EventHandler(this.nButton1_Click);
            // 
            // nButton2
            // 
            this.nButton2.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.nButton2.Location = new Point(140, 5);
            this.nButton2.Margin = new Padding(4, 5, 4, 5);
            this.nButton2.Name = "nButton2";
            this.nButton2.Palette.Scheme = (ColorScheme)5;
            this.nButton2.PaletteInheritance = PaletteInheritance.None;
            this.nButton2.RoundedCornersType = (ButtonRoundedCornersType)1;
            this.nButton2.Size = new Size(128, 38);
            this.nButton2.TabIndex = 3;
            this.nButton2.Text = "Cancel";
            this.nButton2.UseVisualStyleBackColor = false;
            this.nButton2.Click += new EventHandler(this.nButton2_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = Color.FromArgb(43, 42, 42);
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel1, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel2, 0, 3);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(0, 0);
            this.tableLayoutPanel2.Margin = new Padding(4, 5, 4, 5);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 20.85846F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50.58532F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 28.55623F));
            this.tableLayoutPanel2.Size = new Size(372, 226);
            this.tableLayoutPanel2.TabIndex = 6;
            this.tableLayoutPanel2.CellPaint += new TableLayoutCellPaintEventHandler(this.tableLayoutPanel2_CellPaint);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BackColor = Color.FromArgb(33, 33, 33);
            this.flowLayoutPanel1.Controls.Add(this.nRadioButton1);
            this.flowLayoutPanel1.Controls.Add(this.nRadioButton2);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.ForeColor = Color.Transparent;
            this.flowLayoutPanel1.Location = new Point(3, 94);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(366, 79);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // nRadioButton1
            // 
            this.nRadioButton1.ButtonProperties.BorderOffset = 1;
            this.nRadioButton1.ButtonProperties.ShowFocusRect = false;
            this.nRadioButton1.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.nRadioButton1.Location = new Point(2, 2);
            this.nRadioButton1.Margin = new Padding(2);
            this.nRadioButton1.Name = "nRadioButton1";
            this.nRadioButton1.Palette.ControlText = Color.FromArgb(248, 248, 248);
            this.nRadioButton1.Palette.Window = Color.FromArgb(0, 0, 0);
            this.nRadioButton1.PaletteInheritance = PaletteInheritance.None;
            this.nRadioButton1.Size = new Size(64, 25);
            this.nRadioButton1.TabIndex = 15;
            this.nRadioButton1.Text = "Add";
            this.nRadioButton1.CheckedChanged += new EventHandler(this.nRadioButton1_CheckedChanged);
            // 
            // nRadioButton2
            // 
            this.nRadioButton2.AutoSize = true;
            this.nRadioButton2.ButtonProperties.BorderOffset = 1;
            this.nRadioButton2.ButtonProperties.ShowFocusRect = false;
            this.nRadioButton2.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.nRadioButton2.Location = new Point(70, 2);
            this.nRadioButton2.Margin = new Padding(2);
            this.nRadioButton2.Name = "nRadioButton2";
            this.nRadioButton2.Palette.ControlText = Color.FromArgb(248, 248, 248);
            this.nRadioButton2.Palette.Window = Color.FromArgb(0, 0, 0);
            this.nRadioButton2.PaletteInheritance = PaletteInheritance.None;
            this.nRadioButton2.Size = new Size(97, 27);
            this.nRadioButton2.TabIndex = 16;
            this.nRadioButton2.Text = "Replace";
            this.nRadioButton2.CheckedChanged += new EventHandler(this.nRadioButton2_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.FromArgb(33, 33, 33);
            this.label2.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Red;
            this.label2.Location = new Point(172, 3);
            this.label2.Margin = new Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new Size(17, 23);
            this.label2.TabIndex = 4;
            this.label2.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.FromArgb(33, 33, 33);
            this.label3.Dock = DockStyle.Fill;
            this.label3.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(3, 59);
            this.label3.Margin = new Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new Size(366, 29);
            this.label3.TabIndex = 2;
            this.label3.Text = "ADD OR REPLACE";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.BackColor = Color.FromArgb(33, 33, 33);
            this.flowLayoutPanel2.Controls.Add(this.nButton1);
            this.flowLayoutPanel2.Controls.Add(this.nButton2);
            this.flowLayoutPanel2.Dock = DockStyle.Fill;
            this.flowLayoutPanel2.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel2.Location = new Point(3, 179);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(366, 44);
            this.flowLayoutPanel2.TabIndex = 3;
            // 
            // frmIndexAddReplace
            // 
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(372, 226);
            this.Controls.Add(this.tableLayoutPanel2);
            this.ForeColor = Color.White;
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIndexAddReplace";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.frmIndexAddReplace_Load);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
