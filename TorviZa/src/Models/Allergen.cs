/*
 * Holds one allergen record with its search key and text, plus the user, computer and time of its
 * last change.
 */
using Infrastructure.Entities;

namespace TorviZa.Models
{
    public class Allergen
    {
        public int Id { get; set; }
        public string? CleRecherche { get; set; }
        public string? Allergene { get; set; }
        public DateTime DateModificationMachine { get; set; }
        public string? UserModification { get; set; }
        public string? ComputerModification { get; set; }
    }
}
