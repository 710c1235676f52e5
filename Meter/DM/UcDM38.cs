/*
 * Shows one DM38 meter in a DevExpress user control whose four tab pages hold status readings,
 * configuration, connection and general details, in that order. The caller first fills the CT
 * primary lookup with one of two loaders: a plain string table or a list of SysDropDownParam rows
 * from the database. Readings are then pushed through UpdateStatusUi, and settings through the
 * config update that matches the loader used, because each one expects a different kind of lookup
 * data source. IsDeviceConfigurable turns the configuration editors on or off together. The status
 * bar captions record the last action and the local time it happened.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using DevExpress.XtraTab;

using DevExpress.Xpo;

using FenneLix.Common.ExceptionMgmt;
using FenneLix.Common.Framework;

using FenneLix.Database.DraraTor;
using FenneLix.Common;

namespace FenneLix.Meter.DM38.Win
{
    public partial class UcDM38 : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// This text is shown in every reading field that the DM38 does not provide.
        /// </summary>
        private const string NOTAPPLICABLE = "Not Applicable";

        /// <summary>
        /// This code selects the rows in SysDropDownParam, together with the DM38 model code.
        /// </summary>
        private const string DROPDOWN_CODE_CT_PRIMARY = "CT_PRIMARY";

        /// <summary>
        /// Assigned by UpdateConfigUi_DPM_MASTER from its caller's flag, so it reflects the last
        /// config update that went through that path.
        /// </summary>
        public bool DPM_MasterUsed { get; set; }

        #region Getters

        public FenneLix.Meter.Controls.ModuleStatus UiModStatus
        {
            get
            {
                return moduleStatusMain;
            }
        }

        public XtraTabControl Tabs
        {
            get
            {
                return xtraTabControl1;
            }
        }

        /// <summary>
        /// The page getters pick tabs by position (0 status, 1 config, 2 connection, 3 general), so
        /// reordering tabs in the designer changes what each getter returns.
        /// </summary>
        public XtraTabPage StatusPage
        {
            get
            {
                return xtraTabControl1.TabPages[0];
            }
        }

        public XtraTabPage ConfigPage
        {
            get
            {
                return xtraTabControl1.TabPages[1];
            }
        }

        public XtraTabPage ConnectionPage
        {
            get
            {
                return xtraTabControl1.TabPages[2];
            }
        }

        public XtraTabPage GeneralPage
        {
            get
            {
                return xtraTabControl1.TabPages[3];
            }
        }

        /// <summary>
        /// Forwards to the update button inside the status module, so callers can toggle it without
        /// reaching into that control.
        /// </summary>
        public bool UpdateButtonEnabled
        {
            get
            {
                return UiModStatus._ButtonUpdate.Enabled;
            }
            set
            {
                UiModStatus._ButtonUpdate.Enabled = value;
            }
        }

        public FenneLix.Common.Controls.UcDeviceConnection UiModConnection
        {
            get
            {
                return ucDeviceConnectionMain;
            }
        }

        public FenneLix.Common.Controls.UcDeviceGeneralDetail UiModGeneral
        {
            get
            {
                return ucDeviceGeneralDetailMain;
            }
        }

        /// <summary>
        /// Starts true, and the field is set here without calling SetDeviceConfigurable, so the
        /// designer's Enabled states hold until the property is first assigned.
        /// </summary>
        private bool mIsDeviceConfigurable = true;

        /// <summary>
        /// true, device can be configurable
        /// </summary>
        public bool IsDeviceConfigurable
        {
            get
            {
                return mIsDeviceConfigurable;
            }
            set
            {
                mIsDeviceConfigurable = value;
                // The field must be stored first, because SetDeviceConfigurable reads the flag
                // back through the property.
                SetDeviceConfigurable();
            }
        }

        #endregion

        public UcDM38()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Applies the single flag to the CT lookup, the scroll radio group, the three spin editors
        /// and the save button. The connection and general pages are not touched. Any exception
        /// goes to ExceptionHandler instead of reaching the caller.
        /// </summary>
        private void SetDeviceConfigurable()
        {
            try
            {
                this.lookUpCTPrimary.Enabled = IsDeviceConfigurable;
                this.rgSystemScroll.Enabled = IsDeviceConfigurable;
                this.seMinutes.Enabled = IsDeviceConfigurable;
                this.seHours.Enabled = IsDeviceConfigurable;
                this.seDays.Enabled = IsDeviceConfigurable;
                this.btnSaveSetting.Enabled = IsDeviceConfigurable;
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }
        }

        /// <summary>
        /// Builds a single-column "DisplayName" table, keeping the order of the array. ValueMember
        /// and DisplayMember are both "DisplayName", so EditValue is the plain string shown.
        /// </summary>
        public void LoadDropDownsParam_DPM_MASTER(string[] CT_PRIMARY_LIST)
        {
            // Each call builds a new table that replaces the previous data source. An empty array
            // gives an empty lookup, and a null array throws at Length.
            DataTable myDataTable1 = new DataTable();

            DataColumn myDataColumn1;
            myDataColumn1 = new DataColumn();
            myDataColumn1.ColumnName = "DisplayName";
            myDataColumn1.DataType = System.Type.GetType("System.String");
            myDataTable1.Columns.Add(myDataColumn1);

            DataRow myDataRow;
            for (int i = 0; i < CT_PRIMARY_LIST.Length; i++)
            {
                myDataRow = myDataTable1.NewRow();
                myDataRow["DisplayName"] = CT_PRIMARY_LIST[i];
                myDataTable1.Rows.Add(myDataRow);
            }

            lookUpCTPrimary.Properties.DataSource = myDataTable1;
            lookUpCTPrimary.Properties.ValueMember = "DisplayName";
            // Makes the editor take up the new source and ValueMember at once, so an EditValue
            // assigned right after can match a row.
            lookUpCTPrimary.Properties.ForceInitialize();
        }

        /// <summary>
        /// Loads the DM38 CT primary rows, sorted numerically rather than as text. The editor has
        /// no ValueMember, so EditValue is the SysDropDownParam row itself.
        /// </summary>
        public void LoadDropDownsParam()
        {
            // ToList runs the query before the UnitOfWork is disposed, so the bound list holds
            // objects that are already loaded. The filter runs over the enumerated collection, and
            // the numeric sort turns values "100", "5", "50" into 5, 50, 100. A DropDownValue that
            // is not an integer throws FormatException.
            using (UnitOfWork tempUnit = new UnitOfWork())
            {
                //CT
                lookUpCTPrimary.Properties.DataSource =
                  (from a in new XPCollection<SysDropDownParam>(tempUnit)
                   where a.CompoundKey1.DeviceModelCode == MeterTypes.DM38.ToString() && a.CompoundKey1.DropDownCode == DROPDOWN_CODE_CT_PRIMARY
                   orderby System.Convert.ToInt32(a.CompoundKey1.DropDownValue) ascending
                   select a).ToList();
                lookUpCTPrimary.Properties.ForceInitialize();
            }
        }

        /// <summary>
        /// Copies the status strings into the status module as they are. Fields this meter does not
        /// supply are set to NOTAPPLICABLE and disabled.
        /// </summary>
        internal void UpdateStatusUi(JsonObjMeterStatus jsonObjStatus)
        {
            UiModStatus.RealEnergyPlus.Text = jsonObjStatus.RealEnergyPlus;
            UiModStatus.RealEnergyMinus.Text = jsonObjStatus.RealEnergyMinus;
            UiModStatus.ApparentEnergy.Text = jsonObjStatus.ApparentEnergy;
            UiModStatus.ReactiveEnergyPlus.Text = jsonObjStatus.ReactiveEnergyPlus;
            UiModStatus.ReactiveEnergyMinus.Text = jsonObjStatus.ReactiveEnergyMinus;

            UiModStatus.TotalRealPower.Text = jsonObjStatus.TotalRealPower;
            UiModStatus.TotalAppPower.Text = jsonObjStatus.TotalAppPower;
            UiModStatus.TotalReactivePower.Text = jsonObjStatus.TotalReactivePower;
            // Parsing follows the current culture. When the text does not parse, the power factor
            // field keeps whatever the previous update left in it. For example, "0.98" is shown as
            // it is and "65.535" is shown as "-". Under a culture that uses "." as the group
            // separator, "65.535" parses as 65535 and is therefore shown unchanged.
            decimal ParseTest;
            if (decimal.TryParse(jsonObjStatus.TotalPowerFactor, out ParseTest))
            {
                // A reading of exactly 65.535 is shown as "-" rather than as a number.
                if (ParseTest == (decimal)65.535)
                    UiModStatus.TotalPowerFactor.Text = "-";
                else
                    UiModStatus.TotalPowerFactor.Text = jsonObjStatus.TotalPowerFactor;
            }
            UiModStatus.Frequency.Text = jsonObjStatus.Frequency;

            UiModStatus.CurrentL1.Text = jsonObjStatus.CurrentL1;
            UiModStatus.CurrentL2.Text = jsonObjStatus.CurrentL2;
            UiModStatus.CurrentL3.Text = jsonObjStatus.CurrentL3;
            UiModStatus.CurrentLn.Text = jsonObjStatus.CurrentLn;

            UiModStatus.VoltageV12.Text = jsonObjStatus.VoltageV12;
            UiModStatus.VoltageV23.Text = jsonObjStatus.VoltageV23;
            UiModStatus.VoltageV31.Text = jsonObjStatus.VoltageV31;
            UiModStatus.VoltageV1.Text = jsonObjStatus.VoltageV1;
            UiModStatus.VoltageV2.Text = jsonObjStatus.VoltageV2;
            UiModStatus.VoltageV3.Text = jsonObjStatus.VoltageV3;

            UiModStatus.RealPowerL1.Text = jsonObjStatus.RealPowerL1;
            UiModStatus.RealPowerL2.Text = jsonObjStatus.RealPowerL2;
            UiModStatus.RealPowerL3.Text = jsonObjStatus.RealPowerL3;
            UiModStatus.AppPowerL1.Text = jsonObjStatus.AppPowerL1;
            UiModStatus.AppPowerL2.Text = jsonObjStatus.AppPowerL2;
            UiModStatus.AppPowerL3.Text = jsonObjStatus.AppPowerL3;
            UiModStatus.ReactivePowerL1.Text = jsonObjStatus.ReactivePowerL1;
            UiModStatus.ReactivePowerL2.Text = jsonObjStatus.ReactivePowerL2;
            UiModStatus.ReactivePowerL3.Text = jsonObjStatus.ReactivePowerL3;

            UiModStatus.CurrentTHDL1.Text = jsonObjStatus.CurrentTHDL1;
            UiModStatus.CurrentTHDL2.Text = jsonObjStatus.CurrentTHDL2;
            UiModStatus.CurrentTHDL3.Text = jsonObjStatus.CurrentTHDL3;
            UiModStatus.VoltageTHDL1.Text = jsonObjStatus.VoltageTHDL1;
            UiModStatus.VoltageTHDL2.Text = jsonObjStatus.VoltageTHDL2;
            UiModStatus.VoltageTHDL3.Text = jsonObjStatus.VoltageTHDL3;

            UiModStatus.RealPowerDemand.Text = jsonObjStatus.RealPowerDemand;
            UiModStatus.RealPowerMaxDemand.Text = jsonObjStatus.MaxRealPowerDemand;
            UiModStatus.AppPowerDemand.Text = jsonObjStatus.AppPowerDemand;
            UiModStatus.AppPowerMaxDemand.Text = jsonObjStatus.MaxAppPowerDemand;
            UiModStatus.ReactivePowerDemand.Text = jsonObjStatus.ReactivePowerDemand;
            UiModStatus.ReactivePowerMaxDemand.Text = jsonObjStatus.MaxReactivePowerDemand;

            // These nine sequence and current-demand fields are overwritten and disabled on every
            // update, whatever the JSON contains.
            UiModStatus.SeqPhaseVoltPlus.Text = NOTAPPLICABLE;
            UiModStatus.SeqPhaseVoltPlus.Enabled = false;
            UiModStatus.SeqPhaseVoltMinus.Text = NOTAPPLICABLE;
            UiModStatus.SeqPhaseVoltMinus.Enabled = false;
            UiModStatus.ZeroSeqPhaseVolt.Text = NOTAPPLICABLE;
            UiModStatus.ZeroSeqPhaseVolt.Enabled = false;
            UiModStatus.SeqCurrentPlus.Text = NOTAPPLICABLE;
            UiModStatus.SeqCurrentPlus.Enabled = false;
            UiModStatus.SeqCurrentMinus.Text = NOTAPPLICABLE;
            UiModStatus.SeqCurrentMinus.Enabled = false;
            UiModStatus.ZeroSeqCurrent.Text = NOTAPPLICABLE;
            UiModStatus.ZeroSeqCurrent.Enabled = false;
            UiModStatus.CurrentDemandA.Text = NOTAPPLICABLE;
            UiModStatus.CurrentDemandA.Enabled = false;
            UiModStatus.CurrentDemandB.Text = NOTAPPLICABLE;
            UiModStatus.CurrentDemandB.Enabled = false;
            UiModStatus.CurrentDemandC.Text = NOTAPPLICABLE;
            UiModStatus.CurrentDemandC.Enabled = false;

            lblStatus1.Caption = "Status updated.";
            // The "G" format uses the current culture's short date and long time.
            lblUpdatedDateTime.Caption = "Last Updated: " + System.DateTime.Now.ToString("G");

            // Clears the capacitive/inductive indicator on every update, because no value for it
            // is taken from the status object.
            UiModStatus.IndCapStatus = string.Empty;
        }

        /// <summary>
        /// Used with the string list from LoadDropDownsParam_DPM_MASTER. EditValue is set to the
        /// raw string, which matches the "DisplayName" ValueMember of that table.
        /// </summary>
        internal void UpdateConfigUi_DPM_MASTER(JsonObjMeterConfig jsonObjConfig, bool isDPM_MasterUsed)
        {
            // The flag is stored before any conversion below, so it stays set even if a later
            // Convert call throws.
            DPM_MasterUsed = isDPM_MasterUsed;

            // The lookup only shows a row when this string equals one of the DisplayName entries
            // loaded by LoadDropDownsParam_DPM_MASTER.
            lookUpCTPrimary.EditValue = jsonObjConfig.CtRatioPrimary;

            // SystemScroll is used directly as the radio group index. A value that cannot be
            // converted throws, and the spin editors and captions below are then left unchanged.
            rgSystemScroll.SelectedIndex = Convert.ToInt32(jsonObjConfig.SystemScroll);

            // Minutes, days and hours are each converted separately. If a conversion throws, the
            // editors set before it keep their new values and the rest keep their old ones.
            seMinutes.EditValue = Convert.ToInt32(jsonObjConfig.Minutes);
            seDays.EditValue = Convert.ToInt32(jsonObjConfig.Days);
            seHours.EditValue = Convert.ToInt32(jsonObjConfig.Hours);

            lblStatus1.Caption = "Configuration updated.";
            lblUpdatedDateTime.Caption = "Last Updated: " + System.DateTime.Now.ToString("G");
        }

        /// <summary>
        /// Selects the SysDropDownParam row loaded by LoadDropDownsParam, matched by
        /// DropDownValue. If the list was bound as a DataTable by the DPM_MASTER loader, the cast
        /// gives null and the CT lookup is skipped.
        /// </summary>
        internal void UpdateConfigUi(JsonObjMeterConfig jsonObjConfig)
        {
            IList<SysDropDownParam> listDropDown;

            // The as-cast yields null when the source is the DataTable from
            // LoadDropDownsParam_DPM_MASTER, and also when no source has been bound yet.
            listDropDown = lookUpCTPrimary.Properties.DataSource as IList<SysDropDownParam>;

            if (listDropDown != null)
            {
                // First throws when the device value is not among the DropDownValue entries for
                // CT_PRIMARY, and the remaining settings below are then not applied.
                lookUpCTPrimary.EditValue = listDropDown.First(a => a.CompoundKey1.DropDownValue == jsonObjConfig.CtRatioPrimary);
            }

            // The same conversion rules as in UpdateConfigUi_DPM_MASTER apply to the scroll index
            // and the three spin editors from here on.
            rgSystemScroll.SelectedIndex = Convert.ToInt32(jsonObjConfig.SystemScroll);

            seMinutes.EditValue = Convert.ToInt32(jsonObjConfig.Minutes);
            seDays.EditValue = Convert.ToInt32(jsonObjConfig.Days);
            seHours.EditValue = Convert.ToInt32(jsonObjConfig.Hours);

            lblStatus1.Caption = "Configuration updated.";
            lblUpdatedDateTime.Caption = "Last Updated: " + System.DateTime.Now.ToString("G");
        }

        /// <summary>
        /// Binds the caller's collection directly as the gateway editor's source. The control keeps
        /// a reference to it, and the collection's lifetime stays with the caller.
        /// </summary>
        internal void FillCommMethodCombo(XPCollection<CommMethod> collection)
        {
            UiModConnection._GatewayEdit.Properties.DataSource = collection;
        }

        /// <summary>
        /// Changes only the status caption and leaves the last-updated time as it was.
        /// </summary>
        public void ShowStatusMessage(string message)
        {
            lblStatus1.Caption = message;
        }
    }
}
