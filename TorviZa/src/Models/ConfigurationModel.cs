/*
 * Pairs an integer ColumnName with a bool IsVisible flag; no logic.
 */
namespace TorviZa.Models
{
    public partial class ConfigurationModel
    {
        public int ColumnName { get; set; }
        public bool IsVisible { get; set; }
    }
}
