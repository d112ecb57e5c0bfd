/*
 * A small modal dialog that asks for a new watchlist name. Keystrokes in the box are limited to
 * letters, digits, backspace and Enter, and pressing Enter runs the same check as the OK button.
 * The check rejects an empty name. When logged in with New_watch_list_Api_Config set to "ON", it
 * also rejects a name that matches an existing group. Otherwise it stores the name in
 * watchlistname and closes with DialogResult.OK.
 */
using log4net;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;
namespace GALNOTIA
{
	public class frmcreatewatchlist : NForm
	{
		private static readonly ILog Logger = LogManager.GetLogger(typeof(frmcreatewatchlist));

		private IContainer components;

		private TextBox txtwatchlist;

		internal NButton cmdgo;

		public string watchlistname
		{
			get;
			set;
		}

		public frmcreatewatchlist()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Only a bare Escape is intercepted: it closes the form, calls FocusEnabler.Enabler and
		/// reports Cancel. Other keys get default handling.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			if (Control.ModifierKeys == Keys.None && keyData == Keys.Escape)
			{
				base.FindForm().Close();
				FocusEnabler.Enabler();
				base.DialogResult = DialogResult.Cancel;
				return true;
			}
			return base.ProcessDialogKey(keyData);
		}

		private void cmdgo_Click(object sender, EventArgs e)
		{
			try
			{
				if (string.IsNullOrEmpty(this.txtwatchlist.Text))
				{
					frmcreatewatchlist.Logger.Warn("Watchlist name is empty.");
					MyMessagebox.Show("Please enter watchlist name");
				}
				else
				{
					if (frmMain.GInstance.IsLoggedIn && frmMain.GInstance.New_watch_list_Api_Config.Equals("ON") && frmMain.GInstance.allindex_watchlist != null && frmMain.GInstance.allindex_watchlist.idxGr != null)
					{
						foreach (Get_Newwatchlis_API_IdxGrItem group in frmMain.GInstance.allindex_watchlist.idxGr)
						{
							// Case and spaces are ignored. For example, an existing "My List"
							// becomes "MYLIST", so typing "mylist" is rejected.
							if (this.txtwatchlist.Text.ToUpper().Equals(group.grName.Replace(" ", string.Empty).ToUpper()))
							{
								frmcreatewatchlist.Logger.Warn("Watchlist name already exists.");
								MyMessagebox.Show("Watchlist Name already Exists, Please try another");
								return;
							}
						}
					}
					frmMain.GInstance.GaEventTrack("create_new_watchlist", "watchlist", "create_new_watchlist", "confirm|custom_watchlist", "create_new_watchlist", null);
					// Callers read watchlistname only after the dialog returns OK.
					this.watchlistname = this.txtwatchlist.Text;
					base.DialogResult = DialogResult.OK;
					base.Close();
				}
			}
			catch (Exception ex)
			{
				frmcreatewatchlist.Logger.Error(ex.Message);
			}
		}

		private void txtwatchlist_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				// Setting Handled to true drops a character before it reaches the box.
				if (char.IsLetter(e.KeyChar) || e.KeyChar == '\b' || char.IsNumber(e.KeyChar) || e.KeyChar == '\r')
				{
					e.Handled = false;
				}
				else
				{
					e.Handled = true;
				}
			}
			catch (Exception ex)
			{
				frmcreatewatchlist.Logger.Error(ex.Message);
			}
		}

		private void txtwatchlist_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					this.cmdgo_Click(sender, new EventArgs());
				}
			}
			catch (Exception ex)
			{
				frmcreatewatchlist.Logger.Error(ex.Message);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmcreatewatchlist));
			this.txtwatchlist = new System.Windows.Forms.TextBox();
			cmdgo = new Nevron.UI.WinForm.Controls.NButton();
			this.SuspendLayout();
			// 
			// txtwatchlist
			// 
			this.txtwatchlist.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.txtwatchlist.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtwatchlist.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtwatchlist.ForeColor = System.Drawing.Color.White;
			this.txtwatchlist.Location = new System.Drawing.Point(12, 20);
			this.txtwatchlist.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.txtwatchlist.MaxLength = 15;
			this.txtwatchlist.Name = "txtwatchlist";
			this.txtwatchlist.Size = new System.Drawing.Size(388, 29);
			this.txtwatchlist.TabIndex = 0;
			this.txtwatchlist.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtwatchlist_KeyDown);
			this.txtwatchlist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtwatchlist_KeyPress);
			// 
			// cmdgo
			// 
			cmdgo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			cmdgo.Location = new System.Drawing.Point(410, 20);
			cmdgo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			cmdgo.Name = "cmdgo";
			cmdgo.Size = new System.Drawing.Size(111, 34);
			cmdgo.TabIndex = 34;
			cmdgo.Text = "&OK";
			cmdgo.UseVisualStyleBackColor = false;
			cmdgo.Click += new System.EventHandler(this.cmdgo_Click);
			// 
			// frmcreatewatchlist
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.BackColor = Color.FromArgb(33, 33, 33);
			this.ClientSize = new System.Drawing.Size(538, 74);
			this.Controls.Add(cmdgo);
			this.Controls.Add(this.txtwatchlist);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmcreatewatchlist";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Enter name for the new watchlist";
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtwatchlist_KeyPress);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
