// Stand-in for DevExpress: the skin gallery helper, the bar localizer and the placing of the ribbon, the
// status bar, the dock panels and the MDI tab strip on a form, written from the program's calls.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTabbedMdi;

namespace DevExpress.XtraBars
{
    /// <summary>Orders a form's docked controls so that the ribbon spans the top, the status bar the bottom,
    /// the dock panels the sides between them, and the MDI tab strip and client the rest.</summary>
    internal static partial class FormLayout
    {
        internal static void Arrange(Control form)
        {
            List<Control> controls = form.Controls.Cast<Control>().ToList();
            // SendToBack in this order leaves the last ones at the back, and WinForms docks from the back.
            IEnumerable<Control> ordered = controls.OrderBy(c =>
                c is RibbonControl ? 5 : c is RibbonStatusBar ? 4 : c is DockPanel ? 3 : c is MdiTabStrip ? 1
                : (c is MdiClient || c.Dock == DockStyle.Fill || c.Dock == DockStyle.None) ? 0 : 2).ToList();
            form.SuspendLayout();
            foreach (Control control in ordered) control.SendToBack();
            form.ResumeLayout(true);
        }
    }
}

namespace DevExpress.XtraBars.Helpers
{
    public static partial class SkinHelper
    {
        private static readonly string[] SkinNames =
        {
            "DevExpress Style", "Office 2007 Blue", "Office 2007 Black", "Office 2007 Silver", "Office 2010 Blue",
            "Office 2010 Black", "Office 2010 Silver", "Seven Classic", "Blue", "Black", "Caramel", "Coffee",
            "Lilian", "Money Twins", "The Asphalt World", "iMaginary"
        };

        /// <summary>Fills the gallery with the skin names (the current one checked); a click makes the
        /// clicked skin the current one.</summary>
        public static void InitSkinGallery(RibbonGalleryBarItem galleryItem, bool useDefaultCustomization)
        {
            string current = UserLookAndFeel.Default.SkinName;
            List<string> names = SkinNames.ToList();
            if (!string.IsNullOrEmpty(current) && !names.Contains(current)) names.Insert(0, current);
            galleryItem.SetGalleryItems(names.Select(n => new GalleryItem(n, n) { Checked = n == current }));
            galleryItem.GalleryItemClick -= OnSkinClick;
            galleryItem.GalleryItemClick += OnSkinClick;
        }

        private static void OnSkinClick(object sender, GalleryItemClickEventArgs e)
        {
            UserLookAndFeel.Default.SkinName = (string)e.Item.Tag;
        }
    }
}

namespace DevExpress.XtraBars.Localization
{
    public enum BarString { None }

    /// <summary>Gives the texts of the bars; a program may set its own subclass as Active.</summary>
    public partial class BarLocalizer
    {
        private static BarLocalizer active = new BarLocalizer();

        public static BarLocalizer Active
        {
            get { return active; }
            set { active = value ?? new BarLocalizer(); }
        }

        public virtual string Language { get { return "English"; } }

        public virtual string GetLocalizedString(BarString id) { return id.ToString(); }
    }
}

namespace DevExpress.XtraBars.Docking2010.Customization
{
    /// <summary>The program names this namespace in a using only.</summary>
    internal static partial class NamespaceMarker
    {
    }
}
