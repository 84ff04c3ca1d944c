/*
 * Id and name of a technical sheet, for a selection list.
 */
namespace TorviZa.Models
{
    public class ComboBoxFichesTechniquesModel
    {
        public int Id { get; set; }
        public string Nom { get; set; }
    }
}
