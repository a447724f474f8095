// Stand-in for DevExpress: the ribbon members the main window's designer part sets (MainForm.Components.Designer.cs),
// written from those calls: the application button's menu and image list of the ribbon, the items of the
// selection mini toolbar, and the ribbon and status bar of a RibbonForm.
namespace DevExpress.XtraBars.Ribbon
{
    public partial class RibbonControl
    {
        private object applicationButtonDropDownControl;

        /// <summary>The menu of the application button (an ApplicationMenu).</summary>
        public object ApplicationButtonDropDownControl
        {
            get { return applicationButtonDropDownControl; }
            set
            {
                applicationButtonDropDownControl = value;
                ApplicationMenu menu = value as ApplicationMenu;
                if (menu != null && menu != applicationMenu) SetApplicationMenu(menu);
            }
        }

        /// <summary>The small images the items' ImageIndex refers to (an ImageCollection).</summary>
        public object Images { get; set; }
    }

    public partial class RibbonMiniToolbar
    {
        public RibbonMiniToolbar()
        {
            ItemLinks = new BarItemLinkCollection(this);
        }

        public BarItemLinkCollection ItemLinks { get; private set; }
    }

    public partial class RibbonForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }
}
