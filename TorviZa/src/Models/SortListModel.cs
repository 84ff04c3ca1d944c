/*
 * Names one column and its ListSortDirection; the direction defaults to Ascending, the enum's zero
 * value.
 */
namespace TorviZa.Models
{
    using System.ComponentModel;

    public class SortListModel
    {
        public string ColumnName { get; set; }
        public ListSortDirection SortOrder { get; set; }
    }
}
