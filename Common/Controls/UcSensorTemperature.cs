/*
 * Shows a minimum, maximum and current temperature, each in a text box followed by a °C caption.
 * The three boxes are handed to callers as plain Controls so a host can read or bind them
 * directly. The control starts read-only, and a host can change that for all three boxes at once
 * through _ReadOnly.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Xpo;
using FenneLix.Database;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using FenneLix.Common.ExceptionMgmt;
using FenneLix.Common.Resources;

namespace FenneLix.Common.Controls
{
    public partial class UcSensorTemperature : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Write-only, so there is no getter; the value applies to all three boxes.
        /// </summary>
        public bool _ReadOnly
        {
            set
            {
                this.MaxTemperature.ReadOnly = value;
                this.MinTemperature.ReadOnly = value;
                this.Temperature.ReadOnly = value;
            }
        }
        /// <summary>
        /// Returns the editor itself, so callers work with the live control rather than with its
        /// value.
        /// </summary>
        public System.Windows.Forms.Control MaxTempControl
        {
            get
            {
                return MaxTemperature;
            }
        }
        public System.Windows.Forms.Control MinTempControl
        {
            get
            {
                return MinTemperature;
            }
        }
        public System.Windows.Forms.Control CurrTempControl
        {
            get
            {
                return Temperature;
            }
        }
        

        public UcSensorTemperature()
        {
            InitializeComponent();
            // Replaces the designer's plain "C" captions with a degree sign.
            this.lblMinTemp .Text  = "°C";
            this.lblMaxTemp.Text  = "°C";
            this.lblCurTemp.Text  = "°C";
            // Must come after InitializeComponent, because the setter uses the editors created
            // there.
            _ReadOnly = true;
        }
        #region
        /// <summary>
        /// Sets each box whose Enabled is false to zero and leaves enabled boxes as they are; any
        /// exception goes to ExceptionHandler instead of propagating.
        /// </summary>
        private void chkSetCurrLimit_SaveDataToDB_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!MinTemperature.Enabled) MinTemperature.EditValue = 0;
                if (!MaxTemperature.Enabled) MaxTemperature.EditValue = 0;
                if (!Temperature.Enabled) Temperature.EditValue = 0;
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex);
            }

        }
        #endregion
    }
}
