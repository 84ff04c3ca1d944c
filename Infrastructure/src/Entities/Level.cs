/*
 * Data class linking a module name to a minimum level, with full text and audit fields; its key is
 * a short.
 */
namespace Infrastructure.Entities
{
    public class Level
    {
        public short LevId { get; set; }
        public string LevModuleName { get; set; }
        /// <summary>
        /// Stored as a byte, so the range is 0 to 255.
        /// </summary>
        public byte LevMinimumLevel { get; set; }
        public string LevTexteComplet { get; set; }
        public DateTime LevDateModificationMachine { get; set; }
        public string LevUserModification { get; set; }
        public string LevComputerModification { get; set; }
    }
}
