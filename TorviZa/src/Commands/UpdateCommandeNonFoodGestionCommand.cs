namespace TorviZa.Commands;

/// <summary>
/// Two settable values, a timestamp and an int, with no logic.
/// </summary>
public class UpdateCommandeNonFoodGestionCommand
{
    public DateTime DateModificationMachine { get; set; }
    public int Commande { get; set; }
}
