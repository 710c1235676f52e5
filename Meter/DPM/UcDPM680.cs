/*
 * Shows a device's status, configuration, connection and general details in one tabbed control,
 * with two harmonic charts, and hands the inner controls and pages to callers through properties.
 * The configuration tab's drop-downs are filled in one of two ways: LoadDropDownsParam_DPM_MASTER
 * builds them from caller-supplied string arrays, and LoadDropDownsParam reads SysDropDownParam
 * rows through an XPO unit of work. DPM_MasterUsed must match the loader that was called. The two
 * interval change handlers read the selected value differently in each mode, then rebuild the
 * matching sub-interval list from the divisors of that value. Setting IsDeviceConfigurable enables
 * or disables the configuration editors and the save button together.
 */
using DevExpress.Xpo;
using FenneLix.Common;
using FenneLix.Common.ExceptionMgmt;
using FenneLix.Database.DraraTor;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;

namespace FenneLix.Meter.DPM680.Win
{
    public partial class UcDPM680 : DevExpress.XtraEditors.XtraUserControl
    {
        #region Properties
        private const string NOTAPPLICABLE = "Not Applicable";
        /// <summary>
        /// These drop-down codes are compared with CompoundKey1.DropDownCode when
        /// LoadDropDownsParam filters SysDropDownParam rows.
        /// </summary>
        private const string DROPDOWN_CODE_CURRENT_DEMAND_INTERVAL = "CURRENT_DEMAND_INTERVAL";
        private const string DROPDOWN_CODE_POWER_DEMAND_INTERVAL = "POWER_DEMAND_INTERVAL";
        private const string DROPDOWN_CODE_CT_SECONDARY = "CT_SECONDARY";
        /// <summary>
        /// These two column names are shared by every DataTable built here and by the lookups'
        /// ValueMember and DisplayMember settings, so renaming one breaks the binding.
        /// </summary>
        private const string COLUMN_VALUE_MEMBER = "ValueMember";
        private const string COLUMN_DISPLAY_MEMBER = "DisplayName";

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tpGeneral;
        private DevExpress.XtraTab.XtraTabPage tpConnection;
        private DevExpress.XtraTab.XtraTabPage tpStatus;
        private DevExpress.XtraTab.XtraTabPage tpConfig;
        private FenneLix.Meter.Controls.ModuleStatusv2 moduleStatusMain;
        private FenneLix.Common.Controls.UcDeviceGeneralDetail ucDeviceGeneralDetailMain;
        private FenneLix.Common.Controls.UcDeviceConnection ucDeviceConnectionMain;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        protected internal DevExpress.XtraBars.BarStaticItem lblStatus1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        protected internal DevExpress.XtraEditors.LookUpEdit lookUpCTSecondary;
        protected internal DevExpress.XtraEditors.SpinEdit seDays;
        protected internal DevExpress.XtraEditors.SpinEdit seHours;
        protected internal DevExpress.XtraEditors.SpinEdit seMinutes;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        protected internal DevExpress.XtraEditors.SpinEdit seCTRatioPrimary;
        protected internal DevExpress.XtraEditors.SpinEdit sePTRatioSecondary;
        protected internal DevExpress.XtraEditors.SpinEdit sePTRatioPrimary;
        protected internal DevExpress.XtraEditors.LookUpEdit lookUpCurrentDemandSubInterval;
        protected internal DevExpress.XtraEditors.LookUpEdit lookUpCurrentDemandInterval;
        protected internal DevExpress.XtraEditors.LookUpEdit lookUpPowerDemandSubInterval;
        protected internal DevExpress.XtraEditors.LookUpEdit lookUpPowerDemandInterval;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        protected internal DevExpress.XtraEditors.SimpleButton btnReadSettingsFromMeter;
        protected internal DevExpress.XtraEditors.SimpleButton btnSaveSetting;
        protected internal DevExpress.XtraBars.BarStaticItem lblUpdatedDateTime;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem lcItemPTPrimary;
        private DevExpress.XtraLayout.LayoutControlItem lcItemPTSecondary;
        private DevExpress.XtraLayout.LayoutControlItem lcItemCTPrimary;
        private DevExpress.XtraLayout.LayoutControlItem lcItemCTSecondary;
        private DevExpress.XtraLayout.LayoutControlItem lcItemPowerDemandInt;
        private DevExpress.XtraLayout.LayoutControlItem lcItemPowerDemandSubInt;
        private DevExpress.XtraLayout.LayoutControlItem lcItemCurrentDemandInt;
        private DevExpress.XtraLayout.LayoutControlItem lcItemCurrentDemandSubInt;
        private DevExpress.XtraLayout.LayoutControlItem lcItemMinutes;
        private DevExpress.XtraLayout.LayoutControlItem lcItemHours;
        private DevExpress.XtraLayout.LayoutControlItem lcItemDays;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraTab.XtraTabPage tpCurrentHarmonic;
        private DevExpress.XtraTab.XtraTabPage tpVoltageHarmonic;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraCharts.ChartControl chartCurrentHarmonic;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraCharts.ChartControl chartVoltageHarmonic;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        /// <summary>
        /// Chooses how the interval handlers read the lookup's EditValue. When true they expect a
        /// numeric string bound by LoadDropDownsParam_DPM_MASTER. When false they expect a
        /// SysDropDownParam object bound by LoadDropDownsParam.
        /// </summary>
        public bool DPM_MasterUsed { get; set; }

        /// <summary>
        /// Defaults to true, but the editors' Enabled state is only changed when the
        /// IsDeviceConfigurable setter runs.
        /// </summary>
        private bool mIsDeviceConfigurable = true;
        public Meter.Controls.ModuleStatusv2 UiModStatus
        {
            get
            {
                return moduleStatusMain;
            }
        }
        public DevExpress.XtraTab.XtraTabControl Tabs
        {
            get
            {
                return xtraTabControl1;
            }
        }
        /// <summary>
        /// Each page property returns a tab by its position in TabPages (0 to 5), not by reference,
        /// so reordering or removing tabs changes what these return or makes them throw.
        /// </summary>
        public DevExpress.XtraTab.XtraTabPage StatusPage
        {
            get
            {
                return xtraTabControl1.TabPages[0];
            }
        }
        public DevExpress.XtraTab.XtraTabPage ConfigPage
        {
            get
            {
                return xtraTabControl1.TabPages[1];
            }
        }
        public DevExpress.XtraTab.XtraTabPage ConnectionPage
        {
            get
            {
                return xtraTabControl1.TabPages[2];
            }
        }
        public DevExpress.XtraTab.XtraTabPage GeneralPage
        {
            get
            {
                return xtraTabControl1.TabPages[3];
            }
        }
        public DevExpress.XtraTab.XtraTabPage CurrentHarmonicPage
        {
            get
            {
                return xtraTabControl1.TabPages[4];
            }
        }
        public DevExpress.XtraTab.XtraTabPage VoltageHarmonicPage
        {
            get
            {
                return xtraTabControl1.TabPages[5];
            }
        }
        /// <summary>
        /// Holds no state of its own and reads or writes the update button's Enabled flag on the
        /// status module directly.
        /// </summary>
        public bool UpdateButtonEnabled
        {
            get
            {
                return this.UiModStatus._ButtonUpdate.Enabled;
            }
            set
            {
                this.UiModStatus._ButtonUpdate.Enabled = value;
            }
        }
        public Common.Controls.UcDeviceConnection UiModConnection
        {
            get
            {
                return ucDeviceConnectionMain;
            }
        }

        public Common.Controls.UcDeviceGeneralDetail UiModGeneral
        {
            get
            {
                return ucDeviceGeneralDetailMain;
            }
        }

        /// <summary>
        /// The setter stores the flag first and then applies it, because SetDeviceConfigurable
        /// reads the property back rather than taking a parameter.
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
                SetDeviceConfigurable();
            }
        }
        #endregion

        #region Constructor

        public UcDPM680()
        {
            // Must run first, because the charts whose titles are set below are only assigned
            // here.
            InitializeComponent();

            // Set the Current Harmonic Title
            chartCurrentHarmonic.Titles.Clear();
            ChartTitle chartTitle1 = new ChartTitle();
            chartTitle1.Text = "Current Harmonic";
            chartCurrentHarmonic.Titles.Add(chartTitle1);

            // Set the Voltage Harmonic Title
            chartVoltageHarmonic.Titles.Clear();
            ChartTitle chartTitle2 = new ChartTitle();
            chartTitle2.Text = "Voltage Harmonic";
            chartVoltageHarmonic.Titles.Add(chartTitle2);
        }
        #endregion

        #region private methods
        /// <summary>
        /// Applies the same Enabled value to the eleven configuration editors and the save button.
        /// The read-from-meter button is left untouched, so reading stays possible when
        /// configuration is locked.
        /// </summary>
        private void SetDeviceConfigurable()
        {
            try
            {
                // if lockout then disable the configuration and save button
                sePTRatioPrimary.Enabled = IsDeviceConfigurable;
                sePTRatioSecondary.Enabled = IsDeviceConfigurable;
                seCTRatioPrimary.Enabled = IsDeviceConfigurable;
                lookUpCTSecondary.Enabled = IsDeviceConfigurable;

                lookUpPowerDemandInterval.Enabled = IsDeviceConfigurable;
                lookUpPowerDemandSubInterval.Enabled = IsDeviceConfigurable;
                lookUpCurrentDemandInterval.Enabled = IsDeviceConfigurable;
                lookUpCurrentDemandSubInterval.Enabled = IsDeviceConfigurable;

                seMinutes.Enabled = IsDeviceConfigurable;
                seHours.Enabled = IsDeviceConfigurable;
                seDays.Enabled = IsDeviceConfigurable;

                btnSaveSetting.Enabled = IsDeviceConfigurable;
            }
            catch (Exception ex)
            {
                // Any exception goes to ExceptionHandler.Handle instead of escaping the
                // IsDeviceConfigurable setter.
                ExceptionHandler.Handle(ex);
            }
        }
        #endregion

        #region Event Handler
        /// <summary>
        /// Rebuilds the power demand sub-interval choices whenever the interval changes.
        /// </summary>
        private void lookUpPowerDemandInterval_EditValueChanged(object sender, EventArgs e)
        {
            int selectedValue = 0;
            try
            {
                // In the master mode, EditValue is the DisplayName string, so it is converted
                // directly. An empty value converts to 0, and a non-numeric string throws
                // FormatException, which is handled below.
                if(DPM_MasterUsed)
                {
                    selectedValue = Convert.ToInt32(this.lookUpPowerDemandInterval.EditValue);
                    this.lookUpPowerDemandSubInterval.Properties.DataSource = this.GenSubIntervalTableDPM_Master(selectedValue);
                }
                else
                {
                    // Here EditValue is expected to be a SysDropDownParam. Any other type makes
                    // the as-cast return null, and the resulting NullReferenceException is handled
                    // below, leaving the sub-interval list unchanged.
                    selectedValue = Convert.ToInt32((lookUpPowerDemandInterval.EditValue as SysDropDownParam).CompoundKey1.DropDownValue);
                    this.lookUpPowerDemandSubInterval.Properties.DataSource = this.GenSubIntervalTable(selectedValue);
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.Handle(exc);
            }
        }

        /// <summary>
        /// Mirrors the power demand handler for the current demand lookups: the same two modes and
        /// the same failure handling.
        /// </summary>
        private void lookUpCurrentDemandInterval_EditValueChanged(object sender, EventArgs e)
        {
            int selectedValue = 0;
            try
            {
                if (DPM_MasterUsed)
                {
                    selectedValue = Convert.ToInt32(this.lookUpCurrentDemandInterval.EditValue);
                    this.lookUpCurrentDemandSubInterval.Properties.DataSource = this.GenSubIntervalTableDPM_Master(selectedValue);
                }
                else
                {
                    selectedValue = Convert.ToInt32((lookUpCurrentDemandInterval.EditValue as SysDropDownParam).CompoundKey1.DropDownValue);
                    this.lookUpCurrentDemandSubInterval.Properties.DataSource = this.GenSubIntervalTable(selectedValue);
                }
            }
            catch (Exception exc)
            {
                ExceptionHandler.Handle(exc);
            }
        }

        /// <summary>
        /// Lists each i from 1 to 120 that divides selectedValue exactly, stopping once
        /// selectedValue / i (integer division) drops below 15. Row i stores i as the value and the
        /// quotient as the display. For 60: i=1 gives 60, i=2 gives 30, i=3 gives 20, i=4 gives 15,
        /// and i=5 gives 12, which stops the loop, so the rows are 1 to 4. A value of 0 or below,
        /// or any value under 15, returns an empty table.
        /// </summary>
        private DataTable GenSubIntervalTableDPM_Master(int selectedValue)
        {
            DataTable data = new DataTable();
            // Both columns are strings here, so the integers assigned below are stored as text to
            // match the string-typed master lookups.
            data.Columns.Add(COLUMN_VALUE_MEMBER, typeof(string));
            data.Columns.Add(COLUMN_DISPLAY_MEMBER, typeof(string));
            for (int i = 1; i <= 120; i++)
            {
                // The quotient never grows as i increases for a non-negative selectedValue, so
                // once it falls below 15 no later i can qualify and breaking early is safe.
                if (selectedValue / i < 15)
                {
                    break;
                }
                if (selectedValue % i == 0)
                {
                    DataRow newrow = data.NewRow();
                    newrow[COLUMN_VALUE_MEMBER] = i;
                    newrow[COLUMN_DISPLAY_MEMBER] = selectedValue / i;
                    data.Rows.Add(newrow);
                }
            }
            return data;
        }

        /// <summary>
        /// Uses the same divisor rule as GenSubIntervalTableDPM_Master but with int columns. For 15
        /// it returns only the row (1, 15), because at i=2 the quotient is 7.
        /// </summary>
        private DataTable GenSubIntervalTable(int selectedValue)
        {
            DataTable data = new DataTable();
            data.Columns.Add(COLUMN_VALUE_MEMBER, typeof(int));
            data.Columns.Add(COLUMN_DISPLAY_MEMBER, typeof(int));
            for (int i = 1; i <= 120; i++)
            {
                if (selectedValue / i < 15)
                {
                    break;
                }
                if (selectedValue % i == 0)
                {
                    DataRow newrow = data.NewRow();
                    newrow[COLUMN_VALUE_MEMBER] = i;
                    newrow[COLUMN_DISPLAY_MEMBER] = selectedValue / i;
                    data.Rows.Add(newrow);
                }
            }
            return data;
        }

        /// <summary>
        /// Binds the CT secondary and both demand interval lookups to single-column tables built
        /// from the given arrays, keeping array order and any duplicate entries. A null array
        /// throws, and nothing in this method catches it. An empty array gives an empty list.
        /// </summary>
        public void LoadDropDownsParam_DPM_MASTER(string[] CT_SECONDARY_LIST, string[] POWER_DEMAND_INTERVAL_LIST, string[] CURRENT_DEMAND_INTERVAL_LIST)
        {
            DataTable lookUpCTSecondaryTable = new DataTable();
            DataTable lookUpDemandIntervalTable = new DataTable();
            DataTable lookUpCurrentDemandIntervalTable = new DataTable();
            

            //initiate the column for each table
            DataColumn columnLookUpCTSecondary = new DataColumn();
            // Only DisplayName exists in these tables, so it also serves as the ValueMember. That
            // makes EditValue the string itself, which the master-mode handlers pass to
            // Convert.ToInt32.
            columnLookUpCTSecondary.ColumnName = COLUMN_DISPLAY_MEMBER;
            columnLookUpCTSecondary.DataType = System.Type.GetType("System.String");
            lookUpCTSecondaryTable.Columns.Add(columnLookUpCTSecondary);

            DataColumn columnLookUpDemandInterval = new DataColumn();
            columnLookUpDemandInterval.ColumnName = COLUMN_DISPLAY_MEMBER;
            columnLookUpDemandInterval.DataType = System.Type.GetType("System.String");
            lookUpDemandIntervalTable.Columns.Add(columnLookUpDemandInterval);

            DataColumn columnLookUpCurrentDemandInterval = new DataColumn();
            columnLookUpCurrentDemandInterval.ColumnName = COLUMN_DISPLAY_MEMBER;
            columnLookUpCurrentDemandInterval.DataType = System.Type.GetType("System.String");
            lookUpCurrentDemandIntervalTable.Columns.Add(columnLookUpCurrentDemandInterval);

            #region LookUpCTSecondary
            for (int j = 0; j < CT_SECONDARY_LIST.Length; j++)
            {
                DataRow newrow = null;
                newrow = lookUpCTSecondaryTable.NewRow();
                newrow[COLUMN_DISPLAY_MEMBER] = CT_SECONDARY_LIST[j];
                lookUpCTSecondaryTable.Rows.Add(newrow);
            }
            this.lookUpCTSecondary.Properties.DataSource = lookUpCTSecondaryTable;
            this.lookUpCTSecondary.Properties.ValueMember = COLUMN_DISPLAY_MEMBER;
            this.lookUpCTSecondary.Properties.ForceInitialize();
            #endregion

            #region LookUpDemandInterval
            for (int j = 0; j < POWER_DEMAND_INTERVAL_LIST.Length; j++)
            {
                DataRow newrow = null;
                newrow = lookUpDemandIntervalTable.NewRow();
                newrow[COLUMN_DISPLAY_MEMBER] = POWER_DEMAND_INTERVAL_LIST[j];
                lookUpDemandIntervalTable.Rows.Add(newrow);
            }
            this.lookUpPowerDemandInterval.Properties.DataSource = lookUpDemandIntervalTable;
            this.lookUpPowerDemandInterval.Properties.ValueMember = COLUMN_DISPLAY_MEMBER;
            this.lookUpPowerDemandInterval.Properties.ForceInitialize();

            // The sub-interval lookups get no data here. Their tables come from
            // GenSubIntervalTableDPM_Master when an interval is selected. Both members point to
            // the ValueMember column, so the list shows and returns the divisor i rather than the
            // quotient.
            this.lookUpPowerDemandSubInterval.Properties.DisplayMember = COLUMN_VALUE_MEMBER;
            this.lookUpPowerDemandSubInterval.Properties.ValueMember = COLUMN_VALUE_MEMBER;
            this.lookUpPowerDemandSubInterval.Properties.ForceInitialize();
            #endregion

            #region LookUpCurrentDemandInterval
            for (int j = 0; j < CURRENT_DEMAND_INTERVAL_LIST.Length; j++)
            {
                DataRow newrow = null;
                newrow = lookUpCurrentDemandIntervalTable.NewRow();
                newrow[COLUMN_DISPLAY_MEMBER] = CURRENT_DEMAND_INTERVAL_LIST[j];
                lookUpCurrentDemandIntervalTable.Rows.Add(newrow);
            }
            this.lookUpCurrentDemandInterval.Properties.DataSource = lookUpCurrentDemandIntervalTable;
            this.lookUpCurrentDemandInterval.Properties.ValueMember = COLUMN_DISPLAY_MEMBER;
            this.lookUpCurrentDemandInterval.Properties.ForceInitialize();

            this.lookUpCurrentDemandSubInterval.Properties.DisplayMember = COLUMN_VALUE_MEMBER;
            this.lookUpCurrentDemandSubInterval.Properties.ValueMember = COLUMN_VALUE_MEMBER;
            this.lookUpCurrentDemandSubInterval.Properties.ForceInitialize();
            #endregion

        }

        /// <summary>
        /// Binds the lookups to SysDropDownParam lists without setting ValueMember, so the interval
        /// handlers receive whole SysDropDownParam objects in non-master mode.
        /// </summary>
        public void LoadDropDownsParam() //load drop down from DropDownParam table
        {
            // The unit of work is disposed at the end of this block. Each query ends in ToList so
            // its rows are loaded while the session is still open.
            using (var UoW = new UnitOfWork()) //using UOW for interaction with DB
            {
                // CT secondary options are filtered by the EM220 model code, while the demand
                // lists below use EM312.
                this.lookUpCTSecondary.Properties.DataSource =
                    new XPCollection<SysDropDownParam>(UoW)
                          .Where(a => a.CompoundKey1.DeviceModelCode == MeterTypes.EM220.ToString() && a.CompoundKey1.DropDownCode == DROPDOWN_CODE_CT_SECONDARY)
                          .OrderBy(a => Convert.ToInt32(a.CompoundKey1.DropDownValue)).ToList();
                this.lookUpCTSecondary.Properties.ForceInitialize();

                this.lookUpPowerDemandInterval.Properties.DataSource =
                    new XPCollection<SysDropDownParam>(UoW)
                          .Where(a => a.CompoundKey1.DeviceModelCode == MeterTypes.EM312.ToString() && a.CompoundKey1.DropDownCode == DROPDOWN_CODE_POWER_DEMAND_INTERVAL)
                          .OrderBy(a => Convert.ToInt32(a.CompoundKey1.DropDownValue)).ToList();
                this.lookUpPowerDemandInterval.Properties.ForceInitialize();

                // The power demand sub-interval lookup starts with the same power demand interval
                // rows. It keeps them until an interval change replaces them with a
                // GenSubIntervalTable result.
                this.lookUpPowerDemandSubInterval.Properties.DataSource =
                    new XPCollection<SysDropDownParam>(UoW)
                          .Where(a => a.CompoundKey1.DeviceModelCode == MeterTypes.EM312.ToString() && a.CompoundKey1.DropDownCode == DROPDOWN_CODE_POWER_DEMAND_INTERVAL)
                          .OrderBy(a => Convert.ToInt32(a.CompoundKey1.DropDownValue)).ToList();
                this.lookUpPowerDemandSubInterval.Properties.ForceInitialize();

                // No current demand sub-interval source is set here. That lookup stays empty until
                // the current demand interval changes and its handler supplies a table.
                this.lookUpCurrentDemandInterval.Properties.DataSource =
                    new XPCollection<SysDropDownParam>(UoW)
                          .Where(a => a.CompoundKey1.DeviceModelCode == MeterTypes.EM312.ToString() && a.CompoundKey1.DropDownCode == DROPDOWN_CODE_CURRENT_DEMAND_INTERVAL)
                          .OrderBy(a => Convert.ToInt32(a.CompoundKey1.DropDownValue)).ToList();
                this.lookUpCurrentDemandInterval.Properties.ForceInitialize();
            }
        }
        #endregion

    }
}
