/*
 * Shows a small popup whose panel holds an indices drop-down. Picking an entry hides the popup and
 * opens or focuses a watchlist document in the main window. The "F&&O Stocks" entry first asks,
 * through a second dialog, for either a spot list or a futures list for one expiry month. Every
 * other entry builds a watchlist from the selected streaming symbol. A new choice is recorded in
 * the main window's predefined-watch collection, closing clears the main window's reference to
 * this form, and Escape closes it.
 */
using Nevron.UI.WinForm.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Interop;
using log4net;

namespace GALNOTIA
{
    public class frmpreedef : NForm
    {
        /// <summary>
        /// The drop-down built in the constructor; the selection handler reads the chosen index
        /// text and streaming symbol from it.
        /// </summary>
        IndicesDropDown marketpredefined_instance;
        string Marketpredefined_index;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel getpnl;
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(frmpreedef));
        public frmpreedef()
        {
            try
            {

                InitializeComponent();

                frmMain.GInstance.GaScreenViewTrack("predefined_watchlist", "predefined_watchlist", "popup");
                // Empties the designer panel so the drop-down is its only child and can fill it.
                getpnl.Controls.Clear();
                marketpredefined_instance = new IndicesDropDown(true);
                getpnl.Controls.Add(marketpredefined_instance);
                marketpredefined_instance.Dock = System.Windows.Forms.DockStyle.Fill;
                // Removing the handler before adding it keeps it attached once, so one selection
                // never runs the handler twice.
                marketpredefined_instance.SelectedIndexChanged -= indicesDropDown_inst_SelectedIndexChanged;
                marketpredefined_instance.SelectedIndexChanged += indicesDropDown_inst_SelectedIndexChanged;
            }
            catch (Exception ex)
            {

                // On failure the form is still created, possibly without the drop-down.
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }
        /// <summary>
        /// Handles a selection: it hides the popup, then either focuses an open document with the
        /// matching title or creates a watchlist whose callback fills it. Each early return skips
        /// the record kept at the end.
        /// </summary>
        private void indicesDropDown_inst_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Hidden first so the popup is out of the way while the modal F&O dialog or the
                // new document appears.
                Hide();

                // The selected text serves as the document title, the tracking label and the key
                // in the predefined-watch record.
                string item = marketpredefined_instance.SelectedIndex;
                WatchlistOperations marketOperations = new WatchlistOperations();
                // The comparison is exact and case-sensitive; "&&" is how WinForms shows a single
                // ampersand in control text.
                if (marketpredefined_instance.SelectedIndex.Equals("F&&O Stocks"))
                {
                    // F&&O STOCKS Option Selecttion
                    frmFOpredefined pop_dr = new frmFOpredefined();
                    pop_dr.ShowDialog();
                    // Only an OK result creates anything.
                    if (pop_dr.dialogresult == DialogResult.OK)
                    {
                        Marketpredefined_index = string.Empty;
                        if (pop_dr.rdinsertspot.Checked == true)
                        {
                            // The spot list is looked up under the upper-cased selection text.
                            if (frmMain.GInstance.m_DocMan.GetDocumentByText(item.ToUpper()) != null)
                            {
                                frmMain.GInstance.m_DocMan.ActiveDocument = frmMain.GInstance.m_DocMan.GetDocumentByText(item.ToUpper());
                                return;
                            }

                            // Subscribed before CreateWatchlist runs, so the handler is in place
                            // if that call raises it; a null control is ignored.
                            marketOperations.CallbackCreateWatchlist += (thectlData) =>
                            {
                                if (thectlData != null)
                                {


                                    thectlData.LoadPredefined(marketpredefined_instance.SelectedStreamingSymbol);
                                }
                            };
                            marketOperations.CreateWatchlist("F&&O STOCKS", false);
                        }

                        if (pop_dr.rdinsertfuture.Checked == true)
                        {
                            List<string> future_syms = new List<string>();
                            // Walks every underlying in the cached FUTSTK entry and picks one
                            // contract from each, based on the chosen expiry.
                            foreach (var underlying in ContractFileCaching.NFOdick["FUTSTK"].Values)
                            {


                                // Sorted by parsed expiry, with the format expecting a leading
                                // space. A date that does not match throws, and the outer catch
                                // ends the whole selection. The query is deferred, so each Count
                                // and ElementAt sorts again.
                                var sortedContracts = underlying.Item3.OrderBy(x => DateTime.ParseExact(x.ExpiryDate, " dd MMM yyyy", System.Globalization.CultureInfo.InvariantCulture));
                                // Example: expiries of 30 Jan, 27 Feb and 27 Mar give index 0 for
                                // current, 1 for next and 2 for far month. Any other text adds
                                // nothing, but an empty watchlist is still created.
                                switch (pop_dr.cbexp.Text)
                                {
                                    case "CURRENT MONTH":
                                        // Inside the switch, continue moves on to the next
                                        // underlying, so a stock without enough contracts is left
                                        // out.
                                        if (sortedContracts.Count() <= 0) continue;
                                        // This check repeats for each underlying. If the titled
                                        // document already exists, it is focused at the first
                                        // eligible underlying and nothing is built.
                                        if (frmMain.GInstance.m_DocMan.GetDocumentByText("F&&OSTOCKS - " + pop_dr.cbexp.Text.ToUpper()) != null)
                                        {
                                            frmMain.GInstance.m_DocMan.ActiveDocument = frmMain.GInstance.m_DocMan.GetDocumentByText("F&&OSTOCKS - " + pop_dr.cbexp.Text.ToUpper());
                                            return;
                                        }

                                        future_syms.Add(sortedContracts.ElementAt(0).StreamingSymbol);

                                        break;
                                    case "NEXT MONTH":
                                        // Next month needs at least two contracts.
                                        if (sortedContracts.Count() <= 1) continue;
                                        if (frmMain.GInstance.m_DocMan.GetDocumentByText("F&&OSTOCKS - " + pop_dr.cbexp.Text.ToUpper()) != null)
                                        {
                                            frmMain.GInstance.m_DocMan.ActiveDocument = frmMain.GInstance.m_DocMan.GetDocumentByText("F&&OSTOCKS - " + pop_dr.cbexp.Text.ToUpper());
                                            return;
                                        }

                                        future_syms.Add(sortedContracts.ElementAt(1).StreamingSymbol);

                                        break;
                                    case "FAR MONTH":
                                        // Far month needs at least three.
                                        if (sortedContracts.Count() <= 2) continue;
                                        if (frmMain.GInstance.m_DocMan.GetDocumentByText("F&&OSTOCKS - " + pop_dr.cbexp.Text.ToUpper()) != null)
                                        {
                                            frmMain.GInstance.m_DocMan.ActiveDocument = frmMain.GInstance.m_DocMan.GetDocumentByText("F&&OSTOCKS - " + pop_dr.cbexp.Text.ToUpper());
                                            return;
                                        }

                                        future_syms.Add(sortedContracts.ElementAt(2).StreamingSymbol);

                                        break;
                                    default:
                                        break;
                                }


                            }
                            // Adds the collected future symbols once the watchlist control exists.
                            marketOperations.CallbackCreateWatchlist += (thectlData) =>
                            {
                                if (thectlData != null)
                                {
                                    thectlData.AddEquitySymbols(future_syms.ToArray());

                                }
                            };
                            // Set before CreateWatchlist so the flag already holds while the
                            // watchlist is created.
                            frmMain.GInstance.isPreFNO = true;
                            marketOperations.CreateWatchlist("F&&OSTOCKS - " + pop_dr.cbexp.Text, false);
                        }

                    }
                }
                else
                {

                    //Execute only for the predefined watchlist, Google Analytics for App usaage count
                    frmMain.GInstance.GaEventTrack("predefined_watchlists", "watchlist", "predefined_watchlists", Utils.removespace(item.ToLower()), "predefined_watchlists", null);

                    //when the requested watchlist is already opened, no need to create another
                    if (frmMain.GInstance.m_DocMan.GetDocumentByText(item) != null)
                    {
                        // Unlike the F&O branch, this lookup uses the selection text exactly as
                        // shown.
                        frmMain.GInstance.m_DocMan.ActiveDocument = frmMain.GInstance.m_DocMan.GetDocumentByText(item);
                        return;
                    }


                    marketOperations.CallbackCreateWatchlist += (thectlData) =>
                        {
                            if (thectlData != null)
                            {

                                thectlData.LoadPredefined(marketpredefined_instance.SelectedStreamingSymbol);
                            }
                        };
                    // SelectedIndex holds the same text as item, so the title matches the lookup
                    // above.
                    marketOperations.CreateWatchlist(marketpredefined_instance.SelectedIndex, false);

                }
                // With TryAdd, an index that is already recorded keeps its first streaming symbol.
                if (frmMain.GInstance.preDefinedWatch != null && !string.IsNullOrEmpty(item))
                {
                    frmMain.GInstance.preDefinedWatch.TryAdd(item, marketpredefined_instance.SelectedStreamingSymbol);
                }

            }
            catch (Exception ex)
            {

                // Errors are only logged, and the popup stays hidden.
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private void frmpreedef_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Drops the main window's reference so it no longer holds this closing form.
            frmMain.GInstance.predef_instance = null;
        }

        private void frmpreedef_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview, set at design time, lets the form see Escape even when the drop-down has
            // focus.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Matching minimum and maximum sizes fix the popup at 350×594, and it has no taskbar
        /// entry.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmpreedef));
            this.getpnl = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // getpnl
            // 
            this.getpnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.getpnl.Location = new System.Drawing.Point(0, 0);
            this.getpnl.Name = "getpnl";
            this.getpnl.Size = new System.Drawing.Size(334, 556);
            this.getpnl.TabIndex = 1;
            // 
            // frmpreedef
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 556);
            this.Controls.Add(this.getpnl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(350, 594);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(350, 594);
            this.Name = "frmpreedef";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Predefined Watchlist";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmpreedef_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmpreedef_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
