/*
 * Declares helper types nested in the partial DDFDataManager class: a holder for a history
 * request's result (a bar list plus an error flag and message), a private per-symbol record of
 * simulated price, volume and bid/ask values, delegates shaped like ddfplus client event handlers,
 * and two enums. It also defines two DataGridView subclasses that turn on double buffering, one of
 * which also fixes cell alignment and sizing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Window = System.Windows.Window;

namespace GALNOTIA
{
    public partial class DDFDataManager : DataManager, IDisposable
    {
        /// <summary>
        /// A single static logger keyed to DDFDataManager, shared by every instance and every part
        /// of the partial class.
        /// </summary>
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(DDFDataManager));

        public class HistoryRequestAnswer
        {
            public List<DataManager.BarData> Data;
            public bool HasError;
            public string ErrorMessage;
        }
        private class SimulatedSymbol
        {
            public string Symbol;
            public double LastSimPrice;
            public long LastSimVolume;
            public long VolSize;
            public long StartVolume;
            public double BidPrice;
            public double AskPrice;
            public DateTime StartTime;
            /// <summary>
            /// Only Symbol is set here, so prices, volumes and StartTime keep their defaults (zero,
            /// or DateTime.MinValue) until assigned.
            /// </summary>
            public SimulatedSymbol(string symbol)
            {
                Symbol = symbol;
            }
        }
        #region Delegates

        /// <summary>
        /// Each delegate takes a sender plus the matching ddfplus event-args type;
        /// SymbolsChangedDelegate takes plain EventArgs instead.
        /// </summary>
        private delegate void ErrorDelegate(object sender, ddfplus.Client.ErrorEventArgs e);

        private delegate void NewBookQuoteDelegate(object sender, ddfplus.Client.NewBookQuoteEventArgs e);

        private delegate void NewConnectionStatusDelegate(object sender, ddfplus.Net.StatusChangeEventArgs e);

        private delegate void NewMessageDelegate(object sender, ddfplus.Client.NewMessageEventArgs e);

        private delegate void NewOHLCQuoteDelegate(object sender, ddfplus.Client.NewOHLCQuoteEventArgs e);

        private delegate void NewQuoteDelegate(object sender, ddfplus.Client.NewQuoteEventArgs e);

        private delegate void NewTimestampDelegate(object sender, ddfplus.Client.NewTimestampEventArgs e);

        private delegate void SymbolsChangedDelegate(object sender, EventArgs e);
        #endregion
        public enum DGVROWMODE
        {
            Increase,
            Decrease
        }

        public enum WatchlistTypes
        {
            /// <summary>
            /// The explicit values fix the integer each member converts to, so int casts stay
            /// stable even if members are reordered.
            /// </summary>
            UserDefined = 0,
            Device = 1,
            Predefined = 2,
            defgrp = 3
        }
    }

    public class WSBDataGridView : DataGridView
    {
        public WSBDataGridView()
        {
            // DoubleBuffered is protected on Control, so it can only be set from a subclass; it
            // paints off-screen first, cutting flicker on frequent repaints.
            DoubleBuffered = true;
        }
    }
    public class M4DataGridView : DataGridView
    {
        public M4DataGridView()
        {
            DoubleBuffered = true;
            DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Row headers cannot be resized by dragging, and with AutoSizeColumnsMode None,
            // columns keep their set widths instead of fitting their content.
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
        }
    }
}
