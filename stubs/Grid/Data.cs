// Stand-in for CG.Controls.Grid, which is not served here; written from the callers in src/
// Columns, rows, cells and groups of the tree list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CG.Controls.Grid.Data
{
    public enum ColumnAdjustMode { None, Default, NoAdjust, AutoFill, ColumnWidthToContent }
    public enum SelectionType { Row, FullRow, FullRowAllCols, CellRow, CellSelect }

    public class TreeListColumn
    {
        internal TreeListView View;
        string text = "";
        int width = 100;
        bool visible = true;
        public string Name { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; Changed(); } }
        public int Width { get { return width; } set { width = Math.Max(value, MinWidth); Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public int MinWidth { get; set; }
        public bool WordWrap { get; set; }
        public StringAlignment AlignCellHorizontal { get; set; }
        public StringAlignment AlignCellVertical { get; set; } = StringAlignment.Center;
        public StringAlignment AlignHeaderHorizontal { get; set; }
        public StringAlignment AlignHeaderVertical { get; set; } = StringAlignment.Center;
        public bool AllowEdit { get; set; }
        public bool AllowResize { get; set; } = true;
        public Image ColumnImage { get; set; }
        public string DataPropertyName { get; set; }
        public object Filter { get; set; }
        public string FormatString { get; set; } = "";
        public bool Grouped { get; set; }
        public StringFormatFlags HeaderFormatFlags { get; set; }
        public bool ShowCellSelection { get; set; } = true;
        public SortOrder SortDirection { get; set; }
        public string TextNonDisplay { get; set; }

        void Changed() { if (View != null) View.RefreshLayout(); }
    }

    public class TreeListColumnCollection : IEnumerable<TreeListColumn>
    {
        readonly List<TreeListColumn> list = new List<TreeListColumn>();
        readonly TreeListView view;
        internal TreeListColumnCollection(TreeListView view) { this.view = view; }
        public int Count { get { return list.Count; } }
        public TreeListColumn this[int index] { get { return list[index]; } }
        public void Add(TreeListColumn column) { column.View = view; list.Add(column); view.RefreshLayout(); }
        public int IndexOf(TreeListColumn column) { return list.IndexOf(column); }
        internal int IndexOf(string name) { return list.FindIndex(c => c.Name == name); }
        public IEnumerator<TreeListColumn> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>A row or a group row of the view: what the element events report.</summary>
    public abstract class TreeListElement
    {
        /// <summary>Position of a row in TreeListView.Rows (the order rows were added); -1 for groups and loose rows.</summary>
        public virtual int SelectionIndex { get { return -1; } }
    }

    public class TreeListRow : TreeListElement
    {
        internal TreeListView View;
        internal int Index = -1;
        internal bool Selected;
        int height;

        public TreeListRow(TreeListView view) { View = view; Cells = new TreeListCellCollection(this); }
        public TreeListCellCollection Cells { get; private set; }
        public override int SelectionIndex { get { return Index; } }
        public int Height
        {
            get { return height > 0 ? height : (View != null ? View.RowHeight : 22); }
            set { height = value; if (View != null && Index >= 0) View.RefreshLayout(); }
        }
        public bool IsSelected
        {
            get { return Selected; }
            set { if (View != null && Index >= 0) View.SetSelected(this, value); else Selected = value; }
        }
    }

    public class TreeListCellCollection : IEnumerable<TreeListCell>
    {
        readonly List<TreeListCell> list = new List<TreeListCell>();
        readonly TreeListRow row;
        internal TreeListCellCollection(TreeListRow row) { this.row = row; }
        public int Count { get { return list.Count; } }
        public TreeListCell this[int index] { get { return list[index]; } }
        /// <summary>The cell under the view's column of that name.</summary>
        public TreeListCell this[string columnName]
        {
            get
            {
                int i = row.View == null ? -1 : row.View.Columns.IndexOf(columnName);
                if (i < 0 || i >= list.Count) throw new ArgumentException("no cell for column " + columnName);
                return list[i];
            }
        }
        public void Add(TreeListCell cell) { cell.Row = row; cell.Index = list.Count; list.Add(cell); }
        public IEnumerator<TreeListCell> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class TreeListCell
    {
        internal TreeListRow Row;
        internal int Index;
        internal Image Image;
        object value;

        public TreeListCell(object value) { this.value = value; }
        public TreeListCell(object value, Image image) { this.value = value; Image = image; }

        public object Value
        {
            get { return value; }
            set
            {
                object old = this.value;
                this.value = value;
                if (!Equals(old, value) && Row != null && Row.View != null && Row.Index >= 0) Row.View.CellValueChanged(this, old);
            }
        }
        public Color ForeColor { get; set; }
        public Font CellFont { get; set; }
        public TreeListColumn ParentColumn
        {
            get { return Row != null && Row.View != null && Index < Row.View.Columns.Count ? Row.View.Columns[Index] : null; }
        }

        internal string Text
        {
            get
            {
                TreeListColumn col = ParentColumn;
                IFormattable f = value as IFormattable;
                if (f != null && col != null && !string.IsNullOrEmpty(col.FormatString)) return f.ToString(col.FormatString, null);
                return value == null ? "" : value.ToString();
            }
        }
    }

    /// <summary>Group row made by TreeListView.GroupByColumns: rows with the same text in the grouping columns.</summary>
    public class TreeListGroup : TreeListElement
    {
        internal readonly TreeListView View;
        internal readonly string Key;
        internal readonly List<TreeListRow> Rows = new List<TreeListRow>();
        internal TreeListGroup(TreeListView view, string key) { View = view; Key = key; }
        public bool IsExpanded
        {
            get { return !View.CollapsedGroups.Contains(Key); }
            set
            {
                if (value == IsExpanded) return;
                if (value) View.CollapsedGroups.Remove(Key); else View.CollapsedGroups.Add(Key);
                View.RefreshLayout();
            }
        }
    }
}
