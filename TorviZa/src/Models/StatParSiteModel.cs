/*
 * A site row with Id, Nom, Couleur and a non-nullable Externe flag, unlike SiteModel's nullable
 * one.
 */
namespace TorviZa.Models
{
    public class StatParSiteModel
    {
        public int Id { get; set; }
        public string Nom { get; set; }
        public string Couleur { get; set; }
        public bool Externe { get; set; }
    }
}
