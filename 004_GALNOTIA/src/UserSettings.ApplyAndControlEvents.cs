/*
 * Handles the settings form's Apply button and the smaller control events around it. Apply first
 * checks the font and colour refresh rate and reports events through GaEventTrack for each checked
 * option. It then runs marketwatch_Set and OrderPlacement_Set; the second can cancel the whole
 * Apply. Next it writes the market watch, order placement, basket order and general collections to
 * UserSetting.xml, restyles the grids of the windows held by frmMain.GInstance and closes the
 * form. The other handlers keep text boxes in step with their checkboxes, switch the visible
 * settings panel, draw table borders, open the font picker and block typing in list-only boxes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;
using System.Xml;
using AxSTOCKCHARTXLib;
using System.Xml.Serialization;
using System.IO;

namespace GALNOTIA
{
    public partial class UserSettings : NForm
    {
        /// <summary>
        /// Runs in stages, and any stage that returns early leaves the saved file and the open
        /// windows untouched: validation, event reporting, collecting values, rewriting the XML
        /// file, copying it for a logged-in user, then restyling grids and closing. Each validation
        /// failure shows a message, moves focus to the bad control and returns, so the form stays
        /// open for correction.
        /// </summary>
        public void nbtnapply_Click(object sender, EventArgs e)
        {
            #region Validations
            // The font box is filled only by nfont_Click below, because the font picker's result
            // is written back there.
            if (string.IsNullOrEmpty(nfont.Text))
            {
                MyMessagebox.Show("Select font");
                nfont.Select();
                return;
            }

            // The rate must be present and at least 1. For example, "0" is refused with the zero
            // message and "5" passes. The text is usually set by trckbar_Scroll, but it is parsed
            // here as an integer.
            if (string.IsNullOrEmpty(Colour_Refresh_Rate.Text))
            {
                MyMessagebox.Show("Enter Color refresh rate");
                Colour_Refresh_Rate.Select();
                return;
            }
            else if (!string.IsNullOrEmpty(Colour_Refresh_Rate.Text) && Convert.ToInt32(Colour_Refresh_Rate.Text) < 1)
            {
                MyMessagebox.Show("Color refresh rate can not be zero");
                Colour_Refresh_Rate.Select();
                return;
            }

            #endregion

            // The settings folder is relative to AppDataPath. A logged-in user named abc gets
            // "User/abc_UserSettings"; anyone else uses the plain "User" folder.
            string c_userDirectory = string.Empty;
            if (frmMain.GInstance.IsLoggedIn)
            {
                c_userDirectory = "User/" + frmMain.GInstance.UserName + "_UserSettings";
            }
            else
            {
                c_userDirectory = "User";
            }

            // Sends one event per Apply. Its label is "apply|", then the mchart text when it
            // equals "Chart" and the msnapQuote text when it does not, then "|sound_enable" or
            // "|sound_disable" from ordersoundcheckbox. With Chart selected and sound on, it reads
            // "apply|Chart|sound_enable", after Utils.removespace is applied to the chosen text.
            frmMain.GInstance.GaEventTrack(Utils.removespace(this.str), "setting", Utils.removespace(this.str), "apply|" + (this.mchart.Text.Equals("Chart") ? Utils.removespace(mchart.Text.ToString()) : Utils.removespace(msnapQuote.Text.ToString())) + "|"
                + (((CheckBox)this.ordersoundcheckbox).Checked.Equals(true) ? "sound_enable" : "sound_disable"), Utils.removespace(this.str));

            // Each block from here to the basket checkbox sends one extra event when its checkbox
            // is checked and nothing when it is clear. The option is therefore reported only in
            // its enabled state.
            if (((CheckBox)this.newscheckbox).Checked)
            {
                frmMain.GInstance.GaEventTrack("popup_for_news|general_and_special", "setting", "general_and_special|true", "general|setting",
                                                       "general|setting");
            }

            if (((CheckBox)this.cbnewsresultaupdate).Checked)
            {
                frmMain.GInstance.GaEventTrack("popup_for_news|result_update", "setting", "result_update|true", "general|setting",
                                                       "general|setting");
            }

            if (((CheckBox)this.cbnewsblockdeal).Checked)
            {
                frmMain.GInstance.GaEventTrack("popup_for_news|block_deals", "setting", "block_deals|true", "general|setting",
                                                       "general|setting");
            }

            if (((CheckBox)this.nlongterm).Checked)
            {
                frmMain.GInstance.GaEventTrack("popup_for_research_call|long_term", "setting", "long_term|true", "general|setting",
                                                       "general|setting");
            }

            if (((CheckBox)this.nMediumterm).Checked)
            {
                frmMain.GInstance.GaEventTrack("popup_for_research_call|medium_term", "setting", "medium_term|true", "general|setting",
                                                       "general|setting");
            }

            if (((CheckBox)this.nshortterm).Checked)
            {
                frmMain.GInstance.GaEventTrack("popup_for_research_call|short_term", "setting", "short_term|true", "general|setting",
                                                       "general|setting");
            }

            if (((CheckBox)this.ncbpopalert).Checked)
            {
                frmMain.GInstance.GaEventTrack("pop_up_alert", "setting", "pop_up_alert|true", "OrderPlacement|setting", "OrderPlacement|setting");

            }

            if (((CheckBox)this.cbmtmwindow).Checked)
            {
                frmMain.GInstance.GaEventTrack("mtm_window", "setting", "cmtm_window|true", "general|setting",
                                                       "general|setting");
            }

            if (((CheckBox)this.cbvalidateticksize).Checked)
            {
                frmMain.GInstance.GaEventTrack("validation_tick_size", "setting", "validation_tick_size|true", "Orderplacement|setting",
                                                      "Orderplacement|setting");
            }

            if (((CheckBox)this.nPopOrderSlicing).Checked)
            {
                frmMain.GInstance.GaEventTrack("pop_up_orderslicingalert", "setting", "pop_up_orderslicingalert|true", "OrderPlacement|setting", "OrderPlacement|setting");

            }
            if (((CheckBox)this.nCheckSearch).Checked)
            {
                frmMain.GInstance.GaEventTrack("pop_up_advancedSearchAlert", "setting", "pop_up_advancedSearchAlert|true", "AdvancedSearch|setting", "AdvancedSearch|setting");

            }

            if (((CheckBox)this.nChkBasket).Checked)
            {
                frmMain.GInstance.GaEventTrack("pop_up_basketorderentryAlert", "setting", "pop_up_basketorderentryopen|true", "BasketOrderOpen|setting", "BasketOrderOpen|setting");

            }
            // The four collections read below are written as they stand after these calls.
            // OrderPlacement_Set returning false stops Apply before any file is touched.
            marketwatch_Set();
            if (!OrderPlacement_Set())
                return;
            // An existing settings file is deleted and an empty one is created only once the
            // order placement settings are valid, so a refused Apply keeps the saved file.
            if (File.Exists(Path.Combine(frmMain.GInstance.AppDataPath, c_userDirectory, "UserSetting.xml")))
            {
                // Create returns an open stream, and it is disposed at once. The file handle is
                // then released before doc.Save later writes to the same path.
                File.Delete(Path.Combine(frmMain.GInstance.AppDataPath, c_userDirectory, "UserSetting.xml"));
                File.Create(Path.Combine(frmMain.GInstance.AppDataPath, c_userDirectory, "UserSetting.xml")).Dispose();
            }
            // These run after the early return above, so a refused order placement never reaches
            // the basket or general collections.
            SetBasketOrder();
            SetGeneral();

            // Builds a User_Settings root. Each market watch entry becomes its own
            // MarketWatch_Settings element carrying one attribute named by the key. For example,
            // key Font with value Arial gives <MarketWatch_Settings Font="Arial" />.
            XmlDocument doc = new XmlDocument();
            XmlNode rootNode;
            XmlNode userNewNode;

            rootNode = doc.CreateElement("User_Settings");
            doc.AppendChild(rootNode);

            foreach (KeyValuePair<string, string> kvp in marketwatch_settings)
            {
                userNewNode = doc.CreateElement("MarketWatch_Settings");
                XmlAttribute attrib = doc.CreateAttribute(kvp.Key);
                attrib.Value = kvp.Value;
                userNewNode.Attributes.Append(attrib);
                rootNode.AppendChild(userNewNode);
            }
            // Order placement entries are grouped under one OrderPlacement element, which is
            // created only when the collection has at least one entry. AppendChild of a node that
            // is already in the tree moves it, so re-appending the group on each pass leaves it
            // under the root once.
            if (OrderPlacement_Settings_ALL.Count > 0)
            {
                XmlNode Orderplacenewnodes = doc.CreateElement("OrderPlacement");
                foreach (KeyValuePair<string, string> kvp in OrderPlacement_Settings_ALL)
                {
                    userNewNode = doc.CreateElement("OrderPlacement_Settings");
                    XmlAttribute attrib = doc.CreateAttribute(kvp.Key);
                    attrib.Value = kvp.Value;
                    userNewNode.Attributes.Append(attrib);
                    Orderplacenewnodes.AppendChild(userNewNode);
                    rootNode.AppendChild(Orderplacenewnodes);
                }
            }
            // Same grouping as above, under a BasketOrder element. When the collection is empty,
            // no BasketOrder element is written at all.
            if (BasketOrder_Settings.Count > 0)
            {
                XmlNode Orderplacenewnodes = doc.CreateElement("BasketOrder");
                foreach (KeyValuePair<string, string> kvp in BasketOrder_Settings)
                {
                    userNewNode = doc.CreateElement("BasketOrder_Settings");
                    XmlAttribute attrib = doc.CreateAttribute(kvp.Key);
                    attrib.Value = kvp.Value;
                    userNewNode.Attributes.Append(attrib);
                    Orderplacenewnodes.AppendChild(userNewNode);
                    rootNode.AppendChild(Orderplacenewnodes);
                }
            }

            // General entries are grouped under a General element in the same way. A section
            // appears in the file only when it has entries, so readers must handle a missing
            // section.
            if (General_Settings.Count > 0)
            {
                XmlNode Generalplacenewnodes = doc.CreateElement("General");
                foreach (KeyValuePair<string, string> kvp in General_Settings)
                {
                    userNewNode = doc.CreateElement("General_Settings");
                    XmlAttribute attrib = doc.CreateAttribute(kvp.Key);
                    attrib.Value = kvp.Value;
                    userNewNode.Attributes.Append(attrib);
                    Generalplacenewnodes.AppendChild(userNewNode);
                    rootNode.AppendChild(Generalplacenewnodes);
                }
            }

            // The folder is created only here, after the document is built. On a first save of a
            // new user folder, the File.Exists check above is false and nothing is deleted.
            if (!(Directory.Exists(Path.Combine(frmMain.GInstance.AppDataPath, c_userDirectory))))
                Directory.CreateDirectory(Path.Combine(frmMain.GInstance.AppDataPath, c_userDirectory));

            // Save writes the whole document, replacing whatever the path held, including the
            // empty file created above.
            doc.Save(Path.Combine(frmMain.GInstance.AppDataPath, c_userDirectory, "UserSetting.xml"));

            // For a logged-in user, the per-user file is also copied to User/UserSetting.xml.
            // File.Copy without an overwrite flag throws when the target exists, which is why an
            // existing target is deleted first.
            if (frmMain.GInstance.IsLoggedIn)
            {
                if (File.Exists(Path.Combine(frmMain.GInstance.AppDataPath, "User", "UserSetting.xml")))
                {
                    System.IO.File.Delete(Path.Combine(frmMain.GInstance.AppDataPath, "User", "UserSetting.xml"));
                    System.IO.File.Copy(Path.Combine(frmMain.GInstance.AppDataPath, c_userDirectory, "UserSetting.xml"), Path.Combine(frmMain.GInstance.AppDataPath, "User", "UserSetting.xml"));
                }

                else
                    System.IO.File.Copy(Path.Combine(frmMain.GInstance.AppDataPath, c_userDirectory, "UserSetting.xml"), Path.Combine(frmMain.GInstance.AppDataPath, "User", "UserSetting.xml"));
            }

            MyMessagebox.Show("Settings are saved.");
            // checkapply is set to 1 only when defclick is 0. It is reset to 0 after the grid
            // refresh, so it is 1 just while the UpdateStyle calls below run.
            if (defclick == 0)
            {
                Utils.checkapply = 1;
            }

            // Every docked document whose client is a ctlData gets its grid style and buy/sell
            // colours refreshed. The singleton window checks that follow sit inside this loop too.
            // They repeat once per open document and do not run when the document manager holds no
            // documents.
            foreach (NUIDocument nuidoc in frmMain.GInstance.m_DocMan.Documents)
            {
                if (nuidoc.Client is ctlData)
                {
                    ((ctlData)nuidoc.Client).UpdateGridStyle();
                    ((ctlData)nuidoc.Client).Changebuysell_color();
                }
                // Each window field is checked for null because it is set only while that window
                // exists. Calling a grid on an unopened window would throw.
                if (frmMain.GInstance.m_ResearchRecommendataion != null)
                    frmMain.GInstance.m_ResearchRecommendataion.grideqty.UpdateStyle(false, false);
                if (frmMain.GInstance.m_CorporateActions != null)
                {
                    frmMain.GInstance.m_CorporateActions.gridRC.UpdateStyle(false, false);
                    frmMain.GInstance.m_CorporateActions.gridCA.UpdateStyle(false, false);
                }
                if (frmMain.GInstance.m_ResearchReport != null)
                    frmMain.GInstance.m_ResearchReport.grideqty.UpdateStyle(false, false);
                if (frmMain.GInstance.adRatio_instance != null)
                    frmMain.GInstance.adRatio_instance.nadgrid.UpdateStyle(false, false);
                if (frmMain.GInstance.m_FuturesUI != null)
                    frmMain.GInstance.m_FuturesUI.m4DataGridViewopeninterest.UpdateStyle(false, false);
                if (frmMain.GInstance.indexPullersDraggers_instance != null)
                {
                    frmMain.GInstance.indexPullersDraggers_instance.PullerGrid.UpdateStyle(false, false);
                    frmMain.GInstance.indexPullersDraggers_instance.DraggerGrid.UpdateStyle(false, false);
                }
                if (frmMain.GInstance.market_map_instance != null)
                    frmMain.GInstance.market_map_instance.dgvMarketMap.UpdateStyle(false, false);
                if (frmMain.GInstance.marketStatsEquity_instance != null)
                    frmMain.GInstance.marketStatsEquity_instance.symGridView1.UpdateStyle(false, false);
                if (frmMain.GInstance.m_MostActiveOptions != null)
                    frmMain.GInstance.m_MostActiveOptions.gridoptionmostactive.UpdateStyle(false, false);
                if (frmMain.GInstance.m_openinterestanalysis != null)
                    frmMain.GInstance.m_openinterestanalysis.m4DataGridViewopeninterest.UpdateStyle(false, false);
                if (frmMain.GInstance.m_OpenInterestGainer != null)
                    frmMain.GInstance.m_OpenInterestGainer.gridoigainer.UpdateStyle(false, false);
                // Both the window and its option chain grid can be null, so both are checked.
                if (frmMain.GInstance.m_optionchain != null)
                    if (frmMain.GInstance.m_optionchain.gridoptionchain != null)
                        frmMain.GInstance.m_optionchain.gridoptionchain.UpdateStyle(false, false);
                if (frmMain.GInstance.m_RollOver != null)
                    frmMain.GInstance.m_RollOver.gridrolloverslr.UpdateStyle(false, false);
                if (frmMain.GInstance.m_seasonal != null)
                    frmMain.GInstance.m_seasonal.SeasonGrid.UpdateStyle(false, false);
                if (frmMain.GInstance.sector_performance_instance != null)
                {
                    frmMain.GInstance.sector_performance_instance.dgvConstituents.UpdateStyle(false, false);
                    frmMain.GInstance.sector_performance_instance.dgvsector.UpdateStyle(false, false);
                }
                if (frmMain.GInstance.m_HoldingReport != null)
                    frmMain.GInstance.m_HoldingReport.nM4DGVHolding.UpdateStyle(false, false);
                if (frmMain.GInstance.m_Limits != null)
                {
                    frmMain.GInstance.m_Limits.dgvTotal.UpdateStyle(false, false);
                    // After restyling, the first row of the totals grid gets the grid font
                    // enlarged by 3. A 9-point grid font gives a 12-point first row. The row count
                    // check avoids indexing an empty grid.
                    if (frmMain.GInstance.m_Limits.dgvTotal.Rows.Count > 0)
                        frmMain.GInstance.m_Limits.dgvTotal.Rows[0].DefaultCellStyle.Font = new Font(Utils.gridFontStyle.FontFamily, Utils.gridFontStyle.Size + 3, Utils.gridFontStyle.Style);
                }
                if (frmMain.GInstance.m_mrginfil != null)
                    frmMain.GInstance.m_mrginfil.symGridView1.UpdateStyle(false, false);
                // interop_switch chooses which of the two net position windows is restyled; only
                // one of them is touched per pass.
                if (frmMain.GInstance.interop_switch)
                {
                    if (frmMain.GInstance.m_netposition != null)
                        frmMain.GInstance.m_netposition.DGVNetPosition.UpdateStyle(false, false);
                }
                else
                {
                    if (frmMain.GInstance.m_netpositionold != null)
                        frmMain.GInstance.m_netpositionold.DGVNetPosition.UpdateStyle(false, false);
                }
                if (frmMain.GInstance.m_orderbook != null)
                {
                    frmMain.GInstance.m_orderbook.DgvOpenOrderBook.UpdateStyle(false, false);
                    frmMain.GInstance.m_orderbook.DgvCompletedOrderBook.UpdateStyle(false, false);
                }
                if (frmMain.GInstance.m_portfolio != null)
                {
                    frmMain.GInstance.m_portfolio.mportfolio.UpdateStyle(false, false);
                }
                if (frmMain.GInstance.m_tradebook != null)
                    frmMain.GInstance.m_tradebook.DGVTradeBook.UpdateStyle(false, false);
                if (frmMain.GInstance.alert != null)
                    frmMain.GInstance.alert.alertgrid.UpdateStyle(false, false);
                if (frmMain.GInstance.Screener_instance != null)
                    frmMain.GInstance.Screener_instance.descsymGridViem.UpdateStyle(false, false);
                if (frmMain.GInstance.mshortcut != null)
                    frmMain.GInstance.mshortcut.descsymGridViem.UpdateStyle(false, false);
                if (frmMain.GInstance.contractNotesStatements_instance != null)
                    frmMain.GInstance.contractNotesStatements_instance.m4DGVContractNotesStatements.UpdateStyle(false, false);
                if (frmMain.GInstance.daysPendingLongTermGain_instance != null)
                    frmMain.GInstance.daysPendingLongTermGain_instance.m4DGVDaysPendingforLTCG.UpdateStyle(false, false);
                if (frmMain.GInstance.delayedPaymentInterest_instance != null)
                    frmMain.GInstance.delayedPaymentInterest_instance.m4DGVMonthlyDelayedPaymentInterest.UpdateStyle(false, false);
                if (frmMain.GInstance.dividendView_instance != null)
                    frmMain.GInstance.dividendView_instance.m4DGVDividendView.UpdateStyle(false, false);
                if (frmMain.GInstance.dpBills_instance != null)
                    frmMain.GInstance.dpBills_instance.m4DGVCostChrgs.UpdateStyle(false, false);
                if (frmMain.GInstance.equityTaxReport_instance != null)
                    frmMain.GInstance.equityTaxReport_instance.m4DGVEquityTaxReport.UpdateStyle(false, false);
                if (frmMain.GInstance.fnoTaxReport_instance != null)
                    frmMain.GInstance.fnoTaxReport_instance.m4DGVFNOTaxReport.UpdateStyle(false, false);
                if (frmMain.GInstance.interSettlementCharges_instance != null)
                    frmMain.GInstance.interSettlementCharges_instance.m4DGVCostChrgs.UpdateStyle(false, false);
                if (frmMain.GInstance.m_ledger != null)
                    frmMain.GInstance.m_ledger.gridquicksnap.UpdateStyle(false, false);
                if (frmMain.GInstance.m_ledgerdetrep != null)
                    frmMain.GInstance.m_ledgerdetrep.griddetails.UpdateStyle(false, false);
                if (frmMain.GInstance.mfTaxReport_instance != null)
                    frmMain.GInstance.mfTaxReport_instance.m4DGVMFTaxReport.UpdateStyle(false, false);
                if (frmMain.GInstance.m_profitNloss != null)
                {
                    frmMain.GInstance.m_profitNloss.griddetails.UpdateStyle(false, false);
                    frmMain.GInstance.m_profitNloss.gridsumrep.UpdateStyle(false, false);
                }
                if (frmMain.GInstance.subscriptionPlan_instance != null)
                {
                    frmMain.GInstance.subscriptionPlan_instance.m4DGVRateBasedSubscriptionRecords.UpdateStyle(false, false);
                    frmMain.GInstance.subscriptionPlan_instance.m4DGVVolumeBasedSubscriptionRecords.UpdateStyle(false, false);
                }
                if (frmMain.GInstance.m_transactionhistory != null)
                    frmMain.GInstance.m_transactionhistory.gridtransactiondetails.UpdateStyle(false, false);
                if (frmMain.GInstance.costCharges_instance != null)
                    frmMain.GInstance.costCharges_instance.m4DGVCostChrgs.UpdateStyle(false, false);
                if (frmMain.GInstance.ctlmsgs_instance != null)
                {
                    frmMain.GInstance.ctlmsgs_instance.dgvall.UpdateStyle(false, false);
                    frmMain.GInstance.ctlmsgs_instance.dgvexchgmsg.UpdateStyle(false, false);
                    frmMain.GInstance.ctlmsgs_instance.dgvordertradestatus.UpdateStyle(false, false);
                    frmMain.GInstance.ctlmsgs_instance.dgverrormessages.UpdateStyle(false, false);
                }
            }
            // Both flags are cleared whether or not the defclick branch set checkapply.
            Utils.checkapply = 0;
            defclick = 0;
            // This closes the form through the instance frmMain holds in usrsettings, then raises
            // the main window.
            frmMain.GInstance.usrsettings.Close();
            frmMain.GInstance.BringToFront();
            Logger.Info("Apply completed");
        }

        /// <summary>
        /// One handler serves several colour swatch buttons and tells them apart by Name.
        /// Cancelling the dialog changes nothing.
        /// </summary>
        private void BackGround_Color_Click(object sender, EventArgs e)
        {
            if (colorbox.ShowDialog() == DialogResult.OK)
            {
                // A new background colour is copied to the eight highlight background swatches.
                // The day, 52-week and life high/low swatches and the positive/negative day
                // swatches all start from the same background.
                if ((sender as Button).Name == "BackGround_Color")
                {
                    frmMain.GInstance.GaEventTrack(Utils.removespace(this.str), "setting", Utils.removespace(this.str), "backgroundcolor_chnage", Utils.removespace(this.str));
                    (sender as Button).BackColor = colorbox.Color;
                    Day_High_Bcolor.BackColor = colorbox.Color;
                    Day_Low_Bcolor.BackColor = colorbox.Color;
                    fivetwoo_week_high_Bcolor.BackColor = colorbox.Color;
                    fivetwoo_Week_Low_Bcolor.BackColor = colorbox.Color;
                    Life_High_Bcolor.BackColor = colorbox.Color;
                    Life_Low_Bcolor.BackColor = colorbox.Color;
                    positivefortheday.BackColor = colorbox.Color;
                    negativefortheday.BackColor = colorbox.Color;
                }
                else if ((sender as Button).Name == "Text_Color")
                {
                    // A new text colour is copied only to the two positive/negative foreground
                    // swatches.
                    frmMain.GInstance.GaEventTrack(Utils.removespace(this.str), "setting", Utils.removespace(this.str), "textcolor_chnage", Utils.removespace(this.str));

                    (sender as Button).BackColor = colorbox.Color;
                    positivefortheday_Fcolor.BackColor = colorbox.Color;
                    negativefortheday_Fcolor.BackColor = colorbox.Color;
                }
                else
                {
                    (sender as Button).BackColor = colorbox.Color;
                }
            }
        }

        private void trckbar_Scroll(object sender, EventArgs e)
        {
            // Mirrors the slider into the text box that Apply validates. The slider and a typed
            // value share that box, and whichever changed last wins.
            Colour_Refresh_Rate.Text = trckbar.Value.ToString();
        }

        /// <summary>
        /// Resets the order placement controls to blank or unchecked. Qty_Alert_CheckedChanged,
        /// when it handles that box, runs on unchecking and writes "0" back into txtQtyAlert. That
        /// happens only if the box was checked, so the text ends as "0" rather than empty. The same
        /// holds for the set value, trigger price and disclosed quantity boxes.
        /// </summary>
        public void clear()
        {
            Order_Type.Text = string.Empty;
            Pro_Cli.Text = string.Empty;
            txtDefaultCashMarket.Text = string.Empty;
            txtDefaultQtyFNO.Text = string.Empty;
            cbRoundofLotsize.Text = string.Empty;
            Price.Text = string.Empty;
            Product_Type.Text = string.Empty;
            Validity.Text = string.Empty;
            Qty_Alert.Checked = false;
            txtQtyAlert.Text = string.Empty;
            txtSetValue.Text = string.Empty;
            Set_Value.Checked = false;
            txtTriggerPriceAlert.Text = string.Empty;
            Trigger_price_Alert.Checked = false;
            txtSetDefaultDisclodedQty.Text = string.Empty;
            cbSetDefaultDisclosedQty.Checked = false;
            cbSingleClickOrderPlacement.Checked = false;

            // Both radio buttons are cleared, so neither option stays selected after a reset.
            rdOrderQty.Checked = false;
            rdOrderPrice.Checked = false;
        }

        /// <summary>
        /// Ties the quantity box to its checkbox. Turning the alert off disables the box and sets
        /// it to "0", so a switched-off alert holds 0 rather than the last number typed.
        /// </summary>
        private void Qty_Alert_CheckedChanged(object sender, EventArgs e)
        {

            if (Qty_Alert.Checked)
                txtQtyAlert.Enabled = true;
            else
            {
                txtQtyAlert.Enabled = false;
                txtQtyAlert.Text = "0";
            }
        }

        /// <summary>
        /// Same pairing for the set value alert: when unchecked, the box is disabled and reset to
        /// "0".
        /// </summary>
        private void Set_Value_CheckedChanged(object sender, EventArgs e)
        {
            if (Set_Value.Checked)
                txtSetValue.Enabled = true;
            else
            {
                txtSetValue.Enabled = false;
                txtSetValue.Text = "0";

            }
        }

        /// <summary>
        /// Same pairing for the trigger price alert.
        /// </summary>
        private void Trigger_price_Alert_CheckedChanged(object sender, EventArgs e)
        {
            if (Trigger_price_Alert.Checked)
                txtTriggerPriceAlert.Enabled = true;
            else
            {
                txtTriggerPriceAlert.Enabled = false;
                txtTriggerPriceAlert.Text = "0";
            }
        }

        /// <summary>
        /// Same pairing for the default disclosed quantity.
        /// </summary>
        private void cbSetDefaultDisclosedQty_CheckedChanged(object sender, EventArgs e)
        {
            if (cbSetDefaultDisclosedQty.Checked)
                txtSetDefaultDisclodedQty.Enabled = true;
            else
            {
                txtSetDefaultDisclodedQty.Enabled = false;
                txtSetDefaultDisclodedQty.Text = "0";
            }
        }
        /// <summary>
        /// Shows the general panel and hides the market watch, order placement and basket order
        /// panels. The darker 33,33,33 colour marks the selected side button; the others get
        /// 43,42,42.
        /// </summary>
        private void btnnews_Click(object sender, EventArgs e)
        {
            pnlmarket.Visible = false;
            pnlorderplace.Visible = false;
            pnlgeneral.Visible = true;
            pnlbasketorder.Visible = false;
            btnmarketwatch.BackColor = Color.FromArgb(43, 42, 42);
            btnorderplace.BackColor = Color.FromArgb(43, 42, 42);
            btnbasketorder.BackColor = Color.FromArgb(43, 42, 42);
            btngeneral.BackColor = Color.FromArgb(33, 33, 33);
        }

        /// <summary>
        /// Shows the basket order panel with the same one-visible, three-hidden pattern and
        /// highlights its button.
        /// </summary>
        private void btnbasketorder_Click(object sender, EventArgs e)
        {
            pnlmarket.Visible = false;
            pnlorderplace.Visible = false;
            pnlgeneral.Visible = false;
            pnlbasketorder.Visible = true;
            btnmarketwatch.BackColor = Color.FromArgb(43, 42, 42);
            btnorderplace.BackColor = Color.FromArgb(43, 42, 42);
            btnbasketorder.BackColor = Color.FromArgb(33, 33, 33);
            btngeneral.BackColor = Color.FromArgb(43, 42, 42);
        }

        /// <summary>
        /// Basket order quantity alert pairing: unchecked disables the box and sets "0".
        /// </summary>
        private void cbBOQtyAlert_CheckedChanged(object sender, EventArgs e)
        {
            if (cbBOQtyAlert.Checked)
                txtBOQtyAlert.Enabled = true;
            else
            {
                txtBOQtyAlert.Enabled = false;
                txtBOQtyAlert.Text = "0";
            }
        }

        /// <summary>
        /// Basket order set value alert pairing, with the same "0" reset.
        /// </summary>
        private void cbBOSetValueAlert_CheckedChanged(object sender, EventArgs e)
        {
            if (cbBOSetValueAlert.Checked)
                txtBOSetValueAlert.Enabled = true;
            else
            {
                txtBOSetValueAlert.Enabled = false;
                txtBOSetValueAlert.Text = "0";
            }
        }

        /// <summary>
        /// Escape closes this form, but only while frmMain still holds a settings instance in
        /// usrsettings.
        /// </summary>
        private void UserSettings_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Escape) && (!(frmMain.GInstance.usrsettings == null)))
            {
                this.Close();
            }
        }

        /// <summary>
        /// Draws borders with a 1-pixel black pen that is disposed after each cell paint. Row 0 is
        /// boxed in every column. Rows 1 to 5 are boxed only in column 1. Any row past 5 gets no
        /// border.
        /// </summary>
        private void tableLayoutPanel4_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            Graphics gg = e.Graphics;
            Rectangle r = e.CellBounds;
            using (Pen pen = new Pen(Color.Black, 1))
            {
                pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                switch (e.Row)
                {
                    case 0:
                        e.Graphics.DrawRectangle(pen, r);
                        break;

                    case 1:
                        if (e.Column == 1)
                            e.Graphics.DrawRectangle(pen, r);
                        break;
                    case 2:
                        if (e.Column == 1)
                            e.Graphics.DrawRectangle(pen, r);
                        break;
                    case 3:
                        if (e.Column == 1)
                            e.Graphics.DrawRectangle(pen, r);
                        break;
                    case 4:
                        if (e.Column == 1)
                            e.Graphics.DrawRectangle(pen, r);
                        break;
                    case 5:
                        if (e.Column == 1)
                            e.Graphics.DrawRectangle(pen, r);
                        break;

                }

            }
          
        }

        /// <summary>
        /// Boxes every cell in rows 0 to 5. Rows past 5 are left without borders.
        /// </summary>
        private void tableLayoutPanel1_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            Graphics gg = e.Graphics;
            Rectangle r = e.CellBounds;
            using (Pen pen = new Pen(Color.Black, 1))
            {
                pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                switch (e.Row)
                {
                    case 0:
                        e.Graphics.DrawRectangle(pen, r);
                        break;

                    case 1:
                        e.Graphics.DrawRectangle(pen, r);
                        break;
                    case 2:
                        e.Graphics.DrawRectangle(pen, r);
                        break;
                    case 3:
                        e.Graphics.DrawRectangle(pen, r);
                        break;
                    case 4:
                        e.Graphics.DrawRectangle(pen, r);
                        break;
                    case 5:
                        e.Graphics.DrawRectangle(pen, r);
                        break;
                }
            }
        }

        /// <summary>
        /// Rows 0, 5 and 6 are boxed in every column. Rows 1 to 4 are boxed only in column 0.
        /// </summary>
        private void tableLayoutPanel2_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            Graphics gg = e.Graphics;
            Rectangle r = e.CellBounds;
            using (Pen pen = new Pen(Color.Black, 1))
            {
                pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                switch (e.Row)
                {
                    case 0:
                        e.Graphics.DrawRectangle(pen, r);
                        break;

                    case 1:
                        if (e.Column == 0)
                            e.Graphics.DrawRectangle(pen, r);
                        break;
                    case 2:
                        if (e.Column == 0)
                            e.Graphics.DrawRectangle(pen, r);
                        break;
                    case 3:
                        if (e.Column == 0)
                            e.Graphics.DrawRectangle(pen, r);
                        break;
                    case 4:
                        if (e.Column == 0)
                            e.Graphics.DrawRectangle(pen, r);
                        break;
                    case 5:
                        e.Graphics.DrawRectangle(pen, r);
                        break;
                    case 6:
                        e.Graphics.DrawRectangle(pen, r);
                        break;
                }
            }
        }

        /// <summary>
        /// Rows 0 and 1 are boxed fully and row 2 only in column 0. Row 3 is boxed in columns 0 and
        /// 1. In row 4, column 0 gets just a left edge line from top to bottom, while column 1 is
        /// boxed.
        /// </summary>
        private void tableLayoutPanel3_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            Graphics gg = e.Graphics;
            Rectangle r = e.CellBounds;
            using (Pen pen = new Pen(Color.Black, 1))
            {
                pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                switch (e.Row)
                {
                    case 0:
                        e.Graphics.DrawRectangle(pen, r);
                        break;

                    case 1:
                        e.Graphics.DrawRectangle(pen, r);
                        break;
                    case 2:
                        if (e.Column == 0)
                            e.Graphics.DrawRectangle(pen, r);
                        break;
                    case 3:
                        if (e.Column == 0)
                            e.Graphics.DrawRectangle(pen, r);
                        if (e.Column == 1)
                            e.Graphics.DrawRectangle(pen, r);
                        break;
                    case 4:
                        if (e.Column == 0)
                            e.Graphics.DrawLine(pen, new Point(r.X, r.Y), new Point(r.X, r.Bottom));
                        if (e.Column == 1)
                            e.Graphics.DrawRectangle(pen, r);
                        break;
                }
            }
        }

        /// <summary>
        /// Only the header row 0 gets borders, in every column.
        /// </summary>
        private void tableLayoutPanel5_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            Graphics gg = e.Graphics;
            Rectangle r = e.CellBounds;
            using (Pen pen = new Pen(Color.Black, 1))
            {
                pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Center;
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                switch (e.Row)
                {
                    case 0:
                        e.Graphics.DrawRectangle(pen, r);
                        break;
                }
            }
        }

        /// <summary>
        /// Opens the font picker modally, seeded with the current text. Whatever returnfont holds
        /// after it closes replaces the box, even if unchanged. If it comes back empty, Apply's
        /// font check will refuse to save.
        /// </summary>
        private void nfont_Click(object sender, System.EventArgs e)
        {
            frmfontset newfont = new frmfontset();
            newfont.returnfont = nfont.Text;
            newfont.ShowDialog();
            nfont.Text = newfont.returnfont;
        }

        /// <summary>
        /// Marking character key presses as handled stops typed text, so this box changes only by
        /// choosing from its list. Navigation keys do not raise KeyPress and still work. The
        /// handlers below do the same for their boxes.
        /// </summary>
        private void cbFromSelectedExchng_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void Exchange_Segment_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void Order_Type_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void Pro_Cli_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void cbRoundofLotsize_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
    }
}
