using System;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;

namespace GALNOTIA
{
    partial class technicalStudies : NForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        /// 
        void InitializeComponent()
        {
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.lstbox_AddStudy = new Nevron.UI.WinForm.Controls.NListBox();
            this.SuspendLayout();
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.Black;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSearch.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.ForeColor = System.Drawing.Color.White;
            this.txtSearch.Location = new System.Drawing.Point(0, 0);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(0);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(231, 22);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.Text = "Search";
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.technicalStudies_KeyDown);
            // 
            // lstbox_AddStudy
            // 
            this.lstbox_AddStudy.Border.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.lstbox_AddStudy.CheckBoxDataMember = "";
            this.lstbox_AddStudy.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstbox_AddStudy.Location = new System.Drawing.Point(1, 32);
            this.lstbox_AddStudy.Margin = new System.Windows.Forms.Padding(0);
            this.lstbox_AddStudy.Name = "lstbox_AddStudy";
            this.lstbox_AddStudy.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Default;
            this.lstbox_AddStudy.Size = new System.Drawing.Size(229, 244);
            this.lstbox_AddStudy.TabIndex = 2;
            this.lstbox_AddStudy.DoubleClick += new System.EventHandler(this.lstbox_AddStudy_DoubleClick);
            this.lstbox_AddStudy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.technicalStudies_KeyDown);
            // 
            // technicalStudies
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(231, 277);
            this.Controls.Add(this.lstbox_AddStudy);
            this.Controls.Add(this.txtSearch);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "technicalStudies";
            this.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Default;
            this.ShowInTaskbar = false;
            this.Sizable = false;
            this.Text = "Add Study";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.technicalStudies_FormClosing);
            this.Load += new System.EventHandler(this.technicalStudies_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.technicalStudies_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.technicalStudies_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    
        #endregion
    }
}
