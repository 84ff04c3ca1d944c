/*
 * Id and format string of a numeric format, for selection.
 */
namespace TorviZa.Models
{
    public class ComboBoxNumericFormatModel
    {
        public int Id { get; set; }

        public string Format { get; set; }
    }
}
