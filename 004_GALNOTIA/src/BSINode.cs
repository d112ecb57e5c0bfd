/*
 * Builds a tree of contract labels in which each level is tagged with a BSIType, running from an
 * Exchange root through series, symbol, expiry, strike, call/put and name. AddChildNode grows the
 * tree without duplicate labels under one parent. GetBSI walks back up the Parent links and copies
 * each ancestor's label into the matching BasicStockInformation property. GetBase returns the node
 * itself, so the fields are written onto the node GetBSI is called on, and that same object is
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;



using GALNOTIA;





using System.Collections.Concurrent;
using System.Windows.Controls;

using System.Runtime.CompilerServices;

namespace GALNOTIA
{
    public class BSINode : BasicStockInformation
    {
        string Text;
        BSIType Type;
        List<BSINode> children;
        /// <summary>
        /// Set by AddChildNode. The upward walk in BSI_recursive follows it until it reaches an
        /// Exchange-typed node.
        /// </summary>
        BSINode Parent;

        public bool IsLastLeaf
        {
            get
            {
                if (children.Count == 0)
                    return true;
                else return false;
            }
        }
        public BSINode(string _Text, BSIType _Type)
        {
            Text = _Text;
            Type = _Type;
            children = new List<BSINode>();
        }
        public BSINode GetChild(string _Text)
        {
            foreach (BSINode node in children)
            {
                if (node.Text.Equals(_Text))
                {
                    return node;
                }
            }
            return null;
        }
        public List<BSINode> GetChildren()
        {
            return children;
        }
        /// <summary>
        /// Returns the existing child when one already has the same label (exact, case-sensitive
        /// match). Repeated adds of one contract path therefore reuse nodes, and the given type is
        /// ignored for that child.
        /// </summary>
        public BSINode AddChildNode(string _Text, BSIType _Type)
        {
            if (GetAllChildren().Contains(_Text)) return GetChild(_Text);
            else
            {
                var child = new BSINode(_Text, _Type);
                children.Add(child);
                child.Parent = this;
                return child;
            }
        }
        /// <summary>
        /// Root is decided by type, not by a missing parent, so the upward walk stops at the first
        /// Exchange node it meets.
        /// </summary>
        public bool IsRoot()
        {
            if (Type.Equals(BSIType.Exchange))
                return true;
            else return false;
        }
        public string[] GetAllChildren()
        {
            return children.Select(n => n.Text).ToArray<string>();
        }
        public BasicStockInformation GetBSI()
        {
            BasicStockInformation bsi = GetBase();
            return BSI_recursive(this, ref bsi);
        }
        private BasicStockInformation BSI_recursive(BSINode Lastnode, ref BasicStockInformation _bsi)
        {
            switch (Lastnode.Type)
            {
                case BSIType.Exchange:
                    _bsi.Exchange = Lastnode.Text;
                    break;
                // A Series-level label fills InstrumentType, not the Series property.
                case BSIType.Series:
                    _bsi.InstrumentType = Lastnode.Text;
                    break;
                case BSIType.Symbol:
                    _bsi.Symbol = Lastnode.Text;
                    break;
                case BSIType.Expiry:
                    _bsi.ExpiryDate = Lastnode.Text;
                    break;
                case BSIType.StrikePrice:
                    _bsi.StrikePrice = Lastnode.Text;
                    break;
                case BSIType.Call_Put:
                    _bsi.CEPE = Lastnode.Text;
                    break;
                case BSIType.Name:
                    _bsi.CompanyName = Lastnode.Text;
                    break;
            }
            if (!Lastnode.IsRoot()) BSI_recursive(Lastnode.Parent, ref _bsi);
            return _bsi;
        }

        /// <summary>
        /// Works only on the root. Each non-empty argument descends one level and empty ones are
        /// skipped, so every given label must exist at its level. For example, series FUTSTK and
        /// symbol ABC with the rest empty reach root→FUTSTK→ABC, whose GetBSI sets Symbol ABC,
        /// InstrumentType FUTSTK and Exchange from the root.
        /// </summary>
        public BasicStockInformation GetBSI(string series, string symbol, string expiry, string strikeprice, string CallPut, string Name)
        {
            if (this.IsRoot())
            {
                BSINode node = this;
                if (!string.IsNullOrEmpty(series)) node = GetChild(series);
                if (!string.IsNullOrEmpty(symbol)) node = node.GetChild(symbol);
                if (!string.IsNullOrEmpty(expiry)) node = node.GetChild(expiry);
                if (!string.IsNullOrEmpty(strikeprice)) node = node.GetChild(strikeprice);
                if (!string.IsNullOrEmpty(CallPut)) node = node.GetChild(CallPut);
                if (!string.IsNullOrEmpty(Name)) node = node.GetChild(Name);
                return node.GetBSI();
            }
            else return null;
        }

        public enum BSIType { Exchange, Series, Symbol, Expiry, StrikePrice, Call_Put, Name }

    }
}
