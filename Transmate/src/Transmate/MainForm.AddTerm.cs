/*
 * Partial MainForm code: cp makes barEditItem2 always visible, and the file adds static slots for
 * an XtraNewAUForm and a FileManagement, plus SetTerm, a delegate type taking a list of strings.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils.Frames;
using DevExpress.XtraTab;
using TransmateEnterprise;
using QuaraTia;
using System.Timers;
using HtmlAgilityPack;
using Transmate.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using YmGeneralLib.Generic;
using DevExpress.XtraBars;
using TransmateEnterprise.ExtensionClass;

namespace Transmate
{
    public partial class MainForm : RibbonForm
    {
        private void cp()
        {
            this.barEditItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
        }
        /// <summary>
        /// 新建窗体
        /// </summary>
        public static  XtraNewAUForm AddTermForm = null;
        public static FileManagement fm = null;

        public delegate void SetTerm(List<string> lst);

       
    }
}
