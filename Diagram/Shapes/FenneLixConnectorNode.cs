/*
 * Builds a diagram node from an XML component layout: a transparent rectangle shape layered with a
 * dark grey border that holds an image row above a title row. The constructor loads that layout
 * and keeps references to the named Shape, Image and Title components. The public properties then
 * read and write straight through to those components. A double click is passed on as
 * OnItemDoubleEvent. Saving skips the component tree and writes the title, font, pen, brush and
 * image, which LoadFrom reads back in the same order.
 */
using MindFusion.Diagramming;
using MindFusion.Diagramming.Components;
using MindFusion.Drawing;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;

namespace FenneLix.Diagram.Shapes
{
    [Serializable]
    public class FenneLixConnectorNode : CompositeNode
    {
        /// <summary>
        /// Set once by the constructor from FindComponent; "as" yields null if a name is missing or
        /// has another type, and the properties that use the field then throw.
        /// </summary>
        public ShapeComponent mShape;
        public ImageComponent mImage;
        public TextComponent mTitle;

        public delegate void OnItemDoubleHandler(Object sender);
        public event OnItemDoubleHandler OnItemDoubleEvent;

        public MindFusion.Drawing.Pen Stroke
        {
            get { return this.mShape.Pen; }
            set { this.mShape.Pen = value; }
        }

        public MindFusion.Drawing.Brush Fill
        {
            get { return this.mShape.Brush; }
            set { this.mShape.Brush = value; }
        }

        public string Title
        {
            get { return this.mTitle.Text; }
            set { this.mTitle.Text = value; }
        }

        public Font TitleFont
        {
            get { return this.mTitle.Font; }
            set { this.mTitle.Font = value; }
        }

        public Image MyImage
        {
            get { return this.mImage.Image; }
            set { this.mImage.Image = value; }
        }

        public ImageComponent MyImageComponent
        {
            get { return this.mImage; }
            set { this.mImage = value; }
        }

        /// <summary>
        /// Stored in the node's Tag as a string; the getter calls ToString on Tag directly, so Tag
        /// must be set before this is read.
        /// </summary>
        public string DrawingId
        {
            get { return this.Tag.ToString(); }
            set { this.Tag = value; }
        }

        public FenneLixConnectorNode(MindFusion.Diagramming.Diagram diagram) : base(diagram)
        {
            // Image has no GridRow, so it sits in row 0, which is 20 units high. Title goes in row
            // 1, the 5-unit row, and row 2 has no set height.
            string content = @"
              <SimplePanel>
                <Shape Name=""Shape"" Shape=""Rectangle"" Brush=""Transparent"" Pen=""Transparent""/>
                  <Border Padding=""0"" Pen=""DarkGrey"">
                    <GridPanel>
                      <GridPanel.Columns>
                        <GridColumn />
                      </GridPanel.Columns>
                      <GridPanel.Rows>
                          <GridRow Height=""20""/>
                          <GridRow Height=""5""/>
                          <GridRow />
                      </GridPanel.Rows>
                        <Image Name=""Image"" ImageAlign=""Fit""/>
                        <Text Name=""Title"" Font=""Arial, 10pt"" TextAlignment=""Center"" Text="" title "" GridRow=""1""/>
                    </GridPanel>
                </Border>
              </SimplePanel>";

            // The layout must be added before FindComponent below can look components up by name.
            this.Components.Add(XmlLoader.Load(content, this));

            // Retrieve objects from the component collection, store references to the ones that we need.
            this.mShape = this.FindComponent("Shape") as ShapeComponent;
            this.mImage = this.FindComponent("Image") as ImageComponent;
            this.mTitle = this.FindComponent("Title") as TextComponent;

            // Fill and Stroke pass through to the Shape component; the stroke line changes the
            // color on the pen the component already holds rather than giving it a new pen.
            MindFusion.Drawing.SolidBrush transparentBrush = new MindFusion.Drawing.SolidBrush(Color.Transparent);
            this.Fill = transparentBrush;
            this.Stroke.Color = Color.Transparent;
            this.HandlesStyle = (HandlesStyle)6;
        }

        protected override void OnDoubleClick(MouseButton mouseButton, PointF mousePosition)
        {
            if (this.OnItemDoubleEvent != null)
            {
                this.OnItemDoubleEvent(this);
            }
        }

        /// <summary>
        /// Returning false keeps the component tree out of the saved data; on load, the
        /// constructor's XML builds the tree again and LoadFrom restores only what SaveTo wrote.
        /// </summary>
        protected override bool SerializeComponents()
        {
            return false;
        }

        protected override void SaveTo(BinaryWriter writer, PersistContext context)
        {
            base.SaveTo(writer, context);

            // BinaryWriter.Write throws on a null string, so Title must be set before saving.
            writer.Write(this.Title);

            // Each converter block writes one string only when its check passes, and LoadFrom
            // reads one string under the matching check. Both methods must keep the order font,
            // pen, brush, or later reads fall out of step.
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(System.Drawing.Font));
            if (converter != null && converter.CanConvertTo(typeof(String)))
            {
                writer.Write(converter.ConvertToString(this.TitleFont));
            }

            converter = TypeDescriptor.GetConverter(typeof(MindFusion.Drawing.Pen));
            if (converter != null && converter.CanConvertTo(typeof(String)))
            {
                writer.Write(converter.ConvertTo(this.Stroke, typeof(String)) as String);
            }

            converter = TypeDescriptor.GetConverter(typeof(MindFusion.Drawing.Brush));
            if (converter != null && converter.CanConvertTo(typeof(String)))
            {
                writer.Write(converter.ConvertTo(this.Fill, typeof(String)) as String);
            }

            // The image goes through the persist context rather than the writer, and LoadFrom
            // reads it last with LoadImage.
            context.SaveImage(this.MyImage);
        }

        protected override void LoadFrom(BinaryReader reader, PersistContext context)
        {
            base.LoadFrom(reader, context);

            this.Title = reader.ReadString();

            TypeConverter converter = TypeDescriptor.GetConverter(typeof(System.Drawing.Font));
            if (converter != null && converter.CanConvertFrom(typeof(String)))
            {
                this.TitleFont = converter.ConvertFrom(reader.ReadString()) as System.Drawing.Font;
            }

            converter = TypeDescriptor.GetConverter(typeof(MindFusion.Drawing.Pen));
            if (converter != null && converter.CanConvertFrom(typeof(String)))
            {
                this.Stroke = converter.ConvertFrom(reader.ReadString()) as MindFusion.Drawing.Pen;
            }

            converter = TypeDescriptor.GetConverter(typeof(MindFusion.Drawing.Brush));
            if (converter != null && converter.CanConvertFrom(typeof(String)))
            {
                this.Fill = converter.ConvertFrom(reader.ReadString()) as MindFusion.Drawing.Brush;
            }

            this.MyImage = context.LoadImage();
        }

        /// <summary>
        /// Width is the image width in document units with a floor of 20; height is the 30 that the
        /// layout rows take. Needs Parent and MyImage to be set.
        /// </summary>
        public SizeF CalculateSize()
        {
            // A 1x1 bitmap supplies a Graphics for the parent's measure unit, so DeviceToDoc can
            // map the image's pixel size to document units without drawing anything.
            Bitmap bitmap = new Bitmap(1, 1);
            IGraphics graph = new GdiGraphics(Graphics.FromImage(bitmap));
            base.Parent.MeasureUnit.ApplyTo(graph);
            var rect = new System.Drawing.Rectangle(0, 0, this.MyImage.Width, this.MyImage.Height);
            RectangleF imageRect = MindFusion.Utilities.DeviceToDoc(graph, rect);
            graph.Dispose();
            bitmap.Dispose();

            // Example: an image 12 units wide gives a size of 20 by 30, and one 48 units wide
            // gives 48 by 30.
            return new SizeF(Math.Max(20f, imageRect.Width), 30f);
        }
    }
}
