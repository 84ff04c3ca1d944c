/*
 * Flat article row for inventory and loss handling: id, internal code, designation, packaging and
 * unit price, with its group's id, label and colour.
 */
using Infrastructure.Entities;

namespace TorviZa.Models
{
    public partial class ArticleGestionInventairePerte
    {
        public int    Id                  { get; set; }
        public string CodeInterne         { get; set; }
        public string Designation         { get; set; }
        public string Conditionnement     { get; set; }
        public decimal PrixUnitaire       { get; set; }
        public int    GroupeId            { get; set; }
        public string GroupeLibelle       { get; set; }
        public string Couleur             { get; set; }
    }
}
