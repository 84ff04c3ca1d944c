/*
 * Pairs two integer ids with a DftaToBeDeleted flag; no logic.
 */
namespace TorviZa.Models
{
    public partial class DetailAllergeneModel
    {
        public int DftaIdFicheTchnique { get; set; }
        public int DftaIdAllergene { get; set; }
        public bool DftaToBeDeleted { get; set; }
    }
}
