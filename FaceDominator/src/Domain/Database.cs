using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace FaceDominator.Domain
{
    /// <summary>
    /// The program's SQLite file, FaceDominator.db beside the program. Each call opens it, applies
    /// Database/schema.sql and runs one statement whose values are bound as @p0, @p1, ...
    /// </summary>
    public static class Database
    {
        public static readonly string FilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FaceDominator.db");

        private static SqliteConnection Open()
        {
            SqliteConnection connection = new SqliteConnection("Data Source=" + FilePath + ";Version=3");
            connection.Open();
            using (SqliteCommand schema = new SqliteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "schema.sql")), connection))
            {
                schema.ExecuteNonQuery();
            }
            return connection;
        }

        private static SqliteCommand Command(SqliteConnection connection, string sql, object[] values)
        {
            SqliteCommand command = new SqliteCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
            {
                command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            }
            return command;
        }

        /// <summary>Runs an insert, update or delete and returns the number of rows it changed.</summary>
        public static int Execute(string sql, params object[] values)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = Command(connection, sql, values))
            {
                return command.ExecuteNonQuery();
            }
        }

        public static DataTable Select(string sql, params object[] values)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = Command(connection, sql, values))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                DataTable table = new DataTable();
                table.Load(reader);
                return table;
            }
        }
    }
}
