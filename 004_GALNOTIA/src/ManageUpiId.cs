/*
 * Lists a user's linked UPI IDs in a grid and lets the user delete one or pick a default per bank.
 * The caller passes a dictionary keyed by UID. Each value list holds the ID at index 0, a default
 * flag at index 1 and a bank value at index 2, and the Load handler turns each entry into a row.
 * Deletion goes to the server first and removes the row only on a "true" status, while choosing a
 * default changes only the grid.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

namespace GALNOTIA
{
	public partial class ManageUpiId : UserControl
    {
        private FundsNew fnnew;

        /// <summary>
        /// Both arguments are stored before InitializeComponent, so the Load handler, which runs
        /// later, reads the caller's dictionary rather than the empty one made by the field
        /// initializer.
        /// </summary>
        public ManageUpiId(Dictionary<string, List<string>> upilist, FundsNew fn)
        {
            fnnew = fn;
            this.upilist = upilist;
            this.InitializeComponent();
            gridmanageupi.UpdateStyle(false, false, false);
        }
        private void naddnewid_Click(object sender, EventArgs e)
        {
            AddNewUPIIDs a = new AddNewUPIIDs();
			frmMain.GInstance.OpeninDockPanel("Add New UPI IDs", a, 340, 150, false, 0, 0, isclearnotify: true, showprofiledblClick: true);
        }


        private void nmanageid_Click(object sender, EventArgs e)
        {
            int selectcount = gridmanageupi.Rows.Count;
            // Opens the management dialog modally with the same dictionary and FundsNew instance,
            // and returns only after it closes.
            new frmManageUPI(upilist, fnnew).ShowDialog();


        }

        public void refreshfundshitupi()
        {
            // Reloads the funds view through the FundsNew instance given to the constructor.
            fnnew.GetDetails();
        }

        private void ManageUpiId_Load(object sender, EventArgs e)
        {
			if (upilist.Count > 0)
			{
				foreach (var data in upilist)
				{
					int n = gridmanageupi.Rows.Add();
					gridmanageupi.Rows[n].Cells["UID"].Value = data.Key;
					gridmanageupi.Rows[n].Cells["UpiId"].Value = data.Value[0];
					// Index 2 fills the account, bank and hidden bankid cells alike.
					gridmanageupi.Rows[n].Cells["account"].Value = data.Value[2];
					gridmanageupi.Rows[n].Cells["bank"].Value = data.Value[2];
					// Index 1 must be text Convert.ToBoolean accepts, such as "true" or "False".
					gridmanageupi.Rows[n].Cells["cbsetdefault"].Value = Convert.ToBoolean(data.Value[1]);
					gridmanageupi.Rows[n].Cells["bankid"].Value = data.Value[2];

					// The click handler only deletes when this cell holds exactly "X".
					gridmanageupi.Rows[n].Cells["btndelete"].Value = "X";
					gridmanageupi.Rows[n].Cells["btndelete"].Style.ForeColor = Color.Red;
					gridmanageupi.Rows[n].Cells["btndelete"].Style.SelectionForeColor = Color.Red;
				}
			}
        }

        private void gridmanageupi_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gridmanageupi.Columns[e.ColumnIndex].Name.Equals("btndelete"))
            {
                if (e.RowIndex == -1)
                    return;
                if (gridmanageupi.Rows[e.RowIndex].Cells["btndelete"].Value.Equals("X"))
                {
                    if (MyMessagebox.Show("Are you sure you want to delete '" + gridmanageupi.Rows[e.RowIndex].Cells["UpiId"].Value + "' ?", "Confirm:", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        try 
                        {
                            // Sends a DELETE whose body is built from the row's UPI ID and UID; a
                            // null response leaves the row in place without a message.
                            var result = frmMain.GInstance.StaticDataInstance.GetResponse("https://trade-api.example/mw-eq/eq/fund/upi/" + frmMain.GInstance.UserName,
                               frmMain.GInstance.StaticDataInstance.deleteupi(gridmanageupi.Rows[e.RowIndex].Cells["UpiId"].Value.ToString(), gridmanageupi.Rows[e.RowIndex].Cells["UID"].Value.ToString()), GetStaticData.Methods.DELETE,
                               false, false, false, false, 200000, false, true);
                            if (result == null)
                                return;
                            var root = Newtonsoft.Json.JsonConvert.DeserializeObject<DeleteUPIRootObject>(result);
                            // Any status other than "true" changes nothing. Only
                            // ExpertAdvisorIOException is caught and shown; other exceptions leave
                            // this handler.
                            if (root != null && root.data.status.Equals("true"))
                            {
                                MyMessagebox.Show("UPI ID " + gridmanageupi.Rows[e.RowIndex].Cells["UpiId"].Value + " Deleted");
                                gridmanageupi.Rows.RemoveAt(e.RowIndex);
                            }
                        }
                        catch (ExpertAdvisorIOException ex)
                        {
                            MyMessagebox.Show(ex.Message, "Error:", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
            }
            if (gridmanageupi.Columns[e.ColumnIndex].Name.Equals("cbsetdefault"))
            {
                if (e.RowIndex == -1)
                    return;
                // The grid is read-only with programmatic editing, so a click never toggles the
                // box itself. This line checks it, and the loop unchecks every other row with an
                // equal bankid, keeping one default per bank. For example, rows A and B share
                // bankid X and C has Y; clicking B leaves B checked, A unchecked and C unchanged.
                gridmanageupi.Rows[e.RowIndex].Cells["cbsetdefault"].Value = true;

                for (int j = 0; j < gridmanageupi.Rows.Count; j++)
                {
                    if (gridmanageupi.Rows[e.RowIndex].Cells["bankid"].Value.Equals(gridmanageupi.Rows[j].Cells["bankid"].Value))
                    {
                        if (j != e.RowIndex)
                            gridmanageupi.Rows[j].Cells["cbsetdefault"].Value = false;
                    }
                }
            }

        }
    }
}
