/*
 * Data class pairing an integer id with a format string.
 */
namespace Infrastructure.Entities
{
    public class NumericF
    {
        public int ForId { get; set; }
        public string ForFormat { get; set; }
    }
}
