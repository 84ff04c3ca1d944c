/*
 * A subset of site data: Id, Nom, Couleur and a non-nullable OrdreAffichage that defaults to zero.
 */
namespace TorviZa.Models
{
    public class SiteNomModel
    {
        public int Id { get; set; }
        public string Nom { get; set; }
        public string Couleur { get; set; }
        public int OrdreAffichage { get; set; }
    }
}
