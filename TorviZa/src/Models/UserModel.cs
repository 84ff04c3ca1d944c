/*
 * Holds one user account record: login, password, name, level, contact fields and three nullable
 * permission flags.
 */
namespace TorviZa.Models
{
    public class UserModel
    {
        public int Id { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public string Nom { get; set; }
        /// <summary>
        /// A byte limited to 0 through 255, while MyUser.Level is an int.
        /// </summary>
        public byte Level { get; set; }
        public string Email { get; set; }
        public string Tel { get; set; }
        public string Gsm { get; set; }
        /// <summary>
        /// These nullable flags share their names with MyUser's non-nullable fields, so copying
        /// across needs a value for null.
        /// </summary>
        public bool? SiteOnly { get; set; }
        public bool? Production { get; set; }
        public bool? AutoriseChangementBonLivraisonHorsDate { get; set; }
    }
}
