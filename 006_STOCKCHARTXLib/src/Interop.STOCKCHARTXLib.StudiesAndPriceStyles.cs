/*
 * Declares COM-visible value types for the STOCKCHARTXLib namespace: one struct of five int fields
 * and three enums whose integer values are what crosses the interop boundary. Each type carries a
 * fixed Guid attribute, so its identity for COM does not depend on its .NET name.
 */
namespace STOCKCHARTXLib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Sequential layout with Pack=4 keeps the fields in declaration order at 4-byte steps. This
    /// puts isIchimoku at offset 0, conLine at 4, baseLine at 8, lagLine at 12 and dispLine at 16,
    /// for 20 bytes in all, and reordering the fields would shift those offsets.
    /// </summary>
    [Guid("41F07DF6-DD01-452C-B9DB-3E27817CAE78"), StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct IchimokuVal
    {
        public int isIchimoku;
        public int conLine;
        public int baseLine;
        public int lagLine;
        public int dispLine;
    }

    [Guid("1AC919F8-0FAB-4098-A289-878EF8B41F5F")]
    public enum ParamType
    {
        /// <summary>
        /// The values run from 0 to 38 without gaps, even though some are written in hex and some
        /// in decimal.
        /// </summary>
        ptMAType = 0,
        ptPctDMAType = 1,
        ptSymbol = 2,
        ptSource = 3,
        ptSource1 = 4,
        ptSource2 = 5,
        ptSource3 = 6,
        ptVolume = 7,
        ptPointsOrPercent = 8,
        ptPeriods = 9,
        ptCycle1 = 10,
        ptCycle2 = 11,
        ptCycle3 = 12,
        ptShortTerm = 13,
        ptLongTerm = 14,
        ptRateOfChange = 15,
        ptPctKPeriods = 0x10,
        ptPctKSlowing = 0x11,
        ptPctDSmooth = 0x12,
        ptPctKSmooth = 0x13,
        /// <summary>
        /// The decimal 20 sits between 0x13 (19) and 0x15 (21), so the two notations describe one
        /// unbroken sequence.
        /// </summary>
        ptPctDDblSmooth = 20,
        ptPctDPeriods = 0x15,
        ptPctKDblSmooth = 0x16,
        ptShortCycle = 0x17,
        ptLongCycle = 0x18,
        ptStandardDeviations = 0x19,
        ptR2Scale = 0x1a,
        ptMinAF = 0x1b,
        ptMaxAF = 0x1c,
        ptShift = 0x1d,
        ptFactor = 30,
        ptSignalPeriods = 0x1f,
        ptLimitMoveValue = 0x20,
        ptMinTickVal = 0x21,
        ptLevels = 0x22,
        ptBarHistory = 0x23,
        ptMultiplier = 0x24,
        ptPlotOverSold = 0x25,
        ptPlotOverBought = 0x26
    }

    [Guid("F24289D5-3AD6-436D-9555-91EF3CCE00D6")]
    public enum PriceStyle
    {
        psStandard = 0,
        psPointAndFigure = 1,
        psRenko = 2,
        psKagi = 3,
        psThreeLineBreak = 4,
        psEquiVolume = 5,
        psEquiVolumeShadow = 6,
        psCandleVolume = 7,
        psHeikinAshi = 8,
        psLineChart = 9,
        psBarChart = 10,
        /// <summary>
        /// These two members lack the ps prefix the others use, but their values 11 and 12 continue
        /// the same sequence.
        /// </summary>
        MarketDepthByPrice = 11,
        MarketDepthByOrder = 12
    }

    /// <summary>
    /// The drawings (line studies) a user can place on the chart; UserDrawingComplete reports
    /// which one was finished. Like the other enums, the numbers cross the COM boundary, so they
    /// must not be renumbered.
    /// </summary>
    [Guid("2B7D8E41-6C3A-4F0E-9A51-7D2C4E8B1F63")]
    public enum StudyType
    {
        lsTrendLine = 0,
        lsEllipse = 1,
        lsSpeedLines = 2,
        lsGannFan = 3,
        lsFibonacciArcs = 4,
        lsFibonacciRetracements = 5,
        lsFibonacciFan = 6,
        lsFibonacciTimeZones = 7,
        lsTironeLevels = 8,
        lsQuadrantLines = 9,
        lsRaffRegression = 10,
        lsErrorChannels = 11,
        lsRectangle = 12,
        lsFreeHand = 13,
        lsHorizontalLine = 14,
        lsVerticalLine = 15,
        lsText = 16,
        /// <summary>
        /// The buy, sell and exit markers take 17 to 19, closing a gapless range that starts at 0.
        /// </summary>
        lsBuySymbol = 17,
        lsSellSymbol = 18,
        lsExitSymbol = 19
    }
}
