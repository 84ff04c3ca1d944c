/*
 * Data class with a name, principal id, diagram id, optional version and a raw byte definition.
 */
namespace Infrastructure.Entities
{
    public class Sysdiagrams
    {
        public string Name { get; set; }
        public int PrincipalId { get; set; }
        public int DiagramId { get; set; }
        public int? Version { get; set; }
        public byte[] Definition { get; set; }
    }
}
