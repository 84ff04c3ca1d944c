/*
 * Fills DataBaseConfig from four values read under one key in the current user's registry hive.
 * Server and database names are taken as text, while login and password first go through
 * DecryptService.DecryptString. The registry is read again on every call.
 */
using Infrastructure.Services;
using Microsoft.Win32;

namespace Infrastructure.Configuration;

public class RegistryInfrastructureConfiguration : InfrastructureConfiguration
{
    /// <summary>
    /// Registry.GetValue returns the given default "missing" when a value name is absent but null
    /// when the key itself is absent. Convert.ToString turns that null into an empty string, so
    /// server or database can end up as either.
    /// </summary>
    public override void CreateDataBaseConfig() =>
        DataBaseConfig = new DatabaseConfig
        {
            Server = Convert.ToString(Registry.GetValue("HKEY_CURRENT_USER\\Software\\Zenveto\\DataBase\\", "SqlServerName", "missing")),
            Database = Convert.ToString(Registry.GetValue("HKEY_CURRENT_USER\\Software\\Zenveto\\DataBase\\", "SqlDataBaseName", "missing")),
            Login = DecryptService.DecryptString(Convert.ToString(Registry.GetValue("HKEY_CURRENT_USER\\Software\\Zenveto\\DataBase\\", "Login", "missing"))),
            Password = DecryptService.DecryptString(Convert.ToString(Registry.GetValue("HKEY_CURRENT_USER\\Software\\Zenveto\\DataBase\\", "Password", "missing"))),
        };


}
