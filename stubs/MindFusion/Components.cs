// Stands in for MindFusion.Diagramming (its MindFusion.Diagramming.Components part): the parts of a
// composite node that Diagram/Shapes builds from XML, laid out and drawn plainly.
// Layout works in pixels; sizes given in the XML are in the diagram's measure unit and are scaled.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace MindFusion.Diagramming.Components
{
    public class ComponentCollection : Collection<ComponentBase>
    {
    }

    public abstract class ComponentBase
    {
        internal string Name;
        internal CompositeNode Owner;
        internal int GridRow, GridColumn;
        internal readonly List<ComponentBase> Children = new List<ComponentBase>();

        internal IEnumerable<ComponentBase> SelfAndDescendants() =>
            new[] { this }.Concat(Children.SelectMany(c => c.SelfAndDescendants()));

        internal void Changed() => Owner?.Invalidate();

        /// <summary>Height wanted at the given width, in pixels.</summary>
        internal virtual float DesiredHeight(Graphics g, float scale, float width) => 0f;

        internal abstract void Draw(Graphics g, float scale, RectangleF rect);
    }

    internal class SimplePanel : ComponentBase
    {
        internal override float DesiredHeight(Graphics g, float scale, float width) =>
            Children.Select(c => c.DesiredHeight(g, scale, width)).DefaultIfEmpty(0f).Max();

        internal override void Draw(Graphics g, float scale, RectangleF rect)
        {
            foreach (var child in Children)
                child.Draw(g, scale, rect);
        }
    }

    /// <summary>Stacks its children top to bottom, each at its wanted height.</summary>
    internal class StackPanel : ComponentBase
    {
        internal override float DesiredHeight(Graphics g, float scale, float width) =>
            Children.Sum(c => c.DesiredHeight(g, scale, width));

        /// <summary>
        /// Always top to bottom. MindFusion's StackPanel can also stack children horizontally, by
        /// its Orientation.
        /// </summary>
        internal override void Draw(Graphics g, float scale, RectangleF rect)
        {
            float y = rect.Top;
            foreach (var child in Children)
            {
                float h = Math.Min(child.DesiredHeight(g, scale, rect.Width), Math.Max(0f, rect.Bottom - y));
                child.Draw(g, scale, new RectangleF(rect.Left, y, rect.Width, h));
                y += h;
            }
        }
    }

    /// <summary>
    /// Rows and columns with a fixed size, or none (they share what is left). A child's GridRow and
    /// GridColumn past the last row or column put it in the last one.
    /// </summary>
    internal class GridPanel : ComponentBase
    {
        internal readonly List<float?> Columns = new List<float?>();
        internal readonly List<float?> Rows = new List<float?>();

        private static float[] Split(List<float?> sizes, float total, float scale)
        {
            if (sizes.Count == 0)
                return new[] { total };
            float fixedSum = sizes.Sum(s => (s ?? 0f) * scale);
            int free = sizes.Count(s => s == null);
            float share = free == 0 ? 0f : Math.Max(0f, total - fixedSum) / free;
            return sizes.Select(s => s.HasValue ? s.Value * scale : share).ToArray();
        }

        private int Row(ComponentBase c) => Math.Min(c.GridRow, Math.Max(0, Rows.Count - 1));
        private int Column(ComponentBase c) => Math.Min(c.GridColumn, Math.Max(0, Columns.Count - 1));

        internal override float DesiredHeight(Graphics g, float scale, float width)
        {
            float[] widths = Split(Columns, width, scale);
            float total = 0f;
            for (int r = 0; r < Math.Max(1, Rows.Count); r++)
            {
                float? size = Rows.Count == 0 ? null : Rows[r];
                total += size.HasValue ? size.Value * scale
                    : Children.Where(c => Row(c) == r).Select(c => c.DesiredHeight(g, scale, widths[Column(c)])).DefaultIfEmpty(0f).Max();
            }
            return total;
        }

        internal override void Draw(Graphics g, float scale, RectangleF rect)
        {
            float[] widths = Split(Columns, rect.Width, scale);
            float[] heights = Split(Rows, rect.Height, scale);
            foreach (var child in Children)
            {
                int row = Row(child), column = Column(child);
                child.Draw(g, scale, new RectangleF(rect.Left + widths.Take(column).Sum(), rect.Top + heights.Take(row).Sum(),
                    widths[column], heights[row]));
            }
        }
    }

    public class ShapeComponent : ComponentBase
    {
        private Drawing.Pen pen = new Drawing.Pen(Color.Black);
        private Drawing.Brush brush;

        public Drawing.Pen Pen { get { return pen; } set { pen = value; Changed(); } }

        public Drawing.Brush Brush { get { return brush; } set { brush = value; Changed(); } }

        /// <summary>
        /// Always a rectangle, with a solid fill in the brush's FillColor and a one-pixel line in
        /// the pen's Color. MindFusion's ShapeComponent draws its Shape instead and uses the pen's
        /// width.
        /// </summary>
        internal override void Draw(Graphics g, float scale, RectangleF rect)
        {
            if (brush != null && brush.FillColor.A != 0)
                using (var b = new SolidBrush(brush.FillColor))
                    g.FillRectangle(b, rect);
            if (pen != null && pen.Color.A != 0)
                using (var p = new Pen(pen.Color))
                    g.DrawRectangle(p, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
        }
    }

    /// <summary>Draws its pen round the edge and its one child inside the padding.</summary>
    public class BorderComponent : ShapeComponent
    {
        internal float Padding;

        internal override float DesiredHeight(Graphics g, float scale, float width) =>
            2 * Padding * scale + Children.Select(c => c.DesiredHeight(g, scale, width - 2 * Padding * scale)).DefaultIfEmpty(0f).Max();

        internal override void Draw(Graphics g, float scale, RectangleF rect)
        {
            base.Draw(g, scale, rect);
            var inner = RectangleF.Inflate(rect, -Padding * scale, -Padding * scale);
            foreach (var child in Children)
                child.Draw(g, scale, inner);
        }
    }

    /// <summary>Draws its image scaled to fit, keeping its proportions, centred.</summary>
    public class ImageComponent : ComponentBase
    {
        private Image image;

        public Image Image { get { return image; } set { image = value; Changed(); } }

        internal override float DesiredHeight(Graphics g, float scale, float width) =>
            image == null ? 0f : Math.Min(image.Height, width * image.Height / Math.Max(1, image.Width));

        internal override void Draw(Graphics g, float scale, RectangleF rect)
        {
            if (image == null || rect.Width <= 0 || rect.Height <= 0)
                return;
            float k = Math.Min(rect.Width / image.Width, rect.Height / image.Height);
            float w = image.Width * k, h = image.Height * k;
            g.DrawImage(image, rect.Left + (rect.Width - w) / 2, rect.Top + (rect.Height - h) / 2, w, h);
        }
    }

    /// <summary>One line of text unless it wraps on words.</summary>
    public class TextComponent : ComponentBase
    {
        private string text = string.Empty;
        private Font font = new Font("Arial", 10f);
        private Color textColor = Color.Black;
        internal bool WordWrap;

        public string Text { get { return text; } set { text = value; Changed(); } }

        public Font Font { get { return font; } set { font = value; Changed(); } }

        public Color TextColor { get { return textColor; } set { textColor = value; Changed(); } }

        /// <summary>Whether the text takes input; drawing is the same either way.</summary>
        public bool IsEnabled { get; set; } = true;

        public StringFormat TextFormat { get; } = new StringFormat();

        private StringFormat Format()
        {
            var format = new StringFormat(TextFormat);
            if (!WordWrap)
                format.FormatFlags |= StringFormatFlags.NoWrap;
            return format;
        }

        internal override float DesiredHeight(Graphics g, float scale, float width) =>
            Math.Max(font.GetHeight(g), g.MeasureString(text ?? string.Empty, font, new SizeF(Math.Max(1f, width), float.MaxValue), Format()).Height);

        internal override void Draw(Graphics g, float scale, RectangleF rect)
        {
            using (var b = new SolidBrush(textColor))
                g.DrawString(text ?? string.Empty, font, b, rect, Format());
        }
    }

    /// <summary>A text part meant for typing into; here it is drawn like any text.</summary>
    public class EditComponent : TextComponent
    {
    }
}
