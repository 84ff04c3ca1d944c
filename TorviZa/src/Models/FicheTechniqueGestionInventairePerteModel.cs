/*
 * Holds one fiche row with its Plu string, name and Dlc, plus the id, libelle and colour of its
 * group.
 */
namespace TorviZa.Models;

public class FicheTechniqueGestionInventairePerteModel
{
    public int Id { get; set; }

    public string? NumeroPlu { get; set; }

    public string? Nom { get; set; }

    public int Dlc { get; set; }

    public string? LibelleGroupe { get; set; }

    public string? Couleur { get; set; }

    public int IdGroupe { get; set; }
}
