// STAND-IN for Zuby.ADGV.AdvancedDataGridView (the "ADGV" Advanced DataGridView NuGet package),
// which is not served here. Written from ZENVETO's callers only (ComponentsList, FrmMassEdit, the
// ComponentsList*/MassEdit*/DataGridColumns services, DataGridToolStripTranslation); it offers just
// the members they use. It is a DataGridView whose FilterString/SortString are DataView expressions
// ("[Nom] LIKE '%sel%'", "[Nom] DESC"): setting them raises FilterStringChanged/SortStringChanged
// and, unless a handler sets Cancel, applies them to the bound list (BindingSource, DataTable,
// DataView or any IBindingListView / sortable IBindingList). ShowMenuStrip opens a small
// sort/filter menu for a column instead of ADGV's full filter menu.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Zuby.ADGV;

[DesignerCategory("code")]
public class AdvancedDataGridView : DataGridView
{
    /// <summary>Arguments of FilterStringChanged: the new filter, and Cancel to keep the grid
    /// from applying it to the data source itself.</summary>
    public class FilterEventArgs : EventArgs
    {
        public string FilterString { get; set; }
        public bool Cancel { get; set; }
    }

    /// <summary>Arguments of SortStringChanged: the new sort, and Cancel to keep the grid from
    /// applying it to the data source itself.</summary>
    public class SortEventArgs : EventArgs
    {
        public string SortString { get; set; }
        public bool Cancel { get; set; }
    }

    // Menu labels, keyed as in DataGridToolStripTranslation; SetTranslations overrides them.
    private static readonly Dictionary<string, string> Labels = new()
    {
        { "ADGVSortDateTimeASC", "Sort Oldest to Newest" },
        { "ADGVSortDateTimeDESC", "Sort Newest to Oldest" },
        { "ADGVSortBoolASC", "Sort by False/True" },
        { "ADGVSortBoolDESC", "Sort by True/False" },
        { "ADGVSortNumASC", "Sort Smallest to Largest" },
        { "ADGVSortNumDESC", "Sort Largest to Smallest" },
        { "ADGVSortTextASC", "Sort A to Z" },
        { "ADGVSortTextDESC", "Sort Z to A" },
        { "ADGVClearFilter", "Clear Filter" },
        { "ADGVClearSort", "Clear Sort" },
        { "ADGVContains", "contains" },
        { "ADGVButtonFilter", "Filter" },
        { "ADGVFilterChecklistDisable", "Filter disabled" },
    };

    private readonly HashSet<string> _disabledColumns = new();
    // Column filters set from the menu, in the order they were set (key: data property name).
    private readonly List<KeyValuePair<string, string>> _columnFilters = new();
    private readonly Dictionary<string, string> _columnFilterTexts = new();
    private string _filterString = "";
    private string _sortString = "";
    private bool _filterAndSortEnabled = true;
    private ContextMenuStrip _menu;

    public event EventHandler<FilterEventArgs> FilterStringChanged;
    public event EventHandler<SortEventArgs> SortStringChanged;

    /// <summary>Copies the given labels over the menu's own (unknown keys are kept too).</summary>
    public static void SetTranslations(IDictionary<string, string> translations)
    {
        if (translations == null)
            return;
        foreach (var pair in translations)
            Labels[pair.Key] = pair.Value;
    }

    /// <summary>When false the grid behaves as a plain DataGridView: no menu, no header button.</summary>
    [DefaultValue(true)]
    public bool FilterAndSortEnabled
    {
        get => _filterAndSortEnabled;
        set
        {
            _filterAndSortEnabled = value;
            foreach (DataGridViewColumn column in Columns)
                PrepareColumn(column);
            Invalidate();
        }
    }

    /// <summary>True: FilterStringChanged runs before the filter is applied to the data source
    /// (a handler may rebind or Cancel); false: after.</summary>
    [DefaultValue(true)]
    public bool FilterStringChangedInvokeBeforeDatasourceUpdate { get; set; } = true;

    /// <summary>Same as FilterStringChangedInvokeBeforeDatasourceUpdate, for SortStringChanged.</summary>
    [DefaultValue(true)]
    public bool SortStringChangedInvokeBeforeDatasourceUpdate { get; set; } = true;

    /// <summary>Largest height, in pixels, of the filter button drawn in each column header.</summary>
    [DefaultValue(16)]
    public int MaxFilterButtonImageHeight { get; set; } = 16;

    /// <summary>The active filter as a DataView RowFilter expression; "" when none. Setting it
    /// replaces any filter chosen from the menus.</summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string FilterString
    {
        get => _filterString;
        set
        {
            _columnFilters.Clear();
            _columnFilterTexts.Clear();
            ChangeFilter(value);
        }
    }

    /// <summary>The active sort as a DataView Sort expression ("[Col] ASC, [Col2] DESC"); "" when none.</summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string SortString
    {
        get => _sortString;
        set => ChangeSort(value);
    }

    /// <summary>Removes every filter (the sort stays) and raises FilterStringChanged.</summary>
    public void CleanFilter()
    {
        FilterString = "";
    }

    /// <summary>Takes the column out of filtering and sorting: no header button, no menu,
    /// NotSortable, and any filter it had is dropped.</summary>
    public void DisableFilterAndSort(DataGridViewColumn column)
    {
        if (column == null)
            return;
        _disabledColumns.Add(column.Name);
        column.SortMode = DataGridViewColumnSortMode.NotSortable;
        column.HeaderCell.Style.Padding = Padding.Empty;
        var key = KeyOf(column);
        if (_columnFilters.RemoveAll(f => f.Key == key) > 0)
        {
            _columnFilterTexts.Remove(key);
            ChangeFilter(BuildFilter());
        }
        InvalidateColumn(column.Index);
    }

    /// <summary>Opens the column's sort/filter menu under its header.</summary>
    public void ShowMenuStrip(DataGridViewColumn column)
    {
        if (column == null || !IsFilterable(column) || column.DataGridView != this)
            return;

        _menu?.Close();
        var key = KeyOf(column);
        var kind = KindOf(column);
        var menu = _menu = new ContextMenuStrip();

        var sortAsc = new ToolStripMenuItem(Label($"ADGVSort{kind}ASC"));
        var sortDesc = new ToolStripMenuItem(Label($"ADGVSort{kind}DESC"));
        var clearSort = new ToolStripMenuItem(Label("ADGVClearSort"));
        sortAsc.Checked = _sortString == $"{Bracket(key)} ASC";
        sortDesc.Checked = _sortString == $"{Bracket(key)} DESC";
        clearSort.Enabled = _sortString.Length > 0;
        sortAsc.Click += (_, _) => SortString = $"{Bracket(key)} ASC";
        sortDesc.Click += (_, _) => SortString = $"{Bracket(key)} DESC";
        clearSort.Click += (_, _) => SortString = "";

        var clearFilter = new ToolStripMenuItem(Label("ADGVClearFilter"));
        clearFilter.Enabled = _filterString.Length > 0;
        clearFilter.Click += (_, _) => CleanFilter();

        var filterLabel = new ToolStripLabel(Label("ADGVContains"));
        _columnFilterTexts.TryGetValue(key, out var currentText);
        var filterBox = new ToolStripTextBox { Text = currentText ?? "", AutoSize = false, Width = 160 };
        var filterButton = new ToolStripMenuItem(Label("ADGVButtonFilter"));
        void Apply()
        {
            menu.Close();
            SetColumnFilter(column, filterBox.Text);
        }
        filterButton.Click += (_, _) => Apply();
        filterBox.KeyDown += (_, e) =>
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                Apply();
            }
        };

        var sortable = column.SortMode != DataGridViewColumnSortMode.NotSortable;
        sortAsc.Enabled = sortDesc.Enabled = sortable;
        menu.Items.AddRange(new ToolStripItem[]
        {
            sortAsc, sortDesc, clearSort, new ToolStripSeparator(),
            clearFilter, new ToolStripSeparator(),
            filterLabel, filterBox, filterButton,
        });
        menu.Closed += (_, _) =>
        {
            if (_menu == menu)
                _menu = null;
            BeginInvoke(new Action(menu.Dispose));
        };

        var header = GetCellDisplayRectangle(column.Index, -1, false);
        menu.Show(this, new Point(header.Left, header.Bottom));
        filterBox.Focus();
    }

    /// <summary>Sets (or, with empty text, removes) a "contains" filter on one column, combined
    /// with the other columns' filters.</summary>
    private void SetColumnFilter(DataGridViewColumn column, string text)
    {
        var key = KeyOf(column);
        _columnFilters.RemoveAll(f => f.Key == key);
        _columnFilterTexts.Remove(key);
        if (!string.IsNullOrEmpty(text))
        {
            var target = KindOf(column) == "Text" && ValueTypeOf(column) == typeof(string)
                ? Bracket(key)
                : $"Convert({Bracket(key)}, 'System.String')";
            _columnFilters.Add(new KeyValuePair<string, string>(key, $"{target} LIKE '%{EscapeLike(text)}%'"));
            _columnFilterTexts[key] = text;
        }
        ChangeFilter(BuildFilter());
    }

    private string BuildFilter()
    {
        return string.Join(" AND ", _columnFilters.Select(f => "(" + f.Value + ")"));
    }

    private void ChangeFilter(string filter)
    {
        _filterString = filter ?? "";
        var args = new FilterEventArgs { FilterString = _filterString };
        if (FilterStringChangedInvokeBeforeDatasourceUpdate)
        {
            FilterStringChanged?.Invoke(this, args);
            _filterString = args.FilterString ?? "";
            if (!args.Cancel)
                ApplyFilterToSource(_filterString);
        }
        else
        {
            ApplyFilterToSource(_filterString);
            FilterStringChanged?.Invoke(this, args);
        }
        Invalidate();
    }

    private void ChangeSort(string sort)
    {
        _sortString = sort ?? "";
        var args = new SortEventArgs { SortString = _sortString };
        if (SortStringChangedInvokeBeforeDatasourceUpdate)
        {
            SortStringChanged?.Invoke(this, args);
            _sortString = args.SortString ?? "";
            if (!args.Cancel)
                ApplySortToSource(_sortString);
        }
        else
        {
            ApplySortToSource(_sortString);
            SortStringChanged?.Invoke(this, args);
        }
        Invalidate();
    }

    // The list the rows come from: a DataTable gives its DefaultView, a BindingSource itself.
    private object BoundList()
    {
        return DataSource == null ? null : ListBindingHelper.GetList(DataSource, DataMember);
    }

    private void ApplyFilterToSource(string filter)
    {
        switch (BoundList())
        {
            case BindingSource source:
                source.Filter = filter.Length > 0 ? filter : null;
                break;
            case DataView view:
                view.RowFilter = filter;
                break;
            case IBindingListView list when list.SupportsFiltering:
                if (filter.Length > 0)
                    list.Filter = filter;
                else
                    list.RemoveFilter();
                break;
        }
    }

    // A DataView takes the string as it is; other lists (a BindingSource included, whose string
    // parsing differs between runtimes) get the parsed columns through ApplySort.
    private void ApplySortToSource(string sort)
    {
        var parts = ParseSort(sort);
        switch (BoundList())
        {
            case DataView view:
                view.Sort = sort;
                break;
            case IBindingList list when list.SupportsSorting:
                if (parts.Count == 0)
                {
                    if (list.IsSorted)
                        list.RemoveSort();
                    break;
                }
                var properties = ListBindingHelper.GetListItemProperties(list);
                var descriptions = parts
                    .Select(p => new ListSortDescription(properties.Find(p.Key, true), p.Value))
                    .Where(d => d.PropertyDescriptor != null)
                    .ToArray();
                if (descriptions.Length == 0)
                    break;
                if (descriptions.Length > 1 && list is IBindingListView listView && listView.SupportsAdvancedSorting)
                    listView.ApplySort(new ListSortDescriptionCollection(descriptions));
                else
                    list.ApplySort(descriptions[0].PropertyDescriptor, descriptions[0].SortDirection);
                break;
        }
        ShowSortGlyphs(parts);
    }

    private void ShowSortGlyphs(List<KeyValuePair<string, ListSortDirection>> parts)
    {
        foreach (DataGridViewColumn column in Columns)
        {
            if (column.SortMode == DataGridViewColumnSortMode.NotSortable)
                continue;
            var match = parts.FirstOrDefault(p => string.Equals(p.Key, KeyOf(column), StringComparison.OrdinalIgnoreCase));
            column.HeaderCell.SortGlyphDirection = match.Key == null
                ? SortOrder.None
                : match.Value == ListSortDirection.Descending ? SortOrder.Descending : SortOrder.Ascending;
        }
    }

    // "[A] ASC, [B] DESC" -> (A, Ascending), (B, Descending); plain names are accepted too.
    private static List<KeyValuePair<string, ListSortDirection>> ParseSort(string sort)
    {
        var result = new List<KeyValuePair<string, ListSortDirection>>();
        foreach (Match m in Regex.Matches(sort ?? "", @"\s*(?:\[((?:[^\]\\]|\\.)*)\]|([^,\s]+))(?:\s+(ASC|DESC))?\s*(?:,|$)", RegexOptions.IgnoreCase))
        {
            if (m.Length == 0)
                continue;
            var name = m.Groups[1].Success ? Regex.Replace(m.Groups[1].Value, @"\\(.)", "$1") : m.Groups[2].Value;
            var descending = string.Equals(m.Groups[3].Value, "DESC", StringComparison.OrdinalIgnoreCase);
            result.Add(new KeyValuePair<string, ListSortDirection>(name, descending ? ListSortDirection.Descending : ListSortDirection.Ascending));
        }
        return result;
    }

    protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
    {
        base.OnColumnAdded(e);
        PrepareColumn(e.Column);
    }

    // Filterable columns sort only through SortString (the header opens the menu instead) and
    // keep room at the right of the header for the filter button.
    private void PrepareColumn(DataGridViewColumn column)
    {
        if (!IsFilterable(column))
            return;
        if (column.SortMode == DataGridViewColumnSortMode.Automatic)
            column.SortMode = DataGridViewColumnSortMode.Programmatic;
        var padding = ColumnHeadersDefaultCellStyle.Padding;
        column.HeaderCell.Style.Padding = new Padding(padding.Left, padding.Top, padding.Right + ButtonSize() + 2, padding.Bottom);
    }

    private bool IsFilterable(DataGridViewColumn column)
    {
        return _filterAndSortEnabled && !_disabledColumns.Contains(column.Name);
    }

    private int ButtonSize()
    {
        return Math.Max(6, Math.Min(MaxFilterButtonImageHeight, ColumnHeadersHeight - 6));
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        if (!_filterAndSortEnabled || !ColumnHeadersVisible)
            return;
        var size = ButtonSize();
        foreach (DataGridViewColumn column in Columns)
        {
            if (!column.Visible || !IsFilterable(column))
                continue;
            var header = GetCellDisplayRectangle(column.Index, -1, true);
            if (header.Width < size + 4)
                continue;
            var button = new Rectangle(header.Right - size - 3, header.Top + (header.Height - size) / 2, size, size);
            var filtered = _columnFilters.Any(f => f.Key == KeyOf(column));
            using (var back = new SolidBrush(filtered ? SystemColors.Highlight : SystemColors.Control))
                e.Graphics.FillRectangle(back, button);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, button);
            var arrow = new[]
            {
                new Point(button.Left + 2, button.Top + size / 3),
                new Point(button.Right - 2, button.Top + size / 3),
                new Point(button.Left + size / 2, button.Bottom - size / 3),
            };
            e.Graphics.FillPolygon(filtered ? SystemBrushes.HighlightText : SystemBrushes.ControlText, arrow);
        }
    }

    // Filters and sorts name the bound property (the DataView column), else the grid column.
    private static string KeyOf(DataGridViewColumn column)
    {
        return string.IsNullOrEmpty(column.DataPropertyName) ? column.Name : column.DataPropertyName;
    }

    private static string Bracket(string name)
    {
        return "[" + name.Replace("\\", "\\\\").Replace("]", "\\]") + "]";
    }

    private static string EscapeLike(string text)
    {
        var sb = new StringBuilder();
        foreach (var c in text)
        {
            switch (c)
            {
                case '\'': sb.Append("''"); break;
                case '[': case ']': case '*': case '%': sb.Append('[').Append(c).Append(']'); break;
                default: sb.Append(c); break;
            }
        }
        return sb.ToString();
    }

    private Type ValueTypeOf(DataGridViewColumn column)
    {
        var type = column.ValueType;
        if ((type == null || type == typeof(object)) && DataSource != null)
            type = ListBindingHelper.GetListItemProperties(DataSource, DataMember, null).Find(KeyOf(column), true)?.PropertyType ?? type;
        return type == null ? typeof(string) : Nullable.GetUnderlyingType(type) ?? type;
    }

    // Which sort labels fit the column: DateTime, Bool, Num or Text.
    private string KindOf(DataGridViewColumn column)
    {
        var type = ValueTypeOf(column);
        if (type == typeof(DateTime) || type == typeof(DateTimeOffset))
            return "DateTime";
        if (type == typeof(bool))
            return "Bool";
        switch (Type.GetTypeCode(type))
        {
            case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
            case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
            case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                return "Num";
            default:
                return "Text";
        }
    }

    private static string Label(string key)
    {
        return Labels.TryGetValue(key, out var text) ? text : key;
    }
}
