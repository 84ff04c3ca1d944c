/*
 * Holds a group Id and its Libelle text, nothing more.
 */
namespace TorviZa.Models
{
    public class StatGroupeModel
    {
        public int Id { get; set; }
        public string Libelle { get; set; }
    }
}
