namespace Transmate
{
    partial class MainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// 它分为四段：这里创建全部组件，InitializeComponentPart2、Part3、Part4
        /// (MainForm.Designer.cs、MainForm.BarItems.Designer.cs、MainForm.Design.cs) 依次设置，
        /// 其后的部分完成窗体。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.rgbiSkins = new DevExpress.XtraBars.Ribbon.RibbonGalleryBarItem();
            this.iNextButton = new DevExpress.XtraBars.BarButtonItem();
            this.iBackButton = new DevExpress.XtraBars.BarButtonItem();
            this.iCopySourceButton = new DevExpress.XtraBars.BarButtonItem();
            this.iCommitButton = new DevExpress.XtraBars.BarButtonItem();
            this.iLogoutButton = new DevExpress.XtraBars.BarButtonItem();
            this.iPrintButton = new DevExpress.XtraBars.BarButtonItem();
            this.iCopyButton = new DevExpress.XtraBars.BarButtonItem();
            this.iPateButton = new DevExpress.XtraBars.BarButtonItem();
            this.iCutButton = new DevExpress.XtraBars.BarButtonItem();
            this.iSelectAllButton = new DevExpress.XtraBars.BarButtonItem();
            this.iSearchButton = new DevExpress.XtraBars.BarButtonItem();
            this.iReplaceButton = new DevExpress.XtraBars.BarButtonItem();
            this.iModiftTermButton = new DevExpress.XtraBars.BarButtonItem();
            this.iModifyMemoryButton = new DevExpress.XtraBars.BarButtonItem();
            this.iOptionButton = new DevExpress.XtraBars.BarButtonItem();
            this.NavigatebarLinkContainerItem = new DevExpress.XtraBars.BarLinkContainerItem();
            this.iStatusButton = new DevExpress.XtraBars.BarButtonItem();
            this.iHorizonButton = new DevExpress.XtraBars.BarButtonItem();
            this.iVerticalButton = new DevExpress.XtraBars.BarButtonItem();
            this.iHelpIndexButton = new DevExpress.XtraBars.BarButtonItem();
            this.iHelpSearchButton = new DevExpress.XtraBars.BarButtonItem();
            this.iUpdateButton = new DevExpress.XtraBars.BarButtonItem();
            this.iAboutButton = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.iOpenLargeButton = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveLargeButton = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveAsLargeButton = new DevExpress.XtraBars.BarButtonItem();
            this.iExportLargeButton = new DevExpress.XtraBars.BarButtonItem();
            this.iExportDoubleLargeButton = new DevExpress.XtraBars.BarButtonItem();
            this.iPrintLargeButton = new DevExpress.XtraBars.BarButtonItem();
            this.iExitLargeButton = new DevExpress.XtraBars.BarButtonItem();
            this.LanguagebarStaticItem = new DevExpress.XtraBars.BarStaticItem();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup2 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup3 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup4 = new DevExpress.XtraBars.BarButtonGroup();
            this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.iVideoButton = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup5 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup6 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.TheOriginalWord = new DevExpress.XtraBars.BarStaticItem();
            this.TheNumberWords = new DevExpress.XtraBars.BarStaticItem();
            this.toranslate = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.iEAligner = new DevExpress.XtraBars.BarButtonItem();
            this.iYouDaoButton = new DevExpress.XtraBars.BarButtonItem();
            this.iIcibaButton = new DevExpress.XtraBars.BarButtonItem();
            this.iGoogleButton = new DevExpress.XtraBars.BarButtonItem();
            this.iYahooButton = new DevExpress.XtraBars.BarButtonItem();
            this.iMyProjectButton = new DevExpress.XtraBars.BarButtonItem();
            this.barTermExtraction = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.CopySourceButton = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.iRelatedSearchBtn = new DevExpress.XtraBars.BarButtonItem();
            this.iWebSearchBtn = new DevExpress.XtraBars.BarButtonItem();
            this.iAddTerm = new DevExpress.XtraBars.BarButtonItem();
            this.alignButtonGroup = new DevExpress.XtraBars.BarButtonGroup();
            this.iBoldFontStyle = new DevExpress.XtraBars.BarButtonItem();
            this.iItalicFontStyle = new DevExpress.XtraBars.BarButtonItem();
            this.iUnderlinedFontStyle = new DevExpress.XtraBars.BarButtonItem();
            this.ifont = new DevExpress.XtraBars.BarButtonItem();
            this.iStrikeout = new DevExpress.XtraBars.BarButtonItem();
            this.cFont = new DevExpress.XtraBars.BarEditItem();
            this.cFontSize = new DevExpress.XtraBars.BarEditItem();
            this.barButtonGroup7 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup8 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup9 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup10 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup11 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup12 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup13 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup14 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup15 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup16 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup17 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup18 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup19 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup20 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup21 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup22 = new DevExpress.XtraBars.BarButtonGroup();
            this.barButtonGroup23 = new DevExpress.XtraBars.BarButtonGroup();
            this.resetLayout = new DevExpress.XtraBars.BarButtonItem();
            this.iCreatePrj = new DevExpress.XtraBars.BarButtonItem();
            this.iOpenPrj = new DevExpress.XtraBars.BarButtonItem();
            this.iLoadPrj = new DevExpress.XtraBars.BarButtonItem();
            this.iDeletePrj = new DevExpress.XtraBars.BarButtonItem();
            this.ImportFile = new DevExpress.XtraBars.BarButtonItem();
            this.ReimportFile = new DevExpress.XtraBars.BarButtonItem();
            this.ImportingFolders = new DevExpress.XtraBars.BarButtonItem();
            this.ListDeleted = new DevExpress.XtraBars.BarButtonItem();
            this.PreTranslation = new DevExpress.XtraBars.BarButtonItem();
            this.CountingWords = new DevExpress.XtraBars.BarButtonItem();
            this.ExportTMX = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem27 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem28 = new DevExpress.XtraBars.BarButtonItem();
            this.ExportTranslation = new DevExpress.XtraBars.BarButtonItem();
            this.ExportTwoLan = new DevExpress.XtraBars.BarButtonItem();
            this.iOpenPrjPath = new DevExpress.XtraBars.BarButtonItem();
            this.ScriptStyleGroup = new DevExpress.XtraBars.BarButtonGroup();
            this.iSubscript = new DevExpress.XtraBars.BarButtonItem();
            this.iSuperscript = new DevExpress.XtraBars.BarButtonItem();
            this.iMemInsertOnePiece = new DevExpress.XtraBars.BarButtonItem();
            this.iMemDeletePiece = new DevExpress.XtraBars.BarButtonItem();
            this.iMemImportMem = new DevExpress.XtraBars.BarButtonItem();
            this.iMemExportMem = new DevExpress.XtraBars.BarButtonItem();
            this.iTermOpenOnePiece = new DevExpress.XtraBars.BarButtonItem();
            this.iTermDeleteOnePiece = new DevExpress.XtraBars.BarButtonItem();
            this.iTermImportTerm = new DevExpress.XtraBars.BarButtonItem();
            this.iTermExportTerm = new DevExpress.XtraBars.BarButtonItem();
            this.iTermFindAndReplace = new DevExpress.XtraBars.BarButtonItem();
            this.iMemFindAndReplace = new DevExpress.XtraBars.BarButtonItem();
            this.iTwoLanOpen = new DevExpress.XtraBars.BarButtonItem();
            this.iTwoLanSave = new DevExpress.XtraBars.BarButtonItem();
            this.iFastImportMem = new DevExpress.XtraBars.BarButtonItem();
            this.iTwoLanExchange = new DevExpress.XtraBars.BarButtonItem();
            this.iDeleteSelect = new DevExpress.XtraBars.BarButtonItem();
            this.iTwoLanRecovery = new DevExpress.XtraBars.BarButtonItem();
            this.iTwoLanCancel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.iRecovery = new DevExpress.XtraBars.BarButtonItem();
            this.iCancel = new DevExpress.XtraBars.BarButtonItem();
            this.iCopy = new DevExpress.XtraBars.BarButtonItem();
            this.iPaste = new DevExpress.XtraBars.BarButtonItem();
            this.iCut = new DevExpress.XtraBars.BarButtonItem();
            this.iSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem26 = new DevExpress.XtraBars.BarButtonItem();
            this.iSeparate = new DevExpress.XtraBars.BarButtonItem();
            this.iMergeUp = new DevExpress.XtraBars.BarButtonItem();
            this.iMergeNext = new DevExpress.XtraBars.BarButtonItem();
            this.iAddNewRow = new DevExpress.XtraBars.BarButtonItem();
            this.iExchange = new DevExpress.XtraBars.BarButtonItem();
            this.iDeleteRow = new DevExpress.XtraBars.BarButtonItem();
            this.iDeleteCell = new DevExpress.XtraBars.BarButtonItem();
            this.iTwoLanExportTMX = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem32 = new DevExpress.XtraBars.BarButtonItem();
            this.iOpenFile = new DevExpress.XtraBars.BarButtonItem();
            this.addToLst = new DevExpress.XtraBars.BarButtonItem();
            this.addNew = new DevExpress.XtraBars.BarButtonItem();
            this.Edit = new DevExpress.XtraBars.BarButtonItem();
            this.delete = new DevExpress.XtraBars.BarButtonItem();
            this.import = new DevExpress.XtraBars.BarButtonItem();
            this.export = new DevExpress.XtraBars.BarButtonItem();
            this.MemUp = new DevExpress.XtraBars.BarButtonItem();
            this.MemNext = new DevExpress.XtraBars.BarButtonItem();
            this.TermAddToLst = new DevExpress.XtraBars.BarButtonItem();
            this.addnewItem = new DevExpress.XtraBars.BarButtonItem();
            this.TermEdit = new DevExpress.XtraBars.BarButtonItem();
            this.TermDelete = new DevExpress.XtraBars.BarButtonItem();
            this.TermImport = new DevExpress.XtraBars.BarButtonItem();
            this.TermExport = new DevExpress.XtraBars.BarButtonItem();
            this.TermUP = new DevExpress.XtraBars.BarButtonItem();
            this.TermNext = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barNewProject = new DevExpress.XtraBars.BarButtonItem();
            this.barNewMemory = new DevExpress.XtraBars.BarButtonItem();
            this.barNewTerminology = new DevExpress.XtraBars.BarButtonItem();
            this.barNewBilingualAligned = new DevExpress.XtraBars.BarButtonItem();
            this.barOptions = new DevExpress.XtraBars.BarButtonItem();
            this.barHelp = new DevExpress.XtraBars.BarButtonItem();
            this.barExit = new DevExpress.XtraBars.BarButtonItem();
            this.iClearTranwordButton = new DevExpress.XtraBars.BarButtonItem();
            this.iCtrlEnterButton = new DevExpress.XtraBars.BarButtonItem();
            this.iQuickFindButton = new DevExpress.XtraBars.BarButtonItem();
            this.barManagedAddList = new DevExpress.XtraBars.BarButtonItem();
            this.barManageNew = new DevExpress.XtraBars.BarButtonItem();
            this.barManageDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barManageImport = new DevExpress.XtraBars.BarButtonItem();
            this.barManageExport = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem35 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem36 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem37 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem38 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem39 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditingMemory = new DevExpress.XtraBars.BarButtonItem();
            this.barEditGlossary = new DevExpress.XtraBars.BarButtonItem();
            this.iSaveButton = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem29 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem30 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem33 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem34 = new DevExpress.XtraBars.BarButtonItem();
            this.iFormatPainter = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem41 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem42 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup24 = new DevExpress.XtraBars.BarButtonGroup();
            this.ExportTrans = new DevExpress.XtraBars.BarButtonItem();
            this.ExportContrast = new DevExpress.XtraBars.BarButtonItem();
            this.iModifyPrjInfo = new DevExpress.XtraBars.BarButtonItem();
            this.barMemorySave = new DevExpress.XtraBars.BarButtonItem();
            this.barTerminologySave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem43 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem44 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem45 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem46 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem47 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem48 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem49 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem50 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem51 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem52 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem53 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem54 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup25 = new DevExpress.XtraBars.BarButtonGroup();
            this.TransTabExportTMX = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMoveUp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonMoveDown = new DevExpress.XtraBars.BarButtonItem();
            this.YouDaoButton = new DevExpress.XtraBars.BarButtonItem();
            this.BingButton = new DevExpress.XtraBars.BarButtonItem();
            this.BaiduButton = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem55 = new DevExpress.XtraBars.BarButtonItem();
            this.FeedBackInfoBtn = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonImageCollectionLarge = new DevExpress.Utils.ImageCollection(this.components);
            this.selectionMiniToolbar = new DevExpress.XtraBars.Ribbon.RibbonMiniToolbar();
            this.ribbonPage11 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPage5 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPage8 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.appMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu();
            this.ribbonImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.repositoryItemMarqueeProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemFontEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
            this.repositoryItemRichEditFontSizeEdit1 = new DevExpress.XtraRichEdit.Design.RepositoryItemRichEditFontSizeEdit();
            this.ribbonPageGroup16 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup25 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup31 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup32 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup28 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.Fname = new DevExpress.XtraBars.BarEditItem();
            this.Fsize = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemFontEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup24 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup27 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.iMemRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.iTermRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ExpectedAlignFileOperations = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ExpectedAlignRightButton = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup21 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.MemoryFile = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.TermbaseFile = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup17 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup33 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup22 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup19 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup20 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.XtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.XtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.PanelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.Tranwordtbox = new DevExpress.XtraEditors.TextEdit();
            this.tranwordbutton = new DevExpress.XtraEditors.SimpleButton();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.新增术语ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导入术语ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导入excel文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导入uetm文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.展开OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.memDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.souCompareDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NoColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CategoryColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SouWordColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TranwordColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ymRichTextBox1 = new YmControlLib.YmRichTextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.webBrowser3 = new System.Windows.Forms.WebBrowser();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.treeList2 = new DevExpress.XtraTreeList.TreeList();
            this.treeList3 = new DevExpress.XtraTreeList.TreeList();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip4 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.插入到译文ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichEditFontSizeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tranwordtbox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList3)).BeginInit();
            this.XtraTabControl1.SuspendLayout();
            this.XtraTabPage1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.panelContainer1.SuspendLayout();
            this.memDockPanel.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.souCompareDockPanel.SuspendLayout();
            this.dockPanel3_Container.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            this.contextMenuStrip4.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.SuspendLayout();
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            // 
            // ribbonControl
            // 
            this.ribbonControl.ApplicationButtonDropDownControl = this.appMenu;
            this.ribbonControl.Images = this.ribbonImageCollection;
            // 
            // alignButtonGroup
            // 
            this.alignButtonGroup.Caption = "字体样式";
            this.alignButtonGroup.Id = 421;
            this.alignButtonGroup.ItemLinks.Add(this.iBoldFontStyle);
            this.alignButtonGroup.ItemLinks.Add(this.iItalicFontStyle);
            this.alignButtonGroup.ItemLinks.Add(this.iUnderlinedFontStyle);
            this.alignButtonGroup.ItemLinks.Add(this.iStrikeout);
            this.alignButtonGroup.Name = "alignButtonGroup";
            // 
            // iBoldFontStyle
            // 
            this.iBoldFontStyle.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iBoldFontStyle.Caption = "加粗";
            this.iBoldFontStyle.Id = 422;
            this.iBoldFontStyle.ImageIndex = 1;
            this.iBoldFontStyle.Name = "iBoldFontStyle";
            this.iBoldFontStyle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iBoldFontStyle_ItemClick);
            // 
            // iItalicFontStyle
            // 
            this.iItalicFontStyle.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iItalicFontStyle.Caption = "倾斜";
            this.iItalicFontStyle.Id = 423;
            this.iItalicFontStyle.ImageIndex = 2;
            this.iItalicFontStyle.Name = "iItalicFontStyle";
            this.iItalicFontStyle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iItalicFontStyle_ItemClick);
            // 
            // iUnderlinedFontStyle
            // 
            this.iUnderlinedFontStyle.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iUnderlinedFontStyle.Caption = "下划线";
            this.iUnderlinedFontStyle.Id = 424;
            this.iUnderlinedFontStyle.ImageIndex = 6;
            this.iUnderlinedFontStyle.Name = "iUnderlinedFontStyle";
            this.iUnderlinedFontStyle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iUnderlinedFontStyle_ItemClick);
            // 
            // ifont
            // 
            this.ifont.Caption = "字体";
            this.ifont.Id = 425;
            this.ifont.ImageIndex = 0;
            this.ifont.Name = "ifont";
            this.ifont.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ifont_ItemClick);
            // 
            // iStrikeout
            // 
            this.iStrikeout.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iStrikeout.Caption = "删除线";
            this.iStrikeout.Id = 426;
            this.iStrikeout.ImageIndex = 3;
            this.iStrikeout.Name = "iStrikeout";
            this.iStrikeout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iStrikeout_ItemClick);
            // 
            // ScriptStyleGroup
            // 
            this.ScriptStyleGroup.Caption = "上下标";
            this.ScriptStyleGroup.Id = 427;
            this.ScriptStyleGroup.ItemLinks.Add(this.iSubscript);
            this.ScriptStyleGroup.ItemLinks.Add(this.iSuperscript);
            this.ScriptStyleGroup.Name = "ScriptStyleGroup";
            // 
            // iSubscript
            // 
            this.iSubscript.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iSubscript.Caption = "下标";
            this.iSubscript.Id = 428;
            this.iSubscript.ImageIndex = 4;
            this.iSubscript.Name = "iSubscript";
            this.iSubscript.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSubscript_ItemClick);
            // 
            // iSuperscript
            // 
            this.iSuperscript.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iSuperscript.Caption = "上标";
            this.iSuperscript.Id = 429;
            this.iSuperscript.ImageIndex = 5;
            this.iSuperscript.Name = "iSuperscript";
            this.iSuperscript.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSuperscriprt_ItemClick);
            // 
            // iFormatPainter
            // 
            this.iFormatPainter.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iFormatPainter.Caption = "格式刷";
            this.iFormatPainter.Id = 430;
            this.iFormatPainter.ImageIndex = 72;
            this.iFormatPainter.Name = "iFormatPainter";
            this.iFormatPainter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iFormatPainter_ItemClick);
            // 
            // selectionMiniToolbar
            // 
            this.selectionMiniToolbar.ItemLinks.Add(this.ifont);
            this.selectionMiniToolbar.ItemLinks.Add(this.iFormatPainter);
            this.selectionMiniToolbar.ItemLinks.Add(this.alignButtonGroup);
            this.selectionMiniToolbar.ItemLinks.Add(this.ScriptStyleGroup);
            // 
            // repositoryItemMarqueeProgressBar1
            // 
            this.repositoryItemMarqueeProgressBar1.Name = "repositoryItemMarqueeProgressBar1";
            // 
            // repositoryItemImageEdit2
            // 
            this.repositoryItemImageEdit2.AutoHeight = false;
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            // 
            // repositoryItemFontEdit1
            // 
            this.repositoryItemFontEdit1.AutoHeight = false;
            this.repositoryItemFontEdit1.Name = "repositoryItemFontEdit1";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "10.5",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36",
            "48",
            "72"});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemFontEdit3
            // 
            this.repositoryItemFontEdit3.AutoHeight = false;
            this.repositoryItemFontEdit3.Name = "repositoryItemFontEdit3";
            // 
            // repositoryItemRichEditFontSizeEdit1
            // 
            this.repositoryItemRichEditFontSizeEdit1.AutoHeight = false;
            this.repositoryItemRichEditFontSizeEdit1.Items.AddRange(new object[] {
            "自动"});
            this.repositoryItemRichEditFontSizeEdit1.Name = "repositoryItemRichEditFontSizeEdit1";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemPictureEdit4
            // 
            this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Size = new System.Drawing.Size(101, 48);
            this.contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip2_Opening);
            // 
            // 编辑ToolStripMenuItem
            // 
            this.编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
            this.编辑ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.编辑ToolStripMenuItem.Text = "编辑";
            this.编辑ToolStripMenuItem.Click += new System.EventHandler(this.修改ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除这一条ToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.NoColumn,
            this.CategoryColumn,
            this.SouWordColumn,
            this.gridColumn9,
            this.TranwordColumn,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn10,
            this.gridColumn11});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = " ";
            this.gridColumn2.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gridColumn2.FieldName = "Status";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 20;
            // 
            // NoColumn
            // 
            this.NoColumn.Caption = "序号";
            this.NoColumn.FieldName = "No";
            this.NoColumn.Name = "NoColumn";
            this.NoColumn.Visible = true;
            this.NoColumn.VisibleIndex = 1;
            this.NoColumn.Width = 30;
            // 
            // CategoryColumn
            // 
            this.CategoryColumn.Caption = "类别";
            this.CategoryColumn.FieldName = "Category";
            this.CategoryColumn.Name = "CategoryColumn";
            // 
            // SouWordColumn
            // 
            this.SouWordColumn.Caption = "原文";
            this.SouWordColumn.ColumnEdit = this.repositoryItemMemoEdit1;
            this.SouWordColumn.FieldName = "SouWord";
            this.SouWordColumn.Name = "SouWordColumn";
            this.SouWordColumn.Visible = true;
            this.SouWordColumn.VisibleIndex = 2;
            this.SouWordColumn.Width = 80;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "匹配率";
            this.gridColumn9.FieldName = "Percentage";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 3;
            this.gridColumn9.Width = 40;
            // 
            // TranwordColumn
            // 
            this.TranwordColumn.Caption = "译文";
            this.TranwordColumn.ColumnEdit = this.repositoryItemMemoEdit1;
            this.TranwordColumn.FieldName = "TranWord";
            this.TranwordColumn.Name = "TranwordColumn";
            this.TranwordColumn.Visible = true;
            this.TranwordColumn.VisibleIndex = 4;
            this.TranwordColumn.Width = 80;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "来源";
            this.gridColumn4.FieldName = "FromAddress";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "备注";
            this.gridColumn5.FieldName = "Notes";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "日期";
            this.gridColumn1.FieldName = "Date";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "库";
            this.gridColumn3.FieldName = "DataBase";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "编号";
            this.gridColumn10.FieldName = "Id";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "精确匹配";
            this.gridColumn11.FieldName = "Exa";
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridControl1;
            this.gridView3.Name = "gridView3";
            // 
            // souCompareDockPanel
            // 
            this.souCompareDockPanel.Controls.Add(this.dockPanel3_Container);
            this.souCompareDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.souCompareDockPanel.ID = new System.Guid("5d1f3c2a-8b4e-4f67-9a13-2c7e0b6d4f81");
            this.souCompareDockPanel.Location = new System.Drawing.Point(0, 194);
            this.souCompareDockPanel.Name = "souCompareDockPanel";
            this.souCompareDockPanel.Options.ShowAutoHideButton = false;
            this.souCompareDockPanel.Options.ShowCloseButton = false;
            this.souCompareDockPanel.Options.ShowMaximizeButton = false;
            this.souCompareDockPanel.OriginalSize = new System.Drawing.Size(250, 194);
            this.souCompareDockPanel.Size = new System.Drawing.Size(250, 233);
            this.souCompareDockPanel.Text = "原文对照";
            // 
            // dockPanel3_Container
            // 
            this.dockPanel3_Container.Controls.Add(this.xtraTabControl3);
            this.dockPanel3_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            this.dockPanel3_Container.Size = new System.Drawing.Size(242, 206);
            this.dockPanel3_Container.TabIndex = 0;
            // 
            // xtraTabControl3
            // 
            this.xtraTabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl3.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl3.Size = new System.Drawing.Size(242, 206);
            this.xtraTabControl3.TabIndex = 0;
            this.xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.xtraTabPage5});
            this.xtraTabControl3.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl3_SelectedPageChanging);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.ymRichTextBox1);
            this.xtraTabPage2.Controls.Add(this.labelControl6);
            this.xtraTabPage2.Controls.Add(this.labelControl5);
            this.xtraTabPage2.Controls.Add(this.labelControl4);
            this.xtraTabPage2.Controls.Add(this.labelControl3);
            this.xtraTabPage2.Controls.Add(this.labelControl2);
            this.xtraTabPage2.Controls.Add(this.labelControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(236, 177);
            this.xtraTabPage2.Text = "原文对照";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(4, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "来源：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(46, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(0, 14);
            this.labelControl2.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(4, 26);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "匹配率：";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(58, 26);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(0, 14);
            this.labelControl4.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(46, 26);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(0, 14);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Visible = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(4, 26);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 14);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "备注：";
            this.labelControl6.Visible = false;
            // 
            // ymRichTextBox1
            // 
            this.ymRichTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ymRichTextBox1.Location = new System.Drawing.Point(0, 46);
            this.ymRichTextBox1.Name = "ymRichTextBox1";
            this.ymRichTextBox1.ReadOnly = true;
            this.ymRichTextBox1.Size = new System.Drawing.Size(236, 131);
            this.ymRichTextBox1.TabIndex = 6;
            this.ymRichTextBox1.Text = "";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.webBrowser3);
            this.xtraTabPage5.Controls.Add(this.simpleButton2);
            this.xtraTabPage5.Controls.Add(this.simpleButton1);
            this.xtraTabPage5.Controls.Add(this.textBox1);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(236, 177);
            this.xtraTabPage5.Text = "快速查词";
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(3, 4);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(110, 21);
            this.textBox1.TabIndex = 0;
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Location = new System.Drawing.Point(116, 3);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(50, 23);
            this.simpleButton1.TabIndex = 1;
            this.simpleButton1.Text = "查词";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Location = new System.Drawing.Point(169, 3);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(64, 23);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "Web搜索";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // webBrowser3
            // 
            this.webBrowser3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowser3.ContextMenuStrip = this.contextMenuStrip4;
            this.webBrowser3.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser3.Location = new System.Drawing.Point(0, 30);
            this.webBrowser3.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser3.Name = "webBrowser3";
            this.webBrowser3.Size = new System.Drawing.Size(236, 147);
            this.webBrowser3.TabIndex = 3;
            // 
            // contextMenuStrip4
            // 
            this.contextMenuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.插入到译文ToolStripMenuItem});
            this.contextMenuStrip4.Name = "contextMenuStrip4";
            this.contextMenuStrip4.Size = new System.Drawing.Size(137, 26);
            // 
            // 插入到译文ToolStripMenuItem
            // 
            this.插入到译文ToolStripMenuItem.Name = "插入到译文ToolStripMenuItem";
            this.插入到译文ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.插入到译文ToolStripMenuItem.Text = "插入到译文";
            this.插入到译文ToolStripMenuItem.Click += new System.EventHandler(this.插入到译文ToolStripMenuItem_Click);
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xtraTabControl2.Location = new System.Drawing.Point(250, 373);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl2.Size = new System.Drawing.Size(701, 201);
            this.xtraTabControl2.TabIndex = 4;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.webBrowser1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(695, 172);
            this.xtraTabPage3.Text = "原文预览";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(695, 172);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.NewWindow += new System.ComponentModel.CancelEventHandler(this.webBrowser1_NewWindow);
            // 
            // treeList2
            // 
            this.treeList2.ContextMenuStrip = this.contextMenuStrip3;
            this.treeList2.Location = new System.Drawing.Point(0, 0);
            this.treeList2.Name = "treeList2";
            this.treeList2.Size = new System.Drawing.Size(184, 200);
            this.treeList2.TabIndex = 0;
            this.treeList2.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList2_FocusedNodeChanged);
            this.treeList2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeList2_MouseUp);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.展开OToolStripMenuItem});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Size = new System.Drawing.Size(101, 26);
            // 
            // treeList3
            // 
            this.treeList3.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn3});
            this.treeList3.ContextMenuStrip = this.contextMenuStrip1;
            this.treeList3.Location = new System.Drawing.Point(0, 0);
            this.treeList3.Name = "treeList3";
            this.treeList3.Size = new System.Drawing.Size(184, 200);
            this.treeList3.TabIndex = 0;
            this.treeList3.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeList3_AfterCheckNode);
            this.treeList3.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.treeList3_BeforeCheckNode);
            // 
            // timer1
            // 
            this.timer1.Interval = 600000;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(951, 605);
            this.Controls.Add(this.xtraTabControl2);
            this.Controls.Add(this.panelContainer1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbonControl);
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            this.Ribbon = this.ribbonControl;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Transmate";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.MdiChildActivate += new System.EventHandler(this.MainForm_MdiChildActivate);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichEditFontSizeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XtraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tranwordtbox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList3)).EndInit();
            this.XtraTabControl1.ResumeLayout(false);
            this.XtraTabPage1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.panelContainer1.ResumeLayout(false);
            this.memDockPanel.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.souCompareDockPanel.ResumeLayout(false);
            this.dockPanel3_Container.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage5.PerformLayout();
            this.contextMenuStrip4.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.contextMenuStrip3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonGalleryBarItem rgbiSkins;
        private DevExpress.XtraBars.BarButtonItem iNextButton;
        private DevExpress.XtraBars.BarButtonItem iBackButton;
        private DevExpress.XtraBars.BarButtonItem iCopySourceButton;
        private DevExpress.XtraBars.BarButtonItem iCommitButton;
        private DevExpress.XtraBars.BarButtonItem iLogoutButton;
        private DevExpress.XtraBars.BarButtonItem iPrintButton;
        private DevExpress.XtraBars.BarButtonItem iCopyButton;
        private DevExpress.XtraBars.BarButtonItem iPateButton;
        private DevExpress.XtraBars.BarButtonItem iCutButton;
        private DevExpress.XtraBars.BarButtonItem iSelectAllButton;
        private DevExpress.XtraBars.BarButtonItem iSearchButton;
        private DevExpress.XtraBars.BarButtonItem iReplaceButton;
        private DevExpress.XtraBars.BarButtonItem iModiftTermButton;
        private DevExpress.XtraBars.BarButtonItem iModifyMemoryButton;
        private DevExpress.XtraBars.BarButtonItem iOptionButton;
        private DevExpress.XtraBars.BarLinkContainerItem NavigatebarLinkContainerItem;
        private DevExpress.XtraBars.BarButtonItem iStatusButton;
        private DevExpress.XtraBars.BarButtonItem iHorizonButton;
        private DevExpress.XtraBars.BarButtonItem iVerticalButton;
        private DevExpress.XtraBars.BarButtonItem iHelpIndexButton;
        private DevExpress.XtraBars.BarButtonItem iHelpSearchButton;
        private DevExpress.XtraBars.BarButtonItem iUpdateButton;
        private DevExpress.XtraBars.BarButtonItem iAboutButton;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem iOpenLargeButton;
        private DevExpress.XtraBars.BarButtonItem iSaveLargeButton;
        private DevExpress.XtraBars.BarButtonItem iSaveAsLargeButton;
        private DevExpress.XtraBars.BarButtonItem iExportLargeButton;
        private DevExpress.XtraBars.BarButtonItem iExportDoubleLargeButton;
        private DevExpress.XtraBars.BarButtonItem iPrintLargeButton;
        private DevExpress.XtraBars.BarButtonItem iExitLargeButton;
        private DevExpress.XtraBars.BarStaticItem LanguagebarStaticItem;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup2;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup3;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup4;
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem iVideoButton;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup5;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarStaticItem TheOriginalWord;
        private DevExpress.XtraBars.BarStaticItem TheNumberWords;
        private DevExpress.XtraBars.BarStaticItem toranslate;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarButtonItem iEAligner;
        private DevExpress.XtraBars.BarButtonItem iYouDaoButton;
        private DevExpress.XtraBars.BarButtonItem iIcibaButton;
        private DevExpress.XtraBars.BarButtonItem iGoogleButton;
        private DevExpress.XtraBars.BarButtonItem iYahooButton;
        private DevExpress.XtraBars.BarButtonItem iMyProjectButton;
        private DevExpress.XtraBars.BarButtonItem barTermExtraction;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem CopySourceButton;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem iRelatedSearchBtn;
        private DevExpress.XtraBars.BarButtonItem iWebSearchBtn;
        private DevExpress.XtraBars.BarButtonItem iAddTerm;
        private DevExpress.XtraBars.BarButtonGroup alignButtonGroup;
        private DevExpress.XtraBars.BarButtonItem iBoldFontStyle;
        private DevExpress.XtraBars.BarButtonItem iItalicFontStyle;
        private DevExpress.XtraBars.BarButtonItem iUnderlinedFontStyle;
        private DevExpress.XtraBars.BarButtonItem ifont;
        private DevExpress.XtraBars.BarButtonItem iStrikeout;
        private DevExpress.XtraBars.BarEditItem cFont;
        private DevExpress.XtraBars.BarEditItem cFontSize;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup7;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup8;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup9;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup10;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup11;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup12;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup14;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup15;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup16;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup17;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup18;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup19;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup20;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup21;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup22;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup23;
        private DevExpress.XtraBars.BarButtonItem resetLayout;
        private DevExpress.XtraBars.BarButtonItem iCreatePrj;
        private DevExpress.XtraBars.BarButtonItem iOpenPrj;
        private DevExpress.XtraBars.BarButtonItem iLoadPrj;
        private DevExpress.XtraBars.BarButtonItem iDeletePrj;
        private DevExpress.XtraBars.BarButtonItem ImportFile;
        private DevExpress.XtraBars.BarButtonItem ReimportFile;
        private DevExpress.XtraBars.BarButtonItem ImportingFolders;
        private DevExpress.XtraBars.BarButtonItem ListDeleted;
        private DevExpress.XtraBars.BarButtonItem PreTranslation;
        private DevExpress.XtraBars.BarButtonItem CountingWords;
        private DevExpress.XtraBars.BarButtonItem ExportTMX;
        private DevExpress.XtraBars.BarButtonItem barButtonItem27;
        private DevExpress.XtraBars.BarButtonItem barButtonItem28;
        private DevExpress.XtraBars.BarButtonItem ExportTranslation;
        private DevExpress.XtraBars.BarButtonItem ExportTwoLan;
        private DevExpress.XtraBars.BarButtonItem iOpenPrjPath;
        private DevExpress.XtraBars.BarButtonGroup ScriptStyleGroup;
        private DevExpress.XtraBars.BarButtonItem iSubscript;
        private DevExpress.XtraBars.BarButtonItem iSuperscript;
        private DevExpress.XtraBars.BarButtonItem iMemInsertOnePiece;
        private DevExpress.XtraBars.BarButtonItem iMemDeletePiece;
        private DevExpress.XtraBars.BarButtonItem iMemImportMem;
        private DevExpress.XtraBars.BarButtonItem iMemExportMem;
        private DevExpress.XtraBars.BarButtonItem iTermOpenOnePiece;
        private DevExpress.XtraBars.BarButtonItem iTermDeleteOnePiece;
        private DevExpress.XtraBars.BarButtonItem iTermImportTerm;
        private DevExpress.XtraBars.BarButtonItem iTermExportTerm;
        private DevExpress.XtraBars.BarButtonItem iTermFindAndReplace;
        private DevExpress.XtraBars.BarButtonItem iMemFindAndReplace;
        private DevExpress.XtraBars.BarButtonItem iTwoLanOpen;
        private DevExpress.XtraBars.BarButtonItem iTwoLanSave;
        private DevExpress.XtraBars.BarButtonItem iFastImportMem;
        private DevExpress.XtraBars.BarButtonItem iTwoLanExchange;
        private DevExpress.XtraBars.BarButtonItem iDeleteSelect;
        private DevExpress.XtraBars.BarButtonItem iTwoLanRecovery;
        private DevExpress.XtraBars.BarButtonItem iTwoLanCancel;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private DevExpress.XtraBars.BarButtonItem barButtonItem20;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private DevExpress.XtraBars.BarButtonItem barButtonItem22;
        private DevExpress.XtraBars.BarButtonItem iRecovery;
        private DevExpress.XtraBars.BarButtonItem iCancel;
        private DevExpress.XtraBars.BarButtonItem iCopy;
        private DevExpress.XtraBars.BarButtonItem iPaste;
        private DevExpress.XtraBars.BarButtonItem iCut;
        private DevExpress.XtraBars.BarButtonItem iSelectAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItem23;
        private DevExpress.XtraBars.BarButtonItem barButtonItem24;
        private DevExpress.XtraBars.BarButtonItem barButtonItem25;
        private DevExpress.XtraBars.BarButtonItem barButtonItem26;
        private DevExpress.XtraBars.BarButtonItem iSeparate;
        private DevExpress.XtraBars.BarButtonItem iMergeUp;
        private DevExpress.XtraBars.BarButtonItem iMergeNext;
        private DevExpress.XtraBars.BarButtonItem iAddNewRow;
        private DevExpress.XtraBars.BarButtonItem iExchange;
        private DevExpress.XtraBars.BarButtonItem iDeleteRow;
        private DevExpress.XtraBars.BarButtonItem iDeleteCell;
        private DevExpress.XtraBars.BarButtonItem iTwoLanExportTMX;
        private DevExpress.XtraBars.BarButtonItem barButtonItem32;
        private DevExpress.XtraBars.BarButtonItem iOpenFile;
        private DevExpress.XtraBars.BarButtonItem addToLst;
        private DevExpress.XtraBars.BarButtonItem addNew;
        private DevExpress.XtraBars.BarButtonItem Edit;
        private DevExpress.XtraBars.BarButtonItem delete;
        private DevExpress.XtraBars.BarButtonItem import;
        private DevExpress.XtraBars.BarButtonItem export;
        private DevExpress.XtraBars.BarButtonItem MemUp;
        private DevExpress.XtraBars.BarButtonItem MemNext;
        private DevExpress.XtraBars.BarButtonItem TermAddToLst;
        private DevExpress.XtraBars.BarButtonItem addnewItem;
        private DevExpress.XtraBars.BarButtonItem TermEdit;
        private DevExpress.XtraBars.BarButtonItem TermDelete;
        private DevExpress.XtraBars.BarButtonItem TermImport;
        private DevExpress.XtraBars.BarButtonItem TermExport;
        private DevExpress.XtraBars.BarButtonItem TermUP;
        private DevExpress.XtraBars.BarButtonItem TermNext;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barNewProject;
        private DevExpress.XtraBars.BarButtonItem barNewMemory;
        private DevExpress.XtraBars.BarButtonItem barNewTerminology;
        private DevExpress.XtraBars.BarButtonItem barNewBilingualAligned;
        private DevExpress.XtraBars.BarButtonItem barOptions;
        private DevExpress.XtraBars.BarButtonItem barHelp;
        private DevExpress.XtraBars.BarButtonItem barExit;
        private DevExpress.XtraBars.BarButtonItem iClearTranwordButton;
        private DevExpress.XtraBars.BarButtonItem iCtrlEnterButton;
        private DevExpress.XtraBars.BarButtonItem iQuickFindButton;
        private DevExpress.XtraBars.BarButtonItem barManagedAddList;
        private DevExpress.XtraBars.BarButtonItem barManageNew;
        private DevExpress.XtraBars.BarButtonItem barManageDelete;
        private DevExpress.XtraBars.BarButtonItem barManageImport;
        private DevExpress.XtraBars.BarButtonItem barManageExport;
        private DevExpress.XtraBars.BarButtonItem barButtonItem35;
        private DevExpress.XtraBars.BarButtonItem barButtonItem36;
        private DevExpress.XtraBars.BarButtonItem barButtonItem37;
        private DevExpress.XtraBars.BarButtonItem barButtonItem38;
        private DevExpress.XtraBars.BarButtonItem barButtonItem39;
        private DevExpress.XtraBars.BarButtonItem barEditingMemory;
        private DevExpress.XtraBars.BarButtonItem barEditGlossary;
        private DevExpress.XtraBars.BarButtonItem iSaveButton;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem29;
        private DevExpress.XtraBars.BarButtonItem barButtonItem30;
        private DevExpress.XtraBars.BarButtonItem barButtonItem33;
        private DevExpress.XtraBars.BarButtonItem barButtonItem34;
        private DevExpress.XtraBars.BarButtonItem iFormatPainter;
        private DevExpress.XtraBars.BarButtonItem barButtonItem41;
        private DevExpress.XtraBars.BarButtonItem barButtonItem42;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup24;
        private DevExpress.XtraBars.BarButtonItem ExportTrans;
        private DevExpress.XtraBars.BarButtonItem ExportContrast;
        private DevExpress.XtraBars.BarButtonItem iModifyPrjInfo;
        private DevExpress.XtraBars.BarButtonItem barMemorySave;
        private DevExpress.XtraBars.BarButtonItem barTerminologySave;
        private DevExpress.XtraBars.BarButtonItem barButtonItem43;
        private DevExpress.XtraBars.BarButtonItem barButtonItem44;
        private DevExpress.XtraBars.BarButtonItem barButtonItem45;
        private DevExpress.XtraBars.BarButtonItem barButtonItem46;
        private DevExpress.XtraBars.BarButtonItem barButtonItem47;
        private DevExpress.XtraBars.BarButtonItem barButtonItem48;
        private DevExpress.XtraBars.BarButtonItem barButtonItem49;
        private DevExpress.XtraBars.BarButtonItem barButtonItem50;
        private DevExpress.XtraBars.BarButtonItem barButtonItem51;
        private DevExpress.XtraBars.BarButtonItem barButtonItem52;
        private DevExpress.XtraBars.BarButtonItem barButtonItem53;
        private DevExpress.XtraBars.BarButtonItem barButtonItem54;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup25;
        private DevExpress.XtraBars.BarButtonItem TransTabExportTMX;
        private DevExpress.XtraBars.BarButtonItem barButtonMoveUp;
        private DevExpress.XtraBars.BarButtonItem barButtonMoveDown;
        private DevExpress.XtraBars.BarButtonItem YouDaoButton;
        private DevExpress.XtraBars.BarButtonItem BingButton;
        private DevExpress.XtraBars.BarButtonItem BaiduButton;
        private DevExpress.XtraBars.BarButtonItem barButtonItem55;
        private DevExpress.XtraBars.BarButtonItem FeedBackInfoBtn;
        private DevExpress.Utils.ImageCollection ribbonImageCollectionLarge;
        private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar selectionMiniToolbar;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage11;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage8;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu appMenu;
        private DevExpress.Utils.ImageCollection ribbonImageCollection;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repositoryItemFontEdit3;
        private DevExpress.XtraRichEdit.Design.RepositoryItemRichEditFontSizeEdit repositoryItemRichEditFontSizeEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup16;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup25;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup31;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup32;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup28;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarEditItem Fname;
        private DevExpress.XtraBars.BarEditItem Fsize;
        private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repositoryItemFontEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup24;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup27;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup iMemRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup iTermRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ExpectedAlignFileOperations;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ExpectedAlignRightButton;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup21;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup MemoryFile;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup TermbaseFile;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup17;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup33;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup22;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup19;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup20;
        private DevExpress.XtraTab.XtraTabControl XtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage XtraTabPage1;
        private DevExpress.XtraEditors.PanelControl PanelControl7;
        private DevExpress.XtraEditors.TextEdit Tranwordtbox;
        private DevExpress.XtraEditors.SimpleButton tranwordbutton;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 新增术语ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导入术语ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导入excel文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导入uetm文件ToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripMenuItem 展开OToolStripMenuItem;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel memDockPanel;
        private DevExpress.XtraBars.Docking.DockPanel souCompareDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.ToolStripMenuItem 编辑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn NoColumn;
        private DevExpress.XtraGrid.Columns.GridColumn CategoryColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SouWordColumn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn TranwordColumn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private YmControlLib.YmRichTextBox ymRichTextBox1;
        private System.Windows.Forms.TextBox textBox1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.WebBrowser webBrowser3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private DevExpress.XtraTreeList.TreeList treeList2;
        private DevExpress.XtraTreeList.TreeList treeList3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip4;
        private System.Windows.Forms.ToolStripMenuItem 插入到译文ToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;
    }
}
