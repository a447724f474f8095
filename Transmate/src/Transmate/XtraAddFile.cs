/*
 * Manages a project's file list in one wizard step: it imports, re-imports and removes files and
 * shows them in the grid. The XML at FileXml is the record. Each import has TranslationForm build
 * an intermediate utx file. It then appends a File element under ProjectInformation holding the
 * name, path, side file, utx path, word count and language pair, saves the XML and saves the utx.
 * GetFile then rebuilds myfilelist, the grid's data source, from that XML. Previous and Next swap
 * this form for the neighbouring wizard form, and Cancel removes the project entry from ProjectXml
 * and deletes the project folder.
 */
using System;
using System.IO;
using System.Xml;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using QuaraTia;
using MemoryDataBaseInfo;
using YmGeneralLib;
using YmGeneralLib.ExcelLib;
using YmGeneralLib.YmConfigXmlAttribute;
using System.Drawing;
namespace Transmate
{
	[XmlAttrClassInfo(Caption="导入文件设置窗口",Description="配置设置指定文件导入窗口窗体")]
	public partial class XtraAddFile : XtraForm
	{
		/// <summary>
		/// Project information handed between wizard forms; UpdateProjectXml reads only element 0,
		/// so it must hold at least one entry for that update to happen.
		/// </summary>
		public List<MyProjectInfo> listmpi;
		/// <summary>
		/// Set by the re-import and folder-import handlers; the single-file import uses a local
		/// variable of the same name instead.
		/// </summary>
		public TranslationForm tf;
		private string ProPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Dratetia\\MyProject\\";
		/// <summary>
		/// Rows shown in the grid, rebuilt from FileXml by GetFile; the duplicate checks in the
		/// import handlers read it, so it must be reloaded after each change to the XML.
		/// </summary>
		private List<MyFileinfo> myfilelist = new List<MyFileinfo>();
		[XmlAttrFieldInfo(Caption="新建工程文件",Description="根据项目管理配置文件，新建工程文件。字符串类型=FileXml")]
		public string FileXml { get; set; }

		[XmlAttrFieldInfo(Caption="项目管理配置",Description="管理软件的所有工程管理配置文件。字符串类型=ProjectManagementXml")]
		public string ProjectXml { get; set; }
		
		//软件创建项目管理专属的工程文件路径。
		[XmlAttrFieldInfo(Caption="项目配置文件路径",Description="管理软件配置文件路径。字符串类型=ProjectPath")]
		public string ProjectPath {get;set;}
	
		//新建项目的源语言
		[XmlAttrFieldInfo(Caption="语言对：源语言",Description="定义语言对：源语言。语言类型=SourceLanguage")]
		public string SourceLanguage { get; set; }
		
		//新建项目的目标语言
		[XmlAttrFieldInfo(Caption="语言对：目标语言",Description="定义语言对：目标语言。语言类型=TargetLanguage")]
		public string TargetLanguage { get; set; }
		/// <summary>
		/// Leaves every path and language null and never loads the grid.
		/// </summary>
		public XtraAddFile()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Stores the paths and language pair, then fills the grid from FileXml; the indicator
		/// width leaves room for the row numbers drawn by gridView2_CustomDrawRowIndicator_1.
		/// </summary>
		public XtraAddFile(string XmlFile,
		                   string ProjectManagementXml,
		                   string ProjectPaths,
		                   string Sou,
		                   string Tran,
		                   List<MyProjectInfo> list)
		{
			InitializeComponent();
			FileXml        = XmlFile;
			ProjectXml     = ProjectManagementXml;
			ProjectPath    = ProjectPaths;
			SourceLanguage = Sou;
			TargetLanguage = Tran;
			listmpi        = list;
			GetFile();
			gridView2.IndicatorWidth = 50;
		}
		
		/// <summary>
		/// Differs from the constructor above only by calling UpdateProjectXml first.
		/// </summary>
		public XtraAddFile(string XmlFile,
		                   string ProjectManagementXml,
		                   string ProjectPaths,
		                   string Sou,
		                   string Tran,
		                   List<MyProjectInfo> list,bool msg)
		{
			InitializeComponent();
			FileXml        = XmlFile;
			ProjectXml     = ProjectManagementXml;
			ProjectPath    = ProjectPaths;
			SourceLanguage = Sou;
			TargetLanguage = Tran;
			listmpi        = list;
			// Runs before GetFile, so ProjectXml already holds listmpi[0]'s values and FileXml's
			// path when the list is shown.
			UpdateProjectXml();
			GetFile();
			gridView2.IndicatorWidth = 50;
		}

		/// <summary>
		/// 更新projectManagement.xml
		/// </summary>
		public void UpdateProjectXml()
		{
			// An empty list leaves ProjectXml untouched; a null list throws here.
			if (listmpi.Count < 1)
			{
				return;
			}
			
			XmlDocument xmldoc = new XmlDocument();
			// A missing management file is skipped without a message.
			if (!File.Exists(ProjectXml))
			{
				return;
			}
			xmldoc.Load(ProjectXml);
			XmlNode root = xmldoc.DocumentElement;
			foreach (XmlNode xnf in root)
			{
				if (xnf.Name == "ProjectInformation")
				{
					XmlNodeList xnl3 = xnf.ChildNodes;
					foreach (XmlNode xn0 in xnl3)
					{
						if (xn0.Name == "Name")
						{
							XmlNodeList xnl = xn0.ChildNodes;
							MyProjectInfo mpi = new MyProjectInfo();
							foreach (XmlNode xn in xnl)
							{
								if (xn.Name == "ProjectName")
								{
									// Matches on the trimmed ProjectName text; the inner loop then
									// walks the same children again and overwrites each known one,
									// so unknown children are left alone and missing ones are not
									// created.
									if (listmpi[0].ProjectName == xn.InnerText.Trim())
									{
										foreach (XmlNode xn1 in xnl)
										{
											if (xn1.Name == "ProjectName")
											{
												xn1.InnerText = listmpi[0].ProjectName;
											}
											if (xn1.Name == "ProjectLocation")
											{
												xn1.InnerText = listmpi[0].ProjectLocation;
											}
											if (xn1.Name == "CreationTime")
											{
												xn1.InnerText = listmpi[0].CreateTime;
											}
											if (xn1.Name == "EndTime")
											{
												xn1.InnerText = listmpi[0].EndTime;
											}
											if (xn1.Name == "RecentTime")
											{
												xn1.InnerText = listmpi[0].RecentTime;
											}
											if (xn1.Name == "SourceLanguage")
											{
												xn1.InnerText = listmpi[0].SourceLanguage;
											}
											if (xn1.Name == "TargetLanguage")
											{
												xn1.InnerText = listmpi[0].TargetLanguage;
											}
											if (xn1.Name == "Client")
											{
												xn1.InnerText = listmpi[0].Client;
											}
											if (xn1.Name == "Remarks")
											{
												xn1.InnerText = listmpi[0].Remark;
											}
											if (xn1.Name == "FileInf")
											{
												// Links the project entry to the per-project file
												// XML that this form edits.
												xn1.InnerText = FileXml;
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// Saves even when no entry matched.
			xmldoc.Save(ProjectXml);
		}
		
		
		/// <summary>
		/// 下一步创建界面，创建导入文件管理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void simpleButton4_Click(object sender, EventArgs e)
		{
			// Hiding first leaves only the next step visible; Close runs after ShowDialog returns,
			// so this form ends when that step closes.
			this.Hide();
			// Passes the same paths, languages and project list, so the next step works on the
			// same project.
			XtraAddMemoryFile xfam = new XtraAddMemoryFile(FileXml,ProjectXml,ProjectPath,SourceLanguage,TargetLanguage,listmpi);
			xfam.ShowDialog();
			this.Close();
		}
		
		/// <summary>
		/// 上一步按键跳转到创建工程界面
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void simpleButton5_Click(object sender, EventArgs e)
		{
			this.Hide();
			CreatingProject cp = new CreatingProject(listmpi);
			cp.ShowDialog();
			this.Close();
		}
		

		
		
		/// <summary>
		/// Imports one chosen file: it checks for an empty file, then the extension, then a
		/// duplicate. A utx file is first copied into the project, then TranslationForm builds the
		/// intermediate file and the entry is written to FileXml.
		/// </summary>
		private void simpleButton14_Click(object sender, EventArgs e)
		{
			// Filter index 1 is all files, so the extension is checked in code against strFileType
			// rather than by the dialog.
			this.openFileDialog1.Filter = "所有文件(*.*)|*.*|utx文档(*.utx)|*.utx|Word 文档 (*.doc;*.docx)|*.doc;*.docx|Excel工作簿(*.xlsx)|*.xlsx|Power Point(*.pptx;*.ppt)|*.pptx;*.ppt|金山Office(*.wps;*.et)|*.wps;*.et|Xml文件(*.xml)|*.xml|文本文件(*.txt)|*.txt";
		
			string[] strFileType = { ".utx", ".doc", ".docx", ".xls", ".xlsx", ".pptx", ".ppt", ".wps", ".et" ,".xml", ".txt"
			};
			//这是筛选你要打开的文件的类型。
			this.openFileDialog1.FilterIndex = 1;
			//设定初始文件位置和文件名
			this.openFileDialog1.Title       = "打开文件";
			this.openFileDialog1.FileName    = "";
			
			if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				string filename = openFileDialog1.FileName;
				
				// A zero-byte file is rejected before its extension is looked at.
				FileInfo file = new FileInfo(filename);
				
				//判断文件是否为空,如果为0，直接弹出提示框
				if (file.Length == 0)
				{
					XtraMessageBox.Show("文件内容为空", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				else
				{
					//选择的文件是否在支持的列表中,不在，弹出提示框
					bool isTypeListIn = strFileType.Contains(file.Extension.ToLower());
					if (!isTypeListIn)
					{
						XtraMessageBox.Show("该文件暂不能被支持!", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}
				}
				
				//如果该文件列表存在， 弹出提示框
				if (myfilelist.Any(t => t.FilePath == filename
				                    || (file.Extension.ToLower() == ".utx" && File.Exists(FileXml)
				                        && t.FilePath == Path.Combine(Path.Combine(Path.GetDirectoryName(FileXml), Path.GetFileNameWithoutExtension(filename)), Path.GetFileName(filename)))))
				{
					XtraMessageBox.Show("该文件已存在", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				
				string utxFilePath  = string.Empty;
				string utxSidePath  = string.Empty;
				
				// The started thread runs Progress and shows the progress form; every exit below
				// calls th.Abort to end it.
				Thread th           = new Thread(new ThreadStart(Progress));
				th.Start();
				try
				{
					bool isUtxFile   = filename.EndsWith("utx",StringComparison.OrdinalIgnoreCase);
					// Only a utx imported into an existing FileXml is copied into the project;
					// otherwise it goes straight to TranslationForm like any other file.
					if (isUtxFile && File.Exists(FileXml))
					{
						XmlDocument xmldoc          = new XmlDocument();
						xmldoc.Load(filename);
						// A document without a head element leaves node null, so the attribute
						// reads below throw and the catch shows the exception message.
						XmlNode node         = xmldoc.DocumentElement.SelectSingleNode("//head");
						
						//utx文件源语言和目标语言必须和项目一致
						if (node.Attributes["SourceLanguage"] != null && node.Attributes["SourceLanguage"].Value != SourceLanguage)
						{
							th.Abort();
							throw new Exception("Utx文件源语言与项目源语言不一致。");
						}
						
						//utx文件源语言和目标语言必须和项目一致
						if (node.Attributes["TargetLanguage"] != null && node.Attributes["TargetLanguage"].Value != TargetLanguage)
						{
							th.Abort();
							throw new Exception("Utx文件目标语言与项目目标语言不一致。");
						}
						
						//utx 文件的原文件路径
						string strCofigPath = Path.GetDirectoryName(FileXml);
						
						// Each utx gets its own folder beside FileXml, named after the file
						// without its extension.
						string copytarget   = Path.Combine(strCofigPath, Path.GetFileNameWithoutExtension(filename));
						if (!Directory.Exists(copytarget))
						{
							Directory.CreateDirectory(copytarget);
						}
						
						//复制源文件到配置文件单问价目录下
						if (node.Attributes["SourceDocumentPath"] != null)
						{
							if (File.Exists(node.Attributes["SourceDocumentPath"].Value))
							{
								utxSidePath  = Path.Combine(copytarget, Path.GetFileName(node.Attributes["SourceDocumentPath"].Value));
								// Copies without overwrite, so an existing file of that name
								// throws and the import ends in the catch.
								File.Copy(node.Attributes["SourceDocumentPath"].Value, utxSidePath);
								node.Attributes["SourceDocumentPath"].Value = utxSidePath;
								
							}
							else
							{
								// A missing source document only ends the progress thread; the
								// import continues and the attribute keeps its old path.
								th.Abort();
							}
						}
						
						if (node.Attributes["SourceDocumentPath"] != null)
						{
							// LitePath is expected whenever SourceDocumentPath exists. The
							// project copy of the utx is saved with the new paths.
							node.Attributes["LitePath"].Value = FileXml;
							xmldoc.Save(Path.Combine(copytarget, Path.GetFileName(filename)));
						}
						
						// The same target path the duplicate check above builds for utx files.
						string newName      = Path.Combine(copytarget, Path.GetFileName(filename));
						
						// Without a source document the utx is copied unchanged, overwriting any
						// older copy; with one, the edited copy was already saved to newName
						// above.
						if (node.Attributes["SourceDocumentPath"] == null)
						{
							File.Copy(filename, newName, true);
						}
						// From here on the project copy stands for the file, so it is what gets
						// recorded as FilePath and read by TranslationForm.
						filename = newName;
						utxFilePath = newName;
					}
					
					//生成中间文件
					TranslationForm tf = new TranslationForm(filename,ProjectPath);
					// For a utx the paths set in the block above are kept; other files take the
					// paths TranslationForm produced.
					if (!isUtxFile)
					{
						utxFilePath = tf.UtxFilePath;
						utxSidePath = tf.SideFile;
					}
					
					//生成中间文件成功后，更新配置文件，并保存 .utx 文件
					if (!string.IsNullOrEmpty(utxFilePath))
					{
						int alcountchild    = tf.AllWordCount;
						
						// Without FileXml nothing is recorded and the utx is not saved, yet no
						// message is shown.
						if (File.Exists(FileXml))
						{
							XmlDocument xmlDoc = new XmlDocument();
							xmlDoc.Load(FileXml);
							
							//读取根节点
							XmlNode root = xmlDoc.DocumentElement;
							if (root != null)
							{
								// A File element is appended to every ProjectInformation child of
								// the root, each with the same fields.
								foreach (XmlNode xn in root)
								{
									if (xn.Name != "ProjectInformation")
										continue;
									
									//把管理文件添加到列表中去
									XmlElement el  = xmlDoc.CreateElement("File");
									CreateNode(xmlDoc, el, "FileName", file.Name);
									CreateNode(xmlDoc, el, "FilePath", filename);
									CreateNode(xmlDoc, el, "SideFile", utxSidePath);
									CreateNode(xmlDoc, el, "UtxPath", utxFilePath);
									CreateNode(xmlDoc, el, "OriginalCount", alcountchild.ToString());
									// A new file starts with nothing translated.
									CreateNode(xmlDoc, el, "Translatedcount", "0");
									CreateNode(xmlDoc, el, "SourceLanguage", SourceLanguage);
									CreateNode(xmlDoc, el, "TargetLanguage", TargetLanguage);
									
									xn.AppendChild(el);
								}
							}
							
							// The XML is saved before the utx, so an exception from tf.Save leaves
							// the entry recorded.
							xmlDoc.Save(FileXml);
							
							// These are set before Save, so the utx stores its side file, the
							// language pair and the path of FileXml.
							tf.DataSource.SouFilename = utxSidePath;
							tf.DataSource.SouLang = SourceLanguage;
							tf.DataSource.TranLang = TargetLanguage;
							tf.DataSource.Litepath = FileXml;
							
							tf.Save(utxFilePath);
						}
						
						th.Abort();
					}
					else
					{
						th.Abort();
						XtraMessageBox.Show("导入文件失败","Transmate",MessageBoxButtons.OK,MessageBoxIcon.None);
					}
				}
				catch(Exception ex)
				{
					th.Abort();
					XtraMessageBox.Show(ex.Message,"Transmate",MessageBoxButtons.OK,MessageBoxIcon.None);
				}
				
				// Runs after success or failure; new entries are appended last, so MoveLast
				// focuses the file just added.
				GetFile();
				gridView2.MoveLast();
			}
		}
		
		//进度条
		public void Progress()
		{
			// Created on whichever thread calls Progress. Called from the worker threads started
			// by the handlers, InvokeRequired is true and the form is shown modally there until
			// the thread ends; called on the UI thread, it is closed at once.
			var thprogressbar = new XtraTheProgressBar();
			if (InvokeRequired)
			{
				thprogressbar.ShowDialog();
				
			}
			else
			{
				thprogressbar.Close();
			}
		
		}
		
		
		
		/// <summary>
		/// 创建xml节点
		/// </summary>
		/// <param name="xmlDoc">Xml文件</param>
		/// <param name="parentNode">父节点</param>
		/// <param name="name">节点名称</param>
		/// <param name="value">节点数值</param>
		public void CreateNode(XmlDocument xmlDoc, XmlNode parentNode, string name, string value)
		{
			// Creates an element with no namespace, sets its text and appends it to the parent.
			XmlNode node = xmlDoc.CreateNode(XmlNodeType.Element, name, null);
			node.InnerText = value;
			parentNode.AppendChild(node);
		}
		
		/// <summary>
		/// 把文件添加到列表中去
		/// </summary>
		public void GetFile()
		{
			//查询xml,并添加到文件列表中去
			myfilelist.Clear();
			XmlDocument xmld = new XmlDocument();
			// Returns after clearing the list, without refreshing the grid.
			if (!File.Exists(FileXml))
			{
				return;
			}

			
			xmld.Load(FileXml);
			XmlNode root = xmld.DocumentElement;
			
			foreach (XmlNode xnf in root)
			{
				if (xnf.Name == "ProjectInformation")
				{
					XmlNodeList xnl3 = xnf.ChildNodes;
					foreach (XmlNode xn0 in xnl3)
					{
						if (xn0.Name == "File")
						{
							XmlNodeList xnl = xn0.ChildNodes;
							// A File element lacking FileName or FilePath yields a row with that
							// property null.
							MyFileinfo myfileinfo = new MyFileinfo();
							foreach (XmlNode xn in xnl)
							{
								if (xn.Name == "FileName")
								{
									myfileinfo.FileName = xn.InnerText;
								}
								if (xn.Name == "FilePath")
								{
									myfileinfo.FilePath = xn.InnerText;
								}
							}
							myfilelist.Add(myfileinfo);
						}
					}
				}
			}
			// Rebinds the same list object; RefreshData redraws the rows from its new contents.
			gridControl2.DataSource = myfilelist;
			gridView2.RefreshData();
		}
		
		//重新导入文件
		private void simpleButton13_Click(object sender, EventArgs e)
		{
			int index = gridView2.FocusedRowHandle;
			if (index < 0)
			{
				return;
			}
			
			//文件路径
			string strFilepath = gridView2.GetRowCellValue(index, gridView2.Columns[1]).ToString().Trim();
			
			if (!File.Exists(strFilepath))
			{
				XtraMessageBox.Show("对不起,该文件的源文件已被删除", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			string oldpath = "";
			XmlDocument xd1 = new XmlDocument();
			if (File.Exists(FileXml))
			{
				Thread th     = new Thread(new ThreadStart(Progress));
				th.Start();
				try
				{
					xd1.Load(FileXml);
					XmlNode root1 = xd1.DocumentElement;
					
					foreach (XmlNode xnf in root1)
					{
						if (xnf.Name == "ProjectInformation")
						{
							XmlNodeList xnl3 = xnf.ChildNodes;
							foreach (XmlNode xn0 in xnl3)
							{
								if (xn0.Name == "File")
								{
									XmlNodeList xnl  = xn0.ChildNodes;
									MyProjectInfo mpi = new MyProjectInfo();
									string xn1Value  = "";
									
									// A match needs FilePath to come before UtxPath among the
									// children, which is the order the import handlers write them
									// in.
									foreach (XmlNode xn in xnl)
									{
										if (xn.Name == "FilePath")
										{
											xn1Value = xn.InnerText;
										}
										if (xn.Name == "UtxPath")
										{
											if (xn1Value == strFilepath)
											{
												if (!string.IsNullOrEmpty(xn.InnerText.Trim()))
												{
													// The folder holding the old intermediate file. For
													// example, "D:\Proj\doc1\doc1.utx" gives
													// "D:\Proj\doc1". That whole folder is deleted
													// below unless it holds the recorded source file.
													oldpath = Path.GetDirectoryName(xn.InnerText);
												}
												// Removes the whole File element for that file.
												xnf.RemoveChild(xn0);
											}
										}
									}
								}
							}
						}
					}
					xd1.Save(FileXml);
					
					// The separator keeps a neighbouring folder from matching. For example, a
					// source "D:\Proj\doc1\doc1.utx" with oldpath "D:\Proj\doc1" is kept, while
					// oldpath "D:\Proj\doc" does not match "D:\Proj\doc1\...".
					if (!strFilepath.StartsWith(oldpath + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
					{
						Directory.Delete(oldpath, true);
					}
					
					
					//生成中间文件
					FileInfo file = new FileInfo(strFilepath);
					tf = new TranslationForm(strFilepath, ProjectPath);
					// A utx source is its own working file.
					string utxFilePath      = string.IsNullOrEmpty(tf.UtxFilePath) ? strFilepath : tf.UtxFilePath;
					string sideFilePath     = tf.SideFile;
					int    alcountchild     = tf.AllWordCount;
					
					XmlDocument xmlDoc1 = new XmlDocument();
					// Reloads the file just saved, so the new entry is added to the document
					// without the removed one.
					xmlDoc1.Load(FileXml);
					XmlNode root = xmlDoc1.DocumentElement;
					foreach (XmlNode xn in root)
					{
						if (xn.Name == "ProjectInformation")
						{
							
							XmlElement el = xmlDoc1.CreateElement("File");
							CreateNode(xmlDoc1, el, "FileName", file.Name);
							CreateNode(xmlDoc1, el, "FilePath", strFilepath);
							CreateNode(xmlDoc1, el, "SideFile", sideFilePath);
							CreateNode(xmlDoc1, el, "UtxPath", utxFilePath);
							CreateNode(xmlDoc1, el, "OriginalCount", alcountchild.ToString());
							CreateNode(xmlDoc1, el, "Translatedcount", "0");
							CreateNode(xmlDoc1, el, "SourceLanguage", SourceLanguage);
							CreateNode(xmlDoc1, el, "TargetLanguage", TargetLanguage);
							
							xn.AppendChild(el);
						}
					}
					xmlDoc1.Save(FileXml);
					
					tf.DataSource.SouFilename = sideFilePath;
					tf.DataSource.SouLang = SourceLanguage;
					tf.DataSource.TranLang = TargetLanguage;
					tf.DataSource.Litepath = FileXml;
					
					tf.Save(utxFilePath);
					// The progress thread is ended before the grid is reloaded.
					th.Abort();
					GetFile();
				}
				catch (Exception ex)
				{
					th.Abort();
					// Only a fixed failure text is shown; an exception thrown after the first save
					// leaves the entry removed.
					XtraMessageBox.Show("导入文件失败", "Transmate");
				}
				// Runs whether or not the import succeeded.
				gridView2.MoveLast();
			}
		}
		
		
		/// <summary>
		/// Imports each file directly in a chosen folder and collects a reason for every file it
		/// cannot import. At the end these reasons are shown in one list.
		/// </summary>
		private void simpleButton11_Click(object sender, EventArgs e)
		{
			if (true)
			{
				int l = 0;
				List<string> list = new List<string>();
				List<string> cs  = new List<string>();
				
				FolderBrowserDialog fbd = new FolderBrowserDialog();
				// Cancelling leaves SelectedPath empty, so nothing below runs.
				fbd.ShowDialog();
				string str = fbd.SelectedPath;
				if (!string.IsNullOrEmpty(str))
				{
					DirectoryInfo box = new DirectoryInfo(str);
					if (box.Exists)
					{
						// Only files at the top level are taken; subfolders are not searched.
						FileInfo[] bj1 = box.GetFiles();
						foreach (FileInfo fi1 in bj1)
						{
							string s = fi1.FullName;
							cs.Add(s);
						}
					}
					Thread th;
					// An empty folder returns before any progress thread starts.
					if (cs.Count == 0)
					{
						XtraMessageBox.Show("文件夹为空，请重新选择文件夹", "Transmate");
						return;
					}
					else
					{
						th     = new Thread(new ThreadStart(Progress));
						th.Start();
						
						for (int i = 0; i < cs.Count; i++)
						{
							FileInfo file       = new FileInfo(cs[i]);
							string[] strFileType = { ".utx", ".doc", ".docx", ".xlsx", ".xls", ".pptx", ".ppt", ".wps", ".et" ,".xml", ".txt"
							};
							bool isTypeListIn = strFileType.Contains(file.Extension.ToLower());
							if (!isTypeListIn)
							{
								l = l + 1;
								list.Add(Path.GetFileName(cs[i])+"---导入失败，不能支持的文件");
								continue;
							}
							// Duplicates are matched by exact source path only.
							var  item = myfilelist.FirstOrDefault(u => u.FilePath == cs[i]);
							
							if (item != null)
							{
								l = l + 1;
								list.Add(Path.GetFileName(cs[i])+"---导入失败，项目中已经存在");
								continue;
							}
							try
							{
								l = l + 1;
								XmlDocument xmlDoc = new XmlDocument();
								//生成中间文件
								tf = new TranslationForm(cs[i], ProjectPath);
								string utxFilePath  = tf.UtxFilePath;
								string sideFilePath = tf.SideFile;
								int    alcountchild = tf.AllWordCount;
								
								if (!string.IsNullOrEmpty(utxFilePath))
								{
									// FileXml is loaded again for each file; if it is missing,
									// Load throws and the file is reported as a failed conversion.
									xmlDoc.Load(FileXml);
									XmlNode root = xmlDoc.DocumentElement;
									foreach (XmlNode xn in root)
									{
										if (xn.Name == "ProjectInformation")
										{
											FileInfo fi   = new FileInfo(cs[i]);
											XmlElement el  = xmlDoc.CreateElement("File");
											CreateNode(xmlDoc, el, "FileName", fi.Name);
											CreateNode(xmlDoc, el, "FilePath", cs[i]);
											CreateNode(xmlDoc, el, "SideFile", sideFilePath);
											CreateNode(xmlDoc, el, "UtxPath", utxFilePath);
											CreateNode(xmlDoc, el, "OriginalCount", alcountchild.ToString());
											CreateNode(xmlDoc, el, "Translatedcount", "0");
											CreateNode(xmlDoc, el, "SourceLanguage", SourceLanguage);
											CreateNode(xmlDoc, el, "TargetLanguage", TargetLanguage);
											
											xn.AppendChild(el);
										}
									}
									xmlDoc.Save(FileXml);
									tf.DataSource.SouFilename = sideFilePath;
									tf.DataSource.SouLang = SourceLanguage;
									tf.DataSource.TranLang = TargetLanguage;
									tf.DataSource.Litepath = FileXml;
									
									tf.Save(utxFilePath);
								}
								else
								{
									// TranslationForm gave no utx path, so nothing was written for
									// this file.
									list.Add(Path.GetFileName(cs[i])+"---导入失败，添加到配置文件失败");
									continue;
								}
							}
							catch (Exception ex)
							{
								list.Add(Path.GetFileName(cs[i])+"---导入失败，生成中间文件失败");
								continue;
							}
							// Reloads after each imported file so the grid and the duplicate list
							// stay current.
							GetFile();
						}
					}
					// Failures are shown only after the progress thread is ended, so the two
					// dialogs do not overlap.
					if (list.Count > 0)
					{
						th.Abort();
						XtraNotImport xni = new XtraNotImport(list);
						xni.ShowDialog();
					}
					th.Abort();
				}
			}
		}
		
		/// <summary>
		/// 删除列表中文件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		
		private void simpleButton1_Click(object sender, EventArgs e)
		{
			int index = gridView2.FocusedRowHandle;
			if (index < 0)
			{
				return;
			}
			
			if (XtraMessageBox.Show("确认删除?", "Transmate", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
			{
				//文件路径
				string strFilepath = gridView2.GetRowCellValue(index, gridView2.Columns[1]).ToString().Trim();
				string oldpath     = "";
					
				XmlDocument xd1    = new XmlDocument();
				if (File.Exists(FileXml))
				{
					xd1.Load(FileXml);
					XmlNode root = xd1.DocumentElement;
					if (root != null)
					{
						XmlNode lProjectInformation = root.SelectSingleNode("ProjectInformation");
						XmlNodeList lFiles = root.SelectNodes("ProjectInformation/File");
						XmlNode pf = null;
						if (lFiles != null)
						{
							foreach (XmlNode lFile in lFiles)
							{
								XmlNode lPath = lFile.SelectSingleNode("FilePath");
								if (lPath != null && lPath.InnerText == strFilepath)
								{
									pf = lFile;
									break;
								}
							}
						}
						if (lProjectInformation != null && pf != null)
						{
							XmlNode xn = pf.SelectSingleNode("UtxPath");
							if (xn != null)
							{
								// Cuts at the last backslash: "D:\Proj\doc1\doc1.utx" gives
								// "D:\Proj\doc1".
								oldpath = xn.InnerText.Substring(0, xn.InnerText.LastIndexOf("\\"));
							}
							lProjectInformation.RemoveChild(pf);
						}
						
					}
				}
				
				try
				{
					//删除文件
					if (!string.IsNullOrEmpty(oldpath.Trim()))
					{
						// The whole folder goes, including any utx copy the single-file import
						// placed there.
						Directory.Delete(oldpath, true);
					}

					// The folder is deleted before the XML is saved, so if the delete throws the
					// entry stays in FileXml.
					xd1.Save(FileXml);
					
					GetFile();
					// Focus moves up one row only when the removed row was the third or later;
					// otherwise the grid keeps its own focus after the reload.
					if (index > 1)
					{
						gridView2.FocusedRowHandle = index - 1;
					}
					
				}
				catch (Exception ex)
				{
					XtraMessageBox.Show(ex.Message, "Transmate");
				}
			}
		}

		
		//取消创建项目管理
		private void simpleButton3_Click(object sender, EventArgs e)
		{
			if (Directory.Exists(ProjectPath))
			{
				XmlDocument xmldoc = new XmlDocument();
				xmldoc.Load(ProjectXml);
				XmlNode root = xmldoc.DocumentElement;
				foreach (XmlNode xnf in root)
				{
					if (xnf.Name == "ProjectInformation")
					{
						XmlNodeList xnl3 = xnf.ChildNodes;
						foreach (XmlNode xn0 in xnl3)
						{
							if (xn0.Name == "Name")
							{
								XmlNodeList xnl = xn0.ChildNodes;
								MyProjectInfo mpi = new MyProjectInfo();
								foreach (XmlNode xn in xnl)
								{
									if (xn.Name == "ProjectLocation")
									{
										if (xn.InnerText == ProjectPath)
										{
											// Removes the whole ProjectInformation element, not
											// just the Name entry.
											root.RemoveChild(xnf);
										}
									}

								}
							}
						}
					}
				}

				// The folder is deleted before ProjectXml is saved; if the delete throws, the
				// entry stays.
				Directory.Delete(ProjectPath, true);
				xmldoc.Save(ProjectXml);
				this.Close();
				return;
			}
			this.Close();
		}
		
		/// <summary>
		/// 完成
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void simpleButton2_Click(object sender, EventArgs e)
		{
			// Each action has already saved its changes, so finishing only closes the form.
			this.Close();
			
		}

		/// <summary>
		/// Numbers rows from 1; negative handles such as group rows keep their default text. Row
		/// handle 0 shows "1".
		/// </summary>
		private void gridView2_CustomDrawRowIndicator_1(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
		{
			if (e.Info.IsRowIndicator && e.RowHandle >= 0)
			{
				e.Info.DisplayText = (e.RowHandle + 1).ToString();
			}
		}

	}
	
}
