/*
 * A minimal site reference made of an integer Id and a Nom.
 */
namespace TorviZa.Models
{
    public class StatSiteModel
    {
        public int Id { get; set; }
        public string Nom { get; set; }
    }
}
