/*
 * Builds and runs a portfolio grid panel: it shows holdings rows, totals and gain/loss labels, and
 * streams live quotes for the rows on screen. On load it caches four holdings responses on the
 * main form in the background, sets column widths and restores the grid layout; on leave it saves
 * the layout under the same key. PopulateData subscribes a totals callback on a fresh response
 * object before asking it for data, and only the Equity, NCD and ETF branches fill the labels.
 * Streaming subscriptions follow the symbols the grid reports as shown or hidden. StopAll and
 * Dispose both detach the tick handler that matches the quote mode.
 */
using Newtonsoft.Json;
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GALNOTIA
{
    public partial class PortFolio : UserControl
    {
        /// <summary>
        /// Formats a numeric string with two decimals and group separators, e.g. "1234.5" gives
        /// "1,234.50" under an English culture. Text that is not a number is returned as given.
        /// </summary>
        public string getcurformat(string num)
        {
            try
            {
                // The value goes through double so that a NaN input prints as 0, then back to text
                // for the decimal parse.
                num = Double.IsNaN(Convert.ToDouble(num)) ? 0.ToString() : Convert.ToDouble(num).ToString();
                decimal p_intAmount = decimal.Parse(num, System.Globalization.CultureInfo.InvariantCulture);
                return string.Format("{0:N2}", p_intAmount);
            }
            catch (Exception ex)
            {
                // Text that cannot be converted falls back to num, which may already have been
                // rewritten by the line above.
                return num;
            }

        }

        private void txt_StockName_Click(object sender, EventArgs e)
        {
            // "Search Stock" works as placeholder text, so clicking clears it and any real search
            // text stays.
            if (txt_StockName.Text.Equals("Search Stock"))
            {
                txt_StockName.Text = String.Empty;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Escape handling needs a docking host two levels up; a detached control just
                // reports the key as not handled.
                if (this == null) return false;
                if (this.Parent == null) return false;
                if (this.Parent.Parent == null) return false;

                // Escape inside the search box is left to txt_StockName_KeyPress, which clears the
                // text and does not close the panel.
                if (!this.ActiveControl.Equals(txt_StockName))
                {
                    if (keyData == Keys.Escape)
                    {
                        // When the Portfolio popup setting is true the parent is a floating
                        // docking panel, which is closed before focus is handed back. Otherwise
                        // the grandparent is taken as a document host and its document is removed
                        // from the main document manager.
                        if (Convert.ToBoolean(Utils.POPUPLIST_Settings["Portfolio"]))
                        {
                            ((M4DockingPanel)this.Parent).Close();
                            FocusEnabler.Enabler();
                        }
                        else if (this.Parent != null && this.Parent.Parent != null)
                            frmMain.GInstance.m_DocMan.RemoveDocument(((this.Parent.Parent as INUIDocumentHost) as INUIDocumentHost).Document);
                    }
                }
                // Keys other than Escape, and Escape after the close, still pass to the base
                // handler.
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                return false;
            }

        }

        private void PortFolio_Load(object sender, EventArgs e)
        {
            try
            {



                // When the pledge link is hidden, the search box docks to the bottom to take its
                // place.
                if (frmMain.GInstance.epledge) lbepledge.Visible = true;
                else
                {
                    lbepledge.Visible = false;
                    txt_StockName.Dock = DockStyle.Bottom;
                }
                // Runs on a thread pool thread and is not awaited, so load continues at once. Each
                // response is fetched only while its cached field on the main form is null, so a
                // panel opened again reuses the earlier data.
                Task.Run(() =>
                {
                    if (frmMain.GInstance.respsh == null)
                    {
                        frmMain.GInstance.respsh = frmMain.GInstance.StaticDataInstance.GetResponse("https://wealth.example/reports/api/reports/1.2/EquityOverallHoldings_V1?pos=true&zer=false&neg=false", null, GetStaticData.Methods.GET, false, true, false, false, 2000000, true, false, false, true, false, false);
                    }

                    if (frmMain.GInstance.respMF == null)
                    {
                        frmMain.GInstance.respMF = frmMain.GInstance.StaticDataInstance.GetResponse("https://wealth.example/reports/api/reports/1.2/MFPNL/summary/true/false", null, GetStaticData.Methods.GET, false, true, false, false, 2000000, true, false, false, true, false, false);
                    }

                    if (frmMain.GInstance.respshsummaryncd == null)
                    {
                        frmMain.GInstance.respshsummaryncd = frmMain.GInstance.StaticDataInstance.GetResponse("https://wealth.example/reports/api/reports/1.2/EquityOverallHoldings_V1?pos=true&zer=false&neg=false&type=NCD", null, GetStaticData.Methods.GET, false, true, false, false, 2000000, true, false, false, true, false, false);
                    }

                    if (frmMain.GInstance.respshsummaryetf == null)
                    {
                        frmMain.GInstance.respshsummaryetf = frmMain.GInstance.StaticDataInstance.GetResponse("https://wealth.example/reports/api/reports/1.2/EquityOverallHoldings_V1?pos=true&zer=false&neg=false&type=ETF", null, GetStaticData.Methods.GET, false, true, false, false, 2000000, true, false, false, true, false, false);
                    }
                });

                #region Optimizing columns of DGV

                // Default widths: 90 for the two percentage columns, 135 for the instrument name
                // and 115 for every other column.
                for (int GLOOP = 0; GLOOP < this.mportfolio.ColumnCount; GLOOP++)
                {
                    if (mportfolio.Columns[GLOOP].Name.Equals("Unrgain_loass_per") || mportfolio.Columns[GLOOP].Name.Equals("Realizes_Gainloss_Per"))
                    {
                        mportfolio.Columns[GLOOP].Width = 90;
                    }
                    else if (mportfolio.Columns[GLOOP].Name.Equals("colinstrumentname"))
                    {
                        mportfolio.Columns[GLOOP].Width = 135;
                    }
                    else
                    {
                        mportfolio.Columns[GLOOP].Width = 115;
                    }
                }
                #endregion

                // Called after the width loop, so any widths it sets on the columns replace the
                // defaults above. The key is the same one PortFolio_Leave saves under.
                Utils.getgridlayout(mportfolio, this.Name + "_Position");
                Logger.Info("No of Rows in Porfolio : " + mportfolio.Rows.Count.ToString());
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }

        }

        private void PortFolio_Leave(object sender, EventArgs e)
        {
            // Saves the grid layout under the key that PortFolio_Load reads back.
            Utils.genarategridlayout(mportfolio, this.Name + "_Position");
        }

        private void rdtEquity_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F clears the search box and moves focus to it.
            if (e.Control && e.KeyCode == Keys.F)
            {
                txt_StockName.Text = string.Empty;
                txt_StockName.Select();
            }
        }

        private void txt_StockName_Leave(object sender, EventArgs e)
        {
            // An empty box gets the gray placeholder back.
            if (string.IsNullOrEmpty(txt_StockName.Text))
            {
                txt_StockName.Text = "Search Stock";
                txt_StockName.ForeColor = Color.Gray;
            }

            // Only real search text is sent as a tracking event, with its spaces removed.
            if (txt_StockName.Text != "Search Stock" && !string.IsNullOrEmpty(txt_StockName.Text))
                frmMain.GInstance.GaEventTrack("portfolio", "report", "portfolio", "search" + "|" + Utils.removespace(txt_StockName.Text.ToString()), "portfolio", null);
        }

        private void btnrefresh_Click(object sender, EventArgs e)
        {
            // One period radio button must be checked; its Text ("Equity", "MF", "NCD" or "ETF")
            // chooses the branch in PopulateData.
            string statistic = flowLayoutPeriodPanel.Controls.OfType<M4RadioButton>().FirstOrDefault(n => n.Checked).Text;
            PopulateData(statistic);
        }

        /// <summary>
        /// Each call makes a new Portfolioesponse and adds the callback before requestPortFolio, so
        /// the handler is in place when data arrives. "MF" and any other unmatched text request
        /// nothing and leave the labels as they are.
        /// </summary>
        private void PopulateData(string Statistic)
        {
            // The hi-IN culture groups digits in the Indian style: with the "0,0" format,
            // 1234567.89 shows as "12,34,568", with no decimals.
            CultureInfo cuInfo = new CultureInfo("hi-IN");
            Portfolioesponse p = new Portfolioesponse();
            switch (Statistic)
            {
                case "Equity":
                {
                        string acc_code = "eq";

                        p.CallBackpfeq += (EquityResult_newpoftfolioapiclass ndata) =>
                        {
                            EquityResult_newpoftfolioapiclass pdata = ndata;
                            double val = 0;
                            // Totals come from the grid rows that have an instrument name. Rows
                            // without a name, such as a blank new row, are skipped.
                            val = mportfolio.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["colinstrumentname"].Value != null).Sum(t => Convert.ToDouble(t.Cells["colInvestmentValue"].Value));
                            lblEEQTHV.Text = Math.Round(val, 2).ToString("0,0", cuInfo);
                            // If the grid total prints as zero but the response has a nonzero
                            // total, the response value is shown instead.
                            if (Convert.ToDouble(lblEEQTHV.Text) == 0 && pdata.EQTHV != 0)
                            {
                                lblEEQTHV.Text = Math.Round(pdata.EQTHV, 2).ToString("0,0", cuInfo);
                            }
                            val = mportfolio.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["colinstrumentname"].Value != null).Sum(t => Convert.ToDouble(t.Cells["colCurrentValue"].Value));
                            lblEQcv.Text = Math.Round(val, 2).ToString("0,0", cuInfo);
                            if (Convert.ToDouble(lblEQcv.Text) == 0 && pdata.EQTCV != 0)
                            {
                                lblEQcv.Text = Math.Round(pdata.EQTCV, 2).ToString("0,0", cuInfo);
                            }
                            // Gain is worked from the label text, which is already rounded to
                            // whole units. E.g. investment 1,00,000 and current 1,10,000 give Gain
                            // 10000 and GainPercent 10.
                            double InvestmentValue = Convert.ToDouble(lblEEQTHV.Text);
                            double Gain = Convert.ToDouble(lblEQcv.Text) - InvestmentValue;
                            double GainPercent = (Gain / InvestmentValue) * 100;
                            // Day gain percent sets the day's gain from the response against the
                            // investment total shown on screen.
                            double DayGainPercent = pdata.EQDaysGL / InvestmentValue * 100;


                            // The text is the same in both branches. Only the color changes: green
                            // when the response's unrealised gain and its percentage are both
                            // nonnegative, red otherwise. The color follows the response, even
                            // though the figures come from the grid.
                            if (pdata.EQUGL >= 0 && pdata.EQUGLPerc >= 0)
                            {
                                lblEQGL.Text = getcurformat(Gain.ToString()) + " (" + getcurformat(GainPercent.ToString()) + ")";
                                lblEQGL.BackColor = Color.FromArgb(0, 128, 0);

                            }
                            else
                            {
                                lblEQGL.Text = getcurformat(Gain.ToString()) + " (" + getcurformat(GainPercent.ToString()) + ")";
                                lblEQGL.BackColor = Color.FromArgb(255, 0, 0);
                            }

                            // The day's gain label is green only when both the day's gain and its
                            // percentage are nonnegative.
                            if (pdata.EQDaysGL >= 0 && pdata.EQDaysGLPerc >= 0)
                            {
                                lblEQdgl.Text = getcurformat(pdata.EQDaysGL.ToString()) + " (" + getcurformat(DayGainPercent.ToString()) + ")";
                                lblEQdgl.BackColor = Color.FromArgb(0, 128, 0);
                            }
                            else
                            {
                                lblEQdgl.Text = getcurformat(pdata.EQDaysGL.ToString()) + " (" + getcurformat(DayGainPercent.ToString()) + ")";
                                lblEQdgl.BackColor = Color.FromArgb(255, 0, 0);
                            }



                        };
                        // Equity uses the account code "eq", NCD uses "ncd" and ETF uses "etf",
                        // and each one wires a different callback event.
                        p.requestPortFolio(Statistic, acc_code);
                        break;
                }
                case "MF":
                {
                        break;
                }
                case "NCD":
                    {
                        string acc_code = "ncd";
                        // Same calculation as the Equity branch, on the NCD callback.
                        p.CallBackpfncd += (EquityResult_newpoftfolioapiclass ndata) =>
                        {
                            EquityResult_newpoftfolioapiclass pdata = ndata;
                            double val = 0;
                            val = mportfolio.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["colinstrumentname"].Value != null).Sum(t => Convert.ToDouble(t.Cells["colInvestmentValue"].Value));
                            lblEEQTHV.Text = Math.Round(val, 2).ToString("0,0", cuInfo);
                            if (Convert.ToDouble(lblEEQTHV.Text) == 0 && pdata.EQTHV != 0)
                            {
                                lblEEQTHV.Text = Math.Round(pdata.EQTHV, 2).ToString("0,0", cuInfo);
                            }
                            val = mportfolio.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["colinstrumentname"].Value != null).Sum(t => Convert.ToDouble(t.Cells["colCurrentValue"].Value));
                            lblEQcv.Text = Math.Round(val, 2).ToString("0,0", cuInfo);
                            if (Convert.ToDouble(lblEQcv.Text) == 0 && pdata.EQTCV != 0)
                            {
                                lblEQcv.Text = Math.Round(pdata.EQTCV, 2).ToString("0,0", cuInfo);
                            }
                            double InvestmentValue = Convert.ToDouble(lblEEQTHV.Text);
                            double Gain = Convert.ToDouble(lblEQcv.Text) - InvestmentValue;
                            double GainPercent = (Gain / InvestmentValue) * 100;
                            double DayGainPercent = pdata.EQDaysGL / InvestmentValue * 100;


                            if (pdata.EQUGL >= 0 && pdata.EQUGLPerc >= 0)
                            {
                                lblEQGL.Text = getcurformat(Gain.ToString()) + " (" + getcurformat(GainPercent.ToString()) + ")";
                                lblEQGL.BackColor = Color.FromArgb(0, 128, 0);

                            }
                            else
                            {
                                lblEQGL.Text = getcurformat(Gain.ToString()) + " (" + getcurformat(GainPercent.ToString()) + ")";
                                lblEQGL.BackColor = Color.FromArgb(255, 0, 0);
                            }

                            if (pdata.EQDaysGL >= 0 && pdata.EQDaysGLPerc >= 0)
                            {
                                lblEQdgl.Text = getcurformat(pdata.EQDaysGL.ToString()) + " (" + getcurformat(DayGainPercent.ToString()) + ")";
                                lblEQdgl.BackColor = Color.FromArgb(0, 128, 0);
                            }
                            else
                            {
                                lblEQdgl.Text = getcurformat(pdata.EQDaysGL.ToString()) + " (" + getcurformat(DayGainPercent.ToString()) + ")";
                                lblEQdgl.BackColor = Color.FromArgb(255, 0, 0);
                            }



                        };
                        p.requestPortFolio(Statistic, acc_code);
                        break;
                    }
                case "ETF":
                    {
                        string acc_code = "etf";
                        // Same calculation as the Equity branch, on the ETF callback, which has
                        // its own event name.
                        p.CallBackpftf += (EquityResult_newpoftfolioapiclass ndata) =>
                        {
                            EquityResult_newpoftfolioapiclass pdata = ndata;
                            double val = 0;
                            val = mportfolio.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["colinstrumentname"].Value != null).Sum(t => Convert.ToDouble(t.Cells["colInvestmentValue"].Value));
                            lblEEQTHV.Text = Math.Round(val, 2).ToString("0,0", cuInfo);
                            if (Convert.ToDouble(lblEEQTHV.Text) == 0 && pdata.EQTHV != 0)
                            {
                                lblEEQTHV.Text = Math.Round(pdata.EQTHV, 2).ToString("0,0", cuInfo);
                            }
                            val = mportfolio.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["colinstrumentname"].Value != null).Sum(t => Convert.ToDouble(t.Cells["colCurrentValue"].Value));
                            lblEQcv.Text = Math.Round(val, 2).ToString("0,0", cuInfo);
                            if (Convert.ToDouble(lblEQcv.Text) == 0 && pdata.EQTCV != 0)
                            {
                                lblEQcv.Text = Math.Round(pdata.EQTCV, 2).ToString("0,0", cuInfo);
                            }
                            double InvestmentValue = Convert.ToDouble(lblEEQTHV.Text);
                            double Gain = Convert.ToDouble(lblEQcv.Text) - InvestmentValue;
                            double GainPercent = (Gain / InvestmentValue) * 100;
                            double DayGainPercent = pdata.EQDaysGL / InvestmentValue * 100;


                            if (pdata.EQUGL >= 0 && pdata.EQUGLPerc >= 0)
                            {
                                lblEQGL.Text = getcurformat(Gain.ToString()) + " (" + getcurformat(GainPercent.ToString()) + ")";
                                lblEQGL.BackColor = Color.FromArgb(0, 128, 0);

                            }
                            else
                            {
                                lblEQGL.Text = getcurformat(Gain.ToString()) + " (" + getcurformat(GainPercent.ToString()) + ")";
                                lblEQGL.BackColor = Color.FromArgb(255, 0, 0);
                            }

                            if (pdata.EQDaysGL >= 0 && pdata.EQDaysGLPerc >= 0)
                            {
                                lblEQdgl.Text = getcurformat(pdata.EQDaysGL.ToString()) + " (" + getcurformat(DayGainPercent.ToString()) + ")";
                                lblEQdgl.BackColor = Color.FromArgb(0, 128, 0);
                            }
                            else
                            {
                                lblEQdgl.Text = getcurformat(pdata.EQDaysGL.ToString()) + " (" + getcurformat(DayGainPercent.ToString()) + ")";
                                lblEQdgl.BackColor = Color.FromArgb(255, 0, 0);
                            }



                        };
                        p.requestPortFolio(Statistic, acc_code);
                        break;
                    }
            }


        }

        private void txt_StockName_KeyDown(object sender, KeyEventArgs e)
        {


        }

        #region 2021 Dec 03 Backend Redesign of Portfolio
        /// <summary>
        /// Left-clicking a column header cycles through three states: unsorted, then ascending,
        /// then descending, then the original order again. The current state is read from the first
        /// column whose header shows a sort arrow, before every arrow is cleared.
        /// </summary>
        private void mportfolio_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SortOrder sotOrdr = mportfolio.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderCell.SortGlyphDirection).FirstOrDefault(s => s != SortOrder.None);

            foreach (DataGridViewColumn column in mportfolio.Columns)
            {
                column.HeaderCell.SortGlyphDirection = SortOrder.None;
            }

            if (e.Button == MouseButtons.Left)
            {
                if (sotOrdr == SortOrder.None)
                {
                    // Before the first sort, the current row order is saved as a list of symbols.
                    // The sort runs in a continuation on the UI synchronization context, so it
                    // starts only after the snapshot is complete.
                    Task.Run(() =>
                    {
                        sortOrder.Clear();

                        foreach (SymGridViewRow row in mportfolio.Rows)
                        {
                            sortOrder.Add(row.Symbol);
                        }

                        return;
                    }).ContinueWith(t =>
                    {
                        this.mportfolio.Sort(this.mportfolio.Columns[e.ColumnIndex], ListSortDirection.Ascending);
                        return;
                    }, TaskScheduler.FromCurrentSynchronizationContext());

                    mportfolio.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    return;
                }
                else if (sotOrdr == SortOrder.Ascending)
                {
                    this.mportfolio.Sort(this.mportfolio.Columns[e.ColumnIndex], ListSortDirection.Descending);
                    mportfolio.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    return;
                }
                else
                {
                    // Puts the saved order back by moving each symbol's row to its saved index.
                    // E.g. saved A,B,C with rows now C,B,A: moving A to 0 gives A,C,B, then moving
                    // B to 1 gives A,B,C.
                    foreach (int r in Enumerable.Range(0, sortOrder.Count()))
                    {
                        string t = sortOrder[r];

                        SymGridViewRow ro = mportfolio.Rows[t];

                        mportfolio.Rows.Remove(t);

                        mportfolio.Rows.Insert(r, ro);
                    }

                    mportfolio.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.None;
                }
            }
        }
        #endregion

        /// <summary>
        /// Detaches the tick handler for the current quote mode, then disposes the control. Nothing
        /// happens when there is no streamer.
        /// </summary>
        internal void StopAll()
        {
            try
            {
                if (streamer != null)
                {
                    if (frmMain.GInstance.IsMiniQuote)
                        streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                    else
                        streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;



                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        private void txt_StockName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key char 27 is Escape. It clears the search box, focuses the grid and then selects
            // the active document's client area.
            if (e.KeyChar == 27)//esc
            {
                txt_StockName.Text = string.Empty;
                mportfolio.Select();
                frmMain.GInstance.m_DocMan.ActiveDocument.Client.Select();
            }
        }

        private void lbepledge_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the pledge page, passing the second space-separated part of the JWT string,
            // e.g. the token part of "Bearer xyz", together with the app id key.
            System.Diagnostics.Process.Start(frmMain.GInstance.E_pledge_Str + "?auth_token=" + frmMain.GInstance.GetJWTToken().Split(' ')[1] + "&appidkey=" + frmMain.GInstance.appidkey);
        }

        private void mportfolio_SymDisplayedChanged(object sender, SymDisplayedStateArgs e)
        {
            try
            {
                // The grid reports the symbols that have just scrolled into view and out of view.
                // Without a streamer, nothing is subscribed.
                if (streamer == null) return;
                bool reqRateList = false, reqRateUnSubscribe = false;
                if (frmMain.GInstance.IsMiniQuote)
                {
                    foreach (string newSymbol in e.newlyDisplayedSyms)
                    {
                        // The call comes before the || so it runs for every symbol. The flag
                        // records whether any call returned true.
                        reqRateList = streamer.AddStreamingSymbol(newSymbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name) || reqRateList;
                    }

                    foreach (string oldSymbol in e.newlyUndisplayedSyms)
                    {
                        reqRateUnSubscribe = streamer.RemoveStreamingSymbol(oldSymbol, SSLStreamer.StreamingType.miniQuote, this.GetType().Name) || reqRateUnSubscribe;
                    }

                    // A single touchline request covers all the changes, and it is sent only when
                    // an add or remove returned true.
                    if (reqRateList || reqRateUnSubscribe)
                    {

                        streamer.SendMiniTouchlineRequest();
                    }
                }
                else
                {
                    // When mini quotes are off, the same steps use the quote3 stream type and the
                    // full touchline request.
                    foreach (string newSymbol in e.newlyDisplayedSyms)
                    {
                        reqRateList = streamer.AddStreamingSymbol(newSymbol, SSLStreamer.StreamingType.quote3, this.GetType().Name) || reqRateList;
                    }

                    foreach (string oldSymbol in e.newlyUndisplayedSyms)
                    {
                        reqRateUnSubscribe = streamer.RemoveStreamingSymbol(oldSymbol, SSLStreamer.StreamingType.quote3, this.GetType().Name) || reqRateUnSubscribe;
                    }

                    if (reqRateList || reqRateUnSubscribe)
                    {
                        streamer.SendTouchlineRequest();
                    }
                }
            }
            catch (Exception ex)
            {

                Logger.Error(ex.ToString());
            }
        }

        private void mportfolio_KeyUp(object sender, KeyEventArgs e)
        {
            // Ctrl+B adds up to 10 selected rows to a normal basket order. Each selected index is
            // mapped back to its grid row to get the row's symbol, and the selection is cleared
            // afterwards.
            if (e.KeyData == (Keys.B | Keys.Control))
            {
                if (mportfolio.SelectedRows.Count < 11)
                {
                    for (int i = mportfolio.SelectedRows.Count - 1; i >= 0; i--)
                    {
                        SymOperations.Instance.SymNormalBasketOrder_bulk(this, mportfolio.Rows[mportfolio.SelectedRows[i].Index].Symbol);
                    }
                    mportfolio.ClearSelection();
                }
                else
                {
                    MyMessagebox.Show("Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
                }
            }

            // Ctrl+Shift+B does the same for an after-market basket, but only when checkAMOFlag
            // returns true. With the flag false, nothing happens and no message is shown.
            if (e.KeyData == (Keys.B | Keys.Shift | Keys.Control))
            {
                if (SymOperations.Instance.checkAMOFlag())
                {
                    if (mportfolio.SelectedRows.Count < 11)
                    {
                        for (int i = mportfolio.SelectedRows.Count - 1; i >= 0; i--)
                        {
                            SymOperations.Instance.SymAfterMarketBaksetOrder(this, mportfolio.Rows[mportfolio.SelectedRows[i].Index].Symbol);
                        }
                        mportfolio.ClearSelection();
                    }
                    else
                    {
                        MyMessagebox.Show("After Market Basket Order has a limit of 10 scrips", "TX3", MessageBoxButtons.OK);
                    }
                }
            }
        }
        /// <summary>
        /// Detaches the tick handler here as well as in StopAll, so disposal by any route removes
        /// the subscription before the designer components are freed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && streamer != null)
            {
                if (frmMain.GInstance.IsMiniQuote)
                    streamer.eve_TouchlineMiniTick -= Streamer_eve_TouchlineMiniTick;
                else
                    streamer.eve_TouchlineTick -= Streamer_eve_TouchlineTick;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
