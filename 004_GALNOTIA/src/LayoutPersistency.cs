/*
 * Saves and restores the main window's docking layout and open documents under AppDataPath/User.
 * Save lets SaveDocuments empty the Layout Persistency folder and encode each document's key,
 * stores chart drawings, and then has the Nevron framework state write Layout.xml. Load reads
 * Layout.xml back, rebuilds chart panels and known tool panels inside new M4DockingPanel objects
 * through ReOpeninDockPanel, closes some plain NDockingPanel panels, and refills document clients
 * through LoadDocuments. Keys link the two sides: a key in Load's layout table, a key containing
 * "Chart", or an "&|"-joined watchlist key.
 */
using log4net;
using Nevron.UI.WinForm.Docking;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;
using System.IO;
using Nevron.Serialization;
using static GALNOTIA.GetStaticData;


namespace GALNOTIA
{
    public class LayoutPersistency
    {
        private static readonly ILog Loggerfrm = LogManager.GetLogger(typeof(LayoutPersistency));

        /// <summary>
        /// Bound to the main form's dock manager, so frmMain.GInstance and its m_DockManager must
        /// exist before this object is constructed.
        /// </summary>
        NDockingFrameworkState state;
        private PersistencyFormat m_Format;
        public LayoutPersistency()
        {

            state = new NDockingFrameworkState(frmMain.GInstance.m_DockManager);
            m_Format = PersistencyFormat.Xml;

        }

        /// <summary>
        /// Restores in four stages: panel shells from Layout.xml, their contents, a closing pass,
        /// then documents. Any exception ends the whole restore and is only logged, so panels and
        /// documents after the failure are not rebuilt.
        /// </summary>
        public void Load()
        {
            // Maps a saved panel or document key to the control type built for it and its panel
            // size. Entries without a size keep 0 for width and height. Both "frmCorporateActions"
            // and "Event Calendar" build a frmCorporateActions. Each type goes through
            // Activator.CreateInstance, so it needs a public parameterless constructor.
            Dictionary<string, ControlInfo> layout = new Dictionary<string, ControlInfo>
            {
                {"Equity Statistics",new ControlInfo
                {
                    userControl=typeof(MarketStatsEquity),
                    width=810,
                    height=640

                }
                },
                {"Sector Performance",new ControlInfo
                {
                    userControl=typeof(SectorPerformance),
                    width=1360,
                    height=650



                }
                },

                {"Market Map",new ControlInfo
                {
                    userControl=typeof(MarketMap),
                    width=1360,
                    height=650



                }
                },
                {"AD Ratio",new ControlInfo
                {
                    userControl=typeof(AdvanceDeclineRatio),
                    width=1360,
                    height=678



                }
                },


                {"Index Pullers and Draggers",new ControlInfo
                {
                    userControl=typeof(IndexPullersDraggers),
                    width=920,
                    height=350



                }
                },


                {"FII and DII Flows",new ControlInfo
                {
                    userControl=typeof(FiiDii),
                    width=1360,
                    height=440


                }
                },
                 {"Futures",new ControlInfo
                {
                    userControl=typeof(FuturesUI),
                    width=880,
                    height=640



                }
                 },
                  {"Option Chain",new ControlInfo
                {
                    userControl=typeof(OptionChain),
                    width=1200,
                    height=670


                }
                  },
                  {"Most Active Options",new ControlInfo
                {
                    userControl=typeof(MostActiveOptions),
                    width=810,
                    height=640



                }
                  },
                  {"Open Interest Gainer",new ControlInfo
                {
                    userControl=typeof(OpenInterestGainer),
                    width=810,
                    height=640



                }
                  },

                {"ResearchReports",new ControlInfo
                {
                    userControl=typeof(ResearchReports)

                }
                },
                {"ResearchRecommendataion",new ControlInfo
                {
                    userControl=typeof(ResearchRecommendataion)

                }
                },
                  {"Seasonality Analysis",new ControlInfo
                {
                    userControl=typeof(SeasonalityAnalysis),
                    width=1050,
                    height=469



                }
                  },
                      {"Shortcuts",new ControlInfo
                {
                    userControl=typeof(Shortcuts),
                    width=1050,
                    height=469



                }
                  },

                   {"frmCorporateActions",new ControlInfo
                {
                    userControl=typeof(frmCorporateActions)

                }
                   },

                   {"Event Calendar",new ControlInfo
                {
                    userControl=typeof(frmCorporateActions),
                    width=1100,
                    height=600

                }
                   },

                   {"Screener",new ControlInfo
                {
                    userControl=typeof(ctlScreener),
                    width=605,
                    height=609

                }
                   }



            };



            try
            {
                // Restores the arrangement written by Save; the panels read back next carry the
                // keys, texts, zones and IDs that the rebuild copies.
                state.Load(Path.Combine(frmMain.GInstance.AppDataPath, @"User", "Layout Persistency", "Layout.xml"));
                Application.DoEvents();
                // ToList takes a copy, so panels added by ReOpeninDockPanel during the loop are
                // not visited.
                List<INDockingPanel> panels = frmMain.GInstance.m_DockManager.Panels.ToList();
                for (int i = 0; i < panels.Count; i++)
                {
                    // The restored panel's text, zone, ID, dock state and auto-hide side are
                    // handed on to its replacement.
                    String panelText = ((NDockingPanel)panels[i]).Text;
                    INDockZone parentZone = ((NDockingPanel)panels[i]).ParentZone;
                    Guid id = ((NDockingPanel)panels[i]).ID;
                    DockState dockstate = ((NDockingPanel)panels[i]).DockState;
                    AutoHideLocation dockAutoHideLocation = panels[i].AutoHideLocation;
                    // The second space-separated word of the key is the symbol, and the last two
                    // words of the text are the interval. A key "Chart NIFTY" with text "NIFTY 15
                    // Minutes" gives NIFTY and M15. Fewer words than that throws and ends the
                    // restore.
                    if (((NDockingPanel)panels[i]).Key.Contains("Chart"))
                    {
                        string[] keyPanel = panels[i].Key.Split(' ');
                        string[] t = panelText.Split(' ');
                        string interval = t[t.Length - 2] + " " + t[t.Length - 1];
                        // Every chart panel is rebuilt around frmMain.GInstance.m_ActiveChart, so
                        // its periodicity and period are reset before each load.
                        frmMain.GInstance.m_ActiveChart.m_Periodicity = GetEquivalentInterval(interval);
                        frmMain.GInstance.m_ActiveChart.period = "All";
                        frmMain.GInstance.JumboPeriodicity = frmMain.GInstance.m_ActiveChart.m_Periodicity;
                        frmMain.GInstance.m_ActiveChart.StockChartX1.ShowTimeInterval(frmMain.GInstance.GetEquivalentInterval(frmMain.GInstance.JumboPeriodicity));
                        // An unknown symbol skips this panel, and the loop moves on to the next
                        // one.
                        if (!ContractFileCaching.sym2BSI.ContainsKey(keyPanel[1]))
                        {
                            MyMessagebox.Show("Operation not allowed for the scrip", "TX3", MessageBoxButtons.OK);
                            continue;
                        }
                        // Only a chart that loads gets a new panel, which is then stored on the
                        // chart as pnl.
                        if (!frmMain.GInstance.m_ActiveChart.LoadChart(ContractFileCaching.sym2BSI[keyPanel[1]]))
                            MyMessagebox.Show("Bad API Response");
                        else
                        {
                            M4DockingPanel ad = ReOpeninDockPanel(panelText, frmMain.GInstance.m_ActiveChart, parentZone, dockstate, dockAutoHideLocation, id, panels[i].Key);
                            frmMain.GInstance.m_ActiveChart.pnl = ad;
                        }
                    }
                    else if (layout.ContainsKey(panels[i].Key))
                    {
                        Loggerfrm.Info("Request sent for " + panels[i].Key);
                        // The key doubles as the new panel's title. A 0 size from an unsized entry
                        // is passed as is, replacing the 700 by 500 defaults.
                        ControlInfo info = layout[panels[i].Key];
                        UserControl userControl = (UserControl)Activator.CreateInstance(info.userControl);
                        ReOpeninDockPanel(panels[i].Key, userControl, parentZone, dockstate, dockAutoHideLocation, id, panels[i].Key, info.width, info.height);
                        Loggerfrm.Info(panels[i].Key + "retrieved");


                    }

                }
                // Second pass over a fresh copy of the list, now holding the replacements. The
                // exact-type checks match plain NDockingPanel objects, never M4DockingPanel ones.
                // Floating ones with no zone are closed. In a zone with several children, only the
                // first child is examined.
                List<INDockingPanel> panelsAfterClosing = frmMain.GInstance.m_DockManager.Panels.ToList();
                for(int i = 0; i < panelsAfterClosing.Count; i++)
                {
                    INDockZone dockzone = ((NDockingPanel)panelsAfterClosing[i]).ParentZone;
                    if (dockzone == null)
                    {
                        if (panelsAfterClosing[i].DockState == DockState.Float)
                        {
                            if (panelsAfterClosing[i].GetType() == typeof(NDockingPanel))
                            {
                                ((INCaptionControl)panelsAfterClosing[i]).Close();
                            }
                        }
                    }
                    else if (((INDockZoneChildContainer)dockzone).Children.Count > 1)
                    {
                        if (dockzone != null)
                        {
                            if (((INDockZoneChildContainer)dockzone).Children[0].GetType() == typeof(NDockingPanel))
                            {
                                ((NCaptionPanel)((INDockZoneChildContainer)dockzone).Children[0]).Close();
                                // This check reads Name after the close, and a Message Log panel
                                // is also unregistered from the dock manager.
                                if (((Control)((INDockZoneChildContainer)dockzone).Children[0]).Name.Equals("Message Log"))
                                {
                                    frmMain.GInstance.m_DockManager.UnregisterDockPanel(((INDockZoneChildContainer)dockzone).Children[0]);
                                }
                            }
                        }
                    }
                    else if (((INDockZoneChildContainer)dockzone).Children.Count == 1) {
                        if (dockzone != null)
                        {
                            // A lone plain panel stays unless its Text is "Message Log"; that one
                            // is unregistered and then closed.
                            if (((INDockZoneChildContainer)dockzone).Children[0].GetType() == typeof(NDockingPanel))
                            {
                                if(((Control)((INDockZoneChildContainer)dockzone).Children[0]).Text.Equals("Message Log"))
                                {
                                    NDockingPanel ndp= (NDockingPanel)((INDockZoneChildContainer)dockzone).Children[0];
                                    frmMain.GInstance.m_DockManager.UnregisterDockPanel(ndp);
                                    ((NCaptionPanel)ndp).Close();

                                }
                            }
                        }
                    }
                }

                // The output window is created only when its panel or its host is missing.
                if (frmMain.GInstance.outputWindowPanel == null || frmMain.GInstance.outputWindowHost == null)
                {
                    frmMain.GInstance.CreateOutputWindowPanel();
                }

                /*Load Watchlists*/

                LoadDocuments(layout);






            }
            catch (Exception ex)
            {
                // Only logged; the caller is not told that the restore stopped part way.
                Loggerfrm.Error(ex.Message + ex.StackTrace);
            }


        }


        /// <summary>
        /// Order matters here. SaveDocuments deletes every file in the Layout Persistency folder
        /// and sets the document keys, so Layout.xml must be written after it. With saveWatchlists
        /// false, watchlists whose file name is not user defined are closed instead of saved.
        /// </summary>
        public void Save(bool saveWatchlists)
        {
            /*Save and Close Watchlists*/
            SaveDocuments(saveWatchlists);

            List<INDockingPanel> panels = frmMain.GInstance.m_DockManager.Panels.ToList();
            for (int i = 0; i < panels.Count; i++)
            {
                // A chart panel is an M4DockingPanel whose first control is named ctlChart. Its
                // drawings go to User/Drawings, in a file named by panel text plus streaming
                // symbol with no extension.
                if (panels[i].GetType() == typeof(M4DockingPanel) && ((M4DockingPanel)panels[i]).Controls.Count > 0 && ((M4DockingPanel)panels[i]).Controls[0].Name.Equals("ctlChart"))
                {
                    if (!Directory.Exists(Path.Combine(frmMain.GInstance.AppDataPath, "User", "Drawings")))
                    {
                        Directory.CreateDirectory(Path.Combine(frmMain.GInstance.AppDataPath, "User", "Drawings"));
                    }
                    var chart = ((M4DockingPanel)panels[i]).Controls[0] as ctlChart;
                    chart.StockChartX1.SaveObjectTemplate(Path.Combine(frmMain.GInstance.AppDataPath, "User", "Drawings", panels[i].Text + chart.m_StreamingSymbol));
                }
            }

            if (!Directory.Exists(Path.Combine(frmMain.GInstance.AppDataPath, "User", "Layout Persistency")))
            {
                Directory.CreateDirectory(Path.Combine(frmMain.GInstance.AppDataPath, "User", "Layout Persistency"));
            }
            // Load reads this file back from the same path.
            state.Save(Path.Combine(frmMain.GInstance.AppDataPath, "User", "Layout Persistency", "Layout.xml"));
          

        }


       


        /// <summary>
        /// Builds a new panel at the root of the dock manager, fills it with the given control, and
        /// copies the given zone, ID and key onto it. The root container is hidden meanwhile and
        /// shown again on both success and error. On error it returns null, which Load's chart
        /// branch stores as pnl.
        /// </summary>
        public M4DockingPanel ReOpeninDockPanel(String title, Control chart, INDockZone zone, DockState state, AutoHideLocation loc, Guid id, String Key, int Width = 700, int Height = 500, bool CanMaximize = true)
        {
            try
            {
                // Both summands are 300 by 0, so the host's preferred size comes to 600 by 0.
                Size childSize;
                childSize = new Size();
                childSize.Width = 300;
                NDockingPanelContainer cont = frmMain.GInstance.m_DockManager.RootContainer;
                cont.Visible = false;

                NDockingPanelHost host = new NDockingPanelHost();
                host.SizeInfo.PreferredSize = (Size.Add(childSize, childSize));
                ((INDockZoneChildContainer)cont.RootZone).AddChild((INDockZoneChild)host);
                M4DockingPanel panel = new M4DockingPanel(cont.RootZone, Width, Height, true, 0, 0,true);

                if (!CanMaximize)
                {
                    panel.Caption.Buttons.Remove(NCaptionButtonType.Maximize);
                }

                panel.Name = title;
                panel.Controls.Add(chart);
                panel.ParentZone = zone;
                chart.Dock = DockStyle.Fill;
                panel.Text = title;
                panel.ID = id;
                panel.Key = Key;
                // Only a floating panel is moved. It joins the new host, floats, docks to the root
                // zone on the side given by the auto-hide location cast numerically to DockStyle,
                // and is then auto-hidden.
                if (state == DockState.Float)
                {
                    DockStyle dockStyle = (DockStyle)loc;
                    String anchor = loc.ToString();
                    host.AddChild(panel);
                    panel.Float();
                    panel.PerformDock(cont.RootZone, dockStyle);
                    panel.AutoHide();
                }
                cont.Visible = true;
                return panel;
            }
            catch (Exception ex)
            {
                Loggerfrm.Error(ex.Message + ex.StackTrace);
                frmMain.GInstance.m_DockManager.RootContainer.Visible = true;
            }
            return null;


        }

        /// <summary>
        /// Ignores sender and acts on a newly built 480 by 320 panel.
        /// </summary>
        private void panel_DoubleClick(object sender, EventArgs e)
        {
            M4DockingPanel panel = new M4DockingPanel(480, 320);
            panel.popAndDock();
        }

        /// <summary>
        /// Exact, case-sensitive match on the interval text that ends a chart panel title. Unknown
        /// text such as "2 Hours" or "1 minute" falls back to daily D1.
        /// </summary>
        public ChartInterval GetEquivalentInterval(String interval)
        {
            switch (interval)
            {
                case "1 Day":
                    return ChartInterval.D1;
                case "1 Hour":
                    return ChartInterval.H1;
                case "1 Minute":
                    return ChartInterval.M1;
                case "15 Minutes":
                    return ChartInterval.M15;
                case "3 Minutes":
                    return ChartInterval.M3;
                case "30 Minutes":
                    return ChartInterval.M30;
                case "5 Minutes":
                    return ChartInterval.M5;
                case "1 Month":
                    return ChartInterval.MN1;
                case "1 Week":
                    return ChartInterval.W1;
                default:
                    return GetStaticData.ChartInterval.D1;
            }
        }


        /// <summary>
        /// Empties the Layout Persistency folder, then sets each document's Key to its client
        /// control's Name, which LoadDocuments matches on. With saveWatchlists set, every watchlist
        /// is saved. Otherwise watchlists that are not user defined are detached and removed, and
        /// user-defined ones are left unsaved.
        /// </summary>
        public void SaveDocuments(bool saveWatchlists)
        {
            NUIDocument[] docs = frmMain.GInstance.m_DocMan.Documents;
            // Only top-level files are deleted, Layout.xml included; subfolders stay.
            if (!Directory.Exists(Path.Combine(frmMain.GInstance.AppDataPath, "User", "Layout Persistency")))
            {
                Directory.CreateDirectory(Path.Combine(frmMain.GInstance.AppDataPath, "User", "Layout Persistency"));
            }
            else
            {
                DirectoryInfo layoutPersistencyFolder = new DirectoryInfo(Path.Combine(frmMain.GInstance.AppDataPath, "User", "Layout Persistency"));
                foreach (FileInfo file in layoutPersistencyFolder.GetFiles())
                {
                    file.Delete();
                }
            }
            foreach (NUIDocument a in docs)
            {
                string path = Path.Combine(frmMain.GInstance.AppDataPath, "User", "Layout Persistency", a.Text + ".workspace");
                a.Key = a.Client.Name;
                if (a.Key == "ctlData")
                {
                    var ctlData = a.Client as ctlData;
                    if (saveWatchlists && !ctlData.IsFileNameUserDefined)
                    {
                        ctlData.saveWatchlist(false, false, false, false);
                    }
                    else if (!saveWatchlists && !ctlData.IsFileNameUserDefined)
                    {
                        frmMain.GInstance.m_DocMan.GetDocumentByText(ctlData.watchlistName).Client = null;  
                        frmMain.GInstance.m_DocMan.RemoveDocument(frmMain.GInstance.m_DocMan.GetDocumentByText(ctlData.watchlistName));
                    }
                    else if (saveWatchlists)
                    {
                        // Reached only for user-defined lists, which are saved when saveWatchlists
                        // is set and left alone otherwise.
                        ctlData.saveWatchlist(false, false, false, false);
                    }
                    // Gives a key such as "ctlData&|Picks&|False". LoadDocuments splits on "&|"
                    // and reads the True or False part with Convert.ToBoolean, so the name must
                    // not contain "&|".
                    a.Key = String.Join("&|", a.Key, ctlData.watchlistName, ctlData.IsFileNameUserDefined);
                }
            }
        }

        /// <summary>
        /// Rebuilds each document's client from the Key written by SaveDocuments. It handles
        /// watchlist keys, keys containing ctlWeb, and keys in Load's layout table; other documents
        /// stay as restored. Nothing is rebuilt when there is no active document.
        /// </summary>
        public void LoadDocuments(Dictionary<string, ControlInfo> layout)
        {
            if (frmMain.GInstance.m_DocMan.ActiveDocument == null)
            {
                return;
            }
                foreach (NUIDocument a in frmMain.GInstance.m_DocMan.Documents)
                {
                    if (a.Key.Contains("ctlData"))
                    {
                        // RemoveEmptyEntries drops blank parts, so keyDoc[1] is the name and
                        // keyDoc[2] the flag only when the name is not empty.
                        string[] keyDoc = a.Key.Split(new string[] { "&|" }, StringSplitOptions.RemoveEmptyEntries);
                        var watchlist = new WatchlistOperations();
                    bool userlocation = Convert.ToBoolean(keyDoc[2]);
                    // A list with no device file is the account's: its tab gets the list's grid and
                    // columns, and the login fills its rows.
                    var ctlData = watchlist.loadFromDevice(keyDoc[1], userlocation) ?? watchlist.displayWatchlist(DDFDataManager.WatchlistTypes.UserDefined, keyDoc[1], userlocation);
                        // When both lookups return null, the document keeps its restored text and
                        // client.
                        if (ctlData != null)
                        {
                            a.Text = keyDoc[1];
                            a.Client = ctlData;
                            // The column layout is read from a TX3 folder under the user's
                            // Personal folder, not from AppDataPath.
                            ctlData.getgridlayout(keyDoc[1], Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TX3"));
                        }
                    }
                    else if (a.Key.Contains("ctlWeb"))
                    {
                        ctlWeb c;
                        // The document text picks a link from LinkDic. Without one, the text
                        // itself is passed where the link would go.
                        if (frmMain.GInstance.LinkDic != null && frmMain.GInstance.LinkDic.ContainsKey(a.Text))
                        {
                            c = new ctlWeb(frmMain.GInstance.LinkDic[a.Text], a.Text, frmMain.GInstance, true);
                            c.Dock = DockStyle.Fill;
                            a.Client = c;
                        }
                        else
                        {
                            c = new ctlWeb(a.Text, a.Text, frmMain.GInstance, true);
                            c.Dock = DockStyle.Fill;
                            a.Client = c;
                        }
                    }
                    else if (layout.ContainsKey(a.Key))
                    {
                        // This follows the same table and CreateInstance rule as Load's panels,
                        // but the control fills the document instead of a new panel.
                        UserControl userControl = (UserControl)Activator.CreateInstance(layout[a.Key].userControl);
                        a.Client = userControl;
                        userControl.Dock = DockStyle.Fill;

                    }
                }
        }


    }
}
