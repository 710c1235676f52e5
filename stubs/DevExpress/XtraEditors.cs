// Stand-in for DevExpress.XtraEditors (DevExpress WinForms suite): each editor is the Windows Forms control that
// does the same work (TextEdit a TextBox, SpinEdit a NumericUpDown, LookUpEdit a ComboBox, ...), with the
// Properties object, EditValue and events that FenneLix uses.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public enum LabelAutoSizeMode { Default, None }

    public class XtraForm : Form
    {
        /// <summary>
        /// Appearance is only stored and never applied to the form; in DevExpress its colours and
        /// font change how the form is painted. The same holds for the Appearance of
        /// XtraUserControl, SimpleButton and GroupControl here.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraUserControl : UserControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>A single-line text editor. EditValue is the value as assigned until the user edits the text.</summary>
    public class TextEdit : TextBox
    {
        private object _editValue;
        private bool _settingValue;

        public TextEdit()
        {
            Properties.Changed += (s, e) => ApplyProperties();
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();

        /// <summary>
        /// StyleController is only stored. DevExpress editors take their look from the assigned
        /// controller, which no editor in this stub does.
        /// </summary>
        public object StyleController { get; set; }

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                _editValue = value;
                _settingValue = true;
                try { Text = Convert.ToString(value); }
                finally { _settingValue = false; }
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!_settingValue)
            {
                _editValue = Text;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void ApplyProperties()
        {
            ReadOnly = Properties.ReadOnly;
            // A MaxLength of 0 means no limit in DevExpress; here it gives the TextBox default of
            // 32767 characters, so longer text is cut off.
            MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
        }
    }

    /// <summary>A multi-line TextEdit.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
            WordWrap = true;
        }

        public bool UseOptimizedRendering { get; set; }
    }

    /// <summary>A numeric editor with up/down buttons. EditValue is the value as assigned until the user changes it,
    /// then the decimal Value.</summary>
    public class SpinEdit : NumericUpDown
    {
        private object _editValue = 0m;
        private bool _settingValue;

        public SpinEdit()
        {
            Properties.Changed += (s, e) => ApplyProperties();
            ApplyProperties();
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();

        public object StyleController { get; set; }
        public object MenuManager { get; set; }

        /// <summary>The value; one outside MinValue..MaxValue is brought to the nearer limit.</summary>
        public new decimal Value
        {
            get { return base.Value; }
            set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                _editValue = value;
                _settingValue = true;
                try
                {
                    // A null or empty EditValue shows 0 here, while DevExpress's SpinEdit shows
                    // empty text for a null value. In both, EditValue itself stays as assigned.
                    decimal d = value == null || value is string && (string)value == string.Empty ? 0m : Convert.ToDecimal(value);
                    Value = d;
                }
                finally { _settingValue = false; }
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }


        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (!_settingValue)
            {
                _editValue = Value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void ApplyProperties()
        {
            RepositoryItemSpinEdit p = Properties;
            // Equal limits mean no limits.
            bool limited = p.MinValue != p.MaxValue;
            Minimum = limited ? p.MinValue : decimal.MinValue;
            Maximum = limited ? p.MaxValue : decimal.MaxValue;
            Increment = p.Increment;
            DecimalPlaces = p.IsFloatValue ? FractionDigits(p) : 0;
            ReadOnly = p.ReadOnly;
            InterceptArrowKeys = !p.ReadOnly;
        }

        // Digits after the point: from a mask such as "f0" or "n2", else from the increment (0.01 gives 2).
        private static int FractionDigits(RepositoryItemSpinEdit p)
        {
            Match m = Regex.Match(p.Mask.EditMask ?? string.Empty, "^[fFnN](\\d+)$");
            if (m.Success) return int.Parse(m.Groups[1].Value);
            return (decimal.GetBits(p.Increment)[3] >> 16) & 0xFF;
        }

        public override void UpButton()
        {
            if (!Properties.ReadOnly && !ReadOnly) base.UpButton();
        }

        public override void DownButton()
        {
            if (!Properties.ReadOnly && !ReadOnly) base.DownButton();
        }
    }

    /// <summary>A drop-down list of the rows of Properties.DataSource, showing DisplayMember; EditValue is the
    /// ValueMember value of the chosen row (the row itself when ValueMember is empty). Buttons other than the
    /// drop-down one are offered on the context menu and raise ButtonPressed.</summary>
    public class LookUpEdit : ComboBox
    {
        private object _editValue;
        private bool _filling;
        private int _shownIndex = -1;

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties.Changed += (s, e) => Fill();
        }

        public event EventHandler EditValueChanged;
        public event ButtonPressedEventHandler ButtonPressed;

        public RepositoryItemLookUpEdit Properties { get; } = new RepositoryItemLookUpEdit();

        public object StyleController { get; set; }
        public object MenuManager { get; set; }

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                _editValue = value;
                ShowValue();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Index of the chosen row; -1 when none.</summary>
        public int ItemIndex
        {
            get { return SelectedIndex; }
            set
            {
                ArrayList rows = new ArrayList();
                foreach (object row in Properties.Rows()) rows.Add(row);
                EditValue = value >= 0 && value < rows.Count ? RepositoryItemLookUpEdit.Field(rows[value], Properties.ValueMember) : null;
            }
        }

        // Reloads the list from the data source, then shows EditValue in it.
        private void Fill()
        {
            _filling = true;
            try
            {
                BeginUpdate();
                Items.Clear();
                foreach (object row in Properties.Rows())
                {
                    Items.Add(new Row(row, Convert.ToString(RepositoryItemLookUpEdit.Field(row, Properties.DisplayMember))));
                }
                EndUpdate();
            }
            finally { _filling = false; }
            ShowValue();
            BuildButtonMenu();
        }

        private void ShowValue()
        {
            int index = -1;
            for (int i = 0; i < Items.Count; i++)
            {
                if (Equals(RepositoryItemLookUpEdit.Field(((Row)Items[i]).Item, Properties.ValueMember), _editValue))
                {
                    index = i;
                    break;
                }
            }
            _filling = true;
            try { SelectedIndex = index; }
            finally { _filling = false; }
            _shownIndex = index;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (_filling) return;
            if (Properties.ReadOnly)
            {
                // A read-only editor keeps its value.
                _filling = true;
                try { SelectedIndex = _shownIndex; }
                finally { _filling = false; }
                return;
            }
            _shownIndex = SelectedIndex;
            _editValue = SelectedIndex < 0 ? null : RepositoryItemLookUpEdit.Field(((Row)SelectedItem).Item, Properties.ValueMember);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void BuildButtonMenu()
        {
            // DevExpress draws extra buttons at the editor's edge and opens a popup list with
            // columns. Here the list is a plain combo box of DisplayMember texts, and the extra
            // buttons appear only as context-menu entries named after their kind.
            ContextMenuStrip menu = null;
            foreach (EditorButton button in Properties.Buttons)
            {
                if (button.Kind == ButtonPredefines.Combo) continue;
                if (menu == null) menu = new ContextMenuStrip();
                EditorButton pressed = button;
                ToolStripItem entry = menu.Items.Add(button.Kind.ToString(), null, (s, e) => ButtonPressed?.Invoke(this, new ButtonPressedEventArgs(pressed)));
                entry.Enabled = button.Enabled;
            }
            ContextMenuStrip = menu;
        }

        // A list entry: the data row and the text it shows.
        private sealed class Row
        {
            public Row(object item, string text)
            {
                Item = item;
                Text = text;
            }

            public object Item { get; }
            public string Text { get; }

            public override string ToString() { return Text; }
        }
    }

    /// <summary>A check box whose caption is Properties.Caption.</summary>
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties.Changed += (s, e) => ApplyProperties();
            ApplyProperties();
        }

        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();

        public object StyleController { get; set; }

        private void ApplyProperties()
        {
            Text = Properties.Caption;
            AutoCheck = !Properties.ReadOnly;
        }
    }

    /// <summary>A panel of radio buttons, one per item of Properties.Items.</summary>
    public class RadioGroup : FlowLayoutPanel
    {
        private int _selectedIndex = -1;

        public RadioGroup()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Properties.Changed += (s, e) => Build();
        }

        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();

        public object StyleController { get; set; }
        public object MenuManager { get; set; }

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                _selectedIndex = value >= 0 && value < Properties.Items.Count ? value : -1;
                for (int i = 0; i < Controls.Count; i++)
                {
                    ((RadioButton)Controls[i]).Checked = i == _selectedIndex;
                }
            }
        }

        /// <summary>The Value of the selected item; setting it selects the item with that value.</summary>
        public object EditValue
        {
            get { return _selectedIndex < 0 ? null : Properties.Items[_selectedIndex].Value; }
            set { SelectedIndex = Properties.Items.FindIndex(item => Equals(item.Value, value)); }
        }

        private void Build()
        {
            Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                RadioButton button = new RadioButton { Text = Properties.Items[i].Description, AutoSize = true, AutoCheck = false, Checked = i == _selectedIndex };
                int index = i;
                button.Click += (s, e) => { if (!Properties.ReadOnly && Enabled) SelectedIndex = index; };
                Controls.Add(button);
            }
        }
    }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object StyleController { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }
    }

    /// <summary>A label; Appearance.Image is drawn on it, SuperTip shows through its ToolTipController.</summary>
    public class LabelControl : Label
    {
        private SuperToolTip _superTip;
        private ToolTipController _toolTipController;
        private string _toolTipTitle = string.Empty;

        public LabelControl()
        {
            Appearance.Changed += (s, e) =>
            {
                Image = Appearance.Image;
                if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
            };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object StyleController { get; set; }
        /// <summary>
        /// AutoSizeMode is only stored. In DevExpress, None turns off the label's automatic sizing;
        /// this stub leaves sizing to Label.AutoSize.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }

        public SuperToolTip SuperTip { get { return _superTip; } set { _superTip = value; ShowTip(); } }
        public ToolTipController ToolTipController { get { return _toolTipController; } set { _toolTipController = value; ShowTip(); } }
        public string ToolTipTitle { get { return _toolTipTitle; } set { _toolTipTitle = value; ShowTip(); } }

        private void ShowTip()
        {
            if (_toolTipController != null)
            {
                _toolTipController.SetToolTip(this, _toolTipTitle, _superTip == null ? string.Empty : _superTip.ToString());
            }
        }
    }

    /// <summary>A picture box whose Properties.SizeMode picks how the image fits.</summary>
    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            // Squeeze becomes Zoom, which also enlarges images smaller than the box, whereas
            // DevExpress's Squeeze shows a small image at its own size and only shrinks larger
            // ones. Every other size mode falls back to Normal here, so Stretch and Zoom have no
            // effect.
            Properties.Changed += (s, e) => SizeMode = Properties.SizeMode == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.Normal;
        }

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public object StyleController { get; set; }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Two panels with a splitter. Horizontal puts them side by side; with FixedPanel Panel2,
    /// SplitterPosition is the size of Panel2.</summary>
    public class SplitContainerControl : SplitContainer
    {
        private bool _horizontal = true;
        private SplitFixedPanel _fixedPanel = SplitFixedPanel.Panel1;
        private int _splitterPosition = -1;

        public bool Horizontal
        {
            get { return _horizontal; }
            set { _horizontal = value; Orientation = value ? Orientation.Vertical : Orientation.Horizontal; PlaceSplitter(); }
        }

        public new SplitFixedPanel FixedPanel
        {
            get { return _fixedPanel; }
            set
            {
                _fixedPanel = value;
                base.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None;
                PlaceSplitter();
            }
        }

        public int SplitterPosition
        {
            get { return _splitterPosition; }
            set { _splitterPosition = value; PlaceSplitter(); }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            PlaceSplitter();
        }

        private void PlaceSplitter()
        {
            if (_splitterPosition < 0) return;
            int length = Orientation == Orientation.Vertical ? Width : Height;
            int distance = _fixedPanel == SplitFixedPanel.Panel2 ? length - SplitterWidth - _splitterPosition : _splitterPosition;
            int max = length - SplitterWidth - Panel2MinSize;
            if (max < Panel1MinSize) return;
            SplitterDistance = Math.Max(Panel1MinSize, Math.Min(max, distance));
        }
    }
}
