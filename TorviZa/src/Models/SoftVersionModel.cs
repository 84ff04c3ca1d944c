/*
 * Holds two integers, VId and VVersionZenveto, and a VConditionsLogiciel string.
 */
namespace TorviZa.Models
{
    public class SoftVersionModel
    {
        public int VId { get; set; }
        public int VVersionZenveto { get; set; }
        public string VConditionsLogiciel { get; set; }
    }
}
