/*
 * Checks the database type and both connection strings AppConfig reads from the test run's
 * configuration against fixed values, trimming the reader string first.
 */
using FenneLix.Common;
using Xunit;

namespace FenneLix.Tests
{
    public class AppConfigTests
    {
        [Fact]
        public void ConnectionStringsArePlainOrDecrypted()
        {
            Assert.Equal("Test", AppConfig.DbType);
            Assert.Equal("server=127.0.0.1;database=drarator;uid=fennelix;password=fennelix;", AppConfig.DbConnString);
            Assert.Equal("server=127.0.0.1;database=drarator;uid=reader;pwd=secret", AppConfig.RcDbConnString.Trim());
        }
    }
}
