/*
 * Handles a context-menu or keyboard-shortcut command on the watchlist price grid dgvPrices and
 * dispatches on the command's text. Control first passes through one of three branches chosen by
 * selection and row: multi-row Remove or Insert Blank, commands on one row (blank spacer rows or
 * ordinary symbols), or commands that need no row. It then reaches a final switch for grid-wide
 * commands, unless an earlier case returned. Most cases record an event through
 * frmMain.GInstance.GaEventTrack before calling SymOperations.Instance or a frmMain menu handler,
 * and list edits are persisted with SaveWatchChanges. The static flags frmMain.shortcutsflag,
 * frmMain.shortmenuflag and frmMain.flag are shared state that this handler reads and resets, and
 * any exception is logged and swallowed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using JWT;
using System.Windows.Controls;
using Newtonsoft.Json;

namespace GALNOTIA
{
	public partial class DDFDataManager : DataManager, IDisposable
	{
		/// <summary>
		/// Handler for the grid's SymOperation event. e.symOperation.Properties.Text names the
		/// command, e.rowIndex the targeted row and e.accessedViaShortcut the route. Commands are
		/// matched as exact, case-sensitive strings, so a changed menu caption must also be changed
		/// in the case labels here.
		/// </summary>
		private void dgvPrices_SymOperation(object sender, SymOperationStateArgs e)
		{
			// The whole body is guarded. An exception, such as a null cell value hitting
			// Value.ToString() or a null command text at the final Trim, ends the handler and is
			// logged rather than reaching the grid that raised the event.
			try
			{
				// Loop counters for the two basket cases. They are declared at method scope only
				// and hold nothing between calls.
				int afterMarketBasketSelection;
				int normalBasketSelection;
				// With more than one row selected, only Remove and Insert Blank are handled here,
				// and both return. Any other command falls out of this block and is handled below
				// as a single-row command on e.rowIndex.
				if (dgvPrices.SelectedRows.Count > 1)
				{
					// A null command text skips this switch. The later switches also test for
					// null, but the final one calls Trim directly and so throws into the catch.
					string symOperation = e.symOperation.Properties.Text;
					if (symOperation != null)
					{
						switch (symOperation)
						{
							case "Remove":
								// Tracking pattern used throughout: the first argument is the
								// active document title passed through Utils.removespace for a
								// predefined watchlist, and the fixed string custom_watchlist
								// otherwise. The label joins right_click| or shortcut| with the
								// command text passed through Utils.removespace, and the last
								// argument is click or shortcut to match.
								if (!e.accessedViaShortcut)
								{
									frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
								}
								else
								{
									frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("shortcut|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "shortcut");
								}
								// The predefined check comes after tracking, so a refused removal
								// from a predefined list is still recorded.
								if (watchlistType == DDFDataManager.WatchlistTypes.Predefined)
								{
									MyMessagebox.Show(string.Concat("You cannot delete scrips from Pre-Defined Watchlist ", watchlistName), "TX3 ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									return;
								}
								// Each selected row is removed from the grid by its Symbol rather
								// than by index, so earlier removals do not shift which rows go
								// next.
								foreach (SymGridViewRow selectedRow in dgvPrices.SelectedRows)
								{
									dgvPrices.Rows.Remove(selectedRow.Symbol);
								}
								// A false save result is only logged; the removed rows are not put
								// back into the grid.
								if (SaveWatchChanges())
								{
									Logger.Info("User/Device Defined Watchlist Saved Successfully on removal of scrips.");
									return;
								}
								Logger.Info("Issue in saving deleted scrips from user/device defined watchlist.");
								return;
							// The multi-row Insert Blank adds a single blank row, not one per
							// selected row.
							case "Insert Blank":
								if (!e.accessedViaShortcut)
								{
									frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
								}
								else
								{
									frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("shortcut|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "shortcut");
								}
								// For user or device lists the blank row is inserted and saved
								// without a prompt. A false save result leaves the blank row in
								// the grid and writes no log line.
								if (watchlistType != DDFDataManager.WatchlistTypes.Predefined)
								{
									// The blank row is inserted at the index of the first entry in
									// SelectedRows. With several rows selected, that entry may not
									// be the topmost row.
									// Each blank row gets a unique symbol: "BLANK_" followed by a
									// 32-digit hex GUID with no hyphens (the "N" format). This
									// keeps several blank rows distinct in a collection keyed by
									// symbol, and the "BLANK_" prefix lets them be recognised
									// later.
									dgvPrices.Rows.Insert(dgvPrices.SelectedRows[0].Index, string.Concat("BLANK_", Guid.NewGuid().ToString("N")));
									if (SaveWatchChanges())
									{
										Logger.Info("User/Device Defined Watchlist with blanck rows Saved Successfully.");
									}
								}
								else if (MyMessagebox.Show("You have chosen to add blanck rows into a Pre-Defined watchlist, you have to save this watchlist with a new name. Do you wish to proceed?", "TX3 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
								{
									// Reached only on a Yes answer; any other answer leaves the
									// grid unchanged and the case returns. As the prompt states,
									// this path has to store the list under a new name.
									Logger.Info("Pre-Defined Watchlist now saving watchlist with blanck rows hence creating new name for Pre-Defined");
									dgvPrices.Rows.Insert(dgvPrices.SelectedRows[0].Index, string.Concat("BLANK_", Guid.NewGuid().ToString("N")));
									if (SaveWatchChanges())
									{
										Logger.Info("Pre-Defined Watchlist with blanck rows Saved Successfully.");
									}
									else
									{
										Logger.Info("Pre-Defined Watchlist with blanck rows Saved Successfully to previous state.");
										// On a failed save, the insert is rolled back by removing
										// the row one position above the first selected row's
										// current index. This assumes the selected row moved down
										// by one when the blank went in at its old index.
										dgvPrices.Rows.RemoveAt(dgvPrices.SelectedRows[0].Index - 1);
									}
								}
								// Returning here stops a multi-row Remove or Insert Blank from
								// also running the single-row handling and the final switch.
								return;
						}
					}
				}
				// A non-negative e.rowIndex means a row was targeted. A negative value takes the
				// else branch, which offers only commands that need no row symbol.
				if (e.rowIndex >= 0)
				{
					// The symbol comes from the row at e.rowIndex. That row can differ from the
					// selected rows that Insert Blank and the basket cases use.
					string symbol = dgvPrices.Rows[e.rowIndex].Symbol;
					// Rows whose symbol starts with BLANK_ are the spacer rows this handler
					// inserts. For them only Remove and Insert Blank act; every other command
					// skips straight to the final switch.
					if (symbol.StartsWith("BLANK_"))
					{
						string symOperation = e.symOperation.Properties.Text;
						if (symOperation != null)
						{
							switch (symOperation)
							{
								case "Remove":
									if (!e.accessedViaShortcut)
									{
										frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
									}
									else
									{
										frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("shortcut|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "shortcut");
									}
									// Same order as the multi-row path: the command is tracked
									// first, then refused for predefined lists.
									if (watchlistType == DDFDataManager.WatchlistTypes.Predefined)
									{
										MyMessagebox.Show(string.Concat("You cannot delete scrip from Pre-Defined Watchlist ", watchlistName), "TX3 ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
										return;
									}
									// Removes only the targeted blank row. A failed save is
									// logged, and the row stays removed.
									dgvPrices.Rows.Remove(symbol);
									if (SaveWatchChanges())
									{
										Logger.Info("User/Device Defined Watchlist Saved Successfully on removal of scrip.");
										return;
									}
									Logger.Info("Issue in saving deleted scrip from user/device defined watchlist.");
									return;
								case "Insert Blank":
									// Insert Blank needs at least one selected row, because its
									// position comes from SelectedRows[0], not from e.rowIndex.
									// With nothing selected the command is ignored and not
									// tracked.
									if (dgvPrices.SelectedRows != null && dgvPrices.SelectedRows.Count > 0)
									{
										if (!e.accessedViaShortcut)
										{
											frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(Convert.ToString(e.symOperation.Properties.Text))), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
										}
										else
										{
											frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("shortcut|", Utils.removespace(Convert.ToString(e.symOperation.Properties.Text))), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "shortcut");
										}
										if (watchlistType != DDFDataManager.WatchlistTypes.Predefined)
										{
											dgvPrices.Rows.Insert(dgvPrices.SelectedRows[0].Index, string.Concat("BLANK_", Guid.NewGuid().ToString("N")));
											if (SaveWatchChanges())
											{
												Logger.Info("User/Device Defined Watchlist with blanck row Saved Successfully.");
												// The return on a successful save skips the final
												// switch. A failed save falls to the break instead
												// and passes through the final switch, which has no
												// case for this command.
												return;
											}
										}
										else if (MyMessagebox.Show("You have chosen to add blanck row into a Pre-Defined watchlist, you have to save this watchlist with a new name. Do you wish to proceed?", "TX3 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
										{
											Logger.Info("Pre-Defined Watchlist now saving watchlist with blanck row hence creating new name for Pre-Defined");
											dgvPrices.Rows.Insert(dgvPrices.SelectedRows[0].Index, string.Concat("BLANK_", Guid.NewGuid().ToString("N")));
											if (SaveWatchChanges())
											{
												Logger.Info("Pre-Defined Watchlist with blanck row Saved Successfully.");
											}
											else
											{
												Logger.Info("Pre-Defined Watchlist with blanck rows Saved Successfully to previous state.");
												dgvPrices.Rows.RemoveAt(dgvPrices.SelectedRows[0].Index - 1);
											}
										}
									}
									// Each break in these inner switches leads on to the final
									// switch at the end of the handler, which matches none of the
									// row commands.
									break;
							}
						}
					}
					else
					{
						// Ordinary symbol rows: order entry, market views, baskets, alerts and
						// list edits.
						string symOperation = e.symOperation.Properties.Text;
						if (symOperation != null)
						{
							switch (symOperation)
							{
								case "Buy":
									// Three routes are checked in this order. If
									// frmMain.shortcutsflag is set, the order is placed untracked
									// and that flag is cleared. Otherwise, while
									// frmMain.shortmenuflag is clear, only a menu click tracks and
									// places the order. If shortmenuflag is set, the order is
									// placed untracked and that flag is cleared. A shortcut with
									// both flags clear does nothing. Sell, Cover and After Market
									// follow the same pattern.
									if (frmMain.shortcutsflag)
									{
										// Buy passes the row's Ask cell and then its Bid cell as
										// text. A null cell value throws before the call and ends
										// in the catch.
										SymOperations.Instance.SymBuy(dgvPrices, symbol, dgvPrices.Rows[e.rowIndex].Cells["Ask"].Value.ToString(), dgvPrices.Rows[e.rowIndex].Cells["Bid"].Value.ToString(), null, null);
										frmMain.shortcutsflag = false;
										break;
									}
									else if (!frmMain.shortmenuflag)
									{
										if (!e.accessedViaShortcut)
										{
											frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
											SymOperations.Instance.SymBuy(dgvPrices, symbol, dgvPrices.Rows[e.rowIndex].Cells["Ask"].Value.ToString(), dgvPrices.Rows[e.rowIndex].Cells["Bid"].Value.ToString(), null, null);
										}
										break;
									}
									else
									{
										SymOperations.Instance.SymBuy(dgvPrices, symbol, dgvPrices.Rows[e.rowIndex].Cells["Ask"].Value.ToString(), dgvPrices.Rows[e.rowIndex].Cells["Bid"].Value.ToString(), null, null);
										frmMain.shortmenuflag = false;
										break;
									}
								case "Sell":
									if (frmMain.shortcutsflag)
									{
										// Sell passes the same two cells in the reverse order, Bid
										// first and then Ask.
										SymOperations.Instance.SymSell(dgvPrices, symbol, dgvPrices.Rows[e.rowIndex].Cells["Bid"].Value.ToString(), dgvPrices.Rows[e.rowIndex].Cells["Ask"].Value.ToString(), null, null);
										frmMain.shortcutsflag = false;
										break;
									}
									else if (!frmMain.shortmenuflag)
									{
										if (!e.accessedViaShortcut)
										{
											frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
											SymOperations.Instance.SymSell(dgvPrices, symbol, dgvPrices.Rows[e.rowIndex].Cells["Bid"].Value.ToString(), dgvPrices.Rows[e.rowIndex].Cells["Ask"].Value.ToString(), null, null);
										}
										break;
									}
									else
									{
										SymOperations.Instance.SymSell(dgvPrices, symbol, dgvPrices.Rows[e.rowIndex].Cells["Bid"].Value.ToString(), dgvPrices.Rows[e.rowIndex].Cells["Ask"].Value.ToString(), null, null);
										frmMain.shortmenuflag = false;
										break;
									}
								case "Buy E-SIP Order":
									// Prompts for login if needed, then checks again. If the user
									// is still not logged in, the order form is not opened.
									if (!frmMain.GInstance.IsLoggedIn)
									{
										frmMain.GInstance.PerformLogin(true);
									}
									if (!frmMain.GInstance.IsLoggedIn)
									{
										break;
									}
									// Unlike most cases, this tracking call uses the document
									// title as its first argument even for user lists, and it has
									// no shortcut variant.
									frmMain.GInstance.GaEventTrack(Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
									// The contract details come from ContractFileCaching.sym2BSI,
									// keyed by the row symbol. If the lookup throws, the catch
									// logs it and no form opens.
									BasicStockInformation item = ContractFileCaching.sym2BSI[symbol];
									frmMain.GInstance.ESIPOrderPlace(item);
									break;
								// Snap Quote, Dual Depth, Quote Page and Chart each track by route
								// and then open their view for the row symbol, whichever route was
								// used.
								case "Snap Quote":
									if (!e.accessedViaShortcut)
									{
										frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
									}
									else
									{
										frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("shortcut|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "shortcut");
									}
									SymOperations.Instance.SymSnapQuote(dgvPrices, symbol);
									break;
								case "Dual Depth":
									if (!e.accessedViaShortcut)
									{
										frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
									}
									else
									{
										frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("shortcut|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "shortcut");
									}
									SymOperations.Instance.SymDualDepth(dgvPrices, symbol);
									break;
								case "Depth Analysis":
									// Opens a depth analysis view built from the cached contract
									// details for the symbol, with no tracking.
									new DepthAnalysis(ContractFileCaching.sym2BSI[symbol]).Show();
									break;
								case "Quote Page":
									if (!e.accessedViaShortcut)
									{
										frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
									}
									else
									{
										frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("shortcut|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "shortcut");
									}
									SymOperations.Instance.SymOuotePage(dgvPrices, symbol);
									break;
								case "Chart":
									if (!e.accessedViaShortcut)
									{
										frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
									}
									else
									{
										frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("shortcut|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "shortcut");
									}
									SymOperations.Instance.SymChart(dgvPrices, symbol);
									break;
								case "Cover Buy Order":
									if (frmMain.shortcutsflag)
									{
										// Cover orders pass a single price: the Ask cell for a buy
										// and the Bid cell for a sell.
										SymOperations.Instance.SymCoverOrderBuy(dgvPrices, symbol, dgvPrices.Rows[e.rowIndex].Cells["Ask"].Value.ToString());
										frmMain.shortcutsflag = false;
										break;
									}
									else if (!frmMain.shortmenuflag)
									{
										if (!e.accessedViaShortcut)
										{
											frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
											SymOperations.Instance.SymCoverOrderBuy(dgvPrices, symbol, dgvPrices.Rows[e.rowIndex].Cells["Ask"].Value.ToString());
										}
										break;
									}
									else
									{
										SymOperations.Instance.SymCoverOrderBuy(dgvPrices, symbol, dgvPrices.Rows[e.rowIndex].Cells["Ask"].Value.ToString());
										frmMain.shortmenuflag = false;
										break;
									}
								case "Cover Sell Order":
									if (frmMain.shortcutsflag)
									{
										SymOperations.Instance.SymCoverOrderSell(dgvPrices, symbol, dgvPrices.Rows[e.rowIndex].Cells["Bid"].Value.ToString());
										frmMain.shortcutsflag = false;
										break;
									}
									else if (!frmMain.shortmenuflag)
									{
										if (!e.accessedViaShortcut)
										{
											frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
											SymOperations.Instance.SymCoverOrderSell(dgvPrices, symbol, dgvPrices.Rows[e.rowIndex].Cells["Bid"].Value.ToString());
										}
										break;
									}
									else
									{
										SymOperations.Instance.SymCoverOrderSell(dgvPrices, symbol, dgvPrices.Rows[e.rowIndex].Cells["Bid"].Value.ToString());
										frmMain.shortmenuflag = false;
										break;
									}
								case "After Market Buy Order":
									if (frmMain.shortcutsflag)
									{
										// After-market orders take the same single price as cover
										// orders: Ask for a buy and Bid for a sell.
										SymOperations.Instance.SymAfterMarketBuy(dgvPrices, symbol, dgvPrices.Rows[e.rowIndex].Cells["Ask"].Value.ToString());
										frmMain.shortcutsflag = false;
										break;
									}
									else if (!frmMain.shortmenuflag)
									{
										if (!e.accessedViaShortcut)
										{
											frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
											SymOperations.Instance.SymAfterMarketBuy(dgvPrices, symbol, dgvPrices.Rows[e.rowIndex].Cells["Ask"].Value.ToString());
										}
										break;
									}
									else
									{
										SymOperations.Instance.SymAfterMarketBuy(dgvPrices, symbol, dgvPrices.Rows[e.rowIndex].Cells["Ask"].Value.ToString());
										frmMain.shortmenuflag = false;
										break;
									}
								case "After Market Sell Order":
									if (frmMain.shortcutsflag)
									{
										SymOperations.Instance.SymAfterMarketSell(dgvPrices, symbol, dgvPrices.Rows[e.rowIndex].Cells["Bid"].Value.ToString());
										frmMain.shortcutsflag = false;
										break;
									}
									else if (!frmMain.shortmenuflag)
									{
										if (!e.accessedViaShortcut)
										{
											frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
											SymOperations.Instance.SymAfterMarketSell(dgvPrices, symbol, dgvPrices.Rows[e.rowIndex].Cells["Bid"].Value.ToString());
										}
										break;
									}
									else
									{
										SymOperations.Instance.SymAfterMarketSell(dgvPrices, symbol, dgvPrices.Rows[e.rowIndex].Cells["Bid"].Value.ToString());
										frmMain.shortmenuflag = false;
										break;
									}
								// Bracket orders act only from the menu; a shortcut invocation
								// skips both tracking and the order form. The final argument is
								// always passed as null.
								case "Buy Bracket Order Entry":
									if (!e.accessedViaShortcut)
									{
										frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
										SymOperations.Instance.SymBuyBracketOrder(dgvPrices, symbol, dgvPrices.Rows[e.rowIndex].Cells["Ask"].Value.ToString(), null);
									}
									break;
								case "Sell Bracket Order Entry":
									if (!e.accessedViaShortcut)
									{
										frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
										SymOperations.Instance.SymSellBracketOrder(dgvPrices, symbol, dgvPrices.Rows[e.rowIndex].Cells["Bid"].Value.ToString(), null);
									}
									break;
								case "Normal Basket Order":
									// Basket orders are menu-only as well; a shortcut leaves the
									// case at once with no tracking.
									if (e.accessedViaShortcut)
									{
										break;
									}
									frmMain.GInstance.GaEventTrack(Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
									// The limit is checked against the selection count, so up to
									// 10 selected rows pass. With 11 or more, the limit message is
									// shown and nothing is added.
									if (dgvPrices.SelectedRows.Count >= 11)
									{
										MyMessagebox.Show("Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
										break;
									}
									else
									{
										// Walks SelectedRows from its last entry down to 0. Each
										// entry is resolved through its grid index to the row's
										// Symbol and added to the basket along with this manager.
										// With 3 rows selected, the counter takes 2, 1 and 0, and
										// the selection is cleared afterwards.
										for (normalBasketSelection = dgvPrices.SelectedRows.Count - 1; normalBasketSelection >= 0; normalBasketSelection--)
										{
											SymOperations.Instance.SymNormalBasketOrder_bulk(this, dgvPrices.Rows[dgvPrices.SelectedRows[normalBasketSelection].Index].Symbol);
										}
										dgvPrices.ClearSelection();
										break;
									}
								case "After Market Basket Order":
									if (e.accessedViaShortcut)
									{
										break;
									}
									frmMain.GInstance.GaEventTrack(Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
									// The after-market basket proceeds only when
									// SymOperations.Instance.checkAMOFlag() returns true;
									// otherwise the case ends quietly after tracking. The 10-row
									// limit and the reverse walk match the normal basket.
									if (SymOperations.Instance.checkAMOFlag())
									{
										if (dgvPrices.SelectedRows.Count >= 11)
										{
											MyMessagebox.Show("After Market Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
											break;
										}
										else
										{
											for (afterMarketBasketSelection = dgvPrices.SelectedRows.Count - 1; afterMarketBasketSelection >= 0; afterMarketBasketSelection--)
											{
												SymOperations.Instance.SymAfterMarketBaksetOrder(this, dgvPrices.Rows[dgvPrices.SelectedRows[afterMarketBasketSelection].Index].Symbol);
											}
											dgvPrices.ClearSelection();
											break;
										}
									}
									else
									{
										break;
									}
								// An alert is set only from the menu route; a shortcut does
								// nothing here.
								case "Set Alert":
									if (!e.accessedViaShortcut)
									{
										frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
										SymOperations.Instance.SymSetAlert(dgvPrices, symbol);
									}
									break;
								case "Remove":
									// A defgrp watchlist returns at once, with no tracking and
									// without reaching the final switch.
									if (watchlistType == DDFDataManager.WatchlistTypes.defgrp)
									{
										return;
									}
									// Here tracking happens only when the grid is sorted, so an
									// unsorted Remove is not tracked. The sorted column's header
									// glyph is reset to none before the row is removed.
									if (dgvPrices.SortOrder != SortOrder.None)
									{
										if (e.accessedViaShortcut)
										{
											frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("shortcut|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "shortcut");
										}
										else
										{
											frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
										}
										dgvPrices.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
									}
									// Predefined lists refuse the removal. For other lists the row
									// is removed by symbol and the list saved, and the save result
									// is only logged.
									if (watchlistType == DDFDataManager.WatchlistTypes.Predefined)
									{
										MyMessagebox.Show(string.Concat("You cannot delete scrip from Pre-Defined Watchlist ", watchlistName), "TX3 ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
										break;
									}
									else
									{
										dgvPrices.Rows.Remove(symbol);
										if (SaveWatchChanges())
										{
											Logger.Info("User/Device Defined Watchlist Saved Successfully on removal of scrip.");
											break;
										}
										else
										{
											Logger.Info("Issue in saving deleted scrip from user/device defined watchlist.");
											break;
										}
									}
								case "Insert Blank":
									// This uses the same defgrp exit and sorted-grid handling as
									// Remove, plus the same insert, prompt and rollback steps as
									// the blank-row Insert Blank case.
									if (watchlistType == DDFDataManager.WatchlistTypes.defgrp)
									{
										return;
									}
									if (dgvPrices.SelectedRows != null && dgvPrices.SelectedRows.Count > 0)
									{
										if (dgvPrices.SortOrder != SortOrder.None)
										{
											if (e.accessedViaShortcut)
											{
												frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("shortcut|", Utils.removespace(Convert.ToString(e.symOperation.Properties.Text))), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "shortcut");
											}
											else
											{
												frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(Convert.ToString(e.symOperation.Properties.Text))), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
											}
											dgvPrices.SortedColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
										}
										if (watchlistType != DDFDataManager.WatchlistTypes.Predefined)
										{
											dgvPrices.Rows.Insert(dgvPrices.SelectedRows[0].Index, string.Concat("BLANK_", Guid.NewGuid().ToString("N")));
											if (SaveWatchChanges())
											{
												Logger.Info("User/Device Defined Watchlist with blanck row Saved Successfully.");
												break;
											}
										}
										else if (MyMessagebox.Show("You have chosen to add blanck row into a Pre-Defined watchlist, you have to save this watchlist with a new name. Do you wish to proceed?", "TX3 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
										{
											Logger.Info("Pre-Defined Watchlist now saving watchlist with blanck row hence creating new name for Pre-Defined");
											dgvPrices.Rows.Insert(dgvPrices.SelectedRows[0].Index, string.Concat("BLANK_", Guid.NewGuid().ToString("N")));
											if (SaveWatchChanges())
											{
												Logger.Info("Pre-Defined Watchlist with blanck row Saved Successfully.");
											}
											else
											{
												Logger.Info("Pre-Defined Watchlist with blanck row Saved Successfully to previous state.");
												dgvPrices.Rows.RemoveAt(dgvPrices.SelectedRows[0].Index - 1);
											}
										}
									}
									break;
								case "Implid Volitility":
									// This command is tracked only on the shortcut route; a menu
									// click opens the view untracked.
									if (e.accessedViaShortcut)
									{
										frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("shortcut|", Utils.removespace(Convert.ToString(e.symOperation.Properties.Text))), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "shortcut");
									}
									SymOperations.Instance.Symimpliedvolitility(dgvPrices, symbol);
									break;
								case "Option Calculator":
									// Opens the option calculator for the row symbol, with no
									// tracking on either route.
									SymOperations.Instance.SymOptionCalculator(this, symbol);
									break;
							}
						}
					}
				}
				else
				{
					// No row targeted: only Set Alert, Shortcuts and Option Calculator are
					// handled, and none of them reads a row symbol.
					string symOperation = e.symOperation.Properties.Text;
					if (symOperation != null)
					{
						switch (symOperation)
						{
							case "Set Alert":
								if (!e.accessedViaShortcut)
								{
									// Sets an alert on a fixed symbol string rather than a row's
									// symbol, and only from the menu route.
									SymOperations.Instance.SymSetAlert(dgvPrices, "16921_NSE");
								}
								break;
							case "Shortcuts":
								// Builds the General shortcuts view and hands it to
								// frmMain.GInstance.OpeninDockPanel together with the string
								// Shortcuts.
								Shortcuts shortcut = new Shortcuts(shortcutstype.General);
								frmMain.GInstance.OpeninDockPanel("Shortcuts", shortcut, 900, 400, true, 0, 0, true, true);
								break;
							case "Option Calculator":
								// With no row, the calculator opens with a null symbol.
								SymOperations.Instance.SymOptionCalculator(this, null);
								break;
						}
					}
				}
				// Runs after the branches above for every command not already returned from, so
				// grid-wide commands work with any selection or none. This is the only switch that
				// trims the command text.
				switch (e.symOperation.Properties.Text.Trim())
				{
					case "Save Watchlist":
						if (!e.accessedViaShortcut)
						{
							frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(Convert.ToString(e.symOperation.Properties.Text))), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
						}
						else
						{
							frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("shortcut|", Utils.removespace(Convert.ToString(e.symOperation.Properties.Text))), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "shortcut");
						}
						// Saves through saveWatchlist with fixed arguments, not through
						// SaveWatchChanges like the edit cases.
						saveWatchlist(true, false, true, false);
						break;
					case "Order Book":
						if (!e.accessedViaShortcut)
						{
							frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
						}
						else
						{
							frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("shortcut|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "shortcut");
						}
						// frmMain.flag is raised only around the menu handler call and cleared
						// after it. The reset is not in a finally block, so if the handler throws,
						// the flag stays set when control reaches the catch.
						frmMain.flag = true;
						frmMain.GInstance.mnuorderbook_Click(dgvPrices, null);
						frmMain.flag = false;
						break;
					case "Trade Book":
						if (!e.accessedViaShortcut)
						{
							frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(Convert.ToString(e.symOperation.Properties.Text))), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
						}
						else
						{
							frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("shortcut|", Utils.removespace(Convert.ToString(e.symOperation.Properties.Text))), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "shortcut");
						}
						// Same raise, call and clear pattern on frmMain.flag as the Order Book
						// case.
						frmMain.flag = true;
						frmMain.GInstance.mnutradebook_Click(dgvPrices, null);
						frmMain.flag = false;
						break;
					case "Net Position":
						if (!e.accessedViaShortcut)
						{
							frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(Convert.ToString(e.symOperation.Properties.Text))), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
						}
						else
						{
							frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("shortcut|", Utils.removespace(Convert.ToString(e.symOperation.Properties.Text))), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "shortcut");
						}
						frmMain.flag = true;
						frmMain.GInstance.mnunetposition_Click(dgvPrices, null);
						frmMain.flag = false;
						break;
					case "View Ixvetra Website":
						// Tracked as a click on every route, then opens the start page through its
						// menu handler.
						frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(Convert.ToString(e.symOperation.Properties.Text))), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
						frmMain.GInstance.mnuStartPage_Click(dgvPrices, null);
						break;
					case "View News Reader":
						// The news reader opens with no tracking on either route.
						frmMain.GInstance.mnuNewsReader_Click(dgvPrices, null);
						break;
					case "Message Bar":
						// The message bar opens only from the menu, and DisplayOutputWindow is
						// always called with the same two arguments.
						if (!e.accessedViaShortcut)
						{
							frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(Convert.ToString(e.symOperation.Properties.Text))), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
							frmMain.GInstance.DisplayOutputWindow(true, false);
						}
						break;
					case "Transaction Log":
						if (!e.accessedViaShortcut)
						{
							frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
						}
						else
						{
							frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("shortcut|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "shortcut");
						}
						frmMain.GInstance.mnuTransactionLog_Click(dgvPrices, null);
						break;
					case "Indices":
						if (!e.accessedViaShortcut)
						{
							frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
						}
						else
						{
							frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("shortcut|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "shortcut");
						}
						frmMain.GInstance.mnuIndices_Click_1(dgvPrices, null);
						break;
					case "RMS Limits":
						if (!e.accessedViaShortcut)
						{
							frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
							// RMS Limits and Holdings act only from the menu, using the same
							// frmMain.flag pattern around the handler call.
							frmMain.flag = true;
							frmMain.GInstance.mnulimits_Click(dgvPrices, null);
							frmMain.flag = false;
						}
						break;
					case "Holdings":
						if (!e.accessedViaShortcut)
						{
							frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
							frmMain.flag = true;
							frmMain.GInstance.mnunewholdingreport_Click(dgvPrices, null);
							frmMain.flag = false;
						}
						break;
					case "Link to Excel":
						frmMain.GInstance.GaEventTrack((watchlistType == DDFDataManager.WatchlistTypes.Predefined ? Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text) : "custom_watchlist"), "watchList", Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), string.Concat("right_click|", Utils.removespace(e.symOperation.Properties.Text.ToString())), Utils.removespace(frmMain.GInstance.m_DocMan.ActiveDocument.Text), "click");
						// Tracked on every route, then Populate_Link_Excel is called.
						Populate_Link_Excel();
						break;
					case "Show / Hide Gridlines":
						// Tracked under fixed labels rather than the watchlist name, since the
						// action does not depend on the list.
						frmMain.GInstance.GaEventTrack("show_hide_gridlines", "show_hide_gridlines", "show_hide_gridlines", string.Concat("right_click|", Utils.removespace(e.symOperation.Properties.Text.ToString())), "show_hide_gridlines", "click");
						// The grid colour is set on every call, whether showing or hiding, before
						// ToggleGridLines is called.
						dgvPrices.GridColor = ColorTranslator.FromHtml("#3d3c3c");
						dgvPrices.ToggleGridLines();
						break;
					case "Go to Search":
						// Focus goes to searchtb when advancedchkbox is unchecked and to
						// DDFItemSelector.cbexchange when it is checked. This command is not
						// tracked.
						if (!advancedchkbox.Checked)
						{
							searchtb.Select();
						}
						else
						{
							DDFItemSelector.cbexchange.Select();
						}
						break;
				}
			}
			catch (Exception exception)
			{
				// The exception text is logged and the exception swallowed, so the user sees no
				// message and any partial grid change stays as it is.
				Logger.Error(exception.ToString());
			}
		}
	}
}
