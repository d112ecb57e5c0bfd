/*
 * A WinForms user control that lists the account's pay-in and pay-out fund transfer requests for a
 * chosen date range and lets the user act on single rows. A Submit click runs loadevents on a
 * background task. That fetches the PAYIN history and then the PAYOUT history as JSON and passes
 * each one to loaddata, which adds grid rows on the UI thread through Invoke. The click also asks
 * the parent FundsNew for fresh details. Button cells in a row can open an edit form, send a
 * verify request or send a cancel request, and a successful verify or cancel reloads the list by
 * clicking Submit again.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GALNOTIA
{
	public class FundTransferHistoryNew : UserControl
	{
		/// <summary>
		/// Parent control passed to either constructor; refreshfundshit and the F5 handler call
		/// into it.
		/// </summary>
		private FundsNew fnnew;

		/// <summary>
		/// Set by loadevents for the current fetch and read at the end of the same run, together
		/// with ispayout, to decide whether to report that there is no data.
		/// </summary>
		private bool ispayin;

		private bool ispayout;

		private System.ComponentModel.IContainer components = null;

		private M4DateTimePicker datefrom;

		private M4DateTimePicker dateTo;

		private Label label2;

		private Nevron.UI.WinForm.Controls.NButton btnsubmit;

		/// <summary>
		/// Cells are looked up by column Name strings such as "Edit" and "Instruction_Num", so
		/// renaming a column in InitializeComponent breaks loaddata and the click handler.
		/// </summary>
		public NM4DataGridView gridfndshistorystatus;

		private Label label1;

		private TableLayoutPanel tableLayoutPanel1;

		private FlowLayoutPanel flowLayoutPanel1;

		private M4DataGridViewTextBoxColumn Request_Type;

		private M4DataGridViewTextBoxColumn paymentmode;

		private M4DataGridViewTextBoxColumn bankname;

		private M4DataGridViewTextBoxColumn accountnumber;

		private M4DataGridViewTextBoxColumn Instruction_Num;

		private M4DataGridViewTextBoxColumn Amount;

		private M4DataGridViewTextBoxColumn Remarks;

		private M4DataGridViewTextBoxColumn upiid;

		private M4DataGridViewTextBoxColumn Reference_Num;

		private M4DataGridViewTextBoxColumn Segment;

		private M4DataGridViewTextBoxColumn StatusDate;

		private M4DataGridViewTextBoxColumn Status;

		private DataGridViewTextBoxColumn ledgerstr;

		private DataGridViewButtonColumn Edit;

		private DataGridViewButtonColumn Cancel;

		/// <summary>
		/// With this overload the grid stays empty until Submit is clicked or F5 is pressed.
		/// </summary>
		public FundTransferHistoryNew(FundsNew fn)
		{
			this.InitializeComponent();
			this.fnnew = fn;
			this.gridfndshistorystatus.UpdateStyle(false, false, false);
			this.gridfndshistorystatus.ToggleGridLines();
		}

		/// <summary>
		/// FundTransferHistory_Load is subscribed inside InitializeComponent, before the lambda
		/// below, so the From date is moved back a month before this first load reads it.
		/// </summary>
		public FundTransferHistoryNew(FundsNew fn, string reload)
		{
			this.InitializeComponent();
			this.fnnew = fn;
			this.gridfndshistorystatus.UpdateStyle(false, false, false);
			this.gridfndshistorystatus.ToggleGridLines();
			// This overload loads the list once the control has loaded, as a Submit click would.
			base.Load += (s, ev) => this.btnsubmit_Click(this.btnsubmit, EventArgs.Empty);
		}

		/// <summary>
		/// Sends an analytics event built from the button text and the From date, then loads the
		/// grid off the UI thread. Any exception from the fetch or parsing is swallowed, and the
		/// finally block turns the button back on whatever the outcome.
		/// </summary>
		private void btnsubmit_Click(object sender, EventArgs e)
		{
			frmMain.GInstance.GaEventTrack("fund_transfer", "myaccount", "fund_transfer", string.Concat(Utils.removespace(this.btnsubmit.Text.ToString()), "|transfer_history|", Utils.removespace(DateTime.Parse(Convert.ToString(this.datefrom.Value)).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture))), "fund_transfer", null);
			// Task.Run keeps the two network calls off the UI thread, so every grid or button
			// change inside must go through Invoke or BeginInvoke.
			Task.Run(() => {
				try
				{
					this.gridfndshistorystatus.Invoke(new MethodInvoker(() => this.btnsubmit.Enabled = false));
					this.loadevents();
				}
				catch (Exception)
				{
				}
				finally
				{
					this.gridfndshistorystatus.BeginInvoke(new MethodInvoker(() => this.btnsubmit.Enabled = true));
				}
			});
			// Runs at once on the UI thread and does not wait for the background load to finish.
			this.refreshfundshit();
		}

		/// <summary>
		/// Clears the grid, then appends pay-in rows followed by pay-out rows. It calls the grid
		/// through Invoke, so it can run on a worker thread, as btnsubmit_Click does.
		/// </summary>
		public void loadevents()
		{
			this.gridfndshistorystatus.Invoke(new MethodInvoker(() => this.gridfndshistorystatus.Rows.Clear()));
			// The picker value is turned into a string and parsed again, then written with the
			// invariant culture as month/day/four-digit year, the format used in the query string.
			string fromDate = DateTime.Parse(Convert.ToString(this.datefrom.Value)).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
			string toDate = DateTime.Parse(Convert.ToString(this.dateTo.Value)).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
			string response = frmMain.GInstance.StaticDataInstance.GetResponse(string.Concat("https://nd.broker.example/mw-eq/eq/fund/transferstatus/", frmMain.GInstance.AccID, "?rTyp=PAYIN&sDt=", fromDate, "&eDt=", toDate), null, GetStaticData.Methods.GET, true, false, false, false, 0x1e8480, false, false, false, true, false, false);
			if (response != null)
			{
				NewFundHistoryRootobject payinHistory = JsonConvert.DeserializeObject<NewFundHistoryRootobject>(response);
				// A reply with data but an empty trnSt array counts as no pay-in data, just as a
				// missing data object does.
				if (payinHistory.data != null && payinHistory.data.trnSt.Length != 0)
				{
					this.ispayin = true;
					// Labels these rows "Add Fund" in the Request Type column. The button cells
					// are chosen later from each record's reqTyp.
					this.gridfndshistorystatus.Invoke(new MethodInvoker(() => this.loaddata(payinHistory, "Add Fund")));
				}
				else
				{
					this.ispayin = false;
				}
			}
			response = frmMain.GInstance.StaticDataInstance.GetResponse(string.Concat("https://nd.broker.example/mw-eq/eq/fund/transferstatus/", frmMain.GInstance.AccID, "?rTyp=PAYOUT&sDt=", fromDate, "&eDt=", toDate), null, GetStaticData.Methods.GET, true, false, false, false, 0x1e8480, false, false, false, true, false, false);
			if (response != null)
			{
				NewFundHistoryRootobject payoutHistory = JsonConvert.DeserializeObject<NewFundHistoryRootobject>(response);
				if (payoutHistory.data != null && payoutHistory.data.trnSt.Length != 0)
				{
					this.ispayout = true;
					// Pay-out rows are labeled "Withdraw Fund" and appear below any pay-in rows,
					// because the grid is only cleared once at the start.
					this.gridfndshistorystatus.Invoke(new MethodInvoker(() => this.loaddata(payoutHistory, "Withdraw Fund")));
				}
				else
				{
					this.ispayout = false;
				}
			}
			// The message appears only when neither fetch added rows.
			if (!this.ispayin && !this.ispayout)
			{
				MyMessagebox.Show("No Data Available", "TX3", MessageBoxButtons.OK);
			}
		}

		/// <summary>
		/// Adds one grid row per trnSt record, with sts as the Request Type text, and fills the
		/// Edit and Cancel button cells from the record's own flags.
		/// </summary>
		public void loaddata(NewFundHistoryRootobject fundhistory, string sts)
		{
			if (fundhistory.data != null && fundhistory.data.trnSt != null)
			{
				for (int i = 0; i < fundhistory.data.trnSt.Length; i++)
				{
					// Invoke is synchronous, so each lambda runs before the loop moves on. This
					// matters because the lambda captures the shared loop variable i.
					this.gridfndshistorystatus.Invoke(new MethodInvoker(() => {
						int rowIndex = this.gridfndshistorystatus.Rows.Add();
						this.gridfndshistorystatus.Rows[rowIndex].Cells["Request_Type"].Value = sts;
						this.gridfndshistorystatus.Rows[rowIndex].Cells["paymentmode"].Value = fundhistory.data.trnSt[i].payMd;
						this.gridfndshistorystatus.Rows[rowIndex].Cells["bankname"].Value = fundhistory.data.trnSt[i].bnkName;
						this.gridfndshistorystatus.Rows[rowIndex].Cells["accountnumber"].Value = fundhistory.data.trnSt[i].bnkAccNo;
						this.gridfndshistorystatus.Rows[rowIndex].Cells["upiid"].Value = fundhistory.data.trnSt[i].upi;
						this.gridfndshistorystatus.Rows[rowIndex].Cells["Instruction_Num"].Value = fundhistory.data.trnSt[i].instNo;
						this.gridfndshistorystatus.Rows[rowIndex].Cells["Amount"].Value = fundhistory.data.trnSt[i].trnsAmt;
						this.gridfndshistorystatus.Rows[rowIndex].Cells["Remarks"].Value = fundhistory.data.trnSt[i].rmk;
						this.gridfndshistorystatus.Rows[rowIndex].Cells["Segment"].Value = fundhistory.data.trnSt[i].seg;
						this.gridfndshistorystatus.Rows[rowIndex].Cells["Reference_Num"].Value = fundhistory.data.trnSt[i].refNo;
						// Date and time come back as separate fields and are joined with one space
						// into the Date & Time column.
						this.gridfndshistorystatus.Rows[rowIndex].Cells["StatusDate"].Value = string.Concat(fundhistory.data.trnSt[i].dt, " ", fundhistory.data.trnSt[i].tm);
						this.gridfndshistorystatus.Rows[rowIndex].Cells["Status"].Value = fundhistory.data.trnSt[i].sts;
						this.gridfndshistorystatus.Rows[rowIndex].Cells["ledgerstr"].Value = fundhistory.data.trnSt[i].ldgrNm;
						// reqTyp is upper-cased, so "payin" and "PayIn" both match. The verify,
						// edit and cancel flags must equal the exact lowercase string "true".
						switch (fundhistory.data.trnSt[i].reqTyp.ToUpper())
						{
							case "PAYIN":
								// The button text "Verify" is the key that
								// gridfndshistorystatus_CellContentClick checks, so this text and
								// that check must change together.
								if (fundhistory.data.trnSt[i].verify.Equals("true"))
								{
									this.gridfndshistorystatus.Rows[rowIndex].Cells["Edit"].Value = "Verify";
									this.gridfndshistorystatus.Rows[rowIndex].Cells["Edit"].Style.BackColor = System.Drawing.Color.FromArgb(0, 62, 0);
									this.gridfndshistorystatus.Rows[rowIndex].Cells["Edit"].Style.SelectionBackColor = System.Drawing.Color.FromArgb(0, 62, 0);
								}
								break;
							// A pay-out row can show Edit, Cancel, both or neither, depending on
							// the two flags.
							case "PAYOUT":
								if (fundhistory.data.trnSt[i].edit.Equals("true"))
								{
									this.gridfndshistorystatus.Rows[rowIndex].Cells["Edit"].Value = "Edit";
									this.gridfndshistorystatus.Rows[rowIndex].Cells["Edit"].Style.BackColor = System.Drawing.Color.FromArgb(0, 62, 0);
									this.gridfndshistorystatus.Rows[rowIndex].Cells["Edit"].Style.SelectionBackColor = System.Drawing.Color.FromArgb(0, 62, 0);
								}
								if (fundhistory.data.trnSt[i].cancel.Equals("true"))
								{
									this.gridfndshistorystatus.Rows[rowIndex].Cells["Cancel"].Value = "Cancel";
									this.gridfndshistorystatus.Rows[rowIndex].Cells["Cancel"].Style.BackColor = System.Drawing.Color.Red;
									this.gridfndshistorystatus.Rows[rowIndex].Cells["Cancel"].Style.SelectionBackColor = System.Drawing.Color.Red;
								}
								break;
							// Other request types get blank buttons. The 200-pixel top padding is
							// much larger than a row's height and pushes the button face out of
							// view.
							default:
								this.gridfndshistorystatus.Rows[rowIndex].Cells["Edit"].Value = "";
								this.gridfndshistorystatus.Rows[rowIndex].Cells["Cancel"].Value = "";
								((DataGridViewButtonCell)this.gridfndshistorystatus.Rows[rowIndex].Cells["Edit"]).Style.Padding = new System.Windows.Forms.Padding(0, 200, 0, 0);
								((DataGridViewButtonCell)this.gridfndshistorystatus.Rows[rowIndex].Cells["Cancel"]).Style.Padding = new System.Windows.Forms.Padding(0, 200, 0, 0);
								break;
						}
					}));
				}
			}
		}

		/// <summary>
		/// Shifts the From picker back one month from its starting value each time the control
		/// loads.
		/// </summary>
		private void FundTransferHistory_Load(object sender, EventArgs e)
		{
			this.datefrom.Value = this.datefrom.Value.AddMonths(-1);
		}

		/// <summary>
		/// Chooses the action by the clicked column's Name and the cell's current text. Blank or
		/// null button cells do nothing, which covers rows where loaddata set no button.
		/// </summary>
		private void gridfndshistorystatus_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (this.gridfndshistorystatus.Columns[e.ColumnIndex].Name.Equals("Edit"))
			{
				if (this.gridfndshistorystatus.Rows[e.RowIndex].Cells["Edit"].Value == null || this.gridfndshistorystatus.Rows[e.RowIndex].Cells["Edit"].Value.Equals(""))
				{
					return;
				}
				if (this.gridfndshistorystatus.Rows[e.RowIndex].Cells["Edit"].Value.Equals("Edit"))
				{
					// Instruction number and amount use ToString and must be set. Remarks goes
					// through Convert.ToString, so a null remark becomes an empty string.
					frmEditPayout frmEditPayout = new frmEditPayout(this.gridfndshistorystatus.Rows[e.RowIndex].Cells["Instruction_Num"].Value.ToString(), this.gridfndshistorystatus.Rows[e.RowIndex].Cells["Amount"].Value.ToString(), Convert.ToString(this.gridfndshistorystatus.Rows[e.RowIndex].Cells["Remarks"].Value));
					frmEditPayout.Show();
					// When the edit form raises autoupdate, frmedit_autoupdate reloads the list.
					frmEditPayout.autoupdate += new EventHandler(this.frmedit_autoupdate);
				}
				if (this.gridfndshistorystatus.Rows[e.RowIndex].Cells["Edit"].Value.Equals("Verify"))
				{
					// Sends a PUT to the verify endpoint keyed by the user name rather than the
					// account id. The body is built from the row's instruction number.
					string response = frmMain.GInstance.StaticDataInstance.GetResponse(string.Concat("https://nd.broker.example/mw-eq/eq/fund/verify/transferstatus/", frmMain.GInstance.UserName), frmMain.GInstance.StaticDataInstance.Get_VerifyFundStatus(this.gridfndshistorystatus.Rows[e.RowIndex].Cells["Instruction_Num"].Value.ToString()), GetStaticData.Methods.PUT, true, false, false, false, 0x1e8480, false, true, false, true, false, false);
					if (response != null)
					{
						// A reply without data carries the server's info message instead.
						FunVerifyRootObject funVerifyRootObject = JsonConvert.DeserializeObject<FunVerifyRootObject>(response);
						MyMessagebox.Show(funVerifyRootObject.data != null ? funVerifyRootObject.data.message : funVerifyRootObject.infoMsg);
						// Clicking Submit through code reloads the whole history, so the updated
						// row state comes from the server.
						this.btnsubmit.PerformClick();
						return;
					}
				}
			}
			else if (this.gridfndshistorystatus.Columns[e.ColumnIndex].Name.Equals("Cancel"))
			{
				if (this.gridfndshistorystatus.Rows[e.RowIndex].Cells["Cancel"].Value == null || this.gridfndshistorystatus.Rows[e.RowIndex].Cells["Cancel"].Value.Equals(""))
				{
					return;
				}
				// Nothing is sent unless the user confirms with OK.
				if (MyMessagebox.Show("Are you sure to cancel Payout request ?", "TX3", MessageBoxButtons.OKCancel) == DialogResult.OK)
				{
					string response = frmMain.GInstance.StaticDataInstance.GetResponse(string.Concat("https://nd.broker.example/mw-eq/eq/fund/cancelpayout/", frmMain.GInstance.AccID), frmMain.GInstance.StaticDataInstance.Get_CancelPayout_RS(this.gridfndshistorystatus.Rows[e.RowIndex].Cells["Instruction_Num"].Value.ToString()), GetStaticData.Methods.DELETE, true, false, false, false, 0x1e8480, false, true, false, true, false, false);
					if (response == null)
					{
						return;
					}
					CancelPayoutRootObject cancelPayoutRootObject = JsonConvert.DeserializeObject<CancelPayoutRootObject>(response);
					// When data is present, the server's message is shown and the list reloads.
					// Otherwise only infoMsg is shown and the grid is left as it is.
					if (cancelPayoutRootObject.data != null)
					{
						MyMessagebox.Show(cancelPayoutRootObject.data.msg, "TX3");
						this.btnsubmit.PerformClick();
						return;
					}
					MyMessagebox.Show(cancelPayoutRootObject.infoMsg, "TX3");
				}
			}
		}

		private void frmedit_autoupdate(object sender, EventArgs e)
		{
			this.btnsubmit.PerformClick();
		}

		public void refreshfundshit()
		{
			// Called on every Submit, so the parent's details refresh along with the history.
			this.fnnew.GetDetails();
		}

		/// <summary>
		/// Handles F5 on the button, both date pickers, the grid and the control itself, all wired
		/// in InitializeComponent. It logs a screen view and calls Refresh on the parent rather
		/// than reloading this grid.
		/// </summary>
		private void btnsubmit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyData == Keys.F5)
			{
				frmMain.GInstance.GaScreenViewTrack("fund_transfer", "fund_transfer", "window");
				this.fnnew.Refresh();
			}
		}

		/// <summary>
		/// Disposes the designer's component container, if one was created, before the base
		/// control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. A one-column table places the date and Submit strip in the top 8
		/// percent and the grid in the remaining 92 percent. It also sets the grid columns, whose
		/// Name values are the keys used for cell lookups elsewhere.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(FundTransferHistoryNew));
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
			this.label2 = new Label();
			this.btnsubmit = new Nevron.UI.WinForm.Controls.NButton();
			this.label1 = new Label();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.flowLayoutPanel1 = new FlowLayoutPanel();
			this.datefrom = new M4DateTimePicker();
			this.dateTo = new M4DateTimePicker();
			this.gridfndshistorystatus = new NM4DataGridView();
			this.Request_Type = new M4DataGridViewTextBoxColumn();
			this.paymentmode = new M4DataGridViewTextBoxColumn();
			this.bankname = new M4DataGridViewTextBoxColumn();
			this.accountnumber = new M4DataGridViewTextBoxColumn();
			this.Instruction_Num = new M4DataGridViewTextBoxColumn();
			this.Amount = new M4DataGridViewTextBoxColumn();
			this.Remarks = new M4DataGridViewTextBoxColumn();
			this.upiid = new M4DataGridViewTextBoxColumn();
			this.Reference_Num = new M4DataGridViewTextBoxColumn();
			this.Segment = new M4DataGridViewTextBoxColumn();
			this.StatusDate = new M4DataGridViewTextBoxColumn();
			this.Status = new M4DataGridViewTextBoxColumn();
			this.ledgerstr = new DataGridViewTextBoxColumn();
			this.Edit = new DataGridViewButtonColumn();
			this.Cancel = new DataGridViewButtonColumn();
			this.tableLayoutPanel1.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.gridfndshistorystatus).BeginInit();
			base.SuspendLayout();
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(3, 7);
			this.label2.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(37, 13);
			this.label2.TabIndex = 46;
			this.label2.Text = "From:";
			this.btnsubmit.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold);
			this.btnsubmit.Location = new System.Drawing.Point(343, 3);
			this.btnsubmit.Name = "btnsubmit";
			this.btnsubmit.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.VisualStudio2010_Olive;
			this.btnsubmit.Size = new System.Drawing.Size(156, 23);
			this.btnsubmit.TabIndex = 47;
			this.btnsubmit.Text = "Submit";
			this.btnsubmit.UseVisualStyleBackColor = false;
			this.btnsubmit.Click += new EventHandler(this.btnsubmit_Click);
			this.btnsubmit.PreviewKeyDown += new PreviewKeyDownEventHandler(this.btnsubmit_PreviewKeyDown);
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(187, 7);
			this.label1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(22, 13);
			this.label1.TabIndex = 49;
			this.label1.Text = "To:";
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.gridfndshistorystatus, 0, 1);
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 8f));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 92f));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(931, 449);
			this.tableLayoutPanel1.TabIndex = 50;
			this.flowLayoutPanel1.Controls.Add(this.label2);
			this.flowLayoutPanel1.Controls.Add(this.datefrom);
			this.flowLayoutPanel1.Controls.Add(this.label1);
			this.flowLayoutPanel1.Controls.Add(this.dateTo);
			this.flowLayoutPanel1.Controls.Add(this.btnsubmit);
			this.flowLayoutPanel1.Dock = DockStyle.Fill;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(925, 29);
			this.flowLayoutPanel1.TabIndex = 0;
			this.datefrom.BorderColor = System.Drawing.Color.Black;
			this.datefrom.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.datefrom.CalendarForeColor = System.Drawing.Color.White;
			this.datefrom.CalendarMonthBackground = System.Drawing.Color.Black;
			this.datefrom.CalendarTrailingForeColor = System.Drawing.Color.White;
			this.datefrom.CustomFormat = "MM/dd/yyyy";
			this.datefrom.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.datefrom.Format = DateTimePickerFormat.Custom;
			this.datefrom.Location = new System.Drawing.Point(46, 3);
			this.datefrom.Name = "datefrom";
			this.datefrom.Size = new System.Drawing.Size(135, 22);
			this.datefrom.TabIndex = 44;
			this.datefrom.PreviewKeyDown += new PreviewKeyDownEventHandler(this.btnsubmit_PreviewKeyDown);
			this.dateTo.BorderColor = System.Drawing.Color.Black;
			this.dateTo.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
			this.dateTo.CalendarForeColor = System.Drawing.Color.White;
			this.dateTo.CalendarMonthBackground = System.Drawing.Color.Black;
			this.dateTo.CalendarTrailingForeColor = System.Drawing.Color.White;
			this.dateTo.CustomFormat = "MM/dd/yyyy";
			this.dateTo.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.dateTo.Format = DateTimePickerFormat.Custom;
			this.dateTo.Location = new System.Drawing.Point(215, 3);
			this.dateTo.Name = "dateTo";
			this.dateTo.Size = new System.Drawing.Size(122, 22);
			this.dateTo.TabIndex = 45;
			this.dateTo.PreviewKeyDown += new PreviewKeyDownEventHandler(this.btnsubmit_PreviewKeyDown);
			this.gridfndshistorystatus.AllowUserToAddRows = false;
			this.gridfndshistorystatus.AllowUserToDeleteRows = false;
			this.gridfndshistorystatus.AllowUserToOrderColumns = true;
			this.gridfndshistorystatus.AllowUserToResizeRows = false;
			this.gridfndshistorystatus.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.gridfndshistorystatus.BackgroundColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.gridfndshistorystatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			this.gridfndshistorystatus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.gridfndshistorystatus.ColumnHeadersHeight = 28;
			this.gridfndshistorystatus.Columns.AddRange(new DataGridViewColumn[] { this.Request_Type, this.paymentmode, this.bankname, this.accountnumber, this.Instruction_Num, this.Amount, this.Remarks, this.upiid, this.Reference_Num, this.Segment, this.StatusDate, this.Status, this.ledgerstr, this.Edit, this.Cancel });
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
			this.gridfndshistorystatus.DefaultCellStyle = dataGridViewCellStyle1;
			this.gridfndshistorystatus.GridColor = System.Drawing.Color.FromArgb(39, 39, 39);
			this.gridfndshistorystatus.Location = new System.Drawing.Point(3, 38);
			this.gridfndshistorystatus.MultiSelect = false;
			this.gridfndshistorystatus.Name = "gridfndshistorystatus";
			this.gridfndshistorystatus.Palette = (Nevron.UI.WinForm.Controls.NPalette)componentResourceManager.GetObject("gridfndshistorystatus.Palette");
			this.gridfndshistorystatus.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
			this.gridfndshistorystatus.ReadOnly = true;
			this.gridfndshistorystatus.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ControlDark;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			this.gridfndshistorystatus.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.gridfndshistorystatus.RowHeadersVisible = false;
			this.gridfndshistorystatus.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.gridfndshistorystatus.ShowColumnChooser = true;
			this.gridfndshistorystatus.Size = new System.Drawing.Size(925, 408);
			this.gridfndshistorystatus.SymOperations = null;
			this.gridfndshistorystatus.TabIndex = 48;
			this.gridfndshistorystatus.CellContentClick += new DataGridViewCellEventHandler(this.gridfndshistorystatus_CellContentClick);
			this.gridfndshistorystatus.PreviewKeyDown += new PreviewKeyDownEventHandler(this.btnsubmit_PreviewKeyDown);
			this.Request_Type.ColumnValueType = typeof(string);
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 8.25f);
			this.Request_Type.DefaultCellStyle = dataGridViewCellStyle3;
			this.Request_Type.HeaderText = "Request Type";
			this.Request_Type.Name = "Request_Type";
			this.Request_Type.QuickAccess = true;
			this.Request_Type.ReadOnly = true;
			this.Request_Type.Resizable = DataGridViewTriState.True;
			this.Request_Type.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Request_Type.Width = 83;
			this.paymentmode.ColumnValueType = typeof(string);
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.paymentmode.DefaultCellStyle = dataGridViewCellStyle4;
			this.paymentmode.HeaderText = "Payment Mode";
			this.paymentmode.Name = "paymentmode";
			this.paymentmode.QuickAccess = true;
			this.paymentmode.ReadOnly = true;
			this.paymentmode.Resizable = DataGridViewTriState.True;
			this.paymentmode.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.paymentmode.Width = 93;
			this.bankname.ColumnValueType = typeof(string);
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.bankname.DefaultCellStyle = dataGridViewCellStyle5;
			this.bankname.HeaderText = "Bank Name";
			this.bankname.Name = "bankname";
			this.bankname.QuickAccess = true;
			this.bankname.ReadOnly = true;
			this.bankname.Width = 92;
			this.accountnumber.ColumnValueType = typeof(string);
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.accountnumber.DefaultCellStyle = dataGridViewCellStyle6;
			this.accountnumber.HeaderText = "Account Number";
			this.accountnumber.Name = "accountnumber";
			this.accountnumber.QuickAccess = true;
			this.accountnumber.ReadOnly = true;
			this.Instruction_Num.ColumnValueType = typeof(string);
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 8.25f);
			this.Instruction_Num.DefaultCellStyle = dataGridViewCellStyle7;
			this.Instruction_Num.HeaderText = "Instruction No.";
			this.Instruction_Num.Name = "Instruction_Num";
			this.Instruction_Num.QuickAccess = true;
			this.Instruction_Num.ReadOnly = true;
			this.Instruction_Num.Resizable = DataGridViewTriState.True;
			this.Instruction_Num.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Instruction_Num.Width = 91;
			this.Amount.ColumnValueType = typeof(double);
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 8.25f);
			dataGridViewCellStyle8.Format = "N2";
			this.Amount.DefaultCellStyle = dataGridViewCellStyle8;
			this.Amount.HeaderText = "Amount";
			this.Amount.Name = "Amount";
			this.Amount.QuickAccess = true;
			this.Amount.ReadOnly = true;
			this.Amount.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Amount.Width = 56;
			this.Remarks.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.Remarks.ColumnValueType = typeof(string);
			dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Remarks.DefaultCellStyle = dataGridViewCellStyle9;
			this.Remarks.HeaderText = "Remarks";
			this.Remarks.Name = "Remarks";
			this.Remarks.QuickAccess = true;
			this.Remarks.ReadOnly = true;
			this.Remarks.Resizable = DataGridViewTriState.True;
			this.Remarks.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Remarks.Width = 57;
			this.upiid.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.upiid.ColumnValueType = typeof(string);
			dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.upiid.DefaultCellStyle = dataGridViewCellStyle10;
			this.upiid.HeaderText = "UPI Id";
			this.upiid.Name = "upiid";
			this.upiid.QuickAccess = true;
			this.upiid.ReadOnly = true;
			this.upiid.Resizable = DataGridViewTriState.True;
			this.upiid.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.upiid.Width = 44;
			this.Reference_Num.ColumnValueType = typeof(string);
			dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 8.25f);
			this.Reference_Num.DefaultCellStyle = dataGridViewCellStyle11;
			this.Reference_Num.HeaderText = "Reference Number";
			this.Reference_Num.Name = "Reference_Num";
			this.Reference_Num.QuickAccess = true;
			this.Reference_Num.ReadOnly = true;
			this.Reference_Num.Resizable = DataGridViewTriState.True;
			this.Reference_Num.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Reference_Num.Width = 110;
			this.Segment.ColumnValueType = typeof(string);
			dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 8.25f);
			this.Segment.DefaultCellStyle = dataGridViewCellStyle12;
			this.Segment.HeaderText = "Segment";
			this.Segment.Name = "Segment";
			this.Segment.QuickAccess = true;
			this.Segment.ReadOnly = true;
			this.Segment.Resizable = DataGridViewTriState.True;
			this.Segment.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Segment.Width = 59;
			this.StatusDate.ColumnValueType = typeof(string);
			dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle13.Font = new System.Drawing.Font("Segoe UI", 8.25f);
			this.StatusDate.DefaultCellStyle = dataGridViewCellStyle13;
			this.StatusDate.HeaderText = "Date & Time";
			this.StatusDate.Name = "StatusDate";
			this.StatusDate.QuickAccess = true;
			this.StatusDate.ReadOnly = true;
			this.StatusDate.Resizable = DataGridViewTriState.True;
			this.StatusDate.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.StatusDate.Width = 77;
			this.Status.ColumnValueType = typeof(string);
			dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle14.Font = new System.Drawing.Font("Segoe UI", 8.25f);
			this.Status.DefaultCellStyle = dataGridViewCellStyle14;
			this.Status.HeaderText = "Status";
			this.Status.Name = "Status";
			this.Status.QuickAccess = true;
			this.Status.ReadOnly = true;
			this.Status.Resizable = DataGridViewTriState.True;
			this.Status.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.Status.Width = 45;
			dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle15.Font = new System.Drawing.Font("Segoe UI", 8.25f);
			this.ledgerstr.DefaultCellStyle = dataGridViewCellStyle15;
			this.ledgerstr.HeaderText = "Ledger";
			this.ledgerstr.Name = "ledgerstr";
			this.ledgerstr.ReadOnly = true;
			this.ledgerstr.Width = 45;
			dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle16.Font = new System.Drawing.Font("Segoe UI", 8.25f);
			this.Edit.DefaultCellStyle = dataGridViewCellStyle16;
			this.Edit.FlatStyle = FlatStyle.Popup;
			this.Edit.HeaderText = "";
			this.Edit.MinimumWidth = 50;
			this.Edit.Name = "Edit";
			this.Edit.ReadOnly = true;
			this.Edit.Resizable = DataGridViewTriState.True;
			this.Edit.Width = 50;
			dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle17.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Cancel.DefaultCellStyle = dataGridViewCellStyle17;
			this.Cancel.FlatStyle = FlatStyle.Popup;
			this.Cancel.HeaderText = "";
			this.Cancel.MinimumWidth = 50;
			this.Cancel.Name = "Cancel";
			this.Cancel.ReadOnly = true;
			this.Cancel.Width = 50;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.BackColor = System.Drawing.Color.FromArgb(33, 33, 33);
			base.Controls.Add(this.tableLayoutPanel1);
			base.Name = "FundTransferHistoryNew";
			base.Size = new System.Drawing.Size(931, 449);
			base.Load += new EventHandler(this.FundTransferHistory_Load);
			base.PreviewKeyDown += new PreviewKeyDownEventHandler(this.btnsubmit_PreviewKeyDown);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.gridfndshistorystatus).EndInit();
			base.ResumeLayout(false);
		}
	}
}
