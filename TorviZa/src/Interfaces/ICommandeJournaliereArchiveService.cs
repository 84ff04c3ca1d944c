/*
 * Declares deletion of all records for one article id and a lookup of the earliest commande date.
 */
namespace TorviZa.Interfaces;

public interface ICommandeJournaliereArchiveService
{
    void DeleteAll(int idArticle);
    public DateTime GetFirstCommandeDate();
}
