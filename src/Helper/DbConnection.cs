using System.Configuration;
using MySql.Data.MySqlClient;

namespace id.go.torlator.sibaja.Helper
{
    /// <summary>
    /// Base of the controllers: a new connection, not yet opened, from the "SibajaDb" connection
    /// string in App.config.
    /// </summary>
    class DbConnection
    {
        public static MySqlConnection GetDbConnection()
        {
            return new MySqlConnection(ConfigurationManager.ConnectionStrings["SibajaDb"].ConnectionString);
        }
    }
}
