// Stand-in for DevExpress: PictureEdit, an image box whose edit value is the image, and the settings
// objects of the other editors the program only names (bar-item editors), written from the program's calls.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode = PictureSizeMode.Clip;

        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnPropertiesChanged(); } }
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        /// <summary>
        /// This stub stores ShowMenu but shows no menu, unlike DevExpress, which shows a context
        /// menu of image commands when it is true.
        /// </summary>
        public bool ShowMenu { get; set; } = true;

        public override void Assign(RepositoryItem item)
        {
            RepositoryItemPictureEdit picture = item as RepositoryItemPictureEdit;
            if (picture != null)
            {
                sizeMode = picture.SizeMode;
                PictureAlignment = picture.PictureAlignment;
                ShowMenu = picture.ShowMenu;
            }
            base.Assign(item);
        }

        public override BaseEdit CreateEditor() { return WithSettings(new PictureEdit()); }
    }

    /// <summary>Image pop-up editor of a bar item.</summary>
    public partial class RepositoryItemImageEdit : RepositoryItem
    {
    }

    /// <summary>Endless progress bar of a status-bar item.</summary>
    public partial class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
    }

    /// <summary>Font-name chooser: a combo box listing the installed font families.</summary>
    public partial class RepositoryItemFontEdit : RepositoryItemComboBox
    {
        public RepositoryItemFontEdit()
        {
            foreach (FontFamily family in FontFamily.Families) Items.Add(family.Name);
        }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class PictureEdit : BaseEdit
    {
        protected readonly PictureBox pictureBox = new PictureBox();

        public PictureEdit()
        {
            pictureBox.Dock = DockStyle.Fill;
            pictureBox.BorderStyle = BorderStyle.FixedSingle;
            pictureBox.MouseDown += (s, e) => Select();
            ForwardEvents(pictureBox);
            Controls.Add(pictureBox);
        }

        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }

        public Image Image
        {
            get { return pictureBox.Image; }
            set { EditValue = value; }
        }

        protected override void ShowEditValue()
        {
            byte[] bytes = EditValue as byte[];
            pictureBox.Image = bytes != null ? Image.FromStream(new MemoryStream(bytes)) : EditValue as Image;
        }

        protected internal override void OnPropertiesChanged()
        {
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch:
                // This stub stretches the image in both directions for the one-axis modes, unlike
                // DevExpress, which stretches only the named axis.
                case PictureSizeMode.StretchHorizontal:
                case PictureSizeMode.StretchVertical:
                    pictureBox.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom:
                // This stub enlarges small images for Squeeze as Zoom does, unlike DevExpress,
                // which only shrinks images that do not fit.
                case PictureSizeMode.Squeeze:
                    pictureBox.SizeMode = PictureBoxSizeMode.Zoom; break;
                default:
                    pictureBox.SizeMode = PictureBoxSizeMode.CenterImage; break;
            }
            Properties.Appearance.ApplyTo(pictureBox);
        }
    }
}
