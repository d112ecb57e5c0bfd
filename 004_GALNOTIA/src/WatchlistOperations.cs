/*
 * Creates, opens and saves watchlists, each shown as a ctlData control inside an NUIDocument in
 * frmMain.GInstance's dock manager. A watchlist is either a .wl file in the "TX3" folder under the
 * user's Personal folder (device) or stored through WatchlistService and ctlData.LoadUserdefined
 * (UserDefined or defgrp), and the type is chosen by login state. Creation reports its result
 * through CallbackCreateWatchlist, and the account loaders report through the callback they are
 * given, with null meaning nothing new was opened. When a watchlist with the same title is already
 * open, these methods usually bring that document to the front instead.
 */
using Nevron.UI.WinForm.Controls;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// This class contains all methods related to Watchlist operations
    /// </summary>
    public class WatchlistOperations
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(DDFDataManager));
        /// <summary>
        /// Starts as an empty action so it can be invoked without setting it first. It receives the
        /// new ctlData on success and null when creation is refused at one of the checks.
        /// </summary>
        public Action<ctlData> CallbackCreateWatchlist = (ctlData a) => { };
        /// <summary>
        /// Creates a new watchlist in the current TX3 instance
        /// </summary>
        /// <param name="name">Name of the new watchlist</param>
        public void CreateWatchlist(string name, bool isTrueName = true)
        {
            try
            {
                if (frmMain.GInstance != null)
                {                    
                    if(frmMain.GInstance.IsLoggedIn)
                    {
                        CreateUserWatchlist(name, isTrueName);
                    }
                    else
                    {
                        CreateDeviceWatchlist(name, isTrueName);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// With isTrueName set, the name is checked against an existing file, a valid file name and
        /// an already open document, in that order. An empty .wl file is then created before the
        /// watchlist is shown. Without isTrueName, no file is written and nothing is checked.
        /// </summary>
        private void CreateDeviceWatchlist(string name, bool isTrueName = true)
        {
            try
            {
                var userDirectoryPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TX3");
                var wlPath = Path.Combine(userDirectoryPath, name + $".wl");
               
                if (isTrueName)
                {
                    if(Directory.Exists(userDirectoryPath) && File.Exists(wlPath))
                    {
                        MyMessagebox.Show("A Watchlist with the same name already exists on this device", "Invalid Filename");
                        if (CallbackCreateWatchlist != null)
                            CallbackCreateWatchlist(null);
                        return;
                    }

                    if (!Utils.IsValidFileName(name))
                    {

                        MyMessagebox.Show("This name is not allowed", "Invalid Filename");
                        if (CallbackCreateWatchlist != null)
                            CallbackCreateWatchlist(null);
                        return;
                    }

                    if (frmMain.GInstance.m_DocMan.GetDocumentByText(name) != null)
                    {
                        MyMessagebox.Show("Watchlist already open.", "TX3");
                        // The existing document is only brought to the front when the callback has
                        // been set to null. With the default empty action, the callback gets null
                        // instead.
                        if (CallbackCreateWatchlist != null)
                            CallbackCreateWatchlist(null);
                        else
                            frmMain.GInstance.m_DockManager.DocumentManager.ActiveDocument = frmMain.GInstance.m_DocMan.GetDocumentByText(name);
                        return;
                    }

                   

                    // Creating the folder and the file runs on the thread pool. The continuation
                    // is scheduled on the synchronization context of the calling thread so it can
                    // touch the dock manager, which means this must be called where
                    // SynchronizationContext.Current is set.
                    Task.Run(() =>
                    {
                        if (!Directory.Exists(userDirectoryPath))
                        {
                            Directory.CreateDirectory(userDirectoryPath);
                        }
                        // File.Create makes the file, or truncates an existing one, and Dispose
                        // releases the handle at once.
                        File.Create(wlPath).Dispose();
                    }).ContinueWith((task) =>
                    {
                        // A failed file write ends here without telling CallbackCreateWatchlist.
                        // The continuation runs after this method returns, so its exceptions are
                        // not caught by the surrounding try.
                        if (task.IsFaulted)
                        {
                            return;
                        }
                        
                        var ctlData = displayWatchlist(DDFDataManager.WatchlistTypes.Device, name, isTrueName);
                        var nUIDocument = new NUIDocument(name, -1, ctlData);
                        frmMain.GInstance.m_DockManager.DocumentManager.AddDocument(nUIDocument);
                        frmMain.GInstance.m_DockManager.DocumentManager.ActiveDocument = nUIDocument;
                        // The grid layout is loaded only after the control has been added to the
                        // document manager.
                        ctlData.getgridlayout(name, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TX3"));

                        if (CallbackCreateWatchlist != null)
                            CallbackCreateWatchlist(ctlData);
                    }, TaskScheduler.FromCurrentSynchronizationContext());
                }
                else
                {
                    var ctlData = displayWatchlist(DDFDataManager.WatchlistTypes.Device, name, isTrueName);
                    // A failure while adding the document is logged, and the layout load and
                    // callback still run.
                    try
                    {
                       
                        var nUIDocument = new NUIDocument(name, -1, ctlData);
                        frmMain.GInstance.m_DockManager.DocumentManager.AddDocument(nUIDocument);
                        frmMain.GInstance.m_DockManager.DocumentManager.ActiveDocument = nUIDocument;
                    }
                    catch(Exception ex)
                    {
                        Logger.Error(ex.Message);
                    }
                    ctlData.getgridlayout(name, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TX3"));

                    if (CallbackCreateWatchlist != null)
                        CallbackCreateWatchlist(ctlData);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }

        }

        /// <summary>
        /// The first ctlData built here is replaced before it is ever shown.
        /// </summary>
        private void CreateUserWatchlist(string name, bool isTrueName = true)
        {
            try
            {
                var CtlData = new ctlData
                {
                    Dock = DockStyle.Fill
                };
                CtlData.watchlistType = DDFDataManager.WatchlistTypes.UserDefined;

                if (isTrueName)
                {
                    if (!Utils.IsValidFileName(name))
                    {
                        MyMessagebox.Show("This name is not allowed", "Invalid Filename");
                        // This path invokes the callback without a null check, so it relies on
                        // CallbackCreateWatchlist never being null.
                        CallbackCreateWatchlist(null);
                        return;
                    }

                    if (frmMain.GInstance.m_DocMan.GetDocumentByText(name) != null)
                    {
                        MyMessagebox.Show("Watchlist already open.", "TX3");
                        CallbackCreateWatchlist(null);
                        frmMain.GInstance.m_DockManager.DocumentManager.ActiveDocument = frmMain.GInstance.m_DocMan.GetDocumentByText(name);
                        return;
                    }

                    var WatchlistService = new WatchlistService();
                    // Runs when the service answers. On failure it shows the message and returns
                    // without invoking CallbackCreateWatchlist. On success it builds and docks the
                    // control just as the device path does.
                    WatchlistService.CallbackCreateWatchlist += (bool status, string msg) =>
                     {
                         if (!status)
                         {
                             MyMessagebox.Show(msg, "Failed Creating Watchlist");
                             CtlData = null;
                             return;
                         }

                         CtlData = displayWatchlist(DDFDataManager.WatchlistTypes.UserDefined, name, isTrueName);
                         var NUIDocument = new NUIDocument(name, -1, CtlData);
                         frmMain.GInstance.m_DockManager.DocumentManager.AddDocument(NUIDocument);
                         frmMain.GInstance.m_DockManager.DocumentManager.ActiveDocument = NUIDocument;
                         CtlData.getgridlayout(name, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TX3"));

                         if (CallbackCreateWatchlist != null)
                             CallbackCreateWatchlist(CtlData);
                     };
                    // Sends the new name with a one-item list holding a fixed entry. Nothing is
                    // shown until the service callback fires.
                    WatchlistService.requestCreateWatchlist(new List<string> { "15119_NSE" }, name);
                }
                else
                {
                    // Names that are not user-chosen skip validation and the service request and
                    // are only shown locally.
                    CtlData = displayWatchlist(DDFDataManager.WatchlistTypes.UserDefined, name, isTrueName);

                    var NUIDocument = new NUIDocument(name, -1, CtlData);
                    frmMain.GInstance.m_DockManager.DocumentManager.AddDocument(NUIDocument);
                    frmMain.GInstance.m_DockManager.DocumentManager.ActiveDocument = NUIDocument;
                    CtlData.getgridlayout(name, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TX3"));

                    if (CallbackCreateWatchlist != null)
                        CallbackCreateWatchlist(CtlData);
                }

            }
            catch(Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Builds an unsaved control with the given type, name and naming flag and returns it
        /// without docking it. It returns null only if building the control throws.
        /// </summary>
        public ctlData displayWatchlist(DDFDataManager.WatchlistTypes type, string name, bool isTrueName)
        {
            try
            {

                var CtlData = new ctlData
                {
                    Dock = DockStyle.Fill
                };

                CtlData.watchlistType = type;
                CtlData.watchlistName = name;
                CtlData.isSaved = false;
                CtlData.IsFileNameUserDefined = isTrueName;
                return CtlData;
            }
            catch(Exception ex)
            {
                Logger.Error(ex.Message);
            }
            return null;
        }
        /// <summary>
        /// If a document with this title is already open, Callback gets null and that document is
        /// activated. Otherwise a saved UserDefined control is built, its grid layout is read, and
        /// LoadUserdefined then reports through Callback. The caller must dock the control it
        /// receives.
        /// </summary>
        public void loadFromAccount(string name, Action<ctlData> Callback)
        {
            var WatchlistService = new WatchlistService();
            if (frmMain.GInstance.m_DocMan.GetDocumentByText(name) != null)
            {
                Callback(null);
                frmMain.GInstance.m_DockManager.DocumentManager.ActiveDocument = frmMain.GInstance.m_DocMan.GetDocumentByText(name);
                return;
            }
            var CtlData = new ctlData
            {
                Dock = DockStyle.Fill
            };

            CtlData.IsFileNameUserDefined = true;
            CtlData.watchlistType = DDFDataManager.WatchlistTypes.UserDefined;
            CtlData.watchlistName = name;
            CtlData.isSaved = true;

            // Turns the loader's success flag into the control or null for the caller.
            Action<bool> OnDataLoaded = (status) =>
            {
                if (status)
                {
                    Callback(CtlData);
                }
                else
                    Callback(null);
            };

            CtlData.getgridlayout(name, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TX3"));
            CtlData.LoadUserdefined(name, OnDataLoaded);
        }


        /// <summary>
        /// Works like loadFromAccount but marks the control as defgrp. The tracking event fires
        /// before the already-open check, so it is recorded even when an open document is simply
        /// reactivated.
        /// </summary>
        public void loadFromAccountdefgrup(string name, Action<ctlData> Callback)
        {
            var WatchlistService = new WatchlistService();

            frmMain.GInstance.GaEventTrack("watchlist", "top_nav","custom_watchlist", "custom_watchlist", "custom_watchlist");
            

            if (frmMain.GInstance.m_DocMan.GetDocumentByText(name) != null)
            {
                Callback(null);
                frmMain.GInstance.m_DockManager.DocumentManager.ActiveDocument = frmMain.GInstance.m_DocMan.GetDocumentByText(name);
                return;
            }
            var CtlData = new ctlData
            {
                Dock = DockStyle.Fill
            };

            CtlData.IsFileNameUserDefined = true;
            CtlData.watchlistType = DDFDataManager.WatchlistTypes.defgrp;
            CtlData.watchlistName = name;
            CtlData.isSaved = true;

            Action<bool> OnDataLoaded = (status) =>
            {
                if (status)
                {
                    Callback(CtlData);
                }
                else
                    Callback(null);
            };

            CtlData.getgridlayout(name, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TX3"));
            CtlData.LoadUserdefined(name, OnDataLoaded);
        }
        /// <summary>
        /// Returns null with no message when the .wl file is missing. It also returns null, after a
        /// message and activating the open document, when a document with this title already has a
        /// client. Otherwise it fills a saved device control from the file's lines and returns it
        /// undocked.
        /// </summary>
        public ctlData loadFromDevice(string name, bool hasUserDefinedName = true)
        {
            var wlPath = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TX3"), name + $".wl");

            if (!File.Exists(wlPath))
            {
                return null;
            }
            // A document with this title but no client does not block loading.
            if (frmMain.GInstance.m_DocMan.GetDocumentByText(name) != null && frmMain.GInstance.m_DocMan.GetDocumentByText(name).Client != null)
            {
                MyMessagebox.Show("Watchlist already open.", "TX3");
                frmMain.GInstance.m_DockManager.DocumentManager.ActiveDocument = frmMain.GInstance.m_DocMan.GetDocumentByText(name);
                return null;
            }

            string[] contents = File.ReadAllLines(wlPath);

            var CtlData = new ctlData
            {
                Dock = DockStyle.Fill,
                IsFileNameUserDefined = hasUserDefinedName,
                watchlistType = DDFDataManager.WatchlistTypes.Device,
                watchlistName = name,
                isSaved = true,
            };

            CtlData.AddDeviceWatchlistSymbols(contents);
            CtlData.getgridlayout(name, Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "TX3"));
            return CtlData;
        }

        /// <summary>
        /// Saves only open documents whose client is a UserDefined ctlData. Device and defgrp
        /// watchlists are left alone.
        /// </summary>
        internal void saveAllPostLoginWatchlists(bool closewatchlist = false)
        {
            try
            {

                // ToList takes a snapshot first, so saveWatchlist can close documents without
                // changing the collection being looped over. The first exception stops the
                // remaining saves and is logged.
                frmMain.GInstance.m_DocMan.Documents.Where((Nevron.UI.WinForm.Controls.NUIDocument d) =>
                {
                    return d.Client is ctlData && (d.Client as ctlData).watchlistType == DDFDataManager.WatchlistTypes.UserDefined;
                }).ToList().ForEach((Nevron.UI.WinForm.Controls.NUIDocument n) =>
                {
                    (n.Client as ctlData).saveWatchlist(false, closewatchlist,false, false);
                });
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }
    }
}
