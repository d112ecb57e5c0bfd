namespace GALNOTIA
{
    /// <summary>
    /// The saved alert AlertList hands to SetAlert for a modify: its value, id, asset type,
    /// display name and comparator (0 = LE, 1 = GE).
    /// </summary>
    public class ModifyALertClass
    {
        public string LTP { get; set; }
        public string ALertID { get; set; }
        public string AssetType { get; set; }
        public string DPname { get; set; }
        public int index_of_Comparator { get; set; }
    }
}
