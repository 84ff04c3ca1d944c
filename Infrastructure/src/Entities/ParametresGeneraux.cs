/*
 * Data class holding one string key with its string value.
 */
namespace Infrastructure.Entities
{
    public class ParametresGeneraux
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
