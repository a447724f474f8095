/*
 * Lists the translation memories registered in an XML settings file, lets the user filter them by
 * source language, target language and search text, and runs memory operations from a context
 * menu: add, create, delete, import, export, open and edit properties. SelectData parses the
 * settings file into MemoryClass rows. Almost every handler reloads listmc through SelectData and
 * rebinds gridControl1, so the grid always reflects the file rather than earlier edits to the
 * list. Import, export, open and property editing read the focused row's path and languages into
 * MemoryPaths, Sou, Tran and uetmName before acting. The import helpers share the filepath and
 * lsttmxf fields with ImportData, which must set filepath before calling them. The three-argument
 * constructor instead binds the segment pairs of one memory database and saves single-row edits
 * through the hyperlink click handler.
 */
#region using....

using System;

using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Text;
using YmGeneralLib.Generic;
using System.Linq;
using QuaraTia;
using UEFrame.FileOperate;
using Transmate.FromEvent;
using UEFrame.FileStyle;
using System.Net;
using MemoryDataBaseInfo.Entity;
using MemoryDataBaseInfo;
using DevExpress.XtraEditors;

#endregion


namespace Transmate
{
    public partial class XtraMemoryForm : DevExpress.XtraEditors.XtraForm
    {
        #region   声明属性
        
        /// <summary>
        /// 给源语言、目标语言赋值，从翻译页面跳转到该页面，源、目标语言为当前翻译项目的
        /// </summary>
        public string Sou { get; set; }
        /// <summary>
        /// Target-language counterpart of Sou. ImportData, ExportData, EditingMemory and
        /// ModifyMemory overwrite it with the focused row's target language, so after any of them
        /// it holds that memory's language rather than the one passed to the constructor.
        /// </summary>
        public string Tran { get; set; }
        /// <summary>
        /// 语言数组
        /// </summary>
        String[] lan = new[] { "中文简体", "英语", "德语", "俄语", "韩语", "法语", "罗马尼亚语", "蒙古语", "葡萄牙语", "日语", "新维吾尔语", "西班牙语", "意大利语" };
        /// <summary>
        /// Lite数据库的路径
        /// </summary>
        private String LitePath = "";
        /// <summary>
        /// 该变量表示页面右上角的源语言的文本。表示记忆、术语中的源语言的值，记忆、术语项目的数据中都有这个值
        /// </summary>
        public string SouLang = "";
        /// <summary>
        /// 该变量表示页面右上角的目标语言的文本。表示记忆、术语中的目标语言的值，记忆、术语项目的数据中都有这个值
        /// </summary>
        public string TranLang = "";
        /// <summary>
        /// Set only by the swap button, and read and reset by the two language SelectedIndexChanged
        /// handlers.
        /// </summary>
        public Boolean ExchangeStatus;                                                          //判断语言对的交换状态
        public bool isSearch;
        /// <summary>
        /// 通过该类，从UEini文件中找到记忆和术语的范围起始，来尽量避免发生与目前页中显示的数据的冲突
        /// </summary>
        private Paging paging = new Paging();
        /// <summary>
        /// 记忆数据的实体类对象（所包含的字段，均为界面需要显示的字段）
        /// </summary>
        List<MemoryClass> listmc = new List<MemoryClass>();
        /// <summary>
        /// 记忆数据实体对象，绑定到界面上
        /// </summary>
        List<MemoryDataBaseInfo.MemoryFields> dt = new List<MemoryDataBaseInfo.MemoryFields>();
        /// <summary>
        /// 声明委托事件的对象
        /// </summary>
        public delegate void OpenFilesCreateForm();
        /// <summary>
        /// 事件对象
        /// </summary>
        public event OpenFilesCreateForm openfileform;
        /// <summary>
        /// Set by EditingMemory and ModifyMemory from the focused row, so that code handling
        /// openfileform, or the properties dialog, knows which memory file is meant.
        /// </summary>
        public String MemoryPaths = "";//记忆路径
        /// <summary>
        /// Filled from the MemoryName column, which SelectData has already stripped of its
        /// extension.
        /// </summary>
        public String uetmName = "";//记忆库名称
        /// <summary>
        /// Passed as a caption to XtraTermForm for every txt and Excel import in ImportData.
        /// </summary>
        private String termpagename = "导入记忆数据";
        /// <summary>
        /// Passed to XtraTermForm on import and to XtraExportPresentation for a txt export.
        /// </summary>
        private String termgroupname = "导入txt/Excel格式的术语文件";
        /// <summary>
        /// 为了公用一个后台方法，该过程值与界面中显示的术语界面功能保持高度一致
        /// </summary>
        private string filepath = "";

        /// <summary>
        /// 将tmx格式的文件转换为输出集合的临时对象
        /// </summary>
        private List<TMX> lsttmxf = new List<TMX>();
        /// <summary>
        /// 导出的span的值
        /// </summary>
        private String ExportMemory = "导出记忆库数据";
        #endregion

        #region 界面事件
        /// <summary>
        /// This constructor leaves LitePath empty and the language boxes unfilled.
        /// </summary>
        public XtraMemoryForm()
        {
            // SelectData would return an empty list here, because File.Exists is false for an
            // empty path.
            InitializeComponent();
        }

        /// <summary>
        /// 新建记忆Form窗体加载事件，
        /// 记忆库管理页面会使用的，主要显示已有的记忆库
        /// 该页面显示的数据来源唯一的
        /// </summary>
        /// <param name="XMLPath"></param>
        public XtraMemoryForm(String XMLPath)
        {
            // The designer controls must exist before the language boxes and the grid are touched
            // below.
            InitializeComponent();
            // With no settings file the form stays empty. LitePath remains "" and the language
            // lists are not filled.
            if (!File.Exists(XMLPath))//判断是日主数据是否已经创建
            {
                return;
            }
            //赋值
            LitePath = XMLPath;//数据库路径
            // Both boxes are cleared before filling, so each ends up with exactly the names in
            // lan, in the same order.
            comboBoxEdit2.Properties.Items.Clear();
            comboBoxEdit1.Properties.Items.Clear();

            foreach (string strName in lan)
            {
                comboBoxEdit2.Properties.Items.Add(strName);//循环富裕哦文本语言集合到语言下拉列表
                comboBoxEdit1.Properties.Items.Add(strName);//循环富裕哦文本语言集合到语言下拉列表
            }

            //绑定数据到界面上
            listmc = SelectData(LitePath);//绑定到界面上
            // The grid is bound to the listmc object itself, so later changes to listmc show in
            // the grid.
            gridControl1.DataSource = listmc;
        }

        /// <summary>
        /// 该方法为了读取已经存在的UETraBuilder.ini文件，来查找已经存在的记忆库数据集合
        /// 用目的为了绑定到界面上，其次用于搜索匹配
        /// </summary>
        /// <returns></returns>
        public List<MemoryClass> SelectData(String XMLPath)
        {
            // The list is always returned, even when it is empty, so callers never get null from
            // this method.
            List<MemoryClass> templist = new List<MemoryClass>();//临时数据集合
            XmlDocument xmlDoc = new XmlDocument();
            if (File.Exists(XMLPath))
            {
                // XmlDocument.Load throws on malformed XML. Nothing here catches it, so the
                // exception reaches whichever handler called SelectData.
                xmlDoc.Load(XMLPath);
                // An empty but well-formed file has no root element, and the loop below then
                // enumerates null and throws.
                XmlNode Root = xmlDoc.DocumentElement;//取得根节点。
                // Only direct children of the root named MemoryManagement are read. If there are
                // several such sections, the memories of all of them are listed in document order.
                foreach (XmlNode xn in Root)
                {
                    // Node names are compared case-sensitively, so a section spelled in any other
                    // case is skipped.
                    if (xn.Name == "MemoryManagement")
                    {

                        //并将其解析
                        XmlNodeList childlst = xn.ChildNodes;
                        foreach (XmlNode xnn in childlst)
                        {
                            // Only children named Memory become rows. Other elements in the
                            // section, and comments, are ignored.
                            if (xnn.Name == "Memory")
                            {
                                // Children are matched by name, not position, so their order
                                // inside a Memory element does not matter.
                                XmlNodeList xnl = xnn.ChildNodes;
                                // A missing child element leaves the matching property at its
                                // default.
                                MemoryClass mcl = new MemoryClass();
                                foreach (XmlNode xnchild in xnl)
                                {
                                    //是否加载
                                    if (xnchild.Name == "UseState")
                                    {
                                        // Convert.ToBoolean accepts only "True" or "False"
                                        // (case-insensitive). Other text throws FormatException
                                        // and stops the whole load. AddMemory writes "false".
                                        mcl.UseState = Convert.ToBoolean(xnchild.InnerText);
                                    }
                                    //是否参与更新
                                    if (xnchild.Name == "UpdateStatus")
                                    {
                                        mcl.UpdateStatus = Convert.ToBoolean(xnchild.InnerText);
                                    }
                                    //记忆名称
                                    if (xnchild.Name == "MemoryName")
                                    {
                                        // The stored name keeps its extension, which is cut at the
                                        // last dot, so "abc.uetm" shows as "abc". A stored name
                                        // with no dot makes LastIndexOf return -1 and Substring
                                        // throw.
                                        mcl.MemoryName = xnchild.InnerText.Substring(0, xnchild.InnerText.LastIndexOf("."));
                                    }
                                    //路径
                                    if (xnchild.Name == "MemoryPaths")
                                    {
                                        // The full path is kept unchanged. DeleteMemory,
                                        // ImportData, ExportData and AddMemory's duplicate check
                                        // all compare against this exact string.
                                        mcl.MemoryPaths = xnchild.InnerText;
                                    }
                                    //描述
                                    if (xnchild.Name == "MemoryDescription")
                                    {
                                        mcl.MemoryDescription = xnchild.InnerText;
                                    }
                                    //源语言
                                    if (xnchild.Name == "Source")
                                    {
                                        // The filters compare this value with the trimmed text of
                                        // the source box. The stored text itself is not trimmed,
                                        // so stray spaces in the file prevent a match.
                                        mcl.MemoriesSourceLanguage = xnchild.InnerText;
                                    }
                                    //目标语言
                                    if (xnchild.Name == "Target")
                                    {
                                        // Compared with the target box's trimmed text in the same
                                        // exact way as Source.
                                        mcl.MemoryTargetLanguages = xnchild.InnerText;
                                    }
                                }
                                //加到临时数据集合
                                templist.Add(mcl);
                            }
                        }
                    }
                }
                //防止描述为空
                foreach (MemoryClass item in templist)
                {
                    // Descriptions are set to "" here so that the IndexOf calls in the filters
                    // never run on null.
                    if (item.MemoryDescription == null)
                    { item.MemoryDescription = ""; }
                }

            }
            // When the file does not exist, the empty list returned here makes the grid show no
            // rows.
            return templist;
        }

        /// <summary>
        /// 从术语管理页面打开，目的单独的使用后台服务方法
        /// 则存在与界面数据无关的历史遗留数据
        /// </summary>
        /// <param name="sl"></param>
        /// <param name="tl"></param>
        /// <param name="lpath"></param>
        public XtraMemoryForm(String sl, string tl, String lpath)
        {
            // This constructor neither calls SelectData nor reads a settings file.
            InitializeComponent();
            comboBoxEdit2.Properties.Items.Clear();
            comboBoxEdit1.Properties.Items.Clear();
            // The language boxes are filled the same way as in the settings-file constructor.
            for (int i = 0; i < lan.Length; i++)
            {
                comboBoxEdit2.Properties.Items.Add(lan[i]);
                comboBoxEdit1.Properties.Items.Add(lan[i]);
            }
            comboBoxEdit2.SelectedItem = "";
            comboBoxEdit1.SelectedItem = "";
            //将参数赋值给变量试图显示
            Sou = sl;
            Tran = tl;
            // The two language names replace the column captions.
            gridView1.Columns[1].Caption = sl;
            gridView1.Columns[2].Caption = tl;
            //赋值
            LitePath = lpath;
            paging.Memoryst = 0;
            //数据集合绑定到界面
            try
            {
                MemFileService memoryfield = new MemFileService();
                // The password comes from ConnectionString.SqlitePwd, and every MemFileService
                // call in this form passes the same value.
                dt = memoryfield.GetLoaclMemPage(sl, tl, LitePath, ConnectionString.SqlitePwd);//获取集合
                // This constructor binds segment pairs, not the MemoryClass list used by the other
                // constructors.
                gridControl1.DataSource = dt;
            }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }
        /// <summary>
        /// 修改数据的时候讲原数据则进行比较一致
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemHyperLinkEdit2_Click(object sender, EventArgs e)
        {
            //在记忆库中找到跟表单相匹配的数据
            MemFileService memoryfield = new MemFileService();
            // The empty list is replaced at once by the reload on the next line.
            List<MemoryDataBaseInfo.MemoryFields> olddt = new List<MemoryDataBaseInfo.MemoryFields>();
            // The stored pairs are read again from the database on every click, so the edited grid
            // values are compared with what is saved and not with the grid's own copy.
            olddt = memoryfield.GetLoaclMemPage(Sou, Tran, LitePath, ConnectionString.SqlitePwd);
            //赋值
            int pyi = gridView1.FocusedRowHandle;//焦点行
            // Columns are read by position, so reordering gridView1.Columns changes which values
            // are read here.
            string str_orig = gridView1.GetRowCellValue(pyi, gridView1.Columns[1]).ToString().Trim();//原文
            string str_tran = gridView1.GetRowCellValue(pyi, gridView1.Columns[2]).ToString().Trim();//译文
            // Convert.ToBoolean returns false for a null cell value, so an empty state cell is
            // saved as false.
            bool state = Convert.ToBoolean(gridView1.GetRowCellValue(pyi, gridView1.Columns[6]));//状态  
            // Both sides are trimmed before this check, so a cell holding only spaces counts as
            // empty.
            if (str_orig == "" || str_tran == "")
            {
                MessageBox.Show(Sou + "和" + Tran + "都不能为空。");
                return;
            }
            //逐条对比
            if (olddt[pyi].Orig == str_orig && olddt[pyi].Tran == str_tran)
            {
                XtraMessageBox.Show("对不起，数据没有做任何改动，修改失败", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //修改
            try
            {
                // The record key is read by the field name "Id", not by position.
                object result1 = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Id");
                int id = Convert.ToInt32(result1);
                //修改之前要进行一次验重
                for (int i = 0; i < olddt.Count; i++)
                {
                    if (olddt[i].Orig == str_orig && olddt[i].Tran == str_tran)
                    {
                        XtraMessageBox.Show("对不起，数据已存在", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                }
                // The update is keyed by the Id cell. Language pair, path and password are passed
                // along with the new texts and the state.
                bool success = memoryfield.UpdataLoaclMem(str_orig, str_tran, state, Sou, Tran, id, LitePath, ConnectionString.SqlitePwd);//调用修改方法
                if (success)//如果返回true修改成功
                    XtraMessageBox.Show("修改成功", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    XtraMessageBox.Show("修改失败", "Transmate");
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// 源语言选择方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxEdit2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // During a swap the first handler that runs copies the saved value into the other box,
            // so both boxes are switched before filtering. The flag is then cleared so that later
            // manual choices leave the other box alone.
            if (ExchangeStatus)//判断语言下拉选择框语言对交换状态
            {
                // SouLang holds the source text from before the swap, and after the swap it
                // belongs in the target box.
                comboBoxEdit1.Text = SouLang.Trim();//选中的当前项
                // The flag is cleared after, not before, the other box is set. A
                // SelectedIndexChanged raised by that assignment still sees the flag set and
                // writes TranLang back into this box, which already holds it.
                ExchangeStatus = false;
            }
            List<MemoryClass> templist = new List<MemoryClass>();
            // The list is reloaded from the file on every change, because the filtering below
            // removes rows from listmc itself. Without the reload, rows removed by an earlier
            // filter would never come back.
            listmc = SelectData(LitePath);
            // Unbinding first makes the grid rebind even when the same list object is assigned
            // again.
            gridControl1.DataSource = null;
            // With no source chosen, the target and search filters work on the full list in place.
            // With a source chosen, matching rows are first copied into a new list.
            if (string.IsNullOrEmpty(comboBoxEdit2.Text.Trim()))//判断源语言为空的情况
            {
                // When all three inputs are empty, the full reloaded list is shown unfiltered.
                if (string.IsNullOrEmpty(comboBoxEdit1.Text.Trim()) && string.IsNullOrEmpty(textEdit1.Text.Trim()))
                {
                    // templist and listmc are the same list object here, so the removals below
                    // also shrink listmc until the next SelectData call.
                    templist = listmc;
                }
                else
                {
                    templist = listmc;
                    // Rows are removed from the end towards the start, so RemoveAt does not shift
                    // indexes that are still to be checked.
                    if (!string.IsNullOrEmpty(comboBoxEdit1.Text.Trim()))
                        for (int i = templist.Count - 1; i >= 0; i--)
                        {
                            // The target language must equal the box text exactly. For example, a
                            // box showing "英语" keeps only rows whose stored target is "英语".
                            if (templist[i].MemoryTargetLanguages != comboBoxEdit1.Text.Trim())
                            {
                                templist.RemoveAt(i);
                            }

                        }
                    // The search filter runs after the target filter, so both conditions must hold
                    // for a row to remain.
                    if (!string.IsNullOrEmpty(textEdit1.Text.Trim()))
                        for (int i = templist.Count - 1; i >= 0; i--)
                        {
                            // A row stays when the search text is part of either the name or the
                            // description.
                            if (templist[i].MemoryName.IndexOf(textEdit1.Text.Trim()) < 0 && templist[i].MemoryDescription.IndexOf(textEdit1.Text.Trim()) < 0)
                            {
                                templist.RemoveAt(i);
                            }
                        }
                }

            }
            else
            {
                // Rows whose source equals the chosen source are copied. For example, rows 英语→中文简体
                // and 德语→中文简体 with source 英语 chosen leave only the first, and the target and
                // search filters below then narrow that list.
                foreach (var item in listmc)//根据下拉选框匹配数据
                {
                    if (item.MemoriesSourceLanguage == comboBoxEdit2.Text.Trim())
                    {
                        templist.Add(item);
                    }
                }
                // This is the same target filter as in the branch above, here applied to the
                // copied list.
                if (!string.IsNullOrEmpty(comboBoxEdit1.Text.Trim()))
                    for (int i = templist.Count - 1; i >= 0; i--)
                    {
                        if (templist[i].MemoryTargetLanguages != comboBoxEdit1.Text.Trim())
                        {
                            templist.RemoveAt(i);
                        }

                    }
                // IndexOf with a string argument compares using the current culture and is
                // case-sensitive, so "ABC" does not match "abc".
                if (!string.IsNullOrEmpty(textEdit1.Text.Trim()))
                    for (int i = templist.Count - 1; i >= 0; i--)
                    {
                        if (templist[i].MemoryName.IndexOf(textEdit1.Text.Trim()) < 0 && templist[i].MemoryDescription.IndexOf(textEdit1.Text.Trim()) < 0)
                        {
                            templist.RemoveAt(i);
                        }
                    }
            }
            // Whichever branch ran, the grid is rebound to the filtered list.
            gridControl1.DataSource = templist;//把list赋值给表单
        }
        /// <summary>
        /// 返回按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton3_Click(object sender, EventArgs e)//返回按钮
        {
            // Clearing these boxes can raise their SelectedIndexChanged handlers. The reload below
            // rebinds the complete list afterwards regardless.
            textEdit1.Text = "";
            comboBoxEdit1.Text = "";
            comboBoxEdit2.Text = "";
            gridControl1.DataSource = null;
            // The old list is emptied before being replaced. The grid was unbound one line
            // earlier.
            listmc.Clear();
            // The settings file is read again, so memories added or removed elsewhere appear after
            // pressing this button.
            listmc = SelectData(LitePath);
            gridControl1.DataSource = listmc;
        }
        /// <summary>
        /// 目标语言选择方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)//下拉框事件
        {
            if (ExchangeStatus)//判断语言下拉选择框语言对交换状态
            {
                // TranLang holds the target text from before the swap, and after the swap it
                // belongs in the source box.
                comboBoxEdit2.Text = TranLang.Trim();//选中的当前项
                ExchangeStatus = false;
            }
            List<MemoryClass> templist = new List<MemoryClass>();
            // As in the source handler, the list is reloaded first, because the removals below
            // shrink listmc in place.
            listmc = SelectData(LitePath);
            gridControl1.DataSource = null;
            // With no target chosen, the source and search filters work on the full list in place.
            // With a target chosen, matching rows are first copied into a new list.
            if (string.IsNullOrEmpty(comboBoxEdit1.Text.Trim()))//判断目标语言为空的情况
            {
                if (string.IsNullOrEmpty(comboBoxEdit2.Text.Trim()) && string.IsNullOrEmpty(textEdit1.Text.Trim()))
                {
                    templist = listmc;
                }
                else
                {
                    templist = listmc;
                    if (!string.IsNullOrEmpty(comboBoxEdit2.Text.Trim()))
                        for (int i = templist.Count - 1; i >= 0; i--)
                        {
                            // The source language must equal the source box text exactly.
                            if (templist[i].MemoriesSourceLanguage != comboBoxEdit2.Text.Trim())
                            {
                                templist.RemoveAt(i);
                            }

                        }
                    // The search filter runs after the source filter, so a row must pass both.
                    if (!string.IsNullOrEmpty(textEdit1.Text.Trim()))
                        for (int i = templist.Count - 1; i >= 0; i--)
                        {
                            // Here the text must equal the whole name or description. The name is
                            // compared with the untrimmed text.
                            if (templist[i].MemoryName != textEdit1.Text && templist[i].MemoryDescription != textEdit1.Text.Trim())
                            {
                                templist.RemoveAt(i);
                            }
                        }
                }

            }
            else
            {
                foreach (var item in listmc)
                {
                    // Rows whose target equals the chosen target are copied, and the source and
                    // search filters below then narrow that list.
                    if (item.MemoryTargetLanguages == comboBoxEdit1.Text.Trim())
                    {
                        templist.Add(item);
                    }
                }
                if (!string.IsNullOrEmpty(comboBoxEdit2.Text.Trim()))
                    for (int i = templist.Count - 1; i >= 0; i--)
                    {
                        if (templist[i].MemoriesSourceLanguage != comboBoxEdit2.Text.Trim())
                        {
                            templist.RemoveAt(i);
                        }

                    }
                if (!string.IsNullOrEmpty(textEdit1.Text.Trim()))
                    for (int i = templist.Count - 1; i >= 0; i--)
                    {
                        // Whole-string equality is used here as well. Searching "abc" keeps a
                        // memory named "abc" but drops one named "abcd".
                        if (templist[i].MemoryName != textEdit1.Text && templist[i].MemoryDescription != textEdit1.Text.Trim())
                        {
                            templist.RemoveAt(i);
                        }
                    }
            }
            // Whichever branch ran, the grid is rebound to the filtered list.
            gridControl1.DataSource = templist;//把list赋值给表单
        }
        /// <summary>
        /// 查询按回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textEdit1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives in KeyPress as '\r'.
            if (e.KeyChar == '\r')
            {
                // Any other key falls through without touching the grid, so typing alone never
                // filters.
                List<MemoryClass> templist = new List<MemoryClass>();
                // The list is reloaded so that the removals below start from every registered
                // memory.
                listmc = SelectData(LitePath);
                gridControl1.DataSource = null;
                // With an empty search, only the language filters apply, and they run on listmc in
                // place.
                if (string.IsNullOrEmpty(textEdit1.Text.Trim()))
                {
                    // The language filters in this handler read the boxes' SelectedText. When it
                    // is empty after trimming, the matching language filter is skipped.
                    if (string.IsNullOrEmpty(comboBoxEdit1.SelectedText.ToString().Trim()) && string.IsNullOrEmpty(comboBoxEdit2.SelectedText.ToString().Trim()))
                    {
                        templist = listmc;
                    }
                    else
                    {
                        templist = listmc;
                        // The target filter runs first and the source filter second. Both remove
                        // rows from the end towards the start.
                        if (!string.IsNullOrEmpty(comboBoxEdit1.SelectedText.ToString().Trim()))
                            for (int i = templist.Count - 1; i >= 0; i--)
                            {
                                if (templist[i].MemoryTargetLanguages != comboBoxEdit1.SelectedItem.ToString().Trim())
                                {
                                    templist.RemoveAt(i);
                                }

                            }
                        if (!string.IsNullOrEmpty(comboBoxEdit2.SelectedText.ToString().Trim()))
                            for (int i = templist.Count - 1; i >= 0; i--)
                            {
                                if (templist[i].MemoriesSourceLanguage != comboBoxEdit2.SelectedText.ToString().Trim())
                                {
                                    templist.RemoveAt(i);
                                }
                            }
                    }

                }
                else
                {
                    // With search text present, matches are copied into a new list, so listmc
                    // itself is left whole.
                    foreach (var item in listmc)
                    {
                        // Rows are collected when the name or the description contains the search
                        // text; the language filters below then narrow them.
                        if (item.MemoryName.IndexOf(textEdit1.Text.Trim()) >= 0 || item.MemoryDescription.IndexOf(textEdit1.Text.Trim()) >= 0)
                        {
                            templist.Add(item);
                        }
                    }
                    // The target filter applies only when the target box's SelectedText is not
                    // blank.
                    if (comboBoxEdit1.SelectedText.ToString() != null && !string.IsNullOrEmpty(comboBoxEdit1.SelectedText.ToString().Trim()))
                        for (int i = templist.Count - 1; i >= 0; i--)
                        {
                            if (templist[i].MemoryTargetLanguages != comboBoxEdit1.SelectedText.ToString().Trim())
                            {
                                templist.RemoveAt(i);
                            }

                        }
                    // The source filter applies only when the source box's SelectedText is not
                    // blank.
                    if (!string.IsNullOrEmpty(comboBoxEdit2.SelectedText.ToString().Trim()))
                        for (int i = templist.Count - 1; i >= 0; i--)
                        {
                            if (templist[i].MemoriesSourceLanguage != comboBoxEdit2.SelectedText.ToString().Trim())
                            {
                                templist.RemoveAt(i);
                            }
                        }
                }
                // The grid is bound to whichever list the branch produced.
                gridControl1.DataSource = templist;//把list赋值给表单
            }
        }
        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton8_Click(object sender, EventArgs e)
        {
            // The search button applies the same filtering as pressing Enter in the search box,
            // with a substring match on name or description and the language filters taken from
            // SelectedText.
            List<MemoryClass> templist = new List<MemoryClass>();
            // Reloaded for the same reason as in the other filters: the in-place removals below
            // change listmc.
            listmc = SelectData(LitePath);
            gridControl1.DataSource = null;
            // With an empty search, only the language filters apply.
            if (string.IsNullOrEmpty(textEdit1.Text.Trim()))
            {
                if (string.IsNullOrEmpty(comboBoxEdit1.SelectedText.ToString().Trim()) && string.IsNullOrEmpty(comboBoxEdit2.SelectedText.ToString().Trim()))
                {
                    // With no search text and no language chosen, the full list is shown.
                    templist = listmc;
                }
                else
                {
                    templist = listmc;
                    if (!string.IsNullOrEmpty(comboBoxEdit1.SelectedText.ToString().Trim()))
                        for (int i = templist.Count - 1; i >= 0; i--)
                        {
                            if (templist[i].MemoryTargetLanguages != comboBoxEdit1.SelectedItem.ToString().Trim())
                            {
                                templist.RemoveAt(i);
                            }

                        }
                    if (!string.IsNullOrEmpty(comboBoxEdit2.SelectedText.ToString().Trim()))
                        for (int i = templist.Count - 1; i >= 0; i--)
                        {
                            if (templist[i].MemoriesSourceLanguage != comboBoxEdit2.SelectedText.ToString().Trim())
                            {
                                templist.RemoveAt(i);
                            }
                        }
                }

            }
            else
            {
                // A row is copied when the trimmed search text occurs in its name or its
                // description.
                foreach (var item in listmc)
                {
                    if (item.MemoryName.IndexOf(textEdit1.Text.Trim()) >= 0 || item.MemoryDescription.IndexOf(textEdit1.Text.Trim()) >= 0)
                    {
                        templist.Add(item);
                    }
                }
                // The target filter is skipped when the target box's SelectedText is blank.
                if (comboBoxEdit1.SelectedText.ToString() != null && !string.IsNullOrEmpty(comboBoxEdit1.SelectedText.ToString().Trim()))
                    for (int i = templist.Count - 1; i >= 0; i--)
                    {
                        if (templist[i].MemoryTargetLanguages != comboBoxEdit1.SelectedText.ToString().Trim())
                        {
                            templist.RemoveAt(i);
                        }

                    }
                // The source filter is skipped when the source box's SelectedText is blank.
                if (!string.IsNullOrEmpty(comboBoxEdit2.SelectedText.ToString().Trim()))
                    for (int i = templist.Count - 1; i >= 0; i--)
                    {
                        if (templist[i].MemoriesSourceLanguage != comboBoxEdit2.SelectedText.ToString().Trim())
                        {
                            templist.RemoveAt(i);
                        }
                    }
            }
            // The grid is bound to the list that the branch produced.
            gridControl1.DataSource = templist;//把list赋值给表单
        }
        /// <summary>
        /// 语言对交换按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Both texts are saved before either box changes, because the handlers raised below
            // overwrite the boxes. For example, source 英语 and target 中文简体 end up as source 中文简体
            // and target 英语.
            SouLang = comboBoxEdit2.Text;
            TranLang = comboBoxEdit1.Text;
            // The flag must be set before either Text changes, because each assignment can raise a
            // SelectedIndexChanged handler that reads it.
            ExchangeStatus = true;
            // Setting the source box raises its handler, which copies SouLang into the target box
            // and filters with the swapped pair.
            comboBoxEdit2.Text = TranLang;
            // By this point the target box normally already holds SouLang from the handler, so
            // this assignment mainly covers the case where no handler ran.
            comboBoxEdit1.Text = SouLang;
        }
        /// <summary>
        /// 加载按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // NewMemory opens the same dialog with the same title text.
            string strti = "创建记忆库";
            // The dialog receives the settings path, so any memory it creates is registered in the
            // file that SelectData reads.
            XtraCreatingCorpora dialog = new XtraCreatingCorpora(LitePath, strti);
            // The dialog is modal, and the list is reloaded after it closes whether or not a
            // memory was created.
            dialog.ShowDialog();
            //清空datasource，绑定新的数据
            gridControl1.DataSource = null;
            // The list is reread from the settings file so that an entry added by the dialog
            // appears.
            listmc = SelectData(LitePath);
            gridControl1.DataSource = listmc;

        }
        #endregion

        #region 具体操作实现方法
        /// <summary>
        /// 导入tbx
        /// </summary>
        /// <returns></returns>
        private List<MemoryDataBaseInfo.MemoryFields> ImportTBXFile()
        {
            // The parsed entries are converted into MemoryFields pairs ready for
            // InsertMemBy_Sqlite. The file to read comes only from the filepath field.
            TBXFile tbxfile = new TBXFile();
            List<MemoryDataBaseInfo.MemoryFields> Memorylist = new List<MemoryDataBaseInfo.MemoryFields>();
            // The shared list is cleared and then replaced by the parsed result. A failed parse
            // leaves it empty.
            lsttmxf.Clear();
            try
            {
                // OpenTMX on TBXFile returns TMX entries, the same shape the tmx and sdltm readers
                // return, so all three converters share this conversion.
                lsttmxf = tbxfile.OpenTMX(filepath);
                //lsttmxf中的tu[0]是源语言，tu[1]为目标语言

                if (lsttmxf != null && lsttmxf.Count > 0)
                {
                    for (int i = 0; i < lsttmxf.Count; i++)
                    {
                        MemoryDataBaseInfo.MemoryFields Memorys = new MemoryDataBaseInfo.MemoryFields();
                        // Tu[0] is matched against the project languages to decide the direction.
                        // If it matches neither, Orig and Tran stay null, which the caller reads
                        // as a wrong language pair. An entry with fewer than two Tu items throws,
                        // and the error is shown as a file error.
                        if (lsttmxf[i].Tu[0].Lang == Sou)
                        {
                            // Both words are trimmed, so surrounding spaces from the file are not
                            // saved.
                            Memorys.Orig = lsttmxf[i].Tu[0].SouWord.Trim();
                            Memorys.Tran = lsttmxf[i].Tu[1].SouWord.Trim();


                        }
                        else if (lsttmxf[i].Tu[0].Lang == Tran)
                        {
                            Memorys.Tran = lsttmxf[i].Tu[0].SouWord.Trim();
                            Memorys.Orig = lsttmxf[i].Tu[1].SouWord.Trim();


                        }
                        // Ids are the 0-based position in the file and are not database keys.
                        Memorys.Id = i;
                        Memorylist.Add(Memorys);
                    }
                }
                // Memorylist is never null at this point, so only the count decides between
                // returning it and returning null.
                if (Memorylist != null && Memorylist.Count > 0)
                {
                    return Memorylist;
                }
                else
                {
                    // An empty result comes back as null, not as an empty list, so callers test
                    // for null first.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Parse and conversion errors are shown here under the file-error title, and the
                // caller then sees null and skips the import.
                XtraMessageBox.Show(ex.Message, "文件错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }
        /// <summary>
        /// 导入TMX格式的数据到xtracreatingcorpora
        /// </summary>
        /// <returns></returns>
        private List<MemoryDataBaseInfo.MemoryFields> ImportTMXFile()
        {
            // The conversion is the same as in ImportTBXFile, but the file is read by TMXFile.
            TMXFile tmxfile = new TMXFile();
            List<MemoryDataBaseInfo.MemoryFields> Memorylist = new List<MemoryDataBaseInfo.MemoryFields>();
            lsttmxf.Clear();
            try
            {
                // The file path comes from the filepath field set in ImportData.
                lsttmxf = tmxfile.OpenTMX(filepath);
                //lsttmxf中的tu[0]是源语言，tu[1]为目标语言
                if (lsttmxf != null && lsttmxf.Count > 0)
                {
                    // The counter gives each pair its 0-based position in the file, the same as
                    // the index used in ImportTBXFile.
                    int Ids = 0;
                    foreach (TMX item in lsttmxf)
                    {
                        MemoryDataBaseInfo.MemoryFields Memorys = new MemoryDataBaseInfo.MemoryFields();
                        // Direction is decided per entry by comparing the first Tu's Lang with Sou
                        // and then with Tran.
                        if (item.Tu[0].Lang == Sou)
                        {
                            Memorys.Orig = item.Tu[0].SouWord.Trim();
                            Memorys.Tran = item.Tu[1].SouWord.Trim();
                        }
                        else if (item.Tu[0].Lang == Tran)
                        {
                            Memorys.Tran = item.Tu[0].SouWord.Trim();
                            Memorys.Orig = item.Tu[1].SouWord.Trim();
                        }
                        // Post-increment: the first pair gets 0.
                        Memorys.Id = Ids++;
                        Memorylist.Add(Memorys);
                    }
                }
                // An empty conversion result comes back as null.
                if (Memorylist != null && Memorylist.Count > 0)
                    return Memorylist;
                else
                    return null;
            }
            catch (Exception ex)
            {
                // After this message the caller sees null and reports no data.
                XtraMessageBox.Show(ex.Message, "文件错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }
        /// <summary>
        /// 导入SDLTM格式的数据到xtracreatingcorpora(不放弃保险，不成功直接导入sdltm文件)
        /// </summary>
        /// <returns></returns>
        private List<MemoryDataBaseInfo.MemoryFields> ImportsdltmFile()
        {
            // The same conversion again, with the file read through SDLTMFile.OpenSDLTM.
            SDLTMFile sdltm = new SDLTMFile();
            List<MemoryDataBaseInfo.MemoryFields> Memorylist = new List<MemoryDataBaseInfo.MemoryFields>();
            lsttmxf.Clear();
            try
            {
                // The sdltm reader yields the same TMX entries, so the direction test and the Id
                // numbering match the other two converters.
                lsttmxf = sdltm.OpenSDLTM(filepath);
                //lsttmxf中的tu[0]是源语言，tu[1]为目标语言
                if (lsttmxf != null && lsttmxf.Count > 0)
                {
                    int Ids = 0;
                    foreach (TMX item in lsttmxf)
                    {
                        MemoryDataBaseInfo.MemoryFields Memorys = new MemoryDataBaseInfo.MemoryFields();
                        // An entry whose first Tu matches neither language leaves Orig and Tran
                        // null, and ImportData reads that as a wrong language pair.
                        if (item.Tu[0].Lang == Sou)
                        {
                            Memorys.Orig = item.Tu[0].SouWord.Trim();
                            Memorys.Tran = item.Tu[1].SouWord.Trim();
                        }
                        else if (item.Tu[0].Lang == Tran)
                        {
                            Memorys.Tran = item.Tu[0].SouWord.Trim();
                            Memorys.Orig = item.Tu[1].SouWord.Trim();
                        }
                        // Ids run from 0 in reading order.
                        Memorys.Id = Ids++;
                        Memorylist.Add(Memorys);
                    }
                }
                // An empty conversion result comes back as null, as in the other converters.
                if (Memorylist != null && Memorylist.Count > 0)
                    return Memorylist;
                else
                    return null;
            }
            catch (Exception ex)
            {
                // The error text is shown, and null is returned to ImportData.
                XtraMessageBox.Show(ex.Message, "文件错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }


        /// <summary>
        /// 封装添加子节点函数
        /// </summary>
        /// <param name="xmlDoc">指定文件</param>
        /// <param name="parentNode">父节点</param>
        /// <param name="name">子节点名称</param>
        /// <param name="value">子节点值</param>
        public void CreateNode(XmlDocument xmlDoc, XmlNode parentNode, string name, string value)
        {
            // The null namespace URI gives the element no namespace, like the other children of
            // Memory.
            XmlNode node = xmlDoc.CreateNode(XmlNodeType.Element, name, null); //创建一个节点
            // Assigning InnerText stores the value as text, so characters such as & or < in a path
            // are escaped in the saved XML rather than parsed as markup.
            node.InnerText = value;             //设置节点值
            // The node is appended last, so the children of Memory are written in the order of the
            // CreateNode calls.
            parentNode.AppendChild(node);       //将节点添加到指定父节点下
        }


        /// <summary>
        /// 添加记忆库方法
        /// </summary>
        public void AddMemory()
        {
            // Only .uetm files can be picked, so fi.Name below always carries an extension that
            // SelectData can strip again.
            openFileDialog1.Filter = "uetm files|*.uetm";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.Title = "添加记忆库";
            // FileName is reset so that the dialog does not start with the previous choice.
            openFileDialog1.FileName = "";
            String filename = "";
            List<MemoryClass> FilePath = new List<MemoryClass>();
            // Cancelling the dialog returns at once without touching the settings file.
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)//添加数据到datagridview中
            { filename = openFileDialog1.FileName; }
            else
            {
                return;
            }
            // Duplicates are matched on the exact full path string, so the same file reached by a
            // differently written path is not caught here.
            if (listmc.Any(mcll => mcll.MemoryPaths == filename))
            {
                XtraMessageBox.Show("该文件在列表中已存在", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            MemFileService LocalPath = new MemFileService();
            // This overload reads the chosen memory file itself and returns strings whose first
            // item carries its language pair.
            var LocalPathLst = LocalPath.GetLoaclMemPage(filename, ConnectionString.SqlitePwd);
            if (LocalPathLst.Count < 0)
            {
                XtraMessageBox.Show("该记忆库出现错误", "Transmate");
                return;
            }
            // These locals hide the SouLang and TranLang fields, so registering a memory does not
            // disturb the swap state.
            string SouLang = "";
            string TranLang = "";
            // With no language entry, Source and Target are written as empty strings.
            if (LocalPathLst.Count >= 1)
            {
                // The first entry holds the language pair joined by "And". It is split on every
                // "And", so "enAndzh" gives "en" and "zh". There must be at least two parts, or
                // Lang[1] throws.
                string Langs = LocalPathLst[0];
                Langs = Langs.Replace("And", "|");
                List<string> Lang = Langs.Split('|').ToList();
                // Each part is trimmed before conversion, so "en And zh" becomes "en | zh", splits
                // into "en " and " zh", and both still convert.
                SouLang = MemoryDataBaseInfo.Generic.ReplaceLangugaToCn(Lang[0].Trim());
                TranLang = MemoryDataBaseInfo.Generic.ReplaceLangugaToCn(Lang[1].Trim());
            }
            //循环读取xml节点，得出是否有数据,然后把数据显示出来
            XmlDocument xmlDoc = new XmlDocument();
            // When the settings file is missing, nothing is registered and the user is asked to
            // create a project first.
            if (File.Exists(LitePath))
            {
                // The file is loaded, changed in memory, and saved once after all sections are
                // updated.
                xmlDoc.Load(LitePath);
                // fi.Name is the file name with its extension, for example "abc.uetm".
                FileInfo fi = new FileInfo(filename);
                // This MemoryClass is added only to the local FilePath list.
                MemoryClass m = new MemoryClass();
                m.MemoryName = fi.Name;//将名字赋值
                m.MemoryPaths = filename;//将查找的路径赋值
                m.MemoriesSourceLanguage = SouLang;
                m.MemoryTargetLanguages = TranLang;
                FilePath.Add(m);
                // The root is enumerated directly. Only its direct children are tested for the
                // section name.
                XmlNode Root = xmlDoc.DocumentElement;//取得根节点。
                // The new Memory node is added under every MemoryManagement section found. With
                // none, nothing is added, but the file is still saved.
                foreach (XmlNode xn in Root)
                {
                    //判断节点属于哪一个节点

                    if (xn.Name == "MemoryManagement")
                    {
                        //创建新的节点
                        XmlElement _xmlchild = xmlDoc.CreateElement("Memory");
                        // Entries added from a file start neither loaded nor taking part in
                        // updates.
                        CreateNode(xmlDoc, _xmlchild, "UseState", "false");
                        CreateNode(xmlDoc, _xmlchild, "UpdateStatus", "false");
                        // The name is stored with its extension, because SelectData strips it
                        // again on load.
                        CreateNode(xmlDoc, _xmlchild, "MemoryName", fi.Name);
                        // The full path is stored, which is what DeleteMemory and the duplicate
                        // check match on.
                        CreateNode(xmlDoc, _xmlchild, "MemoryPaths", filename);
                        CreateNode(xmlDoc, _xmlchild, "MemoryDescription", "");//描述可以进行编辑
                        // Source and Target hold the converted language names, which the filters
                        // compare with the box texts.
                        CreateNode(xmlDoc, _xmlchild, "Source", SouLang);
                        CreateNode(xmlDoc, _xmlchild, "Target", TranLang);
                        xn.AppendChild(_xmlchild);
                    }
                }
                // The file is saved even when no MemoryManagement section was found and nothing
                // changed.
                xmlDoc.Save(LitePath);
                gridControl1.DataSource = null;//重新绑定解决所有TMS都可读取
                // The reload goes through SelectData, so a name stored without a dot would make it
                // throw here.
                listmc = SelectData(LitePath);
                gridControl1.DataSource = listmc;
                // The new node was appended last, so after the reload it is the last row and gets
                // the focus.
                gridView1.MoveLast();
            }
            else
            {
                // The memory file is not registered in this case, and the grid keeps its current
                // rows.
                XtraMessageBox.Show("请优先创建项目", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        /// <summary>
        /// 新建记忆库
        /// </summary>
        public void NewMemory()
        {
            // The dialog gets the settings path and a title. The list is reloaded after it closes,
            // whatever the outcome.
            XtraCreatingCorpora dialog = new XtraCreatingCorpora(LitePath, "创建记忆库");
            dialog.ShowDialog();
            gridControl1.DataSource = null;
            listmc = SelectData(LitePath);
            gridControl1.DataSource = listmc;
            // Focus goes to the last row of the reloaded list, whether or not the dialog added an
            // entry.
            gridView1.MoveLast();
        }
        /// <summary>
        /// 删除记忆库
        /// </summary>
        public void DeleteMemory()
        {
            // A negative handle means no data row is focused, for example when the list is empty.
            int s = gridView1.FocusedRowHandle;
            if (s < 0)
            {
                XtraMessageBox.Show("没有记忆库可以删除", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }

            // Any answer other than OK leaves both the settings file and the memory file
            // untouched.
            if (XtraMessageBox.Show("确定删除", "Transmate", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
            { return; }
            // The full path is the key. Every Memory entry whose MemoryPaths equals it is removed.
            string memory = gridView1.GetRowCellValue(s, gridView1.Columns["MemoryPaths"]).ToString().Trim();
            // The settings file is loaded again from disk rather than taken from listmc, so
            // entries hidden by a filter stay in the file unless their path matches.
            XmlDocument doc = new XmlDocument();
            doc.Load(LitePath);//加载XML
            XmlNode root = doc.DocumentElement;
            if (root != null)
                foreach (XmlNode memoryNode in root)
                {
                    if (memoryNode.Name != "MemoryManagement")
                    {
                        continue;
                    }

                    //获得"UETraBuilder"下的所有子节点XmlNodeList
                    var xnl = memoryNode.ChildNodes;
                    //使用Cast扩展方法筛选合乎条件的节点
                    var t = xnl
                        .Cast<XmlNode>()
                        .Where(item => item.Name == "Memory")
                        .Select(item => new
                        {
                            //SrcNode为筛选的节点，ChindXmlNodeList表示SrcNode的所有子节点
                            SrcNode = item,
                            ChindXmlNodeList = item.ChildNodes
                        })//SelectMany用来将生成数据的枚举转变为数据对象来取值
                        .SelectMany(item => item.ChindXmlNodeList.Cast<XmlNode>(), (item, xn) => new
                        {
                            item,
                            xn
                        })
                        //在已经筛选出"UETraBuilder"子节点的枚举中根据子节点Name的信息进一步查找
                        .Where(item => item.xn.Name == "MemoryPaths");
                    //Where方法保证节点的所有属性正确
                    foreach (XmlNode node in
                        t.Where(b => memory == b.xn.InnerText)//删除节点
                            .Select(b => b.item.SrcNode))//选择出满足条件的
                    {
                        // The Memory element is removed from the section it was found in.
                        memoryNode.RemoveChild(node);//从节点中移除节点
                    }
                }
            // The entry is removed from the settings file and saved before the memory file itself
            // is deleted from disk.
            doc.Save(LitePath);
            // A missing memory file is not an error. The settings entry is still removed.
            if (File.Exists(memory))//判断文件是否存在
            { File.Delete(memory); }//删除文件
            // The grid is unbound before the reload and rebound to the list from the saved file.
            gridControl1.DataSource = null;
            listmc = SelectData(LitePath);
            gridControl1.DataSource = listmc;
            // Focus moves to the row above the deleted one. Deleting row 0 gives -1, which leaves
            // no row focused.
            gridView1.FocusedRowHandle = (s - 1);
        }
        /// <summary>
        /// 导入记忆库
        /// </summary>
        public void ImportData()
        {
            // A negative handle means no row is focused, for example when the filter leaves no
            // rows.
            int s = gridView1.FocusedRowHandle;
            if (s < 0)
            {
                XtraMessageBox.Show("没有记忆库可以导入", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            // Every insert below writes into this memory database file.
            var memory = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["MemoryPaths"]).ToString();
            if (!File.Exists(memory))//判断文件是否存在
            {
                XtraMessageBox.Show("文件不存在或已被删除，请确认后再进行此操作", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            // Sou and Tran are replaced by the selected memory's pair, so the import is checked
            // against that memory and not against the project.
            Sou = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["MemoriesSourceLanguage"]).ToString();
            Tran = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["MemoryTargetLanguages"]).ToString();


            #region 右键菜单原来的导入功能
            OpenFileDialog f = new OpenFileDialog()
            {
                Title = "导入",
                #region 将原来的过滤器替换成和术语导入一致
                Filter = "所有文件(*.txt;*.xlsx;*.xls;*.tbx;*.tmx;*.sdltm)|*.txt;*.xlsx;*.xls;*.tbx;*.tmx;*.sdltm|文本文档(*.txt)|*.txt|Excel工作簿(*.xlsx)|*.xlsx|Excel 97-2003 工作簿(*.xls)|*.xls|tbx格式文件(*.tbx)|*.tbx|tmx格式文件(*.tmx)|*.tmx|sdltm格式文件(*.sdltm)|*.sdltm"
                #endregion
            };
            #region 将原来的过滤器替换成和术语导入一致，逻辑也做了部分调整(最大的改动)
            // Cancelling the file dialog skips every branch, and the method just returns.
            if (f.ShowDialog() == DialogResult.OK)
            {
                //文件格式
                FileInfo fi = new FileInfo(f.FileName);
                // The extension is lower-cased, so ".TMX" is handled like ".tmx".
                switch (fi.Extension.ToLower())
                {
                    case ".txt":
                        // false tells XtraTermForm that the file is plain text. The dialog
                        // prepares the rows and reports through Result, TermPath and TT.
                        XtraTermForm xtf = new XtraTermForm(Sou, Tran, termpagename, termgroupname, false, f.FileName);
                        xtf.ShowDialog();
                        // Result is false when the user leaves the dialog without confirming, and
                        // then nothing is written.
                        if (xtf.Result)//如果等于true,用在导入的时候，判断最后数据是否需要写有数据库
                        {
                            try
                            {
                                MemFileService filesert = new MemFileService();
                                // The extension is taken from the path the dialog prepared, not
                                // from the file the user picked.
                                String extension = Path.GetExtension(xtf.TermPath);
                                // For a .txt import, the rows are inserted only when the prepared
                                // term path does not end in .uetb. Path.GetExtension returns null
                                // for a null path, hence the null check.
                                if (extension != null && !extension.ToLower().Equals(".uetb"))
                                {
                                    // InsertTerm returns the number of rows it inserted, and that
                                    // number is shown. TT passes on the layout chosen in the
                                    // dialog.
                                    int success = filesert.InsertTerm(xtf.TermPath, Sou, Tran, xtf.TT, memory, ConnectionString.SqlitePwd);
                                    XtraMessageBox.Show(string.Format("记忆文件导入成功！总条数为{0}条", success), "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }

                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        break;
                    // The .xls and .xlsx cases do the same work. Unlike the .txt case, they do not
                    // check the prepared path's extension.
                    case ".xls"://导入Excel
                        // The flag is true for Excel files and false for plain text.
                        xtf = new XtraTermForm(Sou, Tran, termpagename, termgroupname, true, f.FileName);
                        xtf.ShowDialog();
                        if (xtf.Result)
                        {
                            try
                            {
                                MemFileService filesert = new MemFileService();
                                // The rows go into the selected memory with the selected row's
                                // language pair.
                                int success = filesert.InsertTerm(xtf.TermPath, Sou, Tran, xtf.TT, memory, ConnectionString.SqlitePwd);
                                XtraMessageBox.Show(string.Format("记忆库文件导入成功！总条数为{0}条", success), "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch (Exception ex)
                            {
                                // Insert errors are shown as a warning, and the form stays open.
                                XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        break;
                    case ".xlsx"://导入Excel
                        // Identical to the .xls case: Excel flag true, then an insert once the
                        // dialog is confirmed.
                        xtf = new XtraTermForm(Sou, Tran, termpagename, termgroupname, true, f.FileName);
                        xtf.ShowDialog();
                        if (xtf.Result)
                        {
                            try
                            {
                                MemFileService filesert = new MemFileService();
                                // The count shown is what InsertTerm reports as inserted.
                                int success = filesert.InsertTerm(xtf.TermPath, Sou, Tran, xtf.TT, memory, ConnectionString.SqlitePwd);
                                XtraMessageBox.Show(string.Format("记忆库文件导入成功！总条数为{0}条", success), "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        break;
                    case ".tbx":
                        try
                        {
                            List<MemoryDataBaseInfo.MemoryFields> Memolist = new List<MemoryDataBaseInfo.MemoryFields>();
                            MemFileService memoryservice = new MemFileService();
                            // filepath is the only input the Import*File methods read, so it must
                            // be set before they are called.
                            filepath = f.FileName;//filepath为tbx格式文件
                            int success = 0;
                            // ImportTBXFile reads filepath, shows its own error message on
                            // failure, and returns null then.
                            Memolist = ImportTBXFile();
                            // A null or empty list means the file had no convertible entries.
                            if (Memolist != null && Memolist.Count > 0)
                            {
                                //lsttmxf中的tu[0]是源语言，tu[1]为目标语言
                                if (Memolist[0].Orig != null || Memolist[0].Tran != null)
                                {
                                    // The call returns how many pairs were inserted. The message
                                    // compares it with the total, for example 120 read and 100
                                    // inserted.
                                    success = memoryservice.InsertMemBy_Sqlite(Memolist, Sou, Tran, memory, ConnectionString.SqlitePwd);//判断是否导入记忆成功
                                    // Zero inserted rows are reported as data that already exists
                                    // in the memory.
                                    if (success > 0)
                                        XtraMessageBox.Show(string.Format("导入记忆库成功，总条数为{0}条，插入了{1}条", Memolist.Count, success), "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    else
                                        XtraMessageBox.Show("导入失败，数据在文件中已存在", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                else//如果翻译项目与tbx中的单词对不匹配
                                {
                                    XtraMessageBox.Show("导入失败，语言对选择错误", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }

                            }
                            else//文件中没数据
                            {
                                XtraMessageBox.Show("导入失败，文件中不存在数据", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }

                        }

                        catch (Exception) { throw; }
                        break;
                    case ".tmx":
                        try
                        {
                            List<MemoryDataBaseInfo.MemoryFields> Memolist = new List<MemoryDataBaseInfo.MemoryFields>();
                            MemFileService memoryservice = new MemFileService();
                            // filepath is set before ImportTMXFile runs, because the converter
                            // reads nothing else.
                            filepath = f.FileName;//filepath为tmx格式文件
                            int success = 0;
                            Memolist = ImportTMXFile();
                            if (Memolist != null && Memolist.Count > 0)
                            {
                                // Insert errors are shown as a warning here. Errors outside this
                                // inner block are shown with an information icon by the outer
                                // catch.
                                try
                                {
                                    //lsttmxf中的tu[0]是源语言，tu[1]为目标语言
                                    if (Memolist[0].Orig != null || Memolist[0].Tran != null)
                                    {
                                        // The pair list and the selected memory's languages are
                                        // passed to the insert, and success is its inserted-row
                                        // count.
                                        success = memoryservice.InsertMemBy_Sqlite(Memolist, Sou, Tran, memory, ConnectionString.SqlitePwd);//判断是否导入记忆成功
                                        if (success > 0)
                                            XtraMessageBox.Show(string.Format("导入记忆库成功,总条数{0}条，插入了{1}条", Memolist.Count, success), "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        else
                                            XtraMessageBox.Show("导入失败，数据在文件中已存在", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show("导入失败，语言对选择错误", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }

                                }
                                catch (Exception ex)
                                {
                                    // The message shows only the exception text.
                                    XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            else//文件中没数据
                            {
                                XtraMessageBox.Show("导入失败，文件中不存在数据", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        catch (Exception ex) { XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                        break;
                    case ".sdltm":
                        try
                        {
                            List<MemoryDataBaseInfo.MemoryFields> Memolist = new List<MemoryDataBaseInfo.MemoryFields>();
                            MemFileService memoryservice = new MemFileService();
                            // filepath is set before ImportsdltmFile runs, as in the other two
                            // file cases.
                            filepath = f.FileName;//filepath为sdltm格式文件
                            int success = 0;
                            Memolist = ImportsdltmFile();
                            if (Memolist != null && Memolist.Count > 0)
                            {
                                try
                                {
                                    //lsttmxf中的tu[0]是源语言，tu[1]为目标语言
                                    if (Memolist[0].Orig != null || Memolist[0].Tran != null)
                                    {
                                        // The insert and the result messages are the same as in
                                        // the tmx branch.
                                        success = memoryservice.InsertMemBy_Sqlite(Memolist, Sou, Tran, memory, ConnectionString.SqlitePwd);//判断是否导入记忆成功
                                        if (success > 0)
                                            XtraMessageBox.Show(string.Format("导入记忆库成功,总条数{0}条，插入了{1}条", Memolist.Count, success), "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        else
                                            XtraMessageBox.Show("导入失败，数据在文件中已存在", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show("导入失败，语言对选择错误", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }

                                }
                                catch (Exception ex) { XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                            }
                            else//文件中没数据
                            {
                                XtraMessageBox.Show("导入失败，文件中不存在数据", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }

                        }
                        catch (Exception ex) { XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                        break;
                }
            }
            #endregion
            return;
            #endregion 右键菜单原来的导入功能
        }
        /// <summary>
        /// 导出记忆库
        /// </summary>
        public void ExportData()
        {
            // Export needs a focused row to know which memory to read.
            int s = gridView1.FocusedRowHandle;
            if (s < 0)
            {
                XtraMessageBox.Show("请选择记忆库", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }

            // All five export formats read their pairs from this memory file.
            var memory = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["MemoryPaths"]).ToString();
            if (!File.Exists(memory))//判断文件是否存在
            {
                XtraMessageBox.Show("文件不存在或已被删除，请确认后再进行此操作", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            // These languages select which pairs GetLoaclMemDate returns and label the columns and
            // xml:lang values in the output.
            Sou = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["MemoriesSourceLanguage"]).ToString();
            Tran = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["MemoryTargetLanguages"]).ToString();

            // The using block disposes the dialog, including on the early returns inside it.
            using (SaveFileDialog sf = new SaveFileDialog()
            {
                Title = "导出",
                Filter = "文本文档(*.txt)|*.txt|Excel 工作簿(*.xlsx)|*.xlsx|Excel 97-2003 工作簿(*.xls)|*.xls|tbx格式文件(*.tbx)|*.tbx|tmx格式文件(*.tmx)|*.tmx"
            })
            {
                if (sf.ShowDialog() == DialogResult.OK)
                {
                    // FilterIndex is 1-based and follows the order of the Filter string: 1 txt, 2
                    // xlsx, 3 xls, 4 tbx, 5 tmx. The format comes from the chosen filter, not from
                    // the typed extension.
                    switch (sf.FilterIndex)
                    {
                        case 1:
                            //导出文本文档
                            try
                            {
                                // false selects the text layout in the export dialog, which
                                // reports the choice through Result and TT.
                                XtraExportPresentation xng = new XtraExportPresentation(Sou, Tran, ExportMemory, termgroupname, false, sf.FileName);
                                xng.ShowDialog();
                                if (xng.Result)
                                {
                                    MemFileService service = new MemFileService();
                                    // Pairs are fetched only after the dialog is confirmed, so
                                    // cancelling costs no database read.
                                    List<MemoryDataBaseInfo.MemoryFields> list = service.GetLoaclMemDate(Sou, Tran, memory, ConnectionString.SqlitePwd);
                                    if (list.Count > 0)
                                    {
                                        // FileMode.Create truncates an existing file.
                                        // Encoding.UTF8 makes the writer start the file with a
                                        // UTF-8 byte order mark.
                                        StreamWriter sw = new StreamWriter(new FileStream(sf.FileName, FileMode.Create, FileAccess.ReadWrite),
                                            Encoding.UTF8);
                                        // Double writes each pair on two lines, source and then
                                        // target. Single writes "source\ttarget\r\n" on one line.
                                        if (xng.TT == TermType.Double)
                                        {
                                            foreach (var item in list)
                                            {
                                                sw.WriteLine(item.Orig);
                                                sw.WriteLine(item.Tran);
                                            }
                                        }

                                        if (xng.TT == TermType.Single)
                                        {
                                            foreach (var item in list)
                                            {
                                                sw.Write(item.Orig + "\t" + item.Tran + "\r\n");
                                            }
                                        }

                                        // Close flushes buffered text to the file. Without it the
                                        // last lines could be lost.
                                        sw.Close();
                                        sw.Dispose();
                                        XtraMessageBox.Show("成功导出" + list.Count + "条数据", "Transmate");
                                    }
                                    else
                                        XtraMessageBox.Show("记忆库中没有数据", "Transmate");
                                }

                            }
                            catch (Exception)
                            {
                            }
                            break;
                        case 2:
                        {
                            //导出xlsx  
                            MemFileService services = new MemFileService();
                            List<MemoryDataBaseInfo.MemoryFields> lists = services.GetLoaclMemDate(Sou, Tran, memory, ConnectionString.SqlitePwd);
                            if (lists.Count == 0)
                            {
                                XtraMessageBox.Show("数据为空");
                                return;
                            }
                            CreateExcel ce = new CreateExcel();
                            // list2Datatable turns the pairs into a table, and DataTableToExcel
                            // writes it to one sheet, with true for the header row.
                            int index = ce.DataTableToExcel(sf.FileName, ce.list2Datatable(lists), "Sheet1", true);
                            // The returned count includes the header row, so 101 means 100 pairs
                            // were written.
                            XtraMessageBox.Show(index - 1 > 0 ? "成功导出" + (index - 1) + "条数据" : "导出失败", "Transmate");
                            break;
                        }
                        case 3:
                            // The pairs are fetched first so that their count can decide whether
                            // to truncate.
                            MemFileService servicess = new MemFileService();
                            List<MemoryDataBaseInfo.MemoryFields> listss = servicess.GetLoaclMemDate(Sou, Tran, memory, ConnectionString.SqlitePwd);
                            // A 97-2003 sheet holds 65536 rows. With one header row that leaves
                            // 65535 data rows, so larger memories are cut to their first 65535
                            // pairs.
                            if (listss.Count > 65535)
                            {
                                //导出xls
                                CreateExcel ces = new CreateExcel();
                                // Only the first 65535 pairs are converted.
                                int indexs = ces.DataTableToExcel(sf.FileName, ces.list2Datatable(listss.Take(65535).ToList()), "Sheet1", true);
                                XtraMessageBox.Show(indexs - 1 > 0 ? "未完整导出，导出" + (65535) + "条数据（超出Xls最大索引，建议导出为Xlsx）" : "导出失败", "Transmate");
                            }
                            else
                            {
                                // The empty check runs only on the branch without truncation,
                                // since a list over 65535 pairs cannot be empty.
                                if (listss.Count == 0)
                                {
                                    XtraMessageBox.Show("数据为空");
                                    return;
                                }
                                CreateExcel ce = new CreateExcel();
                                // The same Excel writer as case 2, here given the untruncated
                                // list.
                                int index = ce.DataTableToExcel(sf.FileName, ce.list2Datatable(listss), "Sheet1", true);
                                XtraMessageBox.Show(index - 1 > 0 ? "成功导出" + (index - 1) + "条数据" : "导出失败", "Transmate");
                            }
                            break;
                        case 4:
                            //导出tbx
                            //实例化xml对象
                            XmlDocument xmlDoc = new XmlDocument();
                            XmlNode xmldecl;
                            // The declaration declares UTF-8, the encoding that XmlDocument.Save
                            // uses when it writes to a file path.
                            xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
                            xmlDoc.AppendChild(xmldecl);
                            // martif is the TBX root element. Its type and xml:lang attributes are
                            // set before any child is added.
                            XmlElement xmlelem = xmlDoc.CreateElement("martif");
                            //给节点添加属性
                            xmlelem.SetAttribute("type", "TBX");
                            xmlelem.SetAttribute("xml:lang", "en");
                            //添加父节点
                            XmlNode martifHeader = xmlDoc.CreateElement("martifHeader");
                            XmlNode fileDesc = xmlDoc.CreateElement("fileDesc");
                            XmlNode titleStmt = xmlDoc.CreateElement("titleStmt");
                            XmlNode title = xmlDoc.CreateElement("title");
                            title.InnerText = "TBX-Glossary";//添加值
                            titleStmt.AppendChild(title);//添加到节点中
                            XmlNode sourceDesc = xmlDoc.CreateElement("sourceDesc");
                            XmlNode p = xmlDoc.CreateElement("p");
                            p.InnerText = "automatically created by Glossary Converter";
                            sourceDesc.AppendChild(p);
                            fileDesc.AppendChild(titleStmt);//添加到节点中
                            fileDesc.AppendChild(sourceDesc);
                            XmlNode encodingDesc = xmlDoc.CreateElement("encodingDesc");
                            XmlElement px = xmlDoc.CreateElement("p");
                            px.SetAttribute("type", "XCSURI");
                            px.InnerText = "http://www.ttt.org/oscarStandards/tbx/TBXXCS.xcs";
                            encodingDesc.AppendChild(px);
                            martifHeader.AppendChild(fileDesc);//添加到节点中
                            martifHeader.AppendChild(encodingDesc);
                            //添加新节点
                            XmlNode text = xmlDoc.CreateElement("text");
                            XmlNode body = xmlDoc.CreateElement("body");
                            text.AppendChild(body);
                            //这一步是必须的 将兄弟节点（相同等级的）插入到doc中
                            xmlelem.AppendChild(martifHeader);
                            // ReplaceLangInverse maps the stored language names to the values
                            // written into each langSet's xml:lang.
                            string Sources = UEFrame.FileStyle.fileconfig.ReplaceLangInverse(Sou);
                            string Targets = UEFrame.FileStyle.fileconfig.ReplaceLangInverse(Tran);
                            //tbx导出集合
                            MemFileService ss = new MemFileService();
                            List<MemoryDataBaseInfo.MemoryFields> ssexport = new List<MemoryDataBaseInfo.MemoryFields>();
                            // The pairs are read only after the header is built, so an empty
                            // memory still produces a file with only the header.
                            ssexport = ss.GetLoaclMemDate(Sou, Tran, memory, ConnectionString.SqlitePwd);
                            if (ssexport.Count > 0)
                            {
                                for (int i = 0; i < ssexport.Count; i++)
                                {
                                    // Each pair becomes one termEntry with a source langSet and a
                                    // target langSet, each holding a single term.
                                    XmlElement termEntry = xmlDoc.CreateElement("termEntry");
                                    // Entry ids are 1-based: c1, c2 and so on.
                                    termEntry.SetAttribute("id", "c" + (i + 1));
                                    XmlElement langSetSource = xmlDoc.CreateElement("langSet");
                                    langSetSource.SetAttribute("xml:lang", Sources);
                                    XmlNode tigSource = xmlDoc.CreateElement("tig");
                                    XmlNode termSource = xmlDoc.CreateElement("term");
                                    termSource.InnerText = ssexport[i].Orig;
                                    tigSource.AppendChild(termSource);
                                    langSetSource.AppendChild(tigSource);
                                    XmlElement langSetTarget = xmlDoc.CreateElement("langSet");
                                    langSetTarget.SetAttribute("xml:lang", Targets);
                                    XmlNode tigTarget = xmlDoc.CreateElement("tig");
                                    XmlNode termTarget = xmlDoc.CreateElement("term");
                                    termTarget.InnerText = ssexport[i].Tran;
                                    tigTarget.AppendChild(termTarget);
                                    langSetTarget.AppendChild(tigTarget);
                                    termEntry.AppendChild(langSetSource);
                                    termEntry.AppendChild(langSetTarget);
                                    body.AppendChild(termEntry);//处理数据
                                    // Appending a node that is already in the tree moves it rather
                                    // than copying it, so "text" ends up once under the root
                                    // however many entries there are. With no entries it is never
                                    // appended, and the file holds only the header.
                                    xmlelem.AppendChild(text);
                                }
                            }
                            // The root is appended after the declaration, because an XML
                            // declaration has to come before the document element.
                            xmlDoc.AppendChild(xmlelem);
                            // Save overwrites any existing file at the chosen path.
                            xmlDoc.Save(sf.FileName);
                            // The message depends only on the pair count, and the file has already
                            // been written either way.
                            if (ssexport.Count > 0)
                            {
                                XtraMessageBox.Show("成功导出" + ssexport.Count + "条数据", "Transmate");
                            }
                            else
                                XtraMessageBox.Show("导出失败", "Transmate");
                            break;
                        case 5:
                            try
                            {
                                List<MemoryDataBaseInfo.MemoryFields> sslist = new List<MemoryDataBaseInfo.MemoryFields>();
                                // The language values for each tuv come from the same
                                // ReplaceLangInverse mapping used in the TBX case.
                                string Sourcess = UEFrame.FileStyle.fileconfig.ReplaceLangInverse(Sou);
                                string Targetss = UEFrame.FileStyle.fileconfig.ReplaceLangInverse(Tran);
                                #region 获取创建时间的时间戳
                                // One timestamp is taken once and shared by every unit in the
                                // file.
                                string datastring = TMXSerializer.DateNow();
                                #endregion
                                MemFileService ssstmx = new MemFileService();
                                // Every pair for the memory's language pair is read, and count
                                // fixes how many units are written.
                                sslist = ssstmx.GetLoaclMemDate(Sou, Tran, memory, ConnectionString.SqlitePwd);
                                int count = sslist.Count;
                                TMXSerializer tmx = new TMXSerializer { Version = "5.1" };
                                #region 设置tmx文件的header信息
                                // The header names the creating tool and its tool version. The
                                // three props below are written into it.
                                Header header = new Header
                                {
                                    Creationtoolversion = "7.0",
                                    Creationtool = "Transmate"
                                };
                                header.LstProp.Add(new Prop() { Type = "x-StructureContext:MultipleString" });
                                header.LstProp.Add(new Prop() { Type = "x-Recognizers", Text = "RecognizeAll" });
                                // For example, a memory with source 英语 and target 中文简体 gets the TM
                                // name "英语_中文简体".
                                header.LstProp.Add(new Prop() { Type = "x-TMName", Text = Sou + "_" + Tran });
                                tmx.Header = header;
                                #endregion
                                //设置Tmx文件的body包含的内容
                                TmxBody tmxBody = new TmxBody();
                                tmx.Body = tmxBody;
                                for (int i = 0; i < count; i++)
                                {
                                    // Each pair becomes one tu with fixed usage count, context,
                                    // origin and confirmation props.
                                    Tu tu = new Tu();
                                    tu.Changedate = datastring;
                                    // The local host name is recorded as both creator and changer
                                    // of each unit.
                                    tu.Changeid = Dns.GetHostName();
                                    tu.Creationdate = datastring;
                                    tu.Creationid = Dns.GetHostName();
                                    tu.Lastusagedate = datastring;
                                    tu.Usagecount = "0";
                                    tu.LstProp.Add(new Prop() { Type = "x-Context", Text = "0,0" });
                                    tu.LstProp.Add(new Prop() { Type = "x-Origin", Text = "TM" });
                                    tu.LstProp.Add(new Prop() { Type = "x-ConfirmationLevel", Text = "Translated" });
                                    // The source tuv is added before the target tuv, so the
                                    // original text comes first in every unit.
                                    tu.LstTuv.Add(new Tuv() { Lang = Sourcess, Seg = new Seg() { Text = sslist[i].Orig } });
                                    tu.LstTuv.Add(new Tuv() { Lang = Targetss, Seg = new Seg() { Text = sslist[i].Tran } });
                                    tmx.Body.LstTu.Add(tu);
                                }
                                // The whole object is serialized in one call through
                                // YmXmlSerializer, after all units are added.
                                YmXmlSerializer.SaveXmlAsUnicodeEncoding(sf.FileName, tmx);
                                // The file is written even when the memory is empty; only the
                                // message differs.
                                if (count > 0)
                                {
                                    XtraMessageBox.Show(string.Format("成功导出{0}条数据", count), "Transmate");
                                }
                                else
                                    XtraMessageBox.Show("导出失败", "Transmate");
                            }
                            catch (Exception ex) { XtraMessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                            break;
                    }
                }
            }

        }
        /// <summary>
        /// 记忆库编辑
        /// </summary>
        public void EditingMemory()
        {
            // A negative handle means no row is focused, so there is no memory to open.
            int s = gridView1.FocusedRowHandle;
            if (s < 0)
            {
                XtraMessageBox.Show("没有记忆库可以编辑", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            //端窗口传值委托事件
            MemoryPaths = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["MemoryPaths"]).ToString();
            // A registered memory whose file is missing is reported rather than passed to the
            // event handler.
            if (!File.Exists(MemoryPaths))//判断文件是否存在
            {
                XtraMessageBox.Show("文件不存在或已被删除，请确认后再进行此操作", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            // MemoryPaths, Sou, Tran and uetmName are how the openfileform subscriber learns which
            // memory to open. They must be set before the event is raised, and a handler must be
            // attached or raising it throws.
            Sou = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["MemoriesSourceLanguage"]).ToString();
            Tran = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["MemoryTargetLanguages"]).ToString();
            uetmName = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns["MemoryName"]).ToString();
            //调用触发事件
            openfileform.Invoke();

        }
        /// <summary>
        /// 记忆库属性修改
        /// </summary>
        public void ModifyMemory()
        {
            // The properties dialog also needs a focused row.
            int s = gridView1.FocusedRowHandle;
            if (s < 0)
            {
                XtraMessageBox.Show("没有记忆库可以编辑", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            // All five values are trimmed before they go into the dialog.
            MemoryPaths = gridView1.GetRowCellValue(s, gridView1.Columns["MemoryPaths"]).ToString().Trim();
            Sou = gridView1.GetRowCellValue(s, gridView1.Columns["MemoriesSourceLanguage"]).ToString().Trim();
            Tran = gridView1.GetRowCellValue(s, gridView1.Columns["MemoryTargetLanguages"]).ToString().Trim();
            uetmName = gridView1.GetRowCellValue(s, gridView1.Columns["MemoryName"]).ToString().Trim();
            // SelectData replaces a missing description with "", so ToString does not meet a null
            // description here.
            String Description = gridView1.GetRowCellValue(s, gridView1.Columns["MemoryDescription"]).ToString().Trim();
            //修改,实列化窗口
            #region
            string strpage = "记忆库修改";
            // The dialog receives the settings path along with the current values, which lets it
            // rewrite this memory's entry in that file.
            XtraModifyingData xtrmodifydata = new XtraModifyingData(LitePath, MemoryPaths, Sou, Tran, uetmName, Description, strpage);
            xtrmodifydata.ShowDialog();
            #endregion
            // The list is reread after the dialog closes, so changes it saved to the settings file
            // appear.
            listmc = SelectData(LitePath);//绑定到界面上
            gridControl1.DataSource = listmc;
            // After the properties dialog closes, the same row position is focused again in the
            // reloaded list.
            gridView1.FocusedRowHandle = s;
        }

        #endregion

        #region 右键菜单功能
        /// <summary>
        /// Each context-menu item only forwards to the matching public operation, which can also be
        /// called from outside the form.
        /// </summary>
        private void 添加到列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Registers an existing .uetm file in the settings file.
            AddMemory();
        }

        private void 新建记忆库ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the creation dialog and reloads the list afterwards.
            NewMemory();
        }

        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Raises openfileform for the focused memory, the same as a left double click in the
            // grid.
            EditingMemory();
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes the entry from the settings file and deletes the memory file from disk.
            DeleteMemory();
        }

        private void 导入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Imports a txt, Excel, tbx, tmx or sdltm file into the focused memory.
            ImportData();
        }

        private void 导出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exports the focused memory as txt, xlsx, xls, tbx or tmx, chosen by the save-dialog
            // filter.
            ExportData();
        }

        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the properties dialog for the focused memory.
            ModifyMemory();
        }

        #endregion

        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left double click opens the memory. A single click or the right button leaves
            // it alone.
            if (e.Button == MouseButtons.Left & e.Clicks == 2)
            {
                EditingMemory();
            }
        }



    }
}
