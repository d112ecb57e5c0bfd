/*
 * Shows five images, each with a checkbox, and returns the string key of the one the user picks.
 * The constructor takes the first five (key, image) pairs, putting each image in a picture box and
 * its key in the matching checkbox's Tag. One shared CheckedChanged handler keeps at most one box
 * checked. Save copies the checked box's Tag into SelectedImageIndex and closes with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;

namespace GALNOTIA
{
    public class SecureAccessImageSelection : NForm
    {
        /// <summary>
        /// Holds the Item1 string of the chosen pair once Save succeeds; it stays null if the form
        /// is closed any other way.
        /// </summary>
        public string SelectedImageIndex;

        private IContainer components;

        private NGroupBoxEx nGroupBoxEx1;
        private NButton nButton1;
        private NCheckBox nCheckBox5;
        private NCheckBox nCheckBox4;
        private NCheckBox nCheckBox3;
        private NCheckBox nCheckBox2;
        private NCheckBox nCheckBox1;
        private PictureBox pictureBox4;
        private PictureBox pictureBox5;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        /// <summary>
        /// Kept in the same order as the picture boxes, so position n in this list pairs with
        /// imageData[n]; both the Save search and the exclusive-check handler walk it.
        /// </summary>
        private readonly List<NCheckBox> checkboxes = new List<NCheckBox>();
        public SecureAccessImageSelection(List<Tuple<string,Image>> imageData)
        {
            InitializeComponent();

            checkboxes.Add(nCheckBox1);
            checkboxes.Add(nCheckBox2);
            checkboxes.Add(nCheckBox3);
            checkboxes.Add(nCheckBox4);
            checkboxes.Add(nCheckBox5);

            // imageData needs at least five entries: a shorter list throws
            // ArgumentOutOfRangeException here, and entries past the fifth are ignored.
            pictureBox1.Image = imageData[0].Item2;
            pictureBox2.Image = imageData[1].Item2;
            pictureBox3.Image = imageData[2].Item2;
            pictureBox4.Image = imageData[3].Item2;
            pictureBox5.Image = imageData[4].Item2;

            nCheckBox1.Tag = imageData[0].Item1;
            nCheckBox2.Tag = imageData[1].Item1;
            nCheckBox3.Tag = imageData[2].Item1;
            nCheckBox4.Tag = imageData[3].Item1;
            nCheckBox5.Tag = imageData[4].Item1;


        }

        private void NButton1_Click(object sender, EventArgs e)
        {
            // With nothing checked the form stays open, so no result is set until the user picks
            // an image.
            if (!nCheckBox1.Checked && !nCheckBox2.Checked && !nCheckBox3.Checked && !nCheckBox4.Checked &&
                !nCheckBox5.Checked)
            {
                MyMessagebox.Show("Please select one image");
                return;
            }

            // Find returns the first checked box in list order; the CheckedChanged handler allows
            // only one checked box, so this is the user's pick.
            NCheckBox checkboxSelected = checkboxes.Find(n => n.Checked.Equals(true));

            // The "as string" cast yields null if a Tag is not a string.
            SelectedImageIndex = checkboxSelected.Tag as string;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// All five checkboxes are wired to this handler, so checking any one clears the other
        /// four, like a radio group.
        /// </summary>
        private void nCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            var checkBox = sender as NCheckBox;
            // Reacts only when a box becomes checked. Clearing the others raises this handler
            // again with Checked false, so the chain stops there.
            if (checkBox != null && checkBox.Checked)
            {
                checkboxes.ForEach(n =>
                {
                    if (!n.Equals(checkBox))
                    {
                        n.Checked = false;
                    }
                });
            }
        }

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.nGroupBoxEx1 = new Nevron.UI.WinForm.Controls.NGroupBoxEx();
            this.nButton1 = new Nevron.UI.WinForm.Controls.NButton();
            this.nCheckBox5 = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.nCheckBox4 = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.nCheckBox3 = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.nCheckBox2 = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.nCheckBox1 = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.nGroupBoxEx1)).BeginInit();
            this.nGroupBoxEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // nGroupBoxEx1
            // 
            this.nGroupBoxEx1.Controls.Add(this.nButton1);
            this.nGroupBoxEx1.Controls.Add(this.nCheckBox5);
            this.nGroupBoxEx1.Controls.Add(this.nCheckBox4);
            this.nGroupBoxEx1.Controls.Add(this.nCheckBox3);
            this.nGroupBoxEx1.Controls.Add(this.nCheckBox2);
            this.nGroupBoxEx1.Controls.Add(this.nCheckBox1);
            this.nGroupBoxEx1.Controls.Add(this.pictureBox4);
            this.nGroupBoxEx1.Controls.Add(this.pictureBox5);
            this.nGroupBoxEx1.Controls.Add(this.pictureBox3);
            this.nGroupBoxEx1.Controls.Add(this.pictureBox2);
            this.nGroupBoxEx1.Controls.Add(this.pictureBox1);
            this.nGroupBoxEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nGroupBoxEx1.HeaderItem.Text = "Please Save your Secure Access Image";
            this.nGroupBoxEx1.Location = new System.Drawing.Point(0, 0);
            this.nGroupBoxEx1.Name = "nGroupBoxEx1";
            this.nGroupBoxEx1.Size = new System.Drawing.Size(245, 365);
            this.nGroupBoxEx1.TabIndex = 1;
            this.nGroupBoxEx1.Text = "Please Save your Secure Access Image";
            // 
            // nButton1
            // 
            this.nButton1.Location = new System.Drawing.Point(12, 330);
            this.nButton1.Name = "nButton1";
            this.nButton1.Size = new System.Drawing.Size(221, 23);
            this.nButton1.TabIndex = 4;
            this.nButton1.Text = "Save";
            this.nButton1.UseVisualStyleBackColor = false;
            this.nButton1.Click += new System.EventHandler(this.NButton1_Click);
            // 
            // nCheckBox5
            // 
            this.nCheckBox5.AutoSize = true;
            this.nCheckBox5.ButtonProperties.BorderOffset = 2;
            this.nCheckBox5.Location = new System.Drawing.Point(40, 279);
            this.nCheckBox5.Name = "nCheckBox5";
            this.nCheckBox5.Size = new System.Drawing.Size(15, 14);
            this.nCheckBox5.TabIndex = 3;
            this.nCheckBox5.CheckedChanged += new System.EventHandler(this.nCheckBox1_CheckedChanged);
            // 
            // nCheckBox4
            //
            this.nCheckBox4.AutoSize = true;
            this.nCheckBox4.ButtonProperties.BorderOffset = 2;
            this.nCheckBox4.Location = new System.Drawing.Point(40, 229);
            this.nCheckBox4.Name = "nCheckBox4";
            this.nCheckBox4.Size = new System.Drawing.Size(15, 14);
            this.nCheckBox4.TabIndex = 3;
            this.nCheckBox4.CheckedChanged += new System.EventHandler(this.nCheckBox1_CheckedChanged);
            // 
            // nCheckBox3
            // 
            this.nCheckBox3.AutoSize = true;
            this.nCheckBox3.ButtonProperties.BorderOffset = 2;
            this.nCheckBox3.Location = new System.Drawing.Point(40, 173);
            this.nCheckBox3.Name = "nCheckBox3";
            this.nCheckBox3.Size = new System.Drawing.Size(15, 14);
            this.nCheckBox3.TabIndex = 3;
            this.nCheckBox3.CheckedChanged += new System.EventHandler(this.nCheckBox1_CheckedChanged);
            // 
            // nCheckBox2
            // 
            this.nCheckBox2.AutoSize = true;
            this.nCheckBox2.ButtonProperties.BorderOffset = 2;
            this.nCheckBox2.Location = new System.Drawing.Point(40, 115);
            this.nCheckBox2.Name = "nCheckBox2";
            this.nCheckBox2.Size = new System.Drawing.Size(15, 14);
            this.nCheckBox2.TabIndex = 3;
            this.nCheckBox2.CheckedChanged += new System.EventHandler(this.nCheckBox1_CheckedChanged);
            // 
            // nCheckBox1
            // 
            this.nCheckBox1.AutoSize = true;
            this.nCheckBox1.ButtonProperties.BorderOffset = 2;
            this.nCheckBox1.Location = new System.Drawing.Point(40, 58);
            this.nCheckBox1.Name = "nCheckBox1";
            this.nCheckBox1.Size = new System.Drawing.Size(15, 14);
            this.nCheckBox1.TabIndex = 3;
            this.nCheckBox1.CheckedChanged += new System.EventHandler(this.nCheckBox1_CheckedChanged);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(61, 209);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(100, 50);
            this.pictureBox4.TabIndex = 2;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(61, 265);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(100, 50);
            this.pictureBox5.TabIndex = 2;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(61, 153);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(100, 50);
            this.pictureBox3.TabIndex = 2;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(61, 97);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(100, 50);
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(61, 41);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 50);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // SecureAccessImageSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(245, 365);
            this.Controls.Add(this.nGroupBoxEx1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SecureAccessImageSelection";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LoginTwoFactorAuthentication";
            ((System.ComponentModel.ISupportInitialize)(this.nGroupBoxEx1)).EndInit();
            this.nGroupBoxEx1.ResumeLayout(false);
            this.nGroupBoxEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
