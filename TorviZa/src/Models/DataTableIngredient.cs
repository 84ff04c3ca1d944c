/*
 * Ingredient row whose brand and supplier default to values taken from GlobalVar.
 */
namespace TorviZa.Models
{
    public class DataTableIngredient
    {
        public int Id { get; set; }        
        public string Nom { get; set; } 
        public string FtComposee { get; set; } 
        public decimal PrixFinal { get; set; } 
        public string Remarque { get; set; } 
        /// <summary>
        /// These initializers read GlobalVar each time an instance is constructed, so a later
        /// change to GlobalVar affects only rows created afterwards.
        /// </summary>
        public int IdMarque { get; set; } = GlobalVar.IdMarqueDefaultFichesTechniqueComposants;
        public string NomMarque { get; set; } = GlobalVar.NomMarqueDefaultFichesTechniqueComposants;
        public int IdFournisseur { get; set; } = GlobalVar.IdFourinsseurDefaultFichesTechniqueComposants;
        public string NomFournisseur { get; set; } = GlobalVar.NomFourinsseurDefaultFichesTechniqueComposants;
    }
}
