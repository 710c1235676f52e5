// Stands in for MindFusion.Diagramming (its Diagram and PersistContext): holds the nodes of
// Diagram/Shapes, measures text in its unit, and saves and loads the nodes to a file
// through each node's SaveTo/LoadFrom.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using MindFusion.Drawing;

namespace MindFusion.Diagramming
{
    public class NodeCollection : Collection<CompositeNode>
    {
        private readonly Diagram diagram;

        internal NodeCollection(Diagram diagram) { this.diagram = diagram; }

        protected override void InsertItem(int index, CompositeNode item)
        {
            item.Parent = diagram;
            base.InsertItem(index, item);
            diagram.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            diagram.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            diagram.Invalidate();
        }
    }

    public static class MeasureUnitExtensions
    {
        /// <summary>Sets the graphics' page unit to the diagram's measure unit.</summary>
        public static void ApplyTo(this GraphicsUnit unit, IGraphics graphics) =>
            ((GdiGraphics)graphics).Graphics.PageUnit = unit;
    }

    public class Diagram
    {
        public Diagram()
        {
            Nodes = new NodeCollection(this);
        }

        public NodeCollection Nodes { get; }

        /// <summary>The unit of node bounds and of the sizes in node layouts.</summary>
        public GraphicsUnit MeasureUnit { get; set; } = GraphicsUnit.Millimeter;

        internal event EventHandler Changed;

        internal void Invalidate() => Changed?.Invoke(this, EventArgs.Empty);

        internal float Scale(float dpi) => Utilities.PixelsPerUnit(MeasureUnit, dpi);

        /// <summary>Size of the text in the measure unit, wrapped at maxWidth (in the same unit).</summary>
        public SizeF MeasureString(string text, Font font, int maxWidth, StringFormat format)
        {
            using (var bitmap = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bitmap))
            {
                float scale = Scale(g.DpiX);
                SizeF size = g.MeasureString(text, font, new SizeF(maxWidth * scale, float.MaxValue), format);
                return new SizeF(size.Width / scale, size.Height / scale);
            }
        }

        /// <summary>Draws the nodes in the order they were added, in pixels.</summary>
        internal void Draw(Graphics g)
        {
            float scale = Scale(g.DpiX);
            foreach (var node in Nodes)
                node.Draw(g, scale);
        }

        /// <summary>The last-added node whose bounds hold the point (in the measure unit).</summary>
        internal CompositeNode NodeAt(PointF point) => Nodes.LastOrDefault(n => n.Bounds.Contains(point));

        /// <summary>Writes the node count, then per node its type and what its SaveTo writes.</summary>
        public void SaveToFile(string path)
        {
            using (var writer = new BinaryWriter(File.Create(path)))
            {
                var context = new PersistContext(writer, null);
                writer.Write(Nodes.Count);
                foreach (var node in Nodes)
                {
                    writer.Write(node.GetType().AssemblyQualifiedName);
                    node.SaveTo(writer, context);
                }
            }
        }

        /// <summary>Replaces the nodes with those in the file, each made on this diagram and filled by its LoadFrom.</summary>
        public void LoadFromFile(string path)
        {
            using (var reader = new BinaryReader(File.OpenRead(path)))
            {
                var context = new PersistContext(null, reader);
                Nodes.Clear();
                for (int n = reader.ReadInt32(); n > 0; n--)
                {
                    Type type = Type.GetType(reader.ReadString(),
                        name => AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.FullName == name.FullName) ?? System.Reflection.Assembly.Load(name), null, true);
                    var node = (CompositeNode)Activator.CreateInstance(type, this);
                    node.LoadFrom(reader, context);
                    Nodes.Add(node);
                }
            }
        }
    }

    /// <summary>Carries images in and out of a saved diagram as PNG bytes.</summary>
    public class PersistContext
    {
        private readonly BinaryWriter writer;
        private readonly BinaryReader reader;

        internal PersistContext(BinaryWriter writer, BinaryReader reader)
        {
            this.writer = writer;
            this.reader = reader;
        }

        /// <summary>Writes the byte count (-1 for no image) and the PNG bytes.</summary>
        public void SaveImage(Image image)
        {
            if (image == null)
            {
                writer.Write(-1);
                return;
            }
            var png = new MemoryStream();
            image.Save(png, ImageFormat.Png);
            writer.Write((int)png.Length);
            writer.Write(png.ToArray());
        }

        public Image LoadImage()
        {
            int length = reader.ReadInt32();
            if (length < 0)
                return null;
            using (var png = new MemoryStream(reader.ReadBytes(length)))
            using (var image = Image.FromStream(png))
                return new Bitmap(image);
        }
    }
}
