/*
 * An allergen's id and text only, without search key or audit fields.
 */
using Infrastructure.Entities;

namespace TorviZa.Models
{    
    public class AllergenLectureModel
    {
        public int Id { get; set; }
        public string? Allergene { get; set; }
    }
}
