/*
 * Lists, saves and deletes document types, templates and announcements for WinForms screens, using
 * a MySQL connection from the inherited GetDbConnection. The two list methods load rows into a
 * DataTable, put it in the shared BindData and bind that to a Syncfusion grid, hiding key columns
 * and setting IsDataExist so the caller knows whether anything loaded. Save and delete methods
 * disable the calling form while they work and re-enable it afterwards. Failures are reported
 * through DebugHelper logs and message boxes and turned into a false result rather than thrown.
 * Template upload and deletion go through TemplateRest instead of direct SQL.
 */
using MySql.Data.MySqlClient;
using id.go.torlator.sibaja.Helper;
using id.go.torlator.sibaja.Helper.Interfaces;
using id.go.torlator.sibaja.RestApi;
using Syncfusion.Windows.Forms.Grid.Grouping;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Controllers
{
    class TemplateController : DbConnection
    {
        /// <summary>
        /// Set only by GetDataDokumen and GetDataTemplate; when a load throws, the catch leaves it
        /// at whatever the previous load set.
        /// </summary>
        public bool IsDataExist = false;
        private readonly TemplateRest _templateRest = new TemplateRest();
        private readonly DatabaseHelper _dbHelper = new DatabaseHelper();
        private readonly NotifHelper _notifHelper = new NotifHelper();
        /// <summary>
        /// Shared by both list methods, so a later call to either replaces the data source the
        /// other one set.
        /// </summary>
        public BindingSource BindData = new BindingSource();
        public async Task GetDataDokumen(GridGroupingControl dataGrid, Form form)
        {
            // Scoped to the whole method, so the WaitCursor is disposed only after the grid is
            // updated, on success or error alike.
            using (new WaitCursor(form, false))
            {
                DataTable dt = new DataTable();
                using (var conn = GetDbConnection())
                using (var cmd = new MySqlCommand("sp_list_msdokumen", conn))
                {
                    // The command text is the name of a stored procedure, not SQL, so the command
                    // type must be StoredProcedure.
                    cmd.CommandType = CommandType.StoredProcedure;
                    try
                    {
                        conn.Open();
                        using (var reader = await cmd.ExecuteReaderAsync())
                        {
                            dt.Load(reader);
                            // Assigned before the row check, so a grid already bound to BindData
                            // by an earlier load also sees an empty result.
                            BindData.DataSource = dt;
                            if (dt.Rows.Count > 0)
                            {
                                dataGrid.DataSource = BindData;
                                dataGrid.GridGroupDropArea.DragColumnHeaderText = string.Format("Data Jenis Layanan [ Total: {0} ]. Tarik judul kolom ke area ini untuk grup.", dt.Rows.Count);
                                // These columns stay in the table for lookups by the caller but
                                // are hidden from view; the names must match the columns the
                                // procedure returns.
                                dataGrid.TableDescriptor.VisibleColumns.Remove("dok_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("jenis_dok");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("flg");
                                dataGrid.ShowGroupDropArea = true;
                                DataGridHelper.FormatTable(dataGrid);
                                IsDataExist = true;
                            }
                            else
                            {
                                IsDataExist = false;
                            }
                            // An empty result hides the grid instead of showing an empty table.
                            dataGrid.Visible = dt.Rows.Count > 0;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are only logged, so the caller gets a completed task and must
                        // rely on IsDataExist.
                        DebugHelper.ErrorLog("DOKUMEN", "LOAD DATA", "TemplateController", "GetDataDokumen", ex);
                    }
                }
            }
        }
        public async Task<bool> SimpanDokumen(bool isEdit, string jenisDok, string namaDok, string ket, int idDok, Form form)
        {
            using (new WaitCursor(form, false))
            {
                // The duplicate check runs only for inserts; edits are not compared with existing
                // names.
                if (!isEdit)
                {
                    // For example, if a row with the same jenisDok and namaDok already exists, a
                    // warning is shown and false is returned before any connection is opened.
                    if (await CekDataDokumen(jenisDok, namaDok))
                    {
                        _notifHelper.MsgBoxWarning("Nama dokumen sudah ada.");
                        return false;
                    }
                }
                // New rows start with flg 'N' and record user_add, while updates stamp date_update
                // with the server's NOW() and record user_update.
                string sql = isEdit
                    ? "UPDATE msdokumen SET jenis_dok = @p_jenis, nama_dok = @p_nama, ket = @p_ket, date_update = NOW(), user_update = @p_user_id WHERE dok_id = @p_dok_id"
                    : "INSERT INTO msdokumen (jenis_dok, nama_dok, ket, flg, user_add) VALUES (@p_jenis, @p_nama, @p_ket, 'N', @p_user_id)";
                using (var conn = GetDbConnection())
                using (var cmd = new MySqlCommand(sql, conn))
                {
                    cmd.CommandType = CommandType.Text;
                    try
                    {
                        // Disabling the form blocks further input while the awaited write runs;
                        // the finally re-enables it on every path.
                        form.Enabled = false;
                        conn.Open();
                        // Only the UPDATE has a @p_dok_id placeholder, so the id is bound only
                        // when editing.
                        if (isEdit)
                        {
                            cmd.Parameters.AddWithValue("@p_dok_id", idDok);
                        }
                        cmd.Parameters.AddWithValue("@p_jenis", jenisDok);
                        cmd.Parameters.AddWithValue("@p_nama", namaDok);
                        cmd.Parameters.AddWithValue("@p_ket", ket);
                        cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                        await cmd.ExecuteNonQueryAsync();
                        DebugHelper.EventLog("DOKUMEN", "SIMPAN", "SUCCESS", isEdit ? $"[EDIT] Nama: '{namaDok}'" : $"[TAMBAH] Nama: '{namaDok}'");
                        return true;
                    }
                    catch (Exception ex)
                    {
                        DebugHelper.ErrorLog("DOKUMEN", "SIMPAN", "TemplateController", "SimpanDokumen", ex);
                        _notifHelper.MsgBoxError("Gagal simpan data jenis dokumen.");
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
        /// Runs synchronously and wraps its result in completed tasks. The confirmation dialog
        /// appears while the form is disabled. Only DialogResult.No cancels, and any other answer
        /// goes on to delete. The finally re-enables the form even after a cancel.
        /// </summary>
        public Task<bool> HapusDokumen(int idDokumen, string namaDokumen, Form form)
        {
            try
            {
                form.Enabled = false;
                if (_notifHelper.MsgBoxQuestion($"Hapus data layanan '{namaDokumen}'?") == DialogResult.No)
                    return Task.FromResult(false);
                // A false result from ExecuteSqlString is turned into an exception so it reaches
                // the catch, where it is logged and false is returned with no message box.
                if (!_dbHelper.ExecuteSqlString($"DELETE FROM msdokumen WHERE dok_id = {idDokumen}"))
                    throw new Exception("ExecuteSqlString(query) ERROR");
                DebugHelper.EventLog("DOKUMEN", "HAPUS", "SUCCESS", $"[HAPUS] ID: #{idDokumen}, Nama: '{namaDokumen}'");
                return Task.FromResult(true);
            }
            catch (Exception ex)
            {
                DebugHelper.ErrorLog("DOKUMEN", "HAPUS", "TemplateController", "HapusDokumen", ex);
                return Task.FromResult(false);
            }
            finally
            {
                form.Enabled = true;
            }
        }
        /// <summary>
        /// Wraps the synchronous CheckDataExistSql result in a completed task; SimpanDokumen treats
        /// true as a duplicate name.
        /// </summary>
        private Task<bool> CekDataDokumen(string jenisDok, string namaDok)
        {
            // Both values are escaped before being quoted into the SQL, and null becomes an empty
            // string, so a null namaDok matches rows whose nama_dok is ''.
            string query = "SELECT nama_dok FROM msdokumen WHERE jenis_dok = '" + MySqlHelper.EscapeString(jenisDok ?? "") + "' AND nama_dok = '" + MySqlHelper.EscapeString(namaDok ?? "") + "'";
            return Task.FromResult(_dbHelper.CheckDataExistSql(query));
        }
        public async Task GetDataTemplate(GridGroupingControl dataGrid, Form form)
        {
            using (new WaitCursor(form, false))
            {
                DataTable dt = new DataTable();
                using (var conn = GetDbConnection())
                using (var cmd = new MySqlCommand("SELECT nama_template as 'Nama Template', ket as 'Keterangan', file_name, template_id FROM template", conn))
                {
                    cmd.CommandType = CommandType.Text;
                    try
                    {
                        conn.Open();
                        using (var reader = await cmd.ExecuteReaderAsync())
                        {
                            dt.Load(reader);
                            BindData.DataSource = dt;
                            if (dt.Rows.Count > 0)
                            {
                                dataGrid.DataSource = BindData;
                                dataGrid.TableDescriptor.VisibleColumns.Remove("template_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("file_name");
                                // Unlike the document list, the template grid offers no group drop
                                // area.
                                dataGrid.ShowGroupDropArea = false;
                                DataGridHelper.FormatTable(dataGrid);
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
                        DebugHelper.ErrorLog("TEMPLATE", "LOAD DATA", "TemplateController", "GetDataDokumen", ex);
                    }
                }
            }
        }
        public async Task<bool> SimpanTemplate(string nama, string ket, string file, Form form)
        {
            using (new WaitCursor(form, false))
            {
                form.Enabled = false;
                // The outcome rests entirely on the bool from UploadTemplate; the form is
                // re-enabled before that result is checked.
                bool result = await _templateRest.UploadTemplate(nama, ket, file);
                form.Enabled = true;
                if (result) { return true; }
                else
                {
                    _notifHelper.MsgBoxWarning("Gagal upload file template.");
                    return false;
                }
            }
        }
        public async Task<bool> HapusTemplate(int idData, string namaTemplate, Form form)
        {
            using (new WaitCursor(form, false))
            {
                // Answering No returns false without calling the REST service; any other answer
                // goes on to delete.
                if (_notifHelper.MsgBoxQuestion($"Hapus template '{namaTemplate}'?") == DialogResult.No) { return false; }
                // A false result from the service is turned into a warning naming the template.
                bool result = await _templateRest.HapusTemplate(idData);
                if (result) { return true; }
                else
                {
                    _notifHelper.MsgBoxWarning($"Gagal hapus template '{namaTemplate}'");
                    return false;
                }
            }
        }
        /// <summary>The latest announcement, or an empty text when there is none or the read failed.</summary>
        public async Task<string> GetPengumuman()
        {
            using (var conn = GetDbConnection())
            using (var cmd = new MySqlCommand("SELECT isi FROM pengumuman ORDER BY pengumuman_id DESC LIMIT 1", conn))
            {
                try
                {
                    conn.Open();
                    // ExecuteScalarAsync gives null when the table has no rows, and the
                    // null-conditional call plus ?? "" turn that into an empty string.
                    return (await cmd.ExecuteScalarAsync())?.ToString() ?? "";
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("PENGUMUMAN", "LOAD DATA", "TemplateController", "GetPengumuman", ex);
                    return "";
                }
            }
        }
        /// <summary>Adds a new announcement row; the latest row is the one shown.</summary>
        public async Task<bool> SimpanPengumuman(string isi, Form form)
        {
            // The wait cursor, connection and command share one using block, so all three are
            // disposed when the method returns or fails.
            using (new WaitCursor(form, false))
            using (var conn = GetDbConnection())
            using (var cmd = new MySqlCommand("INSERT INTO pengumuman (isi, user_add) VALUES (@p_isi, @p_user_id)", conn))
            {
                try
                {
                    // The form stays disabled during the insert and is re-enabled in the finally,
                    // whether the insert succeeds or throws.
                    form.Enabled = false;
                    conn.Open();
                    cmd.Parameters.AddWithValue("@p_isi", isi);
                    cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                    // Nothing is ever updated in place: each save adds a row, and GetPengumuman
                    // picks the one with the highest pengumuman_id.
                    await cmd.ExecuteNonQueryAsync();
                    DebugHelper.EventLog("PENGUMUMAN", "SIMPAN", "SUCCESS", "[TAMBAH] Pengumuman baru");
                    return true;
                }
                catch (Exception ex)
                {
                    DebugHelper.ErrorLog("PENGUMUMAN", "SIMPAN", "TemplateController", "SimpanPengumuman", ex);
                    _notifHelper.MsgBoxError("Gagal simpan pengumuman.");
                    return false;
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }
    }
}
