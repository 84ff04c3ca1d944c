/*
 * Plain record of three integer properties, with no logic.
 */
namespace TorviZa.Models
{
    public partial class CompteurModel
    {
        public int CptIdCompteur { get; set; }
        public int CptFacturesVentes { get; set; }
        public int CptBl { get; set; }
    }
}
