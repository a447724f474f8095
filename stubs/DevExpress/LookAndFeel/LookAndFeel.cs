// Stand-in for DevExpress: look-and-feel, skins and the built-in image cache, written from the program's
// calls. Skins are not drawn under plain WinForms: the skin name is only kept, and the calls that switch
// skins on do nothing.
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using DevExpress.Utils;

namespace DevExpress.LookAndFeel
{
    public partial class UserLookAndFeel
    {
        private static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();

        public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }

        public string SkinName { get; set; } = "DevExpress Style";
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }

    public static partial class LookAndFeelHelper
    {
        /// <summary>The appearance of text found by a search: a gold background.</summary>
        public static AppearanceObject GetHighlightSearchAppearance(UserLookAndFeel lookAndFeel, bool useForeColor)
        {
            AppearanceObject appearance = new AppearanceObject();
            appearance.BackColor = Color.Gold;
            if (useForeColor) appearance.ForeColor = Color.Black;
            return appearance;
        }
    }
}

namespace DevExpress.Skins
{
    public static partial class SkinManager
    {
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    public static partial class BonusSkins
    {
        public static void Register() { }
    }
}

namespace DevExpress.Images
{
    /// <summary>The built-in icons by path ("images/format/bold_16x16.png"): they are not shipped here, so each is a blank image of the size its name gives.</summary>
    public partial class ImageResourceCache
    {
        private static readonly ImageResourceCache defaultCache = new ImageResourceCache();

        public static ImageResourceCache Default { get { return defaultCache; } }

        public Image GetImage(string path)
        {
            Match m = Regex.Match(path ?? "", @"_(\d+)x(\d+)\.");
            return m.Success ? new Bitmap(int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value)) : new Bitmap(16, 16);
        }
    }
}
