/*
 * Id and name of a storage place, for a selection list.
 */
namespace TorviZa.Models
{
    public class ComboBoxLieuxStockageModel
    {
        public int Id { get; set; }
        public string Nom { get; set; }
    }

}
