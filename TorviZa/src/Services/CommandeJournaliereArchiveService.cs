/*
 * Passes calls through to the daily-order archive repository: one reads the date of the first
 * archived order, the other removes archived references to one article.
 */
using TorviZa.Commands;
using TorviZa.Interfaces;
using Infrastructure.Interfaces;

namespace TorviZa.Services
{
    public class CommandeJournaliereArchiveService: ICommandeJournaliereArchiveService
    {
        private readonly ICommandeJournaliereArchiveRepository _commandeJournaliereRepository;

        public CommandeJournaliereArchiveService(ICommandeJournaliereArchiveRepository commandeJournaliereRepository)
        {
            _commandeJournaliereRepository = commandeJournaliereRepository;
        }

        public DateTime GetFirstCommandeDate()
        {
            return _commandeJournaliereRepository.GetFirstArchive();
        }

        /// <summary>
        /// Deletes by article id only; no site or day filter is passed.
        /// </summary>
        public void DeleteAll(int idArticle)
        {
            _commandeJournaliereRepository.DeleteAllReferences(idArticle);
        }
    }
}
