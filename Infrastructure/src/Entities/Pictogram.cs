/*
 * Data class for a named image stored as raw bytes, with audit fields.
 */
namespace Infrastructure.Entities
{
    public class Pictogram
    {
        /// <summary>
        /// A byte key allows at most 256 distinct ids.
        /// </summary>
        public byte PicId { get; set; }
        public string PicNom { get; set; }
        public byte[] PicImage { get; set; }
        public DateTime PicDateModificationMachine { get; set; }
        public string PicUserModification { get; set; }
        public string PicComputerModification { get; set; }
    }
}
