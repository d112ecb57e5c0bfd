namespace GALNOTIA
{
    /// <summary>
    /// One instrument of the symbol search list (ContractFileCaching.Bingolist). Search grids bind to
    /// arrays of it, so only the three properties (Symbol, CompanyName, excsym) become grid columns;
    /// the other members are fields and stay hidden. ToString joins the three shown values with commas,
    /// which is how a selected grid row is found again in the list; the Margin Calculator reads the
    /// exchange from the "NFO:" or "BFO:" tag of excsym in it.
    /// </summary>
    public class SearchFormatter
    {
        public string Symbol { get; set; }
        public string CompanyName { get; set; }
        public string excsym { get; set; }

        public string Exchange;
        public string InstrumenetType;
        public string streamingsymbol;
        public double VolumeTraded;
        /// <summary>
        /// Lower values are listed first; ties are ordered by traded volume.
        /// </summary>
        public int PriorityIndex;

        public override string ToString()
        {
            return Symbol + "," + CompanyName + "," + excsym;
        }
    }
}
