using System;
using System.Configuration;
using System.Drawing;

namespace id.go.torlator.sibaja.Helper
{
    /// <summary>
    /// The logged-in user, filled by Login, and the application's fixed settings.
    /// </summary>
    static class Globals
    {
        public static int? UserId;
        public static string UserNamaLengkap;
        /// <summary>"0" is the administrator; "7" in the OPD AppPbjId is the procurement unit PBJ.</summary>
        public static string UserGrup;
        public static int UserOpdId;
        public static string UserOpdSingkat;
        public static bool UserOpdAdmin;
        public static DateTime UserLoginTime;
        /// <summary>The application group from the pengguna table: "0" OPD operator, "1" Inspektorat, "2" PP, "3" POKJA.</summary>
        public static string AppUserGrup = "0";

        public static readonly int AppPbjId = int.Parse(ConfigurationManager.AppSettings["AppPbjId"]);
        public static readonly Color PrimaryBgColor = Color.FromArgb(241, 244, 249);
    }
}
