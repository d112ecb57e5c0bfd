/*
 * Text box column that records a value type and derives its alignment and number format from it,
 * defaulting to string with QuickAccess on. Clone copies both custom settings to the new column.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.ComponentModel;
using System.Security.Permissions;
using Microsoft.Win32;

namespace GALNOTIA
{
    /// <summary>
    /// Modified DataGridViewTextBoxColumn control
    /// </summary>
    [Designer("System.Windows.Forms.Design.DataGridViewColumnDesigner, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public class M4DataGridViewTextBoxColumn : DataGridViewTextBoxColumn
    {
        #region dispose
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion

        #region Constructor
        public M4DataGridViewTextBoxColumn()
        {
            InitializeComponent();

            QuickAccess = true;

            // Assigning through the property rather than the field applies the left alignment for
            // the string default.
            ColumnValueType = typeof(string);    // By default, set datatype as System.String
        }

        /// <summary>
        /// Initialize control
        /// </summary>
        void InitializeComponent()
        {

        }

        #endregion

        #region Properties
        private Type _ValueType;

        /// <summary>
        /// Datatype of the column.
        /// Required to perform datatype specific sort or search operations.
        /// </summary>
        [TypeConverter(typeof(TypeTypeConverter))]
        public Type ColumnValueType
        {
            get
            {
                return _ValueType;
            }
            set
            {
                _ValueType = value;
                // Only Double, Int32 and Int64 count as numeric here; other types, Decimal
                // included, take the left-aligned branch.
                if (value == typeof(Double) || value == typeof(Int32) || value == typeof(Int64))  // if numeric, set default alignment to right
                {
                    DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

                    if (value == typeof(Double))
                    {
                        // N2 gives two decimals with group separators in the current culture; for
                        // example, 1234.5 shows as 1,234.50 under en-US.
                        DefaultCellStyle.Format = "N2";
                    }
                }
                else                                                               // else, default alignment is left
                {
                    DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    this.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }
            }
        }

        public bool QuickAccess { get; set; }

        #endregion

        #region Event Overrides
        /// <summary>
        /// Override Clone method
        /// </summary>        
        /// <returns>Returns a clone</returns>
        public override object Clone()
        {
            // base.Clone creates a new column of this same type and copies the standard settings.
            // The custom values are then copied, and setting ColumnValueType also reapplies the
            // alignment rules on the clone.
            M4DataGridViewTextBoxColumn DataGridViewCol = base.Clone() as M4DataGridViewTextBoxColumn;
            DataGridViewCol.ColumnValueType = ColumnValueType;
            DataGridViewCol.QuickAccess = QuickAccess;

            return DataGridViewCol;
        }
        #endregion

    }
}
