/*
 * Declares one archive search by commande date, site id and a jour string.
 */
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface IRechercheCommandeService
{
    IEnumerable<ArchiveRechercheModel> GetArchive(DateTime dateCommande, int siteId, string jour);
}
