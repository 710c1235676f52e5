/*
 * A DevExpress user control that lets a user switch on three current thresholds with one checkbox
 * and enter them in spin editors. The checkbox's CheckedChanged handler enables or disables all
 * three editors together and resets each disabled one to zero, so host code reading the decimal
 * properties gets 0 while the checkbox is off. Host code can also hide each editor with its unit
 * label, lock every input through _ReadOnly, and set or read the checkbox directly. The controls
 * are created by InitializeComponent, which must run before any property here is used.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using FenneLix.Common.ExceptionMgmt;

namespace FenneLix.Common.Controls
{
    public partial class UcDeviceThresholdSetting : XtraUserControl
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Gates the three spin editors below, which InitializeComponent creates disabled at 0 and
        /// which become editable through the CheckedChanged handler.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkSetThreshold_SaveDataToDB;
        private DevExpress.XtraLayout.LayoutControlItem lcItemCalibrationReminder;
        private DevExpress.XtraLayout.LayoutControlItem lcCurrLimitIL0;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem lcCurrLimitIL1_2_3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem lcLeakageCurr;
        private DevExpress.XtraLayout.SimpleLabelItem lblCurrLimitIL1_2_3;
        private DevExpress.XtraLayout.SimpleLabelItem lblCurrLimitIL0;
        private DevExpress.XtraLayout.SimpleLabelItem lblLeakageCurr;
        private SpinEdit Threshold_IL1_2_3;
        private SpinEdit Threshold_IL0;
        private SpinEdit Threshold_LeakageCurr;

        #region properties

        /// <summary>
        /// The setter locks the checkbox and all three editors at once. The getter reports only the
        /// checkbox's flag, which matches the editors as long as they are changed only through this
        /// setter.
        /// </summary>
        public bool _ReadOnly
        {
            set
            {
                chkSetThreshold_SaveDataToDB.Properties.ReadOnly = value;
                Threshold_IL0.ReadOnly = value;
                Threshold_IL1_2_3.ReadOnly = value;
                Threshold_LeakageCurr.ReadOnly = value;
            }
            get
            {
                return chkSetThreshold_SaveDataToDB.Properties.ReadOnly;
            }
        }

        /// <summary>
        /// Changing this from true to false changes the checkbox, which raises CheckedChanged and
        /// zeroes all three thresholds. Set it to true before assigning threshold values, or those
        /// values are lost.
        /// </summary>
        public bool _IsSetThreshold_SaveToDBEnabled
        {
            set
            {
                chkSetThreshold_SaveDataToDB.Checked = value;
            }
            get
            {
                return chkSetThreshold_SaveDataToDB.Checked;
            }
        }

        /// <summary>
        /// Shows or hides the layout item holding the editor together with its "A" unit label, so
        /// the row disappears as a whole. The getter reads the layout item's Visible state.
        /// </summary>
        public bool _Threshold_IL1_2_3_Visible{
            set{               
                if (value == true)
                {
                    lcCurrLimitIL1_2_3.Visibility = LayoutVisibility.Always;
                    lblCurrLimitIL1_2_3.Visibility = LayoutVisibility.Always; 
                }
                else
                {
                    lcCurrLimitIL1_2_3.Visibility = LayoutVisibility.Never;
                    lblCurrLimitIL1_2_3.Visibility = LayoutVisibility.Never;      
                }
            }
            get{
                return lcCurrLimitIL1_2_3.Visible;
            }
        }

        public bool _Threshold_IL0_Visible
        {
            set
            {
                if (value == true)
                {
                    lcCurrLimitIL0.Visibility = LayoutVisibility.Always;
                    lblCurrLimitIL0.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    lcCurrLimitIL0.Visibility = LayoutVisibility.Never;
                    lblCurrLimitIL0.Visibility = LayoutVisibility.Never;
                }
            }
            get
            {
                return lcCurrLimitIL0.Visible;
            }
        }

        public bool _Threshold_LeakageCurr_Visible
        {
            set
            {
                if (value == true)
                {
                    lcLeakageCurr.Visibility = LayoutVisibility.Always;
                    lblLeakageCurr.Visibility = LayoutVisibility.Always;
                }
                else
                {
                    lcLeakageCurr.Visibility = LayoutVisibility.Never;
                    lblLeakageCurr.Visibility = LayoutVisibility.Never;
                }
            }
            get
            {
                return lcLeakageCurr.Visible;
            }
        }

        /// <summary>
        /// The getter returns 0 when the editor holds null. Otherwise it casts EditValue to
        /// decimal, and the setter, the designer defaults and the CheckedChanged handler each store
        /// decimal values there.
        /// </summary>
        public decimal _Threshold_IL1_2_3
        {
            set
            {
                Threshold_IL1_2_3.EditValue = value;
            }
            get
            {
                if (Threshold_IL1_2_3.EditValue == null)
                {
                    return 0.0m;
                }
                return (decimal)Threshold_IL1_2_3.EditValue;
            }
        }

        public decimal _Threshold_IL0
        {
            set
            {
                Threshold_IL0.EditValue = value;
            }
            get
            {
                if (Threshold_IL0.EditValue == null)
                {
                    return 0.0m;
                }
                return (decimal)Threshold_IL0.EditValue;
            }
        }

        public decimal _Threshold_LeakageCurrent
        {
            set
            {
                Threshold_LeakageCurr.EditValue = value;
            }
            get
            {
                if (Threshold_LeakageCurr.EditValue == null)
                {
                    return 0.0m;
                }
                return (decimal)Threshold_LeakageCurr.EditValue;
            }
        }

        #endregion

        /// <summary>
        /// InitializeComponent must come first because the _ReadOnly setter touches the checkbox
        /// and editors, which are null until it creates them.
        /// </summary>
        public UcDeviceThresholdSetting()
        {
            InitializeComponent();
            _ReadOnly = false;
        }

        private void chkSetCurrLimit_SaveDataToDB_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // All three editors take the checkbox state together, so this handler offers no
                // way to enable one threshold alone.
                Threshold_IL1_2_3.Enabled = chkSetThreshold_SaveDataToDB.Checked;
                Threshold_IL0.Enabled = chkSetThreshold_SaveDataToDB.Checked;
                Threshold_LeakageCurr.Enabled = chkSetThreshold_SaveDataToDB.Checked;

                // This tests the Enabled state just assigned. A disabled editor is reset to 0m so
                // that an unchecked control never reports an old threshold: for example, entering
                // 5 and then unchecking makes _Threshold_IL0 return 0.
                if (Threshold_IL1_2_3.Enabled == false)
                {
                    Threshold_IL1_2_3.EditValue = 0m;
                }
                if (Threshold_IL0.Enabled == false)
                {
                    Threshold_IL0.EditValue = 0m;
                }
                if (Threshold_LeakageCurr.Enabled == false)
                {
                    Threshold_LeakageCurr.EditValue = 0m;
                }
            }
            catch (Exception exc)
            {
                // Errors raised in this handler go to ExceptionHandler instead of escaping the UI
                // event.
                ExceptionHandler.Handle(exc);
            }
        }
    }
}
