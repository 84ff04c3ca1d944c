/*
 * Declares listing of verification sheets and three updates, on archived orders, inventories and
 * losses, each taking an id and UpdateVerificationCommand.
 */
using TorviZa.Commands;
using TorviZa.Models;

namespace TorviZa.Interfaces
{
    public interface IVerificationService
    {
        IEnumerable<VerificationFicheModel> GetFiches();
        void UpdateArchiveCommande(int id, UpdateVerificationCommand archive);
        void UpdateInventaires(int id, UpdateVerificationCommand command);
        void UpdatePertes(int id, UpdateVerificationCommand command);
    }
}
