/*
 * Sets up error handling first, then logging, settings and the XPO data layer, and only then opens
 * MainForm, so each step can rely on the ones before it.
 */
using System;
using System.Configuration;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using FenneLix.Common;
using FenneLix.Common.ExceptionMgmt;

namespace FenneLix
{
    static class Program
    {
        /// <summary>
        /// Reads app.config, switches error logging on, sets XPO's default data layer and opens the
        /// main window. Errors nobody catches go to the ExceptionHandler dialog.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any control is created, or it throws InvalidOperationException;
            // CatchException sends UI-thread errors to ThreadException.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (sender, e) => ExceptionHandler.Handle(e.Exception);
            // Covers exceptions thrown on other threads, which still end the process.
            AppDomain.CurrentDomain.UnhandledException += (sender, e) => ExceptionHandler.Unhandled((Exception)e.ExceptionObject);

            Directory.CreateDirectory(AppConfig.LogDirectory);
            ExceptionHandler.ActivateLogging(true, AppConfig.LogDirectory, Environment.UserName);
            AppConfig.UserId = Environment.UserName;
            // A missing key gives 0; a non-numeric value throws FormatException.
            AppConfig.MeterSaveDBInterval = Convert.ToInt32(ConfigurationManager.AppSettings[CommonConstant.KEY_METER_LOG_INTERVAL] ?? "0");

            // With AutoCreateOption.None, XPO never creates or alters tables, so the database
            // schema must already exist.
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(AppConfig.DbConnString, AutoCreateOption.None);
            Application.Run(new MainForm());
        }
    }
}
