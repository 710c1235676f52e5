/*
 * Shows one exception in a modal dialog, can write a text report about it to a shared log, and
 * lets the user copy or save that report. On load, the dialog takes its title and icon from the
 * Unhandled flag and the exception's type. If the static EnableLogging call has switched logging
 * on, it also writes one report to the process-wide LogTracer. GetMessageString builds every
 * report in this order: a header, the wrapped message, the stack trace, an environment block and a
 * list of the program-folder modules matching the exception's Source. The Copy and Save As buttons
 * rebuild that report on each click, and the Details button shows the exception's own ToString
 * text in a pane that starts hidden.
 */
using DevExpress.Utils;
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using FenneLix.Common.Util;

namespace FenneLix.Common.ExceptionMgmt
{
    /// <summary>
    /// Modal dialog that shows one exception with a title and icon picked from its type, and can
    /// log, copy or save a text report built from it.
    /// </summary>
    internal class FException : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The user name from EnableLogging is put in front of this base name, with a hyphen, to
        /// make the logger's CoreName.
        /// </summary>
        private const string DEFAULT_LOG_NAME = "FenneLixErrorLog";
        private const string DEFAULT_TEXT_FILE_MASK = "Text files (*.txt)|*.txt";
        private const string DEFAULT_EXT = "*.txt";
        /// <summary>
        /// GetMessageString fills the four placeholders with the upper-cased machine name, the
        /// executable path, the product version and the local capture time. The trailing blank line
        /// separates the header from the message section.
        /// </summary>
        private const string DEFAULT_EXCP_MSG = "Exception detected in machine: {0}\r\nProgram:\t{1}\r\nVersion:\t{2}\r\nCaptured at:\t{3}\r\n\r\n";
        /// <summary>
        /// Both extensions must stay lower case, because FindSourceAssembly compares them against
        /// lower-cased paths. An upper-case constant would never match.
        /// </summary>
        private const string DEFAULT_EXE_TYPE = ".exe";
        private const string DEFAULT_DLL_TYPE = ".dll";
        private const string DEFAULT_ERROR_TITLE = "Application Detected a Problem";
        private const string DEFAULT_UNHANDLED_TITLE = "Unhandled Exception";
        private const string DEFAULT_WARNING_TITLE = "Application Warning";

        private const string LF = "\r\n";
        /// <summary>
        /// LFS ends a section with a blank line, and LF ends a single line inside a section.
        /// </summary>
        private const string LFS = "\r\n\r\n";
        private const int DEFAULT_MAX_LOGS = 1;
        private const int DEFAULT_MAX_LOG_SIZE = 1000000;
        private const int DEFAULT_MIN_BUFFER_SPACE = 5000;

        /// <summary>
        /// Everything the dialog shows, logs, copies or saves comes from this exception, which the
        /// constructor sets once.
        /// </summary>
        private readonly Exception _mException;
        /// <summary>
        /// This flag is read only in FException_Load, so the caller must set Unhandled before the
        /// form is first shown. A later change has no effect on the title or icon.
        /// </summary>
        private bool _mUnhandled;

        /// <summary>
        /// Both static fields are shared by every dialog in the process and are changed only by
        /// EnableLogging.
        /// </summary>
        private static bool _mLogErrors = false;
        private static LogTracer _mLogger = null;

        // Public public accessors
        public bool Unhandled { set { this._mUnhandled = value; } }

        /// <summary>
        /// Constructor for the exception panel form.
        /// </summary>
        /// <param name="ex"></param>
        public FException(Exception ex)
        {
            // InitializeComponent runs first because it creates the controls and hooks up
            // FException_Load, which reads them.
            InitializeComponent();
            this._mException = ex;
        }

        /// <summary>
        /// Enable/disable error logging.
        /// </summary>
        /// <param name="enable"></param>
        /// <param name="logFolder"></param>
        /// <param name="logUser"></param>
        public static void EnableLogging(bool enable, string logFolder, string logUser)
        {
            // Calling with enable false keeps the existing logger. A later enabling call then
            // reuses it without checking any folder again.
            _mLogErrors = enable;
            // The logger is created only once per process; later calls can switch logging on or
            // off, but the folder and user name from the first enabling call stay in effect.
            if (enable && null == _mLogger)
            {
                // The folder is checked only at the moment a logger is created. If it is missing,
                // an exception is thrown and no logger is made.
                if (!Directory.Exists(logFolder))
                {
                    throw new System.Exception("Folder: " + logFolder + " does not exist or is not available for logging");
                }
                _mLogger = new LogTracer();
                // The user prefix keeps each user's log separate when several users share one log
                // folder.
                _mLogger.CoreName = logUser + "-" + DEFAULT_LOG_NAME;
                // One log file, rolled by LogTracer once it passes about 1,000,000 in
                // SizeThreshold units.
                _mLogger.MaxFiles = DEFAULT_MAX_LOGS;
                _mLogger.SizeThreshold = DEFAULT_MAX_LOG_SIZE;
                _mLogger.StartPath = logFolder;
            }
        }

        private void FException_Load(object sender, EventArgs e)
        {
            // The message text is set outside the try block, so an error in the title, icon or
            // logging code below cannot leave the message box empty.
            this.txtMessage.Text = _mException.Message;
            // A failure in title, icon or log writing is shown in a plain message box. Load then
            // finishes and the dialog still opens.
            try
            {
                // Priority on "Unhandled" -- set everything else to error icons
                if (this._mUnhandled)
                {
                    this.Text = DEFAULT_UNHANDLED_TITLE;
                    // In imageCollection1, InitializeComponent keys image 0 as the error picture
                    // and image 1 as the warning picture.
                    this.lblIcon.Appearance.Image = this.imageCollection1.Images[0];
                }
                else
                {
                    // Only WarningException gets the warning icon (image 1). ApplicationException
                    // gets the warning title but keeps the error icon (image 0).
                    if (this._mException is System.ComponentModel.WarningException)
                    {
                        this.Text = DEFAULT_WARNING_TITLE;
                        this.lblIcon.Appearance.Image = this.imageCollection1.Images[1];
                    }
                    else if (this._mException is System.ApplicationException)
                    {
                        this.Text = DEFAULT_WARNING_TITLE;
                        this.lblIcon.Appearance.Image = this.imageCollection1.Images[0];
                    }
                    else
                    {
                        this.Text = DEFAULT_ERROR_TITLE;
                        this.lblIcon.Appearance.Image = this.imageCollection1.Images[0];
                    }
                }
                // Logging happens once, on load, so each shown dialog adds one entry to the log
                // even if the user never opens the details.
                if (_mLogErrors)
                {
                    LogErrorMessage();
                }
            }
            catch (System.Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Write the message out to the log.
        /// </summary>
        private void LogErrorMessage()
        {
            // Each entry starts on a fresh line and holds the full report. The blank lines and
            // dashed rule after it mark where the entry ends in the shared file.
            StringBuilder msg = new StringBuilder(LF +GetMessageString());
            msg.Append(LFS);
            msg.Append("-------------------------------------------------------------------------------------------------------------------------------");
            msg.Append("\r\n\r\n");
            // This flag is the first argument to Trace, so each entry carries its severity
            // alongside the report text.
            string flag = "ERROR";
            // The same type test as the icon choice, so a WarningException is logged as WARNING
            // and everything else, ApplicationException included, as ERROR.
            if (this._mException is System.ComponentModel.WarningException)
            {
                flag = "WARNING";
            }
            // The logger is started and stopped around each entry, so no file stays open while the
            // dialog is idle.
            _mLogger.Init(_mLogger.CoreName);
            _mLogger.Trace(flag, msg.ToString());
            _mLogger.Stop();            
        }

        /// <summary>
        /// Formats the error together with machine, environment and source module information.
        /// </summary>
        /// <returns></returns>
        private string GetMessageString()
        {
            // The 5000-character capacity only avoids early regrowth; longer reports simply grow
            // the buffer.
            StringBuilder sb = new StringBuilder(DEFAULT_MIN_BUFFER_SPACE);
            // An empty machine name is passed through unchanged and leaves the header's first line
            // ending after the colon.
            string machineName = System.Environment.MachineName;
            if (!String.IsNullOrEmpty(machineName))
            {
                // MachineName is upper-cased only when it is not empty.
                machineName = machineName.ToUpper();
            }
            // The header holds machine, executable path, product version and local capture time,
            // each on its own line.
            sb.Append(String.Format(DEFAULT_EXCP_MSG, machineName, Application.ExecutablePath, Application.ProductVersion, DateNowFormat()));
            LineFeedString lineFeedString = new LineFeedString();
            // The message goes through splitWithLFs with a space and true before being written.
            // The call's result is followed by one line break, which leaves no blank line before
            // the stack section.
            sb.Append("Message:\r\n" + lineFeedString.splitWithLFs(_mException.Message, ' ', true) + LF);
            // StackTrace is null for an exception that was never thrown; the section is then
            // written with nothing between its blank lines.
            sb.Append("Call stack:" + LFS + _mException.StackTrace + LFS);
            // Both helpers append straight into the shared builder rather than returning text, so
            // this call order fixes the order of the report's last two sections.
            this.GetEnvironmentSettings(sb);
            this.FindSourceAssembly(sb);

            return sb.ToString();
        }

        /// <summary>
        /// Provide some of the environment variables for the log.
        /// </summary>
        /// <param name="sb"></param>
        private void GetEnvironmentSettings(StringBuilder sb)
        {
            // Each line is a label and a value ending in LF. Environment.Version is the runtime's
            // version, not the operating system's.
            sb.Append("Machine OS:   " + Environment.OSVersion + LF);
            sb.Append("Machine processors:  " + Environment.ProcessorCount + LF);
            sb.Append("Machine system directory: " + Environment.SystemDirectory + LF);
            sb.Append("Machine version:  " + Environment.Version + LF);
            sb.Append("User name:   " + Environment.UserName + LF);
            sb.Append("Culture:   " + CultureInfo.CurrentCulture.DisplayName + LF);
            sb.Append("Culture Name:   " + CultureInfo.CurrentCulture.Name + LF);
            sb.Append("Currency Symbol:  " + CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol + LF);
            // The value shown is the current culture's currency decimal separator. LFS closes the
            // environment block with a blank line.
            sb.Append("Decimal separator:  " + CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator + LFS);
        }

        /// <summary>
        /// List the executable and assembly files in the program folder that match the exception source.
        /// </summary>
        /// <param name="sb"></param>
        private void FindSourceAssembly(StringBuilder sb)
        {
            // Source names the module that raised the exception; with no Source the module section
            // is left out entirely.
            string source = this._mException.Source;
            if (!String.IsNullOrEmpty(source))
            {
                // The search covers only the folder holding the running executable, not its
                // subfolders.
                string parentDirectory = Path.GetDirectoryName(Application.ExecutablePath);
                // The wildcard matches every file with that base name in the program folder, for
                // example "Foo.dll", "Foo.exe" and "Foo.pdb"; the loop below keeps only .exe and
                // .dll.
                string matchfile = source + ".*";
                // GetFiles returns full paths. When nothing matches, the heading below is still
                // written with no module lines under it.
                string[] files = Directory.GetFiles(parentDirectory, matchfile);
                sb.Append("Exception Source Module(s):" + LF);

                foreach (string dllName in files)
                {
                    // The extension test works on the lower-cased path so ".DLL" and ".Exe" also
                    // match; that lower-cased path is also what the report shows, while the file
                    // itself is read through its own name (a file system may tell case).
                    string lowerdll = dllName.ToLower();
                    if (lowerdll.EndsWith(DEFAULT_EXE_TYPE) || lowerdll.EndsWith(DEFAULT_DLL_TYPE))
                    {
                        FileInfo fi = new FileInfo(dllName);
                        // Each module line holds path, last write time and size in bytes,
                        // separated by tabs.
                        sb.Append(lowerdll + "\t" + DateNowFmt(fi.LastWriteTime) + "\t" + fi.Length + LF);
                    }
                }
            }
        }

        private static string DateNowFmt(DateTime dt)
        {
            // Zero-padded 24-hour stamp that sorts as text, for example year 7, month 3, day 9,
            // 14:05:02 gives "0007-03-09 14:05:02".
            return String.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}", dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
        }

        private static string DateNowFormat()
        {
            // Local time, with no time-zone marker.
            return DateNowFmt(DateTime.Now);
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // The report is rebuilt on each click, so the capture time is the click time, not the
            // time the dialog opened.
            if (null == this._mException) { return; }
            Clipboard.SetDataObject(GetMessageString());
            MessageBox.Show("Information copied to clipboard", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            // The filter and default extension are set again before each showing of the shared
            // dialog.
            this.saveFileDialog1.Filter = DEFAULT_TEXT_FILE_MASK;
            this.saveFileDialog1.DefaultExt = DEFAULT_EXT;

            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string fileName = saveFileDialog1.FileName;
                // An existing file is removed first, so the saved file holds only the new report.
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
                // The saved report is built again at save time, so its capture time differs from
                // the logged entry.
                File.WriteAllText(fileName, GetMessageString());
                MessageBox.Show("Message written to file: " + fileName, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            // Toggles the details pane. The text is reloaded from the exception either way, so it
            // is never stale when the pane opens.
            if (this.layCtrlItemDetails.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                this.layCtrlItemDetails.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // Both branches reload the same ToString text, which includes the type, message,
                // inner exceptions and stack trace.
                this.txtDetails.Text = this._mException.ToString();
                this.btnDetails.Text = "Details >>";
            }
            else
            {
                this.layCtrlItemDetails.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.txtDetails.Text = this._mException.ToString();
                this.btnDetails.Text = "Details <<";
            }
            // Repaint so the layout picks up the changed visibility and button caption at once.
            this.Invalidate();

        }

        /// <summary>
        /// The dialog is closed without setting a DialogResult, so a caller of ShowDialog gets the
        /// form's default result.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FException));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtDetails = new DevExpress.XtraEditors.MemoEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnDetails = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAs = new DevExpress.XtraEditors.SimpleButton();
            this.btnCopy = new DevExpress.XtraEditors.SimpleButton();
            this.lblIcon = new DevExpress.XtraEditors.LabelControl();
            this.txtMessage = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layCtrlItemTxtMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemIcon = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemBtnCopy = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemBtnSaveAs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemBtnDetails = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCtrlItemBtnOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layCtrlItemDetails = new DevExpress.XtraLayout.LayoutControlItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemTxtMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemBtnCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemBtnSaveAs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemBtnDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemBtnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControl1);
            this.layoutControl1.Controls.Add(this.btnOK);
            this.layoutControl1.Controls.Add(this.btnDetails);
            this.layoutControl1.Controls.Add(this.btnSaveAs);
            this.layoutControl1.Controls.Add(this.btnCopy);
            this.layoutControl1.Controls.Add(this.lblIcon);
            this.layoutControl1.Controls.Add(this.txtMessage);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1047, 337, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(534, 302);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtDetails);
            this.groupControl1.Location = new System.Drawing.Point(12, 104);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(510, 139);
            this.groupControl1.TabIndex = 11;
            this.groupControl1.Text = "Details";
            // 
            // txtDetails
            // 
            this.txtDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDetails.Location = new System.Drawing.Point(2, 21);
            this.txtDetails.Name = "txtDetails";
            this.txtDetails.Properties.ReadOnly = true;
            this.txtDetails.Size = new System.Drawing.Size(506, 116);
            this.txtDetails.TabIndex = 0;
            this.txtDetails.UseOptimizedRendering = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(452, 257);
            this.btnOK.MaximumSize = new System.Drawing.Size(70, 33);
            this.btnOK.MinimumSize = new System.Drawing.Size(70, 33);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 33);
            this.btnOK.StyleController = this.layoutControl1;
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnDetails
            // 
            this.btnDetails.Location = new System.Drawing.Point(378, 257);
            this.btnDetails.MaximumSize = new System.Drawing.Size(70, 33);
            this.btnDetails.MinimumSize = new System.Drawing.Size(70, 33);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(70, 33);
            this.btnDetails.StyleController = this.layoutControl1;
            this.btnDetails.TabIndex = 9;
            this.btnDetails.Text = "Details >>";
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Location = new System.Drawing.Point(304, 257);
            this.btnSaveAs.MaximumSize = new System.Drawing.Size(70, 33);
            this.btnSaveAs.MinimumSize = new System.Drawing.Size(70, 33);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(70, 33);
            this.btnSaveAs.StyleController = this.layoutControl1;
            this.btnSaveAs.TabIndex = 7;
            this.btnSaveAs.Text = "Save As...";
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(230, 257);
            this.btnCopy.MaximumSize = new System.Drawing.Size(70, 33);
            this.btnCopy.MinimumSize = new System.Drawing.Size(70, 33);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(70, 33);
            this.btnCopy.StyleController = this.layoutControl1;
            this.btnCopy.TabIndex = 6;
            this.btnCopy.Text = "Copy";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // lblIcon
            // 
            this.lblIcon.Location = new System.Drawing.Point(12, 257);
            this.lblIcon.MaximumSize = new System.Drawing.Size(33, 33);
            this.lblIcon.MinimumSize = new System.Drawing.Size(33, 33);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(33, 33);
            this.lblIcon.StyleController = this.layoutControl1;
            this.lblIcon.TabIndex = 5;
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(12, 12);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Properties.ReadOnly = true;
            this.txtMessage.Size = new System.Drawing.Size(510, 88);
            this.txtMessage.StyleController = this.layoutControl1;
            this.txtMessage.TabIndex = 4;
            this.txtMessage.UseOptimizedRendering = true;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layCtrlItemTxtMessage,
            this.layCtrlItemIcon,
            this.layCtrlItemBtnCopy,
            this.layCtrlItemBtnSaveAs,
            this.layCtrlItemBtnDetails,
            this.layCtrlItemBtnOK,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layCtrlItemDetails});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(534, 302);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layCtrlItemTxtMessage
            // 
            this.layCtrlItemTxtMessage.Control = this.txtMessage;
            this.layCtrlItemTxtMessage.CustomizationFormText = "layCtrlItemTxtMessage";
            this.layCtrlItemTxtMessage.Location = new System.Drawing.Point(0, 0);
            this.layCtrlItemTxtMessage.Name = "layCtrlItemTxtMessage";
            this.layCtrlItemTxtMessage.Size = new System.Drawing.Size(514, 92);
            this.layCtrlItemTxtMessage.Text = "layCtrlItemTxtMessage";
            this.layCtrlItemTxtMessage.TextSize = new System.Drawing.Size(0, 0);
            this.layCtrlItemTxtMessage.TextToControlDistance = 0;
            this.layCtrlItemTxtMessage.TextVisible = false;
            // 
            // layCtrlItemIcon
            // 
            this.layCtrlItemIcon.Control = this.lblIcon;
            this.layCtrlItemIcon.CustomizationFormText = "layCtrlItemIcon";
            this.layCtrlItemIcon.Location = new System.Drawing.Point(0, 245);
            this.layCtrlItemIcon.MaxSize = new System.Drawing.Size(36, 36);
            this.layCtrlItemIcon.MinSize = new System.Drawing.Size(36, 36);
            this.layCtrlItemIcon.Name = "layCtrlItemIcon";
            this.layCtrlItemIcon.Size = new System.Drawing.Size(36, 37);
            this.layCtrlItemIcon.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layCtrlItemIcon.Text = "layCtrlItemIcon";
            this.layCtrlItemIcon.TextSize = new System.Drawing.Size(0, 0);
            this.layCtrlItemIcon.TextToControlDistance = 0;
            this.layCtrlItemIcon.TextVisible = false;
            // 
            // layCtrlItemBtnCopy
            // 
            this.layCtrlItemBtnCopy.Control = this.btnCopy;
            this.layCtrlItemBtnCopy.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layCtrlItemBtnCopy.CustomizationFormText = "layCtrlItemBtnCopy";
            this.layCtrlItemBtnCopy.Location = new System.Drawing.Point(218, 245);
            this.layCtrlItemBtnCopy.Name = "layCtrlItemBtnCopy";
            this.layCtrlItemBtnCopy.Size = new System.Drawing.Size(74, 37);
            this.layCtrlItemBtnCopy.Text = "layCtrlItemBtnCopy";
            this.layCtrlItemBtnCopy.TextSize = new System.Drawing.Size(0, 0);
            this.layCtrlItemBtnCopy.TextToControlDistance = 0;
            this.layCtrlItemBtnCopy.TextVisible = false;
            // 
            // layCtrlItemBtnSaveAs
            // 
            this.layCtrlItemBtnSaveAs.Control = this.btnSaveAs;
            this.layCtrlItemBtnSaveAs.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layCtrlItemBtnSaveAs.CustomizationFormText = "layCtrlItemBtnSaveAs";
            this.layCtrlItemBtnSaveAs.Location = new System.Drawing.Point(292, 245);
            this.layCtrlItemBtnSaveAs.Name = "layCtrlItemBtnSaveAs";
            this.layCtrlItemBtnSaveAs.Size = new System.Drawing.Size(74, 37);
            this.layCtrlItemBtnSaveAs.Text = "layCtrlItemBtnSaveAs";
            this.layCtrlItemBtnSaveAs.TextSize = new System.Drawing.Size(0, 0);
            this.layCtrlItemBtnSaveAs.TextToControlDistance = 0;
            this.layCtrlItemBtnSaveAs.TextVisible = false;
            // 
            // layCtrlItemBtnDetails
            // 
            this.layCtrlItemBtnDetails.Control = this.btnDetails;
            this.layCtrlItemBtnDetails.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layCtrlItemBtnDetails.CustomizationFormText = "layCtrlItemBtnDetails";
            this.layCtrlItemBtnDetails.Location = new System.Drawing.Point(366, 245);
            this.layCtrlItemBtnDetails.Name = "layCtrlItemBtnDetails";
            this.layCtrlItemBtnDetails.Size = new System.Drawing.Size(74, 37);
            this.layCtrlItemBtnDetails.Text = "layCtrlItemBtnDetails";
            this.layCtrlItemBtnDetails.TextSize = new System.Drawing.Size(0, 0);
            this.layCtrlItemBtnDetails.TextToControlDistance = 0;
            this.layCtrlItemBtnDetails.TextVisible = false;
            // 
            // layCtrlItemBtnOK
            // 
            this.layCtrlItemBtnOK.Control = this.btnOK;
            this.layCtrlItemBtnOK.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layCtrlItemBtnOK.CustomizationFormText = "layCtrlItemBtnOK";
            this.layCtrlItemBtnOK.Location = new System.Drawing.Point(440, 245);
            this.layCtrlItemBtnOK.Name = "layCtrlItemBtnOK";
            this.layCtrlItemBtnOK.Size = new System.Drawing.Size(74, 37);
            this.layCtrlItemBtnOK.Text = "layCtrlItemBtnOK";
            this.layCtrlItemBtnOK.TextSize = new System.Drawing.Size(0, 0);
            this.layCtrlItemBtnOK.TextToControlDistance = 0;
            this.layCtrlItemBtnOK.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(36, 245);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(182, 37);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 235);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(514, 10);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layCtrlItemDetails
            // 
            this.layCtrlItemDetails.Control = this.groupControl1;
            this.layCtrlItemDetails.CustomizationFormText = "layCtrlItemDetails";
            this.layCtrlItemDetails.Location = new System.Drawing.Point(0, 92);
            this.layCtrlItemDetails.Name = "layCtrlItemDetails";
            this.layCtrlItemDetails.Size = new System.Drawing.Size(514, 143);
            this.layCtrlItemDetails.Text = "layCtrlItemDetails";
            this.layCtrlItemDetails.TextSize = new System.Drawing.Size(0, 0);
            this.layCtrlItemDetails.TextToControlDistance = 0;
            this.layCtrlItemDetails.TextVisible = false;
            this.layCtrlItemDetails.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Error32x32.png");
            this.imageCollection1.Images.SetKeyName(1, "Warning32x32.png");
            // 
            // FException
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 302);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimumSize = new System.Drawing.Size(550, 340);
            this.Name = "FException";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FException";
            this.Load += new System.EventHandler(this.FException_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemTxtMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemBtnCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemBtnSaveAs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemBtnDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemBtnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlItemDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnDetails;
        private DevExpress.XtraEditors.SimpleButton btnSaveAs;
        private DevExpress.XtraEditors.SimpleButton btnCopy;
        private DevExpress.XtraEditors.LabelControl lblIcon;
        /// <summary>
        /// This box holds only the exception's Message. The full report is never placed in any
        /// control.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtMessage;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemTxtMessage;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemIcon;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemBtnCopy;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemBtnSaveAs;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemBtnDetails;
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemBtnOK;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// The same dialog instance serves every Save As click, so the file name picked last time
        /// is still filled in on the next click.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.MemoEdit txtDetails;
        /// <summary>
        /// This item wraps the details group. It starts hidden and is switched between Never and
        /// Always only by btnDetails_Click.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layCtrlItemDetails;
        /// <summary>
        /// FException_Load picks image 0 or 1 from this collection by index. Reordering the images
        /// would swap the error and warning pictures.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
