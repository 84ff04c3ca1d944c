/*
 * Holds the server, database, login and password strings that a configuration class fills in.
 */
namespace Infrastructure.Configuration;

public class DatabaseConfig
{
    public string Server { get; set; }
    public string Database { get; set; }
    public string Login { get; set; }
    public string Password { get; set; }
}
