/*
 * A dialog that takes a list of term pairs, lets the user choose a source language, a target
 * language, a domain category and a subtype, and saves the terms into a .uetb file whose path is
 * built from those choices. The list-taking constructor copies the incoming entries into the
 * form's own list. The Load handler fills the four drop-downs. Changing the category refills the
 * subtype list. The confirm button hands the list and the built path to
 * TermFileSwrvice.InsertTerm. The file also holds a FileManagement fragment with a static field
 * and two delegate types, and GlossaryClass, a plain holder of glossary settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using QuaraTia.Forms;
using QuaraTia.Generic;
using TransmateEnterprise.CaptureHtmlTagSourceCode;
using QuaraTia;
using QuaraTia.Controls;
using HtmlAgilityPack;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System.ComponentModel.Design;
using MemoryDataBaseInfo;
using MemoryDataBaseInfo.Entity;
using UEFrame.AppSystemForm;
using YmGeneralLib;
using System.Xml.Serialization;
using UEFrame.CustomCompany.Model;
using QuaraTia.Project;
using Document = Aspose.Words.Document;

namespace Transmate
{
    public partial class FileManagement : XtraForm
    {
        /// <summary>
        /// Static, so one value is shared by every FileManagement instance. It starts as null, so
        /// any caller must check it before invoking it.
        /// </summary>
        public static MainForm.OpenFileCreateForm Ofc = null;

        /// <summary>
        /// 添加文件操作委托
        /// </summary>
        public delegate void OpenFilesCreateForm();

        /// <summary>
        /// 打开术语库管理窗口委托
        /// </summary>
        public delegate void OpenTermDelegate();


    }

    /// <summary>
    /// Holds a glossary's name, path, languages, description and two flags as plain properties,
    /// with no validation or logic of its own.
    /// </summary>
    public class GlossaryClass
    {
        /// <summary>
        /// Backing fields for the two flag properties below. Both are false until a caller sets
        /// them.
        /// </summary>
        private bool terminologyUsed;
        private bool terminologyUpdateStatus;
        public bool TerminologyUsed
        {
            set { this.terminologyUsed = value; }
            get
            {
                return this.terminologyUsed;
            }
        }

        public bool TerminologyUpdateStatus
        {
            set { this.terminologyUpdateStatus = value; }
            get
            {
                return this.terminologyUpdateStatus;
            }
        }

        public string TerminologyDatabaseName { set; get; }
        public string TerminologyDatabasePath { set; get; }
        public string TerminologySourceLanguage { set; get; }
        public string TermTargetLanguage { set; get; }
        public string GlossaryDescription { set; get; }
    }
}


namespace Transmate
{
    /// <summary>
    /// The import dialog. The confirm button reads all four combo boxes, so each needs a selected
    /// item before it is clicked.
    /// </summary>
    public class XtraImportTerm : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        public DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        public DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit3;
        public DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        public DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit4;

        /// <summary>
        /// The form's own copy of the entries to insert. Only the list-taking constructor fills it,
        /// so a form built with the parameterless constructor passes an empty list to InsertTerm.
        /// </summary>
        private List<MemoryDataBaseInfo.MemoryFields> list = new List<MemoryDataBaseInfo.MemoryFields>();

        /// <summary>
        /// 领域
        /// </summary>
        private string[] Petrochemical = { "石油工程", "炼化工程", "化学工程与工艺", "地质与采矿冶金" };
        /// <summary>
        /// There is one subtype array per category. In comboBoxEdit3_SelectedIndexChanged each
        /// array fills comboBoxEdit4, and a hard-coded string equal to the array's first element
        /// becomes the selection. Renaming a first element means changing that string too, or the
        /// default will no longer match a listed item.
        /// </summary>
        private string[] ConstructionEngineering = { "公路及桥梁隧道工程", "铁路工程", "港口与码头工程", "工民建" };
        private string[] HydropowerEngineering = { "水电工程", "火电工程", "风电工程", "核电工程" };
        private string[] Carlocomotive = { "专用汽车", "机车", "轮船", "航天" };
        private string[] Machinery = { "通用机械", "行业机械", "机械配件", "机电设备", "医疗器械", "军工厂" };
        private string[] ElectricalAndelectronic = { "家电", "自动控制", "电子设备", "仪器仪表" };
        private string[] IT = { "计算机科学与技术", "信息安全", "计算机软件", "数字多媒体技术" };
        private string[] Communicate = { "无线通信", "网络工程" };
        private string[] MarineEngineering = { "船舶工程" };
        private string[] MiningEngineering = { "矿山工程" };
        private string[] Tourism = { "景区景点介绍", "酒店、会展", "须知(游客须知、入园须知、停车场须知)", "人物传纪" };
        private string[] Business = { "公司章程", "财务报表", "会计决算", "审计报告、备忘录", "资产评估报告" };
        private string[] Certificate = { "所有证件类文件" };
        private string[] TheContract = { "所有合同类文件" };
        private string[] BusinessDocuments = { "政府部门文件", "演讲稿、致词", "官方活动" };
        private string[] LawAndEconomicsPpublished = { "法律法规", "金融财经", "新闻传媒" };
        private string[] PharmaceuticalMedicine = { "西医", "中医", "卫生检验", "临床医学", "制药工程" };
        private string[] Multimedia = { "广播电视新闻", "广告词", "资料宣传书", "字幕" };
        private string[] Game = { "术语", "描述", "代码" };
        private string[] Other = { "其它" };

        /// <summary>
        /// 导入术语;
        /// </summary>
        public XtraImportTerm()
        {
            InitializeComponent();
        }

        /// <param name="lis">术语内容集</param>
        public XtraImportTerm(List<MemoryDataBaseInfo.MemoryFields> lis)
        {
            // Designer controls must exist before the loop, because the form is usable as soon as
            // construction ends.
            InitializeComponent();
            // A null lis throws at lis.Count. An empty one leaves list empty. Each entry becomes a
            // new MemoryFields that carries only Orig, Tran, Id and Number, and any other member
            // keeps its default.
            for (int i = 0; i < lis.Count; i++)
            {
                MemoryDataBaseInfo.MemoryFields mfi = new MemoryDataBaseInfo.MemoryFields();
                mfi.Orig = lis[i].Orig;
                mfi.Tran = lis[i].Tran;
                mfi.Id = lis[i].Id;
                mfi.Number = lis[i].Number;
                list.Add(mfi);
            }
        }

        /// <summary>
        /// Order matters here: the category is set first, then its subtypes are filled, and only
        /// then are the category and language items added.
        /// </summary>
        private void XtraImportTerm_Load(object sender, EventArgs e)
        {
            //下拉列表加载记忆库语言
            comboBoxEdit3.EditValue = "石油化工类";
            // The test matches the value assigned just above, so on each load comboBoxEdit4 starts
            // with the petrochemical subtypes and 石油工程 selected.
            if ((string)comboBoxEdit3.EditValue == "石油化工类")
            {
                comboBoxEdit4.Properties.Items.Clear();
                for (int p = 0; p < this.Petrochemical.Length; p++)
                {
                    comboBoxEdit4.Properties.Items.Add(Petrochemical[p]);
                }
                comboBoxEdit4.EditValue = "石油工程";
                comboBoxEdit4.Refresh();

            }
            // The category names come from ChildformOperate.GetFtyps.
            // comboBoxEdit3_SelectedIndexChanged compares against fixed strings, so a returned
            // name that matches none of them leaves comboBoxEdit4 holding the previous subtype
            // list.
            List<string> lanlist = ChildformOperate.GetFtyps();
            for (int i = 0; i < lanlist.Count; i++)
            {
                this.comboBoxEdit3.Properties.Items.Add(lanlist[i]);
            }

            // Both language lists are filled from the same ChildformOperate.LangArr, so nothing
            // stops the source and target from being the same language.
            foreach (string lang in ChildformOperate.LangArr)
            {
                this.comboBoxEdit1.Properties.Items.Add(lang);
                this.comboBoxEdit2.Properties.Items.Add(lang);
            }
            // The default pair is 中文简体 as source and 英语 as target. These strings also become the
            // file name in simpleButton1_Click.
            comboBoxEdit1.SelectedItem = "中文简体";
            comboBoxEdit2.SelectedItem = "英语";
        }

        /// <summary>
        /// Confirm handler: it builds the target file path, inserts the copied entries and closes
        /// only on success. Calling ToString on a null SelectedItem in any of the three combos
        /// throws before InsertTerm runs.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            TermFileSwrvice mbservieice = new TermFileSwrvice();
            // The path is built from the subtype, not the category. For example, with subtype
            // 石油工程, source 中文简体 and target 英语, the file is
            // StartupPath\LocalTermFile\Temp\<TermnName(石油工程)>\中文简体-英语.uetb.
            string tname0 = comboBoxEdit4.SelectedItem.ToString();
            string termfile = Application.StartupPath + "\\LocalTermFile\\Temp\\" + MemoryDataBaseInfo.Term.TermnName(tname0) + "\\"
                + comboBoxEdit1.SelectedItem.ToString() + "-" + comboBoxEdit2.SelectedItem.ToString() + ".uetb";
            //添加术语库，添加成功后关闭
            int app = mbservieice.InsertTerm(list, comboBoxEdit1.SelectedItem.ToString(), comboBoxEdit2.SelectedItem.ToString(), termfile);
            // InsertTerm reports through its int result, and any value above zero counts as
            // success. On zero or a negative value the form stays open, so the user can change the
            // choices and try again.
            if (app > 0)
            {
                XtraMessageBox.Show("添加术语成功", "Transmate");
                this.Close();
            }
            else
            {
                XtraMessageBox.Show("添加术语失败", "Transmate");
            }



        }

        /// <summary>
        /// Cancel closes the dialog without calling InsertTerm, so the entries in list are
        /// discarded with the form.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The category checks are separate ifs, not else-ifs. Because the compared strings all
        /// differ, at most one branch runs per change. Each branch clears comboBoxEdit4, adds its
        /// array in order, selects the array's first entry and refreshes. Adding a category means
        /// adding a name to GetFtyps' result and a matching branch and array here.
        /// </summary>
        private void comboBoxEdit3_SelectedIndexChanged(object sender, EventArgs e)
        {
            //部门选择
            if ((string)comboBoxEdit3.EditValue == "石油化工类")
            {
                comboBoxEdit4.Properties.Items.Clear();
                for (int i = 0; i < this.Petrochemical.Length; i++)
                {
                    comboBoxEdit4.Properties.Items.Add(Petrochemical[i]);
                }
                comboBoxEdit4.EditValue = "石油工程";
                comboBoxEdit4.Refresh();

            }
            if ((string)comboBoxEdit3.EditValue == "建筑工程类")
            {


                comboBoxEdit4.Properties.Items.Clear();
                for (int i = 0; i < this.ConstructionEngineering.Length; i++)
                {
                    comboBoxEdit4.Properties.Items.Add(ConstructionEngineering[i]);
                }
                comboBoxEdit4.EditValue = "公路及桥梁隧道工程";
                comboBoxEdit4.Refresh();

            }
            if ((string)comboBoxEdit3.EditValue == "水电工程类")
            {


                comboBoxEdit4.Properties.Items.Clear();
                for (int i = 0; i < this.HydropowerEngineering.Length; i++)
                {
                    comboBoxEdit4.Properties.Items.Add(HydropowerEngineering[i]);
                }
                comboBoxEdit4.EditValue = "水电工程";
                comboBoxEdit4.Refresh();

            }
            if ((string)comboBoxEdit3.EditValue == "机车和汽车工程类")
            {


                comboBoxEdit4.Properties.Items.Clear();
                for (int i = 0; i < this.Carlocomotive.Length; i++)
                {
                    comboBoxEdit4.Properties.Items.Add(Carlocomotive[i]);
                }
                comboBoxEdit4.EditValue = "专用汽车";
                comboBoxEdit4.Refresh();

            }
            if ((string)comboBoxEdit3.EditValue == "机械工程类")
            {

                comboBoxEdit4.Properties.Items.Clear();
                for (int i = 0; i < this.Machinery.Length; i++)
                {
                    comboBoxEdit4.Properties.Items.Add(Machinery[i]);
                }
                comboBoxEdit4.EditValue = "通用机械";
                comboBoxEdit4.Refresh();

            }
            if ((string)comboBoxEdit3.EditValue == "电气工程类")
            {

                comboBoxEdit4.Properties.Items.Clear();
                for (int i = 0; i < this.ElectricalAndelectronic.Length; i++)
                {
                    comboBoxEdit4.Properties.Items.Add(ElectricalAndelectronic[i]);
                }
                comboBoxEdit4.EditValue = "家电";
                comboBoxEdit4.Refresh();

            }
            if ((string)comboBoxEdit3.EditValue == "IT工程类")
            {

                comboBoxEdit4.Properties.Items.Clear();
                for (int i = 0; i < this.IT.Length; i++)
                {
                    comboBoxEdit4.Properties.Items.Add(IT[i]);
                }
                comboBoxEdit4.EditValue = "计算机科学与技术";
                comboBoxEdit4.Refresh();

            }
            if ((string)comboBoxEdit3.EditValue == "通信工程类")
            {

                comboBoxEdit4.Properties.Items.Clear();
                for (int i = 0; i < this.Communicate.Length; i++)
                {
                    comboBoxEdit4.Properties.Items.Add(Communicate[i]);
                }
                comboBoxEdit4.EditValue = "无线通信";
                comboBoxEdit4.Refresh();

            }
            if ((string)comboBoxEdit3.EditValue == "船舶工程类")
            {

                comboBoxEdit4.Properties.Items.Clear();
                for (int i = 0; i < this.MarineEngineering.Length; i++)
                {
                    comboBoxEdit4.Properties.Items.Add(MarineEngineering[i]);
                }
                comboBoxEdit4.EditValue = "船舶工程";
                comboBoxEdit4.Refresh();

            }
            if ((string)comboBoxEdit3.EditValue == "矿山工程类")
            {

                comboBoxEdit4.Properties.Items.Clear();
                for (int i = 0; i < this.MiningEngineering.Length; i++)
                {
                    comboBoxEdit4.Properties.Items.Add(MiningEngineering[i]);
                }
                comboBoxEdit4.EditValue = "矿山工程";
                comboBoxEdit4.Refresh();

            }
            if ((string)comboBoxEdit3.EditValue == "旅游类")
            {

                comboBoxEdit4.Properties.Items.Clear();
                for (int i = 0; i < this.Tourism.Length; i++)
                {
                    comboBoxEdit4.Properties.Items.Add(Tourism[i]);
                }
                comboBoxEdit4.EditValue = "景区景点介绍";
                comboBoxEdit4.Refresh();

            }
            if ((string)comboBoxEdit3.EditValue == "财经类")
            {

                comboBoxEdit4.Properties.Items.Clear();
                for (int i = 0; i < this.Business.Length; i++)
                {
                    comboBoxEdit4.Properties.Items.Add(Business[i]);
                }
                comboBoxEdit4.EditValue = "公司章程";
                comboBoxEdit4.Refresh();

            }
            if ((string)comboBoxEdit3.EditValue == "证件类")
            {

                comboBoxEdit4.Properties.Items.Clear();
                for (int i = 0; i < this.Certificate.Length; i++)
                {
                    comboBoxEdit4.Properties.Items.Add(Certificate[i]);
                }
                comboBoxEdit4.EditValue = "所有证件类文件";
                comboBoxEdit4.Refresh();

            }
            if ((string)comboBoxEdit3.EditValue == "合同类")
            {

                comboBoxEdit4.Properties.Items.Clear();
                for (int i = 0; i < this.TheContract.Length; i++)
                {
                    comboBoxEdit4.Properties.Items.Add(TheContract[i]);
                }
                comboBoxEdit4.EditValue = "所有合同类文件";
                comboBoxEdit4.Refresh();

            }
            if ((string)comboBoxEdit3.EditValue == "商务文件类")
            {

                comboBoxEdit4.Properties.Items.Clear();
                for (int i = 0; i < this.BusinessDocuments.Length; i++)
                {
                    comboBoxEdit4.Properties.Items.Add(BusinessDocuments[i]);
                }
                comboBoxEdit4.EditValue = "政府部门文件";
                comboBoxEdit4.Refresh();

            }
            if ((string)comboBoxEdit3.EditValue == "法律类")
            {

                comboBoxEdit4.Properties.Items.Clear();
                for (int i = 0; i < this.LawAndEconomicsPpublished.Length; i++)
                {
                    comboBoxEdit4.Properties.Items.Add(LawAndEconomicsPpublished[i]);
                }
                comboBoxEdit4.EditValue = "法律法规";
                comboBoxEdit4.Refresh();

            }

            // The medicine branch follows the same pattern; its default, 西医, is the first element
            // of PharmaceuticalMedicine.
            if ((string)comboBoxEdit3.EditValue == "医药和医学类")
            {

                comboBoxEdit4.Properties.Items.Clear();
                for (int i = 0; i < this.PharmaceuticalMedicine.Length; i++)
                {
                    comboBoxEdit4.Properties.Items.Add(PharmaceuticalMedicine[i]);
                }
                comboBoxEdit4.EditValue = "西医";
                comboBoxEdit4.Refresh();

            }
            if ((string)comboBoxEdit3.EditValue == "多媒体类")
            {

                comboBoxEdit4.Properties.Items.Clear();
                for (int i = 0; i < this.Multimedia.Length; i++)
                {
                    comboBoxEdit4.Properties.Items.Add(Multimedia[i]);
                }
                comboBoxEdit4.EditValue = "广播电视新闻";
                comboBoxEdit4.Refresh();

            }
            // The game category lists three generic entries (术语, 描述, 代码) instead of subject areas,
            // but it is handled the same way as the others.
            if ((string)comboBoxEdit3.EditValue == "游戏类")
            {

                comboBoxEdit4.Properties.Items.Clear();
                for (int i = 0; i < this.Game.Length; i++)
                {
                    comboBoxEdit4.Properties.Items.Add(Game[i]);
                }
                comboBoxEdit4.EditValue = "术语";
                comboBoxEdit4.Refresh();

            }
            // This is the last branch and covers the catch-all category, whose array has a single
            // item that is also its default.
            if ((string)comboBoxEdit3.EditValue == "其它类")
            {

                comboBoxEdit4.Properties.Items.Clear();
                for (int i = 0; i < this.Other.Length; i++)
                {
                    comboBoxEdit4.Properties.Items.Add(Other[i]);
                }
                comboBoxEdit4.EditValue = "其它";
                comboBoxEdit4.Refresh();

            }
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, not when called from
        /// finalization. The base class then releases the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. Besides positioning the controls, it wires the Click handlers of
        /// both buttons, the category SelectedIndexChanged handler and the form Load handler.
        /// Removing any of these lines silently disables that behaviour. HideTextEditor on all four
        /// combos means the user can only pick listed items, not type free text, so every selection
        /// comes from LangArr, GetFtyps or the subtype arrays. AcceptButton makes Enter trigger the
        /// confirm handler, and therefore the insert.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraImportTerm));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit4 = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit4.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "源 语 言:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(22, 54);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "目标语言:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(26, 88);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(44, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "领    域:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(23, 126);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(44, 14);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "类    型:";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(73, 165);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(69, 23);
            this.simpleButton1.TabIndex = 5;
            this.simpleButton1.Text = "确 定";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(154, 165);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(69, 23);
            this.simpleButton2.TabIndex = 6;
            this.simpleButton2.Text = "取 消";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.EditValue = "";
            this.comboBoxEdit1.Location = new System.Drawing.Point(84, 13);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.DropDownRows = 20;
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(139, 20);
            this.comboBoxEdit1.TabIndex = 21;
            // 
            // comboBoxEdit3
            // 
            this.comboBoxEdit3.EditValue = "";
            this.comboBoxEdit3.Location = new System.Drawing.Point(84, 82);
            this.comboBoxEdit3.Name = "comboBoxEdit3";
            this.comboBoxEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit3.Properties.DropDownRows = 20;
            this.comboBoxEdit3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit3.Size = new System.Drawing.Size(139, 20);
            this.comboBoxEdit3.TabIndex = 20;
            this.comboBoxEdit3.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit3_SelectedIndexChanged);
            // 
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.EditValue = "";
            this.comboBoxEdit2.Location = new System.Drawing.Point(84, 51);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit2.Properties.DropDownRows = 20;
            this.comboBoxEdit2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit2.Size = new System.Drawing.Size(139, 20);
            this.comboBoxEdit2.TabIndex = 20;
            // 
            // comboBoxEdit4
            // 
            this.comboBoxEdit4.EditValue = "";
            this.comboBoxEdit4.Location = new System.Drawing.Point(84, 123);
            this.comboBoxEdit4.Name = "comboBoxEdit4";
            this.comboBoxEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit4.Properties.DropDownRows = 20;
            this.comboBoxEdit4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit4.Size = new System.Drawing.Size(139, 20);
            this.comboBoxEdit4.TabIndex = 21;
            // 
            // XtraImportTerm
            // 
            this.AcceptButton = this.simpleButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(245, 209);
            this.Controls.Add(this.comboBoxEdit4);
            this.Controls.Add(this.comboBoxEdit1);
            this.Controls.Add(this.comboBoxEdit2);
            this.Controls.Add(this.comboBoxEdit3);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraImportTerm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导入术语";
            this.Load += new System.EventHandler(this.XtraImportTerm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit4.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
