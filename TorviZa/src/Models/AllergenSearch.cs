/*
 * Allergen id and search key; the empty constructor leaves both unset, the other copies them from
 * an AllergenCleRecherche.
 */
using Infrastructure.Entities;

namespace TorviZa.Models
{
    public class AllergenSearch
    {
        public AllergenSearch() { }
        public AllergenSearch(AllergenCleRecherche model)
        {
            Id = model.AleId;
            CleRecherche = model.AleCleRecherche;
        }
        public int Id { get; set; }
        public string? CleRecherche { get; set; }           
    }
}
