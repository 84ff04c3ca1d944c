/*
 * Plain record of a component's id, name, remark, entry unit, family id and brand and supplier
 * names; no logic.
 */
namespace TorviZa.Models
{
    public class ComposantTracabiliteModel
    {
        public int CompId { get; set; }
        public string CompNom { get; set; } 
        public string NomMarque { get; set; }
        public string NomFournisseur { get; set; }
        public string CompRemarque { get; set; }
        public int IdFamille { get; set; }
        public string CompUniteMesureEntree { get; set; } 
    }
}
