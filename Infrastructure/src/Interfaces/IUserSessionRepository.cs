using Infrastructure.Entities;

namespace Infrastructure.Interfaces
{
    /// <summary>
    /// Sessions are keyed by customer and machine, so one customer may hold sessions on several
    /// machines.
    /// </summary>
    public interface IUserSessionRepository : IBaseRepository
    {
        void AddCustomerInUse(CustomerInUse customerInUse);

        /// <summary>
        /// Pour contrôler à l'ouverture s'il y a déjà une session ouverte pour cette customerId sans que le programme n'ait fermé correctement.
        /// </summary>
        List<CustomerInUse> CheckOpeningProgram(string customerId, string idMachine);

        /// <summary>
        /// Pour vérifier à 'la connexion que le customer est toujours licensié.
        /// </summary>
        Licences ChekIfConnexionAutorized(string customerId);

        /// <summary>
        /// Clears every session for all customers and machines, not just the caller's.
        /// </summary>
        void DeleteAllSessions();

        /// <summary>
        /// Supprime un customer de la table des sessions, s'il n'est plus licensié
        /// </summary>
        void DeleteSession(CustomerInUse customerInUse);

        /// <summary>
        /// Removes only the session matching both customer and machine.
        /// </summary>
        void DeleteCustomerInUse(string customerId, string idMachine);

        /// <summary>
        /// Retourne le customer de la table CustomerInUse pour un customerId et un idMachine
        /// </summary>
        /// <returns>customerInUse entity</returns>
        CustomerInUse GetCustomerInUse(string customerId, string idMachine);

        /// <summary>
        /// Retourne la liste des customers dans la table CustomerInUse source.
        /// </summary>
        List<CustomerInUse> GetCustomersInUse(string customerId);

        /// <summary>
        /// Overload narrowed to one machine; the single-argument overload spans all machines of the
        /// customer.
        /// </summary>
        List<CustomerInUse> GetCustomersInUse(string customerId, string idMachine);
    }
}
