using System;
using System.IO;
using System.Configuration;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Priravex.Manager.Tests
{
    /// <summary>
    /// The test database, loaded once with seed.sql before the library first reads it.
    /// </summary>
    public static class TestDatabase
    {
        private static readonly Lazy<bool> Seeded = new Lazy<bool>(() =>
        {
            Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.sql")));
            return true;
        });

        public static void EnsureSeeded()
        {
            var seeded = Seeded.Value;
        }

        /// <summary>Runs a statement with the parameters @p0, @p1... and returns the first value.</summary>
        public static object Execute(string sql, params object[] parameters)
        {
            string connectionString = ConfigurationManager.ConnectionStrings["ConnectionString.Priravex.Manager"].ConnectionString;
            using (var connection = new NpgsqlConnection(connectionString))
            using (var command = new NpgsqlCommand(sql, connection))
            {
                for (int i = 0; i < parameters.Length; i++)
                    command.Parameters.AddWithValue("p" + i, parameters[i]);
                connection.Open();
                return command.ExecuteScalar();
            }
        }
    }
}
