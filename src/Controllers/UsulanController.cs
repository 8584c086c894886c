/*
 * Runs MySQL stored procedures through the inherited DbConnection to fill combo boxes and
 * Syncfusion grouping grids, to save records and to record processing steps, and hands file
 * upload, download and removal to a REST helper. Nearly every method wraps its work in a
 * WaitCursor on the given form, and most that change data disable the form until the work ends,
 * reporting failures through NotifHelper message boxes or DebugHelper logs. DtLampiran collects
 * pending attachments through TambahLampiran and HapusLampiran, and SimpanUsulan then uploads them
 * under the id its procedure returns, so rows must be added before saving. ProsesPp likewise
 * uploads whatever rows the caller put into DtProsesPp. The grid loaders share BindData and
 * IsDataExist, so after any load both describe the table that load produced.
 */
using id.go.torlator.sibaja.Helper;
using id.go.torlator.sibaja.Helper.Interfaces;
using MySql.Data.MySqlClient;
using RestSharp;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Controllers
{
    /// <summary>
    /// A single instance carries state between calls: the pending attachment table, the rows for
    /// ProsesPp, the shared binding source and the row flag. Forms therefore reuse one controller
    /// across related calls rather than making a new one for each.
    /// </summary>
    class UsulanController : DbConnection
    {
        /// <summary>
        /// Set by each grid loader: true when its query returned at least one row and false when it
        /// returned none. When a loader throws, the flag keeps whatever the previous load left in
        /// it.
        /// </summary>
        public bool IsDataExist = false;

        /// <summary>
        /// Pending attachment rows, held in memory until SimpanUsulan uploads them. The constructor
        /// fixes the four columns, and TambahLampiran fills them by position.
        /// </summary>
        public DataTable DtLampiran = new DataTable();

        /// <summary>
        /// No columns are defined here. ProsesPp reads "dok_id" and "path_file" from each row, so
        /// whoever fills this table must supply both columns or the upload loop throws and ProsesPp
        /// returns false.
        /// </summary>
        public DataTable DtProsesPp = new DataTable();

        /// <summary>
        /// One BindingSource reused by every grid loader. Each load replaces its DataSource, so any
        /// grid still bound to it switches to the newest table.
        /// </summary>
        public BindingSource BindData = new BindingSource();

        /// <summary>
        /// REST client behind every file upload, download and removal, and behind HapusUsulan. Each
        /// of its calls used here is awaited, and its result is read as success or failure.
        /// </summary>
        private readonly RestApi.UsulanRest _rest = new RestApi.UsulanRest();
        /// <summary>
        /// Shows the confirmation and warning dialogs. A DialogResult.No answer to MsgBoxQuestion
        /// is the only answer that cancels an action in this class.
        /// </summary>
        private readonly NotifHelper _notifHelper = new NotifHelper();

        /// <summary>
        /// Builds the DtLampiran schema once per controller, so every later TambahLampiran call can
        /// add rows by position.
        /// </summary>
        public UsulanController()
        {
            DtLampiran.Clear();
            // Column order is significant: TambahLampiran passes its values as an array in exactly
            // this order, which is display name, file path, document id, document type.
            DtLampiran.Columns.Add("Jenis Dokumen", typeof(string));
            DtLampiran.Columns.Add("Lampiran", typeof(string));
            DtLampiran.Columns.Add("dok_id", typeof(int));
            DtLampiran.Columns.Add("jenis_dok", typeof(string));
        }

        /// <summary>
        /// Runs sp_list_combobox with a type string and two parameters, turns each row's first two
        /// columns into ComboBoxHelper items, and binds the list with nothing selected. Callers
        /// await it, so the combo is filled when the task completes.
        /// </summary>
        public async Task FillCombo(ComboBox comboBox, string jenis, object value1, object value2, Form form)
        {
            // A bound combo is unbound before reloading, so the new list replaces the old one
            // rather than being merged with it. IntegralHeight stays off until items are bound
            // again.
            if (comboBox.Items.Count > 0)
            {
                comboBox.DataSource = null;
                comboBox.IntegralHeight = false;
            }

            // The WaitCursor is disposed when the block exits, including the early return for an
            // empty result and the error path.
            using (new WaitCursor(form))
            {
                using (var conn = GetDbConnection())
                {
                    var cmd = new MySqlCommand("sp_list_combobox", conn)
                    {
                        CommandType = CommandType.StoredProcedure
                    };

                    try
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_jenis", jenis);
                        cmd.Parameters.AddWithValue("@p_parm1", value1);
                        cmd.Parameters.AddWithValue("@p_parm2", value2);

                        using (var reader = await cmd.ExecuteReaderAsync())
                        {
                            // An empty result leaves the combo with no data source. If it was
                            // filled before, it also keeps IntegralHeight off, because the reset
                            // at the top of the method has already run.
                            if (!reader.HasRows)
                            {
                                return;
                            }

                            var dsCombo = new System.Collections.Generic.List<ComboBoxHelper>();
                            while (await reader.ReadAsync())
                            {
                                // Only columns 0 and 1 are read, and both are converted to strings
                                // whatever their database types are.
                                dsCombo.Add(new ComboBoxHelper(reader[0].ToString(), reader[1].ToString()));
                            }

                            comboBox.DataSource = dsCombo;
                            comboBox.DisplayMember = "Description";
                            comboBox.ValueMember = "Value";
                            comboBox.IntegralHeight = true;
                            // Clearing the selection after binding means the user has to pick an
                            // item explicitly, because binding would otherwise select the first
                            // entry.
                            comboBox.SelectedIndex = -1;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures are only logged, and the user sees no message. The combo stays
                        // unbound if the error came after the reset at the top.
                        DebugHelper.ErrorLog("COMBOBOX", "LOAD DATA", nameof(UsulanController), nameof(FillCombo), ex);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the files for one record by type through sp_list_files into the shared BindData.
        /// Because the method is async void, a caller cannot await it, and IsDataExist and the grid
        /// visibility change only after the caller has moved on.
        /// </summary>
        public async void GetDataLampiran(int idData, string jenisLampiran, Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl dataGrid,
            Form form)
        {
            using (new WaitCursor(form))
            {
                DataTable dt = new DataTable();

                using (var conn = GetDbConnection())
                {
                    var cmd = new MySqlCommand("sp_list_files", conn)
                    {
                        CommandType = CommandType.StoredProcedure
                    };

                    try
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_jenis_file", jenisLampiran);
                        cmd.Parameters.AddWithValue("@p_usulan_id", idData);

                        using (var reader = await cmd.ExecuteReaderAsync())
                        {
                            // DataTable.Load takes its columns from the reader's result set, so
                            // the hidden column names below must match what the procedure returns.
                            dt.Load(reader);
                            BindData.DataSource = dt;

                            // The grid is bound, has its columns hidden and is formatted only when
                            // rows exist. When there are no rows the grid keeps its previous
                            // binding and is simply hidden.
                            if (dt.Rows.Count > 0)
                            {
                                dataGrid.DataSource = BindData;
                                // These columns are hidden from view but stay in the bound table,
                                // so row handlers can still read the file id and name.
                                dataGrid.TableDescriptor.VisibleColumns.Remove("file_name");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("file_id");
                                DataGridHelper.FormatTable(dataGrid);
                                IsDataExist = true;
                            }
                            else
                            {
                                IsDataExist = false;
                            }

                            // Visibility follows the row count, so an empty result hides the grid
                            // instead of showing empty headers.
                            dataGrid.Visible = dt.Rows.Count > 0;
                        }
                    }
                    catch (Exception ex)
                    {
                        DebugHelper.ErrorLog("LAMPIRAN", "LOAD DATA", nameof(UsulanController), nameof(GetDataLampiran), ex);
                    }
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, then calls the REST removal for the given id and returns its
        /// result. Any answer other than No goes ahead. A false REST result shows a warning, and
        /// both the No answer and a failed call return false.
        /// </summary>
        public async Task<bool> HapusDataLampiran(int idData, string jenisDokumen, Form form)
        {
            using (new WaitCursor(form))
            {
                if (_notifHelper.MsgBoxQuestion("Hapus lampiran dokumen '" + jenisDokumen + "'?") == DialogResult.No)
                {
                    return false;
                }

                var rsp = await _rest.HapusLampiran(idData);
                if (rsp)
                {
                    return true;
                }

                _notifHelper.MsgBoxWarning("Gagal hapus lampiran dokumen '" + jenisDokumen + "'");
                return false;
            }
        }

        /// <summary>
        /// Uploads one file through the REST helper with the form disabled for the length of the
        /// call. A false result shows a warning and returns false, and the caller decides what to
        /// do next.
        /// </summary>
        public async Task<bool> UploadDataLampiran(int idData, int idDokumen, int idUser, string jenisDokumen,
            string file, Form form)
        {
            using (new WaitCursor(form))
            {
                form.Enabled = false;
                var rsp = await _rest.UploadLampiran(idData, idDokumen, idUser, jenisDokumen, file);
                form.Enabled = true;

                if (rsp)
                {
                    return true;
                }

                _notifHelper.MsgBoxWarning("Gagal upload file lampiran. Cek jika Jenis Dokumen lampiran sudah ada.");
                return false;
            }
        }

        /// <summary>
        /// Follows the same confirm, call and warn sequence as HapusDataLampiran, but calls the
        /// REST removal for process results instead of attachments.
        /// </summary>
        public async Task<bool> HapusDataHasil(int idData, string jenisDokumen, Form form)
        {
            using (new WaitCursor(form))
            {
                if (_notifHelper.MsgBoxQuestion("Hapus hasil dokumen '" + jenisDokumen + "'?") == DialogResult.No)
                {
                    return false;
                }

                var rsp = await _rest.HapusHasilProses(idData);
                if (rsp)
                {
                    return true;
                }

                _notifHelper.MsgBoxWarning("Gagal hapus hasil dokumen '" + jenisDokumen + "'");
                return false;
            }
        }

        /// <summary>
        /// Downloads a result file into tempFolder and then either saves a copy where the user
        /// chooses or opens it with the default program. The question is asked before the download,
        /// and its answer is used only after the file has been written.
        /// </summary>
        public async void DownloadHasil(int idUsulan, string namaFile, string tempFolder, string jenisDok, string jenisFile,
            Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    form.Enabled = false;


                    // Only a Yes answer leads to the save dialog. Any other answer, including No,
                    // opens the downloaded file directly, so the download happens whatever the
                    // answer is.
                    var dlgResult = _notifHelper.MsgBoxQuestion("Download dan simpan dokumen '" + jenisDok + "'?");
                    // For example, jenisDok "Kontrak", jenisFile "pdf" and tempFolder "C:\tmp"
                    // give the destination "C:\tmp\Kontrak.pdf". A later download with the same
                    // values replaces that file, if BytesToFile overwrites.
                    var downloadedFile = jenisDok + "." + jenisFile;
                    var destFn = Path.Combine(tempFolder, downloadedFile);

                    var bytes = await _rest.DownloadHasilProses(idUsulan, namaFile);

                    // Directory.CreateDirectory also creates any missing parent folders, so a
                    // nested temp path works on first use.
                    if (!Directory.Exists(tempFolder))
                    {
                        Directory.CreateDirectory(tempFolder);
                    }

                    // A null byte array is the REST helper's failure signal here. The method warns
                    // and returns, and the finally block re-enables the form.
                    if (bytes == null)
                    {
                        _notifHelper.MsgBoxWarning("Gagal download file dokumen hasil proses.");
                        return;
                    }

                    FileHelper fileHelper = new FileHelper();

                    // BytesToFile reports failure through its return value. The method warns and
                    // stops before any copy or open.
                    if (!fileHelper.BytesToFile(bytes, destFn))
                    {
                        _notifHelper.MsgBoxWarning("Gagal simpan file dokumen hasil proses.");
                        return;
                    }

                    
                    if (dlgResult == DialogResult.Yes)
                    {
                        SaveFileDialog saveFileDialog = new SaveFileDialog
                        {
                            Title = @"Simpan file hasil proses",
                            Filter = FileHelper.TipeFile(jenisFile),
                            DefaultExt = jenisFile,
                            AddExtension = true
                        };

                        // If the user cancels the dialog, the copy in the temp folder is left in
                        // place and the method returns.
                        if (saveFileDialog.ShowDialog() != DialogResult.OK ||
                            !saveFileDialog.CheckPathExists)
                        {
                            return;
                        }

                        // The copy overwrites an existing file at the chosen path, because the
                        // overwrite argument is true.
                        File.Copy(destFn, saveFileDialog.FileName, true);
                    }
                    else
                    {
                        // Process.Start on a file path opens it with the program associated with
                        // its extension, so jenisFile decides which program opens it.
                        Process.Start(destFn);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are written only to the console, so the user sees no message for
                    // errors thrown here.
                    Console.WriteLine(ex);
                   
                }
                finally
                {
                    // Runs on every exit path, including the early returns above, so the form is
                    // re-enabled after each outcome.
                    form.Enabled = true;
                }
             
            }
            
        }

        /// <summary>
        /// Uploads one result file through the REST helper with the form disabled while the call
        /// runs. A false result shows a warning and returns false.
        /// </summary>
        public async Task<bool> UploadDataHasil(int idData, int idDokumen, int idUser, string file, Form form)
        {
            using (new WaitCursor(form))
            {
                form.Enabled = false;
                Console.WriteLine(file);
                var rsp = await _rest.UploadHasilProses(idData, idDokumen, idUser, file);
                form.Enabled = true;
                if (rsp)
                {
                    return true;
                }

                _notifHelper.MsgBoxWarning("Gagal upload dokuemn hasil proses. Cek jika Jenis Dokumen sudah ada.");
                return false;
            }
        }

        /// <summary>
        /// Loads the logged-in user's records through sp_list_usulan into the shared BindData.
        /// Because it is async void, IsDataExist is only reliable after the load has finished, not
        /// when the call returns.
        /// </summary>
        public async void GetDataUsulan(Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl dataGrid,
            Form form)
        {
            using (new WaitCursor(form))
            {
                DataTable dt = new DataTable();

                using (var conn = GetDbConnection())
                {
                    var cmd = new MySqlCommand("sp_list_usulan", conn)
                    {
                        CommandType = CommandType.StoredProcedure
                    };

                    try
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);

                        using (var reader = await cmd.ExecuteReaderAsync())
                        {
                            dt.Load(reader);
                            BindData.DataSource = dt;

                            if (dt.Rows.Count > 0)
                            {
                                dataGrid.DataSource = BindData;
                                // The drop-area text includes the row count, for example "Total:
                                // 12" for twelve rows, and it is set only when rows exist.
                                dataGrid.GridGroupDropArea.DragColumnHeaderText =
                                    $@"Data Usulan [ Total: {dt.Rows.Count} ]. Tarik judul kolom ke area ini untuk grup.";
                                // The id, owner and flag columns are hidden from view but stay in
                                // the table, so row actions can still read usulan_id and flg.
                                dataGrid.TableDescriptor.VisibleColumns.Remove("usulan_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("pembuat_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("nama_pembuat");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("flg");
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
                        DebugHelper.ErrorLog("USULAN", "LOAD DATA", nameof(UsulanController), nameof(GetDataUsulan), ex);
                    }
                }
            }
        }

        /// <summary>
        /// Adds one pending attachment row unless a row with the same dok_id already exists, and
        /// returns whether a row was added. The duplicate case shows a warning and returns false.
        /// </summary>
        public bool TambahLampiran(string namaDokumen, string lampiran, int idDok, string jenisDok)
        {
            try
            {
                // This method refuses a second row with the same dok_id, so the lookup normally
                // finds at most one match. If rows with a repeated id reach the table some other
                // way, SingleOrDefault throws and the catch reports the failure.
                var existing = DtLampiran.AsEnumerable()
                    .SingleOrDefault(o => o.Field<int>("dok_id") == idDok);

                if (existing != null)
                {
                    _notifHelper.MsgBoxWarning("Lampiran Dokumen '" + namaDokumen + "' sudah ada.");
                    return false;
                }

                // The values follow the constructor's column order, so the second argument becomes
                // "Lampiran", the path that SimpanUsulan uploads.
                DtLampiran.Rows.Add(new object[] {namaDokumen, lampiran, idDok, jenisDok});
                Console.WriteLine(@"ROW ADDED: " + DtLampiran.Rows.Count + @" ");
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                _notifHelper.MsgBoxWarning("Gagal tambah Lampiran Dokumen.");
                return false;
            }
        }

        /// <summary>
        /// Removes the first pending attachment whose display name, not its id, equals namaDokumen.
        /// Any exception is swallowed, so a failed removal shows no message.
        /// </summary>
        public void HapusLampiran(string namaDokumen)
        {
            try
            {
                if (_notifHelper.MsgBoxQuestion("Hapus lampiran dokumen '" + namaDokumen + "'") == DialogResult.No)
                {
                    return;
                }

                // Rows whose display name matches another row's are not all removed; only the
                // first match is.
                foreach (DataRow row in DtLampiran.Rows)
                {
                    if (row["Jenis Dokumen"].ToString() != namaDokumen)
                    {
                        continue;
                    }

                    // Delete on a row still in the Added state removes it from Rows at once.
                    // Continuing the foreach after that would fail because the collection changed,
                    // which is why the loop breaks.
                    row.Delete();
                    break;
                }

                // AcceptChanges removes rows that Delete only marked, such as rows already
                // accepted by an earlier call here, so they no longer appear in the grid or in
                // SimpanUsulan's upload loop.
                DtLampiran.AcceptChanges();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Saves a record through sp_save_usulan, then uploads every DtLampiran row under the id
        /// the procedure returned. It returns true once the record is saved, even if some uploads
        /// fail, and it leaves the rows in DtLampiran after saving.
        /// </summary>
        public async Task<bool> SimpanUsulan(string tanggal, int rupId, string jenisUsulan, string namaUsulan, string ket,
            Form form)
        {
            using (new WaitCursor(form))
            {
                using (var conn = GetDbConnection())
                {
                    var cmd = new MySqlCommand("sp_save_usulan", conn)
                    {
                        CommandType = CommandType.StoredProcedure
                    };

                    try
                    {
                        form.Enabled = false;

                        // OpenAsync and the other awaited calls keep the UI thread free, while the
                        // disabled form blocks any input during the save.
                        await conn.OpenAsync();
                        cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                        cmd.Parameters.AddWithValue("@p_tanggal", tanggal);
                        cmd.Parameters.AddWithValue("@p_rup_id", rupId);
                        cmd.Parameters.AddWithValue("@p_jenis_usulan", jenisUsulan);
                        cmd.Parameters.AddWithValue("@p_nama_usulan", namaUsulan);
                        cmd.Parameters.AddWithValue("@p_ket", ket);

                        using (var reader = await cmd.ExecuteReaderAsync())
                        {
                            // The first row's column 0 is read as the new id. If the procedure
                            // returns no row, GetInt32 throws, and the catch reports the save as
                            // failed.
                            await reader.ReadAsync();

                            // An id of 0 is treated as failure. Throwing here sends control to the
                            // catch, which warns and returns false before any upload starts.
                            if (reader.GetInt32(0) == 0)
                            {
                                throw new Exception("Gagal simpan data usulan.");
                            }

                            var idUsulan = reader.GetInt32(0);

                            // Column 1 is read as a string. A null in that column would throw and
                            // land in the catch after the record was already saved.
                            Console.WriteLine($@"ID USULAN: {idUsulan}; FCM: {reader.GetString(1)}");


                            //upload lampiran
                            var uploadError = 0;

                            // Uploads run one after another, in row order, and each waits for the
                            // previous one to finish. A failed upload only increments the counter,
                            // so the remaining rows are still tried.
                            foreach (DataRow row in DtLampiran.Rows)
                            {
                                // The id is taken through its string form, so a non-numeric or
                                // empty value throws from int.Parse and ends the method through
                                // the catch.
                                var destId = int.Parse(row["dok_id"].ToString());
                                var destFile = row["Lampiran"].ToString();
                                var uploadJenisDok = row["jenis_dok"].ToString();

                                var rsp = await _rest.UploadLampiran(
                                    idUsulan,
                                    destId,
                                    (int) Globals.UserId,
                                    uploadJenisDok,
                                    destFile
                                );

                                if (!rsp)
                                {
                                    uploadError++;
                                }
                            }


                            // One warning covers any number of failed uploads. With three rows and
                            // one failure, uploadError is 1, the user sees one message, and the
                            // method still returns true.
                            if (uploadError > 0)
                            {
                                _notifHelper.MsgBoxWarning(
                                    "Ada file lampiran yang gagal di uplaod. Harap periksa dan lengkapi kembali file lampiran yang tidak ter-upload.");
                            }

                            DebugHelper.EventLog("USULAN", "SIMPAN", "SUCCESS", "[TAMBAH] Nama: '" + namaUsulan + "'");

                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        _notifHelper.MsgBoxWarning("Gagal simpan data usulan.");
                        DebugHelper.ErrorLog("USULAN", "SIMPAN", nameof(UsulanController), nameof(SimpanUsulan), ex);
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
        /// Checks the status code, asks a question that depends on that code, then calls the REST
        /// removal and returns its result. Status "S" stops at once with a warning, and any status
        /// other than "S" or "P" gets the plain question.
        /// </summary>
        public async Task<bool> HapusUsulan(int idData, string perihal, string status, Form form)
        {
            using (new WaitCursor(form))
            {
                try
                {
                    // The form is disabled before the dialogs appear, and the finally block
                    // re-enables it on every path, including the "S" refusal.
                    form.Enabled = false;

                    if (status == "S")
                    {
                        _notifHelper.MsgBoxWarning("Usulan ini sudah selesai diproses dan tidak bisa dihapus lagi.");
                        return false;
                    }

                    if (status == "P")
                    {
                        if (_notifHelper.MsgBoxQuestion("Usulan '" + perihal +
                                                        "' sementara diproses. Hapus usulan ini?") ==
                            DialogResult.No)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (_notifHelper.MsgBoxQuestion("Hapus usulan '" + perihal + "'?") == DialogResult.No)
                        {
                            return false;
                        }
                    }


                    // The removal is done through the REST helper rather than a stored procedure.
                    // Exceptions from the call are caught below and shown as a separate warning.
                    var rsp = await _rest.HapusUsulan(idData);
                    if (rsp)
                    {
                        return true;
                    }

                    _notifHelper.MsgBoxWarning("Gagal hapus usulan '" + perihal + "'");
                    return false;
                }
                catch (Exception e)
                {
                    _notifHelper.MsgBoxWarning("Error saat hapus usulan '" + perihal + "'");
                    Console.WriteLine(e);
                    return false;
                }
                finally
                {
                    form.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Loads the list of processing rows. The procedure depends on Globals.AppUserGrup: code
        /// "3" runs sp_list_proses_pokja, and any other code runs sp_list_proses. Both receive the
        /// logged-in user id.
        /// </summary>
        public async Task GetDataProses(Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl dataGrid,
            Form form)
        {
            using (new WaitCursor(form))
            {
                DataTable dt = new DataTable();

                // The comparison is an ordinal string comparison, so the group code must be
                // exactly "3", with no padding.
                var procedureName = Globals.AppUserGrup == "3" ? "sp_list_proses_pokja" : "sp_list_proses";

                using (var conn = GetDbConnection())
                {
                    var cmd = new MySqlCommand(procedureName, conn)
                    {
                        CommandType = CommandType.StoredProcedure
                    };

                    try
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);

                        using (var reader = await cmd.ExecuteReaderAsync())
                        {
                            dt.Load(reader);
                            BindData.DataSource = dt;

                            if (dt.Rows.Count > 0)
                            {
                                dataGrid.DataSource = BindData;
                                dataGrid.GridGroupDropArea.DragColumnHeaderText =
                                    $@"Data Proses Usulan [ Total: {dt.Rows.Count} ]. Tarik judul kolom ke area ini untuk grup.";
                                // Four id and status columns are hidden from view. They stay in
                                // the table for row actions, such as reading disposisi_id for the
                                // process calls below.
                                dataGrid.TableDescriptor.VisibleColumns.Remove("disposisi_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("usulan_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("pembuat_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("status_usulan");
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
                        DebugHelper.ErrorLog("PROSES", "LOAD DATA", nameof(UsulanController), nameof(GetDataProses), ex);
                    }
                }
            }
        }

        /// <summary>
        /// Runs sp_save_proses_insp for one disposition with a message. Success means only that no
        /// exception was thrown, because the affected-row count is not checked.
        /// </summary>
        public async Task<bool> ProsesInsp(int idDisposisi, string pesan, Form form)
        {
            using (new WaitCursor(form))
            {
                using (var conn = GetDbConnection())
                {
                    var cmd = new MySqlCommand("sp_save_proses_insp", conn)
                    {
                        CommandType = CommandType.StoredProcedure
                    };

                    try
                    {
                        form.Enabled = false;

                        await conn.OpenAsync();
                        cmd.Parameters.AddWithValue("@p_disposisi_id", idDisposisi);
                        cmd.Parameters.AddWithValue("@p_pesan", pesan);

                        await cmd.ExecuteNonQueryAsync();

                        return true;
                    }
                    catch (Exception ex)
                    {
                        _notifHelper.MsgBoxWarning("Gagal proses data usulan.");
                        // The log entry names "ProsesUsulan" rather than this method, so searches
                        // in the error log should use that string.
                        DebugHelper.ErrorLog("PROSES", "USULAN", nameof(UsulanController), "ProsesUsulan", ex);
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
        /// Runs sp_save_proses_pp for the disposition, then uploads each DtProsesPp row as a result
        /// file under idUsulan. The procedure has already finished before uploads begin, so failed
        /// uploads lead only to the warning and the method still returns true.
        /// </summary>
        public async Task<bool> ProsesPp(int idDisposisi, int idUsulan, string pesan, string namaUsulan,
            Form form)
        {
            using (new WaitCursor(form))
            {
                using (var conn = GetDbConnection())
                {
                    var cmd = new MySqlCommand("sp_save_proses_pp", conn)
                    {
                        CommandType = CommandType.StoredProcedure
                    };

                    try
                    {
                        form.Enabled = false;

                        await conn.OpenAsync();
                        cmd.Parameters.AddWithValue("@p_disposisi_id", idDisposisi);
                        cmd.Parameters.AddWithValue("@p_pesan", pesan);

                        await cmd.ExecuteNonQueryAsync();

                        var uploadError = 0;

                        // The upload loop reads DtProsesPp as the caller left it. An empty table
                        // means only the procedure runs.
                        foreach (DataRow row in DtProsesPp.Rows)
                        {
                            var destId = int.Parse(row["dok_id"].ToString());
                            // "path_file" is passed to the REST upload as the local file path.
                            // Unlike "dok_id", it is not parsed, so an empty value reaches the
                            // upload call as it is.
                            var destFile = row["path_file"].ToString();

                            var rsp = await _rest.UploadHasilProses(
                                idUsulan,
                                destId,
                                (int)Globals.UserId,
                                destFile
                            );

                            if (!rsp)
                            {
                                uploadError++;
                            }
                        }

                        if (uploadError > 0)
                        {
                            _notifHelper.MsgBoxWarning(
                                "Ada file lampiran yang gagal di uplaod. Harap periksa dan lengkapi kembali file lampiran yang tidak ter-upload.");
                        }

                        DebugHelper.EventLog("PROSES", "PROSES PP", "SUCCESS", $"[PROSES] ID: #{idUsulan}; Nama: '{namaUsulan}'");

                        return true;
                    }
                    catch (Exception ex)
                    {
                        _notifHelper.MsgBoxWarning("Gagal proses data usulan.");
                        DebugHelper.ErrorLog("PROSES", "PROSES PP", nameof(UsulanController), nameof(ProsesPp), ex);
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
        /// Runs sp_save_proses_pbj for one disposition with a message, in the same pattern as
        /// ProsesInsp. A thrown exception is the only way it returns false.
        /// </summary>
        public async Task<bool> ProsesPbj(int idDisposisi, string pesan, Form form)
        {
            using (new WaitCursor(form))
            {
                using (var conn = GetDbConnection())
                {
                    var cmd = new MySqlCommand("sp_save_proses_pbj", conn)
                    {
                        CommandType = CommandType.StoredProcedure
                    };

                    try
                    {
                        form.Enabled = false;

                        await conn.OpenAsync();
                        cmd.Parameters.AddWithValue("@p_disposisi_id", idDisposisi);
                        cmd.Parameters.AddWithValue("@p_pesan", pesan);

                        await cmd.ExecuteNonQueryAsync();

                        return true;
                    }
                    catch (Exception ex)
                    {
                        _notifHelper.MsgBoxWarning("Gagal proses data usulan.");
                        DebugHelper.ErrorLog("PROSES", "USULAN", nameof(UsulanController), "ProsesUsulan", ex);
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
        /// Asks for confirmation before the wait cursor appears and before the form is disabled,
        /// then runs sp_proses_batal with the disposition and message. A No answer returns false
        /// without touching the database.
        /// </summary>
        public async Task<bool> BatalProses(int idDisposisi, string pesan, string perihal, Form form)
        {
            if (_notifHelper.MsgBoxQuestion("Batal usulan '" + perihal + "'?") == DialogResult.No)
            {
                return false;
            }
            
            using (new WaitCursor(form))
            {
                using (var conn = GetDbConnection())
                {
                    var cmd = new MySqlCommand("sp_proses_batal", conn)
                    {
                        CommandType = CommandType.StoredProcedure
                    };

                    try
                    {
                        form.Enabled = false;

                        await conn.OpenAsync();
                        cmd.Parameters.AddWithValue("@p_disposisi_id", idDisposisi);
                        cmd.Parameters.AddWithValue("@p_pesan", pesan);

                        await cmd.ExecuteNonQueryAsync();

                        return true;
                    }
                    catch (Exception ex)
                    {
                        _notifHelper.MsgBoxWarning("Gagal batal data usulan.");
                        DebugHelper.ErrorLog("PROSES", "BATAL", nameof(UsulanController), "BatalProsesPp", ex);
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
        /// Runs sp_save_proses_pokja with the record id, the logged-in user and a message. Only on
        /// success does it write an event log entry naming the record and its subject.
        /// </summary>
        public async Task<bool> ProsesPokja(int idUsulan, string pesan, string perihal, Form form)
        {
            using (new WaitCursor(form))
            {
                using (var conn = GetDbConnection())
                {
                    var cmd = new MySqlCommand("sp_save_proses_pokja", conn)
                    {
                        CommandType = CommandType.StoredProcedure
                    };

                    try
                    {
                        form.Enabled = false;

                        await conn.OpenAsync();
                        cmd.Parameters.AddWithValue("@p_usulan_id", idUsulan);
                        cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                        cmd.Parameters.AddWithValue("@p_pesan", pesan);

                        await cmd.ExecuteNonQueryAsync();
                        
                        DebugHelper.EventLog("PROSES", "POKJA", "SUCCESS", $"[PROSES] ID: #{idUsulan}; Perihal: '{perihal}'");

                        return true;
                    }
                    catch (Exception ex)
                    {
                        _notifHelper.MsgBoxWarning("Gagal proses data usulan.");
                        DebugHelper.ErrorLog("PROSES", "POKJA", nameof(UsulanController), nameof(ProsesPokja), ex);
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
        /// Asks first, then runs sp_proses_batal_pokja with the record id, the logged-in user and a
        /// message. It mirrors BatalProses, but is keyed by record instead of disposition.
        /// </summary>
        public async Task<bool> BatalProsesPokja(int idUsulan, string pesan, string perihal, Form form)
        { 
            if (_notifHelper.MsgBoxQuestion("Batal usulan '" + perihal + "'?") == DialogResult.No)
            {
                return false;
            }
            
            using (new WaitCursor(form))
            {
                using (var conn = GetDbConnection())
                {
                    var cmd = new MySqlCommand("sp_proses_batal_pokja", conn)
                    {
                        CommandType = CommandType.StoredProcedure
                    };

                    try
                    {
                        form.Enabled = false;

                        await conn.OpenAsync();
                        cmd.Parameters.AddWithValue("@p_usulan_id", idUsulan);
                        cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);
                        cmd.Parameters.AddWithValue("@p_pesan", pesan);

                        await cmd.ExecuteNonQueryAsync();

                        return true;
                    }
                    catch (Exception ex)
                    {
                        _notifHelper.MsgBoxWarning("Gagal batal data usulan.");
                        DebugHelper.ErrorLog("PROSES", "BATAL", nameof(UsulanController), "BatalProsesPp", ex);
                        return false;
                    }
                    finally
                    {
                        form.Enabled = true;
                    }
                }
            }
        }

        public async Task<bool> TambahPokja(int idUsulan, int idUser, Form form)
        {
            using (new WaitCursor(form))
            {
                using (var conn = GetDbConnection())
                {
                    var cmd = new MySqlCommand("sp_save_usulan_pokja", conn)
                    {
                        CommandType = CommandType.StoredProcedure
                    };

                    try
                    {
                        form.Enabled = false;

                        await conn.OpenAsync();
                        cmd.Parameters.AddWithValue("@p_user_id", idUser);
                        cmd.Parameters.AddWithValue("@p_usulan_id", idUsulan);
                        cmd.Parameters.AddWithValue("@p_user_add", Globals.UserId);

                        await cmd.ExecuteNonQueryAsync();

                        return true;
                    }
                    catch (Exception ex)
                    {
                        _notifHelper.MsgBoxWarning("Gagal proses data usulan.");
                        DebugHelper.ErrorLog("PROSES", "POKJA", nameof(UsulanController), "ProsesUsulan", ex);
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
        /// Loads the names linked to one record through sp_list_nama_pokja, hides pokja_id and
        /// turns off the group drop area for this grid. Callers can await this loader, unlike the
        /// async void ones.
        /// </summary>
        public async Task GetDataPegawaiPokja(int idUsulan, Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl dataGrid,
            Form form)
        {
            using (new WaitCursor(form))
            {
                DataTable dt = new DataTable();

                using (var conn = GetDbConnection())
                {
                    var cmd = new MySqlCommand("sp_list_nama_pokja", conn)
                    {
                        CommandType = CommandType.StoredProcedure
                    };

                    try
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_usulan_id", idUsulan);

                        using (var reader = await cmd.ExecuteReaderAsync())
                        {
                            dt.Load(reader);
                            BindData.DataSource = dt;

                            if (dt.Rows.Count > 0)
                            {
                                dataGrid.DataSource = BindData;
                                dataGrid.TableDescriptor.VisibleColumns.Remove("pokja_id");
                                // The group drop area is switched off only when rows exist,
                                // because an empty result never reaches this line.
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
                        DebugHelper.ErrorLog("PROSES", "LOAD DATA", nameof(UsulanController), nameof(GetDataProses), ex);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the history list. Group code "0" runs sp_riwayat_proses, and any other code runs
        /// sp_riwayat_proses_pokja, which is the reverse of the code test in GetDataProses.
        /// </summary>
        public async void GetDataRiwayatProses(Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl dataGrid,
            Form form)
        {
            using (new WaitCursor(form))
            {
                DataTable dt = new DataTable();
                var procedureName = Globals.AppUserGrup == "0" ? "sp_riwayat_proses" : "sp_riwayat_proses_pokja";

                using (var conn = GetDbConnection())
                {
                    var cmd = new MySqlCommand(procedureName, conn)
                    {
                        CommandType = CommandType.StoredProcedure
                    };

                    try
                    {
                        conn.Open();
                        cmd.Parameters.AddWithValue("@p_user_id", Globals.UserId);

                        using (var reader = await cmd.ExecuteReaderAsync())
                        {
                            dt.Load(reader);
                            BindData.DataSource = dt;

                            if (dt.Rows.Count > 0)
                            {
                                dataGrid.DataSource = BindData;
                                dataGrid.GridGroupDropArea.DragColumnHeaderText =
                                    $@"Data Riwayat Proses [ Total: {dt.Rows.Count} ]. Tarik judul kolom ke area ini untuk grup.";
                                // Seven columns are hidden from view. They stay in the bound
                                // table, so a detail view can still read fields such as pesan and
                                // pengirim from the selected row.
                                dataGrid.TableDescriptor.VisibleColumns.Remove("disposisi_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("usulan_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("pembuat_id");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("ket_usulan");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("status_usulan");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("pengirim");
                                dataGrid.TableDescriptor.VisibleColumns.Remove("pesan");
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
                        DebugHelper.ErrorLog("RIWAYAT", "PROSES", nameof(UsulanController), nameof(GetDataRiwayatProses), ex);
                    }
                }
            }
        }
    }
}
