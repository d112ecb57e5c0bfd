namespace GALNOTIA
{
    /// <summary>
    /// A watchlist document: the data manager's grid shown as a docked control.
    /// </summary>
    public class ctlData : DDFDataManager
    {
    }
}
