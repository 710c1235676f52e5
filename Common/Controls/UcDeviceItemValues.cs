using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace FenneLix.Common.Controls
{
    //============================================================================================================================================
    // public class UserControl UcDeviceItemValues
    //============================================================================================================================================

    [Serializable()]
    public partial class UcDeviceItemValues : XtraUserControl
    {
        #region "PUBLIC USEFULL METHODS"
        //---------------------------------------------------------------------------------
        //public void SetToolTip(string title, string footer, string message)
        // To set the device details tool tip
        //---------------------------------------------------------------------------------
        public void SetToolTip(string title, string footer, string message)
        {
            // Set up basic SuperToolTip contents and appearance.
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            // Each call builds a new SuperToolTip and replaces the whole tip on the status strip,
            // so the designer's placeholder tip (and any earlier call's tip) is discarded rather
            // than edited.
            DevExpress.Utils.SuperToolTipSetupArgs args1 = new DevExpress.Utils.SuperToolTipSetupArgs();
            // Title, message and footer map onto the tip's three sections; a null or empty one
            // just leaves that section blank in the popup.
            args1.Title.Text = title;
            args1.Contents.Text = message;
            args1.Footer.Text = footer;
            // Setup copies the prepared sections into the tooltip; it has to run before the
            // tooltip is assigned so the strip never shows a half-built tip.
            superToolTip1.Setup(args1);

            // Assign a SuperToolTip to the editor.  
            lblColor.SuperTip = superToolTip1;
        }
        #endregion

        #region "PUBLIC PROPERTIES"
        //---------------------------------------------------------------------------------
        //public System.Drawing.Image _Image
        // Property to set and get the image of device
        //---------------------------------------------------------------------------------
        public System.Drawing.Image _Image
        {
            // The picture is shown read-only in a 28x28 box with Squeeze sizing, so large images
            // are scaled down to fit and small ones keep their size.
            get { return imgBox.Image; }
            set { imgBox.Image = value; }
        }
        //---------------------------------------------------------------------------------
        //public bool _ImageVisible
        // Property to set and get the image visibility
        //---------------------------------------------------------------------------------
        public bool _ImageVisible
        {
            get
            {
                // Only LayoutVisibility.Always counts as visible; OnlyInCustomization and
                // OnlyInRuntime both read back as false.
                if (layCtrlItemPic.Visibility == LayoutVisibility.Always)
                { return true; }
                else
                { return false; }
            }
            set
            {
                // Setting Never removes the item from the layout, so the neighbouring items take
                // over its space instead of leaving a gap.
                if (value == true)
                { layCtrlItemPic.Visibility = LayoutVisibility.Always; }
                else
                { layCtrlItemPic.Visibility = LayoutVisibility.Never; }
            }
        }
        //---------------------------------------------------------------------------------
        //public string _DeviceName
        // Property to set and get the device name
        //---------------------------------------------------------------------------------
        public string _DeviceName
        {
            // The name label has word wrap off and AutoEllipsis on, so a long name is cut with an
            // ellipsis on one line rather than growing the tile.
            get { return lblName.Text; }
            set { lblName.Text = value; }
        }
        //---------------------------------------------------------------------------------
        //public string _DeviceDesc
        // Property to set and get the device desc
        //---------------------------------------------------------------------------------
        public string _DeviceDesc { get; set; }

        //---------------------------------------------------------------------------------
        //public string _DeviceID
        // Property to set and get the device ID
        //---------------------------------------------------------------------------------
        public string _DeviceID { get; set; }

        //---------------------------------------------------------------------------------
        //public string _Value1
        // Property to set and get the Value1
        //---------------------------------------------------------------------------------
        public string _Value1
        {
            // The value labels start as "-" from the designer, so that is what shows until a value
            // is assigned.
            get { return lblValue1.Text; }
            set { lblValue1.Text = value; }
        }
        //---------------------------------------------------------------------------------
        //public string _Value1Tag
        // Property to set and get the Tag of Value1 Label
        //---------------------------------------------------------------------------------
        public string _Value1Tag
        {
            get
            {
                // A label whose Tag was never set reads back as an empty string, never null; a
                // non-string Tag comes back through its ToString.
                if (lblValue1.Tag == null)
                    return (string.Empty);
                else
                    return (lblValue1.Tag.ToString());
            }
            // The Tag is stored as given, so setting null makes the getter return an empty string.
            set { lblValue1.Tag = value; }
        }
        //---------------------------------------------------------------------------------
        //public string _Value1Title
        // Property to set and get the Value1 title
        //---------------------------------------------------------------------------------
        public string _Value1Title
        {
            // The title is the layout item's caption shown to the left of the value, not the label
            // text; the designer gives captions a fixed text width of 41 pixels.
            get { return layCtrlItemValue1.Text; }
            set { layCtrlItemValue1.Text = value; }
        }
        //---------------------------------------------------------------------------------
        //public bool _Value1Visible
        // Property to set and get the Value1 visibility
        //---------------------------------------------------------------------------------
        public bool _Value1Visible
        {
            get
            {
                // Same rule as the picture: anything other than Always reads as hidden.
                if (layCtrlItemValue1.Visibility == LayoutVisibility.Always)
                { return true; }
                else
                { return false; }
            }
            set
            {
                // Hiding a value row with Never lets the rows below move up, because each row has
                // a fixed 17 pixel height in the layout.
                if (value == true)
                { layCtrlItemValue1.Visibility = LayoutVisibility.Always; }
                else
                { layCtrlItemValue1.Visibility = LayoutVisibility.Never; }
            }
        }
        //---------------------------------------------------------------------------------
        //public string _Value2
        // Property to set and get the Value2
        //---------------------------------------------------------------------------------
        public string _Value2
        {
            get { return lblValue2.Text; }
            set { lblValue2.Text = value; }
        }
        //---------------------------------------------------------------------------------
        //public string _Value2Tag
        // Property to set and get the Tag of Value2 Label
        //---------------------------------------------------------------------------------
        public string _Value2Tag
        {
            get
            {
                // Same null handling as the Value1 tag: a missing Tag reads as an empty string.
                if (lblValue2.Tag == null)
                    return (string.Empty);
                else
                    return (lblValue2.Tag.ToString());
            }
            set { lblValue2.Tag = value; }
        }
        //---------------------------------------------------------------------------------
        //public string _Value2Title
        // Property to set and get the Value2 title
        //---------------------------------------------------------------------------------
        public string _Value2Title
        {
            get { return layCtrlItemValue2.Text; }
            set { layCtrlItemValue2.Text = value; }
        }
        //---------------------------------------------------------------------------------
        //public bool _Value2Visible
        // Property to set and get the Value2 visibility
        //---------------------------------------------------------------------------------
        public bool _Value2Visible
        {
            get
            {
                // Only Always counts as visible here as well.
                if (layCtrlItemValue2.Visibility == LayoutVisibility.Always)
                { return true; }
                else
                { return false; }
            }
            set
            {
                if (value == true)
                { layCtrlItemValue2.Visibility = LayoutVisibility.Always; }
                else
                { layCtrlItemValue2.Visibility = LayoutVisibility.Never; }
            }
        }
        //---------------------------------------------------------------------------------
        //public string _Value3
        // Property to set and get the Value3
        //---------------------------------------------------------------------------------
        public string _Value3
        {
            get { return lblValue3.Text; }
            set { lblValue3.Text = value; }
        }
        //---------------------------------------------------------------------------------
        //public string _Value3Tag
        // Property to set and get the Tag of Value3 Label
        //---------------------------------------------------------------------------------
        public string _Value3Tag
        {
            get
            {
                // Same null handling as the other tags: a missing Tag reads as an empty string.
                if (lblValue3.Tag == null)
                    return (string.Empty);
                else
                    return (lblValue3.Tag.ToString());
            }
            set { lblValue3.Tag = value; }
        }
        //---------------------------------------------------------------------------------
        //public string _Value3Title
        // Property to set and get the Value3 title
        //---------------------------------------------------------------------------------
        public string _Value3Title
        {
            get { return layCtrlItemValue3.Text; }
            set { layCtrlItemValue3.Text = value; }
        }
        //---------------------------------------------------------------------------------
        //public bool _Value3Visible
        // Property to set and get the Value3 visibility
        //---------------------------------------------------------------------------------
        public bool _Value3Visible
        {
            get
            {
                // Only Always counts as visible here as well.
                if (layCtrlItemValue3.Visibility == LayoutVisibility.Always)
                { return true; }
                else
                { return false; }
            }
            set
            {
                if (value == true)
                { layCtrlItemValue3.Visibility = LayoutVisibility.Always; }
                else
                { layCtrlItemValue3.Visibility = LayoutVisibility.Never; }
            }
        }
        //---------------------------------------------------------------------------------
        //public int _Value1DivideBy
        // Property to set and get the Value1 DivideBy value
        //---------------------------------------------------------------------------------
        public int _Value1DivideBy { get; set; }
        //---------------------------------------------------------------------------------
        //public int _Value2DivideBy
        // Property to set and get the Value2 DivideBy value
        //---------------------------------------------------------------------------------
        public int _Value2DivideBy { get; set; }
        //---------------------------------------------------------------------------------
        //public int _Value3DivideBy
        // Property to set and get the Value3 DivideBy value
        //---------------------------------------------------------------------------------
        public int _Value3DivideBy { get; set; }
        //---------------------------------------------------------------------------------
        //public string _Value1ToString
        // Property to set and get the Value1 ToSTring value
        //---------------------------------------------------------------------------------
        public string _Value1ToString { get; set; }
        //---------------------------------------------------------------------------------
        //public string _Value2ToString
        // Property to set and get the Value2 ToSTring value
        //---------------------------------------------------------------------------------
        public string _Value2ToString { get; set; }
        //---------------------------------------------------------------------------------
        //public string _Value3ToString
        // Property to set and get the Value3 ToSTring value
        //---------------------------------------------------------------------------------
        public string _Value3ToString { get; set; }
        //---------------------------------------------------------------------------------
        //public System.Drawing.Color _LabelColor
        // Property to set and get the Color Label Backcolor property. 
        //---------------------------------------------------------------------------------
        public System.Drawing.Color _LabelColor
        {
            // This is the status strip colour; the designer starts it as DarkGray through
            // Appearance.BackColor until a colour is assigned here.
            get { return (lblColor.BackColor); }
            set { lblColor.BackColor = value; }
        }
        //---------------------------------------------------------------------------------
        //public string _DeviceType
        // Property to set and get the Device Type
        //---------------------------------------------------------------------------------
        public string _DeviceType { get; set; }
        //---------------------------------------------------------------------------------
        //public string _ModelCode
        // Property to set and get the Device Model Code
        //---------------------------------------------------------------------------------
        public string _ModelCode { get; set; }

        #endregion

        #region "PUBLIC EVENTS"        
        //---------------------------------------------------------------------------------
        //public event OnItemDoubleHandler OnItemDoubleEvent
        // Event raised on double click of the color label
        //---------------------------------------------------------------------------------
        public event OnItemDoubleHandler OnItemDoubleEvent;
        /// <summary>
        /// The sender passed to handlers is always this tile, so the host screen can read
        /// _DeviceID, _DeviceType or _ModelCode straight from it to know which device was chosen.
        /// </summary>
        public delegate void OnItemDoubleHandler(object sender);
        #endregion        

        #region "EVENT METHODS"
        //---------------------------------------------------------------------------------
        private void lblColor_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The event is null while nothing has subscribed, so the check lets a double-click on
            // the strip do nothing instead of throwing.
            if (this.OnItemDoubleEvent != null)
                this.OnItemDoubleEvent(this);
        }
        #endregion

        #region "CONSTRUCTOR"
        public UcDeviceItemValues()
		{
			// Every public property reads or writes a designer-created control, so this call must
			// run before any of them are used or they would hit null fields.
			InitializeComponent();
		}
		#endregion        
    }
}
