/*
 * Builds a device node from an XML layout with three columns: a 20-unit image column, a 2-unit
 * spacer holding blank text, and a vertical stack. The stack holds a bold name, three value lines
 * and a 10-unit status image. The constructor loads the layout, looks up the named components and
 * puts a dash in each value line; the properties then read and write through those components.
 * Each value setter keeps its text only while the matching visibility flag is true. Double clicks
 * raise OnItemDoubleEvent, and saving writes identity strings, flags, titles, pen, brush and two
 * images that LoadFrom reads back in the same order.
 */
using MindFusion.Diagramming;
using MindFusion.Diagramming.Components;
using MindFusion.Drawing;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace FenneLix.Diagram.Shapes
{
    [Serializable]
    public class FenneLixDeviceNode : CompositeNode
    {
        public delegate void OnItemDoubleHandler(Object sender);
        public event OnItemDoubleHandler OnItemDoubleEvent;

        /// <summary>
        /// Filled once by the constructor through FindComponent; a property whose component was not
        /// found throws when used.
        /// </summary>
        private ShapeComponent mShape;
        private ImageComponent mImage;
        private TextComponent mDeviceName;
        private TextComponent mValue1;
        private TextComponent mValue2;
        private TextComponent mValue3;
        private ImageComponent mImageStatus;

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

        public Image Image
        {
            get { return this.mImage.Image; }
            set { this.mImage.Image = value; }
        }

        public Image ImageStatus
        {
            get { return this.mImageStatus.Image; }
            set { this.mImageStatus.Image = value; }
        }

        public string DeviceName
        {
            get { return this.mDeviceName.Text; }
            set { this.mDeviceName.Text = value; }
        }

        public Font DeviceNameTextFont
        {
            get { return this.mDeviceName.Font; }
            set { this.mDeviceName.Font = value; }
        }

        public string Value1Text
        {
            get
            {
                return this.mValue1.Text;
            }
            set
            {
                // When Value1Visible is false, the value is dropped and the text becomes empty,
                // and turning the flag on later does not bring it back. Example: with the flag
                // false, setting "12.5" leaves ""; with the flag true, it leaves "12.5".
                this.mValue1.Text = this.Value1Visible ? value : String.Empty;
            }
        }

        public string Value2Text
        {
            get
            {
                return this.mValue2.Text;
            }
            set
            {
                this.mValue2.Text = this.Value2Visible ? value : String.Empty;
            }
        }

        public string Value3Text
        {
            get
            {
                return this.mValue3.Text;
            }
            set
            {
                this.mValue3.Text = this.Value3Visible ? value : String.Empty;
            }
        }

        public Color DeviceNameTextColor
        {
            get { return this.mDeviceName.TextColor; }
            set { this.mDeviceName.TextColor = value; }
        }

        public Color Value1TextColor
        {
            get { return this.mValue1.TextColor; }
            set { this.mValue1.TextColor = value; }
        }

        public Color Value2TextColor
        {
            get { return this.mValue2.TextColor; }
            set { this.mValue2.TextColor = value; }
        }

        public Color Value3TextColor
        {
            get { return this.mValue3.TextColor; }
            set { this.mValue3.TextColor = value; }
        }

        /// <summary>
        /// All three start false in the constructor, so the value setters blank their text until a
        /// flag is turned on.
        /// </summary>
        public bool Value1Visible { get; set; }
        public bool Value2Visible { get; set; }
        public bool Value3Visible { get; set; }

        /// <summary>
        /// Written by SaveTo and restored by LoadFrom; no component of this node displays them.
        /// </summary>
        public string Value1Title { get; set; }
        public string Value2Title { get; set; }
        public string Value3Title { get; set; }

        public string Value1ToString { get; set; }
        public string Value2ToString { get; set; }
        public string Value3ToString { get; set; }

        public string DeviceId { get; set; }
        public string DeviceDesc { get; set; }

        public string DeviceModelType { get; set; }

        public FenneLixDeviceNode(MindFusion.Diagramming.Diagram diagram) : base(diagram)
        {
            // The flags are set before the layout loads. The dashes below are written to the
            // components directly, so they show even though every flag is false.
            this.Value1Visible = false;
            this.Value2Visible = false;
            this.Value3Visible = false;

            // Value5 has no field and only holds blank text in the 2-unit spacer column.
            // ImageStatus sits in the first, 10-unit column of a nested grid below the value
            // lines.
            string content = @"
              <SimplePanel>
                <Shape Name=""Shape"" Shape=""Rectangle"" Pen=""Transparent""/>
                  <Border Padding=""2"" Pen=""Transparent"">
                    <GridPanel>
                      <GridPanel.Columns>
                        <GridColumn Width=""20"" />
                        <GridColumn Width=""2"" />
                        <GridColumn />
                      </GridPanel.Columns>
                    <GridPanel.Rows>
                      <GridRow />
                    </GridPanel.Rows>

                    <Image Name=""Image"" ImageAlign=""Fit"" />
                    <Text Name=""Value5"" Font=""Arial, 8pt"" TextAlignment=""Near"" Text=""   "" GridColumn=""1""/>
                    
                    <StackPanel Orientation=""Vertical"" GridColumn=""2"">
                        <Text Name=""DeviceName"" TextColor=""Blue"" Font=""Arial, 10pt, style=Bold"" TextAlignment=""Near"" />
                        <Text Name=""Value1"" Font=""Arial, 10pt"" TextAlignment=""Near"" />
                        <Text Name=""Value2"" Font=""Arial, 10pt"" TextAlignment=""Near"" />
                        <Text Name=""Value3"" Font=""Arial, 10pt"" TextAlignment=""Near"" />

                        <GridPanel>
                            <GridPanel.Columns>
                                <GridColumn Width=""10"" />
                                <GridColumn />
                            </GridPanel.Columns>
                            <GridPanel.Rows>
                                <GridRow />
                            </GridPanel.Rows>
                            <Image Name=""ImageStatus"" ImageAlign=""Fit""/>
                        </GridPanel>
                    </StackPanel>
                    
                  </GridPanel>
                </Border>

              </SimplePanel>";

            this.Components.Add(XmlLoader.Load(content, this, null));

            // Retrieve objects from the component collection, store references to the ones that we need.
            this.mShape = this.FindComponent("Shape") as ShapeComponent;
            this.mImage = this.FindComponent("Image") as ImageComponent;
            this.mImageStatus = this.FindComponent("ImageStatus") as ImageComponent;
            this.mDeviceName = this.FindComponent("DeviceName") as TextComponent;
            if (this.mDeviceName != null)
            {
                this.mDeviceName.IsEnabled = false;
            }

            this.mValue1 = this.FindComponent("Value1") as TextComponent;
            if (this.mValue1 != null)
            {
                // Set on the component rather than through Value1Text, so the visibility check
                // does not blank it.
                this.mValue1.Text = "-";
                this.mValue1.IsEnabled = false;
            }

            this.mValue2 = this.FindComponent("Value2") as TextComponent;
            if (this.mValue2 != null)
            {
                this.mValue2.Text = "-";
                this.mValue2.IsEnabled = false;
            }

            this.mValue3 = this.FindComponent("Value3") as TextComponent;
            if (this.mValue3 != null)
            {
                this.mValue3.Text = "-";
                this.mValue3.IsEnabled = false;
            }

            MindFusion.Drawing.SolidBrush transparentBrush = new MindFusion.Drawing.SolidBrush(Color.Transparent);
            // Both this line and the next set the Shape's brush to transparent; the pen keeps the
            // transparent value from the XML.
            this.mShape.Brush = transparentBrush;
            this.Fill = new MindFusion.Drawing.SolidBrush(Color.Transparent);
            this.HandlesStyle = (HandlesStyle)6;
        }

        /// <summary>
        /// Raises the event with the node as sender only when a handler is subscribed.
        /// </summary>
        protected override void OnDoubleClick(MouseButton mouseButton, PointF mousePosition)
        {
            if (this.OnItemDoubleEvent != null)
            {
                this.OnItemDoubleEvent(this);
            }
        }
        /// <summary>
        /// The identity strings, model type, visibility flags, titles, pen, brush and images are
        /// saved; values and colors come back at their constructor defaults.
        /// </summary>
        protected override bool SerializeComponents()
        {
            return false;
        }

        /// <summary>
        /// Order is DeviceId, DeviceDesc, DeviceName, model type, flags, titles, pen, brush, images;
        /// LoadFrom reads the same order. BinaryWriter.Write throws on a null string, so both Ids
        /// must be set before saving.
        /// </summary>
        protected override void SaveTo(BinaryWriter writer, PersistContext context)
        {
            // Base data goes first, because LoadFrom reads it back before any of the fields below.
            base.SaveTo(writer, context);

            writer.Write(this.DeviceId);
            // A null optional string is written as empty, so it comes back as "" rather than null.
            // Example: DeviceDesc null is saved as "" and loaded as "".
            writer.Write(this.DeviceDesc ?? String.Empty);
            writer.Write(this.DeviceName);
            writer.Write(this.DeviceModelType ?? String.Empty);
            // Each flag takes one byte and is read back with ReadBoolean.
            writer.Write(this.Value1Visible);
            writer.Write(this.Value2Visible);
            writer.Write(this.Value3Visible);
            writer.Write(this.Value1Title ?? String.Empty);
            writer.Write(this.Value2Title ?? String.Empty);
            writer.Write(this.Value3Title ?? String.Empty);

            // The pen and brush are written only when their converter can produce a string, and
            // LoadFrom reads each only under the matching check; both sides must agree or later
            // reads fall out of step.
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

            // The main image goes first and the status image second, and LoadFrom loads them in
            // the same order.
            context.SaveImage(this.Image);
            context.SaveImage(this.ImageStatus);
        }

        protected override void LoadFrom(BinaryReader reader, PersistContext context)
        {
            base.LoadFrom(reader, context);

            this.DeviceId = reader.ReadString();
            this.DeviceDesc = reader.ReadString();
            // Goes through the DeviceName property into the name text component.
            this.DeviceName = reader.ReadString();
            this.DeviceModelType = reader.ReadString();
            this.Value1Visible = reader.ReadBoolean();
            this.Value2Visible = reader.ReadBoolean();
            this.Value3Visible = reader.ReadBoolean();
            this.Value1Title = reader.ReadString();
            this.Value2Title = reader.ReadString();
            this.Value3Title = reader.ReadString();

            TypeConverter converter = TypeDescriptor.GetConverter(typeof(MindFusion.Drawing.Pen));
            if (converter != null && converter.CanConvertFrom(typeof(String)))
            {
                // If the converted object is not a Pen, "as" gives null, and that null becomes the
                // Shape's pen.
                this.Stroke = converter.ConvertFrom(reader.ReadString()) as MindFusion.Drawing.Pen;
            }

            converter = TypeDescriptor.GetConverter(typeof(MindFusion.Drawing.Brush));
            if (converter != null && converter.CanConvertFrom(typeof(String)))
            {
                this.Fill = converter.ConvertFrom(reader.ReadString()) as MindFusion.Drawing.Brush;
            }

            // Must follow the pen and brush reads, because SaveTo wrote both images after them.
            this.Image = context.LoadImage();
            this.ImageStatus = context.LoadImage();
        }
    }
}
