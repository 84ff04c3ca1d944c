/*
 * Writes one journal entry per call through IJnxRepository. Each entry records the action, the
 * module, the date, the time of day, the workstation and the application user.
 */
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace TorviZa.Services
{
    public class JnxService : IJnxService
    {
        private readonly IJnxRepository _jnxRepository;
        /// <summary>
        /// This is read once per instance from the COMPUTERNAME environment variable, which returns
        /// null when the variable is not set.
        /// </summary>
        private readonly string _computerName = Environment.GetEnvironmentVariable("COMPUTERNAME");
        /// <summary>
        /// The user name is captured when the instance is constructed, so a later change to
        /// MyUser.Nom is not seen by this instance.
        /// </summary>
        private readonly string _user = MyUser.Nom;

        public JnxService(IJnxRepository jnxRepository)
        {
            _jnxRepository = jnxRepository;
        }

        public bool WriteInJournal(string action, string moduleSender)
        {
            var jnx = new Jnx
            {
                JnxAction = action,
                JnxDate = DateTime.Now.Date,
                JnxHeure = DateTime.Now.TimeOfDay,
                JnxModule = moduleSender,
                JnxStation = _computerName,
                JnxUserApplication = _user,
                JnxVide = ""
            };
            var isOk = _jnxRepository.WriteJnl(jnx);
            return isOk;
        }
    }
}
