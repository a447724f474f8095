/*
 * Keeps the main ribbon form in step with whichever MDI child is active, and opens the tool
 * windows and dialogs the ribbon launches. Each activation change re-hooks the handlers on the
 * tool windows the form holds in fields. It then picks one of three ribbon states: no child, a
 * non-document child, or a ChiForm document. For a document it also loads the preview, sets the
 * word-count and language captions, works out the project information path and points xsr at the
 * document. The ChildForm field chosen here is what the autosave timer, the search handler and the
 * options dialog later act on.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraNavBar;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using HtmlAgilityPack;
using Plugin;
using Transmate.FromEvent;
using UEFrame;
using QuaraTia;
using YmGeneralLib.Generic;
using TransAlignerSpace;
using System.ComponentModel.Design;

namespace Transmate
{
	/// <summary>
	/// 程序主窗体
	/// </summary>
	public partial class MainForm : RibbonForm
	{
		/// <summary>
		/// Runs on every activation change, including when the last child closes. Each handler is
		/// removed and then added again, so it stays attached exactly once no matter how often this
		/// method runs; without the removal every activation would add another copy, and one event
		/// would run the handler several times.
		/// </summary>
		public void MainForm_MdiChildActivate(object sender, EventArgs e)
		{
			if (proinfo != null)
			{
				proinfo.openfileform -= openfile;
				proinfo.openfileform += openfile;
				proinfo.CloseMdiWindowByText += CloseMdiWindowByText;
				proinfo.OpenTransAligner -= proinfo_OpenTransAligner;
				proinfo.OpenTransAligner += proinfo_OpenTransAligner;
				proinfo.Enter -= proinfo_Enter;
				proinfo.Enter += proinfo_Enter;
				proinfo.Leave -= proinfo_Leave;
				proinfo.Leave += proinfo_Leave;
			}
			if (fm != null)
			{
				fm.openfileform -= OpenMemory;
				fm.openfileform += OpenMemory;
				fm.openTerm -= OpenTerm;
				fm.openTerm += OpenTerm;
			}
			if (memfm != null)
			{
				memfm.openfileform -= OpenMemoryList;
				memfm.openfileform += OpenMemoryList;
				// Shown, Activated and Enter all go to the same handler, so it runs however the
				// window gains focus: first display, activation as an MDI child, or focus entering
				// it.
				memfm.Shown -= memfm_Enter;
				memfm.Shown += memfm_Enter;
				memfm.Activated -= memfm_Enter;
				memfm.Activated += memfm_Enter;
				memfm.Enter -= memfm_Enter;
				memfm.Enter += memfm_Enter;
				memfm.Leave -= memfm_Leave;
				memfm.Leave += memfm_Leave;
			}
			if (memorydata != null)
			{
				memorydata.Shown -= memorydata_Enter;
				memorydata.Shown += memorydata_Enter;
				memorydata.Activated -= memorydata_Enter;
				memorydata.Activated += memorydata_Enter;
				memorydata.Enter -= memorydata_Enter;
				memorydata.Enter += memorydata_Enter;
				memorydata.Leave -= memorydata_Leave;
				memorydata.Leave += memorydata_Leave;
			}
			if (corpusfm != null)
			{
				corpusfm.OpenTerm -= OpenTermList;
				corpusfm.OpenTerm += OpenTermList;
				corpusfm.Shown -= corpusfm_Enter;
				corpusfm.Shown += corpusfm_Enter;
				corpusfm.Activated -= corpusfm_Enter;
				corpusfm.Activated += corpusfm_Enter;
				corpusfm.Enter -= corpusfm_Enter;
				corpusfm.Enter += corpusfm_Enter;
				corpusfm.Leave -= corpusfm_Leave;
				corpusfm.Leave += corpusfm_Leave;
			}
			if (termbasedata != null)
			{
				termbasedata.Shown -= termbasedata_Enter;
				termbasedata.Shown += termbasedata_Enter;
				termbasedata.Activated -= termbasedata_Enter;
				termbasedata.Activated += termbasedata_Enter;
				termbasedata.Enter -= termbasedata_Enter;
				termbasedata.Enter += termbasedata_Enter;
				termbasedata.Leave -= termbasedata_Leave;
				termbasedata.Leave += termbasedata_Leave;
			}
			if (taf != null)
			{
				taf.Shown -= taf_Enter;
				taf.Shown += taf_Enter;
				taf.Activated -= taf_Enter;
				taf.Activated += taf_Enter;
				taf.Enter -= taf_Enter;
				taf.Enter += taf_Enter;
				taf.Leave -= taf_Leave;
				taf.Leave += taf_Leave;
			}
			// ChildForm is only reassigned further down, so at this point it still holds the
			// document chosen at the previous activation.
			if (ChildForm != null)
			{
				ChildForm.CountWor -= selectcout;
				ChildForm.CountWor += selectcout;
				ChildForm.SearchingEvents -= Look_SearchingEvents;
				ChildForm.SearchingEvents += Look_SearchingEvents;
			}
			// No child is open. Editing and export buttons are disabled and the status captions
			// and grid are cleared. The tab control and memDockPanel are shown, and the autosave
			// timer stops so timer1_Tick cannot save a document that is no longer active.
			if (ActiveMdiChild == null)
			{
				barButtonItem5.Enabled = iCopySourceButton.Enabled = iNextButton.Enabled = iBackButton.Enabled = iQuickFindButton.Enabled = iCopyButton.Enabled =
				iCutButton.Enabled = iPateButton.Enabled = iSelectAllButton.Enabled = iSearchButton.Enabled = iReplaceButton.Enabled =
				iPrintButton.Enabled = iHorizonButton.Enabled = iVerticalButton.Enabled = iSaveLargeButton.Enabled = iSaveAsLargeButton.Enabled =
				iExportLargeButton.Enabled = iExportDoubleLargeButton.Enabled = simpleButton4.Enabled = simpleButton5.Enabled = simpleButton6.Enabled = false;
				LanguagebarStaticItem.Caption = toranslate.Caption = TheOriginalWord.Caption = TheNumberWords.Caption = "";
				simpleButton7.Enabled = false;
				gridControl1.DataSource = "";
				xtraTabControl2.Visible = true;
				memDockPanel.Visible = true;
				iRelatedSearchBtn.Enabled = false;
				barButtonItem9.Enabled = false;
				barButtonItem10.Enabled = false;
				iAddTerm.Enabled = false;
				iWebSearchBtn.Enabled = false;
				ribbonPageGroup6.Enabled = ribbonPageGroup7.Enabled = ribbonPageGroup31.Enabled =
				ribbonPageGroup32.Enabled = false;
				timer1.Stop();
				return;
			}
			// The comparison is on the exact runtime type, so a subclass of ChiForm also takes
			// this branch. It is much like the empty case, but the tab control is hidden and
			// barButtonItem8 is also disabled, while simpleButton4 to 6 are left as they were.
			if (ActiveMdiChild.GetType() != typeof(ChiForm))
			{
				barButtonItem5.Enabled = iCopySourceButton.Enabled = iNextButton.Enabled = iBackButton.Enabled = iQuickFindButton.Enabled = iCopyButton.Enabled =
				iCutButton.Enabled = iPateButton.Enabled = iSelectAllButton.Enabled = iSearchButton.Enabled = iReplaceButton.Enabled =
				iPrintButton.Enabled = iHorizonButton.Enabled = iVerticalButton.Enabled = iSaveLargeButton.Enabled = iSaveAsLargeButton.Enabled =
				iExportLargeButton.Enabled = iExportDoubleLargeButton.Enabled = simpleButton7.Enabled = false;
				xtraTabControl2.Visible = false;
				gridControl1.DataSource = "";
				LanguagebarStaticItem.Caption = toranslate.Caption = TheOriginalWord.Caption = TheNumberWords.Caption = "";
				barButtonItem8.Enabled = iRelatedSearchBtn.Enabled = barButtonItem9.Enabled = barButtonItem10.Enabled = iAddTerm.Enabled = iWebSearchBtn.Enabled = false;
				ribbonPageGroup6.Enabled = ribbonPageGroup7.Enabled = ribbonPageGroup31.Enabled =
				 ribbonPageGroup32.Enabled = false;
				timer1.Stop();
				return;
			}
			((ChiForm)ActiveMdiChild).ShowDown(((ChiForm)ActiveMdiChild).DataSource.SouLang);
			barButtonItem5.Enabled = true;
			// Copy-source, next and back stay disabled even when a document is active; the other
			// editing commands are turned on.
			iCopySourceButton.Enabled = iNextButton.Enabled = iBackButton.Enabled = false;
			iSearchButton.Enabled = iReplaceButton.Enabled =
			iPrintButton.Enabled = iHorizonButton.Enabled = iVerticalButton.Enabled = iSaveLargeButton.Enabled = iSaveAsLargeButton.Enabled =
			iExportLargeButton.Enabled = iExportDoubleLargeButton.Enabled = simpleButton4.Enabled = simpleButton5.Enabled = simpleButton6.Enabled = simpleButton7.Enabled = true;
			xtraTabControl2.Visible = false;
			barButtonItem8.Enabled = iRelatedSearchBtn.Enabled = CopySourceButton.Enabled = barButtonItem9.Enabled = barButtonItem10.Enabled = iAddTerm.Enabled = iWebSearchBtn.Enabled = true;
			if (xsr != null && !xsr.IsDisposed && ChildForm != null) xsr.GetFintWord -= ChildForm.GetFintWord;
			ChildForm = ActiveMdiChild as ChiForm;
			// The preview is loaded only when its path is set and the file exists. The browser
			// options are applied on both branches, but on the else branch Url is not assigned, so
			// whatever the browser last showed stays.
			if (!string.IsNullOrEmpty(ChildForm.DataSource.Preview) && File.Exists(ChildForm.DataSource.Preview))
			{
				webBrowser1.ScriptErrorsSuppressed = true;
				webBrowser1.IsWebBrowserContextMenuEnabled = false;
				webBrowser1.WebBrowserShortcutsEnabled = false;
				webBrowser1.AllowWebBrowserDrop = false;
				webBrowser1.Url = new System.Uri(ChildForm.DataSource.Preview);
			}
			else
			{
				webBrowser1.ScriptErrorsSuppressed = true;
				webBrowser1.IsWebBrowserContextMenuEnabled = false;
				webBrowser1.WebBrowserShortcutsEnabled = false;
				webBrowser1.AllowWebBrowserDrop = false;
			}
			string nowchildfile;
			if (!string.IsNullOrEmpty(ChildForm.DataSource.SouFilename))
			{ //当文件名不为空 获取扩展名
				// Takes the text after the last dot: for "D:\P\Source\a.docx" the last dot is at
				// index 13, giving Substring(14, 4) = "docx". With no dot, LastIndexOf returns -1,
				// so this becomes Substring(0, Length), the whole name. The checks below are
				// case-sensitive, so "DOCX" matches none of them.
				nowchildfile = ChildForm.DataSource.SouFilename.Substring(ChildForm.DataSource.SouFilename.LastIndexOf(".", System.StringComparison.Ordinal) + 1, (ChildForm.DataSource.SouFilename.Length - ChildForm.DataSource.SouFilename.LastIndexOf(".", System.StringComparison.Ordinal)) - 1);
				if (nowchildfile == "docx") //如果为.docx
				{
					xtraTabControl2.Visible = true;
				}
				if (nowchildfile == "doc") //如果为.doc
				{
					xtraTabControl2.Visible = true;
				}
				if (nowchildfile == "txt") //如果为.txt
				{
					xtraTabControl2.Visible = true;
				}
				if (nowchildfile == "xlsx") //如果为.xlsx
				{
					xtraTabControl2.Visible = true;
				}
				if (nowchildfile == "xls") //如果为.xls
				{
					xtraTabControl2.Visible = true;
				}
			}
			TheOriginalWord.Caption = "原文字数:" + ChildForm.DataSource.TheOriginalWord;
			TheNumberWords.Caption = "已翻译字数:" + ChildForm.DataSource.TheNumberWords;
			toranslate.Caption = "译文字数:" + ChildForm.DataSource.ToTranslate;
			LanguagebarStaticItem.Caption = ChildForm.DataSource.SouLang + "-" + ChildForm.DataSource.TranLang;
			string Messpath;
			// Removes the file name and its folder, then puts FileInformation.ueprj in the folder
			// above. For example, "D:\Proj\Source\a.docx" gives "D:\Proj\Source" and then
			// "D:\Proj\FileInformation.ueprj"; "D:\a.docx" gives "D:" and then the bare relative
			// name. A null name or a name with no backslash throws here and the catch repeats the
			// steps with Preview; an exception inside the catch is not handled.
			try
			{
				string pathsou = ChildForm.DataSource.SouFilename;
				string pathsourcedir = pathsou.Substring(0, pathsou.LastIndexOf("\\", System.StringComparison.Ordinal));
				Messpath = pathsourcedir.Substring(0, pathsourcedir.LastIndexOf("\\", System.StringComparison.Ordinal) + 1) + "FileInformation.ueprj";
			}
			catch (Exception)
			{
				string pathsou = ChildForm.DataSource.Preview;
				string pathsourcedir = pathsou.Substring(0, pathsou.LastIndexOf("\\", System.StringComparison.Ordinal));
				Messpath = pathsourcedir.Substring(0, pathsourcedir.LastIndexOf("\\", System.StringComparison.Ordinal) + 1) + "FileInformation.ueprj";
			}

			// fm is used here without a null check, so it must already exist whenever a document
			// becomes active.
			fm.Messpaths = Messpath;
			if (xsr != null && !xsr.IsDisposed)
			{
				// A negative saved row index is clamped to 0 before xsr receives the document's
				// data and column name.
				xsr.RowIndex = ChildForm.DataSource.Rowindex < 0 ? 0 : ChildForm.DataSource.Rowindex;
				xsr.ColumnFieldName = ChildForm.GetColumFiedName();
				xsr.TrandataLst = ChildForm.DataSource;
				xsr.GetFintWord += ChildForm.GetFintWord;
			}
			// The Windows Forms Timer interval is in milliseconds. The timer runs only when
			// AutoSave is on, and each tick saves the current ChildForm.
			timer1.Interval = Au.AutoTime;
			timer1.Tick -= timer1_Tick;
			timer1.Tick += timer1_Tick;
			if (Au.AutoSave)
			{
				timer1.Start();
			}
		}

		/// <summary>
		/// Project commands are disabled once focus leaves the project window; proinfo_Enter
		/// enables them again.
		/// </summary>
		private void proinfo_Leave(object sender, EventArgs e)
		{
			iCreatePrj.Enabled = iOpenPrj.Enabled = iLoadPrj.Enabled = iModifyPrjInfo.Enabled = iDeletePrj.Enabled = iOpenPrjPath.Enabled = false;
		}

		/// <summary>
		/// Besides enabling the project commands, this hides groups 15 and 21 and switches the
		/// ribbon to ribbonPage11.
		/// </summary>
		private void proinfo_Enter(object sender, EventArgs e)
		{
			iCreatePrj.Enabled = iOpenPrj.Enabled = iLoadPrj.Enabled = iModifyPrjInfo.Enabled = iDeletePrj.Enabled = iOpenPrjPath.Enabled = true;
			ribbonPageGroup15.Visible = ribbonPageGroup21.Visible = false;
			ribbonControl.SelectedPage = ribbonPage11;
		}


		/// <summary>
		/// Every request opens a new aligner window as an MDI child, passing the string from the
		/// event unchanged.
		/// </summary>
		private void proinfo_OpenTransAligner(String obj)
		{
			TransAlignerForm transAlignerForm = new TransAlignerForm(obj);
			transAlignerForm.MdiParent = this;
			transAlignerForm.Show();
		}

		/// <summary>
		/// Copies the document's selected text into the search box, switches to the search tab and
		/// runs the search by calling the button's handler with null arguments, so that handler
		/// must not read sender or e.
		/// </summary>
		private void Look_SearchingEvents()
		{
			textBox1.Text = ChildForm.selText;
			xtraTabControl3.SelectedTabPage = xtraTabPage5;
			simpleButton1_Click(null, null);//搜索
		}

		/// <summary>
		/// Saves whichever ChiForm was chosen at the last activation, not necessarily the form that
		/// owns the focus when the tick fires.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			ChildForm.Save();
		}

		private void iAboutButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			XtraAboutForm XtraAboutForm = new XtraAboutForm();
			XtraAboutForm.ShowDialog();
		}

		/// <summary>
		/// Every path ends with a new corpus window built from the current ProPath. A live one is
		/// closed first and a disposed one is simply replaced, whatever ChildForm holds. Showing
		/// the new window activates it, which runs MainForm_MdiChildActivate and hooks its
		/// handlers.
		/// </summary>
		private void iModiftTermButton_ItemClick(object sender, ItemClickEventArgs e)
		{

			if (corpusfm == null)
			{
				if (ChildForm == null)
				{
					if (corpusfm == null)
					{
						corpusfm = new XtraCorpusForm(this.ProPath);
						corpusfm.Text = "术语库管理";
						corpusfm.MdiParent = this;
						corpusfm.Show();
					}
				}
				else
				{
					corpusfm = new XtraCorpusForm(this.ProPath);
					corpusfm.Text = "术语库管理";
					corpusfm.MdiParent = this;
					corpusfm.Show();
				}
			}
			else
			{
				if (ChildForm == null)
				{
					if (corpusfm.IsDisposed)
					{
						corpusfm = new XtraCorpusForm(this.ProPath);
						corpusfm.Text = "术语库管理";
						corpusfm.MdiParent = this;
						corpusfm.Show();
					}
					else
					{
						corpusfm.Close();
						corpusfm = new XtraCorpusForm(this.ProPath);
						corpusfm.Text = "术语库管理";
						corpusfm.MdiParent = this;
						corpusfm.Show();

					}
				}
				else
				{
					if (corpusfm.IsDisposed)
					{
						corpusfm = new XtraCorpusForm(this.ProPath);
						corpusfm.Text = "术语库管理";
						corpusfm.MdiParent = this;
						corpusfm.Show();
					}
					else
					{
						corpusfm.Close();
						corpusfm = new XtraCorpusForm(this.ProPath);
						corpusfm.Text = "术语库管理";
						corpusfm.MdiParent = this;
						corpusfm.Show();

					}
				}
			}

		}

		/// <summary>
		/// Every path ends with a new memory window built from ProPath. A live earlier window is
		/// closed first, except when ChildForm is null and ChangeAddress is set; in that branch the
		/// reference is replaced without calling Close.
		/// </summary>
		private void iModifyMemoryButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (memfm == null)
			{
				if (ChildForm == null)
				{
					if (ChangeAddress == null)
					{
						if (memfm == null)
						{
							memfm = new XtraMemoryForm(this.ProPath);
							memfm.Text = "记忆库管理";
							memfm.MdiParent = this;
							memfm.Show();
						}
					}
					else
					{
						memfm = new XtraMemoryForm(this.ProPath);
						memfm.Text = "记忆库管理";
						memfm.MdiParent = this;
						memfm.Show();
					}
				}
				else
				{
					memfm = new XtraMemoryForm(this.ProPath);
					memfm.Text = "记忆库管理";
					memfm.MdiParent = this;
					memfm.Show();
				}
			}
			else
			{
				if (ChildForm == null)
				{
					if (ChangeAddress == null)
					{
						if (memfm.IsDisposed)
						{
							memfm = new XtraMemoryForm(this.ProPath);
							memfm.Text = "记忆库管理";
							memfm.MdiParent = this;
							memfm.Show();
						}
						else
						{
							memfm.Close();
							memfm = new XtraMemoryForm(this.ProPath);
							memfm.Text = "记忆库管理";
							memfm.MdiParent = this;
							memfm.Show();

						}
					}
					else
					{
						memfm = new XtraMemoryForm(this.ProPath);
						memfm.Text = "记忆库管理";
						memfm.MdiParent = this;
						memfm.Show();
					}
				}
				else
				{
					if (memfm.IsDisposed)
					{
						memfm = new XtraMemoryForm(this.ProPath);
						memfm.Text = "记忆库管理";
						memfm.MdiParent = this;
						memfm.Show();
					}
					else
					{
						memfm.Close();
						memfm = new XtraMemoryForm(this.ProPath);
						memfm.Text = "记忆库管理";
						memfm.MdiParent = this;
						memfm.Show();

					}
				}
			}
		}

		/// <summary>
		/// Starts true and changes only through the private setter, which the options dialog uses.
		/// Each set raises PropertyChanged with the property name.
		/// </summary>
		private bool isAutoUpper = true;
		public bool IsAutoUpper
		{
			get { return isAutoUpper; }
			private set { isAutoUpper = value; NotifyOfChange("IsAutoUpper"); }
		}

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when at least one handler is attached, so an unsubscribed event
		/// does not throw.
		/// </summary>
		private void NotifyOfChange(String propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Modal options dialog. The dialog is filled from the active document, from Au and from
		/// the language configs, and its values are written back after it closes. No dialog result
		/// is checked, so closing it in any way still applies and saves the values.
		/// </summary>
		private void iOptionButton_ItemClick(object sender, ItemClickEventArgs e)
		{
			XtraOptionForm xtraop = new XtraOptionForm();
			if (ChildForm != null)
			{
				xtraop.SLang = ChildForm.DataSource.SouLang;
				xtraop.TLang = ChildForm.DataSource.TranLang;
				xtraop.Litepath = ChildForm.DataSource.Litepath;
				xtraop.Litepwd = Transmate.FromEvent.ConnectionString.SqlitePwd;
			}
			if (Au != null)
			{
				xtraop.MatchPercent = Au.MatchPercent;
				xtraop.IsAutoUpper = Au.IsAutoUpper;
				xtraop.AutoSave = Au.AutoSave;
				xtraop.SaveTime = Au.AutoTime;
				xtraop.UserId = Au.UserId;
				xtraop.Maximum = Au.Maximum;
			}
			// Each pass overwrites the same three dialog paths, so the last LangConfig entry
			// decides them. An empty entry falls back to the form's default XML paths.
			foreach (LangConfig lc in Program.Usercg.LstLangConfigs.LangConfig)
			{
				xtraop.ProjectPath = string.IsNullOrEmpty(lc.ProjecPpath) ? this.ProjectXmlPath : lc.ProjecPpath;
				xtraop.MemoryPaths = string.IsNullOrEmpty(lc.MemoryPath) ? this.MemoryXmlPath : lc.MemoryPath;
				xtraop.TerminologyPath = string.IsNullOrEmpty(lc.TerminologyPath) ? this.TerminologyXmlPath : lc.TerminologyPath;
			}
			xtraop.IsOnline = false;
			ReadMachineTranslateSettings(xtraop);
			xtraop.ShowDialog();
			ModifyMachineTranslateSettings(xtraop);
			// The paths from the dialog are written to every LangConfig entry, so afterwards all
			// entries share the same three paths.
			foreach (LangConfig lc in Program.Usercg.LstLangConfigs.LangConfig)
			{
				lc.ProjecPpath = xtraop.ProjectPath;
				lc.MemoryPath = xtraop.MemoryPaths;
				lc.TerminologyPath = xtraop.TerminologyPath;
			}
			Au.MatchPercent = xtraop.MatchPercent;
			Au.Maximum = xtraop.Maximum;
			IsAutoUpper = Au.IsAutoUpper = xtraop.IsAutoUpper;
			Au.AutoSave = xtraop.AutoSave;
			Au.AutoTime = xtraop.SaveTime;
			timer1.Interval = Au.AutoTime;
			// The timer is started only when autosave is on and a ChiForm is active; otherwise it
			// is stopped. This matches the rule in MainForm_MdiChildActivate, and the new interval
			// takes effect at once.
			if (Au.AutoSave && ActiveMdiChild is ChiForm)
			{
				timer1.Start();
			}
			else
			{
				timer1.Stop();
			}
			Au.UserId = xtraop.UserId;
			// Writes the whole user configuration, including the changed LangConfig paths, back to
			// Program.UserConfigPath.
			YmXmlSerializer.SaveXml(Program.UserConfigPath, Program.Usercg);
		}

		/// <summary>
		/// Copies each stored machine-translation config into the dialog, keyed by ApiTypeName.
		/// When MTConfigs is null the dialog's settings are left as they were.
		/// </summary>
		private void ReadMachineTranslateSettings(XtraOptionForm opf)
		{
			if (Program.Usercg.MTConfigs != null)
			{
				opf.IsEnableAllMt = Program.Usercg.MTConfigs.IsEnableAllMt;
				// Clearing first means that filling the same dialog twice does not add the entries
				// a second time.
				opf.mtSettingsDic.Clear();
				foreach (MTConfig config in Program.Usercg.MTConfigs.MTConfig)
				{
					QuaraTia.MtSettings setting = new QuaraTia.MtSettings
					{
						ApiName = config.ApiName,
						ApiPassword = config.ApiPassword,
						IsEnable = config.IsEnable
					};
					opf.mtSettingsDic.Add(config.ApiTypeName, setting);
				}
			}
		}
	}
}
