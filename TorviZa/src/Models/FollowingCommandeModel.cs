/*
 * Records a site id as a short, a jour string, two usage strings and a recording time. The three
 * strings are non-nullable but not initialised.
 */
namespace TorviZa.Models;

public class FollowingCommandeModel
{
    public short IdSite { get; set; }
    public string JourCommande { get; set; }
    public string CommandeUseBy { get; set; }
    public string CommandeUseOnMachine { get; set; }
    public DateTime DateRecording { get; set; }
}
