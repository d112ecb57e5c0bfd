using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Order-book change set raised by ReportSynthesizer: orders added and edited by id, ids that left
    /// the book, whether the last status changed, and whether the order is a bracket order.
    /// </summary>
    public class RS_OrderBook_EventArgs : EventArgs
    {
        public Dictionary<string, Ord> _Add { get; private set; }
        public Dictionary<string, Ord> _Edit { get; private set; }
        public List<string> _Remove { get; private set; }
        public bool _IsLastStatusModified { get; private set; }
        public bool _IsBracketOrder { get; private set; }

        public RS_OrderBook_EventArgs(Dictionary<string, Ord> add, Dictionary<string, Ord> edit, List<string> remove, bool isLastStatusModified, bool isBracketOrder)
        {
            _Add = add;
            _Edit = edit;
            _Remove = remove;
            _IsLastStatusModified = isLastStatusModified;
            _IsBracketOrder = isBracketOrder;
        }
    }

    /// <summary>
    /// Trade-book change set: trades added and edited, by id.
    /// </summary>
    public class RS_TradeBook_EventArgs : EventArgs
    {
        public Dictionary<string, TradeBookTrade> _Add { get; private set; }
        public Dictionary<string, TradeBookTrade> _Edit { get; private set; }

        public RS_TradeBook_EventArgs(Dictionary<string, TradeBookTrade> add, Dictionary<string, TradeBookTrade> edit)
        {
            _Add = add;
            _Edit = edit;
        }
    }

    /// <summary>
    /// Net-position change set; the synthesizer raises it with nulls to ask for a full refresh.
    /// </summary>
    public class RS_NetPosition_EventArgs : EventArgs
    {
        public Dictionary<string, InteropPos> _Add { get; private set; }
        public Dictionary<string, InteropPos> _Edit { get; private set; }
        public List<string> _Remove { get; private set; }

        public RS_NetPosition_EventArgs(Dictionary<string, InteropPos> add, Dictionary<string, InteropPos> edit, List<string> remove)
        {
            _Add = add;
            _Edit = edit;
            _Remove = remove;
        }
    }

    /// <summary>
    /// A position's figures for the snap quote / MTM window, all as display strings.
    /// </summary>
    public class SnapQuote_EventArgs : EventArgs
    {
        public string Symbol { get; private set; }
        public string NetQty { get; private set; }
        public string BuyAvg { get; private set; }
        public string SellAvg { get; private set; }
        public string BuyPrice { get; private set; }
        public string MTM { get; private set; }

        public SnapQuote_EventArgs(string symbol, string netQty, string buyAvg, string sellAvg, string buyPrice, string mtm)
        {
            Symbol = symbol;
            NetQty = netQty;
            BuyAvg = buyAvg;
            SellAvg = sellAvg;
            BuyPrice = buyPrice;
            MTM = mtm;
        }
    }

    /// <summary>
    /// Raised when a watchlist is closed or only saved.
    /// </summary>
    public class Beingclosed_EventArgs : EventArgs
    {
        public bool OnlySave { get; private set; }

        public Beingclosed_EventArgs(bool onlySave)
        {
            OnlySave = onlySave;
        }
    }

    /// <summary>
    /// Raised when the item selector gains (Trip true) or loses focus.
    /// </summary>
    public class itemselectionevenargs : EventArgs
    {
        public bool Trip { get; private set; }

        public itemselectionevenargs(bool trip)
        {
            Trip = trip;
        }
    }

    /// <summary>
    /// A grid cell whose value changed, with the old and new values, for highlighting.
    /// </summary>
    public class DataChangeEventArgs : EventArgs
    {
        public DataGridViewCell thecell { get; private set; }
        public string oldval { get; private set; }
        public string newval { get; private set; }

        public DataChangeEventArgs(DataGridViewCell cell, string oldValue, string newValue)
        {
            thecell = cell;
            oldval = oldValue;
            newval = newValue;
        }
    }

    /// <summary>
    /// New quote data of a symbol.
    /// </summary>
    public class DataEventArgs : EventArgs
    {
        public string Symbol { get; private set; }
        public EquityData Data { get; private set; }

        public DataEventArgs(string symbol, EquityData data)
        {
            Symbol = symbol;
            Data = data;
        }
    }

    public class CheckBoxHeaderCellEventArgs : EventArgs
    {
        public bool IsChecked { get; private set; }

        public CheckBoxHeaderCellEventArgs(bool isChecked)
        {
            IsChecked = isChecked;
        }
    }

    /// <summary>
    /// The hot key that was pressed.
    /// </summary>
    public class HotKeyPressedEventArgs : EventArgs
    {
        public Keys HotKey { get; private set; }

        public HotKeyPressedEventArgs(Keys hotKey)
        {
            HotKey = hotKey;
        }
    }
}
