// Stand-in for the third-party grid/editor/navbar controls the forms use, over Windows Forms:
// shared collection type, style data holders and the sort-order enum.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils
{
    /// <summary>A list with AddRange that tells its owner when items come and go.</summary>
    public class ItemCollection<T> : Collection<T>
    {
        internal Action<T> Added;
        internal Action Changed;

        public void AddRange(T[] items) { foreach (T item in items) Add(item); }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Added?.Invoke(item); Changed?.Invoke(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Added?.Invoke(item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    [Flags]
    public enum StyleOptions { StyleEnabled = 1, UseForeColor = 2 }

    public enum HorzAlignment { Near, Center, Far }

    public enum VertAlignment { Top, Center, Bottom }

    /// <summary>A named look for one element of a control; only its colours are used here.</summary>
    public class ViewStyleEx
    {
        public ViewStyleEx(string name, string owner, string parentStyle, StyleOptions options,
            bool flag1, bool flag2, bool flag3, HorzAlignment hAlignment, VertAlignment vAlignment,
            Font font, Color backColor, Color foreColor, Color backColor2, LinearGradientMode gradientMode)
        {
            BackColor = backColor; ForeColor = foreColor;
        }

        internal Color BackColor { get; }
        internal Color ForeColor { get; }
    }

    /// <summary>Styles of a control by name.</summary>
    public class ViewStyles
    {
        readonly Dictionary<string, ViewStyleEx> styles = new Dictionary<string, ViewStyleEx>();

        public void AddReplace(string name, ViewStyleEx style) { styles[name] = style; }

        internal ViewStyleEx Find(string name) { styles.TryGetValue(name, out ViewStyleEx s); return s; }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}
