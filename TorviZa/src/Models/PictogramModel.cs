/*
 * Holds a byte Id, which limits it to 0 through 255, plus a Nom and image bytes.
 */
namespace TorviZa.Models
{
    public class PictogramModel
    {
        public byte Id { get; set; }
        public string Nom { get; set; }
        public byte[] Image { get; set; }
    }
}
