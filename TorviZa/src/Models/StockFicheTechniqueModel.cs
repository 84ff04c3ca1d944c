/*
 * Flattens an item, its NumeroPlu as text, and its group's label and colour into one row.
 */
namespace TorviZa.Models
{
    public class StockFicheTechniqueModel
    {
        public int Id { get; set; }
        public string Nom { get; set; }
        public string NumeroPlu { get; set; }
        public string LibelleGroupe { get; set; }
        public string CouleurGroupe { get; set; }
    }
}
