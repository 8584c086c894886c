/*
 * Manages rows of the rup table for WinForms screens. It loads the current user's list into a
 * Syncfusion grouping grid through the shared BindData source, saves a new row through a stored
 * procedure, deletes one after confirmation, and reads a summary of one row into out parameters.
 * Each database call opens its own connection from the inherited GetDbConnection and logs failures
 * through DebugHelper.ErrorLog instead of throwing. Save and delete disable the form while they
 * run and re-enable it in finally, while IsDataExist and BindData change only in GetDataRup.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using id.go.torlator.sibaja.Helper;
using id.go.torlator.sibaja.Helper.Interfaces;

namespace id.go.torlator.sibaja.Controllers
{
    class TagihanController : DbConnection
    {
        #region "PROPERTIES"
        /// <summary>
        /// True after a successful GetDataRup that returned rows, and false after one that returned
        /// none; unchanged when the load throws.
        /// </summary>
        public bool IsDataExist = false;

        public BindingSource BindData = new BindingSource();

        private readonly DatabaseHelper _dbHelper = new DatabaseHelper();
        private readonly NotifHelper _notifHelper = new NotifHelper();
        #endregion

        #region "Function"
        //======================================================= RUP

        public async Task GetDataRup(Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl dataGrid, Form form)
        {
            // Loads sp_list_rup for Globals.UserId into a new DataTable. BindData always receives
            // the table, but the grid is bound and shown only when the table has rows.
            using (new WaitCursor(form, false))
            {
                var dt = new DataTable();

                using (var conn = GetDbConnection())
                using (MySqlCommand cmd =
                        new MySqlCommand("sp_list_rup", conn) { CommandType = CommandType.StoredProcedure })
                {
                    try
                    {
                        conn.Open();

                        cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);

                        using (var adapter = await cmd.ExecuteReaderAsync())
                        {
                            dt.Load(adapter);

                            BindData.DataSource = dt;

                            if (dt.Rows.Count > 0)
                            {
                                dataGrid.DataSource = BindData;
                                dataGrid.GridGroupDropArea.DragColumnHeaderText = $@"Data RUP [ Total: {dt.Rows.Count} ]. Tarik judul kolom ke area ini untuk grup.";

                                // Removed from the visible columns only; rup_id and flg stay in
                                // the DataTable behind BindData.
                                dataGrid.TableDescriptor.VisibleColumns.Remove("rup_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("flg");

                                DataGridHelper.FormatTable(dataGrid, false);
                                IsDataExist = true;
                            }
                            else
                            {
                                IsDataExist = false;
                            }

                            dataGrid.Visible = dt.Rows.Count > 0;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are logged and swallowed, leaving the grid and IsDataExist as
                        // they were.
                        DebugHelper.ErrorLog("RUP", "LOAD DATA", "UsulanController", "GetDataLampiran", ex, true);
                    }
                }
            }
        }

        /// <summary>
        /// Calls sp_save_rup with the logged-in Globals.UserId plus the given fields, each added as
        /// a named parameter. It returns true on success, or logs, shows an error box and returns
        /// false; nama appears only in the log text beyond being saved.
        /// </summary>
        public async Task<bool> SimpanDataRup(string noRup, string nama, int sumberDana, int jenisId, int metodeId, int volume, double pagu, string uraian, Form form)
        {
            using (new WaitCursor(form, false))
            {
                using (var conn = GetDbConnection())
                using (MySqlCommand cmd = new MySqlCommand("sp_save_rup", conn) { CommandType = CommandType.StoredProcedure })
                {
                    try
                    {
                        // Set inside the try so the finally block re-enables the form even if
                        // opening the connection fails.
                        form.Enabled = false;

                        conn.Open();

                        cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                        cmd.Parameters.AddWithValue("@p_nomor_rup", noRup);
                        cmd.Parameters.AddWithValue("@p_nama_paket", nama);
                        cmd.Parameters.AddWithValue("@p_sumber_dana", sumberDana);
                        cmd.Parameters.AddWithValue("@p_volume", volume);
                        cmd.Parameters.AddWithValue("@p_uraian", uraian);
                        cmd.Parameters.AddWithValue("@p_jenis_id", jenisId);
                        cmd.Parameters.AddWithValue("@p_metode_id", metodeId);
                        cmd.Parameters.AddWithValue("@p_pagu", pagu);
                        await cmd.ExecuteNonQueryAsync();

                        DebugHelper.EventLog("RUP", "SIMPAN", "SUCCESS", $"[TAMBAH] Nama: '{nama}'");

                        return true;
                    }
                    catch (Exception ex)
                    {
                        DebugHelper.ErrorLog("RUP", "SIMPAN", "TagihanController", "SimpanDataRup", ex, true);
                        _notifHelper.MsgBoxError("Gagal simpan data RUP.");
                        return false;
                    }
                    finally
                    {
                        form.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Confirms, then deletes the rup row with this id through DatabaseHelper, synchronously.
        /// The returned task is already complete: false on a No answer or any failure, and true
        /// after a delete.
        /// </summary>
        public Task<bool> HapusDataRup(int rupId, string nama, Form form)
        {
            using (new WaitCursor(form, false))
            {
                try
                {
                    form.Enabled = false;

                    // Only DialogResult.No cancels; the form stays disabled while the question is
                    // open and is re-enabled by the finally on every return.
                    if (_notifHelper.MsgBoxQuestion($"Hapus data RUP '{nama}'?") == DialogResult.No)
                        return Task.FromResult(false);

                    // A false result is thrown so the catch logs it; that catch then returns false
                    // without MsgBoxError.
                    if (!_dbHelper.ExecuteSqlString($"DELETE FROM rup WHERE rup_id = {rupId}"))
                        throw new Exception("ExecuteSqlString(query) ERROR");

                    DebugHelper.EventLog("RUP", "HAPUS", "SUCCESS", $"[HAPUS] Nama: '{nama}'");

                    return Task.FromResult(true);
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("RUP", "HAPUS", "TagihanController", "HapusDataRup", ex, true);
                    return Task.FromResult(false);
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Reads the first row of sp_info_rup for rupId synchronously into four out values. Every
        /// path assigns all four. When the procedure returns no rows or anything throws, the
        /// results are "-", "-", 0 and 0, so a caller cannot tell a missing row from a failure.
        /// </summary>
        public void GetInfoRup(int rupId, out string jenis, out string metode, out int volume, out long pagu)
        {
            using (var conn = GetDbConnection())
            using (MySqlCommand cmd =
                new MySqlCommand("sp_info_rup", conn)
                { CommandType = CommandType.StoredProcedure })
            {
                try
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("@p_rup_id", rupId);

                    using (var reader = cmd.ExecuteReader())
                    {
                        if (!reader.HasRows)
                        {
                            jenis = "-";
                            metode = "-";
                            volume = 0;
                            pagu = 0;
                            return;
                        }

                        // Only this first row is read; any further rows are ignored.
                        reader.Read();

                        jenis = reader.GetString(0);
                        metode = reader.GetString(1);
                        // The reader's typed getters must match the procedure's column types.
                        volume = reader.GetInt32(2);
                        pagu = reader.GetInt64(3);
                    }

                    return;
                }
                catch (Exception ex)
                {
                    jenis = "-";
                    metode = "-";
                    volume = 0;
                    pagu = 0;
                    // Logged with false as the last argument, where the other methods in these
                    // controllers pass true.
                    DebugHelper.ErrorLog("RUP", "INFO", "TagihanController", "GetInfoRup", ex, false);
                    return;
                }
            }
        }
        #endregion
    }
}
