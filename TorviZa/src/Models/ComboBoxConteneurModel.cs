/*
 * Id and name of a container, for a selection list.
 */
namespace TorviZa.Models
{
    public class ComboBoxConteneurModel
    {
        public int Id { get; set; }
        public string Nom { get; set; }
    }
}
