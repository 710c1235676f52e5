namespace FenneLix.Database.DraraTor {
    using FenneLix.Common;

    /// <summary>
    /// Connection string of the readings database for the raw-SQL helpers in FenneLix.Database: the
    /// "-rc" entry of the current DBType in the program's config.
    /// </summary>
    public static class ConnectionHelper {
        public static string RcProviderConnectionString {
            get { return AppConfig.RcDbConnString; }
        }
    }
}
