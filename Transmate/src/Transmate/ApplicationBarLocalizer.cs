/*
 * Subclasses the DevExpress bar localizer and overrides only its reported language name.
 */
using DevExpress.XtraBars.Localization;

namespace Transmate
{
    /// <summary>
    /// 工具栏的中文文字，主窗口加载时设为当前的 BarLocalizer。
    /// </summary>
    public class ApplicationBarLocalizer : BarLocalizer
    {
        public override string Language
        {
            get { return "简体中文"; }
        }
    }
}
