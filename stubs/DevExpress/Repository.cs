// Stand-in for DevExpress.XtraEditors.Repository (DevExpress WinForms suite): the Properties objects of the
// editors. Each tells its editor through Changed when a setting that the editor applies is set.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        private bool _readOnly;

        /// <summary>Raised when a setting that the owning editor shows was set.</summary>
        public event EventHandler Changed;

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; OnChanged(); } }

        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        /// <summary>
        /// Empty in this stub, so each setting made between BeginInit and EndInit raises Changed at
        /// once, unlike DevExpress, where a repository item in BeginInit holds back its change
        /// notifications until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int _maxLength;

        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
        public string NullText { get; set; } = string.Empty;

        public int MaxLength { get { return _maxLength; } set { _maxLength = value; OnChanged(); } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons.CollectionChanged += (s, e) => OnChanged();
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal _minValue;
        private decimal _maxValue;
        private decimal _increment = 1m;
        private bool _isFloatValue = true;

        public decimal MinValue { get { return _minValue; } set { _minValue = value; OnChanged(); } }
        public decimal MaxValue { get { return _maxValue; } set { _maxValue = value; OnChanged(); } }
        public decimal Increment { get { return _increment; } set { _increment = value; OnChanged(); } }
        public bool IsFloatValue { get { return _isFloatValue; } set { _isFloatValue = value; OnChanged(); } }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object _dataSource;
        private string _displayMember = string.Empty;
        private string _valueMember = string.Empty;

        public object DataSource { get { return _dataSource; } set { _dataSource = value; OnChanged(); } }
        public string DisplayMember { get { return _displayMember; } set { _displayMember = value ?? string.Empty; OnChanged(); } }
        public string ValueMember { get { return _valueMember; } set { _valueMember = value ?? string.Empty; OnChanged(); } }

        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool PopupSizeable { get; set; } = true;
        public bool ImmediatePopup { get; set; }

        /// <summary>Applies the data source settings to the editor now.</summary>
        public void ForceInitialize()
        {
            OnChanged();
        }

        /// <summary>The ValueMember value of the first row whose DisplayMember value shows as text; null if none does.</summary>
        public object GetKeyValueByDisplayText(string text)
        {
            foreach (object row in Rows())
            {
                if (string.Equals(Convert.ToString(Field(row, DisplayMember)), text))
                {
                    return Field(row, ValueMember);
                }
            }
            return null;
        }

        /// <summary>The rows of DataSource (a list, or a list source such as a DataTable).</summary>
        internal IEnumerable Rows()
        {
            return (ListBindingHelper.GetList(_dataSource) as IEnumerable) ?? new object[0];
        }

        /// <summary>The named member of a row; the row itself when no member is named.</summary>
        internal static object Field(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd == null ? null : pd.GetValue(row);
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = "Check";

        public string Caption { get { return _caption; } set { _caption = value; OnChanged(); } }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup()
        {
            Items.CollectionChanged += (s, e) => OnChanged();
        }

        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode _sizeMode;

        public PictureSizeMode SizeMode { get { return _sizeMode; } set { _sizeMode = value; OnChanged(); } }
        public bool ShowMenu { get; set; } = true;
    }
}
