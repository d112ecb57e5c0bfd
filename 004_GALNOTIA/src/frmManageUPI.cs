/*
 * Shows the user's linked UPI IDs in a borderless dialog grid and lets them delete one or mark one
 * as primary for its bank account. The caller passes a dictionary keyed by UID, and loaddata
 * builds one grid row per entry. It also records each row's account in a list, which is used to
 * count how many UPI IDs share an account. A click on the delete or default column sends a DELETE
 * or PUT request to the fund service. On success the grid is updated and loaddata is called on the
 * addfundcontol instance, and also on the UPIcontrol instance after a delete.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
#endregion

namespace GALNOTIA
{
    public class frmManageUPI : Nevron.UI.WinForm.Controls.NForm
    {
        #region Variables
        public string checkedupi = string.Empty;
        public string checkedupiID = string.Empty;
        /// <summary>
        /// Holds the account of every grid row in row order and is rebuilt by loaddata;
        /// checknumberofupi looks for repeated accounts in it, so it is null until loaddata has
        /// run.
        /// </summary>
        private List<string> value;
        /// <summary>
        /// Keyed by UID; each list holds the UPI ID at 0, a boolean string for the primary flag at
        /// 1, the account at 2 and, when present, the bank at 3.
        /// </summary>
        private Dictionary<string, List<string>> upilist = new Dictionary<string, List<string>>();

        private System.ComponentModel.IContainer components;
        private NM4DataGridView gridmanageupi;
        private System.Windows.Forms.Label lblfundtransaction;
        private Nevron.UI.WinForm.Controls.NButton btnclosereg;
        private FundsNew fnnew;
        private DataGridViewTextBoxColumn UID;
        private M4DataGridViewTextBoxColumn UpiId;
        private M4DataGridViewTextBoxColumn account;
        private M4DataGridViewTextBoxColumn bank;
        private DataGridViewCheckBoxColumn cbsetdefault;
        private DataGridViewTextBoxColumn bankid;
        private DataGridViewButtonColumn btndelete;
        #endregion

        #region Constructors

        /// <summary>
        /// The grid is only filled later, when the Load event calls loaddata; UpdateStyle must
        /// follow InitializeComponent because the grid does not exist before it.
        /// </summary>
        public frmManageUPI(Dictionary<string, List<string>> upilist, FundsNew fn)
        {
            fnnew = fn;
            this.upilist = upilist;
            InitializeComponent();
            gridmanageupi.UpdateStyle(blnTradingTheme: false, blnRowAltColor: false, blnRemoveExtraColor: false);
        }
        #endregion

        #region Public Methods

        private void gridmanageupi_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gridmanageupi.Columns[e.ColumnIndex].Name.Equals("btndelete"))
            {
                // A click on the column header reports row -1, which has no cells to read.
                if (e.RowIndex == -1)
                    return;
                Utils.onetimecheck = 1;
                if (gridmanageupi.Rows[e.RowIndex].Cells["btndelete"].Value.Equals("X"))
                {
                    // A primary UPI ID is blocked from deletion only when its account has other
                    // UPI IDs; with accounts [A, A, B], the primary on A is refused, while the
                    // primary on B, the only one for B, may be deleted.
                    if (checknumberofupi(gridmanageupi.Rows[e.RowIndex].Cells["bankid"].Value.ToString()) && Convert.ToBoolean(gridmanageupi.Rows[e.RowIndex].Cells["cbsetdefault"].Value.ToString()))
                    {
                        MyMessagebox.Show("You can not delete primary UPI ID");
                        return;
                    }
                    if (MyMessagebox.Show("Are you sure you want to delete '" + gridmanageupi.Rows[e.RowIndex].Cells["UpiId"].Value?.ToString() + "' ?", "Confirm:", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        frmMain.GInstance.GaEventTrack("fund_transfer", "myaccount", "fund_transfer", "manageupi|delete|" 
                            + Utils.removespace(gridmanageupi.Rows[e.RowIndex].Cells["UpiId"].Value.ToString()), "fund_transfer");
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            // The request body is built from the row's UPI ID and UID, and the
                            // user name is appended to the endpoint.
                            string response = frmMain.GInstance.StaticDataInstance.GetResponse("https://broker.example/mw-eq/eq/fund/upi/" + frmMain.GInstance.UserName, frmMain.GInstance.StaticDataInstance.deleteupi(gridmanageupi.Rows[e.RowIndex].Cells["UpiId"].Value.ToString(), gridmanageupi.Rows[e.RowIndex].Cells["UID"].Value.ToString()), GetStaticData.Methods.DELETE, false, false, false, false, 200000, false, true, false, true, false, false);
                            // With no response the handler ends and the grid keeps the row.
                            if (response == null)
                                return;
                            DeleteUPIRootObject rootObject2;
                            rootObject2 = JsonConvert.DeserializeObject<DeleteUPIRootObject>(response);

                            // The status is compared as the string "true"; any other value leaves
                            // the row in place without a message.
                            if (rootObject2 != null && rootObject2.data.status.Equals("true"))
                            {
                                // The message reads the UPI ID before RemoveAt, while the row
                                // index still points at the deleted row.
                                MyMessagebox.Show("UPI ID " + gridmanageupi.Rows[e.RowIndex].Cells["UpiId"].Value?.ToString() + " Deleted Successfully");
                                gridmanageupi.Rows.RemoveAt(e.RowIndex);
                                addfundcontol.GInstance.loaddata();
                                UPIcontrol.GInstance.loaddata();
                                // The dictionary is taken again from FundsNew.GInstance and
                                // loaddata rebuilds both the grid and the account list, so later
                                // duplicate checks count the remaining rows.
                                upilist = FundsNew.GInstance.upilist;
                                loaddata();
                            }
                            Cursor.Current = Cursors.Default;
                        }
                        catch (Exception)
                        {
                        }
                    }

                }
            }
            if (gridmanageupi.Columns[e.ColumnIndex].Name.Equals("cbsetdefault"))
            {
                if (e.RowIndex == -1)
                    return;
                Utils.onetimecheck = 1;
                frmMain.GInstance.GaEventTrack("fund_transfer", "myaccount", "fund_transfer", "manageupi|default|" 
                    + Utils.removespace(gridmanageupi.Rows[e.RowIndex].Cells["UpiId"].Value.ToString()), "fund_transfer");
                Cursor.Current = Cursors.WaitCursor;
                // A PUT to the primary endpoint carries the row's UPI ID, UID and account.
                var datarespone = frmMain.GInstance.StaticDataInstance.GetResponse("https://broker.example/mw-eq/eq/fund/upi/primary/" + frmMain.GInstance.UserName, frmMain.GInstance.StaticDataInstance.saveupi(gridmanageupi.Rows[e.RowIndex].Cells["UpiId"].Value.ToString(), gridmanageupi.Rows[e.RowIndex].Cells["UID"].Value.ToString(), gridmanageupi.Rows[e.RowIndex].Cells["account"].Value.ToString()), GetStaticData.Methods.PUT, false, false, false, false, 200000, false, true, false, true, false, false);
                if (datarespone == null)
                    return;
                UPIRootObject rootObject2;
                try
                {
                    rootObject2 = JsonConvert.DeserializeObject<UPIRootObject>(datarespone);
                }
                catch (JsonException)
                {
                    // A body that is not valid JSON is handled like a failed status, so the check
                    // marks stay as they were.
                    rootObject2 = null;
                }
                if (rootObject2 != null && rootObject2.data != null && "true".Equals(rootObject2.data.status))
                {
                    // The check marks change in the grid only after the service confirms the
                    // new primary.
                    gridmanageupi.Rows[e.RowIndex].Cells["cbsetdefault"].Value = true;
                    // Clears the flag on every other row with the same bankid, keeping one primary
                    // per account; with rows A1 (primary), A2 and B1, clicking A2 sets A2, clears
                    // A1 and leaves B1 untouched.
                    for (int iRow = 0; iRow < gridmanageupi.Rows.Count; iRow++)
                    {
                        if (gridmanageupi.Rows[e.RowIndex].Cells["bankid"].Value.Equals(gridmanageupi.Rows[iRow].Cells["bankid"].Value)
                            && iRow != e.RowIndex)
                        {
                            gridmanageupi.Rows[iRow].Cells["cbsetdefault"].Value = false;
                        }
                    }
                    MyMessagebox.Show(gridmanageupi.Rows[e.RowIndex].Cells["UpiId"].Value.ToString() + " is set as primary UPI Id");
                    addfundcontol.GInstance.loaddata();
                }
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns true when valu occurs two or more times in the account list; with [A, A, B] it
        /// is true for A and false for B or for an account not listed.
        /// </summary>
        private bool checknumberofupi(string valu)
        {
            bool IsDup = false;
            foreach (string duplicateItem in value.GroupBy(x => x).Where(g => g.Count() > 1).Select(g => g.Key).ToList())
            {
                if (valu.Equals(duplicateItem))
                {
                    IsDup = true;
                }
            }
            return IsDup;
        }

        private void frmManageUPI_Load(object sender, EventArgs e)
        {
            loaddata();
        }

        /// <summary>
        /// Rebuilds the grid from upilist in dictionary order, so every entry needs at least three
        /// list items and a boolean string at index 1, or the indexing or Convert.ToBoolean throws.
        /// </summary>
        public void loaddata()
        {
            Utils.onetimecheck = 0;
            value = new List<string>();
            // Rows and the account list are reset together so that row order and list order match.
            this.gridmanageupi.Rows.Clear();
            if (upilist.Count > 0)
            {
                foreach (var keyValueUPIlist in upilist)
                {
                    var index = this.gridmanageupi.Rows.Add();
                    this.gridmanageupi.Rows[index].Cells["UID"].Value = keyValueUPIlist.Key;
                    this.gridmanageupi.Rows[index].Cells["UpiId"].Value = keyValueUPIlist.Value[0];
                    this.gridmanageupi.Rows[index].Cells["account"].Value = keyValueUPIlist.Value[2];
                    // The bank is optional; rows whose list has only three items keep an empty
                    // bank cell.
                    if (keyValueUPIlist.Value.Count > 3)
                    {
                        this.gridmanageupi.Rows[index].Cells["bank"].Value = keyValueUPIlist.Value[3];
                    }
                    this.gridmanageupi.Rows[index].Cells["cbsetdefault"].Value = Convert.ToBoolean(keyValueUPIlist.Value[1]);
                    // The hidden two-pixel bankid column repeats the account; the default handler
                    // compares this cell to find rows of the same account.
                    this.gridmanageupi.Rows[index].Cells["bankid"].Value = keyValueUPIlist.Value[2];
                    value.Add(keyValueUPIlist.Value[2]);
                    // The "X" value is what the click handler checks before treating a click as a
                    // delete request.
                    this.gridmanageupi.Rows[index].Cells["btndelete"].Value = "X";
                    this.gridmanageupi.Rows[index].Cells["btndelete"].Style.ForeColor = Color.Red;
                    this.gridmanageupi.Rows[index].Cells["btndelete"].Style.SelectionForeColor = Color.Red;
                }
            }
        }

        private void btnclosereg_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void gridmanageupi_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Character 27 is Escape, so pressing it while the grid has focus closes the
                // dialog.
                if (e.KeyChar == 27)
                {
                    Close();
                }
            }
            catch(Exception)
            {

            }
        }

        private void frmManageUPI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, whether from the X button, Escape or any other route, so each
            // closing is tracked once.
            frmMain.GInstance.GaEventTrack("fund_transfer", "myaccount", "fund_transfer","manageupi|close_popup", "fund_transfer");
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container exists only if components were added to it; the grid and
            // buttons are disposed through the form's control collection by the base call.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManageUPI));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblfundtransaction = new System.Windows.Forms.Label();
            this.btnclosereg = new Nevron.UI.WinForm.Controls.NButton();
            this.gridmanageupi = new GALNOTIA.NM4DataGridView();
            this.UID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UpiId = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.account = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.bank = new GALNOTIA.M4DataGridViewTextBoxColumn();
            this.cbsetdefault = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bankid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btndelete = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridmanageupi)).BeginInit();
            this.SuspendLayout();
            // 
            // lblfundtransaction
            // 
            this.lblfundtransaction.AutoSize = true;
            this.lblfundtransaction.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblfundtransaction.ForeColor = System.Drawing.Color.White;
            this.lblfundtransaction.Location = new System.Drawing.Point(143, 5);
            this.lblfundtransaction.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.lblfundtransaction.Name = "lblfundtransaction";
            this.lblfundtransaction.Size = new System.Drawing.Size(103, 21);
            this.lblfundtransaction.TabIndex = 31;
            this.lblfundtransaction.Text = "Manage UPI";
            this.lblfundtransaction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnclosereg
            // 
            this.btnclosereg.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnclosereg.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclosereg.Location = new System.Drawing.Point(575, 5);
            this.btnclosereg.Name = "btnclosereg";
            this.btnclosereg.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.TopLeft;
            this.btnclosereg.Size = new System.Drawing.Size(14, 15);
            this.btnclosereg.TabIndex = 32;
            this.btnclosereg.TabStop = false;
            this.btnclosereg.Text = "X";
            this.btnclosereg.UseVisualStyleBackColor = false;
            this.btnclosereg.Click += new System.EventHandler(this.btnclosereg_Click);
            // 
            // gridmanageupi
            // 
            this.gridmanageupi.AllowUserToAddRows = false;
            this.gridmanageupi.AllowUserToDeleteRows = false;
            this.gridmanageupi.AllowUserToResizeColumns = false;
            this.gridmanageupi.AllowUserToResizeRows = false;
            this.gridmanageupi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridmanageupi.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gridmanageupi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridmanageupi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UID,
            this.UpiId,
            this.account,
            this.bank,
            this.cbsetdefault,
            this.bankid,
            this.btndelete});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridmanageupi.DefaultCellStyle = dataGridViewCellStyle1;
            this.gridmanageupi.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridmanageupi.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
            this.gridmanageupi.Location = new System.Drawing.Point(1, 37);
            this.gridmanageupi.Margin = new System.Windows.Forms.Padding(2);
            this.gridmanageupi.Name = "gridmanageupi";
            this.gridmanageupi.Palette = ((Nevron.UI.WinForm.Controls.NPalette)(resources.GetObject("gridmanageupi.Palette")));
            this.gridmanageupi.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.Default;
            this.gridmanageupi.ReadOnly = true;
            this.gridmanageupi.RowHeadersVisible = false;
            this.gridmanageupi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridmanageupi.ShowColumnChooser = true;
            this.gridmanageupi.Size = new System.Drawing.Size(588, 258);
            this.gridmanageupi.SymOperations = null;
            this.gridmanageupi.TabIndex = 30;
            this.gridmanageupi.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridmanageupi_CellClick);
            this.gridmanageupi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridmanageupi_KeyPress);
            // 
            // UID
            // 
            this.UID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.UID.Frozen = true;
            this.UID.HeaderText = "";
            this.UID.MinimumWidth = 2;
            this.UID.Name = "UID";
            this.UID.ReadOnly = true;
            this.UID.Width = 2;
            // 
            // UpiId
            // 
            this.UpiId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.UpiId.ColumnValueType = typeof(System.DateTime);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            this.UpiId.DefaultCellStyle = dataGridViewCellStyle2;
            this.UpiId.FillWeight = 109.1371F;
            this.UpiId.Frozen = true;
            this.UpiId.HeaderText = "Linked UPI IDs";
            this.UpiId.Name = "UpiId";
            this.UpiId.QuickAccess = true;
            this.UpiId.ReadOnly = true;
            this.UpiId.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.UpiId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.UpiId.Width = 200;
            // 
            // account
            // 
            this.account.ColumnValueType = typeof(string);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.account.DefaultCellStyle = dataGridViewCellStyle3;
            this.account.Frozen = true;
            this.account.HeaderText = "Account";
            this.account.Name = "account";
            this.account.QuickAccess = true;
            this.account.ReadOnly = true;
            // 
            // bank
            // 
            this.bank.ColumnValueType = typeof(string);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.bank.DefaultCellStyle = dataGridViewCellStyle4;
            this.bank.Frozen = true;
            this.bank.HeaderText = "Bank";
            this.bank.Name = "bank";
            this.bank.QuickAccess = true;
            this.bank.ReadOnly = true;
            // 
            // cbsetdefault
            // 
            this.cbsetdefault.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle5.NullValue = false;
            this.cbsetdefault.DefaultCellStyle = dataGridViewCellStyle5;
            this.cbsetdefault.FillWeight = 40F;
            this.cbsetdefault.Frozen = true;
            this.cbsetdefault.HeaderText = "Set Default";
            this.cbsetdefault.Name = "cbsetdefault";
            this.cbsetdefault.ReadOnly = true;
            this.cbsetdefault.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cbsetdefault.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.cbsetdefault.Width = 90;
            // 
            // bankid
            // 
            this.bankid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.bankid.Frozen = true;
            this.bankid.HeaderText = "";
            this.bankid.MinimumWidth = 2;
            this.bankid.Name = "bankid";
            this.bankid.ReadOnly = true;
            this.bankid.Width = 2;
            // 
            // btndelete
            // 
            this.btndelete.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.btndelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btndelete.Frozen = true;
            this.btndelete.HeaderText = "";
            this.btndelete.Name = "btndelete";
            this.btndelete.ReadOnly = true;
            this.btndelete.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.btndelete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.btndelete.Width = 90;
            // 
            // frmManageUPI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.ClientSize = new System.Drawing.Size(593, 299);
            this.Controls.Add(this.btnclosereg);
            this.Controls.Add(this.lblfundtransaction);
            this.Controls.Add(this.gridmanageupi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmManageUPI";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmManageUPI";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmManageUPI_FormClosing);
            this.Load += new System.EventHandler(this.frmManageUPI_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridmanageupi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
