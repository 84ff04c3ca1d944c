/*
 * Keeps one process-wide set of static mutable fields that start empty, zero or false, except
 * SiteOnly and Production, which start true.
 */
namespace TorviZa.Models
{
    public static class MyUser
    {
        public static int Id = 0;
        public static string UserLogin = "";
        public static string Nom = "";
        /// <summary>
        /// Level is an int here, while UserModel.Level is a byte.
        /// </summary>
        public static int Level = 0;
        public static string Email = "";
        public static bool SiteOnly = true;
        public static bool Production = true;
        public static bool AutoriseChangementBonLivraisonHorsDate = false;
    }
}
