/*
 * Holds an Id, a Nom and an IdGroupe that ties the record to a group by number.
 */
namespace TorviZa.Models
{
    public class VerificationFicheModel
    {
        public int Id { get; set; }
        public string Nom { get; set; }
        public int IdGroupe { get; set; }
    }
}
