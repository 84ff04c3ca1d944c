/*
 * Describes one configurable column: an integer Name, its display text, whether it is visible, and
 * its category.
 */
using TorviZa.Enums;

namespace ZENVETO.Models
{
    public class ColumnModel
    {
        public int Name { get; set; }
        public string DisplayName { get; set; }
        public bool IsVisible { get; set; }
        public ColumnCategoriesEnum Category { get; set; }
    }

}
