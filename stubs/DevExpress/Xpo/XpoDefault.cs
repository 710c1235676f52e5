// Stands in for DevExpress XPO: XpoDefault and the data layer that sessions made without arguments use.
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo
{
    /// <summary>Where a Session reads and writes rows.</summary>
    public interface IDataLayer
    {
    }

    /// <summary>A data layer on one MySQL/MariaDB connection string, opened per statement through MySql.Data.</summary>
    internal sealed class SimpleDataLayer : IDataLayer
    {
        internal SimpleDataLayer(string connectionString)
        {
            ConnectionString = connectionString;
        }

        internal string ConnectionString { get; }
    }

    public static class XpoDefault
    {
        /// <summary>The data layer of every Session and UnitOfWork created without one.</summary>
        public static IDataLayer DataLayer { get; set; }

        /// <summary>A data layer on a plain MySQL connection string (server=...;database=...;uid=...;password=...;).</summary>
        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption defaultAutoCreateOption)
        {
            return new SimpleDataLayer(connectionString);
        }
    }
}
