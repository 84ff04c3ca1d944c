/*
 * Tracks which customer sessions are open on which machine through CustomerInUse rows of the
 * common context, and reads the customer's licence row. Every lookup by customer is limited to the
 * NAMESPACE value. Only DeleteCustomerInUse saves by itself. DeleteSession, DeleteAllSessions and
 * AddCustomerInUse only mark changes, which reach the database when the caller saves the context.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace Infrastructure.Repositories
{
    public class UserSessionRepository : BaseCommonRepository, IUserSessionRepository
    {
        /// <summary>
        /// Value that the namespace column of every customer query below must match.
        /// </summary>
        private const string NAMESPACE = "ZENVETO";
        #region "constructeur"
        public UserSessionRepository(ITFSCommonContext context) : base(context)
        {

        }
        #endregion
        #region "méthodes"
        public void DeleteSession(CustomerInUse customerInUse)
        {
            // A null session is ignored rather than passed to Remove.
            if (customerInUse != null)
            {
                this._context.CustomerInUse.Remove(customerInUse);
            }
        }
        public void DeleteAllSessions()
        {
            // Loads every CustomerInUse row, with no customer or namespace filter.
            var customers = this._context.CustomerInUse.ToList();

            if (customers.Any())
            {
                this._context.CustomerInUse.RemoveRange(customers);
            }
        }

        public List<CustomerInUse> GetCustomersInUse(string customerId, string idMachine)
        {
            return this._context.CustomerInUse.Where(c => c.CustomerId == customerId && c.CustomerIdMachine == idMachine && c.CustomerNameSpace == NAMESPACE).ToList();
        }
        public void DeleteCustomerInUse(string customerId, string idMachine)
        {
            // The query runs when RemoveRange enumerates it, which loads the matching rows so they
            // can be removed.
            var customers = this._context.CustomerInUse.Where(c => c.CustomerId == customerId && c.CustomerIdMachine == idMachine && c.CustomerNameSpace == NAMESPACE);
            // EF Core 3.1 has no ExecuteDelete: the rows are removed and saved at once, as it did.
            this._context.CustomerInUse.RemoveRange(customers);
            this._context.SaveChanges();
        }
        public List<CustomerInUse> CheckOpeningProgram(string customerId, string idMachine)
        {
            // Same filter and result as GetCustomersInUse(customerId, idMachine).
            return this._context.CustomerInUse.Where(c => c.CustomerId == customerId && c.CustomerIdMachine == idMachine && c.CustomerNameSpace == NAMESPACE).ToList();
        }
        public void AddCustomerInUse(CustomerInUse customerInUse)
        {
            this._context.CustomerInUse.Add(customerInUse);
        }
        public CustomerInUse GetCustomerInUse(string customerId, string idMachine)
        {
            // Null when no such session row exists; the first one found if there are several.
            return this._context.CustomerInUse.FirstOrDefault(c => c.CustomerId == customerId && c.CustomerIdMachine == idMachine && c.CustomerNameSpace == NAMESPACE);
        }
        public List<CustomerInUse> GetCustomersInUse(string customerId)
        {
            // Sessions of the customer on any machine.
            return this._context.CustomerInUse.Where(c => c.CustomerId == customerId && c.CustomerNameSpace == NAMESPACE).ToList();
        }
        public Licences ChekIfConnexionAutorized(string customerId)
        {
            // Null when the customer has no licence row in this namespace.
            return this._context.Licences.Where(l => l.LicCustomerId == customerId && l.LicNameSpace == NAMESPACE).FirstOrDefault();
        }
        #endregion
    }
}
