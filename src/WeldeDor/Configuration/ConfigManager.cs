/*
 * Settings are kept as text key/value rows in a SQLite file named config.db in the
 * application-data folder. OpenDB must run before GetValue or SetValue, because both use the one
 * static connection that OpenDB opens and leaves open.
 */
using Microsoft.Data.Sqlite;

namespace WeldeDor.Configuration
{
    /// <summary>
    /// Stored settings: one key/value table in a SQLite file in the application-data folder.
    /// </summary>
    public class ConfigManager
    {
        private static SqliteConnection connection;

        public static void OpenDB()
        {
            // The folder is created first because SQLite can create the database file but not its
            // parent directory.
            IOHelper.SafeCreateDirectory(Cache.GetWeldeDorPath());
            connection = new SqliteConnection($"Data Source={IOHelper.GetClearPath(Cache.GetWeldeDorPath(), "config.db")}");
            connection.Open();
            using var command = connection.CreateCommand();
            // IF NOT EXISTS lets later opens keep the settings already stored.
            command.CommandText = "CREATE TABLE IF NOT EXISTS settings (key TEXT PRIMARY KEY, value TEXT)";
            command.ExecuteNonQuery();
        }

        public static string GetValue(string key)
        {
            using var command = connection.CreateCommand();
            command.CommandText = "SELECT value FROM settings WHERE key = $key";
            command.Parameters.AddWithValue("$key", key);
            // ExecuteScalar gives null when no row matches, and a stored NULL comes back as
            // DBNull, which the as-cast turns into null. In both cases the caller gets null.
            return command.ExecuteScalar() as string;
        }

        public static void SetValue(string key, string value)
        {
            using var command = connection.CreateCommand();
            // A write to a key that already exists hits the primary-key conflict and becomes an
            // update of value, so each key keeps exactly one row.
            command.CommandText = "INSERT INTO settings (key, value) VALUES ($key, $value) ON CONFLICT(key) DO UPDATE SET value = excluded.value";
            command.Parameters.AddWithValue("$key", key);
            command.Parameters.AddWithValue("$value", value);
            command.ExecuteNonQuery();
        }
    }
}
