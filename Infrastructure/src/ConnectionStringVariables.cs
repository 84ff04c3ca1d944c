/*
 * Reads database connection settings from the current user's registry key and holds them in static
 * fields, which are filled in declaration order when the class is first used. Login and password
 * pass through DecryptService.DecryptString before storage.
 */
using System;
using Infrastructure.Services;
using Microsoft.Win32;

namespace Infrastructure
{
    public class ConnectionStringVariables
    {
        /// <summary>
        /// Registry.GetValue gives the "missing" default only when the value is absent; if the key
        /// itself is absent it returns null, which Convert.ToString turns into an empty string.
        /// </summary>
        public static string server = Convert.ToString(Registry.GetValue("HKEY_CURRENT_USER\\Software\\Zenveto\\DataBase\\", "SqlServerName", "missing"))!;
        public static string database = Convert.ToString(Registry.GetValue("HKEY_CURRENT_USER\\Software\\Zenveto\\DataBase\\", "SqlDataBaseName", "missing"))!;
        /// <summary>
        /// The raw registry text, or the "missing" default, goes to DecryptService.DecryptString.
        /// </summary>
        public static string userLogin = DecryptService.DecryptString(Convert.ToString(Registry.GetValue("HKEY_CURRENT_USER\\Software\\Zenveto\\DataBase\\", "Login", "missing"))!)!;
        /// <summary>
        /// Host of the maker's shared database (tfsmanagement); the maker's server unless the local
        /// settings name another.
        /// </summary>
        public static string commonServer = Convert.ToString(Registry.GetValue("HKEY_CURRENT_USER\\Software\\Zenveto\\DataBase\\", "CommonServerName", "db-server.example")) ?? "db-server.example";
        /// <summary>
        /// Read and decrypted the same way as userLogin.
        /// </summary>
        public static string userPassword = DecryptService.DecryptString(Convert.ToString(Registry.GetValue("HKEY_CURRENT_USER\\Software\\Zenveto\\DataBase\\", "Password", "missing"))!)!;
    }
}
