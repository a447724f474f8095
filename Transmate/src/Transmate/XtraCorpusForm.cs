/*
 * Lists the glossary files recorded in a project XML file, where each TerminologyDatabase element
 * under a TerminologyManagement element describes one glossary. The constructor, the filters and
 * every change reread that XML through SelectData and rebind the grid. The context menu drives
 * add, create, delete, property edit, import and export, and the edit item or a left double-click
 * raises OpenTerm. Before import, export or edit, the focused row is copied into Sou, Tran,
 * TermPath and uetbName, which the import helpers and term service calls then read.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using HtmlAgilityPack;
using MemoryDataBaseInfo;
using MemoryDataBaseInfo.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using UEFrame.FileOperate;
using UEFrame.FileStyle;
using QuaraTia;
using YmGeneralLib.Generic;
using System.Net;
using System.Xml.Serialization;
using System.Xml;


namespace Transmate
{
    public partial class XtraCorpusForm : XtraForm
    {
        /// <summary>
        /// Path of the project XML file that lists the glossaries. It is set only when the
        /// constructor finds the file. It is distinct from the public TermPath field, which holds
        /// the path of the glossary file taken from the focused row.
        /// </summary>
        private string termpath;

        /// <summary>
        /// Same value as termpath. NewGlossary, DeleteGlossary and TerminologyChanges read it
        /// through this property, while the filter handlers and AddGlossary use the field, so
        /// setting either one changes both.
        /// </summary>
        public string Termpath
        {
            get { return termpath; }
            set { termpath = value; }
        }

        /// <summary>
        /// Set true only by simpleButton7_Click just before it rewrites both language boxes. The
        /// first SelectedIndexChanged handler that runs while it is true copies the other half of
        /// the swapped pair into the other box and clears it. This keeps the second box from
        /// re-swapping when its own event fires.
        /// </summary>
        public bool ExchangeStatus = false;
        public delegate void OpenTerminology();
        /// <summary>
        /// Backing delegate for OpenTerm. EditGlossary invokes it directly without a null test, so
        /// a handler must be attached through OpenTerm before EditGlossary can run without throwing
        /// NullReferenceException.
        /// </summary>
        private event OpenTerminology dy;

        private string[] Petrochemical = { "石油工程", "炼化工程", "化学工程与工艺", "地质与采矿冶金" };
        //[4]  石油化工
        private string[] ConstructionEngineering = { "公路及桥梁隧道工程", "铁路工程", "港口与码头工程", "工民建" };
        //[4]  建筑工程
        private string[] HydropowerEngineering = { "水电工程", "火电工程", "风电工程", "核电工程" };
        //[4]  水利电力工程
        private string[] Carlocomotive = { "专用汽车", "机车", "轮船", "航天" };
        //[4]  交通运输
        private string[] Machinery = { "通用机械", "行业机械", "机械配件", "机电设备", "医疗器械", "军工厂" };
        //[6]  机械制造业
        private string[] ElectricalAndelectronic = { "家电", "自动控制", "电子设备", "仪器仪表" };
        //[4]  电子电器
        private string[] IT = { "计算机科学与技术", "信息安全", "计算机软件", "数字多媒体技术" };
        //[4]  计算机网络
        private string[] Communicate = { "无线通信", "网络工程" };
        //[2]  通信工程
        private string[] MarineEngineering = { "船舶工程" };
        //[1]  海洋工程
        private string[] MiningEngineering = { "矿山工程" };
        //[1]  采矿工程

        private string[] Tourism = { "景区景点介绍", "酒店、会展", "须知(游客须知、入园须知、停车场须知)", "人物传记" };
        //[4]  旅游
        private string[] Business = { "公司章程", "财务报表", "会计决算", "审计报告、备忘录", "资产评估报告" };
        //[5]  财务
        private string[] Certificate = { "所有证件类文件" };
        //[1]  证件
        private string[] TheContract = { "所有合同类文件" };
        //[1]  合同
        private string[] BusinessDocuments = { "政府部门文件", "演讲稿、致词", "官方活动" };
        //[3]  商务公文
        private string[] LawAndEconomicsPpublished = { "法律法规", "金融财经", "新闻传媒", };
        //[3]  政经新闻
        private string[] PharmaceuticalMedicine = { "西医", "中医", "卫生检验", "临床医学", "制药工程" };
        //[5]  生物制药
        private string[] Multimedia = { "广播电视新闻", "广告词", "资料宣传书", "字幕" };
        //[4]  媒体宣传
        private string[] Game = { "术语", "描述", "代码" };
        //[3]  游戏
        private string[] Other = { "其它" };
        //[1]   其它 

        private string[] lan = { "中文简体", "英语", "德语", "俄语", "法语", "韩语", "罗马尼亚语", "蒙古语", "葡萄牙语", "日语", "新维吾尔语", "西班牙语", "意大利语" };
        /// <summary>
        /// Group caption handed to XtraExportPresentation when exporting to a text file.
        /// </summary>
        private string termgroupname = "导出txt/Excel格式的术语文件";

        /// <summary>
        /// Glossary rows last read from the project XML. Each filter, add, create, delete and
        /// property edit reassigns it from SelectData. The duplicate-path checks in AddGlossary and
        /// simpleButton9_Click compare the chosen file against whatever this list holds at that
        /// moment.
        /// </summary>
        private List<GlossaryClass> listgc = new List<GlossaryClass>();

        /// <summary>
        /// Source language of the focused glossary row, taken from grid column 2. The import
        /// helpers compare it with the language of each unit's first entry to decide which side is
        /// the original, and QueryTerm and InsertTerm receive it.
        /// </summary>
        public string Sou { get; set; }
        /// <summary>
        /// Target language of the focused glossary row, taken from grid column 3. It pairs with Sou
        /// in every term service call and in the orientation test of the import helpers.
        /// </summary>
        public string Tran { get; set; }
        /// <summary>
        /// Snapshot of comboBoxEdit2's text taken by the swap button before either box is
        /// rewritten. comboBoxEdit2_SelectedIndexChanged writes it into comboBoxEdit1 while
        /// ExchangeStatus is set.
        /// </summary>
        public string SouLang = "";
        /// <summary>
        /// Snapshot of comboBoxEdit1's text taken by the swap button.
        /// comboBoxEdit1_SelectedIndexChanged writes it into comboBoxEdit2 while ExchangeStatus is
        /// set.
        /// </summary>
        public string TranLang = "";
        /// <summary>
        /// Path of the glossary file in the focused row, grid column 5. ImportData, ExportData and
        /// EditGlossary set it before any term service call, so those calls act on the selected
        /// glossary rather than on the project XML.
        /// </summary>
        public string TermPath = "";
        /// <summary>
        /// Name cell of the focused row, grid column 1, already without its extension because
        /// SelectData cuts it. TerminologyChanges hands it to XtraModifyingData.
        /// </summary>
        public string uetbName = "";
        /// <summary>
        /// Page and group captions handed to XtraTermForm for text and Excel imports.
        /// </summary>
        private string termpage = "导入术语数据";
        private string termgroup = "导入txt/Excel格式的术语文件";
        /// <summary>
        /// Path of the file picked in the import dialog. ImportTBXFile, ImportTMXFile and
        /// ImportsdltbFile read only this field, so ImportData must set it before calling them.
        /// </summary>
        private string filepath = "";

        /// <summary>
        /// Units parsed from the chosen import file. Each import helper clears it and then replaces
        /// it with the reader's result, so after a failed read it holds no units from an earlier
        /// import.
        /// </summary>
        private List<TMX> lsttmxf = new List<TMX>();

        /// <summary>
        /// Fills both language boxes with the same lan entries in the same order, then loads the
        /// glossary list. When XMLPath does not exist, termpath stays null and the grid stays
        /// unbound. Later SelectData(termpath) calls then return an empty list, because
        /// File.Exists(null) is false.
        /// </summary>
        public XtraCorpusForm(string XMLPath)
        {

            // Must run first: the combo boxes and grid are created here, and the loop below adds
            // items to them.
            InitializeComponent();
            for (int i = 0; i < lan.Length; i++)
            {
                this.comboBoxEdit2.Properties.Items.Add(lan[i]);
                this.comboBoxEdit1.Properties.Items.Add(lan[i]);

            }
            // A missing project file is not reported here; the form simply opens with an empty
            // grid.
            if (!File.Exists(XMLPath))
            {
                return;
            }
            this.termpath = XMLPath;
            // Keeps the loaded list in listgc so the later duplicate check in AddGlossary can see
            // it, then binds the grid to the same list object.
            listgc = SelectData(XMLPath);
            this.gridControl1.DataSource = listgc;

        }
        /// <summary>
        /// 查询xml里的术语文件列表
        /// </summary>
        /// <returns></returns>
        public List<GlossaryClass> SelectData(string Path)
        {
            // Rebuilds the glossary list from the XML at Path on every call. Nothing is cached, so
            // each filter reflects the file's current contents. A missing file gives an empty
            // list. A malformed file makes doc.Load throw, and no handler here catches that, so
            // the exception goes to the caller.
            List<GlossaryClass> lstgs = new List<GlossaryClass>();
            XmlDocument doc = new XmlDocument();
            if (File.Exists(Path))
            {
                doc.Load(Path);
                XmlNode root = doc.DocumentElement;//获得根节点

                // Iterates the root's child nodes. Every TerminologyManagement child found
                // contributes its entries, so a file with two such nodes yields the entries of
                // both.
                foreach (XmlNode node in root)
                {
                    if (node.Name == "TerminologyManagement")
                    {


                        XmlNodeList nodeList = node.ChildNodes;

                        foreach (XmlNode node1 in nodeList)
                        {

                            // Each TerminologyDatabase element becomes one GlossaryClass. Child
                            // elements are matched by exact, case-sensitive name, and unrecognised
                            // children are ignored.
                            if (node1.Name == "TerminologyDatabase")
                            {

                                XmlNodeList nodeList1 = node1.ChildNodes;

                                GlossaryClass gc = new GlossaryClass();
                                foreach (XmlNode node2 in nodeList1)
                                {
                                    if (node2.Name == "UseState")
                                    {
                                        // Convert.ToBoolean accepts "true" or "false" in any
                                        // letter case, with surrounding white space. Any other
                                        // text throws FormatException, which stops the whole load.
                                        gc.TerminologyUsed = Convert.ToBoolean(node2.InnerText);
                                    }
                                    if (node2.Name == "UpdateStatus")
                                    {
                                        gc.TerminologyUpdateStatus = Convert.ToBoolean(node2.InnerText);
                                    }
                                    if (node2.Name == "TerminologyDatabaseName")
                                    {
                                        // Cuts the last extension from the stored file name. For
                                        // example, "Legal.v2.uetb" has its last dot at index 8, so
                                        // Substring(0, 8) gives "Legal.v2". The stored name must
                                        // contain a dot, because LastIndexOf returns -1 otherwise
                                        // and Substring(0, -1) throws.
                                        gc.TerminologyDatabaseName = node2.InnerText.Substring(0, node2.InnerText.LastIndexOf("."));
                                    }
                                    if (node2.Name == "TerminologyDatabasePath")
                                    {
                                        gc.TerminologyDatabasePath = node2.InnerText;
                                    }
                                    if (node2.Name == "GlossaryDescription")
                                    {
                                        gc.GlossaryDescription = node2.InnerText;
                                    }
                                    if (node2.Name == "Source")
                                    {
                                        gc.TerminologySourceLanguage = node2.InnerText;
                                    }
                                    if (node2.Name == "Target")
                                    {
                                        gc.TermTargetLanguage = node2.InnerText;
                                    }
                                }
                                // An entry is added even when none of its children matched, so an
                                // empty TerminologyDatabase element still appears as a row with
                                // default field values.
                                lstgs.Add(gc);
                            }

                        }





                    }
                }

                //处理错误的null值
                foreach (var item in lstgs.Where(t => t.GlossaryDescription == null))
                {
                    // Descriptions are null when the GlossaryDescription element is missing, as in
                    // the entries simpleButton9_Click writes. Replacing them with "" lets the
                    // filters call GlossaryDescription.IndexOf, and lets TerminologyChanges call
                    // ToString on the cell, without meeting null.
                    item.GlossaryDescription = "";
                }

            }

            return lstgs;
        }

        /// <summary>
        /// Updates one term of the glossary at TermPath. It loads all terms for Sou and Tran, reads
        /// the new original and translation from grid columns 1 and 2 of the focused row, and
        /// compares them with list[rows], using the row handle as the list index. Empty values,
        /// unchanged values and a pair already present anywhere in the list are rejected with a
        /// message. Otherwise UpdataLoaclTermBy_ID writes the pair under the row's Id.
        /// </summary>
        private void repositoryItemHyperLinkEdit2_Click(object sender, EventArgs e)
        {
            List<MemoryFields> list = new List<MemoryFields>();
            TermFileSwrvice tfs = new TermFileSwrvice();
            list = tfs.QueryTerm(Sou, Tran, TermPath);
            int rows = this.gridView1.FocusedRowHandle;


            string cn = this.gridView1.GetRowCellValue(rows, this.gridView1.Columns[1]).ToString().Trim();
            string en = this.gridView1.GetRowCellValue(rows, this.gridView1.Columns[2]).ToString().Trim();

            if (cn == "" || en == "")
            {
                MessageBox.Show(Sou + "和" + Tran + "都不能为空。");
                return;
            }

            // Runs outside the try, so a row handle that is not a valid list index throws here
            // instead of being swallowed.
            if (list[rows].Orig == cn && list[rows].Tran == en)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("对不起，数据没有做任何改动，修改失败", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {


                object id = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "Id");
                // Convert.ToInt32 on a null cell returns 0. On text that is not a number it
                // throws, and the empty catch below then swallows the error without showing any
                // message.
                int cnid = Convert.ToInt32(id);
                // The duplicate check scans the whole term list, not only the focused entry. A
                // pair already stored elsewhere blocks the update.
                if (list.Any(t => t.Orig == cn && t.Tran == en))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("对不起，数据已存在", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                bool state = tfs.UpdataLoaclTermBy_ID(cnid, Sou, Tran, cn, en, TermPath, "");
                if (state == true)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("修改成功", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {

                    DevExpress.XtraEditors.XtraMessageBox.Show("修改失败", "Transmate");
                    return;
                }

            }
            catch { }



        }

        private void simpleButton11_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Filters the glossary list by source language, target language and a name/description
        /// substring. InitializeComponent also wires the query button simpleButton8 here, so a
        /// click reruns the same filter. The XML is reread first, so every run starts from the
        /// file's full contents. The three box texts are compared after Trim. The language tests
        /// use exact string equality, and the text test is a case-sensitive substring match.
        /// </summary>
        private void comboBoxEdit2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Second half of the swap. simpleButton7_Click has already put the old target into
            // this box, and here the old source goes into the target box. Clearing the flag first
            // matters: that assignment may raise comboBoxEdit1's event, which must then only
            // filter and not swap again.
            if (ExchangeStatus == true)
            {
                this.comboBoxEdit1.Text = SouLang.Trim();
                ExchangeStatus = false;
            }
            List<GlossaryClass> NewListgc = new List<GlossaryClass>();
            listgc = SelectData(termpath);
            // The grid is unbound while the new list is built and is rebound once at the end, so
            // it never shows a list that is still being filtered.
            this.gridControl1.DataSource = null;
            if (string.IsNullOrEmpty(this.comboBoxEdit2.Text.Trim()))
            {
                // With no source language chosen and the other two criteria empty, the full list
                // is shown unfiltered.
                if (string.IsNullOrEmpty(this.comboBoxEdit1.Text.Trim()) && string.IsNullOrEmpty(this.textEdit1.Text.Trim()))
                {
                    NewListgc = listgc;
                }
                else
                {
                    NewListgc = listgc;
                    if (!string.IsNullOrEmpty(this.comboBoxEdit1.Text.Trim()))
                    {
                        // Loops run from the last index down to 0, because RemoveAt shifts later
                        // items left. A forward loop would skip the item that moves into the
                        // removed slot.
                        for (int i = NewListgc.Count - 1; i >= 0; i--)
                        {
                            if (NewListgc[i].TermTargetLanguage != this.comboBoxEdit1.Text.Trim())
                            {

                                NewListgc.RemoveAt(i);
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(this.textEdit1.Text.Trim()))
                    {
                        for (int i = NewListgc.Count - 1; i >= 0; i--)
                        {
                            // In this branch a null description falls back to a name-only test.
                            // SelectData already replaces null descriptions with "", so in
                            // practice the first test runs.
                            if (NewListgc[i].GlossaryDescription != null)
                            {

                                // An entry is kept when the text occurs in either its name or its
                                // description. For example, with text "law", a name "civil" and
                                // the description "law terms" keep the entry, because IndexOf
                                // returns 0 for the description.
                                if (NewListgc[i].TerminologyDatabaseName.IndexOf(this.textEdit1.Text.Trim()) < 0 && NewListgc[i].GlossaryDescription.IndexOf(this.textEdit1.Text.Trim()) < 0)
                                {

                                    NewListgc.RemoveAt(i);

                                }

                            }
                            else
                            {
                                if (NewListgc[i].TerminologyDatabaseName.IndexOf(this.textEdit1.Text.Trim()) < 0)
                                {

                                    NewListgc.RemoveAt(i);

                                }
                            }
                        }
                    }
                }
            }
            else
            {


                // With a source language chosen, the list starts from entries whose source equals
                // it exactly. The target and text tests below then only narrow it. For example,
                // with source lan[1], target lan[0] and three entries lan[1]→lan[0], lan[1]→lan[2]
                // and lan[0]→lan[1], only the first one remains.
                foreach (var item in listgc)
                {
                    if (item.TerminologySourceLanguage == this.comboBoxEdit2.Text.Trim())
                    {
                        NewListgc.Add(item);
                    }
                }
                if (!string.IsNullOrEmpty(this.comboBoxEdit1.Text.Trim()))
                {
                    for (int i = NewListgc.Count - 1; i >= 0; i--)
                    {
                        if (NewListgc[i].TermTargetLanguage != this.comboBoxEdit1.Text.Trim())
                        {

                            NewListgc.RemoveAt(i);
                        }
                    }
                }
                if (!string.IsNullOrEmpty(this.textEdit1.Text.Trim()))
                {
                    for (int i = NewListgc.Count - 1; i >= 0; i--)
                    {
                        // Unlike the branch above, there is no null guard on the description here.
                        // It relies on SelectData having turned null descriptions into "".
                        if (NewListgc[i].TerminologyDatabaseName.IndexOf(this.textEdit1.Text.Trim()) < 0 && NewListgc[i].GlossaryDescription.IndexOf(this.textEdit1.Text.Trim()) < 0)
                        {


                            NewListgc.RemoveAt(i);

                        }
                    }
                }
            }
            this.gridControl1.DataSource = NewListgc;
        }

        /// <summary>
        /// Mirror of comboBoxEdit2_SelectedIndexChanged, with the roles of the boxes swapped: a
        /// chosen target language seeds the list, and the source and text tests narrow it.
        /// Whichever of the two handlers runs first while ExchangeStatus is set completes the swap,
        /// and the other one only filters.
        /// </summary>
        private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ExchangeStatus == true)
            {
                // Completes the swap when this box's event fires before comboBoxEdit2's. The old
                // target moves into the source box, and the flag is cleared before that assignment
                // can raise the other handler.
                this.comboBoxEdit2.Text = TranLang.Trim();
                ExchangeStatus = false;
            }
            List<GlossaryClass> NewListgc = new List<GlossaryClass>();
            listgc = SelectData(termpath);
            this.gridControl1.DataSource = null;
            if (string.IsNullOrEmpty(this.comboBoxEdit1.Text.Trim()))
            {
                if (string.IsNullOrEmpty(this.comboBoxEdit2.Text.Trim()) && string.IsNullOrEmpty(this.textEdit1.Text.Trim()))
                {
                    NewListgc = listgc;
                }
                else
                {
                    NewListgc = listgc;
                    if (!string.IsNullOrEmpty(this.comboBoxEdit2.Text.Trim()))
                    {
                        for (int i = NewListgc.Count - 1; i >= 0; i--)
                        {
                            if (NewListgc[i].TerminologySourceLanguage != this.comboBoxEdit2.Text.Trim())
                            {

                                NewListgc.RemoveAt(i);
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(this.textEdit1.Text.Trim()))
                    {
                        for (int i = NewListgc.Count - 1; i >= 0; i--)
                        {
                            if (NewListgc[i].TerminologyDatabaseName.IndexOf(this.textEdit1.Text.Trim()) < 0 && NewListgc[i].GlossaryDescription.IndexOf(this.textEdit1.Text.Trim()) < 0)
                            {


                                NewListgc.RemoveAt(i);

                            }
                        }
                    }
                }
            }
            else
            {
                // Entries are seeded by exact target-language match. For example, target lan[0]
                // keeps an entry lan[1]→lan[0] and drops lan[0]→lan[1].
                foreach (var item in listgc)
                {
                    if (item.TermTargetLanguage == this.comboBoxEdit1.Text.Trim())
                    {
                        NewListgc.Add(item);
                    }
                }
                if (this.comboBoxEdit2.Text.Trim() != null && !string.IsNullOrEmpty(this.comboBoxEdit2.Text.Trim()))
                {
                    for (int i = NewListgc.Count - 1; i >= 0; i--)
                    {
                        if (NewListgc[i].TerminologySourceLanguage != this.comboBoxEdit2.Text.Trim())
                        {

                            NewListgc.RemoveAt(i);
                        }
                    }
                }
                if (!string.IsNullOrEmpty(this.textEdit1.Text.Trim()))
                {
                    for (int i = NewListgc.Count - 1; i >= 0; i--)
                    {
                        if (NewListgc[i].TerminologyDatabaseName.IndexOf(this.textEdit1.Text.Trim()) < 0 && NewListgc[i].GlossaryDescription.IndexOf(this.textEdit1.Text.Trim()) < 0)
                        {
                            NewListgc.RemoveAt(i);

                        }
                    }
                }
            }
            this.gridControl1.DataSource = NewListgc;
        }

        /// <summary>
        /// Public subscription point for the edit request. The accessors forward to the private dy
        /// field, so outside code can attach handlers while only this form raises the event, from
        /// EditGlossary.
        /// </summary>
        public event OpenTerminology OpenTerm
        {
            add
            {
                dy += value;
            }
            remove
            {
                dy -= value;
            }
        }

        /// <summary>
        /// Reads the TMX file at filepath and turns each unit into a MemoryFields with a running Id
        /// starting at 0. If the first entry's language equals Sou, it is the original and the
        /// second is the translation. If it equals Tran, the roles reverse. If it equals neither,
        /// Orig and Tran are left unassigned. Each unit needs at least two entries. An empty result
        /// returns null without a message. Any exception shows its text and also returns null.
        /// </summary>
        private List<MemoryFields> ImportTMXFile()
        {

            TMXFile tf = new TMXFile();
            List<MemoryFields> list = new List<MemoryFields>();
            lsttmxf.Clear();
            try
            {
                lsttmxf = tf.OpenTMX(filepath);
                if (lsttmxf != null && lsttmxf.Count > 0)
                {



                    int i = 0;
                    foreach (var item in lsttmxf)
                    {
                        MemoryFields mfs = new MemoryFields();
                        // Orientation is decided per unit from Tu[0] alone. For example, with Sou
                        // "A" and Tran "B", a unit stored as B then A still yields Orig from the A
                        // entry and Tran from the B entry.
                        if (item.Tu[0].Lang == Sou)
                        {
                            mfs.Orig = item.Tu[0].SouWord.Trim();
                            mfs.Tran = item.Tu[1].SouWord.Trim();

                        }
                        else if (item.Tu[0].Lang == Tran)
                        {
                            mfs.Tran = item.Tu[0].SouWord.Trim();
                            mfs.Orig = item.Tu[1].SouWord.Trim();
                        }
                        mfs.Id = i++;
                        list.Add(mfs);
                    }
                }

                // Callers test for null rather than for an empty list. A file without units and a
                // read failure both return null; only the failure shows a message.
                if (list != null && list.Count != 0) return list;
                else return null;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "文件错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

        }
        /// <summary>
        /// Same mapping as ImportTMXFile, but the units come from SDLDBFile.GetSDLDb reading
        /// filepath. Ids run from 0 in read order, an empty result returns null, and an exception
        /// is shown and returns null.
        /// </summary>
        private List<MemoryFields> ImportsdltbFile()
        {
            SDLDBFile sf = new SDLDBFile();
            List<MemoryFields> list = new List<MemoryFields>();
            lsttmxf.Clear();
            try
            {
                lsttmxf = sf.GetSDLDb(filepath);
                if (lsttmxf != null && lsttmxf.Count > 0)
                {



                    int i = 0;
                    foreach (var item in lsttmxf)
                    {
                        MemoryFields mfs = new MemoryFields();
                        // The first entry's language decides orientation, as in the TMX import. A
                        // unit whose first language matches neither Sou nor Tran keeps both fields
                        // unassigned, which ImportData checks on the first unit to detect a wrong
                        // language pair.
                        if (item.Tu[0].Lang == Sou)
                        {
                            mfs.Orig = item.Tu[0].SouWord.Trim();
                            mfs.Tran = item.Tu[1].SouWord.Trim();

                        }
                        else if (item.Tu[0].Lang == Tran)
                        {
                            mfs.Tran = item.Tu[0].SouWord.Trim();
                            mfs.Orig = item.Tu[1].SouWord.Trim();
                        }
                        mfs.Id = i++;
                        list.Add(mfs);
                    }
                }

                if (list != null && list.Count != 0)
                    return list;
                else
                    return null;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "文件错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

           

        }
        /// <summary>
        /// Same mapping as ImportTMXFile for TBX input read through TBXFile.OpenTMX. An index loop
        /// is used, so each Id equals the unit's position in the parsed list, starting at 0.
        /// </summary>
        private List<MemoryFields> ImportTBXFile()
        {
            TBXFile tbx = new TBXFile();
            List<MemoryFields> list = new List<MemoryFields>();
            lsttmxf.Clear();
            try
            {
                lsttmxf = tbx.OpenTMX(filepath);

                if (lsttmxf != null && lsttmxf.Count > 0)
                {
                    for (int i = 0; i < lsttmxf.Count; i++)
                    {
                        MemoryFields mfs = new MemoryFields();
                        if (lsttmxf[i].Tu[0].Lang == Sou)
                        {
                            mfs.Orig = lsttmxf[i].Tu[0].SouWord.Trim();
                            mfs.Tran = lsttmxf[i].Tu[1].SouWord.Trim();

                        }
                        else if (lsttmxf[i].Tu[0].Lang == Tran)
                        {
                            mfs.Tran = lsttmxf[i].Tu[0].SouWord.Trim();
                            mfs.Orig = lsttmxf[i].Tu[1].SouWord.Trim();
                        }
                        mfs.Id = i;
                        list.Add(mfs);
                    }

                }
                if (list != null && list.Count != 0) return list;
                else return null;

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "文件错误！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

        }

        /// <summary>
        /// Pressing Enter in the name/description box runs the same filter as
        /// comboBoxEdit2_SelectedIndexChanged, without the swap handling. Other keys pass through
        /// unchanged, so typing alone never refilters.
        /// </summary>
        private void textEdit1_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Character 13 is the carriage return that the Enter key produces.
            if (e.KeyChar == (char)13)
            {
                List<GlossaryClass> NewListgc = new List<GlossaryClass>();
                listgc = SelectData(termpath);
                this.gridControl1.DataSource = null;
                if (string.IsNullOrEmpty(this.comboBoxEdit2.Text.Trim()))
                {
                    if (string.IsNullOrEmpty(this.comboBoxEdit1.Text.Trim()) && string.IsNullOrEmpty(this.textEdit1.Text.Trim()))
                    {
                        NewListgc = listgc;
                    }
                    else
                    {
                        NewListgc = listgc;
                        if (!string.IsNullOrEmpty(this.comboBoxEdit1.Text.Trim()))
                        {
                            for (int i = NewListgc.Count - 1; i >= 0; i--)
                            {
                                if (NewListgc[i].TermTargetLanguage != this.comboBoxEdit1.Text.Trim())
                                {

                                    NewListgc.RemoveAt(i);
                                }
                            }
                        }
                        if (!string.IsNullOrEmpty(this.textEdit1.Text.Trim()))
                        {
                            for (int i = NewListgc.Count - 1; i >= 0; i--)
                            {
                                // The text test has no null guard on the description. It relies on
                                // SelectData having replaced null descriptions with "".
                                if (NewListgc[i].TerminologyDatabaseName.IndexOf(this.textEdit1.Text.Trim()) < 0 && NewListgc[i].GlossaryDescription.IndexOf(this.textEdit1.Text.Trim()) < 0)
                                {


                                    NewListgc.RemoveAt(i);

                                }
                            }
                        }
                    }
                }
                else
                {


                    foreach (var item in listgc)
                    {
                        if (item.TerminologySourceLanguage == this.comboBoxEdit2.Text.Trim())
                        {
                            NewListgc.Add(item);
                        }
                    }
                    if (this.comboBoxEdit1.Text != null && !string.IsNullOrEmpty(this.comboBoxEdit1.Text.Trim()))
                    {
                        for (int i = NewListgc.Count - 1; i >= 0; i--)
                        {
                            if (NewListgc[i].TermTargetLanguage != this.comboBoxEdit1.Text.Trim())
                            {

                                NewListgc.RemoveAt(i);
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(this.textEdit1.Text.Trim()))
                    {
                        for (int i = NewListgc.Count - 1; i >= 0; i--)
                        {
                            if (NewListgc[i].TerminologyDatabaseName.IndexOf(this.textEdit1.Text.Trim()) < 0 && NewListgc[i].GlossaryDescription.IndexOf(this.textEdit1.Text.Trim()) < 0)
                            {


                                NewListgc.RemoveAt(i);

                            }
                        }
                    }
                }
                this.gridControl1.DataSource = NewListgc;
            }


        }

        /// <summary>
        /// Swaps the source and target boxes. Both old texts are saved first and the flag is set
        /// before any box changes, because the first Text assignment may raise comboBoxEdit2's
        /// SelectedIndexChanged. That handler then writes the saved source into the target box and
        /// filters with the swapped pair. For example, source lan[1] and target lan[0] become
        /// source lan[0] and target lan[1].
        /// </summary>
        private void simpleButton7_Click(object sender, EventArgs e)
        {
            SouLang = this.comboBoxEdit2.Text;
            TranLang = this.comboBoxEdit1.Text;
            ExchangeStatus = true;
            this.comboBoxEdit2.Text = TranLang;
            this.comboBoxEdit1.Text = SouLang;
        }

        /// <summary>
        /// Resets all three criteria and rebinds the full list. Clearing the box texts may raise
        /// their SelectedIndexChanged handlers, which filter with partly cleared criteria, but the
        /// final SelectData and rebind here decide what is shown.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {

            this.textEdit1.Text = "";
            this.gridControl1.DataSource = null;
            this.comboBoxEdit1.Text = "";
            this.comboBoxEdit2.Text = "";
            listgc = SelectData(termpath);

            this.gridControl1.DataSource = listgc;
        }

        /// <summary>
        /// Adds an existing .uetb glossary to the project XML. A path already present in listgc is
        /// rejected. GetLoaclMemPage returns the file's table names: none gives a message, more
        /// than one gives another message and nothing is added, and exactly one supplies the
        /// language pair. The new element is written without a GlossaryDescription child, which is
        /// why SelectData replaces null descriptions.
        /// </summary>
        private void simpleButton9_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "uetb files|*.uetb";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.Title = "添加术语库";
            // Clearing FileName stops the dialog from suggesting the last chosen or placeholder
            // file name.
            openFileDialog1.FileName = "";
            string tpath = "";
            string tsou = "";
            string ttran = "";
            List<GlossaryClass> NewListgc = new List<GlossaryClass>();

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                tpath = openFileDialog1.FileName;
            }
            else
            {
                return;
            }

            foreach (var item in listgc)
            {
                // Paths are compared with exact string equality, so the same file reached through
                // a differently written path is not detected.
                if (item.TerminologyDatabasePath == tpath)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("该文件在列表中已存在", "Transmate");
                    return;
                }
            }
            TermFileSwrvice tfs = new TermFileSwrvice();
            List<string> templistms = tfs.GetLoaclMemPage(tpath);
            if (templistms.Count <= 1)
            {
                if (templistms.Count < 1)
                {
                    MessageBox.Show("该术语库中没有数据表存在");
                    return;
                }

                if (templistms.Count == 1)
                {
                    string tmp = templistms[0];
                    // The table name is expected to be two language names joined by "And". For
                    // example, "EnglishAndFrench" becomes "English|French", then the list
                    // ["English", "French"]. Each part is then mapped through
                    // Generic.ReplaceLangugaToCn. Every "And" is replaced, so only the first two
                    // parts are used.
                    tmp = tmp.Replace("And", "|");
                    var tmplist = tmp.Split('|').ToList();

                    tsou = Generic.ReplaceLangugaToCn(tmplist[0].Trim());
                    ttran = Generic.ReplaceLangugaToCn(tmplist[1].Trim());

                }

                FileInfo file = new FileInfo(tpath);
                GlossaryClass gc = new GlossaryClass();
                gc.TerminologyDatabaseName = file.Name;
                gc.TerminologyDatabasePath = tpath;
                gc.TerminologySourceLanguage = tsou;
                gc.TermTargetLanguage = ttran;
                NewListgc.Add(gc);

                XmlDocument xmldoc = new XmlDocument();
                // The project XML is checked only after the glossary was opened and parsed.
                // Without it, nothing is written and the user gets a message.
                if (!File.Exists(termpath))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请优先创建项目", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                xmldoc.Load(termpath);
                XmlNode root = xmldoc.DocumentElement;

                foreach (XmlNode node in root)
                {
                    if (node.Name == "TerminologyManagement")
                    {

                        // One new element is appended under every TerminologyManagement child, so
                        // a file with two such nodes gains two entries.
                        XmlElement ele = xmldoc.CreateElement("TerminologyDatabase");
                        CreateNode(xmldoc, ele, "UseState", "false");
                        CreateNode(xmldoc, ele, "UpdateStatus", "false");
                        CreateNode(xmldoc, ele, "TerminologyDatabaseName", file.Name);
                        CreateNode(xmldoc, ele, "TerminologyDatabasePath", tpath);
                        CreateNode(xmldoc, ele, "Source", tsou);
                        CreateNode(xmldoc, ele, "Target", ttran);
                        node.AppendChild(ele);


                    }
                }

                // The file is saved before the grid is rebuilt, so SelectData rereads the
                // just-written entry.
                xmldoc.Save(termpath);
                this.gridControl1.DataSource = null;
                listgc = SelectData(termpath);
                this.gridControl1.DataSource = listgc;

            }
            else
            {
                MessageBox.Show("该术语库已过期");
                return;
            }

        }
        /// <summary>
        /// Appends a child element with the given text and no namespace to parentNode. Children
        /// appear in the order of the calls, which fixes the order of the elements inside each
        /// TerminologyDatabase entry. InnerText escapes markup characters, so a value containing
        /// "&lt;" is stored as text.
        /// </summary>
        public void CreateNode(XmlDocument xmlDoc, XmlNode parentNode, string name, string value)
        {
            XmlNode node = xmlDoc.CreateNode(XmlNodeType.Element, name, null);
            node.InnerText = value;
            parentNode.AppendChild(node);
        }
        /// <summary>
        /// Adds an existing .uetb glossary to the project XML and focuses it. Unlike
        /// simpleButton9_Click, it accepts files with several tables and uses the first table name
        /// for the language pair. It writes an empty GlossaryDescription element and checks the
        /// project XML only after parsing the glossary. The first table name must contain "And",
        /// because tmplist[1] is read without a length check.
        /// </summary>
        public void AddGlossary()
        {
            openFileDialog1.Filter = "uetb files|*.uetb";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.Title = "添加术语库";
            openFileDialog1.FileName = "";
            string tpath = "";
            string tsou = "";
            string ttran = "";
            List<GlossaryClass> NewListgc = new List<GlossaryClass>();

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                tpath = openFileDialog1.FileName;
            }
            else
            {
                return;
            }

            foreach (var item in listgc)
            {
                if (item.TerminologyDatabasePath == tpath)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("该文件在列表中已存在", "Transmate");
                    return;
                }
            }
            TermFileSwrvice tfs = new TermFileSwrvice();
            List<string> templistms = tfs.GetLoaclMemPage(tpath);
            if (templistms.Count < 1)
            {
                MessageBox.Show("该术语库中没有数据表存在");
                return;
            }

            if (templistms.Count >= 1)
            {
                string tmp = templistms[0];
                tmp = tmp.Replace("And", "|");
                var tmplist = tmp.Split('|').ToList();

                // Both language parts are trimmed before mapping, because splitting "English And
                // French" at "And" leaves spaces around the parts.
                tsou = Generic.ReplaceLangugaToCn(tmplist[0].Trim());
                ttran = Generic.ReplaceLangugaToCn(tmplist[1].Trim());

            }

            FileInfo file = new FileInfo(tpath);
            GlossaryClass gc = new GlossaryClass();
            gc.TerminologyDatabaseName = file.Name;
            gc.TerminologyDatabasePath = tpath;
            gc.TerminologySourceLanguage = tsou;
            gc.TermTargetLanguage = ttran;
            NewListgc.Add(gc);

            XmlDocument xmldoc = new XmlDocument();
            if (File.Exists(termpath))
            {
                xmldoc.Load(termpath);
                XmlNode root = xmldoc.DocumentElement;

                foreach (XmlNode node in root)
                {
                    if (node.Name == "TerminologyManagement")
                    {

                        XmlElement ele = xmldoc.CreateElement("TerminologyDatabase");
                        CreateNode(xmldoc, ele, "UseState", "false");
                        CreateNode(xmldoc, ele, "UpdateStatus", "false");
                        CreateNode(xmldoc, ele, "TerminologyDatabaseName", file.Name);
                        CreateNode(xmldoc, ele, "TerminologyDatabasePath", tpath);
                        CreateNode(xmldoc, ele, "GlossaryDescription", "");
                        CreateNode(xmldoc, ele, "Source", tsou);
                        CreateNode(xmldoc, ele, "Target", ttran);
                        node.AppendChild(ele);


                    }
                }

                // The entry is saved before the reload. Because SelectData returns entries in
                // document order and the new element was appended last, MoveLast then focuses it,
                // provided only one TerminologyManagement node exists.
                xmldoc.Save(termpath);
                this.gridControl1.DataSource = null;
                listgc = SelectData(termpath);
                this.gridControl1.DataSource = listgc;
                gridView1.MoveLast();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请优先创建项目", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }

        /// <summary>
        /// Opens the modal creation dialog for the project at Termpath. Afterwards the list is
        /// reloaded and the last row focused, whether or not the dialog created a glossary; if it
        /// did not, the previously last row gets focus.
        /// </summary>
        public void NewGlossary()
        {
            XtraCreatingCorpora xt = new XtraCreatingCorpora(this.Termpath, "创建术语库");
            xt.ShowDialog();
            gridControl1.DataSource = null;
            listgc = SelectData(Termpath);
            gridControl1.DataSource = listgc;
            gridView1.MoveLast();
        }
        /// <summary>
        /// After confirmation, removes the focused glossary's entry from the project XML, saves it
        /// and then deletes the glossary file itself from disk. The list is reloaded and focus
        /// moves to the row above. A negative focused handle means no data row is focused, so
        /// nothing is removed. Entries are matched by their full stored path, taken from grid
        /// column 5.
        /// </summary>
        public void DeleteGlossary()
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("确认删除？", "Transmate", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                int fous = gridView1.FocusedRowHandle;
                if (fous < 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("没有术语库可以删除", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                    return;
                }
                // Column 5 is the path column in the AddRange order of InitializeComponent, the
                // same column that TerminologyDatabasePath binds.
                string tpath = this.gridView1.GetRowCellValue(fous, this.gridView1.Columns[5]).ToString().Trim();

                XmlDocument xmldoc = new XmlDocument();
                xmldoc.Load(Termpath);
                XmlNode root = xmldoc.DocumentElement;
                foreach (XmlNode node in root)
                {
                    if (node.Name == "TerminologyManagement")
                    {
                        XmlNodeList nodeList = node.ChildNodes;
                        foreach (XmlNode node1 in nodeList)
                        {
                            if (node1.Name == "TerminologyDatabase")
                            {
                                XmlNodeList nodeList1 = node1.ChildNodes;

                                foreach (XmlNode node2 in nodeList1)
                                {
                                    // The whole TerminologyDatabase element is removed from its
                                    // TerminologyManagement parent when its path child equals the
                                    // focused row's path.
                                    if (node2.Name == "TerminologyDatabasePath" && tpath == node2.InnerText)
                                    {
                                        node.RemoveChild(node1);
                                    }
                                }

                            }
                        }


                    }
                }


                // The XML is saved before the file is deleted. If File.Delete throws, for example
                // because the file is in use, the entry is already gone from the list.
                xmldoc.Save(Termpath);
                if (File.Exists(tpath))
                {
                    File.Delete(tpath);
                }
                gridControl1.DataSource = null;
                listgc = SelectData(Termpath);
                gridControl1.DataSource = listgc;
                // Focus moves to the row above the deleted one. For example, deleting row 3
                // focuses row 2.
                this.gridView1.FocusedRowHandle = fous - 1;


            }


        }
        /// <summary>
        /// Imports terms into the focused glossary. It takes the glossary path, languages and name
        /// from the row, then lets the user pick a file and branches on its lowercase extension.
        /// Text and Excel files go through XtraTermForm, which chooses the layout and returns a
        /// path for InsertTerm. TBX, TMX and .sdltb files are parsed by the matching helper and
        /// passed to InsertTerm as a list. Every branch shows the number of terms added.
        /// </summary>
        public void ImportData()
        {

            int fous = gridView1.FocusedRowHandle;
            if (fous < 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有术语库可以导入", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            TermPath = this.gridView1.GetRowCellValue(fous, this.gridView1.Columns[5]).ToString().Trim();
            // The row may outlive its file, so existence is checked before the dialog opens rather
            // than at insert time.
            if (!File.Exists(TermPath))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("文件不存在或已被删除，请确认后再进行此操作", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            Sou = this.gridView1.GetRowCellValue(fous, this.gridView1.Columns[2]).ToString().Trim();
            Tran = this.gridView1.GetRowCellValue(fous, this.gridView1.Columns[3]).ToString().Trim();
            uetbName = this.gridView1.GetRowCellValue(fous, this.gridView1.Columns[1]).ToString().Trim();
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "所有文件(*.txt;*.xlsx;*.xls;*.tbx;*.tmx;*.sdltb)|*.txt;*.xlsx;*.xls;*.tbx;*.tmx;*sdltb|文本文档(*.txt)|*.txt|Excel 工作簿(*.xlsx)|*.xlsx|Excel 97-2003 工作簿(*.xls)|*.xls|tbx格式文件(*.tbx)|*.tbx|tmx格式文件(*.tmx)|*.tmx|sdltb格式文件(*.sdltb)|*.sdltb";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                FileInfo fileinfo = new FileInfo(dialog.FileName);
                // The extension is lowercased, so ".TXT" and ".txt" take the same branch. An
                // extension with no case label leaves the switch without doing anything.
                switch (fileinfo.Extension.ToLower())
                {
                    case ".txt":
                        // The fifth argument false tells XtraTermForm this is not an Excel source;
                        // the Excel branches pass true.
                        XtraTermForm xtf = new XtraTermForm(Sou, Tran, termpage, termgroup, false, dialog.FileName);
                        xtf.ShowDialog();
                        // Only a confirmed dialog leads to an insert. The Excel branches below do
                        // not check Result and rely only on the returned path.
                        if (xtf.Result == true)
                        {

                            try
                            {
                                TermFileSwrvice term = new TermFileSwrvice();
                                // A returned .uetb path or an empty path skips the insert.
                                // InsertTerm receives the prepared file, both languages, the
                                // layout type TT and the target glossary path, and it returns the
                                // count that the message shows.
                                if (!Path.GetExtension(xtf.TermPath).ToLower().Equals(".uetb") && !string.IsNullOrEmpty(xtf.TermPath))
                                {
                                    int isload = term.InsertTerm(xtf.TermPath, Sou, Tran, xtf.TT, TermPath);

                                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("术语文件导入成功！一共添加{0}条", isload), "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                }

                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            }
                        }

                        return;

                    case ".xlsx":
                        try
                        {
                            XtraTermForm xtff = new XtraTermForm(Sou, Tran, termpage, termgroup, true, dialog.FileName);
                            xtff.ShowDialog();
                            TermFileSwrvice term = new TermFileSwrvice();
                            if (!Path.GetExtension(xtff.TermPath).ToLower().Equals(".uetb") && !string.IsNullOrEmpty(xtff.TermPath))
                            {
                                int isload = term.InsertTerm(xtff.TermPath, Sou, Tran, xtff.TT, TermPath);

                                // For .xlsx, only a positive count counts as success. Zero added
                                // terms shows the failure message.
                                if (isload > 0)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("术语文件导入成功！一共添加{0}条", isload), "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("导入失败", "Transmate");
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        break;
                    case ".xls":
                        try
                        {
                            XtraTermForm xtff = new XtraTermForm(Sou, Tran, termpage, termgroup, true, dialog.FileName);
                            xtff.ShowDialog();
                            TermFileSwrvice term = new TermFileSwrvice();
                            if (!Path.GetExtension(xtff.TermPath).ToLower().Equals(".uetb") && !string.IsNullOrEmpty(xtff.TermPath))
                            {
                                int isload = term.InsertTerm(xtff.TermPath, Sou, Tran, xtff.TT, TermPath);
                                // For .xls, a count of zero still shows the success message, with
                                // 0 terms added.
                                if (isload >= 0)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("术语文件导入成功！一共添加{0}条", isload), "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("导入失败", "Transmate");
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        break;
                    case ".tbx":
                        try
                        {

                            List<MemoryFields> list = new List<MemoryFields>();
                            TermFileSwrvice term = new TermFileSwrvice();
                            // filepath must be set before ImportTBXFile runs, because the helper
                            // reads only this field.
                            filepath = dialog.FileName;
                            int isload = 0;

                            list = ImportTBXFile();

                            
                            if (list != null && list.Count > 0)
                            {
                                // Only the first unit is checked. Both of its fields are
                                // unassigned when its first language matched neither Sou nor Tran,
                                // which the message reports as a wrong language pair. The return
                                // inside the switch leaves ImportData at once.
                                if (list[0].Orig == null && list[0].Tran == null)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("导入失败，选择语言对错误", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                // InsertTerm returns how many terms were actually added. For
                                // example, a file with 120 units, 20 of them already stored, would
                                // show a total of 120 and 100 inserted.
                                isload = term.InsertTerm(list, Sou, Tran, TermPath);

                                if (isload > 0)
                                {

                                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("导入术语库成功，总条数{0}条，插入了{1}条", list.Count, isload), "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);


                                }
                                else
                                {
                                    // For TBX, zero inserted terms is reported as data that
                                    // already exists. The TMX and .sdltb branches treat zero as
                                    // success.
                                    DevExpress.XtraEditors.XtraMessageBox.Show("导入失败，数据在文件中已存在", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("导入失败，该文件没有数据存在", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }



                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        break;
                    case ".tmx":
                        try
                        {

                            List<MemoryFields> list = new List<MemoryFields>();
                            TermFileSwrvice term = new TermFileSwrvice();
                            filepath = dialog.FileName;
                            int isload = 0;

                            // A null result here means the file had no units or could not be read.
                            // The helper already showed a message only in the second case, so an
                            // empty TMX file ends with no message at all.
                            list = ImportTMXFile();

                            if (list != null && list.Count > 0)
                            {
                                try
                                {
                                    if (list[0].Orig == null && list[0].Tran == null)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show("导入失败，选择语言对错误", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        return;
                                    }
                                    isload = term.InsertTerm(list, Sou, Tran, TermPath);

                                    // Zero or more inserted terms counts as success, so a file
                                    // whose terms are all present reports 0 inserted.
                                    if (isload >= 0)
                                    {

                                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("导入术语库成功，总条数{0}条，插入了{1}条", list.Count, isload), "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);


                                    }
                                    else
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show("导入失败", "Transmate");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }


                            }
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        break;
                    case ".sdltb":
                        try
                        {
                            List<MemoryFields> list = new List<MemoryFields>();
                            TermFileSwrvice term = new TermFileSwrvice();
                            filepath = dialog.FileName;
                            int isload = 0;

                            // Same flow as the TMX branch, with units read through ImportsdltbFile
                            // from filepath.
                            list = ImportsdltbFile();

                            if (list != null && list.Count > 0)
                            {
                                try
                                {
                                    if (list[0].Orig == null && list[0].Tran == null)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show("导入失败，选择语言对错误", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        return;
                                    }
                                    isload = term.InsertTerm(list, Sou, Tran, TermPath);

                                    if (isload >= 0)
                                    {

                                        DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("导入术语库成功，总条数{0}条，插入了{1}条", list.Count, isload), "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);


                                    }
                                    else
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.Show("导入失败", "Transmate");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }


                            }
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        break;

                }

            }
        }

        /// <summary>
        /// Exports every term of the focused glossary. The format is chosen by the save dialog's
        /// FilterIndex, which is 1-based in filter order, not by the typed extension. So picking
        /// the TBX filter writes TBX even if the name typed ends in .txt. Each branch reloads the
        /// terms with QueryTerm for Sou and Tran from TermPath, and each shows the exported count
        /// or an error message.
        /// </summary>
        public void ExportData()
        {

            int fous = gridView1.FocusedRowHandle;
            if (fous < 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有术语库可以导出", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }

            TermPath = this.gridView1.GetRowCellValue(fous, this.gridView1.Columns[5]).ToString().Trim();
            if (!File.Exists(TermPath))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("文件不存在或已被删除，请确认后再进行此操作", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }

            Sou = this.gridView1.GetRowCellValue(fous, this.gridView1.Columns[2]).ToString().Trim();
            Tran = this.gridView1.GetRowCellValue(fous, this.gridView1.Columns[3]).ToString().Trim();
            uetbName = this.gridView1.GetRowCellValue(fous, this.gridView1.Columns[1]).ToString().Trim();

            SaveFileDialog dlg = new SaveFileDialog { Filter = "文本文档(*.txt)|*.txt" + "|Excel 工作簿(*.xlsx)|*.xlsx" + "|Excel 97-2003 工作簿(*.xls)|*.xls" + "|tbx格式文件(*.tbx)|*.tbx" + "|tmx格式文件(*.tmx)|*.tmx", Title = "导出" };
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                switch (dlg.FilterIndex)
                {
                    
                    case 1:
                        try
                        {
                            // The presentation dialog sets TT, the layout of the text file.
                            // Nothing is written unless the dialog returns a true Result.
                            XtraExportPresentation XT = new XtraExportPresentation(Sou, Tran, "导出术语", termgroupname, false, dlg.FileName);
                            XT.ShowDialog();
                            if (XT.Result == true)
                            {
                                TermFileSwrvice term = new TermFileSwrvice();
                                List<MemoryFields> list = term.QueryTerm(Sou, Tran, TermPath);
                                if (list.Count > 0)
                                {
                                    // FileMode.Create truncates an existing file, so the export
                                    // replaces the old file's contents.
                                    FileStream fs = new FileStream(dlg.FileName, FileMode.Create, FileAccess.ReadWrite);
                                    // The text file is written as UTF-8, so every character is
                                    // written as it is.
                                    StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.UTF8);
                                    // In the Diagonal layout each term takes two lines. For
                                    // example, the pair ("pump", "bomba") becomes "pump", a
                                    // newline, "bomba", a newline.
                                    if (XT.TT == TermType.Diagonal)
                                    {
                                        foreach (var item in list)
                                        {
                                            sw.WriteLine(item.Orig);
                                            sw.WriteLine(item.Tran);

                                        }
                                    }
                                    // In the Flat layout each term takes one line, with a tab
                                    // between the sides and an explicit CRLF ending. For example,
                                    // the same pair becomes "pump\tbomba\r\n".
                                    if (XT.TT == TermType.Flat)
                                    {
                                        foreach (var item in list)
                                        {
                                            sw.Write(item.Orig + "\t" + item.Tran + "\r\n");
                                        }
                                    }

                                    sw.Close();
                                    fs.Close();
                                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("成功导出{0}条数据", list.Count), "Transmate");
                                }
                                else
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("没有术语数据，不能执行导出", "Transmate");
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    case 2:
                        try
                        {
                            TermFileSwrvice term = new TermFileSwrvice();
                            List<MemoryFields> list = term.QueryTerm(Sou, Tran, TermPath);
                            if (list.Count > 0)
                            {

                                CreateExcel createexcel = new CreateExcel();

                                // The returned count is treated as rows written including the
                                // header row. For example, 250 terms give 251, and 250 is
                                // reported. A return of 1 or less counts as failure.
                                int outa = createexcel.DataTableToExcel(dlg.FileName, createexcel.list2Datatable(list), "Sheet1", true);
                                if (outa - 1 > 0)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("成功导出{0}条数据", outa - 1), "Transmate");
                                }
                                else
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("导出失败", "Transmate");
                                }

                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("没有术语数据，不能执行导出", "Transmate");
                            }
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                    case 3:
                        try
                        {
                            TermFileSwrvice term = new TermFileSwrvice();
                            List<MemoryFields> list = term.QueryTerm(Sou, Tran, TermPath);
                            if (list.Count > 0)
                            {
                                // An .xls sheet holds at most 65536 rows, one of them the header. Longer
                                // lists are cut to their first 65535 terms, and the rest is not written.
                                if (list.Count <= 65535)
                                {


                                    // Below the xls limit the whole list is written in one sheet,
                                    // with the same header-adjusted count as the xlsx branch.
                                    CreateExcel createexcel = new CreateExcel();

                                    int outa = createexcel.DataTableToExcel(dlg.FileName, createexcel.list2Datatable(list), "Sheet1", true);
                                    DevExpress.XtraEditors.XtraMessageBox.Show(outa - 1 > 0 ? string.Format("成功导出{0}条数据", outa - 1) : "导出失败", "Transmate");
                                }
                                else
                                {
                                    int outa = 0;

                                    CreateExcel createexcel = new CreateExcel();

                                    outa = createexcel.DataTableToExcel(dlg.FileName, createexcel.list2Datatable
                                        (list.Take(65535).ToList()), "Sheet1", true);

                                    // On success the message states 65535, the number of terms
                                    // handed to the writer.
                                    DevExpress.XtraEditors.XtraMessageBox.Show(outa - 1 > 0 ? string.Format("未完整导出，导出{0}条数据（超出Xls最大索引，建议导出为Xlsx）", 65535) : "导出失败", "Transmate");

                                }

                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("没有术语数据，不能执行导出", "Transmate");
                            }
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }



                        break;
                    case 4:
                        {
                            XmlDocument xmldoc = new XmlDocument();

                            try
                            {
                                #region data boot
                                // The declaration is appended before the root element, because an
                                // XmlDocument takes the declaration first and only one document
                                // element. The martif root is built here but added to the document
                                // only after all entries.
                                XmlDeclaration xmldecl = xmldoc.CreateXmlDeclaration("1.0", "utf-8", null);
                                xmldoc.AppendChild(xmldecl);
                                XmlElement mar = xmldoc.CreateElement("martif");
                                mar.SetAttribute("type", "TBX");
                                mar.SetAttribute("xml:lang", "en");

                                XmlNode martifHeader = xmldoc.CreateNode(XmlNodeType.Element, "martifHeader", null);
                                XmlNode fileDesc = xmldoc.CreateNode(XmlNodeType.Element, "fileDesc", null);
                                XmlNode titleStmt = xmldoc.CreateNode(XmlNodeType.Element, "titleStmt", null);
                                XmlNode title = xmldoc.CreateNode(XmlNodeType.Element, "title", null);
                                title.InnerText = "TBX-Glossary";
                                titleStmt.AppendChild(title);

                                XmlNode sourceDesc = xmldoc.CreateNode(XmlNodeType.Element, "sourceDesc", null);
                                XmlNode psourceDesc = xmldoc.CreateNode(XmlNodeType.Element, "p", null);
                                psourceDesc.InnerText = "automatically created by Glossary Converter";
                                sourceDesc.AppendChild(psourceDesc);
                                fileDesc.AppendChild(titleStmt);
                                fileDesc.AppendChild(sourceDesc);

                                XmlNode encodingDesc = xmldoc.CreateNode(XmlNodeType.Element, "encodingDesc", null);
                                XmlElement p = xmldoc.CreateElement("p");

                                p.SetAttribute("type", "XCSURI");
                                p.InnerText = "http://www.ttt.org/oscarStandards/tbx/TBXXCS.xcs";
                                encodingDesc.AppendChild(p);

                                martifHeader.AppendChild(fileDesc);
                                martifHeader.AppendChild(encodingDesc);

                                XmlNode text = xmldoc.CreateNode(XmlNodeType.Element, "text", null);
                                XmlNode body = xmldoc.CreateNode(XmlNodeType.Element, "body", null);
                                text.AppendChild(body);
                                mar.AppendChild(martifHeader);
                                #endregion
                                // Sou and Tran are mapped by fileconfig.ReplaceLangInverse into
                                // the values written to the xml:lang attributes of each langSet.
                                string cn = fileconfig.ReplaceLangInverse(Sou);
                                string en = fileconfig.ReplaceLangInverse(Tran);

                                TermFileSwrvice term = new TermFileSwrvice();
                                var listms = new List<MemoryFields>();
                                listms = term.QueryTerm(Sou, Tran, TermPath);
                                if (listms.Count >= 0)
                                {
                                    for (int i = 0; i < listms.Count; i++)
                                    {
                                        XmlElement termEntry = xmldoc.CreateElement("termEntry");
                                        // Entry ids run from "c1" upward. For example, the third
                                        // term gets "c3".
                                        termEntry.SetAttribute("id", "c" + (i + 1));
                                        XmlElement ceng = xmldoc.CreateElement("langSet");
                                        ceng.SetAttribute("xml:lang", cn);
                                        XmlNode cenghead = xmldoc.CreateNode(XmlNodeType.Element, "tig", null);
                                        XmlNode cenghead0 = xmldoc.CreateNode(XmlNodeType.Element, "term", null);
                                        cenghead0.InnerText = listms[i].Orig;
                                        cenghead.AppendChild(cenghead0);
                                        ceng.AppendChild(cenghead);
                                        //------en  
                                        XmlElement eeng = xmldoc.CreateElement("langSet");
                                        eeng.SetAttribute("xml:lang", en);
                                        XmlNode engtail = xmldoc.CreateNode(XmlNodeType.Element, "tig", null);
                                        XmlNode engtail0 = xmldoc.CreateNode(XmlNodeType.Element, "term", null);
                                        engtail0.InnerText = listms[i].Tran;
                                        engtail.AppendChild(engtail0);
                                        eeng.AppendChild(engtail);

                                        termEntry.AppendChild(ceng);
                                        termEntry.AppendChild(eeng);
                                        body.AppendChild(termEntry);
                                        // This runs once per term, but appending a node that is
                                        // already a child moves it, so text ends up once, as the
                                        // last child of martif. With zero terms it is never
                                        // appended and the file holds only the header.
                                        mar.AppendChild(text);
                                    }

                                }
                                xmldoc.AppendChild(mar);
                                // The file is saved even when no terms were found. The message
                                // below is then the only sign that the export was empty.
                                xmldoc.Save(dlg.FileName);

                                if (listms.Count > 0)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("成功导出{0}条数据", listms.Count), "Transmate");
                                }
                                else
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show("没有术语数据，不能执行导出", "Transmate");
                                }
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        break;
                    case 5:
                        try
                        {
                            TermFileSwrvice term = new TermFileSwrvice();
                            //取出数据
                            List<MemoryFields> liststs = term.QueryTerm(Sou, Tran, TermPath);

                            // The language names are mapped the same way as in the TBX branch, for
                            // the lang attribute of each tuv.
                            string temsou = fileconfig.ReplaceLangInverse(Sou);
                            string temtran = fileconfig.ReplaceLangInverse(Tran);
                            // The stamp is the current UTC time as yyyyMMddTHHmmssZ. It is taken once, and
                            // every unit below carries the same change, creation and last-usage value.
                            string dsf = TMXSerializer.DateNow();
                            int outcount=liststs.Count;
                            UEFrame.FileStyle.TMXSerializer tms = new UEFrame.FileStyle.TMXSerializer();
                            tms.Version = "5.1";
                            UEFrame.FileStyle.Header head = new UEFrame.FileStyle.Header();
                            head.Creationtoolversion = "7.0";
                            head.Creationtool = "Transmate";
                            head.LstProp.Add(new UEFrame.FileStyle.Prop() { Type = "x-StructureContext:MultipleString" });
                            head.LstProp.Add(new UEFrame.FileStyle.Prop() { Type = "x-Recognizers", Text = "RecognizeAll" });
                            // The x-TMName property joins the source and target names with an
                            // underscore. For example, "A" and "B" give "A_B".
                            head.LstProp.Add(new UEFrame.FileStyle.Prop() { Type = "x-TMName", Text = Sou + "_" + Tran });
                            tms.Header = head;

                            UEFrame.FileStyle.TmxBody tbf = new UEFrame.FileStyle.TmxBody();
                            tms.Body = tbf;
                            for (int i = 0; i < outcount; i++)
                            {

                                UEFrame.FileStyle.Tu tu = new UEFrame.FileStyle.Tu();

                                tu.Changedate = dsf;
                                // The host name of this machine is recorded as the creator and
                                // changer of every unit. Dns.GetHostName is called again for each
                                // unit.
                                tu.Changeid = Dns.GetHostName();
                                tu.Creationdate = dsf;
                                tu.Creationid = Dns.GetHostName();
                                tu.Lastusagedate = dsf;
                                tu.Usagecount = "0";
                                tu.LstProp.Add(new UEFrame.FileStyle.Prop() { Type = "x-Context", Text = "0,0" });
                                tu.LstProp.Add(new UEFrame.FileStyle.Prop() { Type = "x-Origin", Text = "TM" });
                                tu.LstProp.Add(new UEFrame.FileStyle.Prop() { Type = "x-ConfirmationLevel", Text = "Translated" });
                                // Each unit carries exactly two tuv elements, original first and
                                // translation second, in the mapped source and target languages.
                                tu.LstTuv.Add(new UEFrame.FileStyle.Tuv() { Lang = temsou, Seg = new UEFrame.FileStyle.Seg() { Text = liststs[i].Orig } });
                                tu.LstTuv.Add(new UEFrame.FileStyle.Tuv() { Lang = temtran, Seg = new UEFrame.FileStyle.Seg() { Text = liststs[i].Tran } });
                                tms.Body.LstTu.Add(tu);

                            }
                            // Unlike the TBX branch, no file is written when there are no terms.
                            if (outcount > 0)
                            {
                                YmXmlSerializer.SaveXml(dlg.FileName, tms);
                                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("成功导出{0}条数据", outcount), "Transmate");
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("没有术语数据，不能执行导出", "Transmate");
                            }
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                }
            }


        }

        /// <summary>
        /// Copies the focused row's path, languages and name into the public fields and then raises
        /// OpenTerm. The fields are set first, so any handler that reads them sees the current row.
        /// A missing file or a missing focused row stops before the event.
        /// </summary>
        public void EditGlossary()
        {
            int fous = gridView1.FocusedRowHandle;
            if (fous < 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有术语库可以编辑", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            TermPath = this.gridView1.GetRowCellValue(fous, this.gridView1.Columns[5]).ToString().Trim();
            if (!File.Exists(TermPath))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("文件不存在或已被删除，请确认后再进行此操作", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }
            Sou = this.gridView1.GetRowCellValue(fous, this.gridView1.Columns[2]).ToString().Trim();
            Tran = this.gridView1.GetRowCellValue(fous, this.gridView1.Columns[3]).ToString().Trim();
            uetbName = this.gridView1.GetRowCellValue(fous, this.gridView1.Columns[1]).ToString().Trim();

            this.dy();
        }

        /// <summary>
        /// Opens the property dialog for the focused glossary and then reloads the list with the
        /// same row focused. Cells are read by field name rather than index, so these reads do not
        /// depend on column order. The description cell's ToString does not meet null, because
        /// SelectData replaces null descriptions with "".
        /// </summary>
        public void TerminologyChanges()
        {
            int fous = gridView1.FocusedRowHandle;
            if (fous < 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有术语库可以修改", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }


            string tpath = this.gridView1.GetRowCellValue(fous, this.gridView1.Columns["TerminologyDatabasePath"]).ToString().Trim();
            Sou = this.gridView1.GetRowCellValue(fous, this.gridView1.Columns["TerminologySourceLanguage"]).ToString().Trim();
            Tran = this.gridView1.GetRowCellValue(fous, this.gridView1.Columns["TermTargetLanguage"]).ToString().Trim();
            uetbName = this.gridView1.GetRowCellValue(fous, this.gridView1.Columns["TerminologyDatabaseName"]).ToString().Trim();
            string TerminiologyDescription = this.gridView1.GetRowCellValue(fous, this.gridView1.Columns["GlossaryDescription"]).ToString().Trim();
            string titlename = "术语库修改";
            // The dialog receives both the project XML path and the glossary's own path, together
            // with the row's current values. The reload afterwards shows whatever the dialog saved
            // to the project XML.
            XtraModifyingData xmd = new XtraModifyingData(Termpath, tpath, Sou, Tran, uetbName, TerminiologyDescription, titlename);
            xmd.ShowDialog();
            gridControl1.DataSource = null;
            listgc = SelectData(Termpath);
            gridControl1.DataSource = listgc;
            // Restoring the old handle focuses the same position, which is the edited glossary as
            // long as the dialog did not change the number or order of entries.
            gridView1.FocusedRowHandle = fous;
        }


        /// <summary>
        /// The context menu item with this name is wired here by InitializeComponent; it adds an
        /// existing glossary through AddGlossary.
        /// </summary>
        private void 添加到列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddGlossary();
        }

        private void 新建ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewGlossary();
        }

        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditGlossary();
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteGlossary();
        }

        private void 导入数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportData();
        }

        private void 导出数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExportData();
        }

        private void 修改ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TerminologyChanges();
        }

        /// <summary>
        /// InitializeComponent wires the 修改ToolStripMenuItem Click event to this handler, which
        /// opens the property dialog for the focused row.
        /// </summary>
        private void 修改ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            TerminologyChanges();
        }

        /// <summary>
        /// A left-button double-click anywhere in the grid requests an edit. No hit test is made,
        /// so the currently focused row is used wherever the click lands, including the column
        /// headers.
        /// </summary>
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Clicks == 2) EditGlossary();
        }


    }
}
