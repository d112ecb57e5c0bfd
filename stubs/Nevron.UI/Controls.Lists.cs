// Stand-in for Nevron's Nevron.UI.WinForm.Controls list controls (NListBox, NListBoxItem, NComboBox).
// It holds only the members this project calls. Both are the Windows Forms list controls, owner-drawn to show
// a check box in front of each item when CheckBoxes is on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Nevron.UI.WinForm.Controls
{
    /// <summary>An item of a list: the value shown, its check state and a tag.</summary>
    public class NListBoxItem
    {
        public NListBoxItem(object value, int imageIndex, bool isChecked, CheckMode checkMode, Size size)
        {
            Value = value;
            ImageIndex = imageIndex;
            Checked = isChecked;
            CheckMode = checkMode;
            Size = size;
        }

        public NListBoxItem(object value) : this(value, -1, false, CheckMode.Default, Size.Empty)
        {
        }

        public object Value { get; set; }
        public int ImageIndex { get; set; }
        public CheckMode CheckMode { get; set; }
        public Size Size { get; set; }
        public object Tag { get; set; }
        public bool Checked { get; set; }

        public override string ToString()
        {
            return Value == null ? string.Empty : Value.ToString();
        }
    }

    /// <summary>The items of an NListBox or NComboBox, kept in the underlying control's own item list.</summary>
    public class NListBoxItemCollection : IEnumerable<NListBoxItem>
    {
        private readonly IList m_Inner;
        private readonly Control m_Owner;

        internal NListBoxItemCollection(IList inner, Control owner)
        {
            m_Inner = inner;
            m_Owner = owner;
        }

        internal static NListBoxItem Wrap(object value)
        {
            return value as NListBoxItem ?? new NListBoxItem(value);
        }

        public int Count
        {
            get { return m_Inner.Count; }
        }

        public NListBoxItem this[int index]
        {
            get { return Wrap(m_Inner[index]); }
        }

        /// <summary>The first item whose text is the given text, or null.</summary>
        public NListBoxItem this[string text]
        {
            get { return this.FirstOrDefault(i => i.ToString() == text); }
        }

        /// <summary>The values of the checked items.</summary>
        public List<object> CheckedItems
        {
            get { return this.Where(i => i.Checked).Select(i => i.Value).ToList(); }
        }

        public int Add(object item)
        {
            return m_Inner.Add(Wrap(item));
        }

        public void AddRange(object[] items)
        {
            foreach (object item in items)
            {
                Add(item);
            }
        }

        public void Remove(object item)
        {
            m_Inner.Remove(item as NListBoxItem ?? this[Convert.ToString(item)]);
        }

        public void Clear()
        {
            m_Inner.Clear();
        }

        public IEnumerator<NListBoxItem> GetEnumerator()
        {
            foreach (object o in m_Inner)
            {
                yield return Wrap(o);
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        internal void Toggle(int index)
        {
            if (index >= 0 && index < m_Inner.Count)
            {
                NListBoxItem item = this[index];
                item.Checked = !item.Checked;
                m_Owner.Invalidate();
            }
        }

        /// <summary>Draws an item: background, a check box when checkBoxes, then the text.</summary>
        internal static void DrawItem(DrawItemEventArgs e, object value, bool checkBoxes, Color foreColor)
        {
            e.DrawBackground();
            if (e.Index < 0)
            {
                return;
            }
            NListBoxItem item = value as NListBoxItem;
            Rectangle textRect = e.Bounds;
            if (checkBoxes && item != null)
            {
                Size box = CheckBoxRenderer.GetGlyphSize(e.Graphics, CheckBoxState.UncheckedNormal);
                CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - box.Height) / 2),
                    item.Checked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
                textRect = new Rectangle(e.Bounds.X + box.Width + 3, e.Bounds.Y, e.Bounds.Width - box.Width - 3, e.Bounds.Height);
            }
            Color color = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : foreColor;
            TextRenderer.DrawText(e.Graphics, Convert.ToString(value), e.Font, textRect, color,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.DrawFocusRectangle();
        }
    }

    public class NListBox : ListBox
    {
        private bool m_CheckBoxes;

        public NListBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            Items = new NListBoxItemCollection(base.Items, this);
        }

        public NPalette Palette { get; } = new NPalette();
        public PaletteInheritance PaletteInheritance { get; set; }
        public NUIBorder Border { get; } = new NUIBorder();
        public string CheckBoxDataMember { get; set; }
        public bool CheckOnClick { get; set; }

        public new NListBoxItemCollection Items { get; private set; }

        public bool CheckBoxes
        {
            get { return m_CheckBoxes; }
            set
            {
                m_CheckBoxes = value;
                Invalidate();
            }
        }

        /// <summary>The values of the checked items.</summary>
        public object[] CheckedItems
        {
            get { return Items.CheckedItems.ToArray(); }
        }

        public object SelectedItemTag
        {
            get { return SelectedIndex < 0 ? null : Items[SelectedIndex].Tag; }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            NListBoxItemCollection.DrawItem(e, e.Index >= 0 ? base.Items[e.Index] : null, CheckBoxes, ForeColor);
            base.OnDrawItem(e);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            ItemHeight = Math.Max(Font.Height + 2, 16);
        }

        /// <summary>A click on the check box (or anywhere on the item with CheckOnClick) toggles the item.</summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            int index = IndexFromPoint(e.Location);
            if (CheckBoxes && index >= 0 && (CheckOnClick || e.X < 16))
            {
                Items.Toggle(index);
            }
            base.OnMouseClick(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (CheckBoxes && e.KeyChar == ' ')
            {
                Items.Toggle(SelectedIndex);
            }
            base.OnKeyPress(e);
        }
    }

    /// <summary>List options of an NComboBox; CheckBoxes, DataSource and DisplayMember act on the combo.</summary>
    public class NListProperties
    {
        private readonly NComboBox m_Owner;

        internal NListProperties(NComboBox owner)
        {
            m_Owner = owner;
        }

        public string CheckBoxDataMember { get; set; }
        public bool CheckOnClick { get; set; }
        public CheckStyle CheckStyle { get; set; }

        public bool CheckBoxes
        {
            get { return m_Owner.CheckBoxes; }
            set { m_Owner.CheckBoxes = value; }
        }

        public object DataSource
        {
            get { return m_Owner.DataSource; }
            set { m_Owner.DataSource = value; }
        }

        public string DisplayMember
        {
            get { return m_Owner.DisplayMember; }
            set { m_Owner.DisplayMember = value ?? string.Empty; }
        }

        public List<object> CheckedItems
        {
            get { return m_Owner.Items.CheckedItems; }
        }
    }

    public class NComboBox : ComboBox
    {
        private bool m_CheckBoxes;

        public NComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            Items = new NListBoxItemCollection(base.Items, this);
            ListProperties = new NListProperties(this);
        }

        public NPalette Palette { get; } = new NPalette();
        public PaletteInheritance PaletteInheritance { get; set; }
        public NListProperties ListProperties { get; private set; }
        public new NListBoxItemCollection Items { get; private set; }

        /// <summary>False keeps the text from being typed; code can still set it.</summary>
        public bool Editable { get; set; }

        internal bool CheckBoxes
        {
            get { return m_CheckBoxes; }
            set
            {
                m_CheckBoxes = value;
                Invalidate();
            }
        }

        /// <summary>Raised when the drop-down list closes.</summary>
        public event EventHandler CloseDrop;

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            CloseDrop?.Invoke(this, e);
        }

        /// <summary>With check boxes and CheckOnClick, choosing an item toggles it.</summary>
        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            if (CheckBoxes && ListProperties.CheckOnClick && DataSource == null)
            {
                Items.Toggle(SelectedIndex);
            }
            base.OnSelectionChangeCommitted(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!Editable)
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            object value = e.Index >= 0 ? base.Items[e.Index] : null;
            string text = e.Index >= 0 && DataSource != null ? GetItemText(value) : Convert.ToString(value);
            NListBoxItemCollection.DrawItem(e, value is NListBoxItem ? value : text, CheckBoxes, ForeColor);
            base.OnDrawItem(e);
        }
    }
}
