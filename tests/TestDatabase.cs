using Infrastructure;
using Npgsql;

namespace Tests;

/// <summary>
/// Every test run starts on a fresh client database (zenveto_tests) made from db/client.sql, on
/// the local PostgreSQL server that db/create.sh prepares; tfsmanagement is the one it created.
/// </summary>
public static class TestDatabase
{
    /// <summary>ZENVETO_TEST_DB names another, for runs side by side.</summary>
    public static readonly string Name = Environment.GetEnvironmentVariable("ZENVETO_TEST_DB") ?? "zenveto_tests";
    private const string Server = "localhost", Login = "zenveto", Password = "zenveto";

    static TestDatabase()
    {
        using (var connection = new NpgsqlConnection($"Host={Server};Database=postgres;Username={Login};Password={Password}"))
        {
            connection.Open();
            foreach (var sql in new[] { $"DROP DATABASE IF EXISTS {Name}", $"CREATE DATABASE {Name}" })
                using (var command = new NpgsqlCommand(sql, connection)) command.ExecuteNonQuery();
        }
        using (var connection = new NpgsqlConnection(ConnectionString(Name)))
        {
            connection.Open();
            var schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db", "client.sql"));
            using (var command = new NpgsqlCommand(schema, connection)) command.ExecuteNonQuery();
        }
        Infrastructure.DependencyInjection.server = Server;
        Infrastructure.DependencyInjection.catalog = Name;
        Infrastructure.DependencyInjection.login = Login;
        Infrastructure.DependencyInjection.password = Password;
        ConnectionStringVariables.commonServer = Server;
    }

    public static string ConnectionString(string database) => $"Host={Server};Database={database};Username={Login};Password={Password}";

    /// <summary>The program's own provider (as Main builds it), on the test database.</summary>
    public static IServiceProvider Provider() => ZENVETO.SingleInstanceManagerWinForm.BuildServiceProvider();
}
