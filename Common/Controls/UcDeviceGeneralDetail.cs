using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using FenneLix.Database.DraraTor;

namespace FenneLix.Common.Controls
{
    public partial class UcDeviceGeneralDetail : XtraUserControl
    {
        #region Property

        /// <summary>
        /// The DeviceGrpCode of the device group.
        /// </summary>
        public String _CategoryName
        {
            get
            {
                if (this.cboCategory.EditValue == null) return String.Empty;
                else return this.cboCategory.EditValue.ToString();
            }
            set { this.cboCategory.EditValue = value; }
        }

        /// <summary>
        /// The DeviceModelCode of the device model.
        /// </summary>
        public String _DeviceName
        {
            get
            {
                if (this.cboDeviceModel.EditValue == null) return String.Empty;
                else return this.cboDeviceModel.EditValue.ToString();
            }
            set { this.cboDeviceModel.EditValue = value; }
        }

        public String _ItemName
        {
            get { return this.txtItemName.Text; }
            set { this.txtItemName.Text = value; }
        }

        public String _ItemDescription
        {
            get { return this.txtItemDescription.Text; }
            set { this.txtItemDescription.Text = value; }
        }

        /// <summary>
        /// The NodeGUID of the area, the same value as _AreaEdit.EditValue.
        /// </summary>
        public String _LocationID
        {
            get
            {
                if (this.cboArea.EditValue == null) return String.Empty;
                else return this.cboArea.EditValue.ToString();
            }
            set { this.cboArea.EditValue = value; }
        }

        public bool _IsActive
        {
            get { return this.chkActive.Checked; }
            set { this.chkActive.Checked = value; }
        }

        public LookUpEdit _AreaEdit
        {
            get { return this.cboArea; }
        }

        public bool CategoryReadOnly
        {
            get { return this.cboCategory.Properties.ReadOnly; }
            set { this.cboCategory.Properties.ReadOnly = value; }
        }

        /// <summary>
        /// Sets every field, the category included, so CategoryReadOnly must be set after it to
        /// differ.
        /// </summary>
        public bool _ReadOnly
        {
            get { return this.txtItemName.Properties.ReadOnly; }
            set
            {
                this.cboCategory.Properties.ReadOnly = value;
                this.cboDeviceModel.Properties.ReadOnly = value;
                this.txtItemName.Properties.ReadOnly = value;
                this.txtItemDescription.Properties.ReadOnly = value;
                this.cboArea.Properties.ReadOnly = value;
                this.chkActive.Properties.ReadOnly = value;
            }
        }

        #endregion

        public UcDeviceGeneralDetail()
        {
            InitializeComponent();
        }

        #region Public Method
        /// <summary>
        /// Fills the category, model and area lists from the database. The lists are materialised
        /// before the UnitOfWork is disposed. Values set earlier are shown once their rows exist.
        /// </summary>
        public void InitCombos()
        {
            using (UnitOfWork uow = new UnitOfWork())
            {
                this.cboCategory.Properties.DataSource = new XPCollection<DeviceGroup>(uow).OrderBy(a => a.DeviceGrpName).ToList();
                this.cboCategory.Properties.ForceInitialize();

                this.cboDeviceModel.Properties.DataSource = new XPCollection<DeviceModel>(uow).OrderBy(a => a.DeviceModelName).ToList();
                this.cboDeviceModel.Properties.ForceInitialize();

                this.cboArea.Properties.DataSource = new XPCollection<SysNodeHierarchy>(uow).OrderBy(a => a.NodeName).ToList();
                this.cboArea.Properties.ForceInitialize();
            }
        }
        #endregion
    }
}
