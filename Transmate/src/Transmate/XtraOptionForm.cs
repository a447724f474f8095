/*
 * Edits translation settings in a modal dialog: the caller fills the public properties and
 * mtSettingsDic after construction, the Load handler copies them into the controls, and only the
 * OK handler copies control values back. Number values are clamped to each spin box's range when
 * shown, and the autosave interval is kept in milliseconds but shown in whole minutes. Source
 * language, target language and memory path are shown but never written back. Each of the three
 * translation services has its own checkbox and name and password boxes, read and written through
 * its key.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using QuaraTia;

namespace Transmate
{
    /// <summary>
    /// 选项：主窗口把当前设置放进各属性后打开，关闭后再从属性读回。
    /// 只有按“确定”时才把界面上的值写回属性，取消时属性保持原值。
    /// </summary>
    public partial class XtraOptionForm : XtraForm
    {
        /// <summary>
        /// 机器翻译接口的类型名（mtSettingsDic 的键）
        /// </summary>
        private const string YouDao = "YouDao";
        private const string Bing = "Bing";
        private const string Baidu = "Baidu";

        /// <summary>
        /// Defaults apply when the caller sets nothing: a 50% match, 5 memory entries, a 600000 ms
        /// (10 minute) interval, and a disabled, empty entry for each service so ShowMtSettings
        /// finds all three keys. The caller must set properties before the form loads, because Load
        /// reads them only once.
        /// </summary>
        public XtraOptionForm()
        {
            InitializeComponent();
            MatchPercent = 50;
            Maximum = 5;
            SaveTime = 600000;
            mtSettingsDic = new Dictionary<string, MtSettings>();
            mtSettingsDic.Add(YouDao, new MtSettings { ApiName = "", ApiPassword = "", IsEnable = false });
            mtSettingsDic.Add(Bing, new MtSettings { ApiName = "", ApiPassword = "", IsEnable = false });
            mtSettingsDic.Add(Baidu, new MtSettings { ApiName = "", ApiPassword = "", IsEnable = false });
        }

        #region 属性
        /// <summary>
        /// 当前翻译文档的源语言
        /// </summary>
        public string SLang { get; set; }
        /// <summary>
        /// 当前翻译文档的目标语言
        /// </summary>
        public string TLang { get; set; }
        /// <summary>
        /// 当前翻译文档使用的记忆库
        /// </summary>
        public string Litepath { get; set; }
        /// <summary>
        /// 记忆库密码
        /// </summary>
        public string Litepwd { get; set; }
        /// <summary>
        /// 项目文件夹
        /// </summary>
        public string ProjectPath { get; set; }
        /// <summary>
        /// 记忆库文件夹
        /// </summary>
        public string MemoryPaths { get; set; }
        /// <summary>
        /// 术语库文件夹
        /// </summary>
        public string TerminologyPath { get; set; }
        /// <summary>
        /// 用户ID，在线时才能修改
        /// </summary>
        public string UserId { get; set; }
        /// <summary>
        /// 记忆库匹配率(%)
        /// </summary>
        public int MatchPercent { get; set; }
        /// <summary>
        /// 自动保存间隔(毫秒)，界面上以分钟显示
        /// </summary>
        public int SaveTime { get; set; }
        /// <summary>
        /// 记忆库最多显示条数
        /// </summary>
        public int Maximum { get; set; }
        /// <summary>
        /// 句首自动大写
        /// </summary>
        public bool IsAutoUpper { get; set; }
        /// <summary>
        /// 是否自动保存
        /// </summary>
        public bool AutoSave { get; set; }
        /// <summary>
        /// 是否在线
        /// </summary>
        public bool IsOnline { get; set; }
        /// <summary>
        /// 是否启用机器翻译
        /// </summary>
        public bool IsEnableAllMt { get; set; }
        /// <summary>
        /// 各机器翻译接口的设置，键为接口类型名(YouDao、Bing、Baidu)
        /// </summary>
        public Dictionary<string, MtSettings> mtSettingsDic;
        #endregion

        private void XtraOptionForm_Load(object sender, EventArgs e)
        {
            SLangTextEdit.Text = SLang;
            TLangTextEdit.Text = TLang;
            LitepathTextEdit.Text = Litepath;
            UserIdTextEdit.Text = UserId;
            // The user ID box can be edited only while online.
            UserIdTextEdit.Properties.ReadOnly = !IsOnline;

            ProjectPathTextEdit.Text = ProjectPath;
            MemoryPathTextEdit.Text = MemoryPaths;
            TerminologyPathTextEdit.Text = TerminologyPath;

            // Clamping keeps the assigned value within the box's Minimum and Maximum, so a stored
            // value outside that range shows as the nearest bound.
            MatchPercentSpin.Value = InRange(MatchPercent, MatchPercentSpin);
            MaximumSpin.Value = InRange(Maximum, MaximumSpin);
            AutoUppercheckEdit.Checked = IsAutoUpper;
            AutoSavecheckEdit.Checked = AutoSave;
            // Integer division drops partial minutes: 90000 ms shows as 1, and pressing OK would
            // then save 60000.
            SaveTimeSpin.Value = InRange(SaveTime / 60000, SaveTimeSpin);
            // Set here as well as in AutoSavecheckEdit_CheckedChanged, which afterwards keeps the
            // box enabled only while autosave is checked.
            SaveTimeSpin.Enabled = AutoSave;

            EnableAllMtcheckEdit.Checked = IsEnableAllMt;
            ShowMtSettings(YouDao, YouDaocheckEdit, YouDaoNameTextEdit, YouDaoPasswordTextEdit);
            ShowMtSettings(Bing, BingcheckEdit, BingNameTextEdit, BingPasswordTextEdit);
            ShowMtSettings(Baidu, BaiducheckEdit, BaiduNameTextEdit, BaiduPasswordTextEdit);
        }

        /// <summary>
        /// 数值超出输入框范围时取最近的边界值
        /// </summary>
        private static decimal InRange(int value, NumericUpDown spin)
        {
            // Example: with a range of 1 to 100, 150 becomes 100 and 0 becomes 1.
            return Math.Max(spin.Minimum, Math.Min(spin.Maximum, value));
        }

        private void ShowMtSettings(string apiTypeName, CheckEdit enable, TextEdit apiName, TextEdit apiPassword)
        {
            MtSettings setting;
            // A missing key or a null entry leaves the three controls as the designer set them.
            if (mtSettingsDic.TryGetValue(apiTypeName, out setting) && setting != null)
            {
                enable.Checked = setting.IsEnable;
                apiName.Text = setting.ApiName;
                apiPassword.Text = setting.ApiPassword;
            }
        }

        private void AutoSavecheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            SaveTimeSpin.Enabled = AutoSavecheckEdit.Checked;
        }

        private void ProjectPathsimpleButton_Click(object sender, EventArgs e)
        {
            SelectFolder(ProjectPathTextEdit, "选择项目文件夹");
        }

        private void MemoryPathsimpleButton_Click(object sender, EventArgs e)
        {
            SelectFolder(MemoryPathTextEdit, "选择记忆库文件夹");
        }

        private void TerminologyPathsimpleButton_Click(object sender, EventArgs e)
        {
            SelectFolder(TerminologyPathTextEdit, "选择术语库文件夹");
        }

        private void SelectFolder(TextEdit pathEdit, string description)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = description;
                // The dialog starts at the current text, and a cancelled dialog leaves that text
                // as it was.
                dialog.SelectedPath = pathEdit.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    pathEdit.Text = dialog.SelectedPath;
                }
            }
        }

        /// <summary>
        /// 确定：界面上的值写回属性
        /// </summary>
        private void OKsimpleButton_Click(object sender, EventArgs e)
        {
            UserId = UserIdTextEdit.Text;
            ProjectPath = ProjectPathTextEdit.Text;
            MemoryPaths = MemoryPathTextEdit.Text;
            TerminologyPath = TerminologyPathTextEdit.Text;

            MatchPercent = (int)MatchPercentSpin.Value;
            Maximum = (int)MaximumSpin.Value;
            IsAutoUpper = AutoUppercheckEdit.Checked;
            AutoSave = AutoSavecheckEdit.Checked;
            // Converts minutes back to milliseconds, so 10 becomes 600000.
            SaveTime = (int)SaveTimeSpin.Value * 60000;

            IsEnableAllMt = EnableAllMtcheckEdit.Checked;
            // New MtSettings objects replace the old entries, so a caller must read them from the
            // dictionary again and not rely on references it held before.
            mtSettingsDic[YouDao] = new MtSettings { IsEnable = YouDaocheckEdit.Checked, ApiName = YouDaoNameTextEdit.Text, ApiPassword = YouDaoPasswordTextEdit.Text };
            mtSettingsDic[Bing] = new MtSettings { IsEnable = BingcheckEdit.Checked, ApiName = BingNameTextEdit.Text, ApiPassword = BingPasswordTextEdit.Text };
            mtSettingsDic[Baidu] = new MtSettings { IsEnable = BaiducheckEdit.Checked, ApiName = BaiduNameTextEdit.Text, ApiPassword = BaiduPasswordTextEdit.Text };

            // Setting DialogResult to OK lets the caller tell this close apart from a cancel.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelsimpleButton_Click(object sender, EventArgs e)
        {
            // DialogResult is not set here, so a modal caller sees Cancel, and the properties keep
            // the values they had before the form opened.
            Close();
        }
    }
}
