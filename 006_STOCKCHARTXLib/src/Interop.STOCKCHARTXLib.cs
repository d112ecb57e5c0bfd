namespace STOCKCHARTXLib
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// dtNullValue is a sentinel far outside the real members (1 and 2); code that checks for a
    /// missing value must compare against it directly, not against zero.
    /// </summary>
    [GuidAttribute("F24237D5-3AD4-436D-9555-94EF8CCE00D6")]
    public enum DataType
    {
        
        /// <para><para>dtNullValue = Null value</para></para>
        dtNullValue = -987654321,
        
        /// <para><para>dtPoints = Points</para></para>
        dtPoints = 1,
        
        /// <para><para>dtPercent = Percent</para></para>
        dtPercent = 2,
    }
    
    [GuidAttribute("F14217D5-3AD4-436D-9535-74EF8CCE00D2")]
    public enum FillStyle
    {
        
        /// <para><para>transparent</para></para>
        fsTransparent = 0,
        
        /// <para><para>opaque</para></para>
        fsOpaque = 1,
    }
    
    [GuidAttribute("F24237D5-3AD4-436D-9251-94EF8CCE00D7")]
    public enum MousePointer
    {
        
        /// <para><para>Default</para></para>
        mpNormal = 0,
        
        /// <para><para>Hourglass</para></para>
        mpHourGlass = 1,
        
        /// <summary>
        /// Unlike its neighbours this member has no description; its value 2 follows the hourglass
        /// pointer.
        /// </summary>
        mpIndicator = 2,
    }
    
    /// <summary>
    /// Several members share a value: otTrendLineObject and otLineStudyObject are both 604, so a
    /// value read back cannot tell them apart, and a switch cannot list both as separate cases.
    /// </summary>
    [GuidAttribute("F24289D5-3AD6-436D-9355-94EF8CCE00D6")]
    public enum ObjectType
    {
        
        /// <para><para>Text annotation object</para></para>
        otTextObject = 504,
        
        /// <para><para>Static text annotation object</para></para>
        otStaticTextObject = 510,
        
        /// <para><para>Symbol object</para></para>
        otSymbolObject = 505,
        
        /// <para><para>Trend Line</para></para>
        otTrendLineObject = 604,
        
        /// <para><para>Line study object</para></para>
        otLineStudyObject = 604,
        
        /// <para><para>Line object</para></para>
        otLineObject = 601,
        
        /// <para><para>Buy symbol</para></para>
        otBuySymbolObject = 1,
        
        /// <para><para>Sell symbol</para></para>
        otSellSymbolObject = 2,
        
        /// <para><para>Exit symbol</para></para>
        otExitSymbolObject = 3,
        
        /// <para><para>Exit long symbol</para></para>
        otExitLongSymbolObject = 5,
        
        /// <para><para>Exit short symbol</para></para>
        otExitShortSymbolObject = 6,
        
        /// <para><para>Signal symbol</para></para>
        otSignalSymbolObject = 7,
        
        /// <para><para>Line chart</para></para>
        otLineChart = 502,
        
        /// <para><para>Volume chart</para></para>
        otVolumeChart = 503,
        
        /// <para><para>Stock bar chart</para></para>
        otStockBarChart = 500,
        
        /// <para><para>Stock bar HLC chart</para></para>
        otStockBarChartHLC = 506,
        
        /// <para><para>Candle stick chart</para></para>
        otCandleChart = 501,
        
        /// <para><para>Indicator object</para></para>
        otIndicator = 497,
    }
    
    /// <summary>
    /// Scale and alignment members overlap: stLinearScale equals stAlignLeft (1) and stSemiLogScale
    /// equals stAlignRight (2), so the value alone does not say which meaning was set.
    /// </summary>
    [GuidAttribute("F24289D5-3AD6-436D-7355-94EF8CCE00D6")]
    public enum ScaleType
    {
        
        /// <para><para>Linear scale</para></para>
        stLinearScale = 1,
        
        /// <para><para>Semi- log scale</para></para>
        stSemiLogScale = 2,
        
        /// <para><para>Align left</para></para>
        stAlignLeft = 1,
        
        /// <para><para>Align right</para></para>
        stAlignRight = 2,
    }
    
    /// <summary>
    /// Members here reuse the same numbers as the chart kinds in ObjectType (502, 503, 500, 506,
    /// 501), so a value can be cast between the two enums and keep its meaning; renumbering one
    /// side alone breaks that.
    /// </summary>
    [GuidAttribute("F24289D5-3AD6-436D-9555-94EF8CCE00D6")]
    public enum SeriesType
    {
        
        /// <para><para>Line chart</para></para>
        stLineChart = 502,
        
        /// <para><para>Volume chart</para></para>
        stVolumeChart = 503,
        
        /// <para><para>Stock bar chart</para></para>
        stStockBarChart = 500,
        
        /// <para><para>Stock bar HLC chart</para></para>
        stStockBarChartHLC = 506,
        
        /// <para><para>Candle stick chart</para></para>
        stCandleChart = 501,
    }
}
