/*
 * Pairs a group id and label with an integer TotalCommande count.
 */
namespace TorviZa.Models
{
    public class StatGroupeCommandeModel
    {
        public int GroupeId { get; set; }
        public string GroupeLibelle { get; set; }
        public int TotalCommande { get; set; }
    }
}
