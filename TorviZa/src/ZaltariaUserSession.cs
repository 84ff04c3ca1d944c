/*
 * Tracks which customers have the program open on which machine, and enforces the licence limit.
 * Each session row is keyed by customer id and a machine id. The machine id is
 * GlobalVar.ComputerId followed by the local IPv4 address, with dots and dashes removed. Opening
 * or recording a module deletes any row for the same customer and machine before adding a fresh
 * one, so re-opening after a crash replaces the stale entry. Users at level 100 or higher are
 * never recorded. Methods return 0 on success and -1 when opening is refused or fails.
 */
using System;
using System.Net;
using System.Net.Sockets;

using Infrastructure.Interfaces;
using Infrastructure.Entities;

using TorviZa.Models;
using TorviZa.Interfaces;

namespace TorviZa
{
    public class ZaltariaUserSession : IZaltariaUserSession
    {
        private readonly IUserSessionRepository _userSessionRepository;

        #region constructor : ZaltariaUserSession(){
        public ZaltariaUserSession(IUserSessionRepository userSessionRepository)
        {
            _userSessionRepository = userSessionRepository;
        }
        #endregion constructor : ZaltariaUserSession(){

        #region public int CloseProgram...
        /// <summary>
        /// Deletes this machine's row for the customer and always returns 0. No SaveChanges is
        /// called here.
        /// </summary>
        public int CloseProgram(string CustomerId)
        {
            string CustomerIdMachine = (GlobalVar.ComputerId.ToString()
                + GetIpAdresseMachine().Replace(".", "")).Replace("-", "");

            _userSessionRepository.DeleteCustomerInUse(CustomerId, CustomerIdMachine);

            return 0;
        }
        /// <summary>
        /// Removes every session row for all customers, then persists the change.
        /// </summary>
        public int CloseAllSessions()
        {
            _userSessionRepository.DeleteAllSessions();
            _userSessionRepository.SaveChanges();
            return 0;
        }
        #endregion public int CloseProgram...
        /// <summary>
        /// Superusers skip both session recording and the licence check.
        /// </summary>
        private bool UserIsSuperUser { get { return MyUser.Level >= 100; } }
        #region public void RecordModuleInUse...
        /// <summary>
        /// The version stored is GlobalVar.ApplicationVersion, while CheckOpeningProgram stores the
        /// version passed in. ModuleInUse is not stored.
        /// </summary>
        public void RecordModuleInUse(string CustomerId, string NameSpaceApplication, string ModuleInUse)
        {
            if (UserIsSuperUser) return; // on n'enregistre pas le super user dans les users

            // Ajout à la table des customers en cours d'utilisation
            var IpAdresseMachine = GetIpAdresseMachine();

            string CustomerIdMachine = (GlobalVar.ComputerId.ToString()
                + IpAdresseMachine.Replace(".", "")).Replace("-", "");

            _userSessionRepository.DeleteCustomerInUse(CustomerId, CustomerIdMachine);
            var item = new CustomerInUse
            {
                CustomerId = CustomerId,
                CustomerIdMachine = CustomerIdMachine,
                CustomerDate = DateTime.Now,
                CustomerTime = DateTime.Now.TimeOfDay,
                CustomerNameSpace = NameSpaceApplication.Trim(),
                CustomerUserNamePc = System.Environment.UserName.Trim(),
                CustomerComputerName = System.Environment.MachineName.Trim(),
                CustomerComputerIp = IpAdresseMachine,
                CustomerVersionInUse = GlobalVar.ApplicationVersion
            };
            _userSessionRepository.AddCustomerInUse(item);
            _userSessionRepository.SaveChanges();
        }
        #endregion public void RecordModuleInUse...

        #region public int ChekIfAlreadyOpen...

        public int CheckOpeningProgram(string CustomerId, string NameSpaceApplication, string ModuleInUse, string VersionProgram)
        {
            // superUser
            if (UserIsSuperUser) return 0;

            // Teste déjà ouverte

            // 1/open du programme
            // 2/ et on ferme le pc brutalement
            // 3/ on relance le prog avec la méthode de details les informations sont ecrasée par les nouvelles

            // on va chercher si l'utilisateur a declarée sa session
            string CustomerIdMachine = (GlobalVar.ComputerId.ToString()
                + GetIpAdresseMachine().Replace(".", "")).Replace("-", "");
            // The number of rows already held for this customer and machine decides the branch:
            // one row is replaced, no rows gets a new row, and several rows refuse the opening.
            var result = _userSessionRepository.CheckOpeningProgram(CustomerId, CustomerIdMachine);
            if (result.Count == 1)  // instance déja déclarée
            {
                // The licence check counts rows before this machine's row is replaced, so its own
                // existing row is included in the count.
                if (ChekIfConnexionAutorized(CustomerId, NameSpaceApplication) < 0) return -1;

                try
                {
                    // Deleting and then adding in one SaveChanges replaces the row without briefly
                    // adding a second one for the same pair.
                    _userSessionRepository.DeleteCustomerInUse(CustomerId, CustomerIdMachine);
                    var item = new CustomerInUse
                    {
                        CustomerId = CustomerId,
                        CustomerIdMachine = CustomerIdMachine,
                        CustomerDate = DateTime.Now,
                        CustomerTime = DateTime.Now.TimeOfDay,
                        CustomerNameSpace = NameSpaceApplication.Trim(),
                        CustomerUserNamePc = System.Environment.UserName.Trim(),
                        CustomerComputerName = System.Environment.MachineName.Trim(),
                        CustomerComputerIp = GetIpAdresseMachine(),
                        CustomerVersionInUse = VersionProgram
                    };
                    _userSessionRepository.AddCustomerInUse(item);
                    _userSessionRepository.SaveChanges();
                    return 0;
                }
                catch (Exception)
                {
                    // Any failure while writing the row refuses the opening.
                    return -1;
                }
            }
            else if (result.Count == 0)
            {
                // nouvelle déclaration
                if (ChekIfConnexionAutorized(CustomerId, NameSpaceApplication) < 0) return -1;

                try
                {
                    var item = new CustomerInUse
                    {
                        CustomerId = CustomerId,
                        CustomerIdMachine = CustomerIdMachine,
                        CustomerDate = DateTime.Now,
                        CustomerTime = DateTime.Now.TimeOfDay,
                        CustomerNameSpace = NameSpaceApplication.Trim(),
                        CustomerUserNamePc = System.Environment.UserName.Trim(),
                        CustomerComputerName = System.Environment.MachineName.Trim(),
                        CustomerComputerIp = GetIpAdresseMachine(),
                        CustomerVersionInUse = VersionProgram
                    };
                    _userSessionRepository.AddCustomerInUse(item);
                    _userSessionRepository.SaveChanges();
                    return 0;
                }
                catch (Exception)
                {
                    return -1;
                }
            }
            else
            {
                return -1; // plusieurs instances, y'a comme un soucis
            }
        }
        #endregion public int ChekIfAlreadyOpen...
        
        #region private int ChekIfConnexionAutorized...
        /// <summary>
        /// Returns -1 when no licence record exists or when the customer's row count exceeds
        /// LicNumberUser; in the second case it also deletes this machine's row. Example: with a
        /// limit of 3, three rows pass and four are refused. An exception while reading or
        /// converting the licence returns 0, which allows the opening.
        /// </summary>
        private int ChekIfConnexionAutorized(string CustomerId, string _NameSpace)
        {
            //************************************************************************************
            //           Ici on test tout de même si le  Nb de licences Max autorisées
            //************************************************************************************
            int usersInUse = _userSessionRepository.GetCustomersInUse(CustomerId).Count;

            try
            {
                var myMaxLicences = _userSessionRepository.ChekIfConnexionAutorized(CustomerId);

                if (myMaxLicences == null) return -1;    // la licence est pas renseignée il y a un soucis

                if (usersInUse > Convert.ToInt32(myMaxLicences.LicNumberUser))
                {
                    string CustomerIdMachine = (GlobalVar.ComputerId.ToString()
                        + GetIpAdresseMachine().Replace(".", "")).Replace("-", "");
                    _userSessionRepository.DeleteCustomerInUse(CustomerId, CustomerIdMachine);
                    return -1;    // plus de licences disponible il faut fermer soi même
                }
                return 0;
            }
            catch (Exception)
            {
                return 0; // Warning, la base de donnée n'est pas renseignée mais ça ne contrarie pas l'opération.
            }

        }
        #endregion private int ChekIfConnexionAutorized...

        #region private string GetIpAdresseMachine():
        /// <summary>
        /// Connecting a UDP socket sends no packet; it only makes the OS choose the local interface
        /// for that route, whose address is then read from LocalEndPoint. Without a usable network,
        /// a fixed placeholder string is returned, so machine ids stay the same across calls.
        /// </summary>
        private string GetIpAdresseMachine()
        {
            try
            {
                var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.IP);
                socket.Connect("1.1.1.1", 8080);
                return (socket.LocalEndPoint as IPEndPoint).Address.ToString();
            }
            catch (Exception)
            {
                return "000.000.000.000";
            }
        }
        #endregion private string GetIpAdresseMachine()
    }
}
