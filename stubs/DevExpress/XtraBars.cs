// Stand-in for DevExpress.XtraBars (DevExpress WinForms suite): a bar manager whose bars are drawn by the dock
// control on their side of the form; a status bar shows each static item's Caption, right-aligned items at the right.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarCanDockStyle { All, Bottom }

    public enum BarDockStyle { None, Left, Top, Right, Bottom }

    public enum BarItemLinkAlignment { Default, Right }

    /// <summary>Appearances of an item in its states (plain holder).</summary>
    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class BarItem : Component
    {
        private string _caption = string.Empty;

        public string Name { get; set; }
        public int Id { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public StateAppearances ItemAppearance { get; } = new StateAppearances();
        public StateAppearances ItemInMenuAppearance { get; } = new StateAppearances();

        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value ?? string.Empty;
                if (Manager != null) Manager.Redraw();
            }
        }

        internal BarManager Manager { get; set; }
    }

    public class BarStaticItem : BarItem { }

    /// <summary>A link from a bar to one of the manager's items.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class LinksInfo : List<LinkPersistInfo> { }

    /// <summary>Behaviour settings of a bar (plain holder).</summary>
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarOptions OptionsBar { get; } = new BarOptions();
    }

    public class BarCollection : List<Bar> { }

    public class BarManagerItems : List<BarItem>
    {
        private readonly BarManager _manager;

        internal BarManagerItems(BarManager manager)
        {
            _manager = manager;
        }

        public new void AddRange(IEnumerable<BarItem> items)
        {
            foreach (BarItem item in items)
            {
                item.Manager = _manager;
                Add(item);
            }
        }
    }

    public class BarDockControls : List<BarDockControl>
    {
        private readonly BarManager _manager;

        internal BarDockControls(BarManager manager)
        {
            _manager = manager;
        }

        public new void Add(BarDockControl control)
        {
            control.Manager = _manager;
            base.Add(control);
        }
    }

    /// <summary>Owns the bars and items of a form (or user control) and the dock controls that draw them.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private BarManager()
        {
            Items = new BarManagerItems(this);
            DockControls = new BarDockControls(this);
        }

        public BarManager(IContainer container) : this()
        {
            container.Add(this);
        }

        public BarCollection Bars { get; } = new BarCollection();
        public BarManagerItems Items { get; }
        public BarDockControls DockControls { get; }
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        public Bar StatusBar { get; set; }

        /// <summary>
        /// Both methods do nothing in this stub; DevExpress's BarManager uses this pair to hold
        /// back applying its bars and items until the designer code has set them all up.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        internal void Redraw()
        {
            foreach (BarDockControl control in DockControls)
            {
                control.Invalidate();
            }
        }
    }

    /// <summary>The strip along one side of the form where the manager's bars docked on that side are drawn.</summary>
    public class BarDockControl : Control
    {
        private const int Gap = 8;

        public BarDockControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }

        public BarManager Manager { get; set; }

        /// <summary>
        /// Each bar is drawn only as its items' captions in plain text, placed from the left, or
        /// from the right for right-aligned items; DevExpress draws skinned bars with item borders
        /// and glyphs, and it uses DockRow, DockCol and OptionsBar, which this stub never reads.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Manager == null) return;
            BarDockStyle side = Dock == DockStyle.Top ? BarDockStyle.Top : Dock == DockStyle.Bottom ? BarDockStyle.Bottom
                : Dock == DockStyle.Left ? BarDockStyle.Left : Dock == DockStyle.Right ? BarDockStyle.Right : BarDockStyle.None;
            foreach (Bar bar in Manager.Bars)
            {
                if (bar.DockStyle != side) continue;
                int left = Gap;
                int right = Width - Gap;
                foreach (LinkPersistInfo link in bar.LinksPersistInfo)
                {
                    BarItem item = link.Item;
                    AppearanceObject look = item.ItemAppearance.Normal;
                    Font font = look.Options.UseFont && look.Font != null ? look.Font : Font;
                    int width = TextRenderer.MeasureText(e.Graphics, item.Caption, font).Width;
                    int x = item.Alignment == BarItemLinkAlignment.Right ? right - width : left;
                    TextRenderer.DrawText(e.Graphics, item.Caption, font, new Rectangle(x, 0, width, Height), ForeColor,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.NoPrefix);
                    if (item.Alignment == BarItemLinkAlignment.Right) right = x - Gap;
                    else left = x + width + Gap;
                }
            }
        }
    }
}
