/*
 * Minimal allergen id and text; AllergenContent is built from it.
 */
using Infrastructure.Entities;

namespace TorviZa.Models
{
    public class AllergenLight
    {
        public int AleId { get; set; } 

        public string? AleAllergene { get; set; }
    }
}
