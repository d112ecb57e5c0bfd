/*
 * Saves the watchlist shown in the grid, either to the user's account or to the device, and
 * reports the outcome through isSaved and beingclosed. The two public dispatchers refuse defgrp
 * lists and send UserDefined lists to one of two account flows, picked by
 * New_watch_list_Api_Config; every other type goes to the device save. Both flows turn grid rows
 * into symbols in grid order, with each "BLANK_" row replaced by the spacer "100_X" so blank
 * positions survive. The older flow chains WatchlistService callbacks: list the watchlists, maybe
 * ask for a name, strip server spacers, read the saved symbols, then append, remove or rearrange,
 * and finally re-add spacers and set the order through blocking PUT helpers. The newer flow makes
 * blocking requests: look up the list, keep its MCX and NCDEX symbols, then modify or create it in
 * one call. Both flows read and write the shared fields isSaved, watchlistName,
 * IsFileNameUserDefined and UPdateOn_Local.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;


using System.Net.Http;
using System.Net.Http.Headers;

using log4net;
using CommonClass;
using System.Windows.Threading;
using Newtonsoft.Json;
using System.Threading;

#endregion Using directives

namespace GALNOTIA
{
	public partial class DDFDataManager : DataManager, IDisposable
	{
        /// <summary>
        /// Entry point for saving. It returns the chosen path's result, or false for defgrp lists
        /// and for any exception, which is logged rather than thrown.
        /// </summary>
        public bool SaveWatchlist(bool askUserForName = true, bool closeAfterSave = false, bool onlysave = false, bool isScripAddDelete = false)
        {
            try
            {
                // Lists of type defgrp are never saved. The call returns false before any request
                // or dialog.
                if (watchlistType == WatchlistTypes.defgrp)
                    return false;


                if (watchlistType == WatchlistTypes.UserDefined)
                {
                    // Only when all three flags are set and the name has not yet been chosen by
                    // the user does the save become "ask for a name and create a new list". Any
                    // other combination updates the list under its current name.
                    if (askUserForName && closeAfterSave && onlysave && !IsFileNameUserDefined)
                        return SavePredefinedWithName(askUserForName, closeAfterSave, onlysave);

                    // The comparison is exact and case-sensitive. Only the string "OFF" selects
                    // the older callback flow, and any other value, "off" included, selects the
                    // newer flow. A null setting throws here, and the catch below turns that into
                    // false.
                    if (frmMain.GInstance.New_watch_list_Api_Config.Equals("OFF"))
                    {
                        return saveWatchlistToAccount(askUserForName, closeAfterSave, onlysave, isScripAddDelete);
                    }
                    else
                    {
                        return saveWatchlistToAccount_NEWAPI(askUserForName, closeAfterSave, onlysave, isScripAddDelete);
                    }
                }

                // Reached for every type other than defgrp and UserDefined.
                return saveWatchlistToDevice(askUserForName, closeAfterSave);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// Its body matches SaveWatchlist line for line, so both spellings choose the same path and
        /// give the same result for the same flags.
        /// </summary>
        public bool saveWatchlist(bool askUserForName = true, bool closeAfterSave = false, bool onlysave = false, bool isScripAddDelete = false)
        {
            try
            {
                if (watchlistType == WatchlistTypes.defgrp)
                    return false;


                if (watchlistType == WatchlistTypes.UserDefined)
                {
                    if (askUserForName && closeAfterSave && onlysave && !IsFileNameUserDefined)
                        return SavePredefinedWithName(askUserForName, closeAfterSave, onlysave);

                    
                    if (frmMain.GInstance.New_watch_list_Api_Config.Equals("OFF"))
                    {
                        return saveWatchlistToAccount(askUserForName, closeAfterSave, onlysave, isScripAddDelete);
                    }
                    else
                    {
                        return saveWatchlistToAccount_NEWAPI(askUserForName, closeAfterSave, onlysave, isScripAddDelete);
                    }



                }

                return saveWatchlistToDevice(askUserForName, closeAfterSave);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// Asks for a new name, checks it and requests creation of a list holding the current grid.
        /// It returns true once the create request is sent, not when the server confirms it. The
        /// server's answer arrives later through wlService_CallbackCreateWatchlist.
        /// </summary>
        private bool SavePredefinedWithName(bool askUserForName, bool closeAfterSave, bool onlysave)
        {
            bool success = true;
            // The account's existing names are fetched before the dialog opens, so the duplicate
            // check uses the server list as it was at that moment. If this returns null, the Any
            // call below throws once a valid name is entered, and the caller's catch returns
            // false.
            var allWatchlists = GetAllWatchlists();
            frmcreatewatchlist frm = new frmcreatewatchlist();
            frm.ShowDialog();
            string trueWatchlistName = frm.watchlistname;
            // A cancelled or empty dialog gives false and shows no message.
            if (string.IsNullOrEmpty(trueWatchlistName))
                success = false;
            else if (!trueWatchlistName.IsValidFileName())
            {
                MyMessagebox.Show("This name is not allowed", "Invalid Filename");
                success = false;
            }
            else if (allWatchlists.Any(w => w.Equals(trueWatchlistName)))
            {
                MyMessagebox.Show("A Watchlist with the same name already exists on this device", "Invalid Filename");
                success = false;
            }
            else
            {
                IsFileNameUserDefined = true;
                // The open document is looked up by its old title, so it has to be renamed before
                // watchlistName is overwritten on the next line. In the other order the lookup
                // would search for the new name.
                frmMain.GInstance.m_DocMan.GetDocumentByText(this.watchlistName).Text = trueWatchlistName;
                watchlistName = trueWatchlistName;

                //call watchlist creation service
                List<string> syms = new List<string>();
                // Rows are read in grid order. For example, rows A, BLANK_1, B give [A, "100_X",
                // B], so the blank row keeps its position on the server.
                foreach (SymGridViewRow SymbolInfo in this.dgvPrices.Rows)
                {

                    string wlsym = SymbolInfo.Symbol;
                    if (!wlsym.StartsWith("BLANK_"))
                    {
                        syms.Add(wlsym);
                    }
                    else
                    {
                        syms.Add("100_X");
                    }
                }

                WatchlistService wlService = new WatchlistService();
                // The handler only shows the server's message. The success flag it receives does
                // not change the value this method returns.
                wlService.CallbackCreateWatchlist += wlService_CallbackCreateWatchlist;
                wlService.requestCreateWatchlist(syms, watchlistName);
            }

            return success;
        }

        /// <summary>
        /// Shows any non-empty message from a create request. arg1 is not read, and a failure while
        /// showing the message is logged and swallowed.
        /// </summary>
        private void wlService_CallbackCreateWatchlist(bool arg1, string arg2)
        {


            try
            {
                if (!(string.IsNullOrEmpty(arg2)))
                {
                    MyMessagebox.Show(arg2);
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Creates a list with the given name through a single blocking POST that carries the grid
        /// symbols, spacers included. It returns false when there is no response and otherwise
        /// returns the server's sts flag.
        /// </summary>
        private bool CreateWatchList(string wlname)
        {
            List<string> syms = new List<string>();
            foreach (SymGridViewRow SymbolInfo in this.dgvPrices.Rows)
            {

                string wlsym = SymbolInfo.Symbol;
                if (!wlsym.StartsWith("BLANK_"))
                {
                    syms.Add(wlsym);
                }
                else
                {
                    syms.Add("100_X");
                }
            }

            // Both the account id and the list name go into the request path.
            var URLString = new Uri($"https://api.tradeportal.example/mw-eq/eq/accounts/{frmMain.GInstance.AccID}/groups/{wlname}");

            var send_data = new cl<string, List<string>, string, string>("", syms, wlname, "NSE");
            string json = JsonConvert.SerializeObject(send_data);

            var re_data = frmMain.GInstance.StaticDataInstance.GetResponse(URLString.ToString(), json.ToString(), GetStaticData.Methods.POST, false, false, false, false, 2000000, false, true, false, true, false, false);
            // A null response is treated as failure, and nothing is deserialized.
            if (re_data == null)
                return false;

            var result = JsonConvert.DeserializeObject<stsRootObject>(re_data);


            // Only an sts value that Convert.ToBoolean maps to true counts as success.
            if (Convert.ToBoolean(result.data.sts) == true)
                return true;

            return false;
        }
        /// <summary>
        /// Returns the names of the account's user groups, or null when the request gives no
        /// response. Only usrGr names are returned. The lookup in saveWatchlistToAccount_NEWAPI
        /// also checks usrTbs.
        /// </summary>
        private string[] GetAllWatchlists()
        {
            // The account type sent is prefAccTyp when it is non-empty and accTyp otherwise. The
            // same rule is used in every request of the new flow.
            var URLString = new Uri($"https://api.tradeportal.example/mw-content/content/accounts/groups?accId={frmMain.GInstance.AccID}&accTyp={(string.IsNullOrEmpty(frmMain.GInstance.UserInfoRootObj.data.prefAccTyp) ? frmMain.GInstance.UserInfoRootObj.data.accTyp : frmMain.GInstance.UserInfoRootObj.data.prefAccTyp)}&prfId=");
            var response = frmMain.GInstance.StaticDataInstance.GetResponse(URLString.ToString(), null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, true, false, true, false, false);
            if (response == null)
                return null;
            return JsonConvert.DeserializeObject<Get_Newwatchlis_API_Root>(response).data.usrGr.Select(n => n.grName).ToArray();
        }


        /// <summary>
        /// Saves the grid through blocking calls to the newer API. First it decides whether the
        /// list already exists, then it keeps the saved commodity-exchange symbols, then it sends
        /// one modify PUT or create POST. It returns isSaved, so the result is true only when the
        /// server answered with data, or when there was nothing to save.
        /// </summary>
        private bool saveWatchlistToAccount_NEWAPI(bool askUserForName, bool closeAfterSave, bool onlysave, bool isScripAddDelete)
        {

            try
            {
                // Set when the name matches either a tab in usrTbs or a group in usrGr. The flag
                // later decides between PUT "modify" and POST create.
                bool checkWLEsists = false;
                var URLString = new Uri($"https://api.tradeportal.example/mw-content/content/accounts/groups?accId={frmMain.GInstance.AccID}&accTyp={(string.IsNullOrEmpty(frmMain.GInstance.UserInfoRootObj.data.prefAccTyp) ? frmMain.GInstance.UserInfoRootObj.data.accTyp : frmMain.GInstance.UserInfoRootObj.data.prefAccTyp)}&prfId=");
                var response = frmMain.GInstance.StaticDataInstance.GetResponse(URLString.ToString(), null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, true, false, true, false, false);
                // With no response the flag stays false, so the list is treated as new and a
                // create request is sent.
                if (response != null)
                {
                    var result = JsonConvert.DeserializeObject<get_Check_userwatchlist_Root>(response);

                    if (result.data !=null) 
                    {
                        if (result.data.usrTbs.Any(x=>x.tab==watchlistName))
                        {
                            checkWLEsists = true;
                        }
                        else if (result.data.usrGr.Any(x => x.grName == watchlistName))
                        {
                            checkWLEsists = true;
                        }
                        // The updatedOn of the last group whose name matches is kept in
                        // UPdateOn_Local and sent with the modify request. If the name matches
                        // only a tab, UPdateOn_Local keeps whatever value it had before.
                        foreach (get_Check_userwatchlist_UsrGrItem x in result.data.usrGr)
                        {
                            if (x.grName.Equals(watchlistName))
                            {
                                UPdateOn_Local= x.updatedOn;
                            }
                        }
                       
                    }
                }


                ArrayList wlsyms = new ArrayList();

                // This check comes after the lookup request, so even an unchanged list costs one
                // GET. Unchanged lists report true and still go through beingclosed.
                if (isSaved)
                {
                    frmMain.GInstance.ShowStatus("No changes in " + watchlistName + " to be saved");
                    beingclosed(closeAfterSave, new Beingclosed_EventArgs(onlysave));
                    return true;
                }

                // For an existing list, its saved symbols are fetched, and those on MCX or NCDEX
                // are kept ahead of the grid symbols in the request. For example, saved [X on MCX,
                // Y on NSE] with grid [Y, Z] gives [X, Y, Z].
                if (checkWLEsists==true)
                {
                    var URLCheckMCX = new Uri($"https://api.tradeportal.example/mw-content/content/accounts/groups/symbols?accId={frmMain.GInstance.AccID}&accTyp={(string.IsNullOrEmpty(frmMain.GInstance.UserInfoRootObj.data.prefAccTyp) ? frmMain.GInstance.UserInfoRootObj.data.accTyp : frmMain.GInstance.UserInfoRootObj.data.prefAccTyp)}&prfId=&grpNm="+watchlistName +"");
                    var resultMCX = frmMain.GInstance.StaticDataInstance.GetResponse(URLCheckMCX.ToString(), null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, true, false, true, false, false);

                    if (resultMCX != null)
                    {
                        var result = JsonConvert.DeserializeObject<CheckMCX_Root>(resultMCX);
                        if (result.data != null && result.data.syLst != null)
                        {



                            for (int i = 0; i < result.data.syLst.Count; i++)
                            {

                                // Saved entries with an empty or null exchange are skipped.
                                if (!String.IsNullOrEmpty(result.data.syLst[i].exc))
                                {
                                    if (result.data.syLst[i].exc.Equals("MCX") || result.data.syLst[i].exc.Equals("NCDEX"))
                                    {
                                        wlsyms.Add(result.data.syLst[i].sym);
                                    }
                                }

                            }
                        }
                    }
                }



                WatchlistService wlService = new WatchlistService();
                List <string> stock=new List <string>();
                List <string> syms=new List <string>();

                // syms keeps the spacers so blank positions are preserved, while stock holds only
                // real symbols and is used just for the emptiness test below.
                foreach (SymGridViewRow SymbolInfo in this.dgvPrices.Rows)
                {

                    string wlsym = SymbolInfo.Symbol;

                    if (!wlsym.StartsWith("BLANK_"))
                    {
                        syms.Add(wlsym);
                        stock.Add(wlsym);
                    }
                    else
                    {
                        syms.Add("100_X");
                    }
                }


                // A grid with no real symbols is marked saved, closed, and gives false, and no
                // request is sent. For example, a single BLANK_1 row gives syms ["100_X"] and an
                // empty stock.
                if (stock.Count <= 0)
                {
                    isSaved = true;
                    beingclosed(closeAfterSave, new Beingclosed_EventArgs(onlysave));
                    return false;
                }

                // Grid symbols are added after the kept MCX and NCDEX symbols, in grid order.
                for (int i1 = 0; i1 < syms.Count; i1++)
                {
                    wlsyms.Add(syms[i1]);
                }

                // An existing list is updated with PUT "modify". A new list is created with POST.
                if (checkWLEsists)
                {
                    //update
                    var URL = new Uri($"https://api.tradeportal.example/mw-content/content/accounts/groups/{watchlistName}");
                    string request = JsonConvert.SerializeObject(new cm<string, string, ArrayList, string, string, string >(frmMain.GInstance.AccID, string.IsNullOrEmpty(frmMain.GInstance.UserInfoRootObj.data.prefAccTyp) ? frmMain.GInstance.UserInfoRootObj.data.accTyp : frmMain.GInstance.UserInfoRootObj.data.prefAccTyp, wlsyms, "modify", watchlistName, UPdateOn_Local));
                    var response2 = frmMain.GInstance.StaticDataInstance.GetResponse(URL.ToString(), request, GetStaticData.Methods.PUT, false, false, false, false, 200000, false, true, false, true, false, false);
                    // A null response, or one without data, leaves isSaved as it was. The method
                    // then still reaches beingclosed and returns that value.
                    if (response2 != null)
                    {
                        var result = JsonConvert.DeserializeObject<NEWwatchlist_APIRoot>(response2);
                        if (result.data != null)
                        {

                            // During a scrip add or delete, the server's message is not shown. The
                            // create branch below follows the same rule.
                            if (!isScripAddDelete)
                            {
                                MyMessagebox.Show(result.data.msg);
                            }
                            
                            // isSaved is set only when the response has data. A null or data-less
                            // response leaves it false, still reaches beingclosed, and the method
                            // returns false.
                            isSaved = true;
                        }
                    }
                }
                else
                {
                    //create
                    string request = JsonConvert.SerializeObject(new co<string, string, ArrayList, string>(frmMain.GInstance.AccID, string.IsNullOrEmpty(frmMain.GInstance.UserInfoRootObj.data.prefAccTyp) ? frmMain.GInstance.UserInfoRootObj.data.accTyp : frmMain.GInstance.UserInfoRootObj.data.prefAccTyp, wlsyms, watchlistName));

                    // The list name is appended to the path as it stands.
                    var response1 = frmMain.GInstance.StaticDataInstance.GetResponse("https://api.tradeportal.example/mw-content/content/accounts/groups/" + watchlistName, request, GetStaticData.Methods.POST, false, false, false, false, 200000, false, true, false, true, false, false);
                    if (response1 != null)
                    {
                        var result = JsonConvert.DeserializeObject<newwatchlistcreate_Root>(response1);
                        if (result.data != null)
                        {

                            if (!isScripAddDelete)
                            {
                                MyMessagebox.Show(result.data.msg);
                            }
                            
                            isSaved = true;
                        }
                    }

                }


                // Called whether or not the request succeeded. The caller learns the outcome only
                // from the returned isSaved.
                beingclosed(closeAfterSave, new Beingclosed_EventArgs(onlysave));
            }	
            catch(Exception ex)
            {
                // Any exception, such as a response that cannot be deserialized, is logged and
                // gives false. beingclosed is not called on this path.
                Logger.Error(ex.ToString());
                return false;
            }
            return isSaved;

        }


        /// <summary>
        /// Older account save built on WatchlistService callbacks. Apart from the unchanged and
        /// empty-grid shortcuts, it sends requestWatchlists and returns false at once. The real
        /// outcome arrives later, when a callback sets isSaved and calls beingclosed. The chain
        /// runs: watchlists received, optional naming, spacer removal, saved symbols read, then one
        /// of four update paths.
        /// </summary>
        private bool saveWatchlistToAccount(bool askUserForName, bool closeAfterSave, bool onlysave, bool isScripAddDelete)
        {

            // An unchanged list is reported as saved without any request.
            if (isSaved)
            {
                frmMain.GInstance.ShowStatus("No changes in " + watchlistName + " to be saved");
                beingclosed(closeAfterSave, new Beingclosed_EventArgs(onlysave));
                return true;
            }

            WatchlistService wlService = new WatchlistService();

            List<string> syms = new List<string>();

            List<string> stock = new List<string>();
            foreach (SymGridViewRow SymbolInfo in this.dgvPrices.Rows)
            {

                string wlsym = SymbolInfo.Symbol;
                if (!wlsym.StartsWith("BLANK_"))
                {
                    syms.Add(wlsym);
                    stock.Add(wlsym);
                }
                else
                {
                    syms.Add("100_X");
                }
            }

            // syms counts spacers, so only a grid with no rows at all takes this branch. A grid of
            // blank rows alone carries on, unlike in the newer flow, which tests stock.
            if (syms.Count <= 0)
            {
                isSaved = true;
                beingclosed(closeAfterSave, new Beingclosed_EventArgs(onlysave));
                return false;
            }

            // The handlers are attached before the request is sent, and every later step runs
            // inside this callback.
            wlService.CallbackGetWatchlists += delegate (List<WatchlistPOCO> wls)
            {

                bool createWatchlist = true;

                // At most one prompt happens. Every failing path breaks out of the loop, and the
                // success path sets IsFileNameUserDefined, which ends the loop condition.
                while (askUserForName && !this.IsFileNameUserDefined)
                {
                    // Without onlysave the user is not asked for a name. The save is abandoned
                    // silently, with no message and no beingclosed call.
                    if (!onlysave)
                    {
                        createWatchlist = false;
                        break;
                    }
                    frmcreatewatchlist frm = new frmcreatewatchlist();
                    frm.ShowDialog();
                    string trueWatchlistName = frm.watchlistname;

                    if (string.IsNullOrEmpty(trueWatchlistName))
                    {
                        createWatchlist = false;
                        break;
                    }

                    if (!trueWatchlistName.IsValidFileName())
                    {
                        if (!isScripAddDelete)
                        {
                            MyMessagebox.Show("This name is not allowed", "Invalid Filename");
                        }
                        createWatchlist = false;
                        break;
                    }

                    // The typed name is compared with the wID of each existing list, exactly and
                    // case-sensitively.
                    if (wls.Any(w => w.wID == trueWatchlistName))
                    {
                        if (!isScripAddDelete)
                        {
                            MyMessagebox.Show("A Watchlist with the same name already exists on this device", "Invalid Filename");
                        }
                        createWatchlist = false;
                        break;
                    }

                    // The create call is asynchronous. The semaphore blocks this callback until
                    // the create callback releases it or 2000 ms pass, and the code continues
                    // either way.
                    SemaphoreSlim semaphore = new SemaphoreSlim(0);
                    this.IsFileNameUserDefined = true;
                    // The document is renamed while watchlistName still holds the old title it is
                    // looked up by.
                    frmMain.GInstance.m_DocMan.GetDocumentByText(this.watchlistName).Text = trueWatchlistName;
                    watchlistName = trueWatchlistName;


                    var wlService1 = new WatchlistService();
                    wlService1.CallbackCreateWatchlist += (st, msg) => { semaphore.Release(1); return; };
                    // The new list is created holding only this single fixed symbol. Its real
                    // contents are written later by the update paths.
                    wlService1.requestCreateWatchlist(new List<string> { "15119_NSE" }, watchlistName);
                    semaphore.Wait(2000);

                }

                // A cancelled, invalid or duplicate name ends the save here, and beingclosed is
                // not called.
                if (!createWatchlist)
                {
                    return;
                }
                // A list whose name the user never chose, saved without a prompt, is closed
                // unsaved, and isSaved is left as it was.
                if (!askUserForName && !IsFileNameUserDefined) 
                { 
                    beingclosed(closeAfterSave, new Beingclosed_EventArgs(onlysave));
                    return;

                }

                // An empty list is replaced by the single fixed symbol, so the append and
                // rearrange requests always receive at least one entry.
                if (syms.Count <= 0)
                {
                    syms.Add("15119_NSE");
                }

                // Spacers are first removed from the server copy, so the saved symbols read next
                // hold only real entries. A false result ends the chain with no message and no
                // beingclosed call.
                if (!RemoveAllSapces(watchlistName))
                    return;
                // This callback picks the update path by comparing the saved symbols with the grid
                // symbols.
                wlService.CallbackUserSymbolData += delegate (bool oldDataStatus, List<BSIPOCO> SavedData, string fetchMsg, string updateon)
                {
                    // If the fetch fails, its message is shown, and the save ends without
                    // beingclosed.
                    if (oldDataStatus)
                    {
                        var old_syms = SavedData.Select(n => n.streamingSymbol).ToList();
                        // Example: saved {A,B,C} and grid {B,C,D} give common {B,C}. If nothing is
                        // shared, common falls back to the whole grid list, and the branch below
                        // then appends the grid and removes the saved symbols.
                        var common_syms = old_syms.Intersect(syms);
                        if (common_syms.Count() <= 0)
                            common_syms = syms;
                        // No overlap at all: the whole grid is appended first, then every saved
                        // symbol is removed.
                        if (!old_syms.Intersect(syms).Any())
                        {
                            wlService.CallbackAppendSymbols += delegate (bool appendStatus, string apmsg)
                            {
                                if (appendStatus)
                                {
                                    wlService.CallbackRemoveSymbols += (bool removeStatus, string dmsg) =>
                                    {
                                        if (removeStatus)
                                        {
                                            
                                            frmMain.GInstance.ShowStatus(string.Format("{0} saved to account {1}", watchlistName, frmMain.GInstance.AccID));
                                            // After a successful update, the spacers are re-added
                                            // and the grid order is set. The results of these two
                                            // blocking calls are not checked, so isSaved becomes
                                            // true regardless.
                                            AppendWithSpaces(syms, watchlistName);
                                            RearrangeWatchlist(syms, watchlistName);
                                            isSaved = true;
                                            beingclosed(closeAfterSave, new Beingclosed_EventArgs(onlysave));
                                        }
                                        else
                                        {
                                            if (!isScripAddDelete)
                                            {
                                                MyMessagebox.Show(dmsg, "Failed Saving Watchlist");
                                            }
                                            beingclosed(closeAfterSave, new Beingclosed_EventArgs(onlysave));
                                        }
                                    };
                                    // All previously saved symbols are removed, because none of
                                    // them is in the grid.
                                    wlService.requestRemoveSymbols(old_syms, watchlistName);
                                }
                                else
                                {
                                    if (!isScripAddDelete)
                                    {
                                        MyMessagebox.Show(apmsg, "Failed Saving Watchlist");
                                    }
                                    beingclosed(closeAfterSave, new Beingclosed_EventArgs(onlysave));
                                }
                            };
                            wlService.requestAppendSymbols(syms, watchlistName);
                        }
                        else
                        {
                            // There is overlap, and the saved list holds symbols missing from the
                            // grid. The order is: remove the common symbols, append the whole
                            // grid, then remove the saved-only symbols. For example, saved {A,B,C}
                            // and grid {B,C,D} give remove [B,C], append [B,C,D], then remove [A].
                            if (common_syms.Any() && common_syms.Count() < old_syms.Count())
                            {
                                wlService.CallbackRemoveSymbols += delegate (bool removeStatus, string dmsg)
                                {
                                    if (removeStatus)
                                    {
                                        wlService.CallbackAppendSymbols += delegate (bool appendStatus, string appmsg)
                                        {
                                            if (appendStatus)
                                            {
                                                // A second service instance is used because
                                                // wlService's CallbackRemoveSymbols already carries
                                                // the outer handler. Another remove on wlService
                                                // would run that handler again, together with any
                                                // new one.
                                                var wlService0 = new WatchlistService();
                                                wlService0.CallbackRemoveSymbols += (bool removeStatus2, string dmsg2) =>
                                                {
                                                    if (removeStatus2)
                                                    {

                                                        frmMain.GInstance.ShowStatus(string.Format("{0} saved to account {1}", watchlistName, frmMain.GInstance.AccID));
                                                        AppendWithSpaces(syms, watchlistName);
                                                        RearrangeWatchlist(syms, watchlistName);
                                                        isSaved = true;
                                                        beingclosed(closeAfterSave, new Beingclosed_EventArgs(onlysave));
                                                    }
                                                    else
                                                    {
                                                        if (!isScripAddDelete)
                                                        {
                                                            MyMessagebox.Show(dmsg2, "Failed Saving Watchlist");
                                                        }
                                                        beingclosed(closeAfterSave, new Beingclosed_EventArgs(onlysave));
                                                    }
                                                };
                                                // Except gives the saved symbols that are not in the
                                                // grid, which are the ones still left over.
                                                wlService0.requestRemoveSymbols(old_syms.Except(common_syms).ToList(), watchlistName);
                                            }
                                            else
                                            {
                                                if (!isScripAddDelete)
                                                {
                                                    MyMessagebox.Show(appmsg, "Failed Saving Watchlist");
                                                }
                                                beingclosed(closeAfterSave, new Beingclosed_EventArgs(onlysave));
                                            }
                                        };
                                        wlService.requestAppendSymbols(syms, watchlistName);

                                    }
                                    else
                                    {
                                        if (!isScripAddDelete)
                                        {
                                            MyMessagebox.Show(dmsg, "Failed Saving Watchlist");
                                        }
                                        beingclosed(closeAfterSave, new Beingclosed_EventArgs(onlysave));
                                    }
                                };
                                // common_syms is a lazy LINQ query, and ToList evaluates it here
                                // as the intersection of saved and grid symbols.
                                wlService.requestRemoveSymbols(common_syms.ToList(), watchlistName);
                            }
                            else
                            {
                                // Every saved symbol is already in the grid here. If the grid has
                                // more symbols, only the new ones are appended. For example, saved
                                // {A,B} and grid {A,B,C} append [C].
                                if (common_syms.Count() < syms.Count())
                                {

                                    wlService.CallbackAppendSymbols += delegate (bool appendStatus, string apmsg)
                                    {
                                        if (appendStatus)
                                        {

                                            frmMain.GInstance.ShowStatus(string.Format("{0} saved to account {1}", watchlistName, frmMain.GInstance.AccID));
                                            AppendWithSpaces(syms, watchlistName);
                                            RearrangeWatchlist(syms, watchlistName);
                                            isSaved = true;
                                            beingclosed(closeAfterSave, new Beingclosed_EventArgs(onlysave));
                                        }
                                        else
                                        {
                                            if (!isScripAddDelete)
                                            {
                                                MyMessagebox.Show(apmsg, "Failed Saving Watchlist");
                                            }
                                            beingclosed(closeAfterSave, new Beingclosed_EventArgs(onlysave));
                                        }
                                    };
                                    // Except returns distinct grid symbols that are not saved, in
                                    // grid order.
                                    wlService.requestAppendSymbols(syms.Except(old_syms).ToList(), watchlistName);
                                }
                                else
                                {
                                    // Grid and saved list hold the same symbols, so only the order
                                    // is sent.
                                    wlService.CallbackRearrangeSymbols += (bool rearrgStatus, string rearrangeMsg) =>
                                    {
                                        if (rearrgStatus)
                                        {

                                            frmMain.GInstance.ShowStatus(string.Format("{0} saved to account {1}", watchlistName, frmMain.GInstance.AccID));
                                            // The spacers removed before the fetch are added back,
                                            // one "100_X" per blank row, and the rearrange puts
                                            // them at their grid positions.
                                            AppendWithSpaces(syms, watchlistName);
                                            RearrangeWatchlist(syms, watchlistName);
                                            isSaved = true;
                                            beingclosed(closeAfterSave, new Beingclosed_EventArgs(onlysave));
                                        }
                                        else
                                        {
                                            if (!isScripAddDelete)
                                            {
                                                MyMessagebox.Show(rearrangeMsg, "Failed Saving Watchlist");
                                            }
                                            beingclosed(closeAfterSave, new Beingclosed_EventArgs(onlysave));
                                        }
                                    };
                                    // The full grid list is sent, so the server order follows the
                                    // grid order.
                                    wlService.requestRearrangeSymbols(syms, watchlistName);
                                }
                            }
                        }
                    }
                    else
                    {
                        MyMessagebox.Show(fetchMsg, "Failed Saving Watchlist");
                    }
                };
                // The saved symbols are read only after the spacers were stripped, so the
                // comparisons above use real entries.
                wlService.requestUserSymbolData(watchlistName);
            };
            // Starts the callback chain. Nothing after this line waits for it.
            wlService.requestWatchlists();
            // Always false on this path, whatever the callbacks later do. Callers have to rely on
            // isSaved and beingclosed to learn the result.
            return false;
        }

        /// <summary>
        /// Adds one symbol to the named list with a blocking PUT "add". It gives false on a null
        /// response, and otherwise the server's sts flag.
        /// </summary>
        private bool AppendWithStock(string sym, string wlname)
        {
            var URLString = new Uri($"https://api.tradeportal.example/mw-eq/eq/accounts/{frmMain.GInstance.AccID}/groups/{wlname}");
            string json = JsonConvert.SerializeObject(new cp<string, string, string>("add", sym, wlname));
            var re_str = frmMain.GInstance.StaticDataInstance.GetResponse(URLString.ToString(), json, GetStaticData.Methods.PUT, false, false, false, false, 200000, false, true, false, true, false, false);

            if (re_str == null)
                return false;
            var result = JsonConvert.DeserializeObject<stsRootObject>(re_str);

            if (Convert.ToBoolean(result.data.sts) == true)
                return true;

            return false;
        }

        /// <summary>
        /// Same request shape as AppendWithStock, but with the action "del", so a single symbol is
        /// deleted from the named list.
        /// </summary>
        private bool removeStock(string sym, string wlname)
        {
            var URLString = new Uri($"https://api.tradeportal.example/mw-eq/eq/accounts/{frmMain.GInstance.AccID}/groups/{wlname}");
            string json = JsonConvert.SerializeObject(new cp<string, string, string>("del", sym, wlname));
            var re_str = frmMain.GInstance.StaticDataInstance.GetResponse(URLString.ToString(), json, GetStaticData.Methods.PUT, false, false, false, false, 200000, false, true, false, true, false, false);

            if (re_str == null)
                return false;
            var result = JsonConvert.DeserializeObject<stsRootObject>(re_str);


            if (Convert.ToBoolean(result.data.sts) == true)
                return true;

            return false;
        }

        /// <summary>
        /// Sends the full list with action "rearrange" in a blocking PUT. Spacers are included, so
        /// blank positions come back at their grid indexes. It returns the server's sts flag, or
        /// false on a null response.
        /// </summary>
        private bool RearrangeWatchlist(List<string> syms, string wlname)
        {
            var URLString = new Uri($"https://api.tradeportal.example/mw-eq/eq/accounts/{frmMain.GInstance.AccID}/groups/{wlname}");
            string json = JsonConvert.SerializeObject(new cp<string, List<string>, string>("rearrange", syms, wlname));
            var re_str = frmMain.GInstance.StaticDataInstance.GetResponse(URLString.ToString(), json, GetStaticData.Methods.PUT, false, false, false, false, 200000, false, true, false, true, false, false);

            if (re_str == null)
                return false;
            var result = JsonConvert.DeserializeObject<stsRootObject>(re_str);


            if (Convert.ToBoolean(result.data.sts) == true)
                return true;

            return false;
        }

        /// <summary>
        /// Re-adds the spacers with one PUT "add" per "100_X" in syms, since each request carries a
        /// single symbol. It returns true only if every request reported success. For example, [A,
        /// "100_X", B, "100_X"] sends two requests, and if one fails, 1 ≠ 2 gives false. With no
        /// spacers nothing is sent and the result is true.
        /// </summary>
        private bool AppendWithSpaces(List<string> syms, string wlname)
        {
            var requiredSpaces = syms.FindAll(n => n.Equals("100_X")).Count;
            int addedSpaces = 0;
            for (int i = 1; i <= requiredSpaces; i++)
            {
                var URLString = new Uri($"https://api.tradeportal.example/mw-eq/eq/accounts/{frmMain.GInstance.AccID}/groups/{wlname}");
                string json = JsonConvert.SerializeObject(new cp<string, string, string>("add", "100_X", wlname));
                var re_str = frmMain.GInstance.StaticDataInstance.GetResponse(URLString.ToString(), json, GetStaticData.Methods.PUT, false, false, false, false, 200000, false, true, false, true, false, false);

                // A null response stops at once with false, and the remaining spacers are not
                // sent.
                if (re_str == null)
                    return false;
                var result = JsonConvert.DeserializeObject<stsRootObject>(re_str);


                if (Convert.ToBoolean(result.data.sts) == true)
                    addedSpaces += 1;
            }
            if (addedSpaces == requiredSpaces)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Deletes every "100_X" only when the list also holds real symbols. A list of spacers
        /// alone is left as it is and reported as true. A list that is empty or missing also
        /// returns true, as does an empty syLst.
        /// </summary>
        private bool RemoveAllSapces(string wlname)
        {
            // A blocking GET reads the list. A null response gives false, which ends the older
            // save chain.
            var URLString = new Uri($"https://api.tradeportal.example/mw-eq/eq/accounts/{frmMain.GInstance.AccID}/groups/{wlname}");
            var re_str = frmMain.GInstance.StaticDataInstance.GetResponse(URLString.ToString(), null, GetStaticData.Methods.GET, false, false, false, false, 2000000, false, true, false, true, false, false);
            if (re_str == null)
                return false;
            var result = JsonConvert.DeserializeObject<uwlRootObject>(re_str);
            // A response without data is treated as nothing to remove.
            if (result.data == null)
                return true;
            if (result.data.syLst.Count > 0)
            {
                if (result.data.syLst.FindAll(n => n.sym.Equals("100_X")).Count > 0)
                {
                    if (result.data.syLst.FindAll(n => !n.sym.Equals("100_X")).Count > 0)
                    {
                        // One "del" request is sent per spacer counted in the fetched list.
                        int requiredtoremove = result.data.syLst.FindAll(n => n.sym.Equals("100_X")).Count;
                        int removed = 0;
                        for (int i = 1; i <= requiredtoremove; i++)
                        {
                            URLString = new Uri($"https://api.tradeportal.example/mw-eq/eq/accounts/{frmMain.GInstance.AccID}/groups/{wlname}");
                            string json = JsonConvert.SerializeObject(new cp<string, string, string>("del", "100_X", wlname));
                            re_str = frmMain.GInstance.StaticDataInstance.GetResponse(URLString.ToString(), json, GetStaticData.Methods.PUT, false, false, false, false, 200000, false, true, false, true, false, false);

                            if (re_str == null)
                                return false;
                            var result2 = JsonConvert.DeserializeObject<stsRootObject>(re_str);


                            if (Convert.ToBoolean(result2.data.sts) == true)
                                removed += 1;
                        }

                        // True only if every delete reported success. For example, three spacers
                        // with two successful deletes give false, and the calling flow stops.
                        if (removed == requiredtoremove)
                            return true;
                        return false;
                    }
                }
            }
            if (result.data.syLst.FindAll(n => !n.sym.Equals("100_X")).Count > 0)
                return true;
            else
            {
                if (result.data.syLst.FindAll(n => !n.sym.Equals("100_X")).Count <= 0)
                {
                    if (result.data.syLst.FindAll(n => n.sym.Equals("100_X")).Count > 0)
                        return true;
                }
            }
            return true;
        }

    }
}
