// Stand-in for DevExpress.XtraLayout (DevExpress WinForms suite). A LayoutControl leaves each item's control
// where the designer code put it (or, when the control has no location, in the item's own rectangle), hides the
// controls of hidden items, and shows each item's caption as a label beside its control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>
    /// Two values only; the DevExpress enum also has OnlyInCustomization and OnlyInRuntime.
    /// </summary>
    public enum LayoutVisibility { Always, Never }

    public enum LayoutType { Vertical, Horizontal }

    /// <summary>Space around an item's content, in pixels.</summary>
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, Custom }

    /// <summary>Settings of the customization form (plain holder).</summary>
    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>An element of a layout: a rectangle in its group, with a caption and a visibility.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private string _text = string.Empty;
        private bool _textVisible = true;
        private LayoutVisibility _visibility = LayoutVisibility.Always;

        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        /// <summary>
        /// MinSize, MaxSize and SizeConstraintsType are only stored, and placement here ignores
        /// them. DevExpress keeps an item whose constraints type is Custom within these sizes.
        /// </summary>
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; } = 3;
        public Utils.Padding Padding { get; set; } = new Utils.Padding(2, 2, 2, 2);
        public bool AllowHotTrack { get; set; } = true;
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();

        public string Text { get { return _text; } set { _text = value ?? string.Empty; Relayout(); } }
        public bool TextVisible { get { return _textVisible; } set { _textVisible = value; Relayout(); } }
        public LayoutVisibility Visibility { get { return _visibility; } set { _visibility = value; Relayout(); } }

        /// <summary>Whether the item is shown when the program runs.</summary>
        public bool Visible
        {
            get { return _visibility != LayoutVisibility.Never && (Parent == null || Parent.Visible); }
        }

        /// <summary>The group that holds the item.</summary>
        internal LayoutControlGroup Parent { get; set; }

        /// <summary>The layout control whose root (directly or through groups) holds the item.</summary>
        internal virtual LayoutControl Owner { get { return Parent == null ? null : Parent.Owner; } }

        public void BeginInit() { }
        public void EndInit() { }

        protected void Relayout()
        {
            LayoutControl owner = Owner;
            if (owner != null) owner.RelayoutIfShown();
        }
    }

    /// <summary>An item that shows a control.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        private Control _control;
        private bool _enabled = true;

        public Control Control
        {
            get { return _control; }
            set
            {
                _control = value;
                if (_control != null && !_enabled) _control.Enabled = false;
                Relayout();
            }
        }

        /// <summary>False disables the item's control and greys its caption.</summary>
        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                _enabled = value;
                if (_control != null) _control.Enabled = value;
                if (CaptionLabel != null) CaptionLabel.Enabled = value;
            }
        }

        public ContentAlignment ControlAlignment { get; set; }
        public int BestFitWeight { get; set; } = 100;

        /// <summary>The label that shows the caption, made when first needed.</summary>
        internal Label CaptionLabel { get; set; }
    }

    /// <summary>Blank space.</summary>
    public class EmptySpaceItem : BaseLayoutItem { }

    /// <summary>An item that shows only its caption.</summary>
    public class SimpleLabelItem : BaseLayoutItem
    {
        internal Label CaptionLabel { get; set; }
    }

    public class LayoutGroupItemCollection : List<BaseLayoutItem>
    {
        private readonly LayoutControlGroup _group;

        internal LayoutGroupItemCollection(LayoutControlGroup group)
        {
            _group = group;
        }

        public new void Add(BaseLayoutItem item)
        {
            item.Parent = _group;
            base.Add(item);
        }

        public new void AddRange(IEnumerable<BaseLayoutItem> items)
        {
            foreach (BaseLayoutItem item in items)
            {
                Add(item);
            }
        }
    }

    /// <summary>A group of items; item locations are relative to it.</summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup()
        {
            Items = new LayoutGroupItemCollection(this);
        }

        public LayoutGroupItemCollection Items { get; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        /// <summary>
        /// Only stored: groups draw no frame or caption here. In DevExpress, a group whose borders
        /// are visible shows a frame with its Text as the header.
        /// </summary>
        public bool GroupBordersVisible { get; set; } = true;
        public LayoutType DefaultLayoutType { get; set; }
        public bool AllowCustomizeChildren { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public DevExpress.XtraTab.PageAppearance AppearanceTabPage { get; } = new DevExpress.XtraTab.PageAppearance();

        /// <summary>Set on the root group by its LayoutControl.</summary>
        internal LayoutControl RootOwner { get; set; }

        internal override LayoutControl Owner { get { return RootOwner ?? base.Owner; } }
    }

    /// <summary>A panel that shows the items of its Root group.</summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        // Space between the control's edge and the root group's items.
        private const int RootIndent = 10;

        private LayoutControlGroup _root;
        private bool _initializing;
        private bool _laidOut;
        // Item rectangles and caption sizes are in designer pixels; this is how far the form has scaled them since.
        private SizeF _scale = new SizeF(1f, 1f);

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        /// <summary>
        /// Only stored: no runtime customization is offered here. In DevExpress, true lets the user
        /// open the customization form from the control's context menu.
        /// </summary>
        public bool AllowCustomization { get; set; } = true;

        public LayoutControlGroup Root
        {
            get { return _root; }
            set
            {
                if (_root != null) _root.RootOwner = null;
                _root = value;
                if (_root != null) _root.RootOwner = this;
                RelayoutIfShown();
            }
        }

        public void BeginInit()
        {
            _initializing = true;
        }

        public void EndInit()
        {
            _initializing = false;
            ApplyLayout();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ApplyLayout();
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            _scale = new SizeF(_scale.Width * factor.Width, _scale.Height * factor.Height);
            base.ScaleControl(factor, specified);
        }

        internal void RelayoutIfShown()
        {
            if (_laidOut && !_initializing) ApplyLayout();
        }

        /// <summary>Shows or hides each item's control and caption.</summary>
        internal void ApplyLayout()
        {
            if (_root == null) return;
            _laidOut = true;
            SuspendLayout();
            Place(_root, Point.Empty, true);
            ResumeLayout(false);
        }

        private void Place(LayoutControlGroup group, Point origin, bool shown)
        {
            foreach (BaseLayoutItem item in group.Items)
            {
                // A hidden item leaves its space empty here, because every other item stays at its
                // own rectangle. DevExpress lets the neighbouring items take up that space.
                bool itemShown = shown && item.Visibility != LayoutVisibility.Never;
                Rectangle area = Scaled(new Rectangle(RootIndent + origin.X + item.Location.X + item.Padding.Left, RootIndent + origin.Y + item.Location.Y + item.Padding.Top,
                    item.Size.Width - item.Padding.Left - item.Padding.Right, item.Size.Height - item.Padding.Top - item.Padding.Bottom));
                if (item is LayoutControlGroup)
                {
                    Place((LayoutControlGroup)item, new Point(origin.X + item.Location.X, origin.Y + item.Location.Y), itemShown);
                }
                else if (item is LayoutControlItem)
                {
                    PlaceControlItem((LayoutControlItem)item, area, itemShown);
                }
                else if (item is SimpleLabelItem)
                {
                    SimpleLabelItem labelItem = (SimpleLabelItem)item;
                    labelItem.CaptionLabel = Caption(labelItem.CaptionLabel, this, labelItem, itemShown && labelItem.TextVisible);
                    if (labelItem.CaptionLabel != null) labelItem.CaptionLabel.Bounds = area;
                }
            }
        }

        private void PlaceControlItem(LayoutControlItem item, Rectangle area, bool shown)
        {
            Control control = item.Control;
            if (control == null) return;
            bool captionShown = shown && item.TextVisible && item.Text.Length > 0;
            int textWidth = captionShown ? CaptionWidth(item) : 0;
            int distance = (int)(item.TextToControlDistance * _scale.Width);
            if (control.Location == Point.Empty && area.Width > 0 && area.Height > 0)
            {
                int indent = captionShown ? textWidth + distance : 0;
                control.Bounds = new Rectangle(area.X + indent, area.Y, Math.Max(0, area.Width - indent), area.Height);
            }
            control.Visible = shown;
            Control host = control.Parent ?? this;
            item.CaptionLabel = Caption(item.CaptionLabel, host, item, captionShown);
            if (captionShown)
            {
                item.CaptionLabel.Enabled = item.Enabled;
                int height = Math.Max(control.Height, item.CaptionLabel.Font.Height + 4);
                item.CaptionLabel.Bounds = new Rectangle(Math.Max(0, control.Left - distance - textWidth), control.Top + (control.Height - height) / 2, textWidth, height);
            }
        }

        private int CaptionWidth(BaseLayoutItem item)
        {
            if (item.TextSize.Width > 0) return (int)(item.TextSize.Width * _scale.Width);
            return TextRenderer.MeasureText(item.Text, CaptionFont(item)).Width;
        }

        private Rectangle Scaled(Rectangle r)
        {
            return new Rectangle((int)(r.X * _scale.Width), (int)(r.Y * _scale.Height), (int)(r.Width * _scale.Width), (int)(r.Height * _scale.Height));
        }

        private Font CaptionFont(BaseLayoutItem item)
        {
            return item.AppearanceItemCaption.Font ?? Font;
        }

        // Makes (once) and updates the label that shows an item's caption.
        private Label Caption(Label label, Control host, BaseLayoutItem item, bool shown)
        {
            if (label == null)
            {
                if (!shown) return null;
                label = new Label { AutoSize = false, AutoEllipsis = true };
                host.Controls.Add(label);
            }
            label.Text = item.Text;
            // Only the appearance's font and horizontal alignment reach the label. Its colours are
            // not applied, as DevExpress would apply them.
            label.Font = CaptionFont(item);
            // Far gives right alignment and every other value gives left, so a Center caption is
            // not centred as it would be in DevExpress.
            label.TextAlign = item.AppearanceItemCaption.TextOptions.HAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            label.Visible = shown;
            return label;
        }
    }
}
