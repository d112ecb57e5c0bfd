/*
 * Fills the shared settings collections of Utils with built-in defaults and gives M4DataGridView
 * grids a dark look. popupsettingmethod loads the popup flag for each window from
 * POPUPUserSetting.xml when that file exists, and otherwise from a fixed choice of windows.
 * xmlusersettingstartupload resets the order-placement, basket-order and general collections
 * through its three helpers. It then adds market-watch colour, font and news defaults and saves
 * everything as UserSetting.xml in a per-user or shared folder. The grid methods only set
 * appearance properties, and UpdateGridTextAlignment needs every column index it is given to
 * exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace GALNOTIA
{
    public static partial class Utils
    {
        /// <summary>
        /// Loads POPUPLIST_Settings, keyed by window name, with a true/false string for each
        /// window. Values come from AppDataPath/User/POPUPUserSetting.xml when that file exists.
        /// Without it, defaults are built only if the collection is still empty, so a later call
        /// without the file keeps whatever is already loaded.
        /// </summary>
        public static void popupsettingmethod()
        {
            if (File.Exists(System.IO.Path.Combine(frmMain.GInstance.AppDataPath, "User", "POPUPUserSetting.xml")))
            {
                using (FileStream fs = new FileStream(System.IO.Path.Combine(frmMain.GInstance.AppDataPath, "User", "POPUPUserSetting.xml"), FileMode.Open, FileAccess.Read))
                {
                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    doc.Load(fs);
                    // Each POP_Settings element holds the window name as its inner text and the
                    // flag in its first attribute; that attribute's name is never checked, only
                    // its position. An element with no attributes makes Item(0) return null, and
                    // reading Value then throws.
                    System.Xml.XmlNodeList elemList = doc.GetElementsByTagName("POP_Settings");
                    // Cleared so the file's entries replace earlier ones instead of merging with
                    // them.
                    POPUPLIST_Settings.Clear();
                    for (Int32 i = 0; i < elemList.Count; i++)
                    {
                        POPUPLIST_Settings.Add(elemList[i].InnerXml, elemList[i].Attributes.Item(0).Value);
                    }
                    // Windows in windowlist that the file does not name get "false", so every
                    // listed window ends up with an entry. For example, a file naming only Order
                    // Book yields its stored flag plus "false" for every other listed window.
                    foreach (string str in windowlist)
                    {
                        if (!POPUPLIST_Settings.ContainsKey(str))
                        {
                            POPUPLIST_Settings.Add(str, "false");

                        }
                    }
                }
            }
            else
            {
                // Without the file, defaults are added only when nothing has been loaded yet.
                if (POPUPLIST_Settings.Count < 1)
                {
                    for (int i = 0; i < windowlist.Count; i++)
                    {
                        // Order Book, Trade Book, Net Position, RMS Limits, Fund Transfer and
                        // Chart default to "True"; any other name gets "False".
                        switch (windowlist[i].ToString())
                        {
                            case "Order Book":
                                POPUPLIST_Settings.Add(windowlist[i].ToString(), "True");
                                break;
                            case "Trade Book":
                                POPUPLIST_Settings.Add(windowlist[i].ToString(), "True");
                                break;
                            case "Net Position":
                                POPUPLIST_Settings.Add(windowlist[i].ToString(), "True");
                                break;
                            case "RMS Limits":
                                POPUPLIST_Settings.Add(windowlist[i].ToString(), "True");
                                break;
                            case "Fund Transfer":
                                POPUPLIST_Settings.Add(windowlist[i].ToString(), "True");
                                break;
                            case "Chart":
                                POPUPLIST_Settings.Add(windowlist[i].ToString(), "True");
                                break;
                            default:
                                POPUPLIST_Settings.Add(windowlist[i].ToString(), "False");
                                break;
                        }
                    }
                }
            }
        }

        #region xmlusersettingstartupload
        /// <summary>
        /// Writes a whole default settings file rather than filling in missing keys. Along the way
        /// it rebuilds the shared order-placement, basket-order and general collections in memory,
        /// so their current values are replaced by defaults.
        /// </summary>
        public static void xmlusersettingstartupload()
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            System.Xml.XmlNode root = doc.CreateElement("User_Settings");
            doc.AppendChild(root);

            // userprofileList is local: its entries reach the saved file but no shared collection.
            Dictionary<string, string> userprofileList = new Dictionary<string, string>();
            userprofileList.Clear();

            // Advance setting propety for colors.
            userprofileList.Add("BackGround_Color", "255,0,0,0");
            userprofileList.Add("Text_Color", "255,255,255,255");
            userprofileList.Add("Selected_Item", "255,106,106,106");
            userprofileList.Add("Text_Color_negetive", "255,255,0,0");
            userprofileList.Add("Text_Color_positive", "255,0,128,0");

            // Colours are kept as strings of four comma-separated numbers, each starting with 255
            // here.
            userprofileList.Add("positivefortheday", "255,0,0,0");
            userprofileList.Add("positivefortheday_Fcolor", "255,255,255,255");
            userprofileList.Add("negativefortheday", "255,0,0,0");
            userprofileList.Add("negativefortheday_Fcolor", "255,255,255,255");
            userprofileList.Add("Day_High_Bcolor", "255,0,0,0");
            userprofileList.Add("Day_Low_Bcolor", "255,0,0,0");
            userprofileList.Add("fivetwoo_week_high_Bcolor", "255,19,124,13");
            userprofileList.Add("fivetwoo_Week_Low_Bcolor", "255,216,31,31");
            userprofileList.Add("Life_High_Bcolor", "255,19,124,13");
            userprofileList.Add("Life_Low_Bcolor", "255,216,31,31");
            userprofileList.Add("Open_eq_High_Bcolor", "255,216,31,31");
            userprofileList.Add("Open_eq_Low_Bcolor", "255,19,124,13");

            userprofileList.Add("Day_High_Fcolor", "255,51,174,44");
            userprofileList.Add("Day_Low_Fcolor", "255,238,46,46");
            userprofileList.Add("Fivetwoo_week_high_Fcolor", "255,255,255,255");
            userprofileList.Add("Fivetwoo_Week_Low_Fcolor", "255,255,255,255");
            userprofileList.Add("Life_High_Fcolor", "255,255,255,255");
            userprofileList.Add("Life_Low_Fcolor", "255,255,255,255");
            userprofileList.Add("Open_eq_High_Fcolor", "255,255,255,255");
            userprofileList.Add("Open_eq_Low_Fcolor", "255,255,255,255");

            // The font is stored as size, style and family joined by commas.
            userprofileList.Add("Font", "8,Bold,Segoe UI");
            // for description label refresh timer.
            userprofileList.Add("Colour_Refresh_Rate", "2");

            userprofileList.Add("mchart", "True,Chart");
            /////bind M.chat and news settings
            userprofileList.Add("newscheckbox", "True");
            userprofileList.Add("cbnewsresultaupdate", "True");
            userprofileList.Add("cbnewsblockdeal", "False");
            userprofileList.Add("ncbenablepop", "True");
            userprofileList.Add("nlongterm", "True");
            userprofileList.Add("nMediumterm", "True");
            userprofileList.Add("nshortterm", "True");

            //Order Placement
            SetforALL(ref Utils.OrderPlacement_Settings);
            Default_Load_BasketOrder();
            Default_Load_General();

            // Each market-watch default becomes its own MarketWatch_Settings element with one
            // attribute named by the key, e.g. <MarketWatch_Settings Font="8,Bold,Segoe UI" />.
            // Because of this, keys must stay valid XML attribute names.
            foreach (KeyValuePair<string, string> keyvaluepair in userprofileList)
            {
                System.Xml.XmlNode user_setting = doc.CreateElement("MarketWatch_Settings");
                System.Xml.XmlAttribute user_name = doc.CreateAttribute(keyvaluepair.Key);
                user_name.Value = keyvaluepair.Value;
                user_setting.Attributes.Append(user_name);

                root.AppendChild(user_setting);
            }

            // A section is written only when its collection has entries; an empty collection
            // leaves no OrderPlacement element at all.
            if (OrderPlacement_Settings.Count > 0)
            {
                System.Xml.XmlNode OrderPlacement_Settings_Node = doc.CreateElement("OrderPlacement");
                foreach (KeyValuePair<string, string> keyvaluepair in OrderPlacement_Settings)
                {
                    System.Xml.XmlNode user_setting = doc.CreateElement("OrderPlacement_Settings");
                    System.Xml.XmlAttribute user_name = doc.CreateAttribute(keyvaluepair.Key);
                    user_name.Value = keyvaluepair.Value;
                    user_setting.Attributes.Append(user_name);
                    OrderPlacement_Settings_Node.AppendChild(user_setting);
                    // Appending the section on every pass still leaves a single OrderPlacement
                    // element. XmlNode.AppendChild moves a node that is already a child to the end
                    // instead of adding a copy, and the BasketOrder and General sections below
                    // behave the same way.
                    root.AppendChild(OrderPlacement_Settings_Node);

                }
            }
            if (BasketOrder_Settings.Count > 0)
            {
                System.Xml.XmlNode BasketOrder_Settings_Node = doc.CreateElement("BasketOrder");
                foreach (KeyValuePair<string, string> keyvaluepair in BasketOrder_Settings)
                {
                    System.Xml.XmlNode user_setting = doc.CreateElement("BasketOrder_Settings");
                    System.Xml.XmlAttribute user_name = doc.CreateAttribute(keyvaluepair.Key);
                    user_name.Value = keyvaluepair.Value;
                    user_setting.Attributes.Append(user_name);
                    BasketOrder_Settings_Node.AppendChild(user_setting);
                    root.AppendChild(BasketOrder_Settings_Node);

                }
            }

            if (General_Settings.Count > 0)
            {
                System.Xml.XmlNode General_Settings_Node = doc.CreateElement("General");
                foreach (KeyValuePair<string, string> keyvaluepair in General_Settings)
                {
                    System.Xml.XmlNode user_setting = doc.CreateElement("General_Settings");
                    System.Xml.XmlAttribute user_name = doc.CreateAttribute(keyvaluepair.Key);
                    user_name.Value = keyvaluepair.Value;
                    user_setting.Attributes.Append(user_name);
                    General_Settings_Node.AppendChild(user_setting);
                    root.AppendChild(General_Settings_Node);

                }
            }

            // Logged-in users get their own folder. For user name abc the file is
            // AppDataPath/User/abc_UserSettings/UserSetting.xml; otherwise it is
            // AppDataPath/User/UserSetting.xml. Neither is the file popupsettingmethod reads.
            string filePath = string.Empty;

            if (frmMain.GInstance.IsLoggedIn)
            { filePath = "User/" + frmMain.GInstance.UserName + "_UserSettings"; }
            else
            { filePath = "User"; }
            // CreateDirectory also creates a missing User folder, and Save replaces any existing
            // file of that name.
            if (!(System.IO.Directory.Exists(System.IO.Path.Combine(frmMain.GInstance.AppDataPath, filePath))))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.Combine(frmMain.GInstance.AppDataPath, filePath));
            }
            doc.Save(System.IO.Path.Combine(frmMain.GInstance.AppDataPath, filePath, "UserSetting.xml"));
        }

        /// <summary>
        /// Resets General_Settings. Each value is a flag, a comma and optional text, e.g.
        /// "True,From System Date And Time", or "False," with no text. Clearing first lets the
        /// method run again without adding the same key twice.
        /// </summary>
        public static void Default_Load_General()
        {
            General_Settings.Clear();
            General_Settings.Add("rddatetime", "True,From System Date And Time");
            General_Settings.Add("rdFromSelectedExcng", "False,null");
            General_Settings.Add("cbPopExchangeMsg", "False,");
            General_Settings.Add("cbFlashExchangeMsg", "False,");
            General_Settings.Add("cbLogExchangeMsg", "False,");
            General_Settings.Add("cbPopAdminMsg", "False,");
            General_Settings.Add("cbFlashAdminMsg", "False,");
            General_Settings.Add("cbLogAdminMsg", "False,");
            General_Settings.Add("cbPopSystemMsg", "False,");
            General_Settings.Add("cbFlashSystemMsg", "False,");
            General_Settings.Add("cbLogSystemMsg", "False,");
            General_Settings.Add("ncbpopalert","True,");

        }

        /// <summary>
        /// Resets BasketOrder_Settings. The option flags use the flag,text form, while the default
        /// basket, index and order type entries hold plain strings.
        /// </summary>
        public static void Default_Load_BasketOrder()
        {

            BasketOrder_Settings.Clear();
            BasketOrder_Settings.Add("rdRejectContainsEroor", "True,rdRejectContainsEroor");
            BasketOrder_Settings.Add("rdCheckAllOrders", "False,rdCheckAllOrders");
            BasketOrder_Settings.Add("rdBasedonValue", "True,rdBasedonValue");
            BasketOrder_Settings.Add("rdBasedonValueinlacs", "False,rdBasedonValueinlacs");
            BasketOrder_Settings.Add("rdBasedonQty", "False,rdBasedonQty");
            BasketOrder_Settings.Add("cbInLogWindow", "True,cbInLogWindow");
            BasketOrder_Settings.Add("cbAsPopupMsg", "False,cbAsPopupMsg");
            BasketOrder_Settings.Add("cbAsFlashMsg", "False,cbAsFlashMsg");
            BasketOrder_Settings.Add("cbWriteError", "False,cbWriteError");
            BasketOrder_Settings.Add("cbConfirmPlacingOrder", "True,cbConfirmPlacingOrder");
            BasketOrder_Settings.Add("txtDefaultBasketName", "");
            BasketOrder_Settings.Add("cbDefaultBasketType", "NORMAL BASKET");
            BasketOrder_Settings.Add("cbDefaultIndexType", "CASH BASKET");
            BasketOrder_Settings.Add("cbOrderType", "LIMIT");
            BasketOrder_Settings.Add("cbBasketType", "DIRECT BASKET");
            // The two alert entries pair an off flag with a threshold of 0.
            BasketOrder_Settings.Add("cbBOQtyAlert", "False,0");
            BasketOrder_Settings.Add("cbBOSetValueAlert", "False,0");
        }

        /// <summary>
        /// Resets the given order-placement collection; the parameter hides the Utils field of the
        /// same name, which the call above passes by ref. Product_Type depends on login. When not
        /// logged in it is Delivery Plus (NRML). When logged in with an NSE entry in the user's
        /// prds it is Margin Trading (MTF). When logged in without such an entry, no Product_Type
        /// key is added, so the saved file lacks it.
        /// </summary>
        private static void SetforALL(ref Dictionary<string, string> OrderPlacement_Settings)
        {
            OrderPlacement_Settings.Clear();
            OrderPlacement_Settings.Add("Order_Type", "LIMIT");
            OrderPlacement_Settings.Add("Pro_Cli", "Cli");
            OrderPlacement_Settings.Add("txtDefaultCashMarket", "1");
            OrderPlacement_Settings.Add("txtDefaultQtyFNO", "1");
            OrderPlacement_Settings.Add("cbRoundofLotsize", "NO");
            OrderPlacement_Settings.Add("Price", "LTP");
              if (frmMain.GInstance.IsLoggedIn)
            {
                UserInfoRootObject UserInfoRootObj = frmMain.GInstance.UserInfoRootObj;
                string selectedExchange = "NSE";
                // The exchange is fixed to NSE; FirstOrDefault yields null when no product entry
                // matches, which skips adding Product_Type.
                var currentlogindetail = UserInfoRootObj.data.prds.Where(n => n.exc.Equals(selectedExchange)).FirstOrDefault();
                if (currentlogindetail != null )
                { OrderPlacement_Settings.Add("Product_Type", "Margin Trading (MTF)"); }

            }
            else
            {
                OrderPlacement_Settings.Add("Product_Type", "Delivery Plus (NRML)");
            }
            OrderPlacement_Settings.Add("Validity", "DAY");
            OrderPlacement_Settings.Add("Qty_Alert", "False,0");
            OrderPlacement_Settings.Add("Price_Alert", "False,0");
            OrderPlacement_Settings.Add("Set_Value", "False,0");
            OrderPlacement_Settings.Add("Trigger_price_Alert", "False,0");
            OrderPlacement_Settings.Add("cbSetDefaultDisclosedQty", "False,0");
            OrderPlacement_Settings.Add("cbSingleClickOrderPlacement", "False,Single click order placement");
            OrderPlacement_Settings.Add("rdOrderQty", "True,Order Qty");
            OrderPlacement_Settings.Add("rdOrderPrice", "False,Order Price");
            OrderPlacement_Settings.Add("ordersoundcheckbox", "False,Play sound on order trade placement/execution");
            OrderPlacement_Settings.Add("nopenmarketwatchlist", "False,Open My Holding, My Position , Strategies in watchLis");
            // These button colours are written with a space after each comma, unlike the
            // market-watch colours.
            OrderPlacement_Settings.Add("btnbuyOrder", "255, 147, 112, 219");
            OrderPlacement_Settings.Add("btnSellOrder", "255, 255, 128, 128");
            OrderPlacement_Settings.Add("nPopOrderSlicing", "True,0");
        }
        #endregion


        /// <summary>
        /// Applies the dark theme for ordinary grids: dark-grey headers, cells of RGB 49,49,49 and
        /// grey full-row selection. Some properties are set twice and the later value wins, so the
        /// header border ends as None. EnableHeadersVisualStyles must be false, or visual styles
        /// override the header BackColor and ForeColor set here.
        /// </summary>
        public static void UpdateGridColors(M4DataGridView DGV)
        {
            DGV.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            DGV.BackgroundColor = Color.Black;
            DGV.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGV.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
            DGV.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            DGV.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            DGV.ColumnHeadersHeight = 35;
            DGV.ColumnHeadersDefaultCellStyle.Font = Utils.gridFontStyle;
            DGV.DefaultCellStyle.BackColor = Color.FromArgb(49, 49, 49);
            DGV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DGV.DefaultCellStyle.SelectionBackColor = Color.FromArgb(91, 93, 97);
            DGV.DefaultCellStyle.SelectionForeColor = Color.White;
            DGV.BackgroundColor = Color.Black;
            DGV.ForeColor = Color.FromArgb(1, 13, 1);
            DGV.DefaultCellStyle.ForeColor = Color.White;
            DGV.CellBorderStyle = DataGridViewCellBorderStyle.None;
            DGV.EnableHeadersVisualStyles = false;
            DGV.ColumnHeadersDefaultCellStyle.Font = Utils.gridFontStyle;
        }
        /// <summary>
        /// Same theme as UpdateGridColors but with black headers and cells. The header font is set
        /// twice, and the second one, Segoe UI 8.25 bold, is what remains. Each call creates new
        /// Font objects.
        /// </summary>
        public static void UpdateGridColorsindices(M4DataGridView DGV)
        {
            DGV.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            DGV.BackgroundColor = Color.Black;
            DGV.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGV.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            DGV.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            DGV.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            DGV.ColumnHeadersHeight = 35;
            DGV.ColumnHeadersDefaultCellStyle.Font = new Font("SegoeUI", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            DGV.DefaultCellStyle.BackColor = Color.Black;
            DGV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DGV.DefaultCellStyle.SelectionBackColor = Color.FromArgb(91, 93, 97);
            DGV.DefaultCellStyle.SelectionForeColor = Color.White;
            DGV.BackgroundColor = Color.Black;
            DGV.ForeColor = Color.FromArgb(1, 13, 1);
            DGV.DefaultCellStyle.ForeColor = Color.White;
            DGV.CellBorderStyle = DataGridViewCellBorderStyle.None;
            DGV.EnableHeadersVisualStyles = false;
            DGV.ColumnHeadersDefaultCellStyle.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
        }
        /// <summary>
        /// Matches UpdateGridColorsindices except that the selection background is black like the
        /// cells, so a selected row shows no background change.
        /// </summary>
        public static void Updatechartcolor(M4DataGridView DGV)
        {
            DGV.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            DGV.BackgroundColor = Color.Black;
            DGV.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DGV.ColumnHeadersDefaultCellStyle.BackColor = Color.Black;
            DGV.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            DGV.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            DGV.ColumnHeadersHeight = 35;
            DGV.ColumnHeadersDefaultCellStyle.Font = new Font("SegoeUI", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            DGV.DefaultCellStyle.BackColor = Color.Black;
            DGV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DGV.DefaultCellStyle.SelectionBackColor = Color.Black;
            DGV.DefaultCellStyle.SelectionForeColor = Color.White;
            DGV.BackgroundColor = Color.Black;
            DGV.ForeColor = Color.FromArgb(1, 13, 1);
            DGV.DefaultCellStyle.ForeColor = Color.White;
            DGV.CellBorderStyle = DataGridViewCellBorderStyle.None;
            DGV.EnableHeadersVisualStyles = false;
            DGV.ColumnHeadersDefaultCellStyle.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
        }

        /// <summary>
        /// Left-aligns both the header and the cells of each listed column; other columns keep
        /// their alignment. An empty array changes nothing, and an index outside the grid's columns
        /// makes the Columns indexer throw.
        /// </summary>
        public static void UpdateGridTextAlignment(M4DataGridView DGV, int[] columnindex)
        {
            foreach (int item in columnindex)
            {
                DGV.Columns[item].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                DGV.Columns[item].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }
        }
    }
}
