/*
 * Pairs a string Value with a string Label; both start null.
 */
namespace ZENVETO.Models
{
    public class ComboBoxAlimentModel
    {
        public string Value { get; set; }
        public string Label { get; set; }
    }
}
