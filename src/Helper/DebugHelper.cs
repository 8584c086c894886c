/*
 * Writes application events and errors as rows in the app_log table, using a MySQL connection from
 * the DbConnection base. The static EventLog and ErrorLog entry points each create a new instance
 * and call the private SaveAppLog. SaveAppLog picks an INSERT statement and binds the values as
 * parameters. ErrorLog writes only when logError is true.
 */
using MySql.Data.MySqlClient;
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Helper
{
    class DebugHelper : DbConnection
    {
        public static void EventLog(string pEvent, string pKetEvent, string pResult, string pDetail)
        {
            var helper = new DebugHelper();
            helper.SaveAppLog(pEvent, pKetEvent, pResult, pDetail);
        }

        /// <summary>
        /// The detail is "[pSrc] at &lt;pMethode&gt; : " plus ex.Message, or plus ex.ToString()
        /// with its stack trace when logFullError is set; for example, pSrc "Form1" and pMethode
        /// "Save" give "[Form1] at &lt;Save&gt; : message".
        /// </summary>
        public static void ErrorLog(string pEvent, string pKetEvent, string pSrc, string pMethode, Exception ex, bool logError = false, string owntext = null, bool logFullError = false)
        {
            if (logError)
            {
                var helper = new DebugHelper();
                var errorText = logFullError ? ex.ToString() : ex.Message;
                helper.SaveAppLog(pEvent, pKetEvent, "ERROR", "[" + pSrc + "] at <" + pMethode + "> : " + errorText);

            }
        }

        public static void ShowDebug(string src, string msg)
        {
        }

        private void SaveAppLog(string pEvent, string pKetEvent, string pResult, string pDetail)
        {
            string sql;
            //tanggal, user_id, event, ket_event, result, detail
            if(pEvent.Contains("LOGIN") & (pResult.Contains("FAILED") || pResult.Contains("ERROR")))
            {
                sql = @"INSERT INTO app_log (tanggal, user_id, event, ket_event, result, detail) 
                        VALUES (NOW(), 0, @p_event, @p_ket, @p_result, @p_detail)";
            }
            else
            {
                sql = @"INSERT INTO app_log (tanggal, user_id, event, ket_event, result, detail) 
                        VALUES (NOW(), @p_user, @p_event, @p_ket, @p_result, @p_detail)";
            }
            using (MySqlConnection connDb = GetDbConnection())
            {
                using (MySqlCommand cmd = new MySqlCommand(sql, connDb) { CommandType = System.Data.CommandType.Text })
                {
                    try
                    {
                        // Opening and executing share one try, so a connection failure or an
                        // insert failure both go to the catch.
                        connDb.Open();
                        cmd.Parameters.AddWithValue("@p_user", Globals.UserId);
                        cmd.Parameters.AddWithValue("@p_event", pEvent);
                        cmd.Parameters.AddWithValue("@p_ket", pKetEvent);
                        cmd.Parameters.AddWithValue("@p_result", pResult);
                        cmd.Parameters.AddWithValue("@p_detail", pDetail);

                        cmd.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {
                        // This call leaves logError at its default of false, so the failure is
                        // dropped instead of going back through SaveAppLog, which keeps a failing
                        // database from recursing.
                        ErrorLog("SaveAppLog", pKetEvent, "DebugHelper", System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
                    }
                }
            }

        }
    }
}
