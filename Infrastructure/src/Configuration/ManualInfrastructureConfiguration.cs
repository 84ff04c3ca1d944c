/*
 * Builds database settings from four strings given to the constructor. They are kept in private
 * fields and copied into a DatabaseConfig only when CreateDataBaseConfig is called.
 */
namespace Infrastructure.Configuration;

public class ManualInfrastructureConfiguration : InfrastructureConfiguration
{
    private string _server;
    private string _database;
    private string _login;
    private string _password;

    public ManualInfrastructureConfiguration(string server, string database, string login, string password)
    {
        _server = server;
        _database = database;
        _login = login;
        _password = password;
    }

    /// <summary>
    /// Each call replaces DataBaseConfig with a new object, so changes made to an earlier instance
    /// are not carried over.
    /// </summary>
    public override void CreateDataBaseConfig() =>
        DataBaseConfig = new DatabaseConfig
        {
            Server = _server,
            Database = _database,
            Login = _login,
            Password = _password
        };
}
