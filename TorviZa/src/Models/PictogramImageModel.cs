/*
 * Wraps a single image byte array, which is null on a new instance.
 */
namespace TorviZa.Models
{
    public class PictogramImageModel
    {
        public byte[] Image { get; set; }
    }
}
