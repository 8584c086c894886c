// Stand-in for the REST file server of the procurement client, which cannot be had here.
// Keeps files under SIBAJA_FILES (default ./var/files), rows in SIBAJA_DB; listens at --urls (default :5055).
using Microsoft.AspNetCore.Http.Features;
using MySqlConnector;

const long MaxUpload = 50L * 1024 * 1024;

var builder = WebApplication.CreateBuilder(args);
if (string.IsNullOrEmpty(builder.Configuration["urls"]))
    builder.WebHost.UseUrls("http://localhost:5055");
builder.WebHost.ConfigureKestrel(k => k.Limits.MaxRequestBodySize = MaxUpload);
builder.Services.Configure<FormOptions>(o => o.MultipartBodyLengthLimit = MaxUpload);
var app = builder.Build();

string connString = Environment.GetEnvironmentVariable("SIBAJA_DB")
    ?? "Server=localhost;Port=3306;Database=sibaja;User ID=sibaja;Password=sibaja";
string store = Path.GetFullPath(Environment.GetEnvironmentVariable("SIBAJA_FILES") ?? Path.Combine("var", "files"));
string templateDir = Path.Combine(store, "template");
string UsulanDir(int usulanId) => Path.Combine(store, "usulan", usulanId.ToString());

// ---- Templates ----

app.MapPost("/template", async (HttpRequest request) =>
{
    if (!request.HasFormContentType) return Results.BadRequest("multipart/form-data expected");
    var form = await request.ReadFormAsync();
    string nama = form["nama"].ToString();
    var file = form.Files["file"];
    string? original = file is null ? null : SafeName(file.FileName);
    if (string.IsNullOrWhiteSpace(nama) || file is null || original is null)
        return Results.BadRequest("nama and file are required");

    string stored = $"{Guid.NewGuid():N}_{original}";
    long id = await StoreAndInsert(file, Path.Combine(templateDir, stored),
        "INSERT INTO template (nama_template, ket, file_name) VALUES (@nama, @ket, @file)",
        ("@nama", nama), ("@ket", form["ket"].ToString()), ("@file", stored));
    return Results.Ok(new { template_id = id, file_name = stored });
});

app.MapDelete("/template/{id:int}", async (int id) =>
{
    if (await Scalar("SELECT file_name FROM template WHERE template_id = @id", ("@id", id)) is not string name)
        return Results.NotFound();
    await Execute("DELETE FROM template WHERE template_id = @id", ("@id", id));
    DeleteFile(templateDir, name);
    return Results.Ok();
});

app.MapGet("/template/{id:int}", async (int id) =>
    await Scalar("SELECT file_name FROM template WHERE template_id = @id", ("@id", id)) is string name
        ? SendFile(templateDir, name)
        : Results.NotFound());

// ---- Files of a proposal: '1' attachments (lampiran), '2' process results (hasil) ----

app.MapPost("/lampiran", (HttpRequest request) => UploadUsulanFile(request, "1"));
app.MapPost("/hasil", (HttpRequest request) => UploadUsulanFile(request, "2"));
app.MapDelete("/lampiran/{fileId:int}", (int fileId) => DeleteUsulanFile(fileId, "1"));
app.MapDelete("/hasil/{fileId:int}", (int fileId) => DeleteUsulanFile(fileId, "2"));

app.MapGet("/file/{usulanId:int}/{fileName}", async (int usulanId, string fileName) =>
{
    string? name = SafeName(fileName);
    bool known = name is not null && await Scalar(
        "SELECT 1 FROM files WHERE usulan_id = @u AND file_name = @f LIMIT 1", ("@u", usulanId), ("@f", name)) is not null;
    return known ? SendFile(UsulanDir(usulanId), name!) : Results.NotFound();
});

app.MapDelete("/usulan/{id:int}", async (int id) =>
{
    await using var conn = await Open();
    await using var tx = await conn.BeginTransactionAsync();
    if (await Command(conn, "SELECT 1 FROM usulan WHERE usulan_id = @id FOR UPDATE", tx, ("@id", id)).ExecuteScalarAsync() is null)
        return Results.NotFound();
    foreach (string table in new[] { "files", "disposisi", "usulan_pokja", "usulan" })
        await Command(conn, $"DELETE FROM {table} WHERE usulan_id = @id", tx, ("@id", id)).ExecuteNonQueryAsync();
    await tx.CommitAsync();
    if (Directory.Exists(UsulanDir(id))) Directory.Delete(UsulanDir(id), recursive: true);
    return Results.Ok();
});

app.Run();

async Task<IResult> UploadUsulanFile(HttpRequest request, string kind)
{
    if (!request.HasFormContentType) return Results.BadRequest("multipart/form-data expected");
    var form = await request.ReadFormAsync();
    var file = form.Files["file"];
    if (!int.TryParse(form["usulan_id"], out int usulanId) || !int.TryParse(form["dok_id"], out int dokId)
        || !int.TryParse(form["user_id"], out int userId) || file is null || SafeName(file.FileName) is null)
        return Results.BadRequest("usulan_id, dok_id, user_id and file are required");
    if (await Scalar("SELECT 1 FROM usulan WHERE usulan_id = @u", ("@u", usulanId)) is null)
        return Results.NotFound("no such usulan");

    // The client sends jenis_dok with attachments; otherwise it comes from the document type.
    string? jenisDok = form["jenis_dok"].ToString();
    if (string.IsNullOrWhiteSpace(jenisDok))
        jenisDok = await Scalar("SELECT jenis_dok FROM msdokumen WHERE dok_id = @d", ("@d", dokId)) as string;
    if (jenisDok is null) return Results.NotFound("no such dokumen");

    if (await Scalar("SELECT 1 FROM files WHERE usulan_id = @u AND dok_id = @d AND jenis_file = @k LIMIT 1",
            ("@u", usulanId), ("@d", dokId), ("@k", kind)) is not null)
        return Results.Conflict("this document is already uploaded");

    string dir = UsulanDir(usulanId);
    string ext = Path.GetExtension(SafeName(file.FileName)) ?? "";
    long ms = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
    string name;
    while (File.Exists(Path.Combine(dir, name = Path.GetFileName($"{jenisDok}_{kind}_{ms}{ext}")))) ms++;

    long id = await StoreAndInsert(file, Path.Combine(dir, name),
        "INSERT INTO files (usulan_id, dok_id, user_id, jenis_file, file_name) VALUES (@u, @d, @user, @k, @f)",
        ("@u", usulanId), ("@d", dokId), ("@user", userId), ("@k", kind), ("@f", name));
    return Results.Ok(new { file_id = id, file_name = name });
}

async Task<IResult> DeleteUsulanFile(int fileId, string kind)
{
    await using var conn = await Open();
    await using var reader = await Command(conn, "SELECT usulan_id, file_name FROM files WHERE file_id = @id AND jenis_file = @k",
        null, ("@id", fileId), ("@k", kind)).ExecuteReaderAsync();
    if (!await reader.ReadAsync()) return Results.NotFound();
    int usulanId = reader.GetInt32(0);
    string name = reader.GetString(1);
    await reader.CloseAsync();
    await Command(conn, "DELETE FROM files WHERE file_id = @id", null, ("@id", fileId)).ExecuteNonQueryAsync();
    DeleteFile(UsulanDir(usulanId), name);
    return Results.Ok();
}

// Writes the upload to disk, then inserts its row; the file is removed again when the insert fails.
async Task<long> StoreAndInsert(IFormFile file, string path, string sql, params (string, object)[] args)
{
    Directory.CreateDirectory(Path.GetDirectoryName(path)!);
    await using (var output = File.Create(path)) await file.CopyToAsync(output);
    try { return await Execute(sql, args); }
    catch { File.Delete(path); throw; }
}

// A bare file name, or null for an empty name or "." / "..": nothing may escape the storage folder.
static string? SafeName(string? name)
{
    string bare = Path.GetFileName(name ?? "");
    return bare is "" or "." or ".." ? null : bare;
}

static IResult SendFile(string dir, string name)
{
    string? bare = SafeName(name);
    string path = Path.Combine(dir, bare ?? "");
    return bare is not null && File.Exists(path) ? Results.File(path, "application/octet-stream", bare) : Results.NotFound();
}

static void DeleteFile(string dir, string name)
{
    if (SafeName(name) is string bare) File.Delete(Path.Combine(dir, bare));
}

async Task<MySqlConnection> Open()
{
    var conn = new MySqlConnection(connString);
    await conn.OpenAsync();
    return conn;
}

static MySqlCommand Command(MySqlConnection conn, string sql, MySqlTransaction? tx, params (string Name, object Value)[] args)
{
    var cmd = new MySqlCommand(sql, conn, tx);
    foreach (var (name, value) in args) cmd.Parameters.AddWithValue(name, value);
    return cmd;
}

async Task<object?> Scalar(string sql, params (string, object)[] args)
{
    await using var conn = await Open();
    object? value = await Command(conn, sql, null, args).ExecuteScalarAsync();
    return value is DBNull ? null : value;
}

// Runs a statement and gives the id of the row it inserted (0 for other statements).
async Task<long> Execute(string sql, params (string, object)[] args)
{
    await using var conn = await Open();
    var cmd = Command(conn, sql, null, args);
    await cmd.ExecuteNonQueryAsync();
    return cmd.LastInsertedId;
}
