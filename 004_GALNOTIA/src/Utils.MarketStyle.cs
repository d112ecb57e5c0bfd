/*
 * Loads the market-watch display settings from UserSetting.xml into shared static fields of Utils
 * and, when a grid is passed, applies them to that grid. The folder depends on whether
 * frmMain.GInstance reports a logged-in user, and a missing file is first created through
 * xmlusersettingstartupload before it is read. Colours pass through Getrgb, the font comes from
 * one comma-separated attribute, and the popup, research and tick flags are kept as raw strings.
 * Grid styling reads the fields assigned earlier in the same call, so reading must finish first,
 * and GetOrderPlacmntBasketOrderGeneralSettings runs last while the file is still open. Any
 * exception is swallowed, which can leave the fields only partly updated.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Linq;

namespace GALNOTIA
{
    public static partial class Utils
    {
        /// <summary>
        /// Fills static fields such as Backcolor, gridFontStyle and ChartOrSnapQuote, then styles
        /// DGV when it is not null, so passing null loads the settings alone. Nothing is returned
        /// and no error reaches the caller, so other readers of these fields see whatever the
        /// latest call managed to assign.
        /// </summary>
        public static void GetMarketstyle(NM4DataGridView DGV)
        {
            // The catch below is empty, so a missing attribute, a malformed font string or a grid
            // error ends the method silently: fields assigned before the failure keep their new
            // values, later ones keep their old values, and the grid styling and the trailing
            // settings call are skipped.
            try
            {
                // The path is relative to AppDataPath; for a user named abc it becomes
                // User/abc_UserSettings, otherwise the plain User folder.
                string topdir = string.Empty;
                // Logged in, the settings file is the user's own, where xmlusersettingstartupload writes it.
                topdir = frmMain.GInstance.IsLoggedIn ? "User/" + frmMain.GInstance.UserName + "_UserSettings" : "User";
                // Runs on every call, before the file check, so it happens even when reading fails
                // afterwards.
                SetMandatoryDefault();

                //Check if File Exist or Not

                if (File.Exists(Path.Combine(frmMain.GInstance.AppDataPath, topdir, "UserSetting.xml")) == false)
                {
                    // Called only when the file is absent; if it still does not exist afterwards,
                    // the FileStream below throws and the empty catch ends the call.
                    xmlusersettingstartupload();
                }
                // Read-only access, and the stream stays open until the using block ends, which
                // includes the call to GetOrderPlacmntBasketOrderGeneralSettings.
                using (FileStream fs = new FileStream(Path.Combine(frmMain.GInstance.AppDataPath, topdir, "UserSetting.xml"), FileMode.Open, FileAccess.Read))
                {
                    // Descendants searches every MarketWatch_Settings element at any depth, not
                    // only the direct children of the root.
                    var x = XElement.Load(fs);
                    // Each lookup gathers the named attribute from every MarketWatch_Settings
                    // element in document order and takes the first one; if no element carries it,
                    // First throws InvalidOperationException and none of the later settings are
                    // read.
                    Backcolor = Getrgb(x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("BackGround_Color"), (p, a) => a.Value).First().ToString());
                    Fontcolor = Getrgb(x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("Text_Color"), (p, a) => a.Value).First().ToString());
                    // The Font attribute is split as size,style,family; for example 9,Bold,Tahoma
                    // gives a 9-point bold Tahoma, while fewer than three parts throws
                    // IndexOutOfRangeException.
                    var fontstyle = x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("Font"), (p, a) => a.Value).First().ToString();
                    // The style part must name a FontStyle member, matched case-sensitively by
                    // Enum.Parse; this cell font passes 204 as the character set, whereas the
                    // header font below passes 0.
                    gridFontStyle = new Font(fontstyle.Split(',')[2], (float)Convert.ToDouble(fontstyle.Split(',')[0]), (System.Drawing.FontStyle)System.Enum.Parse(typeof(System.Drawing.FontStyle), fontstyle.Split(',')[1]), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
                    Selectedrowcolor = Getrgb(x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("Selected_Item"), (p, a) => a.Value).First().ToString());
                    steamnegative = Getrgb(x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("Text_Color_negetive"), (p, a) => a.Value).First().ToString());
                    steampositive = Getrgb(x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("Text_Color_positive"), (p, a) => a.Value).First().ToString());
                    Life_High_Backcolor = Getrgb(x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("Life_High_Bcolor"), (p, a) => a.Value).First().ToString());
                    Life_Low_Backcolor = Getrgb(x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("Life_Low_Bcolor"), (p, a) => a.Value).First().ToString());
                    Life_High_Forecolor = Getrgb(x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("Life_High_Fcolor"), (p, a) => a.Value).First().ToString());
                    Life_Low_Forecolor = Getrgb(x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("Life_Low_Fcolor"), (p, a) => a.Value).First().ToString());

                    Open_equal_High_Backcolor = Getrgb(x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("Open_eq_High_Bcolor"), (p, a) => a.Value).First().ToString());
                    Open_equal_High_ForeColor = Getrgb(x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("Open_eq_High_Fcolor"), (p, a) => a.Value).First().ToString());

                    Open_equal_Low_Backcolor = Getrgb(x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("Open_eq_Low_Bcolor"), (p, a) => a.Value).First().ToString());
                    Open_equal_Low_ForeColor = Getrgb(x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("Open_eq_Low_Fcolor"), (p, a) => a.Value).First().ToString());

                    Day_high_Backcolor = Getrgb(x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("Day_High_Bcolor"), (p, a) => a.Value).First().ToString());
                    Day_high_ForeColor = Getrgb(x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("Day_High_Fcolor"), (p, a) => a.Value).First().ToString());

                    Day_Low_Backcolor = Getrgb(x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("Day_Low_Bcolor"), (p, a) => a.Value).First().ToString());
                    Day_Low_ForeColor = Getrgb(x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("Day_Low_Fcolor"), (p, a) => a.Value).First().ToString());

                    // The fivetwoo attributes mix letter case (fivetwoo_ and Fivetwoo_, Week and
                    // week), and XML attribute names are case-sensitive, so the file must use
                    // exactly these spellings.
                    Year_high_Backcolor = Getrgb(x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("fivetwoo_week_high_Bcolor"), (p, a) => a.Value).First().ToString());
                    Year_high_ForeColor = Getrgb(x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("Fivetwoo_week_high_Fcolor"), (p, a) => a.Value).First().ToString());

                    Year_low_Backcolor = Getrgb(x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("fivetwoo_Week_Low_Bcolor"), (p, a) => a.Value).First().ToString());
                    Year_low_ForeColor = Getrgb(x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("Fivetwoo_Week_Low_Fcolor"), (p, a) => a.Value).First().ToString());

                    // Here the back colours come from attributes without a suffix and the fore
                    // colours from the ones ending in _Fcolor.
                    Positive_for_Day_Backcolor = Getrgb(x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("positivefortheday"), (p, a) => a.Value).First().ToString());
                    Negative_for_Day_Backcolor = Getrgb(x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("negativefortheday"), (p, a) => a.Value).First().ToString());

                    Negative_for_Day_Forecolor = Getrgb(x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("negativefortheday_Fcolor"), (p, a) => a.Value).First().ToString());
                    Positive_for_Day_Forecolor = Getrgb(x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("positivefortheday_Fcolor"), (p, a) => a.Value).First().ToString());
                    // Kept as the raw attribute string; no number is parsed here, so a bad value
                    // passes unnoticed at this point.
                    RefrashRate = x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("Colour_Refresh_Rate"), (p, a) => a.Value).First().ToString();

                    // Unlike the lookups above, these flags are read only when some
                    // MarketWatch_Settings element has that attribute as its first attribute;
                    // placed later on an element it is ignored and the field keeps its previous
                    // value. The value still comes from the first element carrying it anywhere. An
                    // element with no attributes makes FirstAttribute null, and the exception
                    // skips everything after, grid styling included.
                    foreach (var xa in x.Descendants("MarketWatch_Settings"))
                    {
                        // Both mchart and msnapQuote write ChartOrSnapQuote, so when elements of
                        // each kind exist, the one later in document order decides the value.
                        if (xa.FirstAttribute.Name.LocalName.Equals("mchart"))
                        {
                            ChartOrSnapQuote = x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("mchart"), (p, a) => a.Value).First().ToString();
                        }
                        if (xa.FirstAttribute.Name.LocalName.Equals("msnapQuote"))
                        {
                            ChartOrSnapQuote = x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("msnapQuote"), (p, a) => a.Value).First().ToString();
                        }

                        // The tests are independent ifs, but one element matches at most one of
                        // them, since it has only one first attribute.
                        if (xa.FirstAttribute.Name.LocalName.Equals("newscheckbox"))
                        {
                            // Every flag is stored as the string found in the file, not converted
                            // to a boolean.
                            NewsPopUp = x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("newscheckbox"), (p, a) => a.Value).First().ToString();
                        }
                        if (xa.FirstAttribute.Name.LocalName.Equals("cbnewsresultaupdate"))
                        {
                            NewsResultPopUp = x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("cbnewsresultaupdate"), (p, a) => a.Value).First().ToString();
                        }
                        if (xa.FirstAttribute.Name.LocalName.Equals("cbnewsblockdeal"))
                        {
                            NewsBlockdealPopUp = x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("cbnewsblockdeal"), (p, a) => a.Value).First().ToString();
                        }
                        if (xa.FirstAttribute.Name.LocalName.Equals("ncbenablepop"))
                        {
                            POPUPWINDOW = x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("ncbenablepop"), (p, a) => a.Value).First().ToString();
                        }
                        if (xa.FirstAttribute.Name.LocalName.Equals("nlongterm"))
                        {
                            ResearchLong = x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("nlongterm"), (p, a) => a.Value).First().ToString();
                        }
                        if (xa.FirstAttribute.Name.LocalName.Equals("nMediumterm"))
                        {
                            ResearchMedium = x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("nMediumterm"), (p, a) => a.Value).First().ToString();
                        }
                        if (xa.FirstAttribute.Name.LocalName.Equals("nshortterm"))
                        {
                            ResearchShort = x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("nshortterm"), (p, a) => a.Value).First().ToString();
                        }
                        if (xa.FirstAttribute.Name.LocalName.Equals("ncbpopalert"))
                        {
                            popforalert = x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("ncbpopalert"), (p, a) => a.Value).First().ToString();
                        }
                        if (xa.FirstAttribute.Name.LocalName.Equals("cbmtmwindow"))
                        {
                            mtmhover = x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("cbmtmwindow"), (p, a) => a.Value).First().ToString();
                        }
                        if (xa.FirstAttribute.Name.LocalName.Equals("cbvalidateticksize"))
                        {
                            checktick = x.Descendants("MarketWatch_Settings").SelectMany(p => p.Attributes("cbvalidateticksize"), (p, a) => a.Value).First().ToString();
                        }
                    }
                    // Without a grid only the static fields and the trailing settings call are
                    // updated.
                    if (DGV != null)
                    {
                        DataGridViewCellStyle ColumnHeaderStyle = new DataGridViewCellStyle();
                        DGV.EnableCellCustomDraw = false;
                        DGV.SuspendLayout();
                        DGV.EnableHeaderCustomDraw = false;
                        // With header visual styles off, the header colours set below are drawn
                        // instead of the system theme.
                        DGV.EnableHeadersVisualStyles = false;
                        // Grid-level auto sizing is switched off so the explicit widths below are
                        // not recomputed.
                        DGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
                        // Widths are assigned only when checkapply is 0; otherwise the columns
                        // keep their current widths.
                        if (checkapply == 0)
                        {
                            // DataGridViewElementStates.None as the filter counts every column,
                            // hidden ones included.
                            for (int i = 0; i < DGV.Columns.GetColumnCount(System.Windows.Forms.DataGridViewElementStates.None); i++)
                            {
                                DGV.Columns[i].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
                                // Widths scale with the working area of the screen showing the
                                // grid, divided by 17 in integer arithmetic: on a 1920-pixel-wide
                                // area the base is 112, so Symbol gets 152, seriesexpdt 112,
                                // Separator 82, PercentChange 102 and every other column 112,
                                // while Buy and Sell stay at 26. Names match exactly and
                                // case-sensitively.
                                if (DGV.Columns[i].Name.Equals("Buy") || DGV.Columns[i].Name.Equals("Sell"))
                                    DGV.Columns[i].Width = 26;
                                else if (DGV.Columns[i].Name == "Symbol")
                                    DGV.Columns[i].Width = (System.Windows.Forms.Screen.GetWorkingArea(DGV).Width) / 17 + 40;
                                else if (DGV.Columns[i].Name == "seriesexpdt")
                                    DGV.Columns[i].Width = (System.Windows.Forms.Screen.GetWorkingArea(DGV).Width) / 17;
                                else if (DGV.Columns[i].Name == "Separator")
                                    DGV.Columns[i].Width = (System.Windows.Forms.Screen.GetWorkingArea(DGV).Width) / 17 - 30;
                                else if (DGV.Columns[i].Name == "PercentChange")
                                    DGV.Columns[i].Width = (System.Windows.Forms.Screen.GetWorkingArea(DGV).Width) / 17 - 10;
                                else
                                    DGV.Columns[i].Width = (System.Windows.Forms.Screen.GetWorkingArea(DGV).Width) / 17;
                            }
                        }
                        ColumnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        // The header font takes the size and family from the Font attribute but is
                        // always bold; the columns styled in the loop below replace it through
                        // their own HeaderCell.Style.Font, which outranks this default.
                        ColumnHeaderStyle.Font = new Font(fontstyle.Split(',')[2], (float)Convert.ToDouble(fontstyle.Split(',')[0]), FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        ColumnHeaderStyle.SelectionBackColor = Color.FromArgb(91, 91, 91); ;
                        // Header text follows the configured text colour, while the selection
                        // colours are fixed.
                        ColumnHeaderStyle.ForeColor = Fontcolor;
                        ColumnHeaderStyle.SelectionForeColor = Color.White;
                        ColumnHeaderStyle.WrapMode = DataGridViewTriState.True;
                        // The header background is set after the column loop, on the style the
                        // grid holds at that point.
                        DGV.ColumnHeadersDefaultCellStyle = ColumnHeaderStyle;
                        // Cells can be changed only from code, not by typing into them.
                        DGV.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
                        DGV.GridColor = System.Drawing.ColorTranslator.FromHtml("#3d3c3c");
                        DGV.MultiSelect = true;
                        DGV.ShowEditingIcon = false;
                        DGV.TabIndex = 3;
                        DGV.UseColumnContextMenu = false;
                        DGV.AllowUserToAddRows = false;
                        DGV.AllowUserToDeleteRows = false;
                        // Users may drag columns into a new order but cannot add, delete or resize
                        // rows.
                        DGV.AllowUserToOrderColumns = true;
                        DGV.AllowUserToResizeRows = false;
                        DGV.AdvancedColumnHeadersBorderStyle.All = DataGridViewAdvancedCellBorderStyle.Single;
                        // SymOperations may be null, so its menu font is set only when it exists.
                        if (DGV.SymOperations != null)
                        {
                            DGV.SymOperations.MenuOptions.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
                        }
                        // The header height is fixed at 28 pixels and users cannot resize it;
                        // wrapped header text must fit within that height.
                        DGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                        DGV.ColumnHeadersHeight = 28;
                        // Passing false resumes without forcing an immediate layout pass; the
                        // Refresh and Update at the end repaint after the remaining style changes.
                        DGV.ResumeLayout(false);
                        // Both the grid default and the rows default get the back colour, because
                        // a rows-level value would otherwise take precedence over the grid
                        // default.
                        DGV.DefaultCellStyle.BackColor = Backcolor;
                        DGV.RowsDefaultCellStyle.BackColor = Backcolor;
                        // Only the column types tested below receive the configured font and
                        // colours; any other column type keeps its own style. The tests are
                        // independent ifs, so a column matching several types is styled by each
                        // block in turn.
                        foreach (var item in DGV.Columns)
                        {
                            // Only this column type also receives the configured selection back
                            // colour.
                            if (item is M4DataGridViewTextBoxColumn)
                            {
                                ((M4DataGridViewTextBoxColumn)item).DefaultCellStyle.Font = gridFontStyle;
                                ((M4DataGridViewTextBoxColumn)item).DefaultCellStyle.ForeColor = Fontcolor;
                                ((M4DataGridViewTextBoxColumn)item).HeaderCell.Style.ForeColor = Fontcolor;
                                ((M4DataGridViewTextBoxColumn)item).HeaderCell.Style.Font = gridFontStyle;
                                ((M4DataGridViewTextBoxColumn)item).DefaultCellStyle.SelectionBackColor = Selectedrowcolor;
                            }
                            
                            if (item is DataGridViewImageColumn)
                            {
                                ((DataGridViewImageColumn)item).DefaultCellStyle.Font = gridFontStyle;
                                ((DataGridViewImageColumn)item).DefaultCellStyle.ForeColor = Fontcolor;
                                ((DataGridViewImageColumn)item).HeaderCell.Style.ForeColor = Fontcolor;
                                ((DataGridViewImageColumn)item).HeaderCell.Style.Font = gridFontStyle;
                            }
                            if (item is DataGridViewLinkColumn)
                            {
                                ((DataGridViewLinkColumn)item).DefaultCellStyle.Font = gridFontStyle;
                                ((DataGridViewLinkColumn)item).DefaultCellStyle.ForeColor = Fontcolor;
                                ((DataGridViewLinkColumn)item).HeaderCell.Style.ForeColor = Fontcolor;
                                ((DataGridViewLinkColumn)item).HeaderCell.Style.Font = gridFontStyle;
                            }
                            if (item is DataGridViewButtonColumn)
                            {
                                ((DataGridViewButtonColumn)item).DefaultCellStyle.Font = gridFontStyle;
                                ((DataGridViewButtonColumn)item).DefaultCellStyle.ForeColor = Fontcolor;
                                ((DataGridViewButtonColumn)item).HeaderCell.Style.ForeColor = Fontcolor;
                                ((DataGridViewButtonColumn)item).HeaderCell.Style.Font = gridFontStyle;
                            }
                            if (item is TextAndImageColumn)
                            {
                                ((TextAndImageColumn)item).DefaultCellStyle.Font = gridFontStyle;
                                ((TextAndImageColumn)item).DefaultCellStyle.ForeColor = Fontcolor;
                                ((TextAndImageColumn)item).HeaderCell.Style.ForeColor = Fontcolor;
                                ((TextAndImageColumn)item).HeaderCell.Style.Font = gridFontStyle;
                            }
                            if (item is DataGridViewTickChartColumn)
                            {
                                ((DataGridViewTickChartColumn)item).DefaultCellStyle.Font = gridFontStyle;
                                ((DataGridViewTickChartColumn)item).DefaultCellStyle.ForeColor = Fontcolor;
                                ((DataGridViewTickChartColumn)item).HeaderCell.Style.ForeColor = Fontcolor;
                                ((DataGridViewTickChartColumn)item).HeaderCell.Style.Font = gridFontStyle;
                            }
                            if (item is M4DataGridViewTextBoxColumn)
                            {
                                ((M4DataGridViewTextBoxColumn)item).DefaultCellStyle.Font = gridFontStyle;
                                ((M4DataGridViewTextBoxColumn)item).DefaultCellStyle.ForeColor = Fontcolor;
                                ((M4DataGridViewTextBoxColumn)item).HeaderCell.Style.ForeColor = Fontcolor;
                                ((M4DataGridViewTextBoxColumn)item).HeaderCell.Style.Font = gridFontStyle;
                            }
                        }
                        // BackgroundColor fills the area not covered by cells, so it also takes
                        // the configured back colour.
                        DGV.BackgroundColor = Backcolor;
                        // A fixed dark header background, visible only because header visual
                        // styles were switched off above.
                        DGV.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(49, 48, 48);
                        // Refresh and Update repaint the grid at once, so the new colours show
                        // before the method returns.
                        DGV.Refresh();
                        DGV.Update();
                    }
                    // Runs whether or not a grid was passed, but only after every read above has
                    // succeeded, and while the settings file is still open for reading.
                    GetOrderPlacmntBasketOrderGeneralSettings();
                }
            }
            catch (Exception ex)
            {

            }
        }
    }
}
