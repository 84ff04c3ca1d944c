/*
 * Id and name of a label, for a selection list.
 */
namespace TorviZa.Models
{
    public class ComboBoxEtiquetteModel
    {
        public int Id { get; set; }
        public string Nom { get; set; }
    }
}
