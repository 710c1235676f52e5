/*
 * Checks the shared helper classes by their observable output: mail sent to a one-shot SMTP
 * receiver, input validators, null-tolerant conversions, SQL criteria strings, and the encryption
 * round trips. The SMTP test runs ReceiveOneMail on its own thread and reads the captured message
 * after joining it. Every test runs under en-US, set in the constructor, and the one test that
 * switches culture puts en-US back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using FenneLix.Common.Encryption;
using FenneLix.Common.Util;
using Xunit;

namespace FenneLix.Tests
{
    public class UtilTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts in en-US; the grouped
        /// decimal and the SQL literals below depend on that.
        /// </summary>
        public UtilTests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("en-US");
        }

        /// <summary>A one-message SMTP receiver on loopback; returns what came after DATA.</summary>
        private static string ReceiveOneMail(TcpListener listener)
        {
            // Serves exactly one connection: greets, answers each command, captures the DATA body
            // and returns after QUIT or end of stream.
            using (TcpClient client = listener.AcceptTcpClient())
            using (var reader = new StreamReader(client.GetStream(), Encoding.ASCII))
            using (var writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
            {
                var data = new StringBuilder();
                writer.WriteLine("220 localhost test SMTP");
                for (string line; (line = reader.ReadLine()) != null;)
                {
                    // Commands are matched on their first four characters in upper case, so a line
                    // starting with MAIL becomes MAIL and gets 250 ok; only EHLO gets 250
                    // localhost.
                    string cmd = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line;
                    if (cmd == "DATA")
                    {
                        writer.WriteLine("354 go on");
                        // Body lines are collected up to the lone dot line that ends DATA; the dot
                        // itself is not kept.
                        for (string l; (l = reader.ReadLine()) != ".";)
                            data.AppendLine(l);
                        writer.WriteLine("250 queued");
                    }
                    else if (cmd == "QUIT")
                    {
                        writer.WriteLine("221 bye");
                        break;
                    }
                    else
                        writer.WriteLine(cmd == "EHLO" ? "250 localhost" : "250 ok");
                }
                // Headers arrive inside DATA, so the returned text holds Subject, To and the
                // attachment parts as well as the body.
                return data.ToString();
            }
        }

        [Fact]
        public void SmtpHelperSendsTheAlertMail()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string mail = null;
            // The receiver thread stores its result in mail, which the test reads only after Join.
            var server = new Thread(() => mail = ReceiveOneMail(listener));
            server.Start();
            // A real temp file as the first attachment; the second path does not exist.
            string log = Path.GetTempFileName();
            File.WriteAllText(log, "COM001 meter 1 not answering");

            new SmtpHelper { SmtpServer = "127.0.0.1", SmtpPort = ((IPEndPoint)listener.LocalEndpoint).Port, EmailFrom = "alerts@site.test", Password = "x" }
                .SendMessage("Meter alarm", "Voltage high on meter 1", new List<string> { "ops@site.test", "chief@site.test" }, new List<string> { log, "/no/such/file" });

            // If the receiver has not finished within 10 seconds, mail can still be null and the
            // asserts fail.
            server.Join(10000);
            listener.Stop();
            Assert.Contains("Subject: Meter alarm", mail);
            Assert.Contains("To: ops@site.test, chief@site.test", mail);
            Assert.Contains("Voltage high on meter 1", mail);
            Assert.Contains("filename=" + Path.GetFileName(log), mail);
            // One attachment: a file that is not there is left out.
            Assert.Equal(2, mail.Split(new[] { "filename=" }, StringSplitOptions.None).Length);
        }

        [Fact]
        public void ValidatorChecksInput()
        {
            // Per these asserts, letters alone do not pass as alphanumeric, while letters with
            // digits do.
            Assert.True(Validator.IsAlphaNumeric("Meter01"));
            Assert.False(Validator.IsAlphaNumeric("Meter"));
            Assert.True(Validator.IsDigit("0123"));
            Assert.False(Validator.IsDigit("12a"));
            // 1,234.56 passes with its group separator, 12.345 fails on its third decimal place, a
            // negative needs the extra true, and the 240m argument rejects 250.5.
            Assert.True(Validator.IsDecimal("1,234.56", 5, 2));
            Assert.False(Validator.IsDecimal("12.345", 5, 2));
            Assert.False(Validator.IsDecimal("-1.5", 5, 2));
            Assert.True(Validator.IsDecimal("-1.5", 5, 2, true));
            Assert.False(Validator.IsDecimal("250.5", 5, 1, 240m));
            Assert.True(Validator.IsFloatInput("."));
            Assert.True(Validator.IsValidCode("DEV-01/A"));
            Assert.False(Validator.IsValidCode("DEV 01"));
            Assert.True(Validator.IsEmailFormat("ops.team@site.example.com"));
            Assert.False(Validator.IsEmailFormat("ops@site"));
            Assert.True(Validator.IsValidTime("23:59"));
            Assert.False(Validator.IsValidTime("24:00"));
            Assert.False(Validator.IsValidTime("noon"));
        }

        [Fact]
        public void SafeConvertTurnsNullAndEmptyIntoDefaults()
        {
            // One row holds a DBNull name and a decimal value, so the reader helpers see both a
            // null and a real value.
            var table = new DataTable();
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Value", typeof(decimal));
            table.Rows.Add(DBNull.Value, 2.5m);
            using (IDataReader reader = table.CreateDataReader())
            {
                // Read moves the reader onto the only row; without it the column reads would fail.
                reader.Read();
                Assert.Equal("none", SafeConvert.safeString(reader, 0, "none"));
                Assert.Equal(2.5m, SafeConvert.safeDecimal(reader, 1, 0m));
            }
            Assert.Equal(string.Empty, SafeConvert.safeToString(DBNull.Value));
            Assert.Equal(0, SafeConvert.safeToInt(""));
            Assert.Equal(-1, SafeConvert.safeToInt(null, -1));
            Assert.Equal(42L, SafeConvert.safeToInt64("42"));
            Assert.Equal(1.5f, SafeConvert.safeToFloat("1.5"));
            Assert.Equal(DateTime.MinValue, SafeConvert.safeToDateTime("not a date"));
            Assert.True(SafeConvert.safeToBoolean("t"));
            Assert.False(SafeConvert.safeToBoolean(""));
            Assert.Null(SafeConvert.convertToType(DBNull.Value, typeof(int)));
            Assert.Equal(7, SafeConvert.convertToType("7", typeof(int)));
            // The hyphen, space, dot and exclamation mark are removed; letters and digits stay in
            // order.
            Assert.Equal("DPM680rev2", "DPM-680 rev.2!".RemoveSpecialCharacters());
        }

        [Fact]
        public void SqlHelperBuildsCriteriaWithQuotedLiterals()
        {
            // The quote is doubled, input is upper-cased and split on whitespace, and the double
            // space yields two terms, not an empty third.
            Assert.Equal("(UPPER(DeviceName) LIKE '%O''BRIEN%' OR UPPER(DeviceName) LIKE '%PUMP%')", SQLHelper.buildLikeStmt("DeviceName", "o'brien  pump"));
            Assert.Equal("DeviceAddr IN (1,2,3)", SQLHelper.buildCriteria("DeviceAddr", SqlOperation.Equal, new List<int> { 1, 2, 3 }));
            Assert.Equal("DeviceID <> 'D1'", SQLHelper.buildCriteria("DeviceID", SqlOperation.NotEqual, (object)"D1"));
            // An empty string becomes NULL with the given operator, giving the text Note = NULL.
            Assert.Equal("Note = NULL", SQLHelper.buildCriteria("Note", SqlOperation.Equal, (object)""));
            Assert.Equal("Rate >= 0.25", SQLHelper.buildCriteria("Rate", SqlOperation.MoreThanEqual, (object)0.25m));
            // A bool prints as 1, a byte as 3, and the float 0.1 as 0.1, with no extra digits.
            Assert.Equal("Enabled = 1 AND Step = 3 AND Rate = 0.1", SQLHelper.buildCriteria("Enabled", SqlOperation.Equal, (object)true) + " AND "
                + SQLHelper.buildCriteria("Step", SqlOperation.Equal, (object)(byte)3) + " AND " + SQLHelper.buildCriteria("Rate", SqlOperation.Equal, (object)0.1f));
            var at = new DateTime(2025, 12, 31, 23, 5, 9, 120);
            // Style 121 gives the full timestamp with milliseconds.
            Assert.Equal("TimeStamp < CONVERT(DATETIME, '2025-12-31 23:05:09.120', 121)", SQLHelper.buildCriteriaDateTime("TimeStamp", SqlOperation.LessThan, at, MyDBType.SQLServer));
            // A user culture with another calendar leaves the literal as it is.
            Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("th-TH");
            // The finally puts en-US back even if the assert fails, so the later asserts keep the
            // culture they expect.
            try { Assert.Equal("TimeStamp < CONVERT(DATETIME, '2025-12-31 23:05:09.120', 121)", SQLHelper.buildCriteriaDateTime("TimeStamp", SqlOperation.LessThan, at, MyDBType.SQLServer)); }
            finally { Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("en-US"); }
            // The short form writes only the date, even though the format mask still lists a time
            // part.
            Assert.Equal("TimeStamp > TO_DATE('2025-12-31', 'YYYY-MM-DD HH24:MI:SS')", SQLHelper.buildCriteriaDateTime("TimeStamp", SqlOperation.MoreThan, at, DateTimeFormat.ShortDateTime, MyDBType.Oracle));
            // DBType keeps the database type from the last call, here Oracle.
            Assert.Equal(MyDBType.Oracle, SQLHelper.DBType);
        }

        [Fact]
        public void EncryptionRoundTrips()
        {
            string connection = "server=127.0.0.1;database=drarator;uid=reader;pwd=secret";
            // The ciphertext must differ from the plain text and decrypt back to it exactly.
            string cipher = EncryptionUtil.Encrypt(connection);
            Assert.NotEqual(connection, cipher);
            Assert.Equal(connection, EncryptionUtil.Decrypt(cipher));

            string plain = Path.GetTempFileName(), sealedFile = Path.GetTempFileName(), opened = Path.GetTempFileName();
            File.WriteAllText(plain, "Meter readings export\r\nline 2");
            EncryptionUtil.EncryptFile(plain, sealedFile);
            // Bytes are compared, not text, since the encrypted file need not be readable text.
            Assert.NotEqual(File.ReadAllBytes(plain), File.ReadAllBytes(sealedFile));
            EncryptionUtil.DecryptFile(sealedFile, opened);
            Assert.Equal("Meter readings export\r\nline 2", File.ReadAllText(opened));

            // The assert skips the output's first two characters, and decoding a two-character
            // string throws.
            string hidden = EncryptionUtil.CypherText(true, "Passw0rd");
            Assert.NotEqual("Passw0rd", hidden.Substring(2));
            Assert.Equal("Passw0rd", EncryptionUtil.CypherText(false, hidden));
            Assert.ThrowsAny<Exception>(() => EncryptionUtil.CypherText(false, "ab"));
            // Characters near the top of ASCII come back whatever offset the hint carries.
            for (int n = 0; n < 10; n++)
                Assert.Equal("pa~ss{z}", EncryptionUtil.CypherText(false, EncryptionUtil.CypherText(true, "pa~ss{z}")));
        }

        [Fact]
        public void DesFileCipherReadsWhatItWrote()
        {
            string file = Path.GetTempFileName();
            byte[] layout = Encoding.UTF8.GetBytes("<Root><Model Code=\"VPR100\"/></Root>");
            // The key bytes come from the string "site"; getBytes and getString take that same
            // string and still read the file back, as the asserts check.
            DesFileCipher.encrypt(layout, file, KeyBuilder.GetKeyBytes("site"));

            Assert.NotEqual(layout, File.ReadAllBytes(file));
            Assert.Equal(layout, DesFileCipher.getBytes(file, "site"));
            Assert.Equal("<Root><Model Code=\"VPR100\"/></Root>", DesFileCipher.getString(file, "site"));
        }
    }
}
