using System;
using System.Configuration;
using System.Reflection;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace FenneLix.Tests
{
    /// <summary>The site database the tests use: FENNELIX_TEST_DB, or the app.config default.</summary>
    static class TestDb
    {
        public static string ConnectionString
        {
            get
            {
                return Environment.GetEnvironmentVariable("FENNELIX_TEST_DB")
                    ?? "server=127.0.0.1;port=3306;database=drarator;uid=fennelix;password=fennelix;";
            }
        }

        /// <summary>
        /// Makes ConfigurationManager read the test's .config again after it was saved. Mono's RefreshSection does
        /// nothing (its ClientConfigurationSystem.RefreshConfig is empty), so its cached file is dropped as well.
        /// </summary>
        public static void ReloadConfig()
        {
            ConfigurationManager.RefreshSection("connectionStrings");
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null);
            system?.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance)?.SetValue(system, null);
        }

        /// <summary>Sets XPO's default data layer as the program's start does.</summary>
        public static void UseAsDefault()
        {
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(ConnectionString, AutoCreateOption.None);
        }
    }
}
