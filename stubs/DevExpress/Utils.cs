// Stand-in for DevExpress.Utils (DevExpress WinForms suite): appearance and format holders, the image
// collection and the super tool tip, as far as FenneLix calls them. Tool tips show through a Windows Forms ToolTip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum FormatType { None, Numeric, DateTime }

    public enum HorzAlignment { Default, Far }

    public enum WordWrap { Default, NoWrap }

    public enum ToolTipType { Default, SuperTip }

    public enum ToolTipIconType { None }

    /// <summary>Which appearance settings are in force (plain holder).</summary>
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Text layout settings (plain holder).</summary>
    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Font, colours and image of a part of a control. Changed tells the owner that a value was set.</summary>
    public class AppearanceObject
    {
        private Font _font;
        private Color _backColor = Color.Empty;
        private Image _image;

        public event EventHandler Changed;

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        public Font Font { get { return _font; } set { _font = value; OnChanged(); } }
        public Color BackColor { get { return _backColor; } set { _backColor = value; OnChanged(); } }
        public Image Image { get { return _image; } set { _image = value; OnChanged(); } }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>How an editor formats its value (plain holder).</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; } = string.Empty;
        public FormatType FormatType { get; set; }
    }

    /// <summary>The serialized image strip that designer code reads from a form's resources.</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        public List<Image> Images { get; } = new List<Image>();
    }

    /// <summary>Images of an ImageCollection, with a key name per index.</summary>
    public class ImageCollectionImages
    {
        private readonly List<Image> _images = new List<Image>();
        private readonly List<string> _keys = new List<string>();

        /// <summary>The image at the index, or null where the collection holds none (its resource is absent).</summary>
        public Image this[int index]
        {
            get { return index >= 0 && index < _images.Count ? _images[index] : null; }
        }

        internal void Add(Image image)
        {
            _images.Add(image);
        }

        internal void Clear()
        {
            _images.Clear();
        }

        public void SetKeyName(int index, string name)
        {
            while (_keys.Count <= index)
            {
                _keys.Add(string.Empty);
            }
            _keys[index] = name;
        }
    }

    /// <summary>A list of same-size images, filled from an ImageCollectionStreamer.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        private ImageCollectionStreamer _stream;

        public Size ImageSize { get; set; } = new Size(16, 16);

        public ImageCollectionImages Images { get; } = new ImageCollectionImages();

        public ImageCollectionStreamer ImageStream
        {
            get { return _stream; }
            set
            {
                _stream = value;
                Images.Clear();
                if (value != null)
                {
                    foreach (Image image in value.Images)
                    {
                        Images.Add(image);
                    }
                }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>One line (or block) of a super tool tip.</summary>
    public class ToolTipItem
    {
        public string Text { get; set; } = string.Empty;
        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem { }

    public class SuperToolTipItems : List<ToolTipItem>
    {
        public new ToolTipItem Add(ToolTipItem item)
        {
            base.Add(item);
            return item;
        }
    }

    /// <summary>A tool tip made of a title, contents and a footer.</summary>
    public class SuperToolTip
    {
        public SuperToolTipItems Items { get; } = new SuperToolTipItems();

        /// <summary>Replaces the items with the non-empty sections of args.</summary>
        public void Setup(SuperToolTipSetupArgs args)
        {
            Items.Clear();
            if (!string.IsNullOrEmpty(args.Title.Text)) Items.Add(args.Title);
            if (!string.IsNullOrEmpty(args.Contents.Text)) Items.Add(args.Contents);
            if (!string.IsNullOrEmpty(args.Footer.Text)) Items.Add(args.Footer);
        }

        /// <summary>The tip as plain text, one item per line.</summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (ToolTipItem item in Items)
            {
                if (string.IsNullOrEmpty(item.Text)) continue;
                if (sb.Length > 0) sb.Append(Environment.NewLine);
                sb.Append(item.Text);
            }
            return sb.ToString();
        }
    }

    public class SuperToolTipSetupArgs
    {
        public ToolTipTitleItem Title { get; } = new ToolTipTitleItem();
        public ToolTipItem Contents { get; } = new ToolTipItem();
        public ToolTipTitleItem Footer { get; } = new ToolTipTitleItem();
    }

    /// <summary>Shows the tool tips of the controls that name it, through a Windows Forms ToolTip.</summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip _toolTip = new ToolTip();

        public ToolTipType ToolTipType { get; set; }

        public int AutoPopDelay { get { return _toolTip.AutoPopDelay; } set { _toolTip.AutoPopDelay = value; } }

        /// <summary>Shows text (with an optional title) when the mouse rests on the control.</summary>
        internal void SetToolTip(Control control, string title, string text)
        {
            _toolTip.ToolTipTitle = title ?? string.Empty;
            _toolTip.SetToolTip(control, text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
