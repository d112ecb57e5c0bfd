namespace GALNOTIA
{
    /// <summary>
    /// Mark-to-market figures of one net position, as shown in the MTM popup: net quantity, buy and
    /// sell average prices and quantities, MTM and unrealised P&amp;L, all as display strings.
    /// </summary>
    public class mtmvalues
    {
        public string qty { get; set; }
        public string batp { get; set; }
        public string satp { get; set; }
        public string bqty { get; set; }
        public string sqty { get; set; }
        public string mtm { get; set; }
        public string urpl { get; set; }
    }
}
