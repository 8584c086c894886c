-- Schema, stored procedures and seed rows of the procurement client (MariaDB).
-- Loaded by scripts/setup.sh: drops and recreates the database "sibaja".
DROP DATABASE IF EXISTS sibaja;
CREATE DATABASE sibaja CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE sibaja;

CREATE TABLE opd (
  opd_id INT PRIMARY KEY,
  nama_opd VARCHAR(150) NOT NULL,
  singkatan VARCHAR(30) NOT NULL
);

-- grup: '0' administrator, '1' OPD staff, '7' procurement unit (PBJ, in the OPD of AppPbjId).
CREATE TABLE users (
  user_id INT AUTO_INCREMENT PRIMARY KEY,
  username VARCHAR(50) NOT NULL UNIQUE,
  password CHAR(64) NOT NULL,
  nama_lengkap VARCHAR(100) NOT NULL,
  jabatan VARCHAR(100) NOT NULL DEFAULT '',
  grup VARCHAR(2) NOT NULL DEFAULT '1',
  opd_id INT NOT NULL,
  opd_admin TINYINT(1) NOT NULL DEFAULT 0,
  fcm_token VARCHAR(255) NOT NULL DEFAULT '',
  flg CHAR(1) NOT NULL DEFAULT 'Y'
);

-- Application group of a user: 1 Inspektorat, 2 PP, 3 POKJA.
CREATE TABLE pengguna (
  pengguna_id INT AUTO_INCREMENT PRIMARY KEY,
  user_id INT NOT NULL,
  grup INT NOT NULL
);

CREATE TABLE app_log (
  log_id INT AUTO_INCREMENT PRIMARY KEY,
  tanggal DATETIME NOT NULL,
  user_id INT NULL,
  event VARCHAR(50),
  ket_event VARCHAR(100),
  result VARCHAR(20),
  detail TEXT
);

CREATE TABLE msdokumen (
  dok_id INT AUTO_INCREMENT PRIMARY KEY,
  jenis_dok VARCHAR(20) NOT NULL,
  nama_dok VARCHAR(150) NOT NULL,
  ket VARCHAR(255) NOT NULL DEFAULT '',
  flg CHAR(1) NOT NULL DEFAULT 'N',
  user_add INT NULL,
  date_add DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  user_update INT NULL,
  date_update DATETIME NULL
);

CREATE TABLE template (
  template_id INT AUTO_INCREMENT PRIMARY KEY,
  nama_template VARCHAR(150) NOT NULL,
  ket VARCHAR(255) NOT NULL DEFAULT '',
  file_name VARCHAR(255) NOT NULL,
  date_add DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE pengumuman (
  pengumuman_id INT AUTO_INCREMENT PRIMARY KEY,
  isi TEXT NOT NULL,
  user_add INT NULL,
  date_add DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE jenis_pengadaan (
  jenis_id INT PRIMARY KEY,
  nama_jenis VARCHAR(100) NOT NULL
);

CREATE TABLE metode_pemilihan (
  metode_id INT PRIMARY KEY,
  nama_metode VARCHAR(100) NOT NULL
);

-- sumber_dana: index of InputRup's list (0 DAU, 1 DAK, 2 lainnya).
CREATE TABLE rup (
  rup_id INT AUTO_INCREMENT PRIMARY KEY,
  opd_id INT NOT NULL,
  user_id INT NOT NULL,
  nomor_rup VARCHAR(50) NOT NULL,
  nama_paket VARCHAR(255) NOT NULL,
  sumber_dana INT NOT NULL,
  volume INT NOT NULL,
  uraian TEXT NOT NULL,
  jenis_id INT NOT NULL,
  metode_id INT NOT NULL,
  pagu BIGINT NOT NULL,
  flg CHAR(1) NOT NULL DEFAULT 'N',
  date_add DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- flg: 'N' new, 'P' in process, 'S' done, 'B' rejected.
CREATE TABLE usulan (
  usulan_id INT AUTO_INCREMENT PRIMARY KEY,
  user_id INT NOT NULL,
  opd_id INT NOT NULL,
  rup_id INT NOT NULL,
  tanggal DATE NOT NULL,
  jenis_usulan VARCHAR(100) NOT NULL,
  nama_usulan VARCHAR(255) NOT NULL,
  ket TEXT NOT NULL,
  flg CHAR(1) NOT NULL DEFAULT 'N',
  date_add DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

-- One stage of a proposal. tahap: 1 Inspektorat, 2 PP, 3 PBJ, 4 POKJA.
-- status: 'O' open (waiting at that stage), 'P' sent on, 'B' rejected.
CREATE TABLE disposisi (
  disposisi_id INT AUTO_INCREMENT PRIMARY KEY,
  usulan_id INT NOT NULL,
  tahap TINYINT NOT NULL,
  pengirim VARCHAR(100) NOT NULL,
  pesan_masuk TEXT NOT NULL,
  tanggal_masuk DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  status CHAR(1) NOT NULL DEFAULT 'O',
  pemroses_id INT NULL,
  pesan TEXT NULL,
  tanggal_proses DATETIME NULL
);

CREATE TABLE usulan_pokja (
  pokja_id INT AUTO_INCREMENT PRIMARY KEY,
  usulan_id INT NOT NULL,
  user_id INT NOT NULL,
  user_add INT NULL,
  date_add DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  UNIQUE KEY uq_usulan_pokja (usulan_id, user_id)
);

-- Files kept by the REST server. jenis_file: '1' attachment, '2' process result.
CREATE TABLE files (
  file_id INT AUTO_INCREMENT PRIMARY KEY,
  usulan_id INT NOT NULL,
  dok_id INT NOT NULL,
  user_id INT NOT NULL,
  jenis_file CHAR(1) NOT NULL,
  file_name VARCHAR(255) NOT NULL,
  date_add DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
);

DELIMITER //

-- Combo lists, column 0 value and column 1 text. p_jenis: '1' RUP of the OPD of user p_parm1,
-- '2' document types, '3' users without an application group, '4' jenis pengadaan,
-- '5' metode pemilihan.
CREATE PROCEDURE sp_list_combobox(IN p_jenis VARCHAR(10), IN p_parm1 VARCHAR(50), IN p_parm2 VARCHAR(50))
BEGIN
  CASE p_jenis
    WHEN '1' THEN
      SELECT r.rup_id, CONCAT(r.nomor_rup, ' - ', r.nama_paket) FROM rup r
      WHERE r.opd_id = (SELECT opd_id FROM users WHERE user_id = p_parm1) ORDER BY r.rup_id;
    WHEN '2' THEN
      SELECT dok_id, nama_dok FROM msdokumen ORDER BY nama_dok;
    WHEN '3' THEN
      SELECT u.user_id, CONCAT(u.nama_lengkap, ' - ', o.singkatan) FROM users u JOIN opd o ON o.opd_id = u.opd_id
      WHERE u.grup NOT IN ('0', '7') AND NOT EXISTS (SELECT 1 FROM pengguna p WHERE p.user_id = u.user_id)
      ORDER BY u.nama_lengkap;
    WHEN '4' THEN
      SELECT jenis_id, nama_jenis FROM jenis_pengadaan ORDER BY jenis_id;
    WHEN '5' THEN
      SELECT metode_id, nama_metode FROM metode_pemilihan ORDER BY metode_id;
    ELSE
      SELECT NULL, NULL FROM DUAL WHERE FALSE;
  END CASE;
END //

CREATE PROCEDURE sp_list_pengguna()
BEGIN
  SELECT p.pengguna_id, p.grup AS grup_id, u.nama_lengkap AS `Nama`, u.jabatan AS `Jabatan`,
         o.nama_opd AS `OPD`,
         CASE p.grup WHEN 1 THEN 'INSPEKTORAT' WHEN 2 THEN 'PP' WHEN 3 THEN 'POKJA' END AS `Grup`
  FROM pengguna p JOIN users u ON u.user_id = p.user_id JOIN opd o ON o.opd_id = u.opd_id
  ORDER BY p.grup, u.nama_lengkap;
END //

-- The packages of the user's OPD; the administrator sees every OPD's.
CREATE PROCEDURE sp_list_rup(IN p_user_id INT)
BEGIN
  SELECT r.rup_id, r.flg, r.nomor_rup AS `Kode RUP`, r.nama_paket AS `Nama Paket`, o.singkatan AS `OPD`,
         ELT(r.sumber_dana + 1, 'DANA ALOKASI UMUM', 'DANA ALOKASI KHUSUS', 'LAINNYA') AS `Sumber Dana`,
         j.nama_jenis AS `Jenis Pengadaan`, m.nama_metode AS `Metode Pemilihan`, r.volume AS `Volume`,
         r.pagu AS `Pagu`, r.uraian AS `Uraian`
  FROM rup r JOIN opd o ON o.opd_id = r.opd_id
       JOIN jenis_pengadaan j ON j.jenis_id = r.jenis_id JOIN metode_pemilihan m ON m.metode_id = r.metode_id
       JOIN users u ON u.user_id = p_user_id
  WHERE u.grup = '0' OR u.opd_admin = 1 OR r.opd_id = u.opd_id
  ORDER BY r.rup_id;
END //

CREATE PROCEDURE sp_save_rup(IN p_user_id INT, IN p_nomor_rup VARCHAR(50), IN p_nama_paket VARCHAR(255),
  IN p_sumber_dana INT, IN p_volume INT, IN p_uraian TEXT, IN p_jenis_id INT, IN p_metode_id INT, IN p_pagu DOUBLE)
BEGIN
  INSERT INTO rup (opd_id, user_id, nomor_rup, nama_paket, sumber_dana, volume, uraian, jenis_id, metode_id, pagu)
  SELECT opd_id, p_user_id, p_nomor_rup, p_nama_paket, p_sumber_dana, p_volume, p_uraian, p_jenis_id, p_metode_id, p_pagu
  FROM users WHERE user_id = p_user_id;
END //

CREATE PROCEDURE sp_info_rup(IN p_rup_id INT)
BEGIN
  SELECT j.nama_jenis AS jenis, m.nama_metode AS metode, r.volume, r.pagu
  FROM rup r JOIN jenis_pengadaan j ON j.jenis_id = r.jenis_id JOIN metode_pemilihan m ON m.metode_id = r.metode_id
  WHERE r.rup_id = p_rup_id;
END //

CREATE PROCEDURE sp_list_msdokumen()
BEGIN
  SELECT dok_id, jenis_dok, flg, jenis_dok AS `Kode`, nama_dok AS `Nama Dokumen`, ket AS `Keterangan`
  FROM msdokumen ORDER BY jenis_dok, nama_dok;
END //

CREATE PROCEDURE sp_list_files(IN p_jenis_file CHAR(1), IN p_usulan_id INT)
BEGIN
  SELECT f.file_id, f.file_name, d.nama_dok AS `Jenis Dokumen`, u.nama_lengkap AS `Diupload Oleh`,
         DATE_FORMAT(f.date_add, '%d/%m/%Y %H:%i') AS `Tanggal Upload`
  FROM files f JOIN msdokumen d ON d.dok_id = f.dok_id JOIN users u ON u.user_id = f.user_id
  WHERE f.jenis_file = p_jenis_file AND f.usulan_id = p_usulan_id
  ORDER BY f.file_id;
END //

-- The proposals of the user's OPD; the administrator sees every OPD's.
CREATE PROCEDURE sp_list_usulan(IN p_user_id INT)
BEGIN
  SELECT s.usulan_id, s.user_id AS pembuat_id, p.nama_lengkap AS nama_pembuat, s.flg,
         DATE_FORMAT(s.tanggal, '%d/%m/%Y') AS `Tanggal`, s.nama_usulan AS `Perihal`,
         s.jenis_usulan AS `Jenis Usulan`, r.nama_paket AS `Paket RUP`, s.ket AS `Keterangan`,
         CASE s.flg WHEN 'N' THEN 'BARU' WHEN 'P' THEN 'DIPROSES' WHEN 'S' THEN 'SELESAI' ELSE 'DITOLAK' END AS `Status`
  FROM usulan s JOIN users p ON p.user_id = s.user_id JOIN rup r ON r.rup_id = s.rup_id
       JOIN users u ON u.user_id = p_user_id
  WHERE u.grup = '0' OR u.opd_admin = 1 OR s.opd_id = u.opd_id
  ORDER BY s.usulan_id DESC;
END //

-- Saves a proposal with flg 'N' and opens its first disposition, to the Inspektorat. Returns the
-- new id and the push token of an Inspektorat member ('' when none).
CREATE PROCEDURE sp_save_usulan(IN p_user_id INT, IN p_tanggal VARCHAR(20), IN p_rup_id INT,
  IN p_jenis_usulan VARCHAR(100), IN p_nama_usulan VARCHAR(255), IN p_ket TEXT)
BEGIN
  DECLARE v_id INT;
  INSERT INTO usulan (user_id, opd_id, rup_id, tanggal, jenis_usulan, nama_usulan, ket)
  SELECT user_id, opd_id, p_rup_id, p_tanggal, p_jenis_usulan, p_nama_usulan, p_ket FROM users WHERE user_id = p_user_id;
  SET v_id = LAST_INSERT_ID();
  INSERT INTO disposisi (usulan_id, tahap, pengirim, pesan_masuk)
  SELECT v_id, 1, nama_lengkap, p_ket FROM users WHERE user_id = p_user_id;
  SELECT v_id AS usulan_id,
         IFNULL((SELECT u.fcm_token FROM pengguna g JOIN users u ON u.user_id = g.user_id WHERE g.grup = 1 LIMIT 1), '') AS fcm;
END //

-- The stage a user works at: 3 for PBJ, else the application group (1, 2, 3 -> 1, 2, 4).
CREATE FUNCTION fn_tahap_user(p_user_id INT) RETURNS INT READS SQL DATA
BEGIN
  DECLARE v_grup VARCHAR(2);
  DECLARE v_app INT;
  SELECT grup INTO v_grup FROM users WHERE user_id = p_user_id;
  IF v_grup = '7' THEN RETURN 3; END IF;
  SELECT MAX(grup) INTO v_app FROM pengguna WHERE user_id = p_user_id;
  RETURN CASE v_app WHEN 1 THEN 1 WHEN 2 THEN 2 WHEN 3 THEN 4 ELSE 0 END;
END //

-- Open dispositions waiting at the user's stage (Inspektorat, PP, PBJ).
CREATE PROCEDURE sp_list_proses(IN p_user_id INT)
BEGIN
  SELECT d.disposisi_id, s.usulan_id, s.user_id AS pembuat_id, s.flg AS status_usulan,
         DATE_FORMAT(d.tanggal_masuk, '%d/%m/%Y %H:%i') AS `Tanggal Masuk`, d.pengirim AS `Pengirim`,
         o.nama_opd AS `OPD`, p.nama_lengkap AS `Pembuat`, p.jabatan AS `Jabatan`, s.nama_usulan AS `Perihal Usulan`,
         DATE_FORMAT(s.tanggal, '%d/%m/%Y') AS `Tanggal Usulan`, s.ket AS `Ket. Usulan`, d.pesan_masuk AS `Pesan Disposisi`
  FROM disposisi d JOIN usulan s ON s.usulan_id = d.usulan_id JOIN users p ON p.user_id = s.user_id
       JOIN opd o ON o.opd_id = s.opd_id
  WHERE d.status = 'O' AND d.tahap = fn_tahap_user(p_user_id) AND d.tahap < 4
  ORDER BY d.tanggal_masuk;
END //

-- Open POKJA dispositions of the proposals the user was added to.
CREATE PROCEDURE sp_list_proses_pokja(IN p_user_id INT)
BEGIN
  SELECT d.disposisi_id, s.usulan_id, s.user_id AS pembuat_id, s.flg AS status_usulan,
         DATE_FORMAT(d.tanggal_masuk, '%d/%m/%Y %H:%i') AS `Tanggal Masuk`, d.pengirim AS `Pengirim`,
         o.nama_opd AS `OPD`, p.nama_lengkap AS `Pembuat`, p.jabatan AS `Jabatan`, s.nama_usulan AS `Perihal Usulan`,
         DATE_FORMAT(s.tanggal, '%d/%m/%Y') AS `Tanggal Usulan`, s.ket AS `Ket. Usulan`, d.pesan_masuk AS `Pesan Disposisi`
  FROM disposisi d JOIN usulan s ON s.usulan_id = d.usulan_id JOIN users p ON p.user_id = s.user_id
       JOIN opd o ON o.opd_id = s.opd_id JOIN usulan_pokja k ON k.usulan_id = s.usulan_id AND k.user_id = p_user_id
  WHERE d.status = 'O' AND d.tahap = 4
  ORDER BY d.tanggal_masuk;
END //

-- Sends an open disposition on: it is closed, the proposal is in process and the next stage opens.
CREATE PROCEDURE sp_kirim_disposisi(IN p_disposisi_id INT, IN p_pesan TEXT, IN p_tahap INT, IN p_pengirim VARCHAR(100))
BEGIN
  DECLARE v_usulan INT;
  SELECT usulan_id INTO v_usulan FROM disposisi WHERE disposisi_id = p_disposisi_id AND status = 'O' AND tahap = p_tahap;
  IF v_usulan IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Disposisi tidak ditemukan atau sudah diproses.';
  END IF;
  UPDATE disposisi SET status = 'P', pesan = p_pesan, tanggal_proses = NOW() WHERE disposisi_id = p_disposisi_id;
  UPDATE usulan SET flg = 'P' WHERE usulan_id = v_usulan;
  INSERT INTO disposisi (usulan_id, tahap, pengirim, pesan_masuk) VALUES (v_usulan, p_tahap + 1, p_pengirim, p_pesan);
END //

CREATE PROCEDURE sp_save_proses_insp(IN p_disposisi_id INT, IN p_pesan TEXT)
BEGIN
  CALL sp_kirim_disposisi(p_disposisi_id, p_pesan, 1, 'INSPEKTORAT');
END //

CREATE PROCEDURE sp_save_proses_pp(IN p_disposisi_id INT, IN p_pesan TEXT)
BEGIN
  CALL sp_kirim_disposisi(p_disposisi_id, p_pesan, 2, 'PEJABAT PENGADAAN');
END //

CREATE PROCEDURE sp_save_proses_pbj(IN p_disposisi_id INT, IN p_pesan TEXT)
BEGIN
  IF NOT EXISTS (SELECT 1 FROM disposisi d JOIN usulan_pokja k ON k.usulan_id = d.usulan_id WHERE d.disposisi_id = p_disposisi_id) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Belum ada anggota POKJA.';
  END IF;
  CALL sp_kirim_disposisi(p_disposisi_id, p_pesan, 3, 'UKPBJ');
END //

-- Rejects at the Inspektorat, PP or PBJ stage; the proposal ends there.
CREATE PROCEDURE sp_proses_batal(IN p_disposisi_id INT, IN p_pesan TEXT)
BEGIN
  DECLARE v_usulan INT;
  SELECT usulan_id INTO v_usulan FROM disposisi WHERE disposisi_id = p_disposisi_id AND status = 'O';
  IF v_usulan IS NULL THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Disposisi tidak ditemukan atau sudah diproses.';
  END IF;
  UPDATE disposisi SET status = 'B', pesan = p_pesan, tanggal_proses = NOW() WHERE disposisi_id = p_disposisi_id;
  UPDATE usulan SET flg = 'B' WHERE usulan_id = v_usulan;
END //

-- Ends the POKJA stage of a proposal: done ('S') or, with p_status 'B', rejected.
CREATE PROCEDURE sp_tutup_pokja(IN p_usulan_id INT, IN p_user_id INT, IN p_pesan TEXT, IN p_status CHAR(1))
BEGIN
  IF NOT EXISTS (SELECT 1 FROM disposisi d JOIN usulan_pokja k ON k.usulan_id = d.usulan_id AND k.user_id = p_user_id
                 WHERE d.usulan_id = p_usulan_id AND d.tahap = 4 AND d.status = 'O') THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Usulan tidak menunggu di POKJA ini.';
  END IF;
  UPDATE disposisi SET status = p_status, pemroses_id = p_user_id, pesan = p_pesan, tanggal_proses = NOW()
  WHERE usulan_id = p_usulan_id AND tahap = 4 AND status = 'O';
  UPDATE usulan SET flg = IF(p_status = 'B', 'B', 'S') WHERE usulan_id = p_usulan_id;
END //

CREATE PROCEDURE sp_save_proses_pokja(IN p_usulan_id INT, IN p_user_id INT, IN p_pesan TEXT)
BEGIN
  CALL sp_tutup_pokja(p_usulan_id, p_user_id, p_pesan, 'P');
END //

CREATE PROCEDURE sp_proses_batal_pokja(IN p_usulan_id INT, IN p_user_id INT, IN p_pesan TEXT)
BEGIN
  CALL sp_tutup_pokja(p_usulan_id, p_user_id, p_pesan, 'B');
END //

CREATE PROCEDURE sp_save_usulan_pokja(IN p_user_id INT, IN p_usulan_id INT, IN p_user_add INT)
BEGIN
  INSERT INTO usulan_pokja (usulan_id, user_id, user_add) VALUES (p_usulan_id, p_user_id, p_user_add);
END //

CREATE PROCEDURE sp_list_nama_pokja(IN p_usulan_id INT)
BEGIN
  SELECT k.pokja_id, u.nama_lengkap AS `Nama`, u.jabatan AS `Jabatan`, o.singkatan AS `OPD`
  FROM usulan_pokja k JOIN users u ON u.user_id = k.user_id JOIN opd o ON o.opd_id = u.opd_id
  WHERE k.usulan_id = p_usulan_id ORDER BY k.pokja_id;
END //

-- POKJA members (application group 3) not yet on the proposal.
CREATE PROCEDURE sp_penerima_usulan(IN p_user_id INT, IN p_usulan_id INT)
BEGIN
  SELECT u.user_id, u.nama_lengkap FROM pengguna g JOIN users u ON u.user_id = g.user_id
  WHERE g.grup = 3 AND u.user_id <> p_user_id
    AND NOT EXISTS (SELECT 1 FROM usulan_pokja k WHERE k.usulan_id = p_usulan_id AND k.user_id = u.user_id)
  ORDER BY u.nama_lengkap;
END //

-- History for OPD operators: every stage of their OPD's proposals. For the PBJ user: what
-- waited at or passed the PBJ stage.
CREATE PROCEDURE sp_riwayat_proses(IN p_user_id INT)
BEGIN
  SELECT d.disposisi_id, s.usulan_id, s.user_id AS pembuat_id, s.ket AS ket_usulan, s.flg AS status_usulan,
         d.pengirim, IFNULL(d.pesan, '') AS pesan,
         DATE_FORMAT(d.tanggal_masuk, '%d/%m/%Y %H:%i') AS `Tanggal Masuk`, s.nama_usulan AS `Perihal Usulan`,
         ELT(d.tahap, 'INSPEKTORAT', 'PP', 'PBJ', 'POKJA') AS `Tahap`,
         CASE d.status WHEN 'O' THEN 'MENUNGGU' WHEN 'P' THEN 'DIPROSES' ELSE 'DITOLAK' END AS `Status`,
         DATE_FORMAT(d.tanggal_proses, '%d/%m/%Y %H:%i') AS `Tanggal Proses`
  FROM disposisi d JOIN usulan s ON s.usulan_id = d.usulan_id JOIN users u ON u.user_id = p_user_id
  WHERE (u.grup = '7' AND d.tahap = 3 AND d.status <> 'O')
     OR (u.grup <> '7' AND (u.grup = '0' OR s.opd_id = u.opd_id))
  ORDER BY d.disposisi_id DESC;
END //

-- History for Inspektorat, PP and POKJA members: what their stage processed.
CREATE PROCEDURE sp_riwayat_proses_pokja(IN p_user_id INT)
BEGIN
  SELECT d.disposisi_id, s.usulan_id, s.user_id AS pembuat_id, s.ket AS ket_usulan, s.flg AS status_usulan,
         d.pengirim, IFNULL(d.pesan, '') AS pesan,
         DATE_FORMAT(d.tanggal_masuk, '%d/%m/%Y %H:%i') AS `Tanggal Masuk`, s.nama_usulan AS `Perihal Usulan`,
         ELT(d.tahap, 'INSPEKTORAT', 'PP', 'PBJ', 'POKJA') AS `Tahap`,
         CASE d.status WHEN 'P' THEN 'DIPROSES' ELSE 'DITOLAK' END AS `Status`,
         DATE_FORMAT(d.tanggal_proses, '%d/%m/%Y %H:%i') AS `Tanggal Proses`
  FROM disposisi d JOIN usulan s ON s.usulan_id = d.usulan_id
  WHERE d.status <> 'O' AND d.tahap = fn_tahap_user(p_user_id)
    AND (d.tahap < 4 OR EXISTS (SELECT 1 FROM usulan_pokja k WHERE k.usulan_id = s.usulan_id AND k.user_id = p_user_id))
  ORDER BY d.disposisi_id DESC;
END //

DELIMITER ;

-- Seed rows. Every login's password is "sibaja123".
INSERT INTO opd (opd_id, nama_opd, singkatan) VALUES
  (1, 'Dinas Pekerjaan Umum', 'DPU'),
  (2, 'Bagian Pengadaan Barang/Jasa', 'UKPBJ'),
  (3, 'Inspektorat Daerah', 'INSPEKTORAT'),
  (4, 'Dinas Kesehatan', 'DINKES'),
  (5, 'Sekretariat Daerah', 'SETDA');

INSERT INTO users (user_id, username, password, nama_lengkap, jabatan, grup, opd_id, opd_admin) VALUES
  (1, 'admin', SHA2('sibaja123', 256), 'Administrator', 'Admin Sistem', '0', 5, 1),
  (2, 'opd', SHA2('sibaja123', 256), 'Operator DPU', 'Staf Perencanaan', '1', 1, 0),
  (3, 'inspektorat', SHA2('sibaja123', 256), 'Auditor Inspektorat', 'Auditor', '1', 3, 0),
  (4, 'pp', SHA2('sibaja123', 256), 'Pejabat Pengadaan', 'Pejabat Pengadaan', '1', 1, 0),
  (5, 'pokja', SHA2('sibaja123', 256), 'Anggota Pokja', 'Anggota Pokja Pemilihan', '1', 2, 0),
  (6, 'pbj', SHA2('sibaja123', 256), 'Kepala UKPBJ', 'Kepala Bagian', '7', 2, 0),
  (7, 'dinkes', SHA2('sibaja123', 256), 'Operator DINKES', 'Staf Perencanaan', '1', 4, 0),
  (8, 'pokja2', SHA2('sibaja123', 256), 'Anggota Pokja Dua', 'Anggota Pokja Pemilihan', '1', 2, 0),
  (9, 'pegawai', SHA2('sibaja123', 256), 'Pegawai Baru', 'Staf', '1', 2, 0);

INSERT INTO pengguna (user_id, grup) VALUES (3, 1), (4, 2), (5, 3), (8, 3);

INSERT INTO jenis_pengadaan (jenis_id, nama_jenis) VALUES
  (1, 'BARANG'), (2, 'PEKERJAAN KONSTRUKSI'), (3, 'JASA KONSULTANSI'), (4, 'JASA LAINNYA');

INSERT INTO metode_pemilihan (metode_id, nama_metode) VALUES
  (1, 'E-PURCHASING'), (2, 'PENGADAAN LANGSUNG'), (3, 'PENUNJUKAN LANGSUNG'), (4, 'TENDER'), (5, 'SELEKSI');

INSERT INTO msdokumen (jenis_dok, nama_dok, ket, user_add) VALUES
  ('KAK', 'Kerangka Acuan Kerja', 'Lampiran usulan', 1),
  ('RAB', 'Rencana Anggaran Biaya', 'Lampiran usulan', 1),
  ('SPEK', 'Spesifikasi Teknis', 'Lampiran usulan', 1),
  ('HPS', 'Harga Perkiraan Sendiri', 'Hasil proses', 1),
  ('BA', 'Berita Acara Reviu', 'Hasil proses', 1);

CREATE USER IF NOT EXISTS 'sibaja'@'localhost' IDENTIFIED BY 'sibaja';
GRANT ALL PRIVILEGES ON sibaja.* TO 'sibaja'@'localhost';
FLUSH PRIVILEGES;
