using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
namespace Transmate
{
    partial class MainForm
    {
        // -------------------------- 开始初始化部分 --------------------------------
        #region 初始化部分

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            // 
            // ribbonControl
            // 
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.rgbiSkins,
            this.iNextButton,
            this.iBackButton,
            this.iCopySourceButton,
            this.iCommitButton,
            this.iLogoutButton,
            this.iPrintButton,
            this.iCopyButton,
            this.iPateButton,
            this.iCutButton,
            this.iSelectAllButton,
            this.iSearchButton,
            this.iReplaceButton,
            this.iModiftTermButton,
            this.iModifyMemoryButton,
            this.iOptionButton,
            this.NavigatebarLinkContainerItem,
            this.iStatusButton,
            this.iHorizonButton,
            this.iVerticalButton,
            this.iHelpIndexButton,
            this.iHelpSearchButton,
            this.iUpdateButton,
            this.iAboutButton,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.iOpenLargeButton,
            this.iSaveLargeButton,
            this.iSaveAsLargeButton,
            this.iExportLargeButton,
            this.iExportDoubleLargeButton,
            this.iPrintLargeButton,
            this.iExitLargeButton,
            this.LanguagebarStaticItem,
            this.barEditItem2,
            this.barButtonGroup1,
            this.barButtonGroup2,
            this.barButtonGroup3,
            this.barButtonGroup4,
            this.barEditItem3,
            this.barButtonItem5,
            this.iVideoButton,
            this.barButtonGroup5,
            this.barButtonGroup6,
            this.barButtonItem6,
            this.TheOriginalWord,
            this.TheNumberWords,
            this.toranslate,
            this.barStaticItem2,
            this.iEAligner,
            this.iYouDaoButton,
            this.iIcibaButton,
            this.iGoogleButton,
            this.iYahooButton,
            this.iMyProjectButton,
            this.barTermExtraction,
            this.barButtonItem8,
            this.CopySourceButton,
            this.barButtonItem9,
            this.barButtonItem10,
            this.iRelatedSearchBtn,
            this.iWebSearchBtn,
            this.iAddTerm,
            this.alignButtonGroup,
            this.iBoldFontStyle,
            this.iItalicFontStyle,
            this.iUnderlinedFontStyle,
            this.ifont,
            this.iStrikeout,
            this.cFont,
            this.cFontSize,
            this.barButtonGroup7,
            this.barButtonGroup8,
            this.barButtonGroup9,
            this.barButtonGroup10,
            this.barButtonGroup11,
            this.barButtonGroup12,
            this.barButtonGroup13,
            this.barButtonItem13,
            this.barButtonItem14,
            this.barButtonGroup14,
            this.barButtonGroup15,
            this.barButtonGroup16,
            this.barButtonGroup17,
            this.barButtonGroup18,
            this.barButtonGroup19,
            this.barButtonGroup20,
            this.barButtonGroup21,
            this.barButtonGroup22,
            this.barButtonGroup23,
            this.resetLayout,
            this.iCreatePrj,
            this.iOpenPrj,
            this.iLoadPrj,
            this.iDeletePrj,
            this.ImportFile,
            this.ReimportFile,
            this.ImportingFolders,
            this.ListDeleted,
            this.PreTranslation,
            this.CountingWords,
            this.ExportTMX,
            this.barButtonItem27,
            this.barButtonItem28,
            this.ExportTranslation,
            this.ExportTwoLan,
            this.iOpenPrjPath,
            this.ScriptStyleGroup,
            this.iSubscript,
            this.iSuperscript,
            this.iMemInsertOnePiece,
            this.iMemDeletePiece,
            this.iMemImportMem,
            this.iMemExportMem,
            this.iTermOpenOnePiece,
            this.iTermDeleteOnePiece,
            this.iTermImportTerm,
            this.iTermExportTerm,
            this.iTermFindAndReplace,
            this.iMemFindAndReplace,
            this.iTwoLanOpen,
            this.iTwoLanSave,
            this.iFastImportMem,
            this.iTwoLanExchange,
            this.iDeleteSelect,
            this.iTwoLanRecovery,
            this.iTwoLanCancel,
            this.barButtonItem15,
            this.barButtonItem16,
            this.barButtonItem17,
            this.barButtonItem18,
            this.barButtonItem19,
            this.barButtonItem20,
            this.barButtonItem21,
            this.barButtonItem22,
            this.iRecovery,
            this.iCancel,
            this.iCopy,
            this.iPaste,
            this.iCut,
            this.iSelectAll,
            this.barButtonItem23,
            this.barButtonItem24,
            this.barButtonItem25,
            this.barButtonItem26,
            this.iSeparate,
            this.iMergeUp,
            this.iMergeNext,
            this.iAddNewRow,
            this.iExchange,
            this.iDeleteRow,
            this.iDeleteCell,
            this.iTwoLanExportTMX,
            this.barButtonItem32,
            this.iOpenFile,
            this.addToLst,
            this.addNew,
            this.Edit,
            this.delete,
            this.import,
            this.export,
            this.MemUp,
            this.MemNext,
            this.TermAddToLst,
            this.addnewItem,
            this.TermEdit,
            this.TermDelete,
            this.TermImport,
            this.TermExport,
            this.TermUP,
            this.TermNext,
            this.barButtonItem7,
            this.barNewProject,
            this.barNewMemory,
            this.barNewTerminology,
            this.barNewBilingualAligned,
            this.barOptions,
            this.barHelp,
            this.barExit,
            this.iClearTranwordButton,
            this.iCtrlEnterButton,
            this.iQuickFindButton,
            this.barManagedAddList,
            this.barManageNew,
            this.barManageDelete,
            this.barManageImport,
            this.barManageExport,
            this.barButtonItem35,
            this.barButtonItem36,
            this.barButtonItem37,
            this.barButtonItem38,
            this.barButtonItem39,
            this.barEditingMemory,
            this.barEditGlossary,
            this.iSaveButton,
            this.barButtonItem11,
            this.barButtonItem12,
            this.barButtonItem29,
            this.barButtonItem30,
            this.barButtonItem33,
            this.barButtonItem34,
            this.iFormatPainter,
            this.barButtonItem41,
            this.barButtonItem42,
            this.barButtonGroup24,
            this.ExportTrans,
            this.ExportContrast,
            this.iModifyPrjInfo,
            this.barMemorySave,
            this.barTerminologySave,
            this.barButtonItem43,
            this.barButtonItem44,
            this.barButtonItem45,
            this.barButtonItem46,
            this.barButtonItem47,
            this.barButtonItem48,
            this.barButtonItem49,
            this.barButtonItem50,
            this.barButtonItem51,
            this.barButtonItem52,
            this.barButtonItem53,
            this.barButtonItem54,
            this.barButtonGroup25,
            this.TransTabExportTMX,
            this.barButtonMoveUp,
            this.barButtonMoveDown,
            this.YouDaoButton,
            this.BingButton,
            this.BaiduButton,
            this.barButtonItem55,
            this.FeedBackInfoBtn});
            this.ribbonControl.LargeImages = this.ribbonImageCollectionLarge;
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 78;
            this.ribbonControl.MiniToolbars.Add(this.selectionMiniToolbar);
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage11,
            this.ribbonPage2,
            this.ribbonPage1,
            this.ribbonPage4,
            this.ribbonPage5,
            this.ribbonPage8});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2007;
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl.ShowToolbarCustomizeItem = false;
            this.ribbonControl.Size = new System.Drawing.Size(951, 147);
            this.ribbonControl.StatusBar = this.ribbonStatusBar;
            this.ribbonControl.Tag = "格式";
            this.ribbonControl.Toolbar.ShowCustomizeItem = false;
            // 
            // appMenu
            // 
            this.appMenu.ItemLinks.Add(this.barNewProject);
            this.appMenu.ItemLinks.Add(this.barNewTerminology);
            this.appMenu.ItemLinks.Add(this.barNewMemory);
            this.appMenu.ItemLinks.Add(this.barNewBilingualAligned);
            this.appMenu.ItemLinks.Add(this.iSaveLargeButton);
            this.appMenu.ItemLinks.Add(this.barOptions);
            this.appMenu.ItemLinks.Add(this.barHelp);
            this.appMenu.ItemLinks.Add(this.barExit);
            this.appMenu.Name = "appMenu";
            this.appMenu.Ribbon = this.ribbonControl;
            // 
            // barNewProject
            // 
            this.barNewProject.Caption = "新建项目";
            this.barNewProject.Id = 213;
            this.barNewProject.LargeImageIndex = 24;
            this.barNewProject.Name = "barNewProject";
            this.barNewProject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem16_ItemClick);
            // 
            // barNewTerminology
            // 
            this.barNewTerminology.Caption = "新建术语库";
            this.barNewTerminology.Id = 215;
            this.barNewTerminology.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barNewTerminology.LargeGlyph")));
            this.barNewTerminology.LargeImageIndex = 43;
            this.barNewTerminology.Name = "barNewTerminology";
            this.barNewTerminology.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNewTerminology_ItemClick);
            // 
            // barNewMemory
            // 
            this.barNewMemory.Caption = "新建记忆库";
            this.barNewMemory.Id = 214;
            this.barNewMemory.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barNewMemory.LargeGlyph")));
            this.barNewMemory.LargeImageIndex = 42;
            this.barNewMemory.Name = "barNewMemory";
            this.barNewMemory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNewMemory_ItemClick);
            // 
            // barNewBilingualAligned
            // 
            this.barNewBilingualAligned.Caption = "新建双语对齐";
            this.barNewBilingualAligned.Id = 216;
            this.barNewBilingualAligned.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barNewBilingualAligned.LargeGlyph")));
            this.barNewBilingualAligned.LargeImageIndex = 44;
            this.barNewBilingualAligned.Name = "barNewBilingualAligned";
            this.barNewBilingualAligned.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNewBilingualAligned_ItemClick);
            // 
            // iSaveLargeButton
            // 
            this.iSaveLargeButton.Caption = "保存";
            this.iSaveLargeButton.Enabled = false;
            this.iSaveLargeButton.Id = 112;
            this.iSaveLargeButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.iSaveLargeButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iSaveLargeButton.LargeGlyph")));
            this.iSaveLargeButton.Name = "iSaveLargeButton";
            toolTipTitleItem1.Text = "保存(Ctrl+S)";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "保存文档。";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.iSaveLargeButton.SuperTip = superToolTip1;
            this.iSaveLargeButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.iSaveLargeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveButton_ItemClick);
            // 
            // barOptions
            // 
            this.barOptions.Caption = "选项";
            this.barOptions.Id = 217;
            this.barOptions.LargeImageIndex = 38;
            this.barOptions.Name = "barOptions";
            this.barOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iOptionButton_ItemClick);
            // 
            // barHelp
            // 
            this.barHelp.Caption = "帮助";
            this.barHelp.Id = 218;
            this.barHelp.LargeImageIndex = 15;
            this.barHelp.Name = "barHelp";
            this.barHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // barExit
            // 
            this.barExit.Caption = "退出";
            this.barExit.Id = 219;
            this.barExit.LargeImageIndex = 36;
            this.barExit.Name = "barExit";
            this.barExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExitButton_ItemClick);
            // 
            // ribbonImageCollection
            // 
            this.ribbonImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ribbonImageCollection.ImageStream")));
            this.ribbonImageCollection.InsertGalleryImage("changefontstyle_16x16.png", "images/format/changefontstyle_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/format/changefontstyle_16x16.png"), 0);
            this.ribbonImageCollection.Images.SetKeyName(0, "changefontstyle_16x16.png");
            this.ribbonImageCollection.InsertGalleryImage("bold_16x16.png", "images/format/bold_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/format/bold_16x16.png"), 1);
            this.ribbonImageCollection.Images.SetKeyName(1, "bold_16x16.png");
            this.ribbonImageCollection.InsertGalleryImage("italic_16x16.png", "images/format/italic_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/format/italic_16x16.png"), 2);
            this.ribbonImageCollection.Images.SetKeyName(2, "italic_16x16.png");
            this.ribbonImageCollection.InsertGalleryImage("strikeout_16x16.png", "images/format/strikeout_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/format/strikeout_16x16.png"), 3);
            this.ribbonImageCollection.Images.SetKeyName(3, "strikeout_16x16.png");
            this.ribbonImageCollection.InsertGalleryImage("subscript_16x16.png", "images/format/subscript_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/format/subscript_16x16.png"), 4);
            this.ribbonImageCollection.Images.SetKeyName(4, "subscript_16x16.png");
            this.ribbonImageCollection.InsertGalleryImage("superscript_16x16.png", "images/format/superscript_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/format/superscript_16x16.png"), 5);
            this.ribbonImageCollection.Images.SetKeyName(5, "superscript_16x16.png");
            this.ribbonImageCollection.InsertGalleryImage("underline_16x16.png", "images/format/underline_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/format/underline_16x16.png"), 6);
            this.ribbonImageCollection.Images.SetKeyName(6, "underline_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(40, "导入文件.png");
            this.ribbonImageCollection.Images.SetKeyName(41, "导入记忆库.png");
            this.ribbonImageCollection.Images.SetKeyName(42, "导出术语库.png");
            this.ribbonImageCollection.Images.SetKeyName(43, "导入术语库.png");
            this.ribbonImageCollection.Images.SetKeyName(44, "导出记忆库.png");
            this.ribbonImageCollection.Images.SetKeyName(45, "删除.png");
            this.ribbonImageCollection.Images.SetKeyName(46, "上一句.png");
            this.ribbonImageCollection.Images.SetKeyName(47, "下一句.png");
            this.ribbonImageCollection.Images.SetKeyName(48, "保存.png");
            this.ribbonImageCollection.Images.SetKeyName(49, "保存.png");
            this.ribbonImageCollection.Images.SetKeyName(50, "打开.png");
            this.ribbonImageCollection.Images.SetKeyName(51, "所有原译文交换.png");
            this.ribbonImageCollection.Images.SetKeyName(52, "删除选中.png");
            this.ribbonImageCollection.Images.SetKeyName(53, "导出到记忆库.png");
            this.ribbonImageCollection.Images.SetKeyName(54, "拆分.png");
            this.ribbonImageCollection.Images.SetKeyName(55, "合并上一句.png");
            this.ribbonImageCollection.Images.SetKeyName(56, "合并下一句.png");
            this.ribbonImageCollection.Images.SetKeyName(57, "新增行.png");
            this.ribbonImageCollection.Images.SetKeyName(58, "选择原译文交换.png");
            this.ribbonImageCollection.Images.SetKeyName(59, "删除行.png");
            this.ribbonImageCollection.Images.SetKeyName(60, "删除单元格.png");
            this.ribbonImageCollection.Images.SetKeyName(61, "添加到列表.png");
            this.ribbonImageCollection.Images.SetKeyName(62, "新建.png");
            this.ribbonImageCollection.Images.SetKeyName(63, "编辑.png");
            this.ribbonImageCollection.Images.SetKeyName(64, "删除.png");
            this.ribbonImageCollection.Images.SetKeyName(65, "记忆库上移.png");
            this.ribbonImageCollection.Images.SetKeyName(66, "记忆库下移.png");
            this.ribbonImageCollection.Images.SetKeyName(67, "术语库上移.png");
            this.ribbonImageCollection.Images.SetKeyName(68, "术语库下移.png");
            this.ribbonImageCollection.Images.SetKeyName(69, "保存 (2).png");
            this.ribbonImageCollection.Images.SetKeyName(70, "快速查词.png");
            this.ribbonImageCollection.Images.SetKeyName(71, "清空译文.png");
            this.ribbonImageCollection.InsertGalleryImage("wizard_16x16.png", "images/miscellaneous/wizard_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/miscellaneous/wizard_16x16.png"), 72);
            this.ribbonImageCollection.Images.SetKeyName(72, "wizard_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(73, "批量确认.png");
            // 
            // rgbiSkins
            // 
            this.rgbiSkins.Caption = "ribbonGalleryBarItem1";
            this.rgbiSkins.Id = 62;
            this.rgbiSkins.Name = "rgbiSkins";
            this.rgbiSkins.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.rgbiSkins_GalleryItemClick);
            // 
            // iNextButton
            // 
            this.iNextButton.Caption = "下一句";
            this.iNextButton.Enabled = false;
            this.iNextButton.Id = 63;
            this.iNextButton.ImageIndex = 47;
            this.iNextButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down));
            this.iNextButton.Name = "iNextButton";
            toolTipTitleItem2.Text = "下一句";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "点击此按钮，直接调到下一句，进行翻译。";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.iNextButton.SuperTip = superToolTip2;
            this.iNextButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iNextButton_ItemClick);
            // 
            // iBackButton
            // 
            this.iBackButton.Caption = "上一句";
            this.iBackButton.Enabled = false;
            this.iBackButton.Id = 64;
            this.iBackButton.ImageIndex = 46;
            this.iBackButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up));
            this.iBackButton.Name = "iBackButton";
            toolTipTitleItem3.Text = "上一句";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "点击此按钮，直接跳到上一句，进行翻译。";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.iBackButton.SuperTip = superToolTip3;
            this.iBackButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iBackButton_ItemClick);
            // 
            // iCopySourceButton
            // 
            this.iCopySourceButton.Caption = "复制原文";
            this.iCopySourceButton.Enabled = false;
            this.iCopySourceButton.Id = 67;
            this.iCopySourceButton.ImageIndex = 21;
            this.iCopySourceButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.C)));
            this.iCopySourceButton.Name = "iCopySourceButton";
            toolTipTitleItem4.Text = "复制原文(Ctrl+Shift+C)";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "将当前翻译行的原文复制到译文行。";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.iCopySourceButton.SuperTip = superToolTip4;
            this.iCopySourceButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iCopySourceButton_ItemClick);
            // 
            // iCommitButton
            // 
            this.iCommitButton.Caption = "提交";
            this.iCommitButton.Enabled = false;
            this.iCommitButton.Id = 68;
            this.iCommitButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.T)));
            this.iCommitButton.LargeImageIndex = 0;
            this.iCommitButton.Name = "iCommitButton";
            toolTipTitleItem5.Text = "提交(Ctrl+Shift+T)";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "点击此按钮，翻译过程中可随时提交翻译当前进度。";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.iCommitButton.SuperTip = superToolTip5;
            // 
            // iLogoutButton
            // 
            this.iLogoutButton.Caption = "注销登录";
            this.iLogoutButton.Id = 69;
            this.iLogoutButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iLogoutButton.LargeGlyph")));
            this.iLogoutButton.LargeImageIndex = 18;
            this.iLogoutButton.Name = "iLogoutButton";
            toolTipTitleItem6.Text = "注销登录(Ctrl+U)";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "注销当前登录账户。";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.iLogoutButton.SuperTip = superToolTip6;
            this.iLogoutButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iLogoutButton_ItemClick);
            // 
            // iPrintButton
            // 
            this.iPrintButton.Caption = "打印";
            this.iPrintButton.Enabled = false;
            this.iPrintButton.Id = 76;
            this.iPrintButton.LargeImageIndex = 11;
            this.iPrintButton.Name = "iPrintButton";
            // 
            // iCopyButton
            // 
            this.iCopyButton.Caption = "复制";
            this.iCopyButton.Enabled = false;
            this.iCopyButton.Id = 78;
            this.iCopyButton.ImageIndex = 24;
            this.iCopyButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
            this.iCopyButton.Name = "iCopyButton";
            this.iCopyButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iCopyButton_ItemClick);
            // 
            // iPateButton
            // 
            this.iPateButton.Caption = "粘贴";
            this.iPateButton.Enabled = false;
            this.iPateButton.Id = 79;
            this.iPateButton.ImageIndex = 39;
            this.iPateButton.Name = "iPateButton";
            toolTipTitleItem7.Text = "粘贴(Ctrl+V)";
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.iPateButton.SuperTip = superToolTip7;
            this.iPateButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iPateButton_ItemClick);
            // 
            // iCutButton
            // 
            this.iCutButton.Caption = "剪切";
            this.iCutButton.Enabled = false;
            this.iCutButton.Id = 81;
            this.iCutButton.ImageIndex = 25;
            this.iCutButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X));
            this.iCutButton.Name = "iCutButton";
            this.iCutButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iCutButton_ItemClick);
            // 
            // iSelectAllButton
            // 
            this.iSelectAllButton.Caption = "全选";
            this.iSelectAllButton.Enabled = false;
            this.iSelectAllButton.Id = 82;
            this.iSelectAllButton.ImageIndex = 26;
            this.iSelectAllButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.iSelectAllButton.Name = "iSelectAllButton";
            this.iSelectAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSelectAllButton_ItemClick);
            // 
            // iSearchButton
            // 
            this.iSearchButton.Caption = "查找";
            this.iSearchButton.Enabled = false;
            this.iSearchButton.Id = 86;
            this.iSearchButton.ImageIndex = 27;
            this.iSearchButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.F)));
            this.iSearchButton.Name = "iSearchButton";
            toolTipTitleItem8.Text = "查找(Ctrl+Shift+F)";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "打开查找对话框。";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem7);
            this.iSearchButton.SuperTip = superToolTip8;
            this.iSearchButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSearchButton_ItemClick);
            // 
            // iReplaceButton
            // 
            this.iReplaceButton.Caption = "替换";
            this.iReplaceButton.Enabled = false;
            this.iReplaceButton.Id = 87;
            this.iReplaceButton.ImageIndex = 28;
            this.iReplaceButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H));
            this.iReplaceButton.Name = "iReplaceButton";
            toolTipTitleItem9.Text = "替换(Ctrl+H)";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "打开替换对话框。";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem8);
            this.iReplaceButton.SuperTip = superToolTip9;
            this.iReplaceButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iReplaceButton_ItemClick);
            // 
            // iModiftTermButton
            // 
            this.iModiftTermButton.Caption = "术语库管理";
            this.iModiftTermButton.Id = 89;
            this.iModiftTermButton.LargeImageIndex = 47;
            this.iModiftTermButton.Name = "iModiftTermButton";
            toolTipTitleItem10.Text = "术语库管理";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "打开术语库管理，查看/修改内容。";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem9);
            this.iModiftTermButton.SuperTip = superToolTip10;
            this.iModiftTermButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iModiftTermButton_ItemClick);
            // 
            // iModifyMemoryButton
            // 
            this.iModifyMemoryButton.Caption = "记忆库管理";
            this.iModifyMemoryButton.Id = 91;
            this.iModifyMemoryButton.LargeImageIndex = 46;
            this.iModifyMemoryButton.Name = "iModifyMemoryButton";
            toolTipTitleItem11.Text = "记忆库管理";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "打开记忆库管理，查看/修改内容。";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem10);
            this.iModifyMemoryButton.SuperTip = superToolTip11;
            this.iModifyMemoryButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iModifyMemoryButton_ItemClick);
            // 
            // iOptionButton
            // 
            this.iOptionButton.Caption = "选项";
            this.iOptionButton.Id = 93;
            this.iOptionButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iOptionButton.LargeGlyph")));
            this.iOptionButton.Name = "iOptionButton";
            this.iOptionButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iOptionButton_ItemClick);
            // 
            // NavigatebarLinkContainerItem
            // 
            this.NavigatebarLinkContainerItem.Id = 131;
            this.NavigatebarLinkContainerItem.Name = "NavigatebarLinkContainerItem";
            // 
            // iStatusButton
            // 
            this.iStatusButton.Caption = "隐藏状态栏";
            this.iStatusButton.Id = 98;
            this.iStatusButton.LargeImageIndex = 41;
            this.iStatusButton.Name = "iStatusButton";
            this.iStatusButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iStatusButton_ItemClick);
            // 
            // iHorizonButton
            // 
            this.iHorizonButton.Caption = "水平";
            this.iHorizonButton.Enabled = false;
            this.iHorizonButton.Id = 100;
            this.iHorizonButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iHorizonButton.LargeGlyph")));
            this.iHorizonButton.LargeImageIndex = 17;
            this.iHorizonButton.Name = "iHorizonButton";
            this.iHorizonButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // iVerticalButton
            // 
            this.iVerticalButton.Caption = "垂直";
            this.iVerticalButton.Enabled = false;
            this.iVerticalButton.Id = 101;
            this.iVerticalButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iVerticalButton.LargeGlyph")));
            this.iVerticalButton.LargeImageIndex = 21;
            this.iVerticalButton.Name = "iVerticalButton";
            this.iVerticalButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // iHelpIndexButton
            // 
            this.iHelpIndexButton.Id = 207;
            this.iHelpIndexButton.Name = "iHelpIndexButton";
            // 
            // iHelpSearchButton
            // 
            this.iHelpSearchButton.Id = 208;
            this.iHelpSearchButton.Name = "iHelpSearchButton";
            // 
            // iUpdateButton
            // 
            this.iUpdateButton.Caption = "更新";
            this.iUpdateButton.Id = 105;
            this.iUpdateButton.LargeImageIndex = 13;
            this.iUpdateButton.Name = "iUpdateButton";
            this.iUpdateButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iUpdateButton_ItemClick);
            // 
            // iAboutButton
            // 
            this.iAboutButton.Caption = "关于";
            this.iAboutButton.Id = 106;
            this.iAboutButton.LargeImageIndex = 14;
            this.iAboutButton.Name = "iAboutButton";
            this.iAboutButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iAboutButton_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = 132;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Id = 133;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Id = 134;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Id = 135;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // iOpenLargeButton
            // 
            this.iOpenLargeButton.Caption = "打开";
            this.iOpenLargeButton.Id = 111;
            this.iOpenLargeButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            this.iOpenLargeButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iOpenLargeButton.LargeGlyph")));
            this.iOpenLargeButton.Name = "iOpenLargeButton";
            toolTipTitleItem12.Text = "打开(Ctrl+O)";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "打开工作文档。";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipItem11);
            this.iOpenLargeButton.SuperTip = superToolTip12;
            this.iOpenLargeButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // iSaveAsLargeButton
            // 
            this.iSaveAsLargeButton.Caption = "另存为";
            this.iSaveAsLargeButton.Enabled = false;
            this.iSaveAsLargeButton.Id = 113;
            this.iSaveAsLargeButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.S)));
            this.iSaveAsLargeButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iSaveAsLargeButton.LargeGlyph")));
            this.iSaveAsLargeButton.Name = "iSaveAsLargeButton";
            toolTipTitleItem13.Text = "另存为(Ctrl+Shift+S)";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "另存为其它格式。";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipItem12);
            this.iSaveAsLargeButton.SuperTip = superToolTip13;
            this.iSaveAsLargeButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.iSaveAsLargeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveAsButton_ItemClick);
            // 
            // iExportLargeButton
            // 
            this.iExportLargeButton.Caption = "导出译文";
            this.iExportLargeButton.Enabled = false;
            this.iExportLargeButton.Id = 114;
            this.iExportLargeButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.iExportLargeButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iExportLargeButton.LargeGlyph")));
            this.iExportLargeButton.Name = "iExportLargeButton";
            toolTipTitleItem14.Text = "导出译文(Ctrl+E)";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "将翻译的文章导出成译文。";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipItem13);
            this.iExportLargeButton.SuperTip = superToolTip14;
            this.iExportLargeButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.iExportLargeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExportButton_ItemClick);
            // 
            // iExportDoubleLargeButton
            // 
            this.iExportDoubleLargeButton.Caption = "导出对照文";
            this.iExportDoubleLargeButton.Enabled = false;
            this.iExportDoubleLargeButton.Id = 115;
            this.iExportDoubleLargeButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.E)));
            this.iExportDoubleLargeButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iExportDoubleLargeButton.LargeGlyph")));
            this.iExportDoubleLargeButton.Name = "iExportDoubleLargeButton";
            toolTipTitleItem15.Text = "导出对照文(Ctrl+Shift+E)";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "将翻译的文章导出成对照文。";
            superToolTip15.Items.Add(toolTipTitleItem15);
            superToolTip15.Items.Add(toolTipItem14);
            this.iExportDoubleLargeButton.SuperTip = superToolTip15;
            this.iExportDoubleLargeButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.iExportDoubleLargeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExportDoubleButton_ItemClick);
            // 
            // iPrintLargeButton
            // 
            this.iPrintLargeButton.Caption = "打印";
            this.iPrintLargeButton.Id = 116;
            this.iPrintLargeButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iPrintLargeButton.LargeGlyph")));
            this.iPrintLargeButton.Name = "iPrintLargeButton";
            this.iPrintLargeButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // iExitLargeButton
            // 
            this.iExitLargeButton.Caption = "退出";
            this.iExitLargeButton.Id = 117;
            this.iExitLargeButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q));
            this.iExitLargeButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iExitLargeButton.LargeGlyph")));
            this.iExitLargeButton.Name = "iExitLargeButton";
            toolTipTitleItem16.Text = "退出(Ctrl+Q)";
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "退出工作界面。";
            superToolTip16.Items.Add(toolTipTitleItem16);
            superToolTip16.Items.Add(toolTipItem15);
            this.iExitLargeButton.SuperTip = superToolTip16;
            this.iExitLargeButton.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.iExitLargeButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExitButton_ItemClick);
            // 
            // LanguagebarStaticItem
            // 
            this.LanguagebarStaticItem.Id = 118;
            this.LanguagebarStaticItem.Name = "LanguagebarStaticItem";
            this.LanguagebarStaticItem.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barEditItem2
            // 
            this.barEditItem2.Edit = this.repositoryItemMarqueeProgressBar1;
            this.barEditItem2.Id = 127;
            this.barEditItem2.Name = "barEditItem2";
            this.barEditItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barEditItem2.Width = 80;
            // 
            // barButtonGroup1
            // 
            this.barButtonGroup1.Caption = "barButtonGroup1";
            this.barButtonGroup1.Id = 131;
            this.barButtonGroup1.Name = "barButtonGroup1";
            // 
            // barButtonGroup2
            // 
            this.barButtonGroup2.Caption = "barButtonGroup2";
            this.barButtonGroup2.Id = 132;
            this.barButtonGroup2.Name = "barButtonGroup2";
            // 
            // barButtonGroup3
            // 
            this.barButtonGroup3.Caption = "barButtonGroup3";
            this.barButtonGroup3.Id = 133;
            this.barButtonGroup3.Name = "barButtonGroup3";
            // 
            // barButtonGroup4
            // 
            this.barButtonGroup4.Caption = "barButtonGroup4";
            this.barButtonGroup4.Id = 134;
            this.barButtonGroup4.Name = "barButtonGroup4";
            // 
            // barEditItem3
            // 
            this.barEditItem3.Caption = "barEditItem3";
            this.barEditItem3.Edit = this.repositoryItemImageEdit2;
            this.barEditItem3.Id = 135;
            this.barEditItem3.Name = "barEditItem3";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "预翻译";
            this.barButtonItem5.Enabled = false;
            this.barButtonItem5.Id = 136;
            this.barButtonItem5.LargeImageIndex = 19;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // iVideoButton
            // 
            this.iVideoButton.Caption = "视频教程";
            this.iVideoButton.Id = 147;
            this.iVideoButton.LargeImageIndex = 16;
            this.iVideoButton.Name = "iVideoButton";
            this.iVideoButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iVideoButton_ItemClick);
            // 
            // barButtonGroup5
            // 
            this.barButtonGroup5.Caption = "自定义快捷键";
            this.barButtonGroup5.Id = 154;
            this.barButtonGroup5.Name = "barButtonGroup5";
            // 
            // barButtonGroup6
            // 
            this.barButtonGroup6.Caption = "自定义快捷键";
            this.barButtonGroup6.Id = 155;
            this.barButtonGroup6.Name = "barButtonGroup6";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "快捷键设置";
            this.barButtonItem6.Id = 156;
            this.barButtonItem6.LargeImageIndex = 20;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // TheOriginalWord
            // 
            this.TheOriginalWord.Id = 163;
            this.TheOriginalWord.Name = "TheOriginalWord";
            this.TheOriginalWord.TextAlignment = System.Drawing.StringAlignment.Far;
            this.TheOriginalWord.Width = 150;
            // 
            // TheNumberWords
            // 
            this.TheNumberWords.Id = 164;
            this.TheNumberWords.Name = "TheNumberWords";
            this.TheNumberWords.TextAlignment = System.Drawing.StringAlignment.Center;
            this.TheNumberWords.Width = 150;
            // 
            // toranslate
            // 
            this.toranslate.Id = 166;
            this.toranslate.Name = "toranslate";
            this.toranslate.TextAlignment = System.Drawing.StringAlignment.Near;
            this.toranslate.Width = 150;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.barStaticItem2.Id = 172;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // iEAligner
            // 
            this.iEAligner.Caption = "双语对齐";
            this.iEAligner.Id = 184;
            this.iEAligner.LargeImageIndex = 35;
            this.iEAligner.Name = "iEAligner";
            this.iEAligner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iEAligner_ItemClick);
            // 
            // iYouDaoButton
            // 
            this.iYouDaoButton.Caption = "有道翻译";
            this.iYouDaoButton.Id = 185;
            this.iYouDaoButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iYouDaoButton.LargeGlyph")));
            this.iYouDaoButton.Name = "iYouDaoButton";
            this.iYouDaoButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iYouDaoButton_ItemClick);
            // 
            // iIcibaButton
            // 
            this.iIcibaButton.Caption = "爱词霸翻译";
            this.iIcibaButton.Id = 186;
            this.iIcibaButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iIcibaButton.LargeGlyph")));
            this.iIcibaButton.Name = "iIcibaButton";
            this.iIcibaButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iIcibaButton_ItemClick);
            // 
            // iGoogleButton
            // 
            this.iGoogleButton.Caption = "谷歌翻译";
            this.iGoogleButton.Id = 187;
            this.iGoogleButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iGoogleButton.LargeGlyph")));
            this.iGoogleButton.Name = "iGoogleButton";
            this.iGoogleButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iGoogleButton_ItemClick);
            // 
            // iYahooButton
            // 
            this.iYahooButton.Caption = "雅虎翻译";
            this.iYahooButton.Id = 188;
            this.iYahooButton.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("iYahooButton.LargeGlyph")));
            this.iYahooButton.Name = "iYahooButton";
            this.iYahooButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iYahooButton_ItemClick);
            // 
            // iMyProjectButton
            // 
            this.iMyProjectButton.Caption = "我的项目";
            this.iMyProjectButton.Id = 189;
            this.iMyProjectButton.LargeImageIndex = 37;
            this.iMyProjectButton.Name = "iMyProjectButton";
            this.iMyProjectButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iMyProjectButton_ItemClick);
            // 
            // barTermExtraction
            // 
            this.barTermExtraction.Caption = "术语萃取";
            this.barTermExtraction.Id = 190;
            this.barTermExtraction.LargeImageIndex = 33;
            this.barTermExtraction.Name = "barTermExtraction";
            this.barTermExtraction.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTermExtraction_ItemClick);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "导出TMX";
            this.barButtonItem8.Id = 413;
            this.barButtonItem8.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem8.LargeGlyph")));
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            // 
            // CopySourceButton
            // 
            this.CopySourceButton.Caption = "复制全文";
            this.CopySourceButton.Enabled = false;
            this.CopySourceButton.Id = 415;
            this.CopySourceButton.ImageIndex = 22;
            this.CopySourceButton.Name = "CopySourceButton";
            this.CopySourceButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CopySourceButton_ItemClick);
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "导出word双语";
            this.barButtonItem9.Enabled = false;
            this.barButtonItem9.Id = 416;
            this.barButtonItem9.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem9.LargeGlyph")));
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "导入word双语";
            this.barButtonItem10.Enabled = false;
            this.barButtonItem10.Id = 417;
            this.barButtonItem10.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem10.LargeGlyph")));
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem10.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem10_ItemClick);
            // 
            // iRelatedSearchBtn
            // 
            this.iRelatedSearchBtn.Caption = "相关搜索";
            this.iRelatedSearchBtn.Enabled = false;
            this.iRelatedSearchBtn.Id = 418;
            this.iRelatedSearchBtn.ImageIndex = 23;
            this.iRelatedSearchBtn.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.iRelatedSearchBtn.Name = "iRelatedSearchBtn";
            this.iRelatedSearchBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick);
            // 
            // iWebSearchBtn
            // 
            this.iWebSearchBtn.Caption = "Web搜索";
            this.iWebSearchBtn.Enabled = false;
            this.iWebSearchBtn.Id = 419;
            this.iWebSearchBtn.LargeImageIndex = 17;
            this.iWebSearchBtn.Name = "iWebSearchBtn";
            this.iWebSearchBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iWebSearchBtn_ItemClick);
            // 
            // iAddTerm
            // 
            this.iAddTerm.Caption = "添加术语";
            this.iAddTerm.Enabled = false;
            this.iAddTerm.Id = 420;
            this.iAddTerm.LargeImageIndex = 18;
            this.iAddTerm.Name = "iAddTerm";
            this.iAddTerm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iAddTerm_ItemClick);
            // 
            // cFont
            // 
            this.cFont.Caption = "初始字体";
            this.cFont.Edit = this.repositoryItemFontEdit3;
            this.cFont.EditValue = "宋体";
            this.cFont.Id = 435;
            this.cFont.Name = "cFont";
            this.cFont.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.cFont.Width = 80;
            this.cFont.EditValueChanged += new System.EventHandler(this.InitialFont_EditValueChanged);
            // 
            // cFontSize
            // 
            this.cFontSize.Caption = "初始字号";
            this.cFontSize.Edit = this.repositoryItemRichEditFontSizeEdit1;
            this.cFontSize.EditValue = "自动";
            this.cFontSize.Id = 441;
            this.cFontSize.Name = "cFontSize";
            this.cFontSize.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.cFontSize.Width = 80;
            this.cFontSize.EditValueChanged += new System.EventHandler(this.InitialFont_EditValueChanged);
            // 
            // barButtonGroup7
            // 
            this.barButtonGroup7.Caption = "barButtonGroup7";
            this.barButtonGroup7.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonGroup7.Id = 444;
            this.barButtonGroup7.Name = "barButtonGroup7";
            // 
            // barButtonGroup8
            // 
            this.barButtonGroup8.Caption = "barButtonGroup8";
            this.barButtonGroup8.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonGroup8.Id = 445;
        }
        #endregion

        #endregion
    }
}
