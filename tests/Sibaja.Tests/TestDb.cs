/*
 * Runs one parameterized query on the SibajaDb connection string, opening a new connection for
 * each call, and returns the first column of the first row; Count converts that value to a long.
 */
using System.Configuration;
using MySql.Data.MySqlClient;

namespace Sibaja.Tests
{
    /// <summary>Reads the test database with the program's own connection string.</summary>
    static class TestDb
    {
        public static object Scalar(string sql, params object[] values)
        {
            using (var conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["SibajaDb"].ConnectionString))
            using (var cmd = new MySqlCommand(sql, conn))
            {
                conn.Open();
                // Values bind by position: the first value is @p0, the second @p1, and so on.
                for (var i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return cmd.ExecuteScalar();
            }
        }

        public static long Count(string sql, params object[] values) => System.Convert.ToInt64(Scalar(sql, values));
    }
}
