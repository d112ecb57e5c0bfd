/*
 * Loads the current user's order placement, basket order and general preferences from an XML
 * settings file into static fields of Utils, where other code reads them afterwards. The file path
 * depends on the login state in frmMain.GInstance, so the same call reads different files before
 * and after login. If the file is missing, xmlusersettingstartupload runs first. The file is then
 * opened read-only and parsed once into an XElement tree. Each field is filled from an attribute
 * in one of three element sections: required attributes are read directly, and optional ones are
 * guarded by a loop.
 */
using CommonClass;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Media;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Color = System.Drawing.Color;
using DataGridView = System.Windows.Forms.DataGridView;
using DataTable = System.Data.DataTable;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;
using MenuItem = System.Windows.Forms.MenuItem;
using MessageBox = System.Windows.Forms.MessageBox;
using ToolTip = System.Windows.Forms.ToolTip;
using UserControl = System.Windows.Forms.UserControl;

namespace GALNOTIA
{
    public static partial class Utils
    {
        /// <summary>
        /// Requires frmMain.GInstance to be set, since AppDataPath, IsLoggedIn and UserName are all
        /// read from it. Fields are assigned one at a time, so an exception partway through leaves
        /// earlier fields updated and later ones holding their previous values.
        /// </summary>
        public static void GetOrderPlacmntBasketOrderGeneralSettings()
        {
            string UserPath = string.Empty;


            if (frmMain.GInstance.IsLoggedIn)
            {
                // A logged-in user gets a separate folder; for UserName "abc" the file read is
                // AppDataPath\User\abc_UserSettings\UserSetting.xml.
                UserPath = @"User\" + frmMain.GInstance.UserName + "_UserSettings";
            }
            else
            {
                // Without a login, every session shares AppDataPath\User\UserSetting.xml.
                UserPath = @"User";
            }


            XmlDataDocument xmldoc = new XmlDataDocument();

            if (File.Exists(Path.Combine(frmMain.GInstance.AppDataPath, UserPath, @"UserSetting.xml")) == false)
            {
                // Runs only when the file is absent. The open below uses FileMode.Open, which
                // throws FileNotFoundException if the file still does not exist after this call.
                xmlusersettingstartupload();
            }

            // Read access only. The using block closes the stream when parsing ends, including
            // when a lookup throws.
            using (var stream = new FileStream(Path.Combine(frmMain.GInstance.AppDataPath, UserPath, @"UserSetting.xml"), FileMode.Open, FileAccess.Read))
            {


                // The whole document is loaded once, and every lookup below walks this in-memory
                // tree rather than the file.
                XElement node = XElement.Load(stream);

                // Each required lookup collects the named attribute from every
                // OrderPlacement_Settings element in document order and keeps the first value. If
                // no such element carries it, First throws InvalidOperationException and the
                // remaining fields are not read. ToString on the string value returns it
                // unchanged.
                OP_Order_Type = node.Descendants("OrderPlacement_Settings").SelectMany(p => p.Attributes("Order_Type"), (p, a) => a.Value).First().ToString();
                OP_Pro_Cli = node.Descendants("OrderPlacement_Settings").SelectMany(p => p.Attributes("Pro_Cli"), (p, a) => a.Value).First().ToString();
                OP_DefaultCashMarket = node.Descendants("OrderPlacement_Settings").SelectMany(p => p.Attributes("txtDefaultCashMarket"), (p, a) => a.Value).First().ToString();
                OP_DefaultQtyFNO = node.Descendants("OrderPlacement_Settings").SelectMany(p => p.Attributes("txtDefaultQtyFNO"), (p, a) => a.Value).First().ToString();
                OP_RoundofLotsize = node.Descendants("OrderPlacement_Settings").SelectMany(p => p.Attributes("cbRoundofLotsize"), (p, a) => a.Value).First().ToString();
                OP_Price = node.Descendants("OrderPlacement_Settings").SelectMany(p => p.Attributes("Price"), (p, a) => a.Value).First().ToString();
                OP_Product_Type = node.Descendants("OrderPlacement_Settings").SelectMany(p => p.Attributes("Product_Type"), (p, a) => a.Value).First().ToString();
                OP_Validity = node.Descendants("OrderPlacement_Settings").SelectMany(p => p.Attributes("Validity"), (p, a) => a.Value).First().ToString();

                // Alert settings follow the same first-match rule: with two
                // OrderPlacement_Settings elements both holding Qty_Alert, only the earlier one's
                // value is used.
                OP_Qty_Alert = node.Descendants("OrderPlacement_Settings").SelectMany(p => p.Attributes("Qty_Alert"), (p, a) => a.Value).First().ToString();
                OP_Price_Alert = node.Descendants("OrderPlacement_Settings").SelectMany(p => p.Attributes("Price_Alert"), (p, a) => a.Value).First().ToString();
                OP_Set_Value = node.Descendants("OrderPlacement_Settings").SelectMany(p => p.Attributes("Set_Value"), (p, a) => a.Value).First().ToString();
                OP_Trigger_price_Alert = node.Descendants("OrderPlacement_Settings").SelectMany(p => p.Attributes("Trigger_price_Alert"), (p, a) => a.Value).First().ToString();

                OP_SetDefaultDisclosedQty = node.Descendants("OrderPlacement_Settings").SelectMany(p => p.Attributes("cbSetDefaultDisclosedQty"), (p, a) => a.Value).First().ToString();
                OP_SingleClickOrderPlacement = node.Descendants("OrderPlacement_Settings").SelectMany(p => p.Attributes("cbSingleClickOrderPlacement"), (p, a) => a.Value).First().ToString();


                OP_OrderQty = node.Descendants("OrderPlacement_Settings").SelectMany(p => p.Attributes("rdOrderQty"), (p, a) => a.Value).First().ToString();
                OP_OrderPrice = node.Descendants("OrderPlacement_Settings").SelectMany(p => p.Attributes("rdOrderPrice"), (p, a) => a.Value).First().ToString();
                // Optional attribute guard: the value is read only when some
                // OrderPlacement_Settings element has ordersoundcheckbox as its first attribute.
                // Otherwise OP_OrderSound keeps whatever it held before.
                foreach (var ss in node.Descendants("OrderPlacement_Settings"))
                {
                    if (ss.FirstAttribute.Name.LocalName.Equals("ordersoundcheckbox"))
                    {
                        // The assigned value is the first ordersoundcheckbox found across all such
                        // elements, not necessarily the one on ss; a match on several elements
                        // repeats the same assignment.
                        OP_OrderSound = node.Descendants("OrderPlacement_Settings").SelectMany(p => p.Attributes("ordersoundcheckbox"), (p, a) => a.Value).First().ToString();
                    }
                }
                // Same guard for four more optional attributes in one pass. Each check looks only
                // at an element's first attribute, so for <OrderPlacement_Settings
                // nopenmarketwatchlist="1" btnBuyOrder="..."/> only OP_OPenHOldPosSt is set, and
                // btnBuyOrder is skipped unless another element starts with it.
                foreach (var ss in node.Descendants("OrderPlacement_Settings"))
                {
                    if (ss.FirstAttribute.Name.LocalName.Equals("nopenmarketwatchlist"))
                    {
                        OP_OPenHOldPosSt = node.Descendants("OrderPlacement_Settings").SelectMany(p => p.Attributes("nopenmarketwatchlist"), (p, a) => a.Value).First().ToString();
                    }
                    if (ss.FirstAttribute.Name.LocalName.Equals("btnBuyOrder"))
                    {
                        // The attribute text is handed to Getrgb, and its result becomes
                        // Backcolor_ForBuy; Backcolor_ForSell below is read the same way.
                        Backcolor_ForBuy = Getrgb(node.Descendants("OrderPlacement_Settings").SelectMany(p => p.Attributes("btnBuyOrder"), (p, a) => a.Value).First().ToString());
                    }
                    if (ss.FirstAttribute.Name.LocalName.Equals("btnSellOrder"))
                    {
                        Backcolor_ForSell = Getrgb(node.Descendants("OrderPlacement_Settings").SelectMany(p => p.Attributes("btnSellOrder"), (p, a) => a.Value).First().ToString());
                    }
                    if (ss.FirstAttribute.Name.LocalName.Equals("nPopOrderSlicing"))
                    {
                        popfororderslicing = node.Descendants("OrderPlacement_Settings").SelectMany(p => p.Attributes("nPopOrderSlicing"), (p, a) => a.Value).First().ToString();
                    }

                }

                // Basket order values come from BasketOrder_Settings elements under the same
                // required first-match rule as above.
                BO_RejectContainsEroor = node.Descendants("BasketOrder_Settings").SelectMany(p => p.Attributes("rdRejectContainsEroor"), (p, a) => a.Value).First().ToString();
                BO_CheckAllOrders = node.Descendants("BasketOrder_Settings").SelectMany(p => p.Attributes("rdCheckAllOrders"), (p, a) => a.Value).First().ToString();

                BO_BasedonValue = node.Descendants("BasketOrder_Settings").SelectMany(p => p.Attributes("rdBasedonValue"), (p, a) => a.Value).First().ToString();
                BO_BasedonValueinlacs = node.Descendants("BasketOrder_Settings").SelectMany(p => p.Attributes("rdBasedonValueinlacs"), (p, a) => a.Value).First().ToString();

                BO_BasedonQty = node.Descendants("BasketOrder_Settings").SelectMany(p => p.Attributes("rdBasedonQty"), (p, a) => a.Value).First().ToString();
                BO_InLogWindow = node.Descendants("BasketOrder_Settings").SelectMany(p => p.Attributes("cbInLogWindow"), (p, a) => a.Value).First().ToString();
                BO_AsPopupMsg = node.Descendants("BasketOrder_Settings").SelectMany(p => p.Attributes("cbAsPopupMsg"), (p, a) => a.Value).First().ToString();
                BO_AsFlashMsg = node.Descendants("BasketOrder_Settings").SelectMany(p => p.Attributes("cbAsFlashMsg"), (p, a) => a.Value).First().ToString();
                BO_WriteError = node.Descendants("BasketOrder_Settings").SelectMany(p => p.Attributes("cbWriteError"), (p, a) => a.Value).First().ToString();
                BO_ConfirmPlacingOrder = node.Descendants("BasketOrder_Settings").SelectMany(p => p.Attributes("cbConfirmPlacingOrder"), (p, a) => a.Value).First().ToString();

                // Default basket name, basket type and index type are stored as raw attribute
                // strings, with no parsing or checking here.
                BO_DefaultBasketName = node.Descendants("BasketOrder_Settings").SelectMany(p => p.Attributes("txtDefaultBasketName"), (p, a) => a.Value).First().ToString();
                BO_DefaultBasketType = node.Descendants("BasketOrder_Settings").SelectMany(p => p.Attributes("cbDefaultBasketType"), (p, a) => a.Value).First().ToString();
                BO_DefaultIndexType = node.Descendants("BasketOrder_Settings").SelectMany(p => p.Attributes("cbDefaultIndexType"), (p, a) => a.Value).First().ToString();

                BO_OrderType = node.Descendants("BasketOrder_Settings").SelectMany(p => p.Attributes("cbOrderType"), (p, a) => a.Value).First().ToString();
                BO_BasketType = node.Descendants("BasketOrder_Settings").SelectMany(p => p.Attributes("cbBasketType"), (p, a) => a.Value).First().ToString();
                BO_BOQtyAlert = node.Descendants("BasketOrder_Settings").SelectMany(p => p.Attributes("cbBOQtyAlert"), (p, a) => a.Value).First().ToString();
                BO_BOSetValueAlert = node.Descendants("BasketOrder_Settings").SelectMany(p => p.Attributes("cbBOSetValueAlert"), (p, a) => a.Value).First().ToString();

                // IsBasketOpen is optional and is set only when some BasketOrder_Settings element
                // begins with nChkBasket.
                foreach (var ss in node.Descendants("BasketOrder_Settings"))
                {
                    if (ss.FirstAttribute.Name.LocalName.Equals("nChkBasket"))
                    {
                        IsBasketOpen = node.Descendants("BasketOrder_Settings").SelectMany(p => p.Attributes("nChkBasket"), (p, a) => a.Value).First().ToString();
                    }

                }

                // General_Settings supplies the date-time choice and the pop-up, flash and log
                // flags for exchange, admin and system messages; all of them are required.
                GEN_Datetime = node.Descendants("General_Settings").SelectMany(p => p.Attributes("rddatetime"), (p, a) => a.Value).First().ToString();
                GEN_FromSelectedExcng = node.Descendants("General_Settings").SelectMany(p => p.Attributes("rdFromSelectedExcng"), (p, a) => a.Value).First().ToString();
                GEN_PopExchangeMsg = node.Descendants("General_Settings").SelectMany(p => p.Attributes("cbPopExchangeMsg"), (p, a) => a.Value).First().ToString();
                GEN_FlashExchangeMsg = node.Descendants("General_Settings").SelectMany(p => p.Attributes("cbFlashExchangeMsg"), (p, a) => a.Value).First().ToString();
                GEN_LogExchangeMsg = node.Descendants("General_Settings").SelectMany(p => p.Attributes("cbLogExchangeMsg"), (p, a) => a.Value).First().ToString();
                GEN_PopAdminMsg = node.Descendants("General_Settings").SelectMany(p => p.Attributes("cbPopAdminMsg"), (p, a) => a.Value).First().ToString();
                GEN_FlashAdminMsg = node.Descendants("General_Settings").SelectMany(p => p.Attributes("cbFlashAdminMsg"), (p, a) => a.Value).First().ToString();
                GEN_LogAdminMsg = node.Descendants("General_Settings").SelectMany(p => p.Attributes("cbLogAdminMsg"), (p, a) => a.Value).First().ToString();
                GEN_PopSystemMsg = node.Descendants("General_Settings").SelectMany(p => p.Attributes("cbPopSystemMsg"), (p, a) => a.Value).First().ToString();
                GEN_FlashSystemMsg = node.Descendants("General_Settings").SelectMany(p => p.Attributes("cbFlashSystemMsg"), (p, a) => a.Value).First().ToString();
                GEN_LogSystemMsg = node.Descendants("General_Settings").SelectMany(p => p.Attributes("cbLogSystemMsg"), (p, a) => a.Value).First().ToString();
                // IsAdvSearch is the last optional value. It is read only when a General_Settings
                // element has nCheckSearch as its first attribute, and otherwise keeps its prior
                // value.
                foreach (var ss in node.Descendants("General_Settings"))
                {
                    if (ss.FirstAttribute.Name.LocalName.Equals("nCheckSearch"))
                    {
                        IsAdvSearch = node.Descendants("General_Settings").SelectMany(p => p.Attributes("nCheckSearch"), (p, a) => a.Value).First().ToString();
                    }

                }

            }
        }
    }
}
