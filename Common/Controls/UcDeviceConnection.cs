/*
 * A user control for editing one device's connection settings: a communication method picked from
 * a lookup list, a device address, an optional timeout, and either serial-port or TCP/IP
 * parameters. Callers read and write each setting through the underscore-prefixed properties,
 * which wrap the editors directly and keep no state of their own. CommunicationType chooses which
 * of the serial and TCP/IP groups is shown. Validation is split across three providers, so a
 * caller can check the general settings and then only the group in use. The constructor fills the
 * baud, parity and stop-bit lists, while the COM-port list is filled only when the control loads.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout.Utils;
using System.Windows.Forms;
using System.IO.Ports;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using FenneLix.Common.ExceptionMgmt;

namespace FenneLix.Common.Controls
{
    public partial class UcDeviceConnection : XtraUserControl
    {
        public delegate void OnAddNewCommHandler(object sender);
        /// <summary>
        /// Raised with this control as sender when the gateway editor's plus button is pressed;
        /// nothing happens if no handler is attached.
        /// </summary>
        public event OnAddNewCommHandler OnAddNewCommEvent;

        #region Property

        public String _ConverterName
        {
            get
            {
                // Returns the shown name, not the CommGUID key behind it, and an empty string when
                // nothing is shown.
                if (String.IsNullOrEmpty(this.cboGateway.Text)) return string.Empty;
                else return this.cboGateway.Text;
            }
            set
            {
                // Picks the list item that shows this name; a name that no item shows clears the choice.
                cboGateway.EditValue = cboGateway.Properties.GetKeyValueByDisplayText(value);
            }
        }

        public decimal _DeviceAddress
        {
            get
            {
                return this.seDeviceAddress.Value;
            }
            set
            {
                this.seDeviceAddress.Value = value;
            }
        }

        public bool _UseDeviceTimeout
        {
            get
            {
                return this.chkUseDeviceTimout.Checked;
            }
            set
            {
                this.chkUseDeviceTimout.Checked = value;
            }
        }

        public decimal _DeviceTimeout
        {
            get
            {
                return this.seTimeout.Value;
            }
            set
            {
                this.seTimeout.Value = value;
            }
        }

        public String _ComPort
        {
            get
            {
                // Gives the chosen port name as text, or an empty string when no port is chosen.
                if (this.cboComPort.EditValue == null) return String.Empty;
                else return this.cboComPort.EditValue.ToString();
            }
            set
            {
                this.cboComPort.EditValue = value;
            }
        }

        public String _BaudRate
        {
            get
            {
                if (this.cboBaudRate.EditValue == null) return String.Empty;
                else return this.cboBaudRate.EditValue.ToString();
            }
            set
            {
                // Null or empty clears the choice; otherwise the text goes through
                // Convert.ToInt32, so "9600" becomes 9600 and text such as "fast" throws a
                // FormatException.
                if (String.IsNullOrEmpty(value))
                    this.cboBaudRate.EditValue = null;
                else
                    this.cboBaudRate.EditValue = Convert.ToInt32(value);
            }
        }

        public String _Parity
        {
            get
            {
                if (this.cboParity.EditValue == null) return String.Empty;
                else return this.cboParity.EditValue.ToString();
            }
            set
            {
                // Enum.Parse matches member names case-sensitively, so "Even" selects Parity.Even
                // and "even" throws ArgumentException; the getter returns the member name, so a
                // value read here can be written back.
                if (String.IsNullOrEmpty(value))
                    this.cboParity.EditValue = null;
                else
                    this.cboParity.EditValue = Enum.Parse(typeof(Parity), value);
            }
        }

        public String _StopBit
        {
            get
            {
                if (this.cboStopBit.EditValue == null) return String.Empty;
                else return this.cboStopBit.EditValue.ToString();
            }
            set
            {
                // Same rule with StopBits, for example "One" selects StopBits.One.
                if (String.IsNullOrEmpty(value))
                    this.cboStopBit.EditValue = null;
                else
                    this.cboStopBit.EditValue = Enum.Parse(typeof(StopBits), value);
            }
        }

        public String _IPAddress
        {
            get { return this.txtIpAdd.Text; }
            set { this.txtIpAdd.Text = value; }
        }

        public String _PortNo
        {
            get { return this.txtPortNo.Text; }
            set { this.txtPortNo.Text = value; }
        }

        public bool _IsDirectIp
        {
            get { return this.chkDirectIp.Checked; }
            set { this.chkDirectIp.Checked = value; }
        }

        public bool _IsDirectTcpIpEnable
        {
            // Reads only the IP box, since the setter always changes both boxes together.
            get { return !this.txtIpAdd.ReadOnly; }
            set 
            {
                this.txtIpAdd.ReadOnly = !value;
                this.txtPortNo.ReadOnly = !value;
            }
        }

        public LookUpEdit _GatewayEdit
        {
            get { return this.cboGateway; }
        }

        public CommunicationTypes CommunicationType
        {
            get
            {
                // Reports Serial while the serial group item is visible and Tcpip otherwise.
                return this.layCtrlItemGrpSerial.Visible ? CommunicationTypes.Serial : CommunicationTypes.Tcpip;
            }
            set
            {
                // Any value other than Serial shows the TCP/IP group, and each branch hides the
                // other group.
                if (value == CommunicationTypes.Serial)
                {
                    this.layCtrlItemGrpSerial.Visibility = LayoutVisibility.Always;
                    this.layCtrlItemGrpTcpIp.Visibility = LayoutVisibility.Never;
                }
                else
                {
                    this.layCtrlItemGrpSerial.Visibility = LayoutVisibility.Never;
                    this.layCtrlItemGrpTcpIp.Visibility = LayoutVisibility.Always;
                }
            }
        }

        public Boolean _ReadOnly
        {
            get { return this.cboGateway.Properties.ReadOnly; }
            set
            {
                // Only the method and address editors are locked; timeout, serial and TCP/IP
                // editors are left as they are.
                this.cboGateway.Properties.ReadOnly = value;
                this.seDeviceAddress.Properties.ReadOnly = value;
                // Disabling every gateway button also blocks the delete and plus actions, so
                // OnAddNewCommEvent cannot fire while read-only.
                foreach (EditorButton btn in this.cboGateway.Properties.Buttons)
                {                    
                    btn.Enabled = !value;
                }
            }
        }

        #endregion

        public UcDeviceConnection()
        {
            InitializeComponent();
            this.CommunicationType = CommunicationTypes.Serial;            

            this.cboBaudRate.Properties.DataSource = CommonConstant.BaudRates;                        
            this.cboStopBit.Properties.DataSource = Enum.GetValues(typeof(StopBits));
            this.cboParity.Properties.DataSource = Enum.GetValues(typeof(Parity));
            // Runs the setter so that all gateway buttons start enabled.
            this._ReadOnly = false;
        }

        #region Public Method
        public bool ValidateMain()
        {
            // Fails and marks the editor when no communication method is chosen.
            return dxValidationProviderMain.Validate();
        }

        public bool ValidateSerial()
        {
            // Needs all four serial choices to be non-blank.
            return dxValidationProviderSerial.Validate();
        }

        public bool ValidateTcp()
        {
            // Checks only that both boxes are non-blank; the port box's numeric mask is its only
            // format check.
            return dxValidationProviderTcp.Validate();
        }

        #endregion

        private void UcDeviceConnection_Load(object sender, EventArgs e)
        {
            // Items are ComPortNames member names, so values given to _ComPort must match one of
            // them.
            this.cboComPort.Properties.DataSource = Enum.GetNames(typeof(ComPortNames)).ToList();
        }

        #region Events
        private void cboGateway_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == ButtonPredefines.Delete)
                {
                    // Clears the choice, after which ValidateMain fails until a method is chosen
                    // again.
                    this.cboGateway.EditValue = String.Empty;
                }
                else if (e.Button.Kind == ButtonPredefines.Plus)
                {
                    if (this.OnAddNewCommEvent != null)
                        this.OnAddNewCommEvent(this);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from clearing or from subscribers go to ExceptionHandler instead of
                // escaping the event.
                ExceptionHandler.Handle(ex);
            }
        }

        private void chkUseDeviceTimout_CheckedChanged(object sender, EventArgs e)
        {
            // The timeout editor starts disabled; unchecking keeps its value, and _DeviceTimeout
            // still returns it.
            this.seTimeout.Enabled = this.chkUseDeviceTimout.Checked;
        }

        #endregion
    }
}
