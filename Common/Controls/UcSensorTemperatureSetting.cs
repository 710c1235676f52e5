/*
 * Builds the temperature alarm settings panel, rewrites its unit captions after designer setup,
 * and starts all four threshold editors read-only.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FenneLix.Common.Controls
{
    public partial class UcSensorTemperatureSetting : DevExpress.XtraEditors.XtraUserControl
    {
        public UcSensorTemperatureSetting()
        {
            InitializeComponent();
            // Runs after InitializeComponent so these captions replace the designer's plain "C"
            // text.
            this.lblPreTempAlarm.Text = Convert.ToChar(176) + " C";
            this.lblPreTempAlarm2.Text = Convert.ToChar(176) + " C";
            this.lblOverTempAlarm.Text = Convert.ToChar(176) + " C";
            this.lblResetAlarm.Text = "%";
            _ReadOnly = true;
        }

    }
}
