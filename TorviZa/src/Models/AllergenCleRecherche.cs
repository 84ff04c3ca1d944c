/*
 * Pairs an allergen id with its search key; AllergenSearch copies both.
 */
using Infrastructure.Entities;

namespace TorviZa.Models
{
    public class AllergenCleRecherche
    {
        public int AleId { get; set; }
        public string? AleCleRecherche { get; set; }
    }
}
