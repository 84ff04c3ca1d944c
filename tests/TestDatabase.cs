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

    /// <summary>A row as the program's forms would leave it: the given columns, and an empty value of its type in every other required one.</summary>
    public static int Seed(string table, params (string Column, object Value)[] given) => SeedIn(Name, table, given);

    /// <summary>The same row, in the database named (the test database, or tfsmanagement).</summary>
    public static int SeedIn(string database, string table, params (string Column, object Value)[] given)
    {
        using var connection = new NpgsqlConnection(ConnectionString(database));
        connection.Open();
        var values = given.ToDictionary(g => g.Column, g => g.Value);
        using (var columns = new NpgsqlCommand("SELECT column_name, data_type FROM information_schema.columns WHERE table_name = @t AND is_nullable = 'NO' AND column_default IS NULL AND is_identity = 'NO'", connection))
        {
            columns.Parameters.AddWithValue("t", table);
            using var reader = columns.ExecuteReader();
            while (reader.Read())
                if (!values.ContainsKey(reader.GetString(0)))
                    values[reader.GetString(0)] = reader.GetString(1) switch
                    {
                        "boolean" => false,
                        "bytea" => Array.Empty<byte>(),
                        "date" or "timestamp without time zone" => DateTime.Now,
                        "smallint" => (short)0,
                        "integer" => 0,
                        "numeric" => 0m,
                        "double precision" => 0d,
                        _ => (object)""
                    };
        }
        var names = values.Keys.ToList();
        using var insert = new NpgsqlCommand($"INSERT INTO \"{table}\" ({string.Join(", ", names.Select(n => $"\"{n}\""))}) VALUES ({string.Join(", ", names.Select((_, i) => "@p" + i))}) RETURNING *", connection);
        for (var i = 0; i < names.Count; i++) insert.Parameters.AddWithValue("p" + i, values[names[i]]);
        using var inserted = insert.ExecuteReader();
        inserted.Read();
        return inserted.GetInt32(0);
    }

    /// <summary>Runs SQL with its parameters on the test database; the first value it gives, if any.</summary>
    public static object Sql(string sql, params (string Name, object Value)[] parameters) => SqlIn(Name, sql, parameters);

    /// <summary>Runs SQL with its parameters on the database named (the test database, or tfsmanagement).</summary>
    public static object SqlIn(string database, string sql, params (string Name, object Value)[] parameters)
    {
        using var connection = new NpgsqlConnection(ConnectionString(database));
        connection.Open();
        using var command = new NpgsqlCommand(sql, connection);
        foreach (var (name, value) in parameters) command.Parameters.AddWithValue(name, value);
        return command.ExecuteScalar();
    }

    /// <summary>The program's own provider (as Main builds it), on the test database.</summary>
    public static IServiceProvider Provider() => ZENVETO.SingleInstanceManagerWinForm.BuildServiceProvider();
}
