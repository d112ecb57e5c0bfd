/*
 * Groups the enumerations shared by order, session, visitor, trade, product, validity, news and
 * value-type code. Members without explicit values are numbered from zero in the order they are
 * declared.
 */
namespace GALNOTIA
{
    public enum OrderPlacementType
    {
        /// <summary>
        /// The explicit values 0 to 2 keep these codes fixed even if the members are reordered.
        /// </summary>
        NewOrder = 0x00,
        ModifyOrder = 0x01,
        CancelOrder = 0x02
    }

    public enum VisitorStatus
    {
        Active,
        OptedOut,
        SampledOut
    }

    public enum SessionStatus
    {
        Starting,
        Active,
        Ending
    }

    public enum TradeType
    {
        /// <summary>
        /// ERROR is a third value beside BUY and SELL, so any code that switches on TradeType must
        /// handle it as well.
        /// </summary>
        BUY, SELL, ERROR
    }

    public enum ProductType
    {
        CNC,
        MIS,
        NRML,
        CO,
        MTF,
        BO
    }

    public enum ValidityType
    {
        DAY,
        IOC,
        EOS,
        GTC,
        GTD
    }

    public enum OrderType
    {
        LIMIT,
        MARKET,
        STOP_LIMIT,
        STOP_MARKET
    }
    public enum NewsCategory
    {
        generalNews = 0,
        blockDealsNews = 1
    }

    public enum TypeEnum {
        Integer1,
        Long1,
        Double1,
        String1,
        DateTime1,
        Character1
    }
}
