// Stand-in for DevExpress.XtraTab (DevExpress WinForms suite): a tab control and its pages, on the Windows Forms
// TabControl and TabPage.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    /// <summary>Appearances of a tab page's header and client area (plain holder).</summary>
    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        /// <summary>
        /// Only stored: the Windows Forms tab control draws headers and pages with its own look.
        /// DevExpress paints them with these appearances.
        /// </summary>
        public PageAppearance Appearance { get; } = new PageAppearance();
    }

    /// <summary>The pages of an XtraTabControl.</summary>
    public class XtraTabPageCollection
    {
        private readonly TabControl.TabPageCollection _pages;

        internal XtraTabPageCollection(TabControl.TabPageCollection pages)
        {
            _pages = pages;
        }

        public XtraTabPage this[int index] { get { return (XtraTabPage)_pages[index]; } }

        public void Add(XtraTabPage page) { _pages.Add(page); }

        public void AddRange(XtraTabPage[] pages) { _pages.AddRange(pages); }

        public void Remove(XtraTabPage page) { _pages.Remove(page); }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(base.TabPages);
        }

        public new XtraTabPageCollection TabPages { get; }

        public XtraTabPage SelectedTabPage
        {
            get { return (XtraTabPage)SelectedTab; }
            set { SelectedTab = value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
