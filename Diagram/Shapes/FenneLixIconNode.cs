/*
 * Builds an icon node: an image in a 20-unit top row and a bold blue caption in the bottom row,
 * over a transparent rectangle inside a dark grey border. The constructor loads the XML layout and
 * keeps the Shape, Image and caption components, which the properties pass through to. The node's
 * size follows its caption: CalculateSize measures the text, ReSize applies that size at the
 * current corner, and OnModify calls ReSize after each handle drag. Double clicks raise
 * OnItemDoubleEvent. Saving writes the Id, description, caption, pen and brush, with no image, and
 * LoadFrom reads them back in that order.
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
    public class FenneLixIconNode : CompositeNode
    {
        public delegate void OnItemDoubleHandler(Object sender);
        public event OnItemDoubleHandler OnItemDoubleEvent;

        public ShapeComponent mShape;
        public ImageComponent mImage;
        public TextComponent mDeviceName;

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

        public Image MyImage
        {
            get { return this.mImage.Image; }
            set { this.mImage.Image = value; }
        }

        public string DeviceName
        {
            get { return this.mDeviceName.Text; }
            set { this.mDeviceName.Text = value; }
        }

        public string DeviceDesc { get; set; }
        /// <summary>
        /// Stored in Tag; the getter calls ToString on Tag, so Tag must be set before this is read,
        /// including by SaveTo.
        /// </summary>
        public string DeviceId
        {
            get { return this.Tag.ToString(); }
            set { this.Tag = value; }
        }

        public FenneLixIconNode(MindFusion.Diagramming.Diagram diagram) : base(diagram)
        {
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
                          <GridRow Height=""1""/>
                          <GridRow />
                        </GridPanel.Rows>

                        <Image Name=""Image"" ImageAlign=""Fit""/>
                        <Text Name=""DeviceName"" TextColor=""Blue"" Font=""Arial, 10pt, style=Bold"" TextAlignment=""Center"" GridRow=""2""/>
                    </GridPanel>
                </Border>
              </SimplePanel>";

            this.Components.Add(XmlLoader.Load(content, this));

            // Retrieve objects from the component collection, store references to the ones that we need.
            this.mShape = this.FindComponent("Shape") as ShapeComponent;
            this.mImage = this.FindComponent("Image") as ImageComponent;
            this.mDeviceName = this.FindComponent("DeviceName") as TextComponent;
            if (this.mDeviceName != null)
            {
                this.mDeviceName.IsEnabled = false;
            }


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
        /// Keeps the current top-left corner and replaces only the size.
        /// </summary>
        public void ReSize()
        {
            this.Bounds = new RectangleF(this.Bounds.Location, this.CalculateSize());
        }

        public SizeF CalculateSize()
        {
            Bitmap bitmap = new Bitmap(1, 1);
            IGraphics graph = new GdiGraphics(Graphics.FromImage(bitmap));
            base.Parent.MeasureUnit.ApplyTo(graph);
            var rect = this.MyImage == null ? System.Drawing.Rectangle.Empty : new System.Drawing.Rectangle(0, 0, this.MyImage.Width, this.MyImage.Height);
            MindFusion.Utilities.DeviceToDoc(graph, rect);
            graph.Dispose();
            bitmap.Dispose();

            var font = this.mDeviceName.Font;
            // Passing int.MaxValue as the width limit measures the caption without wrapping it to
            // a narrower width, using the caption's own font and format.
            SizeF textSize = base.Parent.MeasureString(this.mDeviceName.Text, font, int.MaxValue, this.mDeviceName.TextFormat);

            // The width has a floor of 17, and the height adds the 20-unit image row to the text
            // height. Example: a caption measuring 40 by 12 gives 40 by 32, and one 8 wide gives
            // 17 by 32.
            return new SizeF(Math.Max(17, textSize.Width), 20 + textSize.Height);
        }

        protected override void OnModify(PointF mousePosition, AdjustmentHandles adjustmentHandle)
        {
            // The base handler applies the drag first; ReSize then keeps the resulting location
            // but resets the size.
            base.OnModify(mousePosition, adjustmentHandle);
            // Dragging a handle sizes the node back to its caption.
            this.ReSize();
        }

        protected override bool SerializeComponents()
        {
            // Returning false leaves the component tree out of the saved data, and the
            // constructor's XML rebuilds it on load.
            return false;
        }

        protected override void SaveTo(BinaryWriter writer, PersistContext context)
        {
            base.SaveTo(writer, context);

            // DeviceId is read through Tag and DeviceName through the caption component.
            // BinaryWriter.Write throws on a null string, so both must be set before saving.
            writer.Write(this.DeviceId);
            writer.Write(this.DeviceDesc ?? string.Empty);
            writer.Write(this.DeviceName);

            // The pen and brush are each written only under their converter check, and LoadFrom
            // reads them under the matching checks in the same order.
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(MindFusion.Drawing.Pen));
            if (converter != null && converter.CanConvertTo(typeof(String)))
            {
                writer.Write(converter.ConvertTo(this.Stroke, typeof(String)) as String);
            }

            converter = TypeDescriptor.GetConverter(typeof(MindFusion.Drawing.Brush));
            if (converter != null && converter.CanConvertTo(typeof(String)))
            {
                writer.Write(converter.ConvertTo(this.Fill, typeof(String)) as String);
            }
        }

        protected override void LoadFrom(BinaryReader reader, PersistContext context)
        {
            base.LoadFrom(reader, context);

            // Reads back what SaveTo wrote, in the same order; no image is read, because none was
            // written.
            this.DeviceId = reader.ReadString();
            this.DeviceDesc = reader.ReadString();
            this.DeviceName = reader.ReadString();

            TypeConverter converter = TypeDescriptor.GetConverter(typeof(MindFusion.Drawing.Pen));
            if (converter != null && converter.CanConvertFrom(typeof(String)))
            {
                this.Stroke = converter.ConvertFrom(reader.ReadString()) as MindFusion.Drawing.Pen;
            }

            converter = TypeDescriptor.GetConverter(typeof(MindFusion.Drawing.Brush));
            if (converter != null && converter.CanConvertFrom(typeof(String)))
            {
                this.Fill = converter.ConvertFrom(reader.ReadString()) as MindFusion.Drawing.Brush;
            }
        }
    }
}
