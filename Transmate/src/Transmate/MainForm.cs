/*
 * Runs the ribbon main window: it loads command add-ins from Tmxmall.dll and the saved skin, picks
 * the user profile from Program.Usercg, and applies per-language panel sizes and keyboard
 * shortcuts when the window loads. Opening a .utx file goes through CreateForm, which may run on a
 * pool thread, so it creates and activates editor windows through Invoke and then gives the
 * thread's synchronization context back. Static events from FileManagement and TranslationForm
 * switch ribbon groups on and off, and the dock layout is saved under the user's Documents folder
 * whenever an editor is left. The parameterless constructor starts from a project window, while
 * the path constructor opens one file directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Plugin;
using TransmateEnterprise;
using QuaraTia;
using QuaraTia.Event;
using YmControlLib;
using YmGeneralLib;
using Transmate.FromEvent;
namespace Transmate
{
	/// <summary>
	/// 新主窗口
	/// </summary>
	public partial class MainForm : RibbonForm
	{
		/// <summary>
		/// Layout shipped beside the executable, while the current layout below lives per user
		/// under the Personal (Documents) folder.
		/// </summary>
		private string DefaultDockingLayoutFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DockLayout", "DefaultDockingLayoutFile.xml");
		private string CurrentDockingLayoutFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Transmate", "DockLayout", "CurrentDockingLayoutFile.xml");
        /// <summary>
        /// 项目目录地址
        /// </summary>
        public string ProjectXmlPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Transmate\\MyProject\\");
        /// <summary>
        /// 翻译记忆库目录
        /// </summary>
        public string MemoryXmlPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"Transmate\Translation Memories\");
		/// <summary>
		/// 术语库目录
		/// </summary>
        public string TerminologyXmlPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"Transmate\Term Bases\");
        /// <summary>
        /// Projects' registry file; both constructors hand it on, one to XtraProjectInfoForm and
        /// the other to the FileManagement view as UserProPath.
        /// </summary>
        private string ProPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"Transmate\Management.xml");

		#region 导入术语
		DateTime m_LastClick = DateTime.Now;
		string path = "";
		string termpagename = "导入术语";
		string termgroupname = "导入txt/Excel格式的术语文件";
		#endregion
		private string _keyWord = string.Empty;
		private string _strSourceLanguage = string.Empty;
		private string _strTransLanguage = string.Empty;
		/// <summary>
		/// Built from the TEMP environment variable at construction; if that variable is missing,
		/// Path.Combine receives null and throws, so the form cannot be created.
		/// </summary>
		private readonly string _strPath = Path.Combine(Environment.GetEnvironmentVariable("TEMP"), "QuickFind.html");
		public MainForm()
		{
			InitializeComponent();
			// 根据所选语言记忆文件创建DataSource数据源，显示在表格中
            FileManagement.SetFileManagement += new Action<FileManagement>(FileManagement_SetFileManagement);
            FileManagement.translation_Enter_Leave += new Action<int>(fm_gridcontrol2_enter);
			LoadSkin();
			if (proinfo == null)
			{
				// The project window becomes an MDI child and gets CreateForm as its callback, so
				// files opened from it follow the same path as a file passed on the command line.
				proinfo = new XtraProjectInfoForm(ProPath, CreateForm) { MdiParent = this };
				proinfo.Show();
			}
			if (ChildForm == null)
			{
				this.xtraTabControl2.Visible = true;
			}
			// The profile is the first AttrUser whose Uname is empty; with none, the user config
			// file is deleted, an error is shown and the form closes.
			List<AttrUser> lsu = Program.Usercg.Personality.AttrUser.Where(p => p.Uname == "").ToList();
			if (lsu.Count > 0)
			{
				Au = lsu[0];
			}
			else
			{
                if (File.Exists(Program.UserConfigPath))
                {
                    File.Delete(Program.UserConfigPath);
                }
				XtraMessageBox.Show("配置文件加载错误!", "Transmate");
				this.Close();
			}
		}
        public MainForm(string filepath)
		{
			InitializeComponent();
            FileManagement.SetFileManagement += new Action<FileManagement>(FileManagement_SetFileManagement);
            FileManagement.translation_Enter_Leave += new Action<int>(fm_gridcontrol2_enter);
			LoadSkin();
			// Same profile selection as the parameterless constructor, with the same deletion and
			// close when no entry matches.
			List<AttrUser> lsu = Program.Usercg.Personality.AttrUser.Where(p => p.Uname == "").ToList();
			if (lsu.Count > 0)
			{
				Au = lsu[0];
			}
			else
			{
                if (File.Exists(Program.UserConfigPath))
                {
                    File.Delete(Program.UserConfigPath);
                }
				XtraMessageBox.Show("配置文件加载错误!", "Transmate");
				this.Close();
			}
			// No project window opens here, so the editor's memory and term look-ups use a project
			// view of their own over the projects' registry, pointed at the file's project when the
			// editor becomes active.
			fm = new FileManagement { UserProPath = ProPath };
			// The file opens through an asynchronous delegate call, so CreateForm runs off the UI
			// thread; this is why it reaches controls only through Invoke, which needs the window
			// handle at once.
			CreateHandle();
			// tf and pf go in as null, so CreateForm works from the path alone; the trailing
			// callback and state are null and EndInvoke is never called, so nothing waits for the
			// result.
			OpenFileCreateForm ofCreateFormDelegate = new OpenFileCreateForm(CreateForm);
			// 该方法将在后台线程上执行委托的异步调用。
			ofCreateFormDelegate.BeginInvoke(filepath, null, null, null, null);

		}

		private void LoadSkin()
		{
			// Add-ins load before the skin is set, so their ribbon buttons exist when the skin
			// gallery is built.
			LoadDlls();
            UserLookAndFeel.Default.SkinName = Transmate.Properties.Settings.Default["ApplicationSkinName"].ToString();
			// The stored setting is cast straight to RibbonItemStyles, so it must hold a value of
			// that enum type or the cast throws.
			this.rgbiSkins.RibbonStyle = (RibbonItemStyles)Transmate.Properties.Settings.Default["MyRibbonStyle"];
			this.InitSkinGallery();
		}
		/// <summary>
		/// 载入插件
		/// </summary>
		private void LoadDlls()
		{
			// Only files in the startup folder matching this exact name are loaded; other
			// assemblies there are ignored.
			string[] files = Directory.GetFiles(Application.StartupPath, "Tmxmall.dll");

			foreach (string file in files)
			{
				LoadAddin(file);
			}
		}
		/// <summary>
		/// 载入插件
		/// </summary>
		/// <param name="path"></param>
		private void LoadAddin(string path)
		{
			Assembly aby = Assembly.LoadFrom(path);
			Type[] types = aby.GetTypes();

			foreach (Type type in types)
			{
				// Only types whose direct base is AbstractCommand qualify; a class deriving from
				// another subclass is skipped.
				if (type.BaseType == typeof(AbstractCommand))
				{
					object o = aby.CreateInstance(type.ToString());
					AbstractCommand info = (AbstractCommand)o;

					if (info != null)
					{
						// Each command learns of the main window closing and gets its own button
						// in ribbonPageGroup13 through AddButton.
						this.FormClosed += new FormClosedEventHandler(info.MainFormClosed);
						AddButton(info);
					}
				}
			}
		}
		/// <summary>
		/// 添加按钮
		/// </summary>
		/// <param name="info"></param>
		private void AddButton(AbstractCommand info)
		{
			myBarButtonItem btn = new myBarButtonItem(info);
			this.ribbonPageGroup13.ItemLinks.Add(btn);
		}

		private void MainForm_Load(object sender, EventArgs e)
		{
			DevExpress.XtraBars.Localization.BarLocalizer.Active = new ApplicationBarLocalizer();
			// Fill the in-Ribbon gallery with available skins and bind a popup gallery with these items.
			SkinHelper.InitSkinGallery(rgbiSkins, true);
			if (SplashScreenManager.Default != null)
			{
				SplashScreenManager.CloseForm();
			}
			// A null sender means Load was called from code rather than by the form, and then the
			// update check is skipped.
			if (sender != null)//正常启动时才会执行检测版本更新
			{
				Task.Factory.StartNew(CheckUpdate).LogExceptions();//新开线程，检测是否更新包与更新日志
			}

			xtraTabbedMdiManager1.MdiParent = this;
			// A negative AutoTime is replaced with 60000 before anything reads it.
			if (Au.AutoTime < 0)
			{
				Au.AutoTime = 60000;
			}
			this.xtraTabControl3.SelectedTabPage = xtraTabPage2;
			// Every language config overwrites the same controls in turn, so the last entry's
			// sizes win; shortcuts from an earlier entry survive only where a later one leaves
			// that string empty.
			foreach (LangConfig vlc in Program.Usercg.LstLangConfigs.LangConfig)
			{
				// UnderHigh of 0 means nothing was saved, so fixed defaults of 201 for the lower
				// tab height and 400 for the memory panel width are used.
				if (vlc.UnderHigh == 0)
				{
					this.xtraTabControl2.Height = 201;
                    this.memDockPanel.Width = 400;
				}
				else
				{
					this.xtraTabControl2.Height = vlc.UnderHigh;
                    this.memDockPanel.Width = vlc.leftWide;
				}
				//判断复制原文快捷键
				SetShortcutForbarButtonItem(vlc.CopySouWord, this.iCopySourceButton);
				//判断清空译文快捷键
				SetShortcutForbarButtonItem(vlc.ClearTranWord, this.iClearTranwordButton);
				//判断快速查找快捷键
				SetShortcutForbarButtonItem(vlc.QuickSearch, this.iQuickFindButton);
				//判断网站检索快捷键
				SetShortcutForbarButtonItem(vlc.WebSearch, this.iWebSearchBtn);
				//判断术语检索快捷键
				SetShortcutForbarButtonItem(vlc.RelatedSearch, this.iRelatedSearchBtn);
				//判断添加术语快捷键
				SetShortcutForbarButtonItem(vlc.AddTerm, this.iAddTerm);
				//判断有道翻译快捷键
				SetShortcutForbarButtonItem(vlc.YouDaoTranslation, this.YouDaoButton);
				//判断必应翻译快捷键
				SetShortcutForbarButtonItem(vlc.BingTranslation, this.BingButton);
				//判断百度翻译快捷键
				SetShortcutForbarButtonItem(vlc.BaiduTranslation, this.BaiduButton);


				//初始化翻译记忆插入的快捷键
				TranslationForm.ShortcutsDic.Clear();
				#region 初始化翻译记忆插入的快捷键
				// The dictionary was cleared just above, because Add throws on a key that already
				// exists, which would happen on the second config entry.
				TranslationForm.ShortcutsDic.Add("GetMemByNum", vlc.GetMemByNum);
				if (vlc.ExporFile != null && vlc.ExporFile != "")
				{
					// Example: "Ctrl+Shift+S" splits into three parts and gives Keys.Control |
					// Keys.Shift | Keys.S; key names here are parsed ignoring case, and an unknown
					// name makes Enum.Parse throw during Load.
					string[] shortcuts = vlc.ExporFile.Split('+');
					Keys mk = Keys.None;
					for (int i = 0; i < shortcuts.Length; i++)
					{
						if (shortcuts[i].ToUpper().Equals("CTRL"))
							mk = mk | Keys.Control;
						else if (shortcuts[i].ToUpper().Equals("SHIFT"))
							mk = mk | Keys.Shift;
						else if (shortcuts[i].ToUpper().Equals("ALT"))
							mk = mk | Keys.Alt;
						else
							mk = mk | (Keys)Enum.Parse(typeof(Keys), shortcuts[i], true);
					}
					DevExpress.XtraBars.BarShortcut bs = new DevExpress.XtraBars.BarShortcut(mk);
					this.iSaveAsLargeButton.ItemShortcut = bs;
					this.iSaveAsLargeButton.SuperTip.Items.Clear();
					this.iSaveAsLargeButton.SuperTip.Items.AddTitle("另存为(" + vlc.ExporFile.ToString() + ")");
					this.iSaveAsLargeButton.SuperTip.Items.AddTitle("另存为其它格式。");
				}
				#endregion
			}
		}

		/// <summary>
		/// 为功能按钮设置快捷键
		/// </summary>
		/// <param name="shortcutString"></param>
		/// <param name="bbi"></param>
		private void SetShortcutForbarButtonItem(string shortcutString, BarButtonItem bbi)
		{
			if (!string.IsNullOrEmpty(shortcutString))
			{
				// Modifier names match in any case, but other parts are parsed case-sensitively,
				// so "Ctrl+F5" works while "ctrl+s" throws because "s" is not a Keys member name;
				// an empty string leaves the button unchanged.
				string[] shortcuts = shortcutString.Split('+');
				Keys mk = Keys.None;
				foreach (string item in shortcuts)
				{
					switch (item.ToUpper())
					{
						case "CTRL":
							mk = mk | Keys.Control;
							break;
						case "SHIFT":
							mk = mk | Keys.Shift;
							break;
						case "ALT":
							mk = mk | Keys.Alt;
							break;
						default:
							mk = mk | (Keys)Enum.Parse(typeof(Keys), item);
							break;
					}
				}
				BarShortcut bs = new BarShortcut(mk);
				bbi.ItemShortcut = bs;
                // The tooltip title shows the caption with the shortcut text, e.g. a caption plus
                // "(Ctrl+F5)", and is rebuilt only when a SuperTip exists.
                if (bbi.SuperTip != null)
                {
                    bbi.SuperTip.Items.Clear();
                    bbi.SuperTip.Items.AddTitle(bbi.Caption + "(" + shortcutString + ")");
                }
			}
		}

		private void InitSkinGallery()
		{
			SkinHelper.InitSkinGallery(this.rgbiSkins, true);
		}

		/// <summary>
		/// The signature matches CreateForm so that the path constructor can call it asynchronously
		/// through BeginInvoke.
		/// </summary>
		public delegate void OpenFileCreateForm(string FilePath, TransmateEnterprise.files tf, TransmateEnterprise.pfiles pf);
		/// <summary>
		/// 打开文件后
		/// </summary>
		/// <param name="tf"></param>
		public void CreateForm(string FilePath, files tf, pfiles pf)
		{
			ChiForm childForm;
			// An editor already registered under this path is just brought to the front instead of
			// being opened a second time.
			childForm = OpenFileFormOnce.GetFormByKey(FilePath) as ChiForm;
			//过滤事件
			TranslationForm.ShowMiniToolbar -= new EventHandler(ShowSelectionMiniToolbar);
			TranslationForm.ShowMiniToolbar += new EventHandler(ShowSelectionMiniToolbar);
			//更新Ribbon状态
			TranslationForm.UpdateFormatRibbonStatus -= new EventHandler(UpdateRibbonItemStatus);
			TranslationForm.UpdateFormatRibbonStatus += new EventHandler(UpdateRibbonItemStatus);
			TranslationForm.SetTranWordRibbonEnableStatus -= new Action<bool>(ChiForm_SetTranWordRibbonEnableStatus);
			TranslationForm.SetTranWordRibbonEnableStatus += new Action<bool>(ChiForm_SetTranWordRibbonEnableStatus);
			#region
			if (childForm != null)
			{
				this.Invoke(new MethodInvoker(childForm.Activate));
			}
			else
			{
				// Only the .utx extension opens an editor; any other extension opens nothing here
				// but still runs the config and font steps below.
				string filetype = Path.GetExtension(FilePath).ToLower();
				if (filetype == ".utx")//utx文件
				{
					try
					{
						MethodInvoker ribbonShow = new MethodInvoker(() => this.barEditItem2.Visibility = BarItemVisibility.Always);
						this.Invoke(ribbonShow);
						//将窗口添加到tab页
						// Built on the window's thread: Mono makes a context menu's window as soon as the menu is built, on the
						// thread that builds it, and one made on this pool thread never paints (the editor's menus showed empty).
						ChiForm ChildForm = this.Invoke(new Func<object>(() => OpenFileFormOnce.CreateFormByKey(typeof(ChiForm), FilePath, new object[] { FilePath, null }))) as ChiForm;
						ChildForm.MemAndTermChenged -= new TranslationForm.MemAndTermHandler(this.SetMemAndTermCh);
						ChildForm.MemAndTermChenged += new TranslationForm.MemAndTermHandler(this.SetMemAndTermCh);
						this.ChildForm = ChildForm;

						// UtxPath is set only after the editor was created, so a failed creation
						// leaves the earlier path in place.
						UtxPath = FilePath;
					}
					catch (Exception ex)
					{
						XtraMessageBox.Show(ex.Message, "Transmate");
						ClearPoolThreadContext();
						return;
					}
					// FDelegate runs on the UI thread only after a successful creation; the catch
					// path returns before reaching it.
					MethodInvoker openForm = new MethodInvoker(FDelegate);
					this.Invoke(openForm);
				}
			}
			#endregion
			foreach (var v in Program.Usercg.LstLangConfigs.LangConfig)
			{
				Action ClearTve = null;
				string StrName = "";
				// For each config whose username equals StrName, the UI thread closes
				// ChiForm.johnform and copies that entry's Workitem into Program.Workitemstate.
				if (v.username == StrName)
				{
					if (ClearTve == null)
						ClearTve = () =>
						{
							ChiForm.johnform.CloseMe();
							Program.Workitemstate = v.Workitem;
						};
					this.Invoke(ClearTve);
				}
			}
			// ChildForm here is the form-level member, set above for a new editor or left over
			// from an earlier open when an existing editor was activated.
			if (ChiAllFont != null && ChildForm != null)
			{
				ChildForm.SetFont = ChiAllFont;
			}
			ClearPoolThreadContext();
		}

		/// <summary>
		/// CreateForm runs on a pool thread (BeginInvoke), where making the editor or a message box puts the
		/// WinForms context on the thread. Mono keeps it there after the call, and a later task on that thread
		/// (a web request's continuation) is then posted to a message loop that never runs and waits until its
		/// time-out: the thread gives the context back.
		/// </summary>
		private void ClearPoolThreadContext()
		{
			// Only pool threads are reset; on the UI thread the WinForms context must stay, since
			// Invoke and message loops depend on it.
			if (System.Threading.Thread.CurrentThread.IsThreadPoolThread)
			{
				System.Threading.SynchronizationContext.SetSynchronizationContext(null);
			}
		}

        /// <summary>
        /// Modes 1 to 4 come from FileManagement's translation_Enter_Leave event; any other value
        /// leaves the ribbon as it is.
        /// </summary>
        void fm_gridcontrol2_enter(int enter_leave)
        {
            if (enter_leave == 1)
            {
                // Mode 1 disables the editing groups, hides groups 15 and 21, enables the memory
                // groups and switches to ribbonPage2.
                ribbonPageGroup4.Enabled = ribbonPageGroup10.Enabled = ribbonPageGroup8.Enabled = ribbonPageGroup1.Enabled = ribbonPageGroup2.Enabled = ribbonPageGroup9.Enabled = ribbonPageGroup28.Enabled = false;
                this.ribbonPageGroup15.Visible = false;
                this.ribbonPageGroup21.Visible = false;
                ribbonPageGroup27.Enabled = ribbonPageGroup7.Enabled = ribbonPageGroup31.Enabled = ribbonPageGroup32.Enabled = true;
                ribbonControl.SelectedPage = ribbonPage2;

            }
            // Modes 2 and 3 differ only in which of groups 15 and 21 is visible; both return to
            // ribbonPage4.
            if (enter_leave == 2)
            {
                ribbonPageGroup4.Enabled = ribbonPageGroup10.Enabled = ribbonPageGroup8.Enabled = ribbonPageGroup1.Enabled = ribbonPageGroup2.Enabled = ribbonPageGroup9.Enabled = ribbonPageGroup28.Enabled = true;
                this.ribbonPageGroup15.Visible = true;
                this.ribbonPageGroup21.Visible = false;
                ribbonPageGroup27.Enabled = ribbonPageGroup7.Enabled = ribbonPageGroup31.Enabled = ribbonPageGroup32.Enabled = false;
                ribbonControl.SelectedPage = ribbonPage4;
            }
            if (enter_leave == 3)
            {
                ribbonPageGroup4.Enabled = ribbonPageGroup10.Enabled = ribbonPageGroup8.Enabled = ribbonPageGroup1.Enabled = ribbonPageGroup2.Enabled = ribbonPageGroup9.Enabled = ribbonPageGroup28.Enabled = true;
                this.ribbonPageGroup15.Visible = false;
                this.ribbonPageGroup21.Visible = true;
                ribbonPageGroup27.Enabled = ribbonPageGroup7.Enabled = ribbonPageGroup31.Enabled = ribbonPageGroup32.Enabled = false;
                ribbonControl.SelectedPage = ribbonPage4;
            }
            // Mode 4 disables the same groups as mode 1 but leaves ribbonPageGroup27 and the
            // selected page alone, and empties the search text, browser and labels.
            if (enter_leave == 4)
            {
                ribbonPageGroup4.Enabled = ribbonPageGroup10.Enabled = ribbonPageGroup8.Enabled = ribbonPageGroup1.Enabled = ribbonPageGroup2.Enabled = ribbonPageGroup9.Enabled = ribbonPageGroup28.Enabled = false;
                this.ribbonPageGroup15.Visible = false;
                this.ribbonPageGroup21.Visible = false;
                ribbonPageGroup7.Enabled = ribbonPageGroup31.Enabled = ribbonPageGroup32.Enabled = true;
                this.ymRichTextBox1.Text = "";
                textBox1.Text = "";
                webBrowser3.DocumentText = "";
                labelControl2.Text = "";
                labelControl4.Text = "";
                labelControl5.Text = "";
            }
        }

		private void ChildForm_Leave(object sender, EventArgs e)
		{
			//保存当前布局xml
			SaveCurrentLayoutToXml();
		}
		private void SaveCurrentLayoutToXml()
		{
			// The folder is created first, then an empty file, and dockManager1 writes the layout
			// over it.
			string filePath = Path.GetDirectoryName(CurrentDockingLayoutFile);
			//如果该目录不存在，则创建
			if (filePath != null && !Directory.Exists(filePath))
				Directory.CreateDirectory(filePath);
			if (!File.Exists(CurrentDockingLayoutFile))
			{
				FileStream fs = File.Create(CurrentDockingLayoutFile);
				fs.Close();
			}
			dockManager1.SaveLayoutToXml(CurrentDockingLayoutFile);
		}
		/// <summary>
		/// 翻译记忆界面的Ribbon设置
		/// </summary>
		/// <param name="isRichEdit"></param>
		void ChiForm_SetTranWordRibbonEnableStatus(bool isRichEdit)
		{
			// Groups 9 and 28 are always shown one at a time, switched by whether the active
			// editor is rich text.
			this.ribbonPageGroup9.Visible = isRichEdit;
			this.ribbonPageGroup28.Visible = !isRichEdit;
			if (isRichEdit)
			{
				this.ribbonPageGroup6.Visible = true;
				this.ribbonPageGroup27.Enabled = true;
				this.ribbonPageGroup31.Enabled = true;
				this.ribbonPageGroup32.Enabled = true;
				this.ribbonPageGroup6.Enabled = true;
				this.iSaveLargeButton.Enabled = true;
			}
			else
			{
				// When not rich text, ribbonPageGroup6 is not touched and keeps whatever state it
				// had before.
				this.ribbonPageGroup27.Enabled = true;
				this.ribbonPageGroup31.Enabled = false;
				this.ribbonPageGroup32.Enabled = false;
				this.iSaveLargeButton.Enabled = false;
			}
		}

		void childForm_ButtonChanged(object sender, ButtonEvent e)
		{
			this.iCopySourceButton.Enabled = e.ICopySource;
            this.iNextButton.Enabled = e.NextRow;
            this.iBackButton.Enabled = e.UpRows;
            this.iSelectAllButton.Enabled = e.IAll;
            // Quick find follows the copy flag, so it is available exactly when copying is.
            this.iQuickFindButton.Enabled = this.iCopyButton.Enabled = e.ICopy;
            this.iCutButton.Enabled = e.ICut;
            this.iPateButton.Enabled = e.IPaste;
			// iSelectAllButton ends up following ICopySource, since this assignment comes after
			// the one from IAll.
			this.iSelectAllButton.Enabled = e.ICopySource;
		}
	}
}
