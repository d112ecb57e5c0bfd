namespace GALNOTIA
{
    /// <summary>
    /// One instrument of the symbol search list (ContractFileCaching.Bingolist). Search grids bind to
    /// arrays of it, so only the three properties (Symbol, CompanyName, Exchange) become grid columns;
    /// the other members are fields and stay hidden. ToString joins the three shown values with commas,
    /// which is how a selected grid row is found again in the list.
    /// </summary>
    public class SearchFormatter
    {
        public string Symbol { get; set; }
        public string CompanyName { get; set; }
        public string Exchange { get; set; }

        public string InstrumenetType;
        public string streamingsymbol;
        public string excsym;
        public double VolumeTraded;
        /// <summary>
        /// Lower values are listed first; ties are ordered by traded volume.
        /// </summary>
        public int PriorityIndex;

        public override string ToString()
        {
            return Symbol + "," + CompanyName + "," + Exchange;
        }
    }
}
