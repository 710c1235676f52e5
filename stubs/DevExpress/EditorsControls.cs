// Stand-in for DevExpress.XtraEditors.Controls, .Mask and DevExpress.Data (DevExpress WinForms suite): editor
// buttons, lookup columns, radio items and the enums that FenneLix's designer code sets.
using System;
using System.Collections.Generic;
using DevExpress.Utils;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric }

    /// <summary>Input mask settings (plain holder).</summary>
    public class MaskProperties
    {
        public string EditMask { get; set; } = string.Empty;
        public MaskType MaskType { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo, Delete, Plus }

    public enum EditValueChangedFiringMode { Default, Buffered }

    public enum PictureSizeMode { Clip, Squeeze }

    /// <summary>A button of a button editor, by kind.</summary>
    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class EditorButtonCollection : List<EditorButton>
    {
        public event EventHandler CollectionChanged;

        public new void AddRange(IEnumerable<EditorButton> buttons)
        {
            base.AddRange(buttons);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>A column of a lookup editor's drop-down (plain holder: the drop-down shows the display member).</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption)
        {
            FieldName = fieldName;
            Caption = caption;
        }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
            bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption)
        {
            Width = width;
            Visible = visible;
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo> { }

    /// <summary>One choice of a RadioGroup: the value it stands for and the text shown.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : List<RadioGroupItem>
    {
        public event EventHandler CollectionChanged;

        public new void AddRange(IEnumerable<RadioGroupItem> items)
        {
            base.AddRange(items);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
