/*
 * Row collection that keeps a dictionary from each row's CESymbol and PESymbol to the row, so
 * either symbol finds it without scanning. Add and Insert put the row into the base collection
 * first and then map both symbols to it. Remove(OCGridViewRow) and RemoveAt drop the mappings
 * before removing the row. The owning grid reads the map through Fetch when rows are removed, and
 * UpdateSettings reaches each mapped row's timer through it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALNOTIA
{
    public class OCGridViewCollection : DataGridViewRowCollection, IDisposable
    {
        #region Properties
        public OCGridView DataGridView
        {
            get { return base.DataGridView as OCGridView; }

        }
        #endregion

        #region Events
        #endregion        

        #region Constructor
        public OCGridViewCollection(OCGridView grid)
            : base(grid)
        {
            this.dict_Symbol2Row = new Dictionary<String, OCGridViewRow>();
        }
        #endregion

        #region Members
        /// <summary>
        /// Maps a symbol to its row; a later row with the same symbol overwrites the earlier entry,
        /// and a row whose two symbols are equal gets one entry.
        /// </summary>
        Dictionary<String, OCGridViewRow> dict_Symbol2Row;
        #endregion

        #region Events Method
        #endregion

        #region SpecificMethods
        public new OCGridViewRow this[int index]
        {
            get
            {
                // Negative indexes return null instead of throwing; indexes past the end still
                // throw from the base, and a row of another type comes back null from the cast.
                if (index > -1)
                {
                    return base[index] as OCGridViewRow;
                }
                return null;              
            }            
        }

        public OCGridViewRow this[String _Symbol]
        {
            get
            {
                if (this.DictionaryIsNull())
                {
                    return null;
                }
                OCGridViewRow _OCGridRow;
                // A null symbol makes TryGetValue throw ArgumentNullException.
                if (this.dict_Symbol2Row.TryGetValue(_Symbol, out _OCGridRow))
                {
                    return _OCGridRow;
                }
                return null;
            }
        }

        public void Add(String _CESymbol, String _PESymbol)
        {
            OCGridViewRow row = new OCGridViewRow();
            row.CESymbol = _CESymbol;
            row.PESymbol = _PESymbol;

            // The row gets its symbols but no cell values.
            this.Add(row);
        }

        /// <summary>
        /// A call such as Add("A","B") with no extra values binds to the two-argument overload, not
        /// this one.
        /// </summary>
        public void Add(String _CESymbol, String _PESymbol, params Object[] arr_Objects)
        {
            try
            {
                // A null array is thrown and caught below, so nothing is added; any other failure,
                // such as in SetValues, is swallowed the same way.
                if(arr_Objects == null)
                {
                    throw new ArgumentNullException();
                }

                OCGridViewRow row = new OCGridViewRow();
                row.CESymbol = _CESymbol;
                row.PESymbol = _PESymbol;

                row.SetValues(arr_Objects);

                this.Add(row);
            }
            catch (Exception ex)
            {
            }
        }

        public void Add(OCGridViewRow _OCGridRow)
        {
            if (this.DictionaryIsNull())
            {
                return;
            }
            Int32 i_Index = base.Add(_OCGridRow);
            
            // Both symbols point at the same row object, read back from the collection at the
            // index the base returned.
            dict_Symbol2Row[_OCGridRow.CESymbol] = this[i_Index];
            dict_Symbol2Row[_OCGridRow.PESymbol] = this[i_Index];
        }

        public override void Clear()
        {
            if (!this.DictionaryIsNull())
            {
                // The map is emptied before base.Clear, so lookups made while the rows are being
                // cleared find nothing.
                dict_Symbol2Row.Clear();
            }         
            base.Clear();
        }

        public Boolean HasSym(String _Symbol)
        {
            if (this.DictionaryIsNull())
            {
                return false;
            }
            return dict_Symbol2Row.ContainsKey(_Symbol);
        }

        public bool Fetch(string _Symbol, out OCGridViewRow _OCGridRow)
        {
            // The out value is set first so it is null whenever false is returned.
            _OCGridRow = null;
            if (this.DictionaryIsNull())
            {
                return false;
            }
            return dict_Symbol2Row.TryGetValue(_Symbol, out _OCGridRow);
        }

        public void Insert(int rowIndex, OCGridViewRow _OCGridRow)
        {
            if (this.DictionaryIsNull())
            {
                return;
            }
            base.Insert(rowIndex, _OCGridRow);
            // Entries hold row references, not indexes, so rows after rowIndex that shift down
            // keep valid mappings.
            dict_Symbol2Row[_OCGridRow.CESymbol] = this[rowIndex] as OCGridViewRow;
            dict_Symbol2Row[_OCGridRow.PESymbol] = this[rowIndex] as OCGridViewRow; 
        }

        public void Insert(int rowIndex, String _CESymbol, String _PESymbol)
        {
            if (this.DictionaryIsNull())
            {
                return;
            }
            OCGridViewRow row = new OCGridViewRow();
            row.CESymbol = _CESymbol;
            row.PESymbol = _PESymbol;

            this.Insert(rowIndex, row);
        }

        public void Remove(String _Symbol)
        {
            if (this.DictionaryIsNull())
            {
                return;
            }
            if (!dict_Symbol2Row.ContainsKey(_Symbol))
            {
                return;
            }
            // An unknown symbol does nothing; a known one hands its row to the base Remove.
            base.Remove(dict_Symbol2Row[_Symbol]);
        }

        public void Remove(OCGridViewRow _OCGridRow)
        {
            if (this.DictionaryIsNull())
            {
                return;
            }
            // Keyed on CESymbol: if that symbol is not mapped, neither the PESymbol entry nor the
            // row is removed.
            if (dict_Symbol2Row.ContainsKey(_OCGridRow.CESymbol))
            {
                this.dict_Symbol2Row.Remove(_OCGridRow.CESymbol);
                if (dict_Symbol2Row.ContainsKey(_OCGridRow.PESymbol))
                {
                    this.dict_Symbol2Row.Remove(_OCGridRow.PESymbol);
                }
                base.RemoveAt(_OCGridRow.Index);
            }
        }

        public override void RemoveAt(Int32 index)
        {
            if (this.DictionaryIsNull())
            {
                return;
            }
            // Same guard as Remove(OCGridViewRow); a negative index makes this[index] null, so
            // reading CESymbol throws NullReferenceException.
            if (this.dict_Symbol2Row.ContainsKey(this[index].CESymbol))
            {
                this.dict_Symbol2Row.Remove(this[index].CESymbol);
                if (dict_Symbol2Row.ContainsKey(this[index].PESymbol))
                {
                    this.dict_Symbol2Row.Remove(this[index].PESymbol);
                }
                base.RemoveAt(index);
            }      
        }

        public void UpdateSettings()
        {
            if(this.DictionaryIsNull())
            {
                return;
            }

            // A row mapped under two symbols is visited twice, so its timer is restarted twice.
            foreach(KeyValuePair<string, OCGridViewRow> kvp in dict_Symbol2Row)
            {
                kvp.Value.UpdateTimerSettings();
            }
        }
        #endregion

        #region Windows Basic Functions
        public void Dispose()
        {
            if (this.DictionaryIsNull())
            {
                return;
            }
        }

        private bool DictionaryIsNull()
        {
            return (this.dict_Symbol2Row == null);
        }
        #endregion
    }
}
