/*
 * Plain data record of one temporary row: a PLU, an optional group, a total for a day string, and
 * two ordering ints.
 */
namespace Infrastructure.Entities;

public class CommandesJouranliereTmpPresa
{
    public string TmppresaPlu { get; set; } = null!;

    public string? TmppresaGroupe { get; set; }

    public int TmppresaTotal { get; set; }

    public string TmppresaJour { get; set; } = null!;

    public int TmppresaOrdreDansGroupeImp { get; set; }

    public int TmppresaOrdreDuGroupe { get; set; }

    public int Id { get; set; }
}
