/*
 * Order-placement and related preferences are moved into this settings dialog's controls, the
 * dialog switches between its settings panels, and every section can be reset to its defaults.
 * Saved values come either from string properties on Utils or from a dictionary. Many of them use
 * a "flag,value" comma format, where the first field is parsed as a bool and the second is shown
 * as text. Empty values fall back to fixed defaults. The restore path resets the controls, deletes
 * saved grid layouts and the popup settings file, and then clicks the apply button. Panel
 * switching depends on the login state held by frmMain.GInstance.
 */
using CommonClass;
using log4net;
using Newtonsoft.Json;
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace GALNOTIA
{
    public partial class UserSettings : NForm
    {
        /// <summary>
        /// Copies the stored order-placement and display preferences from Utils into this dialog's
        /// controls. Lists such as Product_Type and Order_Type are filled by the caller first, so
        /// the saved Text values set here take precedence over any selection made while filling
        /// them.
        /// </summary>
        public void getorderplace()
        {
            // The limiter grid is filled only after frmMain reports a response and only while the
            // grid has no rows, so calling this method again does not add duplicate rows.
            if (frmMain._GotResponse && LimiterDGV.Rows.Count == 0)
            {
                LimiterDGV.ClearSelection();
                // frmMain.Limiter is read as a nested collection of key/value pairs. Each inner
                // pair becomes one row of key and value text. For example, an inner entry with key
                // "ABC" and value 5 adds the row ("ABC", "5").
                foreach (var exchangeLimits in frmMain.Limiter)
                {
                    foreach (var seriesLimit in exchangeLimits.Value)
                    {
                        LimiterDGV.Rows.Add(seriesLimit.Key, seriesLimit.Value.ToString());
                    }
                }
            }

            // These values are applied as plain text. A combo box keeps whatever text is assigned,
            // even text that is not in its item list.
            Order_Type.Text = Utils.OP_Order_Type;
            Pro_Cli.Text = Utils.OP_Pro_Cli;
            txtDefaultCashMarket.Text = Utils.OP_DefaultCashMarket;
            txtDefaultQtyFNO.Text = Utils.OP_DefaultQtyFNO;
            cbRoundofLotsize.Text = Utils.OP_RoundofLotsize;
            Price.Text = Utils.OP_Price;
            Product_Type.Text = Utils.OP_Product_Type;
            Validity.Text = Utils.OP_Validity;

            // The value uses the format "flag,number". For example, "True,500" checks Qty_Alert
            // and puts 500 in txtQtyAlert. The value must contain a comma or the [1] index throws
            // IndexOutOfRangeException. Convert.ToBoolean accepts only "True" or "False" in any
            // case, and any other text throws FormatException.
            var qArray = Utils.OP_Qty_Alert;
            Qty_Alert.Checked = Convert.ToBoolean(qArray.Split(new char[] { ',' })[0]);
            txtQtyAlert.Text = qArray.Split(new char[] { ',' })[1];

            var pArray = Utils.OP_Price_Alert;

            // Same "flag,value" layout as the quantity alert. Here the text field is written
            // before the checkbox, and it works the same way in either order.
            var tSetValue = Utils.OP_Set_Value;
            txtSetValue.Text = tSetValue.Split(new char[] { ',' })[1];
            Set_Value.Checked = Convert.ToBoolean(tSetValue.Split(new char[] { ',' })[0]);

            var Trigger_price = Utils.OP_Trigger_price_Alert;
            txtTriggerPriceAlert.Text = Trigger_price.Split(new char[] { ',' })[1];
            Trigger_price_Alert.Checked = Convert.ToBoolean(Trigger_price.Split(new char[] { ',' })[0]);


            var DisclQty = Utils.OP_SetDefaultDisclosedQty;
            txtSetDefaultDisclodedQty.Text = DisclQty.Split(new char[] { ',' })[1];
            cbSetDefaultDisclosedQty.Checked = Convert.ToBoolean(DisclQty.Split(new char[] { ',' })[0]);

            // For these three settings only the first field is read. Any text after the comma is
            // ignored.
            var SingleClick = Utils.OP_SingleClickOrderPlacement;
            cbSingleClickOrderPlacement.Checked = Convert.ToBoolean(SingleClick.Split(new char[] { ',' })[0]);
            var orderqty = Utils.OP_OrderQty;
            rdOrderQty.Checked = Convert.ToBoolean(orderqty.Split(new char[] { ',' })[0]);
            var orderprice = Utils.OP_OrderPrice;
            rdOrderPrice.Checked = Convert.ToBoolean(orderprice.Split(new char[] { ',' })[0]);

            // When the sound setting is empty the checkbox is left unchanged instead of being set
            // to a default.
            if (!String.IsNullOrEmpty(Utils.OP_OrderSound))
                ordersoundcheckbox.Checked = Convert.ToBoolean(Utils.OP_OrderSound.Split(new char[] { ',' })[0]);

            #region SnapQuote or Chart

            // The second comma field picks the view. Exactly "Chart" (case-sensitive) checks
            // mchart, and any other non-empty second field checks msnapQuote. For example,
            // "x,Chart" gives the chart and "x,chart" gives the snap quote. An empty setting
            // defaults to the chart, while a non-empty value without a comma throws on [1].
            var chartorsnap = Utils.ChartOrSnapQuote;
            if (!String.IsNullOrEmpty(chartorsnap))
            {
                if (chartorsnap.Split(',')[1].Equals("Chart"))
                {
                    mchart.Checked = true;
                }
                else
                {
                    msnapQuote.Checked = true;
                }
            }
            else
            {
                mchart.Checked = true;
            }

            #endregion
            #region News
            // Unlike the comma settings above, these news and research values hold a bare "True"
            // or "False". An empty value defaults each checkbox to checked.
            if (!String.IsNullOrEmpty(Utils.NewsPopUp))
            {
                newscheckbox.Checked = Convert.ToBoolean(Utils.NewsPopUp);
            }
            else
            {
                newscheckbox.Checked = true;
            }
            if (!String.IsNullOrEmpty(Utils.NewsResultPopUp))
            {
                cbnewsresultaupdate.Checked = Convert.ToBoolean(Utils.NewsResultPopUp);
            }
            else
            {
                cbnewsresultaupdate.Checked = true;
            }
            if (!String.IsNullOrEmpty(Utils.NewsBlockdealPopUp))
            {
                cbnewsblockdeal.Checked = Convert.ToBoolean(Utils.NewsBlockdealPopUp);
            }
            else
            {
                cbnewsblockdeal.Checked = true;
            }
            if (!String.IsNullOrEmpty(Utils.ResearchLong))
            {
                nlongterm.Checked = Convert.ToBoolean(Utils.ResearchLong);
            }
            else
            {
                nlongterm.Checked = true;
            }
            if (!String.IsNullOrEmpty(Utils.popforalert))
            {
                ncbpopalert.Checked = Convert.ToBoolean(Utils.popforalert);
            }
            else
            {
                ncbpopalert.Checked = true;
            }
            #endregion
            #region single orderplacement
            // Same bare-boolean pattern as the news block. Empty values default to checked.
            if (!String.IsNullOrEmpty(Utils.mtmhover))
            {
                cbmtmwindow.Checked = Convert.ToBoolean(Utils.mtmhover);
            }
            else
            {
                cbmtmwindow.Checked = true;
            }
            if (!String.IsNullOrEmpty(Utils.checktick))
            {
                cbvalidateticksize.Checked = Convert.ToBoolean(Utils.checktick);
            }
            else
            {
                cbvalidateticksize.Checked = true;
            }
            if (!String.IsNullOrEmpty(Utils.ResearchMedium))
            {
                nMediumterm.Checked = Convert.ToBoolean(Utils.ResearchMedium);
            }
            else
            {
                nMediumterm.Checked = true;
            }
            if (!String.IsNullOrEmpty(Utils.ResearchShort))
            {
                nshortterm.Checked = Convert.ToBoolean(Utils.ResearchShort);
            }
            else
            {
                nshortterm.Checked = true;
            }


            #endregion
            // This setting defaults to unchecked when empty. When it is present, only the first
            // comma field is read.
            if (!String.IsNullOrEmpty(Utils.OP_OPenHOldPosSt))
            {
                nopenmarketwatchlist.Checked = Convert.ToBoolean(Utils.OP_OPenHOldPosSt.Split(new char[] { ',' })[0]);
            }
            else
            {
                nopenmarketwatchlist.Checked = false;
            }
            // A stored colour with all four channels at zero counts as "not set". In that case the
            // shared Utils value is replaced with the default, and the button's BackColor is left
            // as it is here. Any other colour is applied straight to the button.
            if (Utils.Backcolor_ForBuy.A == 0 && Utils.Backcolor_ForBuy.B == 0 && Utils.Backcolor_ForBuy.G == 0 && Utils.Backcolor_ForBuy.R == 0)
            {
                Utils.Backcolor_ForBuy = Color.MediumPurple;
            }
            else
            {
                btnBuyOrder.BackColor = Utils.Backcolor_ForBuy;
            }
            // Same not-set test for the sell colour. The default is the RGB colour (255,128,128)
            // with full alpha.
            if (Utils.Backcolor_ForSell.A == 0 && Utils.Backcolor_ForSell.B == 0 && Utils.Backcolor_ForSell.G == 0 && Utils.Backcolor_ForSell.R == 0)
            {
                Utils.Backcolor_ForSell = Color.FromArgb(255, 128, 128); ;
            }
            else
            {
                btnSellOrder.BackColor = Utils.Backcolor_ForSell;
            }
            // Order slicing defaults to checked when empty. Advanced search and basket below
            // default to unchecked. All three read only the first comma field.
            if (!String.IsNullOrEmpty(Utils.popfororderslicing))
            {
                nPopOrderSlicing.Checked = Convert.ToBoolean(Utils.popfororderslicing.Split(new char[] { ',' })[0]);
            }
            else
            {
                nPopOrderSlicing.Checked = true;
            }
            if (!String.IsNullOrEmpty(Utils.IsAdvSearch))
            {
                nCheckSearch.Checked = Convert.ToBoolean(Utils.IsAdvSearch.Split(new char[] { ',' })[0]);
            }
            else
            {
                nCheckSearch.Checked = false;
            }
            if (!String.IsNullOrEmpty(Utils.IsBasketOpen))
            {
                nChkBasket.Checked = Convert.ToBoolean(Utils.IsBasketOpen.Split(new char[] { ',' })[0]);
            }
            else
            {
                nChkBasket.Checked = false;
            }
        }

        /// <summary>
        /// When the shared usrsettings instance is visible it is hidden, and
        /// FocusEnabler.formEnabler is called. The closing event itself is not cancelled here.
        /// </summary>
        private void UserSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (frmMain.GInstance.usrsettings.Visible == true)
            {
                frmMain.GInstance.usrsettings.Hide();
                FocusEnabler.formEnabler();
            }
        }
        /// <summary>
        /// Overload that fills the same order-placement controls from a dictionary instead of
        /// Utils. Every key used below must exist or the indexer throws KeyNotFoundException. The
        /// combined keys use the same "flag,value" format, so each one needs a comma. For example,
        /// the "cbSetDefaultDisclosedQty" entry holds both the checkbox flag and the quantity text.
        /// It does not touch the limiter grid, colours or news settings.
        /// </summary>
        public void getorderplace(Dictionary<string, string> OrderPlacement_Settings, string ordertype)
        {
            Order_Type.Text = OrderPlacement_Settings["Order_Type"].ToString();
            Pro_Cli.Text = OrderPlacement_Settings["Pro_Cli"].ToString();
            txtDefaultCashMarket.Text = OrderPlacement_Settings["txtDefaultCashMarket"].ToString();
            txtDefaultQtyFNO.Text = OrderPlacement_Settings["txtDefaultQtyFNO"].ToString();
            cbRoundofLotsize.Text = OrderPlacement_Settings["cbRoundofLotsize"].ToString();
            Price.Text = OrderPlacement_Settings["Price"].ToString();
            Product_Type.Text = OrderPlacement_Settings["Product_Type"].ToString();
            Validity.Text = OrderPlacement_Settings["Validity"].ToString();
            Qty_Alert.Checked = Convert.ToBoolean(OrderPlacement_Settings["Qty_Alert"].ToString().Split(new char[] { ',' })[0]);
            txtQtyAlert.Text = OrderPlacement_Settings["Qty_Alert"].ToString().Split(new char[] { ',' })[1];
            Set_Value.Checked = Convert.ToBoolean(OrderPlacement_Settings["Set_Value"].ToString().Split(new char[] { ',' })[0]);
            txtSetValue.Text = OrderPlacement_Settings["Set_Value"].ToString().Split(new char[] { ',' })[1];
            Trigger_price_Alert.Checked = Convert.ToBoolean(OrderPlacement_Settings["Trigger_price_Alert"].ToString().Split(new char[] { ',' })[0]);
            txtTriggerPriceAlert.Text = OrderPlacement_Settings["Trigger_price_Alert"].ToString().Split(new char[] { ',' })[1];
            cbSetDefaultDisclosedQty.Checked = Convert.ToBoolean(OrderPlacement_Settings["cbSetDefaultDisclosedQty"].ToString().Split(new char[] { ',' })[0]);
            txtSetDefaultDisclodedQty.Text = OrderPlacement_Settings["cbSetDefaultDisclosedQty"].ToString().Split(new char[] { ',' })[1];
            cbSingleClickOrderPlacement.Checked = Convert.ToBoolean(OrderPlacement_Settings["cbSingleClickOrderPlacement"].ToString().Split(new char[] { ',' })[0]);
            rdOrderQty.Checked = Convert.ToBoolean(OrderPlacement_Settings["rdOrderQty"].ToString().Split(new char[] { ',' })[0]);
            rdOrderPrice.Checked = Convert.ToBoolean(OrderPlacement_Settings["rdOrderPrice"].ToString().Split(new char[] { ',' })[0]);

        }
        #region Orderplace button click
        /// <summary>
        /// Shows the order-placement panel and marks its button with the darker colour (33,33,33)
        /// while the other three go back to (43,42,42). When logged in it rebuilds the product and
        /// order-type lists from the user info and then applies saved values through
        /// getorderplace(). When not logged in it first shows a login dialog.
        /// </summary>
        private void btnorderplace_Click(object sender, EventArgs e)
        {
            if (frmMain.GInstance.IsLoggedIn)
            {
                pnlmarket.Visible = false;
                pnlorderplace.Visible = true;
                pnlgeneral.Visible = false;
                pnlbasketorder.Visible = false;
                btnmarketwatch.BackColor = Color.FromArgb(43, 42, 42);
                btnorderplace.BackColor = Color.FromArgb(33, 33, 33);
                btnbasketorder.BackColor = Color.FromArgb(43, 42, 42);
                btngeneral.BackColor = Color.FromArgb(43, 42, 42);

                #region Fill Order Type and validity

                var uInfo = frmMain.GInstance.UserInfoRootObj;
                var SelectedExchange = "NSE";
                // A null UserInfoRootObj gives a null userexchange here, so the product list is
                // skipped.
                var userexchange = uInfo?.data.prds.Where(n => n.exc.Equals(SelectedExchange)).FirstOrDefault();
                if (userexchange != null)
                {
                    var MTF = 0;
                    Product_Type.Items.Clear();
                    var productList = userexchange.prd.ToList();
                    // Products whose value is "BO" or "CO" are left out of the list. The MTF check
                    // is separate, so an MTF product both appears and sets the flag.
                    foreach (var item in productList)
                    {
                        if (!item.prdVal.ToString().Equals("BO") && !item.prdVal.ToString().Equals("CO"))
                        {
                            Product_Type.Items.Add(item.prdDpNm);
                        }
                        if (item.prdVal.Equals("MTF"))
                            MTF = 1;
                    }
                    // This default is overwritten a few lines later when getorderplace() applies
                    // the saved Product_Type text.
                    if (MTF == 1)
                        Product_Type.Text = "Margin Trading (MTF)";
                }

                // The order-type list is cleared and rebuilt from uInfo.data.ordTypes on each
                // visit. "Cli" is added to Pro_Cli only if missing, so repeated clicks keep a
                // single entry.
                if (uInfo != null)
                {
                    Order_Type.Items.Clear();
                    foreach (var item in uInfo.data.ordTypes)
                    {
                        Order_Type.Items.Add(item.key);
                    }
                    if (!Pro_Cli.Items.Contains("Cli"))
                    {
                        Pro_Cli.Items.Add("Cli");
                    }
                    Pro_Cli.Text = "Cli";

                }

                #endregion

                // Runs last so the saved selections are applied on top of the freshly filled
                // lists.
                this.getorderplace();
            }
            else
            {
                var loginform = new LoginForm(true, true);
                loginform.ShowDialog();
                // Login state is checked again after the modal dialog closes. If login did not
                // succeed, nothing on the form changes.
                if (frmMain.GInstance.IsLoggedIn)
                {
                    var uInfo = frmMain.GInstance.UserInfoRootObj;
                    if (uInfo != null)
                    {
                        foreach (var item in uInfo.data.ordTypes)
                        {
                            Order_Type.Items.Add(item.key);
                        }
                        Pro_Cli.Items.Add("Cli");
                        Pro_Cli.Text = "Cli";
                    }

                    pnlmarket.Visible = false;
                    pnlorderplace.Visible = true;
                    pnlgeneral.Visible = false;
                    pnlbasketorder.Visible = false;
                    btnmarketwatch.BackColor = Color.FromArgb(43, 42, 42);
                    btnorderplace.BackColor = Color.FromArgb(33, 33, 33);
                    btnbasketorder.BackColor = Color.FromArgb(43, 42, 42);
                    btngeneral.BackColor = Color.FromArgb(43, 42, 42);
                    // After login this path calls loadsettings() instead of getorderplace().
                    loadsettings();
                }
            }
        }
        #endregion


        #region Marketwatch button click
        /// <summary>
        /// Shows the market-watch panel and highlights its button. Settings are reloaded through
        /// loadsettings() only for a logged-in user, so the panel still switches when logged out.
        /// </summary>
        public void btnmarketwatch_Click(object sender, EventArgs e)
        {
            pnlmarket.Visible = true;
            pnlorderplace.Visible = false;
            pnlgeneral.Visible = false;
            pnlbasketorder.Visible = false;
            btnmarketwatch.BackColor = Color.FromArgb(33, 33, 33);
            btnorderplace.BackColor = Color.FromArgb(43, 42, 42);
            btnbasketorder.BackColor = Color.FromArgb(43, 42, 42);
            btngeneral.BackColor = Color.FromArgb(43, 42, 42);
            if (frmMain.GInstance.IsLoggedIn)
            {
                loadsettings();
            }
        }
        #endregion


        /// <summary>
        /// Puts fixed default values into the order-placement and display controls. Only the
        /// controls change here; nothing is written to Utils.
        /// </summary>
        private void RestoreAllOrderPlace()
        {
            #region Restore

            Order_Type.Text = "LIMIT";
            Pro_Cli.Text = "Cli";
            txtDefaultCashMarket.Text = "1";
            txtDefaultQtyFNO.Text = "1";
            cbRoundofLotsize.Text = "NO";
            Price.Text = "LTP";
            // For a logged-in user with an NSE product group the product becomes MTF. A logged-in
            // user without one keeps the current text, and a logged-out user gets NRML.
            if (frmMain.GInstance.IsLoggedIn)
            {
                var uInfo = frmMain.GInstance.UserInfoRootObj;
                var SelectedExchange = "NSE";
                var userexchange = uInfo.data.prds.Where(n => n.exc.Equals(SelectedExchange)).FirstOrDefault();
                if (userexchange != null)
                {
                    Product_Type.Text = "Margin Trading (MTF)";
                }
            }
            else
            {
                Product_Type.Text = "Delivery Plus (NRML)";
            }
            Validity.Text = "DAY";

            Qty_Alert.Checked = false;
            Set_Value.Checked = false;

            txtQtyAlert.Text = "0";
            txtSetValue.Text = "0";


            Trigger_price_Alert.Checked = false;
            txtTriggerPriceAlert.Text = "0";

            cbSetDefaultDisclosedQty.Checked = false;
            txtSetDefaultDisclodedQty.Text = "0";
            cbSingleClickOrderPlacement.Checked = false;

            rdOrderQty.Checked = true;
            rdOrderPrice.Checked = false;

            ordersoundcheckbox.Checked = false;

            mchart.Checked = true;
            nopenmarketwatchlist.Checked = false;
            newscheckbox.Checked = true;
            cbnewsresultaupdate.Checked = true;
            cbnewsblockdeal.Checked = true;
            nlongterm.Checked = true;
            ncbpopalert.Checked = true;
            cbmtmwindow.Checked = true;
            nMediumterm.Checked = true;
            nshortterm.Checked = true;
            cbvalidateticksize.Checked = true;
            // Buy and sell colours are reset on the buttons through Utils.Getrgb from
            // comma-separated channel strings.
            btnBuyOrder.BackColor = Utils.Getrgb("255,147,112,219");
            btnSellOrder.BackColor = Utils.Getrgb("255,255,128,128");
            nPopOrderSlicing.Checked = true;
            nCheckSearch.Checked = false;
            nChkBasket.Checked = true;
            #endregion
        }

        /// <summary>
        /// Resets the basket-order section to its default radio, checkbox and text values. Basket
        /// name is cleared, and both alert amounts are set to "0" and unchecked.
        /// </summary>
        public void Default_BasketOrder()
        {
            rdRejectContainsEroor.Checked = true; ;
            rdCheckAllOrders.Checked = false;
            rdBasedonValue.Checked = true; ;
            rdBasedonValueinlacs.Checked = false;
            rdBasedonQty.Checked = false;
            cbInLogWindow.Checked = true; ;
            cbAsPopupMsg.Checked = false;
            cbConfirmPlacingOrder.Checked = true;
            txtDefaultBasketName.Text = string.Empty;
            cbDefaultBasketType.Text = "NORMAL BASKET";
            cbDefaultIndexType.Text = "CASH BASKET";
            cbOrderType.Text = "LIMIT";
            cbBasketType.Text = "DIRECT BASKET";
            cbBOQtyAlert.Checked = false;
            txtBOQtyAlert.Text = "0";
            cbBOSetValueAlert.Checked = false;
            txtBOSetValueAlert.Text = "0";
        }
        /// <summary>
        /// Resets the general section: the first radio button is checked and all six popup and log
        /// message checkboxes are cleared.
        /// </summary>
        public void Default_General()
        {
            rddatetime.Checked = true;
            rdFromSelectedExcng.Checked = false;
            cbPopExchangeMsg.Checked = false;
            cbPopAdminMsg.Checked = false;
            cbPopSystemMsg.Checked = false;
            cbLogExchangeMsg.Checked = false;
            cbLogAdminMsg.Checked = false;
            cbLogSystemMsg.Checked = false;

        }
        /// <summary>
        /// Deletes the saved popup settings file under the app data "User" folder. Only when that
        /// file existed is the in-memory list cleared and Utils.popupsettingmethod() called again,
        /// so the list is rebuilt without the file.
        /// </summary>
        public void deletepoptabsetting()
        {
            var poptab = Path.Combine(frmMain.GInstance.AppDataPath, "User", "POPUPUserSetting.xml");
            if (File.Exists(poptab))
            {
                File.Delete(poptab);
                Utils.POPUPLIST_Settings.Clear();
                Utils.popupsettingmethod();
            }
        }
        /// <summary>
        /// The click is recorded through GaEventTrack before the user is asked to confirm. The
        /// "Restore default completed" log line is written whether the answer is Yes or No.
        /// </summary>
        private void nbtnrestore_Click(object sender, EventArgs e)
        {
            frmMain.GInstance.GaEventTrack(Utils.removespace(str), "setting", "Market_watch", Utils.removespace(nbtnrestore.Text.ToString()), Utils.removespace(str), null);
            if (MyMessagebox.Show("Are you want to restore the default settings ?", "Default settings", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                #region Restore Default

                // Every section's controls are reset first, then saved grid layouts and the popup
                // file are removed. defclick is set to 1 before the apply button is clicked in
                // code, so the apply handler runs with that value already set.
                Default_marketwatch();
                RestoreAllOrderPlace();
                Default_BasketOrder();
                Default_General();
                restoregridlayout();
                deletepoptabsetting();
                defclick = 1;
                nbtnapply.PerformClick();
                #endregion
            }
            Logger.Info("Restore default completed");
        }

        /// <summary>
        /// Deletes every .txt file in Documents\TX3, where the saved grid layouts are kept.
        /// Nothing is deleted if that folder does not exist.
        /// </summary>
        public void restoregridlayout()
        {
            if (!Directory.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TX3")))
                return;
            // GetFiles with a pattern searches only the top folder, so .txt files in subfolders
            // stay. File.Delete throws if a file is in use, which stops the loop at that file.
            var filess = Directory.GetFiles(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TX3"), "*.txt");
            foreach (String file in filess)
            {
                File.Delete(file);
            }
        }
        /// <summary>
        /// Resets every market-watch colour swatch through Utils.Getrgb, and sets the font text and
        /// the colour refresh rate text to their defaults. Only control values change here.
        /// </summary>
        public void Default_marketwatch()
        {
            BackGround_Color.BackColor = Utils.Getrgb("255,0,0,0");
            Text_Color.BackColor = Utils.Getrgb("255,255,255,255");
            Selected_Item.BackColor = Utils.Getrgb("255,106,106,106");
            Text_Color_negetive.BackColor = Utils.Getrgb("255,255,0,0");
            Text_Color_positive.BackColor = Utils.Getrgb("255,0,128,0");

            positivefortheday.BackColor = Utils.Getrgb("255,0,0,0");
            negativefortheday.BackColor = Utils.Getrgb("255,0,0,0");
            positivefortheday_Fcolor.BackColor = Utils.Getrgb("255,255,255,255");
            negativefortheday_Fcolor.BackColor = Utils.Getrgb("255,255,255,255");

            Day_High_Bcolor.BackColor = Utils.Getrgb("255,0,0,0");
            Day_Low_Bcolor.BackColor = Utils.Getrgb("255,0,0,0");
            fivetwoo_week_high_Bcolor.BackColor = Utils.Getrgb("255,19, 124, 13");
            fivetwoo_Week_Low_Bcolor.BackColor = Utils.Getrgb("255,216, 31, 31");
            Life_High_Bcolor.BackColor = Utils.Getrgb("255,19, 124, 13");
            Life_Low_Bcolor.BackColor = Utils.Getrgb("255,216, 31, 31");
            Open_eq_High_Bcolor.BackColor = Utils.Getrgb("255,216, 31, 31");
            Open_eq_Low_Bcolor.BackColor = Utils.Getrgb("255,19, 124, 13");

            Day_High_Fcolor.BackColor = Utils.Getrgb("255,51,174,44");
            Day_Low_Fcolor.BackColor = Utils.Getrgb("255,238,46,46");
            Fivetwoo_week_high_Fcolor.BackColor = Utils.Getrgb("255,255,255,255");
            Fivetwoo_Week_Low_Fcolor.BackColor = Utils.Getrgb("255,255,255,255");
            Life_High_Fcolor.BackColor = Utils.Getrgb("255,255,255,255");
            Life_Low_Fcolor.BackColor = Utils.Getrgb("255,255,255,255");
            Open_eq_High_Fcolor.BackColor = Utils.Getrgb("255,255,255,255");
            Open_eq_Low_Fcolor.BackColor = Utils.Getrgb("255,255,255,255");
            // The font is stored as one comma-separated text in the form name, style, size.
            this.nfont.Text = "Segoe UI,Bold,8";
            Colour_Refresh_Rate.Text = "2";
        }

        /// <summary>
        /// Records the cancel click, reloads the settings through loadsettings(), and then closes
        /// the shared usrsettings instance. Close raises FormClosing, which runs the handler above.
        /// </summary>
        private void nbtncancel_Click(object sender, EventArgs e)
        {
            frmMain.GInstance.GaEventTrack(Utils.removespace(str), "setting", Utils.removespace(str), Utils.removespace(nbtncancel.Text.ToString()), Utils.removespace(str), null);
            loadsettings();
            frmMain.GInstance.usrsettings.Close();
        }

    }
}
