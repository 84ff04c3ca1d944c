/*
 * Storage place id and name, with its temperature kept as text.
 */
namespace TorviZa.Models
{
    public class ComboBoxLieuxStockageWithTemperatureModel
    {
        public int Id { get; set; }
        public string Nom { get; set; }
        public string Temperature { get; set; }
    }
}
