/*
 * Builds a tabbed DevExpress user control for a DPM380 meter, with pages for live status, register
 * configuration, connection and general details. The four ratio drop-downs can be filled in two
 * ways: LoadDropDownsParam_DPM_MASTER fills them from string arrays, and LoadDropDownsParam fills
 * them from SysDropDownParam records. Each way is paired with its own config update method, which
 * matches incoming values against whatever the lookups currently hold, so the matching loader has
 * to run first. UpdateStatusUi and displayEnergyFullFlag write readings into the embedded status
 * module. The status-bar captions are shared by every update method and ShowStatusMessage, so the
 * bar shows the result of the last call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Columns;

using DevExpress.Xpo;
using DevExpress.XtraEditors.Controls;

using FenneLix.Common.ExceptionMgmt;
using FenneLix.Common.Framework;
using FenneLix.Common.Util;

using FenneLix.Database.DraraTor;
using FenneLix.Common;
using Resources = FenneLix.Common.Resources;

namespace FenneLix.Meter.DPM380.Win
{
    public partial class UcDPM380 : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Text shown in status fields that UpdateStatusUi never fills from the reading. Those
        /// fields are also disabled, or their layout items are hidden.
        /// </summary>
        private const string NOTAPPLICABLE = "Not Applicable";

        /// <summary>
        /// Drop-down codes compared with CompoundKey1.DropDownCode in LoadDropDownsParam. Together
        /// with the DPM380 model code, they pick the SysDropDownParam records for each lookup. A
        /// value that matches no stored record leaves that lookup empty.
        /// </summary>
        private const string DROPDOWN_CODE_PT_PRIMARY = "PT_PRIMARY";
        private const string DROPDOWN_CODE_PT_SECONDARY = "PT_SECONDARY";
        private const string DROPDOWN_CODE_CT_PRIMARY = "CT_PRIMARY";
        private const string DROPDOWN_CODE_CT_SECONDARY = "CT_SECONDARY";

        /// <summary>
        /// Holds the isDPM_MasterUsed flag passed to UpdateConfigUi_DPM_MASTER, which is the only
        /// method in this class that writes it.
        /// </summary>
        public bool DPM_MasterUsed { get; set; }

        #region Getters

        /// <summary>
        /// Returns the embedded status module; UpdateStatusUi and displayEnergyFullFlag write every
        /// reading through this reference.
        /// </summary>
        public FenneLix.Meter.Controls.ModuleStatusv2 UiModStatus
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
        /// The page getters fetch pages by position in TabPages, so they follow the order given to
        /// TabPages.AddRange in InitializeComponent: Status, Configuration, Connection, General.
        /// Reordering that list changes what each getter returns.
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

        public XtraTabPage CurrentHarmonicPage
        {
            get
            {
                return xtraTabControl1.TabPages[4];
            }
        }

        public XtraTabPage VoltageHarmonicPage
        {
            get
            {
                return xtraTabControl1.TabPages[5];
            }
        }

        /// <summary>
        /// Reads and writes the status module's update button directly, so this class keeps no copy
        /// of the state.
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

        /// <summary>
        /// Gives callers the connection control; FillCommMethodCombo binds data to its gateway
        /// editor through this property.
        /// </summary>
        public FenneLix.Common.Controls.UcDeviceConnection UiModConnection
        {
            get
            {
                return ucDeviceConnectionMain;
            }
        }

        /// <summary>
        /// Gives callers the general-details control hosted on the General page.
        /// </summary>
        public FenneLix.Common.Controls.UcDeviceGeneralDetail UiModGeneral
        {
            get
            {
                return ucDeviceGeneralDetailMain;
            }
        }

        /// <summary>
        /// Backing value for IsDeviceConfigurable, starting at true. The constructor does not call
        /// SetDeviceConfigurable, so the editors keep their designer Enabled state until the
        /// property is first assigned.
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
                // Every assignment reapplies the state to all configuration editors, even when the
                // value does not change.
                SetDeviceConfigurable();
            }
        }

        #endregion
        

        /// <summary>
        /// Builds the control tree only. Drop-down lists, configuration and status values stay
        /// empty until the caller runs a loader and an update method.
        /// </summary>
        public UcDPM380()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Switches the Enabled state of the config editors and the Write Settings button together.
        /// Read Settings From Meter is not touched here. Any exception goes to ExceptionHandler
        /// instead of reaching the caller.
        /// </summary>
        private void SetDeviceConfigurable()
        {
            try
            {
                this.lookUpPTPrimary.Enabled = IsDeviceConfigurable;
                this.lookUpPTSecondary.Enabled = IsDeviceConfigurable;
                this.lookUpCTPrimary.Enabled = IsDeviceConfigurable;
                this.lookUpCTSecondary.Enabled = IsDeviceConfigurable;
                this.rgSystemScroll.Enabled = IsDeviceConfigurable;
                this.rgNeutralSetting.Enabled = IsDeviceConfigurable;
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
        /// Any change of PT primary moves PT secondary back to its first row, including a change
        /// made in code by the config update methods. Both update methods therefore set PT primary
        /// before PT secondary; swapping those assignments would let this handler overwrite the
        /// secondary value just loaded.
        /// </summary>
        private void lookUpPTPrimary_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                lookUpPTSecondary.ItemIndex = 0;
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }
        }       


        /// <summary>
        /// Fills the four ratio lookups from string arrays instead of the database. Each array
        /// becomes a one-column DataTable whose DisplayName column is both the shown text and the
        /// value (DisplayMember is set in InitializeComponent), so EditValue is the string itself.
        /// A null array throws NullReferenceException after the earlier lookups are already bound.
        /// An empty array gives a lookup with no rows. Repeated values are kept.
        /// </summary>
        public void LoadDropDownsParam_DPM_MASTER(string[] PT_PRIMARY_LIST, string[] PT_SECONDARY_LIST, string[] CT_PRIMARY_LIST, string[] CT_SECONDARY_LIST)
        {
            // One table per lookup, so each drop-down gets its own rows.
            DataTable myDataTable1 = new DataTable();
            DataTable myDataTable2 = new DataTable();
            DataTable myDataTable3 = new DataTable();
            DataTable myDataTable4 = new DataTable();

            DataColumn myDataColumn1;
            myDataColumn1 = new DataColumn();
            myDataColumn1.ColumnName = "DisplayName";
            // Strings keep entries such as 100 as text, which is what UpdateConfigUi_DPM_MASTER
            // assigns as EditValue.
            myDataColumn1.DataType = System.Type.GetType("System.String");
            myDataTable1.Columns.Add(myDataColumn1);

            DataColumn myDataColumn2;
            myDataColumn2 = new DataColumn();
            myDataColumn2.ColumnName = "DisplayName";
            myDataColumn2.DataType = System.Type.GetType("System.String");
            myDataTable2.Columns.Add(myDataColumn2);

            DataColumn myDataColumn3;
            myDataColumn3 = new DataColumn();
            myDataColumn3.ColumnName = "DisplayName";
            myDataColumn3.DataType = System.Type.GetType("System.String");
            myDataTable3.Columns.Add(myDataColumn3);

            DataColumn myDataColumn4;
            myDataColumn4 = new DataColumn();
            myDataColumn4.ColumnName = "DisplayName";
            myDataColumn4.DataType = System.Type.GetType("System.String");
            myDataTable4.Columns.Add(myDataColumn4);

            DataRow myDataRow;
            // Rows are added in array order, and that is the order shown in the drop-down. Unlike
            // LoadDropDownsParam, no sorting is done here.
            for (int i = 0; i < PT_PRIMARY_LIST.Length; i++)
            {
                myDataRow = myDataTable1.NewRow();
                myDataRow["DisplayName"] = PT_PRIMARY_LIST[i];
                myDataTable1.Rows.Add(myDataRow);
            }

            lookUpPTPrimary.Properties.DataSource = myDataTable1;
            lookUpPTPrimary.Properties.ValueMember = "DisplayName";
            // ForceInitialize makes the lookup take the new table now rather than when it is first
            // shown. This lets an EditValue assigned straight afterwards be matched.
            lookUpPTPrimary.Properties.ForceInitialize();

            for (int i = 0; i < PT_SECONDARY_LIST.Length; i++)
            {
                myDataRow = myDataTable2.NewRow();
                myDataRow["DisplayName"] = PT_SECONDARY_LIST[i];
                myDataTable2.Rows.Add(myDataRow);
            }

            lookUpPTSecondary.Properties.DataSource = myDataTable2;
            lookUpPTSecondary.Properties.ValueMember = "DisplayName";
            lookUpPTSecondary.Properties.ForceInitialize();

            for (int i = 0; i < CT_PRIMARY_LIST.Length; i++)
            {
                myDataRow = myDataTable3.NewRow();
                myDataRow["DisplayName"] = CT_PRIMARY_LIST[i];
                myDataTable3.Rows.Add(myDataRow);
            }

            lookUpCTPrimary.Properties.DataSource = myDataTable3;
            lookUpCTPrimary.Properties.ValueMember = "DisplayName";
            lookUpCTPrimary.Properties.ForceInitialize();

            for (int i = 0; i < CT_SECONDARY_LIST.Length; i++)
            {
                myDataRow = myDataTable4.NewRow();
                myDataRow["DisplayName"] = CT_SECONDARY_LIST[i];
                myDataTable4.Rows.Add(myDataRow);
            }

            lookUpCTSecondary.Properties.DataSource = myDataTable4;
            lookUpCTSecondary.Properties.ValueMember = "DisplayName";
            lookUpCTSecondary.Properties.ForceInitialize();
        
        }

        /// <summary>
        /// Database path for the same four lookups: each receives the SysDropDownParam records for
        /// model DPM380 with its own drop-down code. No ValueMember is set here. UpdateConfigUi
        /// later finds the matching record in these lists and assigns the record object itself as
        /// EditValue.
        /// </summary>
        public void LoadDropDownsParam()
        {
            // The unit of work lives only for these queries, and each result is turned into a List
            // before it is disposed. The queries run as LINQ to Objects over an XPCollection, so
            // filtering and sorting happen in memory. Sorting on Convert.ToInt32 orders numbers
            // numerically (5, 10, 100 rather than text order 10, 100, 5). A DropDownValue that is
            // not an integer throws FormatException and stops the load.
            using (UnitOfWork tempUnit = new UnitOfWork())
            {
                //PT
                lookUpPTPrimary.Properties.DataSource =
                (from a in new XPCollection<SysDropDownParam>(tempUnit)
                 where a.CompoundKey1.DeviceModelCode == MeterTypes.DPM380.ToString() && a.CompoundKey1.DropDownCode == DROPDOWN_CODE_PT_PRIMARY
                 orderby System.Convert.ToInt32(a.CompoundKey1.DropDownValue) ascending
                 select a).ToList();
                // Applies the list immediately so that UpdateConfigUi can match against it before
                // the Configuration tab is ever shown.
                lookUpPTPrimary.Properties.ForceInitialize();

                lookUpPTSecondary.Properties.DataSource = (from a in new XPCollection<SysDropDownParam>(tempUnit)
                                         where a.CompoundKey1.DeviceModelCode == MeterTypes.DPM380.ToString()
                                                                               && a.CompoundKey1.DropDownCode == DROPDOWN_CODE_PT_SECONDARY
                                         orderby System.Convert.ToInt32(a.CompoundKey1.DropDownValue) ascending
                                         select a).ToList();
                lookUpPTSecondary.Properties.ForceInitialize();

                //CT
                lookUpCTPrimary.Properties.DataSource =
                  (from a in new XPCollection<SysDropDownParam>(tempUnit)
                   where a.CompoundKey1.DeviceModelCode == MeterTypes.DPM380.ToString() && a.CompoundKey1.DropDownCode == DROPDOWN_CODE_CT_PRIMARY
                   orderby System.Convert.ToInt32(a.CompoundKey1.DropDownValue) ascending
                   select a).ToList();
                lookUpCTPrimary.Properties.ForceInitialize();

                lookUpCTSecondary.Properties.DataSource = (from a in new XPCollection<SysDropDownParam>(tempUnit)
                                         where a.CompoundKey1.DeviceModelCode == MeterTypes.DPM380.ToString()
                                                                               && a.CompoundKey1.DropDownCode == DROPDOWN_CODE_CT_SECONDARY
                                         orderby System.Convert.ToInt32(a.CompoundKey1.DropDownValue) ascending
                                         select a).ToList();
                lookUpCTSecondary.Properties.ForceInitialize();

            }
        }      

        /// <summary>
        /// Copies one reading onto the status module. Most values are copied straight into text
        /// fields. Power factor values go through decimal.TryParse and show "-" when they equal
        /// 65.535; a string that fails to parse leaves the field's previous text. Sign codes choose
        /// the capacitive and inductive icons, and quantities not taken from the reading get
        /// NOTAPPLICABLE. The method ends by updating the status bar.
        /// </summary>
        internal void UpdateStatusUi(JsonObjMeterStatus jsonObjStatus)
        {
            try
            {                
                UiModStatus.RealEnergyPlus.Text = jsonObjStatus.RealEnergyPlus;
                UiModStatus.RealEnergyMinus.Text = jsonObjStatus.RealEnergyMinus;
                UiModStatus.ApparentEnergy.Text = jsonObjStatus.ApparentEnergy;
                UiModStatus.ReactiveEnergyPlus.Text = jsonObjStatus.ReactiveEnergyPlus;
                UiModStatus.ReactiveEnergyMinus.Text = jsonObjStatus.ReactiveEnergyMinus;

                UiModStatus.TotalRealPower.Text = jsonObjStatus.TotalRealPower;
                UiModStatus.TotalAppPower.Text = jsonObjStatus.TotalAppPower;
                UiModStatus.TotalReactivePower.Text = jsonObjStatus.TotalReactivePower;
                // Reused by every power factor check below; each TryParse overwrites it, so it
                // only matters in the branch right after that call.
                decimal ParseTest;
                if (decimal.TryParse(jsonObjStatus.TotalPowerFactor, out ParseTest))
                {
                    // This is a decimal comparison, so text "65.5350" also counts as equal. A
                    // value such as 0.98 or 65.53 is shown exactly as received.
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

                UiModStatus.RealPowerDemand.Text = jsonObjStatus.RealPowerDemand;
                UiModStatus.CurrentTHDL1.Text = jsonObjStatus.CurrentTHDL1;
                UiModStatus.CurrentTHDL2.Text = jsonObjStatus.CurrentTHDL2;
                UiModStatus.CurrentTHDL3.Text = jsonObjStatus.CurrentTHDL3;
                UiModStatus.VoltageTHDL1.Text = jsonObjStatus.VoltageTHDL1;
                UiModStatus.VoltageTHDL2.Text = jsonObjStatus.VoltageTHDL2;
                UiModStatus.VoltageTHDL3.Text = jsonObjStatus.VoltageTHDL3;

                UiModStatus.AppPowerDemand.Text = jsonObjStatus.AppPowerDemand;
                UiModStatus.AppPowerMaxDemand.Text = jsonObjStatus.MaxAppPowerDemand;
                // The minimum-demand layout items are hidden, and their value fields still receive
                // NOTAPPLICABLE.
                UiModStatus.lcItemAppPowerDemandMin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                UiModStatus.AppPowerMinDemand.Text = NOTAPPLICABLE;
                UiModStatus.ReactivePowerDemand.Text = jsonObjStatus.ReactivePowerDemand;
                UiModStatus.ReactivePowerMaxDemand.Text = jsonObjStatus.MaxReactivePowerDemand;
                UiModStatus.lcItemReactivePowerDemandMin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                UiModStatus.ReactivePowerMinDemand.Text = NOTAPPLICABLE;
                UiModStatus.RealPowerDemand.Text = jsonObjStatus.RealPowerDemand;
                UiModStatus.RealPowerMaxDemand.Text = jsonObjStatus.MaxRealPowerDemand;
                UiModStatus.lcItemRealPowerDemandMin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                UiModStatus.RealPowerMinDemand.Text = NOTAPPLICABLE;

                UiModStatus.MaxVoltageL12.Text = jsonObjStatus.MaxVoltV12;
                UiModStatus.MaxVoltageL23.Text = jsonObjStatus.MaxVoltV23;
                UiModStatus.MaxVoltageL31.Text = jsonObjStatus.MaxVoltV31;
                UiModStatus.MinVoltageL12.Text = jsonObjStatus.MinVoltV12;
                UiModStatus.MinVoltageL23.Text = jsonObjStatus.MinVoltV23;
                UiModStatus.MinVoltageL31.Text = jsonObjStatus.MinVoltV31;
                UiModStatus.MaxVoltageL1.Text = jsonObjStatus.MaxVoltV1;
                UiModStatus.MaxVoltageL2.Text = jsonObjStatus.MaxVoltV2;
                UiModStatus.MaxVoltageL3.Text = jsonObjStatus.MaxVoltV3;
                UiModStatus.MinVoltageL1.Text = jsonObjStatus.MinVoltV1;
                UiModStatus.MinVoltageL2.Text = jsonObjStatus.MinVoltV2;
                UiModStatus.MinVoltageL3.Text = jsonObjStatus.MinVoltV3;

                UiModStatus.CurrentL1Max.Text = jsonObjStatus.MaxCurrentL1;
                UiModStatus.CurrentL2Max.Text = jsonObjStatus.MaxCurrentL2;
                UiModStatus.CurrentL3Max.Text = jsonObjStatus.MaxCurrentL3;
                UiModStatus.CurrentLnMax.Text = jsonObjStatus.MaxCurrentLn;
                UiModStatus.CurrentL1Min.Text = jsonObjStatus.MinCurrentL1;
                UiModStatus.CurrentL2Min.Text = jsonObjStatus.MinCurrentL2;
                UiModStatus.CurrentL3Min.Text = jsonObjStatus.MinCurrentL3;
                UiModStatus.CurrentLnMin.Text = jsonObjStatus.MinCurrentLn;
                // Current demand max and min fields are disabled and reset to NOTAPPLICABLE on
                // every update, not just once.
                UiModStatus.CurrentDemandAMax.Text = NOTAPPLICABLE;
                UiModStatus.CurrentDemandAMax.Enabled = false;
                UiModStatus.CurrentDemandBMax.Text = NOTAPPLICABLE;
                UiModStatus.CurrentDemandBMax.Enabled = false;
                UiModStatus.CurrentDemandCMax.Text = NOTAPPLICABLE;
                UiModStatus.CurrentDemandCMax.Enabled = false;
                UiModStatus.CurrentDemandAMin.Text = NOTAPPLICABLE;
                UiModStatus.CurrentDemandAMin.Enabled = false;
                UiModStatus.CurrentDemandBMin.Text = NOTAPPLICABLE;
                UiModStatus.CurrentDemandBMin.Enabled = false;
                UiModStatus.CurrentDemandCMin.Text = NOTAPPLICABLE;
                UiModStatus.CurrentDemandCMin.Enabled = false;

                if (decimal.TryParse(jsonObjStatus.PowerFactorL1, out ParseTest))
                {
                    if (ParseTest == (decimal)65.535)
                        UiModStatus.PowerFactorL1.Text = "-";
                    else
                        UiModStatus.PowerFactorL1.Text = jsonObjStatus.PowerFactorL1;
                }
                if (decimal.TryParse(jsonObjStatus.PowerFactorL2, out ParseTest))
                {
                    if (ParseTest == (decimal)65.535)
                        UiModStatus.PowerFactorL2.Text = "-";
                    else
                        UiModStatus.PowerFactorL2.Text = jsonObjStatus.PowerFactorL2;
                }
                if (decimal.TryParse(jsonObjStatus.PowerFactorL3, out ParseTest))
                {
                    if (ParseTest == (decimal)65.535)
                        UiModStatus.PowerFactorL3.Text = "-";
                    else
                        UiModStatus.PowerFactorL3.Text = jsonObjStatus.PowerFactorL3;
                }

                // Sign code "2" shows cap_on with ind_off, and "1" shows cap_off with ind_on. Any
                // other value, including null or empty, turns both icons off. The match is exact
                // string equality, so "02" or " 2" falls into the off case.
                if (jsonObjStatus.SignPowerFactorL1 == "2")
                {
                    UiModStatus.CapSignPowerFactorL1.Image = Resources.ImageIcon.cap_on;
                    UiModStatus.IndSignPowerFactorL1.Image = Resources.ImageIcon.ind_off;
                }
                else if (jsonObjStatus.SignPowerFactorL1 == "1")
                {
                    UiModStatus.CapSignPowerFactorL1.Image = Resources.ImageIcon.cap_off;
                    UiModStatus.IndSignPowerFactorL1.Image = Resources.ImageIcon.ind_on;
                }
                else
                {
                    UiModStatus.CapSignPowerFactorL1.Image = Resources.ImageIcon.cap_off;
                    UiModStatus.IndSignPowerFactorL1.Image = Resources.ImageIcon.ind_off;
                }

                if (jsonObjStatus.SignPowerFactorL2 == "2")
                {
                    UiModStatus.CapSignPowerFactorL2.Image = Resources.ImageIcon.cap_on;
                    UiModStatus.IndSignPowerFactorL2.Image = Resources.ImageIcon.ind_off;
                }
                else if (jsonObjStatus.SignPowerFactorL2 == "1")
                {
                    UiModStatus.CapSignPowerFactorL2.Image = Resources.ImageIcon.cap_off;
                    UiModStatus.IndSignPowerFactorL2.Image = Resources.ImageIcon.ind_on;
                }
                else
                {
                    UiModStatus.CapSignPowerFactorL2.Image = Resources.ImageIcon.cap_off;
                    UiModStatus.IndSignPowerFactorL2.Image = Resources.ImageIcon.ind_off;
                }

                if (jsonObjStatus.SignPowerFactorL3 == "2")
                {
                    UiModStatus.CapSignPowerFactorL3.Image = Resources.ImageIcon.cap_on;
                    UiModStatus.IndSignPowerFactorL3.Image = Resources.ImageIcon.ind_off;
                }
                else if (jsonObjStatus.SignPowerFactorL3 == "1")
                {
                    UiModStatus.CapSignPowerFactorL3.Image = Resources.ImageIcon.cap_off;
                    UiModStatus.IndSignPowerFactorL3.Image = Resources.ImageIcon.ind_on;
                }
                else
                {
                    UiModStatus.CapSignPowerFactorL3.Image = Resources.ImageIcon.cap_off;
                    UiModStatus.IndSignPowerFactorL3.Image = Resources.ImageIcon.ind_off;
                }

                // Displacement power factors follow the same 65.535 rule, and the same
                // unchanged-text behaviour on parse failure, as the power factors above.
                if (decimal.TryParse(jsonObjStatus.DisplacementPowerFactorL1, out ParseTest))
                {
                    if (ParseTest == (decimal)65.535)
                        UiModStatus.DisplacementPowerFactorL1.Text = "-";
                    else
                        UiModStatus.DisplacementPowerFactorL1.Text = jsonObjStatus.DisplacementPowerFactorL1;
                }
                if (decimal.TryParse(jsonObjStatus.DisplacementPowerFactorL2, out ParseTest))
                {
                    if (ParseTest == (decimal)65.535)
                        UiModStatus.DisplacementPowerFactorL2.Text = "-";
                    else
                        UiModStatus.DisplacementPowerFactorL2.Text = jsonObjStatus.DisplacementPowerFactorL2;
                }
                if (decimal.TryParse(jsonObjStatus.DisplacementPowerFactorL3, out ParseTest))
                {
                    if (ParseTest == (decimal)65.535)
                        UiModStatus.DisplacementPowerFactorL3.Text = "-";
                    else
                        UiModStatus.DisplacementPowerFactorL3.Text = jsonObjStatus.DisplacementPowerFactorL3;
                }

                // Same code-to-icon mapping as the power factor signs, applied to the displacement
                // icons.
                if (jsonObjStatus.SignDisplacementPowerFactorL1 == "2")
                {
                    UiModStatus.CapSignDispPowerFactorL1.Image = Resources.ImageIcon.cap_on;
                    UiModStatus.IndSignDispPowerFactorL1.Image = Resources.ImageIcon.ind_off;
                }
                else if (jsonObjStatus.SignDisplacementPowerFactorL1 == "1")
                {
                    UiModStatus.CapSignDispPowerFactorL1.Image = Resources.ImageIcon.cap_off;
                    UiModStatus.IndSignDispPowerFactorL1.Image = Resources.ImageIcon.ind_on;
                }
                else
                {
                    UiModStatus.CapSignDispPowerFactorL1.Image = Resources.ImageIcon.cap_off;
                    UiModStatus.IndSignDispPowerFactorL1.Image = Resources.ImageIcon.ind_off;
                }

                if (jsonObjStatus.SignDisplacementPowerFactorL2 == "2")
                {
                    UiModStatus.CapSignDispPowerFactorL2.Image = Resources.ImageIcon.cap_on;
                    UiModStatus.IndSignDispPowerFactorL2.Image = Resources.ImageIcon.ind_off;
                }
                else if (jsonObjStatus.SignDisplacementPowerFactorL2 == "1")
                {
                    UiModStatus.CapSignDispPowerFactorL2.Image = Resources.ImageIcon.cap_off;
                    UiModStatus.IndSignDispPowerFactorL2.Image = Resources.ImageIcon.ind_on;
                }
                else
                {
                    UiModStatus.CapSignDispPowerFactorL2.Image = Resources.ImageIcon.cap_off;
                    UiModStatus.IndSignDispPowerFactorL2.Image = Resources.ImageIcon.ind_off;
                }

                if (jsonObjStatus.SignDisplacementPowerFactorL3 == "2")
                {
                    UiModStatus.CapSignDispPowerFactorL3.Image = Resources.ImageIcon.cap_on;
                    UiModStatus.IndSignDispPowerFactorL3.Image = Resources.ImageIcon.ind_off;
                }
                else if (jsonObjStatus.SignDisplacementPowerFactorL3 == "1")
                {
                    UiModStatus.CapSignDispPowerFactorL3.Image = Resources.ImageIcon.cap_off;
                    UiModStatus.IndSignDispPowerFactorL3.Image = Resources.ImageIcon.ind_on;
                }
                else
                {
                    UiModStatus.CapSignDispPowerFactorL3.Image = Resources.ImageIcon.cap_off;
                    UiModStatus.IndSignDispPowerFactorL3.Image = Resources.ImageIcon.ind_off;
                }

                // Per-phase maximum and minimum powers are copied as text with no parsing, so any
                // string is shown as received.
                UiModStatus.RealPowerL1Max.Text = jsonObjStatus.MaxRealPowerL1;
                UiModStatus.RealPowerL2Max.Text = jsonObjStatus.MaxRealPowerL2;
                UiModStatus.RealPowerL3Max.Text = jsonObjStatus.MaxRealPowerL3;
                UiModStatus.RealPowerL1Min.Text = jsonObjStatus.MinRealPowerL1;
                UiModStatus.RealPowerL2Min.Text = jsonObjStatus.MinRealPowerL2;
                UiModStatus.RealPowerL3Min.Text = jsonObjStatus.MinRealPowerL3;

                UiModStatus.AppPowerL1Max.Text = jsonObjStatus.MaxAppPowerL1;
                UiModStatus.AppPowerL2Max.Text = jsonObjStatus.MaxAppPowerL2;
                UiModStatus.AppPowerL3Max.Text = jsonObjStatus.MaxAppPowerL3;
                UiModStatus.AppPowerL1Min.Text = jsonObjStatus.MinAppPowerL1;
                UiModStatus.AppPowerL2Min.Text = jsonObjStatus.MinAppPowerL2;
                UiModStatus.AppPowerL3Min.Text = jsonObjStatus.MinAppPowerL3;

                UiModStatus.ReactivePowerL1Max.Text = jsonObjStatus.MaxReactivePowerL1;
                UiModStatus.ReactivePowerL2Max.Text = jsonObjStatus.MaxReactivePowerL2;
                UiModStatus.ReactivePowerL3Max.Text = jsonObjStatus.MaxReactivePowerL3;
                UiModStatus.ReactivePowerL1Min.Text = jsonObjStatus.MinReactivePowerL1;
                UiModStatus.ReactivePowerL2Min.Text = jsonObjStatus.MinReactivePowerL2;
                UiModStatus.ReactivePowerL3Min.Text = jsonObjStatus.MinReactivePowerL3;

                UiModStatus.MaxTotalApparentPower.Text = jsonObjStatus.MaxTotalAppPower;
                UiModStatus.MaxTotalReactivePower.Text = jsonObjStatus.MaxTotalReactivePower;
                UiModStatus.MaxTotalRealPower.Text = jsonObjStatus.MaxTotalRealPower;
                UiModStatus.MinTotalApparentPower.Text = jsonObjStatus.MinTotalAppPower;
                UiModStatus.MinTotalReactivePower.Text = jsonObjStatus.MinTotalReactivePower;
                UiModStatus.MinTotalRealPower.Text = jsonObjStatus.MinTotalRealPower;
                // Sequence components and current demand are not read from the reading; they get
                // NOTAPPLICABLE and are disabled on every call.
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

                // These two captions are shared with the config update methods and
                // ShowStatusMessage. Format "G" uses the current culture's short date with long
                // time.
                lblStatus1.Caption = "Status updated.";
                lblUpdatedDateTime.Caption = "Last Updated: " + System.DateTime.Now.ToString("G");

                // Cleared at the end of each status update.
                UiModStatus.IndCapStatus = string.Empty;
            }
            catch (Exception ex)
            {
                // Exceptions are passed on to the caller, unlike SetDeviceConfigurable, which
                // reports them through ExceptionHandler.
                throw ex;
            }
        }

        /// <summary>
        /// Marks energy counters whose flag is set in energyFullFlag. Positions 1 to 5, passed to
        /// ByteDataHelper.ExamineBit, map in turn to RealEnergyMinus, ReactiveEnergyMinus,
        /// ApparentEnergy, RealEnergyPlus and ReactiveEnergyPlus. A set flag paints the field
        /// yellow and a clear flag paints it white, so every call repaints all five fields.
        /// </summary>
        internal void displayEnergyFullFlag(byte energyFullFlag)
        {
            if (ByteDataHelper.ExamineBit(energyFullFlag, 1) == true)
                UiModStatus.RealEnergyMinus.BackColor = Color.Yellow;
            else
                UiModStatus.RealEnergyMinus.BackColor = Color.White;

            if (ByteDataHelper.ExamineBit(energyFullFlag, 2) == true)
                UiModStatus.ReactiveEnergyMinus.BackColor = Color.Yellow;
            else
                UiModStatus.ReactiveEnergyMinus.BackColor = Color.White;

            if (ByteDataHelper.ExamineBit(energyFullFlag, 3) == true)
                UiModStatus.ApparentEnergy.BackColor = Color.Yellow;
            else
                UiModStatus.ApparentEnergy.BackColor = Color.White;

            if (ByteDataHelper.ExamineBit(energyFullFlag, 4) == true)
                UiModStatus.RealEnergyPlus.BackColor = Color.Yellow;
            else
                UiModStatus.RealEnergyPlus.BackColor = Color.White;

            if (ByteDataHelper.ExamineBit(energyFullFlag, 5) == true)
                UiModStatus.ReactiveEnergyPlus.BackColor = Color.Yellow;
            else
                UiModStatus.ReactiveEnergyPlus.BackColor = Color.White;
        }

        /// <summary>
        /// Array-based counterpart of UpdateConfigUi, meant for lookups filled by
        /// LoadDropDownsParam_DPM_MASTER, where the values are plain strings. CT secondary codes
        /// "0" and "1" are shown as "5", and jsonObjConfig itself is left unchanged.
        /// </summary>
        internal void UpdateConfigUi_DPM_MASTER(JsonObjMeterConfig jsonObjConfig, bool isDPM_MasterUsed, string[] DPM380_PT_PRIMARY, string[] DPM380_PT_SECONDARY, string[] DPM380_CT_PRIMARY, string[] DPM380_CT_SECONDARY)
        {
            DPM_MasterUsed = isDPM_MasterUsed;

            // PT primary is set first because its change handler resets PT secondary to the first
            // row.
            lookUpPTPrimary.EditValue = jsonObjConfig.PtPrimary;
            lookUpPTSecondary.EditValue = jsonObjConfig.PtSecondary;
            lookUpCTPrimary.EditValue = jsonObjConfig.CtRatioPrimary;

            //CT Secondary = 0: No Ratio Error
            //CT Secondary = 1: Ratio Error (fault)
            //Desc: Ratio Error not required/applicable. Set to 5A
            //      Assuming metering, 1A - 5A same, 
            //      assuming non-metering, Ratio Error (fault)
            if (jsonObjConfig.CtRatioSecondary == "0" || jsonObjConfig.CtRatioSecondary == "1")
                lookUpCTSecondary.EditValue = "5";
            else
                lookUpCTSecondary.EditValue = jsonObjConfig.CtRatioSecondary;

            // Convert.ToInt32 turns a null string into 0 and throws FormatException on non-numeric
            // text. Index 0 selects No and index 1 selects Yes in both radio groups.
            rgSystemScroll.SelectedIndex = Convert.ToInt32(jsonObjConfig.SystemScroll);
            rgNeutralSetting.SelectedIndex = Convert.ToInt32(jsonObjConfig.NeutralSet);

            // Spin values are assigned as int. The designer limits are 59 minutes, 23 hours and
            // 9999 days.
            seMinutes.EditValue = Convert.ToInt32(jsonObjConfig.Minutes);
            seDays.EditValue = Convert.ToInt32(jsonObjConfig.Days);
            seHours.EditValue = Convert.ToInt32(jsonObjConfig.Hours);

            lblStatus1.Caption = "Configuration updated.";
            lblUpdatedDateTime.Caption = "Last Updated: " + System.DateTime.Now.ToString("G");
        }

        /// <summary>
        /// Counterpart of UpdateConfigUi_DPM_MASTER for lookups filled by LoadDropDownsParam. Each
        /// DataSource is cast to IList&lt;SysDropDownParam&gt;; when it is anything else, such as a
        /// DataTable from the array loader, that lookup is skipped. Otherwise First picks the
        /// record whose DropDownValue equals the config value. If none matches, First throws
        /// InvalidOperationException and the fields after it stay unset.
        /// </summary>
        internal void UpdateConfigUi(JsonObjMeterConfig jsonObjConfig)
        {
            IList<SysDropDownParam> listDropDown;

            listDropDown = lookUpPTPrimary.Properties.DataSource as IList<SysDropDownParam>;

            if (listDropDown != null)
            {
                // Exact string match: a config value of "100" does not find a record stored as
                // "0100".
                lookUpPTPrimary.EditValue = listDropDown.First(a => a.CompoundKey1.DropDownValue == jsonObjConfig.PtPrimary);
            }

            listDropDown = lookUpPTSecondary.Properties.DataSource as IList<SysDropDownParam>;
           
            if (listDropDown != null)
            {
                lookUpPTSecondary.EditValue = listDropDown.First(a => a.CompoundKey1.DropDownValue == jsonObjConfig.PtSecondary);
            }

            listDropDown = lookUpCTPrimary.Properties.DataSource as IList<SysDropDownParam>;

            if (listDropDown != null)
            {
                lookUpCTPrimary.EditValue = listDropDown.First(a => a.CompoundKey1.DropDownValue == jsonObjConfig.CtRatioPrimary);
            }

            listDropDown = lookUpCTSecondary.Properties.DataSource as IList<SysDropDownParam>;

            if (listDropDown != null)
            {
                //CT Secondary = 0: No Ratio Error
                //CT Secondary = 1: Ratio Error (fault)
                //Desc: Ratio Error not required/applicable. Set to 5A
                //      Assuming metering, 1A - 5A same, 
                //      assuming non-metering, Ratio Error (fault)
                if (jsonObjConfig.CtRatioSecondary == "0" || jsonObjConfig.CtRatioSecondary == "1")
                    jsonObjConfig.CtRatioSecondary = "5";

                // Unlike the array variant, the mapping just above rewrites
                // jsonObjConfig.CtRatioSecondary, so the caller's object holds "5" afterwards. If
                // the list has no "5" record, First throws here.
                lookUpCTSecondary.EditValue = listDropDown.First(a => a.CompoundKey1.DropDownValue == jsonObjConfig.CtRatioSecondary);
            }

            // Same conversion and index meaning as in UpdateConfigUi_DPM_MASTER.
            rgSystemScroll.SelectedIndex = Convert.ToInt32(jsonObjConfig.SystemScroll);
            rgNeutralSetting.SelectedIndex = Convert.ToInt32(jsonObjConfig.NeutralSet);

            seMinutes.EditValue = Convert.ToInt32(jsonObjConfig.Minutes);
            seDays.EditValue = Convert.ToInt32(jsonObjConfig.Days);
            seHours.EditValue = Convert.ToInt32(jsonObjConfig.Hours);

            lblStatus1.Caption = "Configuration updated.";
            lblUpdatedDateTime.Caption = "Last Updated: " + System.DateTime.Now.ToString("G");
        }

        /// <summary>
        /// Sets the given collection as the data source of the connection control's gateway editor;
        /// how items are shown is left to that editor's own settings.
        /// </summary>
        internal void FillCommMethodCombo(XPCollection<CommMethod> collection)
        {
            UiModConnection._GatewayEdit.Properties.DataSource = collection;
        }

        /// <summary>
        /// Replaces the left status-bar caption only; the Last Updated caption keeps its last
        /// value.
        /// </summary>
        public void ShowStatusMessage(string message)
        {
            lblStatus1.Caption = message;
        }

        /// <summary>
        /// components holds barManager1, which InitializeComponent creates with this container. It
        /// is disposed only when disposing is true, and base.Dispose then releases the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tpStatus = new DevExpress.XtraTab.XtraTabPage();
            this.moduleStatusMain = new FenneLix.Meter.Controls.ModuleStatusv2();
            this.tpConfig = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lookUpPTSecondary = new DevExpress.XtraEditors.LookUpEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.lblStatus1 = new DevExpress.XtraBars.BarStaticItem();
            this.lblUpdatedDateTime = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.lookUpCTSecondary = new DevExpress.XtraEditors.LookUpEdit();
            this.seDays = new DevExpress.XtraEditors.SpinEdit();
            this.lookUpCTPrimary = new DevExpress.XtraEditors.LookUpEdit();
            this.seHours = new DevExpress.XtraEditors.SpinEdit();
            this.seMinutes = new DevExpress.XtraEditors.SpinEdit();
            this.lookUpPTPrimary = new DevExpress.XtraEditors.LookUpEdit();
            this.rgSystemScroll = new DevExpress.XtraEditors.RadioGroup();
            this.rgNeutralSetting = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcItemPTPrimary = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItemPTSecondary = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItemCTPrimary = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItemCTSecondary = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItemSystemScroll = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItemNeutralSetting = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItemMinute = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItemHours = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItemDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnReadSettingsFromMeter = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveSetting = new DevExpress.XtraEditors.SimpleButton();
            this.tpConnection = new DevExpress.XtraTab.XtraTabPage();
            this.ucDeviceConnectionMain = new FenneLix.Common.Controls.UcDeviceConnection();
            this.tpGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.ucDeviceGeneralDetailMain = new FenneLix.Common.Controls.UcDeviceGeneralDetail();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tpStatus.SuspendLayout();
            this.tpConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpPTSecondary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCTSecondary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCTPrimary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMinutes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpPTPrimary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSystemScroll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgNeutralSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemPTPrimary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemPTSecondary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemCTPrimary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemCTSecondary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemSystemScroll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemNeutralSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.tpConnection.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tpStatus;
            this.xtraTabControl1.Size = new System.Drawing.Size(798, 776);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpStatus,
            this.tpConfig,
            this.tpConnection,
            this.tpGeneral});
            // 
            // tpStatus
            // 
            this.tpStatus.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpStatus.Appearance.Header.Options.UseFont = true;
            this.tpStatus.Appearance.HeaderActive.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpStatus.Appearance.HeaderActive.Options.UseFont = true;
            this.tpStatus.Appearance.HeaderDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpStatus.Appearance.HeaderDisabled.Options.UseFont = true;
            this.tpStatus.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpStatus.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.tpStatus.Appearance.PageClient.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpStatus.Appearance.PageClient.Options.UseFont = true;
            this.tpStatus.Controls.Add(this.moduleStatusMain);
            this.tpStatus.Name = "tpStatus";
            this.tpStatus.Size = new System.Drawing.Size(792, 747);
            this.tpStatus.Text = "Status";
            // 
            // moduleStatusMain
            // 
            this.moduleStatusMain.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.moduleStatusMain.Appearance.Options.UseFont = true;
            this.moduleStatusMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moduleStatusMain.IndCapStatus = "";
            this.moduleStatusMain.Location = new System.Drawing.Point(0, 0);
            this.moduleStatusMain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.moduleStatusMain.Name = "moduleStatusMain";
            this.moduleStatusMain.Size = new System.Drawing.Size(792, 747);
            this.moduleStatusMain.Status = "";
            this.moduleStatusMain.TabIndex = 0;
            // 
            // tpConfig
            // 
            this.tpConfig.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpConfig.Appearance.Header.Options.UseFont = true;
            this.tpConfig.Appearance.HeaderActive.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpConfig.Appearance.HeaderActive.Options.UseFont = true;
            this.tpConfig.Appearance.HeaderDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpConfig.Appearance.HeaderDisabled.Options.UseFont = true;
            this.tpConfig.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpConfig.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.tpConfig.Appearance.PageClient.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpConfig.Appearance.PageClient.Options.UseFont = true;
            this.tpConfig.Controls.Add(this.splitContainerControl1);
            this.tpConfig.Name = "tpConfig";
            this.tpConfig.Size = new System.Drawing.Size(792, 747);
            this.tpConfig.Text = "Configuration";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.IsSplitterFixed = true;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.btnReadSettingsFromMeter);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnSaveSetting);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(792, 747);
            this.splitContainerControl1.SplitterPosition = 30;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.groupControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(792, 712);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.layoutControl2);
            this.groupControl1.Location = new System.Drawing.Point(11, 10);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(770, 692);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Register Configuration";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.lookUpPTSecondary);
            this.layoutControl2.Controls.Add(this.lookUpCTSecondary);
            this.layoutControl2.Controls.Add(this.seDays);
            this.layoutControl2.Controls.Add(this.lookUpCTPrimary);
            this.layoutControl2.Controls.Add(this.seHours);
            this.layoutControl2.Controls.Add(this.seMinutes);
            this.layoutControl2.Controls.Add(this.lookUpPTPrimary);
            this.layoutControl2.Controls.Add(this.rgSystemScroll);
            this.layoutControl2.Controls.Add(this.rgNeutralSetting);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 23);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(766, 667);
            this.layoutControl2.TabIndex = 29;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // lookUpPTSecondary
            // 
            this.lookUpPTSecondary.Location = new System.Drawing.Point(121, 34);
            this.lookUpPTSecondary.MenuManager = this.barManager1;
            this.lookUpPTSecondary.Name = "lookUpPTSecondary";
            this.lookUpPTSecondary.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lookUpPTSecondary.Properties.Appearance.Options.UseFont = true;
            this.lookUpPTSecondary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpPTSecondary.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "DisplayName")});
            this.lookUpPTSecondary.Properties.DisplayMember = "DisplayName";
            this.lookUpPTSecondary.Properties.ShowHeader = false;
            this.lookUpPTSecondary.Size = new System.Drawing.Size(208, 20);
            this.lookUpPTSecondary.StyleController = this.layoutControl2;
            this.lookUpPTSecondary.TabIndex = 26;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.lblStatus1,
            this.lblUpdatedDateTime});
            this.barManager1.MaxItemId = 2;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.lblStatus1),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblUpdatedDateTime)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // lblStatus1
            // 
            this.lblStatus1.Caption = "Ready";
            this.lblStatus1.Id = 0;
            this.lblStatus1.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblStatus1.ItemAppearance.Disabled.Options.UseFont = true;
            this.lblStatus1.ItemAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblStatus1.ItemAppearance.Hovered.Options.UseFont = true;
            this.lblStatus1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblStatus1.ItemAppearance.Normal.Options.UseFont = true;
            this.lblStatus1.ItemAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblStatus1.ItemAppearance.Pressed.Options.UseFont = true;
            this.lblStatus1.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblStatus1.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.lblStatus1.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblStatus1.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.lblStatus1.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblStatus1.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.lblStatus1.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblStatus1.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.lblStatus1.Name = "lblStatus1";
            // 
            // lblUpdatedDateTime
            // 
            this.lblUpdatedDateTime.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lblUpdatedDateTime.Caption = "Last Updated:";
            this.lblUpdatedDateTime.Id = 1;
            this.lblUpdatedDateTime.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblUpdatedDateTime.ItemAppearance.Disabled.Options.UseFont = true;
            this.lblUpdatedDateTime.ItemAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblUpdatedDateTime.ItemAppearance.Hovered.Options.UseFont = true;
            this.lblUpdatedDateTime.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblUpdatedDateTime.ItemAppearance.Normal.Options.UseFont = true;
            this.lblUpdatedDateTime.ItemAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblUpdatedDateTime.ItemAppearance.Pressed.Options.UseFont = true;
            this.lblUpdatedDateTime.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblUpdatedDateTime.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.lblUpdatedDateTime.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblUpdatedDateTime.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.lblUpdatedDateTime.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblUpdatedDateTime.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.lblUpdatedDateTime.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblUpdatedDateTime.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.lblUpdatedDateTime.Name = "lblUpdatedDateTime";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(798, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 776);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(798, 24);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 776);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(798, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 776);
            // 
            // lookUpCTSecondary
            // 
            this.lookUpCTSecondary.Location = new System.Drawing.Point(121, 82);
            this.lookUpCTSecondary.MenuManager = this.barManager1;
            this.lookUpCTSecondary.Name = "lookUpCTSecondary";
            this.lookUpCTSecondary.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lookUpCTSecondary.Properties.Appearance.Options.UseFont = true;
            this.lookUpCTSecondary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpCTSecondary.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "DisplayName")});
            this.lookUpCTSecondary.Properties.DisplayMember = "DisplayName";
            this.lookUpCTSecondary.Properties.ReadOnly = true;
            this.lookUpCTSecondary.Properties.ShowHeader = false;
            this.lookUpCTSecondary.Size = new System.Drawing.Size(208, 20);
            this.lookUpCTSecondary.StyleController = this.layoutControl2;
            this.lookUpCTSecondary.TabIndex = 28;
            // 
            // seDays
            // 
            this.seDays.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seDays.Location = new System.Drawing.Point(121, 212);
            this.seDays.MenuManager = this.barManager1;
            this.seDays.Name = "seDays";
            this.seDays.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.seDays.Properties.Appearance.Options.UseFont = true;
            this.seDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seDays.Properties.DisplayFormat.FormatString = "0";
            this.seDays.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seDays.Properties.EditFormat.FormatString = "0";
            this.seDays.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seDays.Properties.Mask.EditMask = "f0";
            this.seDays.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.seDays.Size = new System.Drawing.Size(208, 20);
            this.seDays.StyleController = this.layoutControl2;
            this.seDays.TabIndex = 20;
            // 
            // lookUpCTPrimary
            // 
            this.lookUpCTPrimary.Location = new System.Drawing.Point(121, 58);
            this.lookUpCTPrimary.MenuManager = this.barManager1;
            this.lookUpCTPrimary.Name = "lookUpCTPrimary";
            this.lookUpCTPrimary.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lookUpCTPrimary.Properties.Appearance.Options.UseFont = true;
            this.lookUpCTPrimary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpCTPrimary.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "DisplayName")});
            this.lookUpCTPrimary.Properties.DisplayMember = "DisplayName";
            this.lookUpCTPrimary.Properties.ShowHeader = false;
            this.lookUpCTPrimary.Size = new System.Drawing.Size(208, 20);
            this.lookUpCTPrimary.StyleController = this.layoutControl2;
            this.lookUpCTPrimary.TabIndex = 27;
            // 
            // seHours
            // 
            this.seHours.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seHours.Location = new System.Drawing.Point(121, 188);
            this.seHours.MenuManager = this.barManager1;
            this.seHours.Name = "seHours";
            this.seHours.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.seHours.Properties.Appearance.Options.UseFont = true;
            this.seHours.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seHours.Properties.DisplayFormat.FormatString = "0";
            this.seHours.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seHours.Properties.EditFormat.FormatString = "0";
            this.seHours.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seHours.Properties.Mask.EditMask = "f0";
            this.seHours.Properties.MaxValue = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.seHours.Size = new System.Drawing.Size(208, 20);
            this.seHours.StyleController = this.layoutControl2;
            this.seHours.TabIndex = 19;
            // 
            // seMinutes
            // 
            this.seMinutes.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seMinutes.Location = new System.Drawing.Point(121, 164);
            this.seMinutes.MenuManager = this.barManager1;
            this.seMinutes.Name = "seMinutes";
            this.seMinutes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.seMinutes.Properties.Appearance.Options.UseFont = true;
            this.seMinutes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seMinutes.Properties.DisplayFormat.FormatString = "0";
            this.seMinutes.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seMinutes.Properties.EditFormat.FormatString = "0";
            this.seMinutes.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.seMinutes.Properties.Mask.EditMask = "f0";
            this.seMinutes.Properties.MaxValue = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.seMinutes.Size = new System.Drawing.Size(208, 20);
            this.seMinutes.StyleController = this.layoutControl2;
            this.seMinutes.TabIndex = 18;
            // 
            // lookUpPTPrimary
            // 
            this.lookUpPTPrimary.Location = new System.Drawing.Point(121, 10);
            this.lookUpPTPrimary.MenuManager = this.barManager1;
            this.lookUpPTPrimary.Name = "lookUpPTPrimary";
            this.lookUpPTPrimary.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lookUpPTPrimary.Properties.Appearance.Options.UseFont = true;
            this.lookUpPTPrimary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpPTPrimary.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "DisplayName")});
            this.lookUpPTPrimary.Properties.DisplayMember = "DisplayName";
            this.lookUpPTPrimary.Properties.ShowHeader = false;
            this.lookUpPTPrimary.Size = new System.Drawing.Size(208, 20);
            this.lookUpPTPrimary.StyleController = this.layoutControl2;
            this.lookUpPTPrimary.TabIndex = 25;
            this.lookUpPTPrimary.EditValueChanged += new System.EventHandler(this.lookUpPTPrimary_EditValueChanged);
            // 
            // rgSystemScroll
            // 
            this.rgSystemScroll.Location = new System.Drawing.Point(121, 106);
            this.rgSystemScroll.MenuManager = this.barManager1;
            this.rgSystemScroll.Name = "rgSystemScroll";
            this.rgSystemScroll.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rgSystemScroll.Properties.Appearance.Options.UseFont = true;
            this.rgSystemScroll.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Yes")});
            this.rgSystemScroll.Size = new System.Drawing.Size(208, 25);
            this.rgSystemScroll.StyleController = this.layoutControl2;
            this.rgSystemScroll.TabIndex = 6;
            // 
            // rgNeutralSetting
            // 
            this.rgNeutralSetting.Location = new System.Drawing.Point(121, 135);
            this.rgNeutralSetting.MenuManager = this.barManager1;
            this.rgNeutralSetting.Name = "rgNeutralSetting";
            this.rgNeutralSetting.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rgNeutralSetting.Properties.Appearance.Options.UseFont = true;
            this.rgNeutralSetting.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "No"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Yes")});
            this.rgNeutralSetting.Size = new System.Drawing.Size(208, 25);
            this.rgNeutralSetting.StyleController = this.layoutControl2;
            this.rgNeutralSetting.TabIndex = 8;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcItemPTPrimary,
            this.lcItemPTSecondary,
            this.lcItemCTPrimary,
            this.lcItemCTSecondary,
            this.lcItemSystemScroll,
            this.lcItemNeutralSetting,
            this.lcItemMinute,
            this.lcItemHours,
            this.lcItemDays,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(766, 667);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lcItemPTPrimary
            // 
            this.lcItemPTPrimary.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcItemPTPrimary.AppearanceItemCaption.Options.UseFont = true;
            this.lcItemPTPrimary.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lcItemPTPrimary.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcItemPTPrimary.Control = this.lookUpPTPrimary;
            this.lcItemPTPrimary.Location = new System.Drawing.Point(0, 0);
            this.lcItemPTPrimary.MaxSize = new System.Drawing.Size(322, 24);
            this.lcItemPTPrimary.MinSize = new System.Drawing.Size(322, 24);
            this.lcItemPTPrimary.Name = "lcItemPTPrimary";
            this.lcItemPTPrimary.Size = new System.Drawing.Size(322, 24);
            this.lcItemPTPrimary.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcItemPTPrimary.Text = "PT Ratio Primary";
            this.lcItemPTPrimary.TextSize = new System.Drawing.Size(107, 14);
            // 
            // lcItemPTSecondary
            // 
            this.lcItemPTSecondary.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcItemPTSecondary.AppearanceItemCaption.Options.UseFont = true;
            this.lcItemPTSecondary.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lcItemPTSecondary.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcItemPTSecondary.Control = this.lookUpPTSecondary;
            this.lcItemPTSecondary.Location = new System.Drawing.Point(0, 24);
            this.lcItemPTSecondary.MaxSize = new System.Drawing.Size(322, 24);
            this.lcItemPTSecondary.MinSize = new System.Drawing.Size(322, 24);
            this.lcItemPTSecondary.Name = "lcItemPTSecondary";
            this.lcItemPTSecondary.Size = new System.Drawing.Size(322, 24);
            this.lcItemPTSecondary.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcItemPTSecondary.Text = "PT Ratio Secondary";
            this.lcItemPTSecondary.TextSize = new System.Drawing.Size(107, 14);
            // 
            // lcItemCTPrimary
            // 
            this.lcItemCTPrimary.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcItemCTPrimary.AppearanceItemCaption.Options.UseFont = true;
            this.lcItemCTPrimary.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lcItemCTPrimary.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcItemCTPrimary.Control = this.lookUpCTPrimary;
            this.lcItemCTPrimary.Location = new System.Drawing.Point(0, 48);
            this.lcItemCTPrimary.MaxSize = new System.Drawing.Size(322, 24);
            this.lcItemCTPrimary.MinSize = new System.Drawing.Size(322, 24);
            this.lcItemCTPrimary.Name = "lcItemCTPrimary";
            this.lcItemCTPrimary.Size = new System.Drawing.Size(322, 24);
            this.lcItemCTPrimary.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcItemCTPrimary.Text = "CT Ratio Primary";
            this.lcItemCTPrimary.TextSize = new System.Drawing.Size(107, 14);
            // 
            // lcItemCTSecondary
            // 
            this.lcItemCTSecondary.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcItemCTSecondary.AppearanceItemCaption.Options.UseFont = true;
            this.lcItemCTSecondary.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lcItemCTSecondary.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcItemCTSecondary.Control = this.lookUpCTSecondary;
            this.lcItemCTSecondary.Location = new System.Drawing.Point(0, 72);
            this.lcItemCTSecondary.MaxSize = new System.Drawing.Size(322, 24);
            this.lcItemCTSecondary.MinSize = new System.Drawing.Size(322, 24);
            this.lcItemCTSecondary.Name = "lcItemCTSecondary";
            this.lcItemCTSecondary.Size = new System.Drawing.Size(322, 24);
            this.lcItemCTSecondary.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcItemCTSecondary.Text = "CT Ratio Secondary";
            this.lcItemCTSecondary.TextSize = new System.Drawing.Size(107, 14);
            // 
            // lcItemSystemScroll
            // 
            this.lcItemSystemScroll.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcItemSystemScroll.AppearanceItemCaption.Options.UseFont = true;
            this.lcItemSystemScroll.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lcItemSystemScroll.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcItemSystemScroll.Control = this.rgSystemScroll;
            this.lcItemSystemScroll.Location = new System.Drawing.Point(0, 96);
            this.lcItemSystemScroll.MaxSize = new System.Drawing.Size(322, 29);
            this.lcItemSystemScroll.MinSize = new System.Drawing.Size(322, 29);
            this.lcItemSystemScroll.Name = "lcItemSystemScroll";
            this.lcItemSystemScroll.Size = new System.Drawing.Size(322, 29);
            this.lcItemSystemScroll.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcItemSystemScroll.Text = "System Scroll";
            this.lcItemSystemScroll.TextSize = new System.Drawing.Size(107, 14);
            // 
            // lcItemNeutralSetting
            // 
            this.lcItemNeutralSetting.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcItemNeutralSetting.AppearanceItemCaption.Options.UseFont = true;
            this.lcItemNeutralSetting.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lcItemNeutralSetting.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcItemNeutralSetting.Control = this.rgNeutralSetting;
            this.lcItemNeutralSetting.Location = new System.Drawing.Point(0, 125);
            this.lcItemNeutralSetting.MaxSize = new System.Drawing.Size(322, 29);
            this.lcItemNeutralSetting.MinSize = new System.Drawing.Size(322, 29);
            this.lcItemNeutralSetting.Name = "lcItemNeutralSetting";
            this.lcItemNeutralSetting.Size = new System.Drawing.Size(322, 29);
            this.lcItemNeutralSetting.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcItemNeutralSetting.Text = "Neutral Setting";
            this.lcItemNeutralSetting.TextSize = new System.Drawing.Size(107, 14);
            // 
            // lcItemMinute
            // 
            this.lcItemMinute.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcItemMinute.AppearanceItemCaption.Options.UseFont = true;
            this.lcItemMinute.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lcItemMinute.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcItemMinute.Control = this.seMinutes;
            this.lcItemMinute.Location = new System.Drawing.Point(0, 154);
            this.lcItemMinute.MaxSize = new System.Drawing.Size(322, 24);
            this.lcItemMinute.MinSize = new System.Drawing.Size(322, 24);
            this.lcItemMinute.Name = "lcItemMinute";
            this.lcItemMinute.Size = new System.Drawing.Size(322, 24);
            this.lcItemMinute.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcItemMinute.Text = "Minutes";
            this.lcItemMinute.TextSize = new System.Drawing.Size(107, 14);
            // 
            // lcItemHours
            // 
            this.lcItemHours.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcItemHours.AppearanceItemCaption.Options.UseFont = true;
            this.lcItemHours.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lcItemHours.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcItemHours.Control = this.seHours;
            this.lcItemHours.Location = new System.Drawing.Point(0, 178);
            this.lcItemHours.MaxSize = new System.Drawing.Size(322, 24);
            this.lcItemHours.MinSize = new System.Drawing.Size(322, 24);
            this.lcItemHours.Name = "lcItemHours";
            this.lcItemHours.Size = new System.Drawing.Size(322, 24);
            this.lcItemHours.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcItemHours.Text = "Hours";
            this.lcItemHours.TextSize = new System.Drawing.Size(107, 14);
            // 
            // lcItemDays
            // 
            this.lcItemDays.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lcItemDays.AppearanceItemCaption.Options.UseFont = true;
            this.lcItemDays.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lcItemDays.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcItemDays.Control = this.seDays;
            this.lcItemDays.Location = new System.Drawing.Point(0, 202);
            this.lcItemDays.MaxSize = new System.Drawing.Size(322, 24);
            this.lcItemDays.MinSize = new System.Drawing.Size(322, 24);
            this.lcItemDays.Name = "lcItemDays";
            this.lcItemDays.Size = new System.Drawing.Size(322, 24);
            this.lcItemDays.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcItemDays.Text = "Days";
            this.lcItemDays.TextSize = new System.Drawing.Size(107, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(322, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(426, 651);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 226);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(322, 425);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layoutControlGroup1.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceTabPage.Header.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layoutControlGroup1.AppearanceTabPage.Header.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceTabPage.HeaderActive.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layoutControlGroup1.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceTabPage.HeaderDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layoutControlGroup1.AppearanceTabPage.HeaderDisabled.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceTabPage.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layoutControlGroup1.AppearanceTabPage.HeaderHotTracked.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceTabPage.PageClient.Font = new System.Drawing.Font("Tahoma", 9F);
            this.layoutControlGroup1.AppearanceTabPage.PageClient.Options.UseFont = true;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(792, 712);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControl1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(774, 696);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // btnReadSettingsFromMeter
            // 
            this.btnReadSettingsFromMeter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadSettingsFromMeter.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnReadSettingsFromMeter.Appearance.Options.UseFont = true;
            this.btnReadSettingsFromMeter.Location = new System.Drawing.Point(624, 1);
            this.btnReadSettingsFromMeter.Name = "btnReadSettingsFromMeter";
            this.btnReadSettingsFromMeter.Size = new System.Drawing.Size(155, 23);
            this.btnReadSettingsFromMeter.TabIndex = 6;
            this.btnReadSettingsFromMeter.Text = "Read Settings From Meter";
            // 
            // btnSaveSetting
            // 
            this.btnSaveSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveSetting.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSaveSetting.Appearance.Options.UseFont = true;
            this.btnSaveSetting.Location = new System.Drawing.Point(464, 1);
            this.btnSaveSetting.Name = "btnSaveSetting";
            this.btnSaveSetting.Size = new System.Drawing.Size(155, 23);
            this.btnSaveSetting.TabIndex = 5;
            this.btnSaveSetting.Text = "Write Settings";
            // 
            // tpConnection
            // 
            this.tpConnection.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpConnection.Appearance.Header.Options.UseFont = true;
            this.tpConnection.Appearance.HeaderActive.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpConnection.Appearance.HeaderActive.Options.UseFont = true;
            this.tpConnection.Appearance.HeaderDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpConnection.Appearance.HeaderDisabled.Options.UseFont = true;
            this.tpConnection.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpConnection.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.tpConnection.Appearance.PageClient.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpConnection.Appearance.PageClient.Options.UseFont = true;
            this.tpConnection.Controls.Add(this.ucDeviceConnectionMain);
            this.tpConnection.Name = "tpConnection";
            this.tpConnection.Size = new System.Drawing.Size(792, 748);
            this.tpConnection.Text = "Connection";
            // 
            // ucDeviceConnectionMain
            // 
            this.ucDeviceConnectionMain._BaudRate = "";
            this.ucDeviceConnectionMain._ComPort = "";
            this.ucDeviceConnectionMain._ConverterName = "";
            this.ucDeviceConnectionMain._DeviceAddress = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucDeviceConnectionMain._DeviceTimeout = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.ucDeviceConnectionMain._IPAddress = "";
            this.ucDeviceConnectionMain._IsDirectIp = true;
            this.ucDeviceConnectionMain._IsDirectTcpIpEnable = false;
            this.ucDeviceConnectionMain._Parity = "";
            this.ucDeviceConnectionMain._PortNo = "0";
            this.ucDeviceConnectionMain._ReadOnly = true;
            this.ucDeviceConnectionMain._StopBit = "";
            this.ucDeviceConnectionMain._UseDeviceTimeout = false;
            this.ucDeviceConnectionMain.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucDeviceConnectionMain.Appearance.Options.UseFont = true;
            this.ucDeviceConnectionMain.CommunicationType = FenneLix.Common.CommunicationTypes.LAN;
            this.ucDeviceConnectionMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDeviceConnectionMain.Location = new System.Drawing.Point(0, 0);
            this.ucDeviceConnectionMain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucDeviceConnectionMain.MinimumSize = new System.Drawing.Size(400, 300);
            this.ucDeviceConnectionMain.Name = "ucDeviceConnectionMain";
            this.ucDeviceConnectionMain.Size = new System.Drawing.Size(792, 748);
            this.ucDeviceConnectionMain.TabIndex = 0;
            // 
            // tpGeneral
            // 
            this.tpGeneral.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpGeneral.Appearance.Header.Options.UseFont = true;
            this.tpGeneral.Appearance.HeaderActive.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpGeneral.Appearance.HeaderActive.Options.UseFont = true;
            this.tpGeneral.Appearance.HeaderDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpGeneral.Appearance.HeaderDisabled.Options.UseFont = true;
            this.tpGeneral.Appearance.HeaderHotTracked.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpGeneral.Appearance.HeaderHotTracked.Options.UseFont = true;
            this.tpGeneral.Appearance.PageClient.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tpGeneral.Appearance.PageClient.Options.UseFont = true;
            this.tpGeneral.Controls.Add(this.ucDeviceGeneralDetailMain);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Size = new System.Drawing.Size(792, 748);
            this.tpGeneral.Text = "General";
            // 
            // ucDeviceGeneralDetailMain
            // 
            this.ucDeviceGeneralDetailMain._CategoryName = "";
            this.ucDeviceGeneralDetailMain._DeviceName = "";
            this.ucDeviceGeneralDetailMain._IsActive = false;
            this.ucDeviceGeneralDetailMain._ItemDescription = "";
            this.ucDeviceGeneralDetailMain._ItemName = "";
            this.ucDeviceGeneralDetailMain._LocationID = "";
            this.ucDeviceGeneralDetailMain._ReadOnly = true;
            this.ucDeviceGeneralDetailMain.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ucDeviceGeneralDetailMain.Appearance.Options.UseFont = true;
            this.ucDeviceGeneralDetailMain.CategoryReadOnly = true;
            this.ucDeviceGeneralDetailMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDeviceGeneralDetailMain.Location = new System.Drawing.Point(0, 0);
            this.ucDeviceGeneralDetailMain.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucDeviceGeneralDetailMain.MinimumSize = new System.Drawing.Size(400, 200);
            this.ucDeviceGeneralDetailMain.Name = "ucDeviceGeneralDetailMain";
            this.ucDeviceGeneralDetailMain.Size = new System.Drawing.Size(792, 748);
            this.ucDeviceGeneralDetailMain.TabIndex = 0;
            // 
            // UcDPM380
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UcDPM380";
            this.Size = new System.Drawing.Size(798, 800);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tpStatus.ResumeLayout(false);
            this.tpConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpPTSecondary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCTSecondary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCTPrimary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seMinutes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpPTPrimary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSystemScroll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgNeutralSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemPTPrimary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemPTSecondary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemCTPrimary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemCTSecondary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemSystemScroll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemNeutralSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItemDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.tpConnection.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Container designer varibles

        /// <summary>
        /// Holds four pages in the order Status, Configuration, Connection, General; the page
        /// getters index into this order.
        /// </summary>
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tpGeneral;
        private XtraTabPage tpConnection;
        private XtraTabPage tpStatus;
        private XtraTabPage tpConfig;
        /// <summary>
        /// Returned by UiModStatus; every field written by UpdateStatusUi and displayEnergyFullFlag
        /// is inside it.
        /// </summary>
        private FenneLix.Meter.Controls.ModuleStatusv2 moduleStatusMain;
        private FenneLix.Common.Controls.UcDeviceGeneralDetail ucDeviceGeneralDetailMain;
        private FenneLix.Common.Controls.UcDeviceConnection ucDeviceConnectionMain;
        /// <summary>
        /// Created with the components container, so Dispose releases it. It owns the bottom status
        /// bar bar3 and its two captions.
        /// </summary>
        private BarManager barManager1;
        private Bar bar3;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        /// <summary>
        /// Left status-bar caption, starting as Ready. It is rewritten by the update methods and by
        /// ShowStatusMessage.
        /// </summary>
        protected internal DevExpress.XtraBars.BarStaticItem lblStatus1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Two-item radio groups (No, Yes) that the config update methods set by SelectedIndex.
        /// </summary>
        protected internal DevExpress.XtraEditors.RadioGroup rgNeutralSetting;
        protected internal DevExpress.XtraEditors.RadioGroup rgSystemScroll;
        /// <summary>
        /// Whole-number spin edits using edit mask f0, with maximums of 59, 23 and 9999 set in
        /// InitializeComponent.
        /// </summary>
        protected internal DevExpress.XtraEditors.SpinEdit seMinutes;
        protected internal DevExpress.XtraEditors.SpinEdit seDays;
        protected internal DevExpress.XtraEditors.SpinEdit seHours;
        /// <summary>
        /// Its Enabled state follows IsDeviceConfigurable. It is protected internal, so code
        /// outside this class can attach its click handling.
        /// </summary>
        protected internal DevExpress.XtraEditors.SimpleButton btnSaveSetting;
        /// <summary>
        /// Declared protected internal like the save button, but SetDeviceConfigurable never
        /// changes its Enabled state.
        /// </summary>
        protected internal DevExpress.XtraEditors.SimpleButton btnReadSettingsFromMeter;
        /// <summary>
        /// Read-only in the designer, so the user cannot change CT secondary even while
        /// IsDeviceConfigurable is true. Only the config update methods set its value.
        /// </summary>
        protected internal DevExpress.XtraEditors.LookUpEdit lookUpCTSecondary;
        protected internal DevExpress.XtraEditors.LookUpEdit lookUpCTPrimary;
        protected internal DevExpress.XtraEditors.LookUpEdit lookUpPTSecondary;
        /// <summary>
        /// Its EditValueChanged handler resets lookUpPTSecondary to the first row, which is why PT
        /// primary is always assigned before PT secondary.
        /// </summary>
        protected internal DevExpress.XtraEditors.LookUpEdit lookUpPTPrimary;
        /// <summary>
        /// Right-aligned caption showing Last Updated plus the local time after each status or
        /// config update.
        /// </summary>
        protected internal DevExpress.XtraBars.BarStaticItem lblUpdatedDateTime;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        /// <summary>
        /// Root of the configuration layout: the editors sit in one 322-pixel column with fixed
        /// item heights, and two empty space items fill the rest.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem lcItemPTPrimary;
        private DevExpress.XtraLayout.LayoutControlItem lcItemPTSecondary;
        private DevExpress.XtraLayout.LayoutControlItem lcItemCTPrimary;
        private DevExpress.XtraLayout.LayoutControlItem lcItemCTSecondary;
        private DevExpress.XtraLayout.LayoutControlItem lcItemSystemScroll;
        private DevExpress.XtraLayout.LayoutControlItem lcItemNeutralSetting;
        private DevExpress.XtraLayout.LayoutControlItem lcItemMinute;
        private DevExpress.XtraLayout.LayoutControlItem lcItemHours;
        private DevExpress.XtraLayout.LayoutControlItem lcItemDays;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

        /// <summary>
        /// Container for components that need disposal; in this class only barManager1 is
        /// registered with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

    }
}
