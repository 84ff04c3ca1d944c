/*
 * Allergen shape built by copying the id and text of an AllergenLight; a null text stays null.
 */
using Infrastructure.Entities;
using TorviZa.Models;

namespace TorviZa.Models
{
    public class AllergenContent
    {
        public AllergenContent(AllergenLight model)
        {
            Id = model.AleId;
            AllergeneDescription = model.AleAllergene;
        }
        public int Id { get; set; }
        public string? AllergeneDescription { get; set; }
    }
}
