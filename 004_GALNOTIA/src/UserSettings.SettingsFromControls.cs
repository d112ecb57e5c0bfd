/*
 * Copies the current state of the settings form's controls into string-keyed settings collections,
 * with one method per settings group: market watch, order placement, basket order and general. One
 * method, Allorderset, reads most of its values from a per-exchange value store instead of the
 * controls. Each method clears its target collection and then adds one entry per setting, keyed
 * mostly by the control's Name so the key follows the control. Values are flat strings: colours as
 * "A,R,G,B", check boxes and radio buttons as "True/False,text", and text or combo boxes as their
 * plain text. OrderPlacement_Set is the only method that validates input, and it reports success
 * as a bool.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;
using log4net;
using Nevron.UI.WinForm.Docking;
using System.Drawing;
using CommonClass;
using Newtonsoft.Json.Linq;


namespace GALNOTIA
{
    public partial class UserSettings : NForm
    {
        #region Marketwatch Settings
        /// <summary>
        /// Builds the market watch group from the colour swatches, the font box, the refresh rate
        /// and the chart/news/alert check boxes. Nothing is validated here, so each value is stored
        /// exactly as the control shows it.
        /// </summary>
        public void marketwatch_Set()
        {
            // Clearing first lets the method be called any number of times, and each call rebuilds
            // the whole group from the controls' current state.
            marketwatch_settings.Clear();

            // Each colour control keeps its setting in BackColor and is saved as alpha, red,
            // green, blue in decimal. For example, opaque red is stored as "255,255,0,0", and a
            // half-transparent black is stored as "128,0,0,0".
            marketwatch_settings.Add(BackGround_Color.Name, BackGround_Color.BackColor.A.ToString() + "," + BackGround_Color.BackColor.R.ToString() + "," + BackGround_Color.BackColor.G.ToString() + "," + BackGround_Color.BackColor.B.ToString());

            marketwatch_settings.Add(Text_Color.Name, Text_Color.BackColor.A.ToString() + "," + Text_Color.BackColor.R.ToString() + "," + Text_Color.BackColor.G.ToString() + "," + Text_Color.BackColor.B.ToString());

            marketwatch_settings.Add(Selected_Item.Name, Selected_Item.BackColor.A.ToString() + "," + Selected_Item.BackColor.R.ToString() + "," + Selected_Item.BackColor.G.ToString() + "," + Selected_Item.BackColor.B.ToString());

            marketwatch_settings.Add(Text_Color_negetive.Name, Text_Color_negetive.BackColor.A.ToString() + "," + Text_Color_negetive.BackColor.R.ToString() + "," + Text_Color_negetive.BackColor.G.ToString() + "," + Text_Color_negetive.BackColor.B.ToString());

            marketwatch_settings.Add(Text_Color_positive.Name, Text_Color_positive.BackColor.A.ToString() + "," + Text_Color_positive.BackColor.R.ToString() + "," + Text_Color_positive.BackColor.G.ToString() + "," + Text_Color_positive.BackColor.B.ToString());

            marketwatch_settings.Add(positivefortheday.Name, positivefortheday.BackColor.A.ToString() + "," + positivefortheday.BackColor.R.ToString() + "," + positivefortheday.BackColor.G.ToString() + "," + positivefortheday.BackColor.B.ToString());

            marketwatch_settings.Add(positivefortheday_Fcolor.Name, positivefortheday_Fcolor.BackColor.A.ToString() + "," + positivefortheday_Fcolor.BackColor.R.ToString() + "," + positivefortheday_Fcolor.BackColor.G.ToString() + "," + positivefortheday_Fcolor.BackColor.B.ToString());

            marketwatch_settings.Add(negativefortheday.Name, negativefortheday.BackColor.A.ToString() + "," + negativefortheday.BackColor.R.ToString() + "," + negativefortheday.BackColor.G.ToString() + "," + negativefortheday.BackColor.B.ToString());

            marketwatch_settings.Add(negativefortheday_Fcolor.Name, negativefortheday_Fcolor.BackColor.A.ToString() + "," + negativefortheday_Fcolor.BackColor.R.ToString() + "," + negativefortheday_Fcolor.BackColor.G.ToString() + "," + negativefortheday_Fcolor.BackColor.B.ToString());

            marketwatch_settings.Add(Day_High_Bcolor.Name, Day_High_Bcolor.BackColor.A.ToString() + "," + Day_High_Bcolor.BackColor.R.ToString() + "," + Day_High_Bcolor.BackColor.G.ToString() + "," + Day_High_Bcolor.BackColor.B.ToString());

            marketwatch_settings.Add(Day_Low_Bcolor.Name, Day_Low_Bcolor.BackColor.A.ToString() + "," + Day_Low_Bcolor.BackColor.R.ToString() + "," + Day_Low_Bcolor.BackColor.G.ToString() + "," + Day_Low_Bcolor.BackColor.B.ToString());

            marketwatch_settings.Add(fivetwoo_week_high_Bcolor.Name, fivetwoo_week_high_Bcolor.BackColor.A.ToString() + "," + fivetwoo_week_high_Bcolor.BackColor.R.ToString() + "," + fivetwoo_week_high_Bcolor.BackColor.G.ToString() + "," + fivetwoo_week_high_Bcolor.BackColor.B.ToString());

            marketwatch_settings.Add(fivetwoo_Week_Low_Bcolor.Name, fivetwoo_Week_Low_Bcolor.BackColor.A.ToString() + "," + fivetwoo_Week_Low_Bcolor.BackColor.R.ToString() + "," + fivetwoo_Week_Low_Bcolor.BackColor.G.ToString() + "," + fivetwoo_Week_Low_Bcolor.BackColor.B.ToString());

            marketwatch_settings.Add(Life_High_Bcolor.Name, Life_High_Bcolor.BackColor.A.ToString() + "," + Life_High_Bcolor.BackColor.R.ToString() + "," + Life_High_Bcolor.BackColor.G.ToString() + "," + Life_High_Bcolor.BackColor.B.ToString());

            marketwatch_settings.Add(Life_Low_Bcolor.Name, Life_Low_Bcolor.BackColor.A.ToString() + "," + Life_Low_Bcolor.BackColor.R.ToString() + "," + Life_Low_Bcolor.BackColor.G.ToString() + "," + Life_Low_Bcolor.BackColor.B.ToString());

            marketwatch_settings.Add(Open_eq_High_Bcolor.Name, Open_eq_High_Bcolor.BackColor.A.ToString() + "," + Open_eq_High_Bcolor.BackColor.R.ToString() + "," + Open_eq_High_Bcolor.BackColor.G.ToString() + "," + Open_eq_High_Bcolor.BackColor.B.ToString());

            marketwatch_settings.Add(Open_eq_Low_Bcolor.Name, Open_eq_Low_Bcolor.BackColor.A.ToString() + "," + Open_eq_Low_Bcolor.BackColor.R.ToString() + "," + Open_eq_Low_Bcolor.BackColor.G.ToString() + "," + Open_eq_Low_Bcolor.BackColor.B.ToString());



            // These foreground colours are also read from BackColor, not ForeColor. The swatch's
            // fill is the value, and the key's suffix is what tells them apart from the background
            // entries above.
            marketwatch_settings.Add(Day_High_Fcolor.Name, Day_High_Fcolor.BackColor.A.ToString() + "," + Day_High_Fcolor.BackColor.R.ToString() + "," + Day_High_Fcolor.BackColor.G.ToString() + "," + Day_High_Fcolor.BackColor.B.ToString());

            marketwatch_settings.Add(Day_Low_Fcolor.Name, Day_Low_Fcolor.BackColor.A.ToString() + "," + Day_Low_Fcolor.BackColor.R.ToString() + "," + Day_Low_Fcolor.BackColor.G.ToString() + "," + Day_Low_Fcolor.BackColor.B.ToString());

            marketwatch_settings.Add(Fivetwoo_week_high_Fcolor.Name, Fivetwoo_week_high_Fcolor.BackColor.A.ToString() + "," + Fivetwoo_week_high_Fcolor.BackColor.R.ToString() + "," + Fivetwoo_week_high_Fcolor.BackColor.G.ToString() + "," + Fivetwoo_week_high_Fcolor.BackColor.B.ToString());

            marketwatch_settings.Add(Fivetwoo_Week_Low_Fcolor.Name, Fivetwoo_Week_Low_Fcolor.BackColor.A.ToString() + "," + Fivetwoo_Week_Low_Fcolor.BackColor.R.ToString() + "," + Fivetwoo_Week_Low_Fcolor.BackColor.G.ToString() + "," + Fivetwoo_Week_Low_Fcolor.BackColor.B.ToString());

            marketwatch_settings.Add(Life_High_Fcolor.Name, Life_High_Fcolor.BackColor.A.ToString() + "," + Life_High_Fcolor.BackColor.R.ToString() + "," + Life_High_Fcolor.BackColor.G.ToString() + "," + Life_High_Fcolor.BackColor.B.ToString());

            marketwatch_settings.Add(Life_Low_Fcolor.Name, Life_Low_Fcolor.BackColor.A.ToString() + "," + Life_Low_Fcolor.BackColor.R.ToString() + "," + Life_Low_Fcolor.BackColor.G.ToString() + "," + Life_Low_Fcolor.BackColor.B.ToString());

            marketwatch_settings.Add(Open_eq_High_Fcolor.Name, Open_eq_High_Fcolor.BackColor.A.ToString() + "," + Open_eq_High_Fcolor.BackColor.R.ToString() + "," + Open_eq_High_Fcolor.BackColor.G.ToString() + "," + Open_eq_High_Fcolor.BackColor.B.ToString());

            marketwatch_settings.Add(Open_eq_Low_Fcolor.Name, Open_eq_Low_Fcolor.BackColor.A.ToString() + "," + Open_eq_Low_Fcolor.BackColor.R.ToString() + "," + Open_eq_Low_Fcolor.BackColor.G.ToString() + "," + Open_eq_Low_Fcolor.BackColor.B.ToString());

            // The font box text is split on commas and needs at least three parts. With fewer
            // parts, indexing font[2] throws before the remaining entries are added.
            string[] font = nfont.Text.Split(new char[] { ',' });
            // The first three comma-separated parts are stored in reverse order, and any parts
            // after the third are dropped. For example, "a,b,c,d" is stored as "c,b,a".
            marketwatch_settings.Add("Font", font[2] + "," + font[1] + "," + font[0]);

            // The refresh rate is kept as raw text with no numeric check, so any reader of this
            // key must parse it itself.
            marketwatch_settings.Add(Colour_Refresh_Rate.Name, Colour_Refresh_Rate.Text);

            // Only one of the two keys is written per call. When mchart is checked, the msnapQuote
            // key is absent, and the reverse is also true. A reader must test which key exists
            // rather than expect both.
            if (mchart.Checked == true)
            {
                marketwatch_settings.Add(mchart.Name, mchart.Checked.ToString() + "," + mchart.Text);
            }
            else
            {
                // In this branch, msnapQuote.Checked is written as it stands, so the stored flag
                // can be "False" if neither option is checked.
                marketwatch_settings.Add(msnapQuote.Name, msnapQuote.Checked.ToString() + "," + msnapQuote.Text);
            }
            // From here on, the news, alert and validation check boxes are stored as a bare "True"
            // or "False" with no text part, unlike the order groups below.
            marketwatch_settings.Add(newscheckbox.Name, newscheckbox.Checked.ToString());
            marketwatch_settings.Add(cbnewsresultaupdate.Name, cbnewsresultaupdate.Checked.ToString());
            marketwatch_settings.Add(cbnewsblockdeal.Name, cbnewsblockdeal.Checked.ToString());
            marketwatch_settings.Add(nlongterm.Name, nlongterm.Checked.ToString());
            marketwatch_settings.Add(ncbpopalert.Name, ncbpopalert.Checked.ToString());

            marketwatch_settings.Add(cbmtmwindow.Name, cbmtmwindow.Checked.ToString());

            marketwatch_settings.Add(cbvalidateticksize.Name, cbvalidateticksize.Checked.ToString());
        
			marketwatch_settings.Add(nMediumterm.Name, nMediumterm.Checked.ToString());

            marketwatch_settings.Add(nshortterm.Name, nshortterm.Checked.ToString());
        }
        #endregion Marketwatch Settings

        #region OrderPlacement_Settings
        /// <summary>
        /// Fills the caller's dictionary in place with the order placement values stored for
        /// exchange excng. The keys are the same as in SetforALL, so consumers read both results
        /// the same way.
        /// </summary>
        public void Allorderset(ref Dictionary<string, string> OrderPlacement_Settings, string excng)
        {
            // The caller's dictionary is emptied first, so any entries it held are lost even if a
            // later lookup fails partway through.
            OrderPlacement_Settings.Clear();

            // Each value comes from the store entry for excng, not from the on-screen control. The
            // control is used only for its Name as the key.
            OrderPlacement_Settings.Add(Order_Type.Name, valuestoreDick[excng].Order_Type);

            OrderPlacement_Settings.Add(Pro_Cli.Name, valuestoreDick[excng].Pro_Cli);

            OrderPlacement_Settings.Add(txtDefaultCashMarket.Name, valuestoreDick[excng].DefaultCashMarket);

            OrderPlacement_Settings.Add(txtDefaultQtyFNO.Name, valuestoreDick[excng].DefaultQtyFNO);

            OrderPlacement_Settings.Add(cbRoundofLotsize.Name, valuestoreDick[excng].RoundofLotsize);

            OrderPlacement_Settings.Add(Price.Name, valuestoreDick[excng].Price);

            OrderPlacement_Settings.Add(Product_Type.Name, valuestoreDick[excng].Product_Type);

            OrderPlacement_Settings.Add(Validity.Name, valuestoreDick[excng].Validity);

            // Passing the stored flag through Convert.ToBoolean and back to a string makes the
            // first part read "True" or "False" before the comma. The part after the comma is the
            // stored alert value.
            OrderPlacement_Settings.Add(Qty_Alert.Name, (Convert.ToBoolean(valuestoreDick[excng].QtyAlert_Checked)).ToString() + "," + valuestoreDick[excng].QtyAlert);

            OrderPlacement_Settings.Add(Set_Value.Name, (Convert.ToBoolean(valuestoreDick[excng].SetValue_Checked)).ToString() + "," + valuestoreDick[excng].SetValue);

            OrderPlacement_Settings.Add(Trigger_price_Alert.Name, (Convert.ToBoolean(valuestoreDick[excng].TriggerPriceAlert_Checked)).ToString() + "," + valuestoreDick[excng].TriggerPriceAlert);

            // This entry is read from the current controls, not from the store. Convert.ToBoolean
            // on a CheckState uses its numeric value, so Unchecked gives "False" while Checked and
            // Indeterminate both give "True".
            OrderPlacement_Settings.Add(cbSetDefaultDisclosedQty.Name, (Convert.ToBoolean(cbSetDefaultDisclosedQty.CheckState)).ToString() + "," + txtSetDefaultDisclodedQty.Text);

            // The flag comes from the store, but the text after the comma comes from the live
            // check box. The same mix applies to the two radio-button entries below.
            OrderPlacement_Settings.Add(cbSingleClickOrderPlacement.Name, (Convert.ToBoolean(valuestoreDick[excng].SingleClickOrderPlacement)).ToString() + "," + cbSingleClickOrderPlacement.Text);

            // The stored OrderQty value is written through ToString as it stands. Unlike the alert
            // entries above, it is not passed through Convert.ToBoolean first.
            OrderPlacement_Settings.Add(rdOrderQty.Name, (valuestoreDick[excng].OrderQty).ToString() + "," + rdOrderQty.Text);

            OrderPlacement_Settings.Add(rdOrderPrice.Name, (valuestoreDick[excng].OrderPrice).ToString() + "," + rdOrderPrice.Text);
        }

        /// <summary>
        /// Fills the caller's dictionary with the same keys and format as Allorderset, but every
        /// value is taken from the controls currently on screen.
        /// </summary>
        public void SetforALL(ref Dictionary<string, string> OrderPlacement_Settings, string excng)
        {
            OrderPlacement_Settings.Clear();

            // Combo and text box values are stored as their displayed text, with no parsing or
            // range check.
            OrderPlacement_Settings.Add(Order_Type.Name, Order_Type.Text);

            OrderPlacement_Settings.Add(Pro_Cli.Name, Pro_Cli.Text);

            OrderPlacement_Settings.Add(txtDefaultCashMarket.Name, txtDefaultCashMarket.Text);

            OrderPlacement_Settings.Add(txtDefaultQtyFNO.Name, txtDefaultQtyFNO.Text);

            OrderPlacement_Settings.Add(cbRoundofLotsize.Name, cbRoundofLotsize.Text);

            OrderPlacement_Settings.Add(Price.Name, Price.Text);

            OrderPlacement_Settings.Add(Product_Type.Name, Product_Type.Text);

            OrderPlacement_Settings.Add(Validity.Name, Validity.Text);

            // For the alert entries, the flag comes from the check box and the number comes from
            // its paired text box. For example, a checked Qty_Alert with "500" typed in is stored
            // as "True,500".
            OrderPlacement_Settings.Add(Qty_Alert.Name, (Convert.ToBoolean(Qty_Alert.Checked)).ToString() + "," + txtQtyAlert.Text);

            OrderPlacement_Settings.Add(Set_Value.Name, (Convert.ToBoolean(Set_Value.Checked)).ToString() + "," + txtSetValue.Text);

            OrderPlacement_Settings.Add(Trigger_price_Alert.Name, (Convert.ToBoolean(Trigger_price_Alert.Checked)).ToString() + "," + txtTriggerPriceAlert.Text);

            OrderPlacement_Settings.Add(cbSetDefaultDisclosedQty.Name, (Convert.ToBoolean(cbSetDefaultDisclosedQty.CheckState)).ToString() + "," + txtSetDefaultDisclodedQty.Text);

            OrderPlacement_Settings.Add(cbSingleClickOrderPlacement.Name, (Convert.ToBoolean(cbSingleClickOrderPlacement.Checked)).ToString() + "," + cbSingleClickOrderPlacement.Text);

            OrderPlacement_Settings.Add(rdOrderQty.Name, (rdOrderQty.Checked).ToString() + "," + rdOrderQty.Text);

            OrderPlacement_Settings.Add(rdOrderPrice.Name, (rdOrderPrice.Checked).ToString() + "," + rdOrderPrice.Text);
        }

        /// <summary>
        /// Validates the default disclosed quantity and then rebuilds OrderPlacement_Settings_ALL
        /// from the controls. It returns false and shows a message when the input is rejected.
        /// Because the return happens before the Clear, the collection keeps its previous contents
        /// on failure.
        /// </summary>
        public bool OrderPlacement_Set()
        {
            // When the box is checked, an empty quantity is rejected before any parsing is tried.
            if (cbSetDefaultDisclosedQty.Checked && string.IsNullOrEmpty(txtSetDefaultDisclodedQty.Text))
            {
                MyMessagebox.Show("Disclose qty cannot be lesser than 10% of order qty");
                return false;
            }

            double disclosedQty;
            // When the box is checked, a quantity that does not parse as a double, or is below 10,
            // is rejected. For example, "9.5" and "abc" fail, while "10" and "25" pass. When the
            // box is unchecked, the text is never examined.
            if (cbSetDefaultDisclosedQty.Checked && (!double.TryParse(txtSetDefaultDisclodedQty.Text, out disclosedQty) || disclosedQty < 10))
            {
                MyMessagebox.Show("Disclose qty cannot be lesser than 10% of order qty");
                return false;
            }

            // Validation has passed at this point, so the collection is rebuilt from scratch.
            OrderPlacement_Settings_ALL.Clear();

            OrderPlacement_Settings_ALL.Add(Order_Type.Name, Order_Type.Text);

            OrderPlacement_Settings_ALL.Add(Pro_Cli.Name, Pro_Cli.Text);

            OrderPlacement_Settings_ALL.Add(txtDefaultCashMarket.Name, txtDefaultCashMarket.Text);

            OrderPlacement_Settings_ALL.Add(txtDefaultQtyFNO.Name, txtDefaultQtyFNO.Text);

            OrderPlacement_Settings_ALL.Add(cbRoundofLotsize.Name, cbRoundofLotsize.Text);

            OrderPlacement_Settings_ALL.Add(Price.Name, Price.Text);

            OrderPlacement_Settings_ALL.Add(Product_Type.Name, Product_Type.Text);

            OrderPlacement_Settings_ALL.Add(Validity.Name, Validity.Text);

            OrderPlacement_Settings_ALL.Add(Qty_Alert.Name, (Convert.ToBoolean(Qty_Alert.Checked)).ToString() + "," + txtQtyAlert.Text);
            
            // Price_Alert has no control of its own and is always written as the fixed value
            // "False,0". This gives every reader of the collection the key, with the alert
            // switched off.
            OrderPlacement_Settings_ALL.Add("Price_Alert", (false).ToString() + "," + (0).ToString());

            OrderPlacement_Settings_ALL.Add(Set_Value.Name, (Convert.ToBoolean(Set_Value.Checked)).ToString() + "," + txtSetValue.Text);

            OrderPlacement_Settings_ALL.Add(Trigger_price_Alert.Name, (Convert.ToBoolean(Trigger_price_Alert.Checked)).ToString() + "," + txtTriggerPriceAlert.Text);

            OrderPlacement_Settings_ALL.Add(cbSetDefaultDisclosedQty.Name, (Convert.ToBoolean(cbSetDefaultDisclosedQty.CheckState)).ToString() + "," + txtSetDefaultDisclodedQty.Text);

            OrderPlacement_Settings_ALL.Add(cbSingleClickOrderPlacement.Name, (Convert.ToBoolean(cbSingleClickOrderPlacement.Checked)).ToString() + "," + cbSingleClickOrderPlacement.Text);

            OrderPlacement_Settings_ALL.Add(rdOrderQty.Name, (rdOrderQty.Checked).ToString() + "," + rdOrderQty.Text);

            OrderPlacement_Settings_ALL.Add(rdOrderPrice.Name, (rdOrderPrice.Checked).ToString() + "," + rdOrderPrice.Text);

            OrderPlacement_Settings_ALL.Add(ordersoundcheckbox.Name, (ordersoundcheckbox.Checked).ToString() + "," + ordersoundcheckbox.Text);
            OrderPlacement_Settings_ALL.Add(nopenmarketwatchlist.Name, (nopenmarketwatchlist.Checked).ToString() + "," + nopenmarketwatchlist.Text);

            // The buy and sell button colours use the same "A,R,G,B" format as the market watch
            // swatches.
            OrderPlacement_Settings_ALL.Add(btnBuyOrder.Name, (btnBuyOrder.BackColor.A).ToString() + "," + btnBuyOrder.BackColor.R.ToString() + "," + btnBuyOrder.BackColor.G.ToString() + "," + btnBuyOrder.BackColor.B.ToString());
            OrderPlacement_Settings_ALL.Add(btnSellOrder.Name, (btnSellOrder.BackColor.A).ToString() + "," + btnSellOrder.BackColor.R.ToString() + "," + btnSellOrder.BackColor.G.ToString() + "," + btnSellOrder.BackColor.B.ToString());
            // Order slicing is stored last in the same "flag,text" shape as the other check boxes.
            OrderPlacement_Settings_ALL.Add(nPopOrderSlicing.Name, (Convert.ToBoolean(nPopOrderSlicing.Checked)).ToString() + "," + nPopOrderSlicing.Text);


            // Reaching this line means every entry above was added, so callers can treat true as a
            // complete, refreshed set.
            return true;
        }

        /// <summary>
        /// Builds the basket order group from radio buttons, check boxes, two fixed entries and the
        /// basket defaults.
        /// </summary>
        public void SetBasketOrder()
        {
            BasketOrder_Settings.Clear();

            // Each radio button gets its own entry, so a reader can find the chosen option by
            // looking for the entry whose flag is "True".
            BasketOrder_Settings.Add(rdRejectContainsEroor.Name, (Convert.ToBoolean(rdRejectContainsEroor.Checked)).ToString() + "," + rdRejectContainsEroor.Text);

            BasketOrder_Settings.Add(rdCheckAllOrders.Name, (Convert.ToBoolean(rdCheckAllOrders.Checked)).ToString() + "," + rdCheckAllOrders.Text);

            BasketOrder_Settings.Add(rdBasedonValue.Name, (Convert.ToBoolean(rdBasedonValue.Checked)).ToString() + "," + rdBasedonValue.Text);

            BasketOrder_Settings.Add(rdBasedonValueinlacs.Name, (Convert.ToBoolean(rdBasedonValueinlacs.Checked)).ToString() + "," + rdBasedonValueinlacs.Text);

            BasketOrder_Settings.Add(rdBasedonQty.Name, (Convert.ToBoolean(rdBasedonQty.Checked)).ToString() + "," + rdBasedonQty.Text);

            // These check boxes are read through CheckState, so an Indeterminate state is saved as
            // "True".
            BasketOrder_Settings.Add(cbInLogWindow.Name, (Convert.ToBoolean(cbInLogWindow.CheckState)).ToString() + "," + cbInLogWindow.Text);

            BasketOrder_Settings.Add(cbAsPopupMsg.Name, (Convert.ToBoolean(cbAsPopupMsg.CheckState)).ToString() + "," + cbAsPopupMsg.Text);

            // The flash-message and write-error keys have no control here.
            // Convert.ToBoolean("False") yields false, so each is always written as "False," with
            // an empty text part.
            BasketOrder_Settings.Add("cbAsFlashMsg", (Convert.ToBoolean("False")).ToString() + "," + "");

            BasketOrder_Settings.Add("cbWriteError", (Convert.ToBoolean("False")).ToString() + "," + "");

            BasketOrder_Settings.Add(cbConfirmPlacingOrder.Name, (Convert.ToBoolean(cbConfirmPlacingOrder.CheckState)).ToString() + "," + cbConfirmPlacingOrder.Text);

            // The basket name and the type and index selections are stored as plain text, without
            // a flag part.
            BasketOrder_Settings.Add(txtDefaultBasketName.Name, txtDefaultBasketName.Text);

            BasketOrder_Settings.Add(cbDefaultBasketType.Name, cbDefaultBasketType.Text);

            BasketOrder_Settings.Add(cbDefaultIndexType.Name, cbDefaultIndexType.Text);

            BasketOrder_Settings.Add(cbOrderType.Name, cbOrderType.Text);

            BasketOrder_Settings.Add(cbBasketType.Name, cbBasketType.Text);

            // The quantity alert and value alert pair each check box's state with the number typed
            // into its text box, not with the check box's own caption.
            BasketOrder_Settings.Add(cbBOQtyAlert.Name, (Convert.ToBoolean(cbBOQtyAlert.CheckState)).ToString() + "," + txtBOQtyAlert.Text);

            BasketOrder_Settings.Add(cbBOSetValueAlert.Name, (Convert.ToBoolean(cbBOSetValueAlert.CheckState)).ToString() + "," + txtBOSetValueAlert.Text);

            BasketOrder_Settings.Add(nChkBasket.Name, (Convert.ToBoolean(nChkBasket.CheckState)).ToString() + "," + nChkBasket.Text);

        
        }

        /// <summary>
        /// Builds the general group: the timestamp source choice and the pop-up and log options for
        /// exchange, admin and system messages.
        /// </summary>
        public void SetGeneral()
        {
            string FromSelectedExcng;
            // An empty exchange selection is replaced by the literal text "null". This means the
            // entry always has a second part, for example "True,null", and never a bare trailing
            // comma.
            if (string.IsNullOrEmpty(cbFromSelectedExchng.Text))
            {
                FromSelectedExcng = "null";
            }
            else
            {
                FromSelectedExcng = cbFromSelectedExchng.Text;
            }

            General_Settings.Clear();

            General_Settings.Add(rddatetime.Name, (Convert.ToBoolean(rddatetime.Checked)).ToString() + "," + rddatetime.Text);

            // Unlike the other entries, the part after the comma is the selected exchange, not the
            // radio button's caption.
            General_Settings.Add(rdFromSelectedExcng.Name, ((Convert.ToBoolean(rdFromSelectedExcng.Checked)).ToString() + "," + FromSelectedExcng));

            General_Settings.Add(cbPopExchangeMsg.Name, (Convert.ToBoolean(cbPopExchangeMsg.Checked)).ToString() + "," + cbPopExchangeMsg.Text);

            // Each flash option below is a fixed "False," entry with no control behind it. This
            // keeps the key present for readers.
            General_Settings.Add("cbFlashExchangeMsg", (Convert.ToBoolean("False")).ToString() + "," + "");

            General_Settings.Add(cbLogExchangeMsg.Name, (Convert.ToBoolean(cbLogExchangeMsg.Checked)).ToString() + "," + cbLogExchangeMsg.Text);

            // The admin and system message boxes are read through CheckState, while the exchange
            // ones above use Checked. The stored result is the same except that Indeterminate is
            // saved as "True".
            General_Settings.Add(cbPopAdminMsg.Name, (Convert.ToBoolean(cbPopAdminMsg.CheckState)).ToString() + "," + cbPopAdminMsg.Text);

            General_Settings.Add("cbFlashAdminMsg", (Convert.ToBoolean("False")).ToString() + "," + "");

            General_Settings.Add(cbLogAdminMsg.Name, (Convert.ToBoolean(cbLogAdminMsg.CheckState)).ToString() + "," + cbLogAdminMsg.Text);

            General_Settings.Add(cbPopSystemMsg.Name, (Convert.ToBoolean(cbPopSystemMsg.CheckState)).ToString() + "," + cbPopSystemMsg.Text);

            General_Settings.Add("cbFlashSystemMsg", (Convert.ToBoolean("False")).ToString() + "," + "");

            General_Settings.Add(cbLogSystemMsg.Name, (Convert.ToBoolean(cbLogSystemMsg.CheckState)).ToString() + "," + cbLogSystemMsg.Text);

            // The search option is added last, in the same "flag,text" form as the message
            // options.
            General_Settings.Add(nCheckSearch.Name, (Convert.ToBoolean(nCheckSearch.CheckState)).ToString() + "," + nCheckSearch.Text);
        }

        #endregion OrderPlacement_Settings
    }
}
