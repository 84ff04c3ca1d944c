/*
 * Pairs a PackType enum value, used as Id, with a Name string.
 */
namespace TorviZa.Models
{
    using TorviZa.Enums;

    public class PackModel
    {
        public PackType Id { get; set; }
        public string Name { get; set; }
    }
}
