namespace TorviZa.Commands;

/// <summary>
/// Four int values plus a nullable timestamp; an unset int stays 0 while the timestamp stays null.
/// </summary>
public class UpdateCommandesJournalieresFrmGestionCommand
{
    public int OrdreDansGroupe { get; set; }
    public int StockDefaut { get; set; }
    public int StockReel { get; set; }
    public int Commande { get; set; }
    public DateTime? DateModificationCommande { get; set; }
}
