using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using id.go.torlator.sibaja.Controllers;
using MySql.Data.MySqlClient;

namespace id.go.torlator.sibaja.Helper
{
    class DatabaseHelper : DbConnection
    {
        /// <summary>
        /// The first value of column in table on the row whose keyColumn equals keyValue, or null
        /// when there is no such row.
        /// </summary>
        public object GetDataFromTable(string column, string table, string keyColumn, object keyValue)
        {
            using (var conn = GetDbConnection())
            using (var cmd = new MySqlCommand($"SELECT {column} FROM {table} WHERE {keyColumn} = @p_key LIMIT 1", conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@p_key", keyValue);
                var value = cmd.ExecuteScalar();
                return value == null || value is DBNull ? null : value;
            }
        }

        /// <summary>Runs a statement; false when it failed.</summary>
        public bool ExecuteSqlString(string sql)
        {
            using (var conn = GetDbConnection())
            using (var cmd = new MySqlCommand(sql, conn))
            {
                try
                {
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    return true;
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("DATABASE", "EXECUTE", nameof(DatabaseHelper), nameof(ExecuteSqlString), ex, true);
                    return false;
                }
            }
        }

        /// <summary>True when the query returns at least one row.</summary>
        public bool CheckDataExistSql(string sql)
        {
            using (var conn = GetDbConnection())
            using (var cmd = new MySqlCommand(sql, conn))
            {
                conn.Open();
                using (var reader = cmd.ExecuteReader())
                    return reader.HasRows;
            }
        }

        /// <summary>Fills a combo from sp_list_combobox kind jenis, through UsulanController.FillCombo.</summary>
        public Task FillCombo(ComboBox comboBox, string jenis, string value, Form form)
        {
            return new UsulanController().FillCombo(comboBox, jenis, value, "", form);
        }
    }
}
