/*
 * Holds a facture's id, number, date, optional reference, shop id and optional site name.
 */
namespace TorviZa.Models;

public class FactureVenteModel
{
    public int Id { get; set; }
    public int Numero { get; set; }
    public DateTime DateFacture { get; set; }
    public string? Reference { get; set; }
    public int IdShop { get; set; }
    public string? NomSite { get; set; }
}
