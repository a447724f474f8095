/*
 * Carries a character format as plain settable properties matching CharacterPropertiesBase, so a
 * format can be copied out of an editor and applied again; the nullable types let each property
 * also hold no value.
 */
using System.Drawing;
using DevExpress.XtraRichEdit.API.Native;

namespace UEFrame
{
    /// <summary>
    /// 格式刷复制下来的字符格式（与编辑器的CharacterProperties有相同的属性，按CharacterPropertiesBase逐项复制）
    /// </summary>
    public class CharacterPropertiesObject : CharacterPropertiesBase
    {
        public string FontName { get; set; }
        public float? FontSize { get; set; }
        public bool? Bold { get; set; }
        public bool? Italic { get; set; }
        public UnderlineType? Underline { get; set; }
        public StrikeoutType? Strikeout { get; set; }
        public bool? Subscript { get; set; }
        public bool? Superscript { get; set; }
        public Color? ForeColor { get; set; }
        public Color? BackColor { get; set; }
    }
}
