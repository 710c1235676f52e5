/*
 * Builds an editable text node: a multi-line edit box with word wrapping over a transparent
 * rectangle. The constructor loads the XML layout held in a constant and keeps the Shape, edit and
 * border components. The properties pass through to the shape's brush and pen and to the edit
 * box's text, font and color. Saving skips the component tree and writes the text, font, pen and
 * brush, which LoadFrom reads back in that order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using MindFusion.Diagramming;
using MindFusion.Diagramming.Components;
using MindFusion.Drawing;

namespace FenneLix.Diagram.Shapes
{
	[Serializable]
	public class FenneLixTextNode : CompositeNode
	{
		/// <summary>
		/// AcceptsReturn lets the edit box take new lines, and TextWrapping wraps words within the
		/// single grid cell.
		/// </summary>
		private const string content = @"
              <SimplePanel>
                <Shape Name=""Shape"" Shape=""Rectangle"" Pen=""Transparent""/>
                  <Border Name=""Border"" Padding=""2"" Pen=""Transparent"">
                   <GridPanel>
                      <GridPanel.Columns>
                        <GridColumn />
                      </GridPanel.Columns>
                      <GridPanel.Rows>
                        <GridRow />
                      </GridPanel.Rows>
                      <Edit Name=""MyText"" Font=""Arial, 9pt"" AcceptsReturn=""true"" Pen=""Transparent"" Brush=""Transparent"" HideSelection=""True"" TextWrapping=""Word"" GridColumn=""0""/>
                  </GridPanel>
                </Border>
              </SimplePanel>";

		private ShapeComponent mShape;
		private EditComponent mText;
		private BorderComponent mBorder;

		public MindFusion.Drawing.Brush Fill
		{
			get { return this.mShape.Brush; }
			set { this.mShape.Brush = value; }
		}

		public MindFusion.Drawing.Pen Stroke
		{
			get { return this.mShape.Pen; }
			set { this.mShape.Pen = value; }
		}

		public string Text
		{
			get { return this.mText.Text; }
			set { this.mText.Text = value; }
		}

		public Font TextFont
		{
			get { return this.mText.Font; }
			set { this.mText.Font = value; }
		}

		public Color TextColor
		{
			get { return this.mText.TextColor; }
			set { this.mText.TextColor = value; }
		}

		/// <summary>
		/// Changes the color on the pen object the shape already holds instead of giving it a new
		/// pen.
		/// </summary>
		public Color StrokeColor
		{
			get { return this.mShape.Pen.Color; }
			set { this.mShape.Pen.Color = value; }
		}

		public FenneLixTextNode(MindFusion.Diagramming.Diagram diagram)
		  : base(diagram)
		{
			//Load the content and add it to the components collection
			this.Components.Add(XmlLoader.Load(content, this, null));

			// Retrieve objects from the component collection, store references to the ones that we need.            
			this.mShape = this.FindComponent("Shape") as ShapeComponent;
			this.mText = this.FindComponent("MyText") as EditComponent;
			this.mBorder = this.FindComponent("Border") as BorderComponent;

			// This line and the next both set the Shape's brush to transparent; the pen keeps the
			// transparent value from the XML.
			MindFusion.Drawing.SolidBrush transparentBrush = new MindFusion.Drawing.SolidBrush(Color.Transparent);
			this.mShape.Brush = transparentBrush;
			this.Fill = new MindFusion.Drawing.SolidBrush(Color.Transparent);
			this.HandlesStyle = (HandlesStyle)8;
		}

		/// <summary>
		/// Returning false keeps the components out of the saved data, and the constant XML
		/// rebuilds them on load.
		/// </summary>
		protected override bool SerializeComponents()
		{
			return false;
		}

		protected override void SaveTo(BinaryWriter writer, PersistContext context)
		{
			base.SaveTo(writer, context);

			// BinaryWriter.Write throws on a null string, so Text must not be null when saving.
			writer.Write(this.Text);

			// The font, pen and brush strings are each written only under their converter check,
			// and LoadFrom reads them under the matching checks in the same order.
			TypeConverter converter = TypeDescriptor.GetConverter(typeof(System.Drawing.Font));
			if (converter != null && converter.CanConvertTo(typeof(String)))
			{
				writer.Write(converter.ConvertToString(this.TextFont));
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
		}

		protected override void LoadFrom(BinaryReader reader, PersistContext context)
		{
			base.LoadFrom(reader, context);

			this.Text = reader.ReadString();

			TypeConverter converter = TypeDescriptor.GetConverter(typeof(System.Drawing.Font));
			if (converter != null && converter.CanConvertFrom(typeof(String)))
			{
				// If the converted value is not a Font, "as" yields null, and that null is passed
				// to the edit box.
				this.TextFont = converter.ConvertFrom(reader.ReadString()) as System.Drawing.Font;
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
		}
	}
}
