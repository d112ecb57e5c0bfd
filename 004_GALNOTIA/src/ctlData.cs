namespace GALNOTIA
{
    /// <summary>
    /// A watchlist document: the data manager's grid shown as a docked control. Its Name is the one the layout
    /// persistency saves and restores watchlists by.
    /// </summary>
    public class ctlData : DDFDataManager
    {
        public ctlData()
        {
            Name = "ctlData";
            // A watchlist shows when its tab is selected: Add To Watchlist on another screen then adds to it (a default
            // group, which takes no symbols, is passed over).
            VisibleChanged += (s, e) =>
            {
                if (Visible && watchlistType != WatchlistTypes.defgrp)
                {
                    frmMain.GInstance.lastWatchlist = this;
                }
            };
        }
    }
}
