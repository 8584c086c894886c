/*
 * Loads and edits rows of the pengguna table for WinForms screens. Two methods fill a ComboBox
 * from stored procedures, one loads the full list into a Syncfusion grouping grid through the
 * shared BindData source, and two insert or delete a single row. Each database method opens its
 * own connection from the inherited GetDbConnection inside a WaitCursor scope for the given form.
 * Failures are reported through DebugHelper.ErrorLog rather than thrown. IsDataExist and BindData
 * are updated only by GetDataPengguna, so callers should read them after awaiting that call.
 */
using id.go.torlator.sibaja.Helper;
using id.go.torlator.sibaja.Helper.Interfaces;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Controllers
{
    class PenggunaController : DbConnection
    {
        #region "PROPERTIES"
        /// <summary>
        /// Set by GetDataPengguna to whether its last successful load returned rows; a load that
        /// throws leaves the previous value in place.
        /// </summary>
        public bool IsDataExist = false;

        /// <summary>
        /// Receives every DataTable loaded by GetDataPengguna, empty ones included, but becomes the
        /// grid's data source only when rows were found.
        /// </summary>
        public BindingSource BindData = new BindingSource();

        private readonly DatabaseHelper _dbHelper = new DatabaseHelper();
        private readonly NotifHelper _notifHelper = new NotifHelper();
        #endregion

        #region "Function"
        /// <summary>
        /// Fills comboBox from sp_list_combobox, passing value1 and value2 as the first two
        /// parameters and an empty string as the third. Each row's first column becomes the
        /// ComboBoxHelper value and the second its description, and the box ends with nothing
        /// selected. When the procedure returns no rows the method returns early, so a box that had
        /// items is left unbound and an empty one stays as it was.
        /// </summary>
        public async Task FillComboPengguna(ComboBox comboBox, string value1, string value2, Form form)
        {
            // Unbinding first drops the old items before the query runs; IntegralHeight is turned
            // off here and back on after the new binding.
            if (comboBox.Items.Count > 0)
            {
                comboBox.DataSource = null;
                comboBox.IntegralHeight = false;
            }

            using (new WaitCursor(form, false))
            {
                using (MySqlConnection conn = GetDbConnection())
                using (MySqlCommand cmd = new MySqlCommand("sp_list_combobox", conn) { CommandType = CommandType.StoredProcedure })
                {
                    try
                    {
                        conn.Open();

                        cmd.Parameters.AddWithValue("@p_jenis", value1);
                        cmd.Parameters.AddWithValue("@p_parm1", value2);
                        cmd.Parameters.AddWithValue("@p_parm2", "");

                        using (var reader = await cmd.ExecuteReaderAsync())
                        {
                            if (!reader.HasRows) return;

                            var dsCombo = new List<ComboBoxHelper>();

                            while (await reader.ReadAsync())
                                dsCombo.Add(new ComboBoxHelper(reader[0].ToString(), reader[1].ToString()));

                            //load data combo
                            comboBox.DataSource = dsCombo;
                            comboBox.DisplayMember = "Description";
                            comboBox.ValueMember = "Value";
                            comboBox.IntegralHeight = true;
                            // Setting DataSource selects the first item by default; -1 clears that
                            // so no value is chosen until the user picks one.
                            comboBox.SelectedIndex = -1;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions are logged and swallowed, so the awaiting caller cannot tell
                        // a failure from an empty result.
                        DebugHelper.ErrorLog("LOAD DATA", "COMBO PEGAWAI", "PenggunaController", "FillComboPengguna", ex, true);
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the grup column of the pengguna row whose user_id matches and returns it as
        /// text, or "0" when the lookup yields null. The work runs synchronously and is wrapped
        /// with Task.FromResult, so awaiting it does not yield.
        /// </summary>
        public Task<string> GetGrupAppUser(int userId)
        {
            var grup = _dbHelper.GetDataFromTable("grup", "pengguna", "user_id", userId);

            return Task.FromResult(grup == null ? "0" : grup.ToString());
        }

        /// <summary>
        /// Same flow as FillComboPengguna but from sp_penerima_usulan, scoped by the logged-in
        /// Globals.UserId and the given idUsulan; no rows leave the box unbound or untouched in the
        /// same way.
        /// </summary>
        public async Task FillComboPenerima(int idUsulan, ComboBox comboBox, Form form)
        {
            if (comboBox.Items.Count > 0)
            {
                comboBox.DataSource = null;
                comboBox.IntegralHeight = false;
            }

            using (new WaitCursor(form, false))
            {
                using (MySqlConnection conn = GetDbConnection())
                using (MySqlCommand cmd = new MySqlCommand("sp_penerima_usulan", conn) { CommandType = CommandType.StoredProcedure })
                {
                    try
                    {
                        conn.Open();

                        cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                        cmd.Parameters.AddWithValue("@p_usulan_id", idUsulan);

                        using (var reader = await cmd.ExecuteReaderAsync())
                        {
                            if (!reader.HasRows) return;

                            var dsCombo = new List<ComboBoxHelper>();

                            while (await reader.ReadAsync())
                                dsCombo.Add(new ComboBoxHelper(reader[0].ToString(), reader[1].ToString()));

                            //load data combo
                            comboBox.DataSource = dsCombo;
                            comboBox.DisplayMember = "Description";
                            comboBox.ValueMember = "Value";
                            comboBox.IntegralHeight = true;
                            comboBox.SelectedIndex = -1;
                        }
                    }
                    catch (Exception ex)
                    {
                        DebugHelper.ErrorLog("LOAD DATA", "COMBO PENERIMA", "PenggunaController", "FillComboPenerima", ex, true);
                    }
                }
            }
        }

        //======================================================= PENGGUNA

        public async Task GetDataPengguna(Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl dataGrid, Form form)
        {
            // Loads sp_list_pengguna, which takes no parameters, into a fresh DataTable and stores
            // it in BindData. The grid is bound and shown only when at least one row came back;
            // with zero rows the grid is hidden and IsDataExist is false.
            using (new WaitCursor(form, false))
            {
                var dt = new DataTable();

                using (MySqlConnection conn = GetDbConnection())
                using (MySqlCommand cmd =
                        new MySqlCommand("sp_list_pengguna", conn) { CommandType = CommandType.StoredProcedure })
                {
                    try
                    {
                        conn.Open();

                        using (var adapter = await cmd.ExecuteReaderAsync())
                        {
                            dt.Load(adapter);

                            BindData.DataSource = dt;

                            if (dt.Rows.Count > 0)
                            {
                                dataGrid.DataSource = BindData;
                                // With, for example, 12 rows the drop-area header shows Total: 12.
                                dataGrid.GridGroupDropArea.DragColumnHeaderText = $@"Data Pengguna [ Total: {dt.Rows.Count} ]. Tarik judul kolom ke area ini untuk grup.";

                                // Hidden from display only; pengguna_id and grup_id remain columns
                                // of the DataTable behind BindData.
                                dataGrid.TableDescriptor.VisibleColumns.Remove("pengguna_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("grup_id");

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
                        // On failure the grid's binding, visibility and IsDataExist keep their
                        // earlier values.
                        DebugHelper.ErrorLog("PENGGUNA", "LOAD DATA", "PenggunaController", "GetDataPengguna", ex, true);
                    }
                }
            }
        }

        /// <summary>
        /// Inserts one pengguna row for userId and returns true, or logs, shows an error box and
        /// returns false. userName is used only in the event log text.
        /// </summary>
        public async Task<bool> SimpanDataPengguna(int userId, int grup, string userName, Form form)
        {
            using (new WaitCursor(form, false))
            {
                using (MySqlConnection conn = GetDbConnection())
                using (MySqlCommand cmd = new MySqlCommand(@"INSERT INTO pengguna (user_id, grup) VALUES (@p_user_id, @p_grup)", conn) { CommandType = CommandType.Text })
                {
                    try
                    {
                        // Disabled inside the try so the finally re-enables the form on every
                        // exit, including a failed Open.
                        form.Enabled = false;
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_user_id", userId);
                        // The stored grup is one more than the argument: grup 0 is written as 1,
                        // and grup 2 as 3.
                        cmd.Parameters.AddWithValue("@p_grup", grup + 1);
                        await cmd.ExecuteNonQueryAsync();

                        DebugHelper.EventLog("PENGGUNA", "SIMPAN", "SUCCESS", $"[TAMBAH] Nama: '{userName}'");

                        return true;
                    }
                    catch (Exception ex)
                    {
                        DebugHelper.ErrorLog("PENGGUNA", "SIMPAN", "PenggunaController", "SimpanDataPengguna", ex, true);
                        _notifHelper.MsgBoxError("Gagal simpan data pengguna.");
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
        /// Asks for confirmation, then deletes the pengguna row with this id through
        /// DatabaseHelper. It runs synchronously and returns an already completed task: false when
        /// the answer is No or the delete fails, and true otherwise.
        /// </summary>
        public Task<bool> HapusDataPengguna(int penggunaId, string userName, Form form)
        {
            using (new WaitCursor(form, false))
            {
                try
                {
                    form.Enabled = false;
                    
                    // Only an explicit No cancels; any other dialog result goes on to delete. The
                    // form is already disabled while the question is shown, and the finally
                    // re-enables it on this early return too.
                    if (_notifHelper.MsgBoxQuestion($"Hapus data pengguna '{userName}'?") == DialogResult.No)
                        return Task.FromResult(false);

                    // A false result from ExecuteSqlString is turned into an exception so it
                    // reaches the same logging path as other errors; that catch returns false
                    // without calling MsgBoxError.
                    if (!_dbHelper.ExecuteSqlString($"DELETE FROM pengguna WHERE pengguna_id = {penggunaId}"))
                        throw new Exception("ExecuteSqlString(query) ERROR");

                    DebugHelper.EventLog("PENGGUNA", "HAPUS", "SUCCESS", $"[HAPUS] Nama: '{userName}'");

                    return Task.FromResult(true);
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("PENGGUNA", "HAPUS", "PenggunaController", "SimpanDataPengguna", ex, true);
                    return Task.FromResult(false);
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }
        #endregion

    }
}
