using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ZENVETO.Models
{
    /// <summary>
    /// BindingList that a DataGridView can sort, by a column header click or by
    /// DataGridView.Sort(column, direction). The list given to the constructor is wrapped, not
    /// copied, so sorting reorders it too. The sort is stable: rows with equal values keep their
    /// previous relative order. Null values come first in ascending order.
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool _isSorted;
        private PropertyDescriptor _sortProperty;
        private ListSortDirection _sortDirection = ListSortDirection.Ascending;

        public SortableBindingList(List<T> list) : base(list)
        {
        }

        protected override bool SupportsSortingCore => true;

        protected override bool IsSortedCore => _isSorted;

        protected override PropertyDescriptor SortPropertyCore => _sortProperty;

        protected override ListSortDirection SortDirectionCore => _sortDirection;

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            // Items is the wrapped List<T>; it is rewritten in place without raising one event per
            // row, then a single Reset tells the bound grid to redraw.
            List<T> tries = direction == ListSortDirection.Ascending
                ? Items.OrderBy(item => prop.GetValue(item), ComparateurValeurs.Instance).ToList()
                : Items.OrderByDescending(item => prop.GetValue(item), ComparateurValeurs.Instance).ToList();

            for (int i = 0; i < tries.Count; i++)
                Items[i] = tries[i];

            _sortProperty = prop;
            _sortDirection = direction;
            _isSorted = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>
        /// Forgets the sort; the rows keep their current order.
        /// </summary>
        protected override void RemoveSortCore()
        {
            _isSorted = false;
            _sortProperty = null;
            _sortDirection = ListSortDirection.Ascending;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>
        /// Compares two property values: nulls first, then IComparable when both have the same
        /// type, then Comparer&lt;object&gt;.Default, and the texts as a last resort.
        /// </summary>
        private sealed class ComparateurValeurs : IComparer<object>
        {
            public static readonly ComparateurValeurs Instance = new ComparateurValeurs();

            public int Compare(object x, object y)
            {
                if (x == null || x is DBNull)
                    return (y == null || y is DBNull) ? 0 : -1;
                if (y == null || y is DBNull)
                    return 1;

                if (x is string sx && y is string sy)
                    return string.Compare(sx, sy, StringComparison.CurrentCultureIgnoreCase);

                if (x.GetType() == y.GetType() && x is IComparable comparable)
                    return comparable.CompareTo(y);

                try
                {
                    return Comparer<object>.Default.Compare(x, y);
                }
                catch (ArgumentException)
                {
                    return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCultureIgnoreCase);
                }
            }
        }
    }
}
