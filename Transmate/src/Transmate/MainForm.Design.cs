/*
 * Sets up the main window's ribbon pages, buttons, status bar, docking panels and click handlers.
 */
#pragma warning disable 109
namespace Transmate
{

    partial class MainForm
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            DevExpress.Utils.SuperToolTip superToolTip76 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem152 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem152 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip77 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem153 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem153 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip78 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem154 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem154 = new DevExpress.Utils.ToolTipItem();
            // 
            // barButtonItem49
            // 
            this.barButtonItem49.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem49.Id = 45;
            this.barButtonItem49.Name = "barButtonItem49";
            // 
            // barButtonItem50
            // 
            this.barButtonItem50.Caption = "barButtonItem50";
            this.barButtonItem50.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem50.Id = 46;
            this.barButtonItem50.Name = "barButtonItem50";
            // 
            // barButtonItem51
            // 
            this.barButtonItem51.Caption = "barButtonItem51";
            this.barButtonItem51.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem51.Id = 47;
            this.barButtonItem51.Name = "barButtonItem51";
            // 
            // barButtonItem52
            // 
            this.barButtonItem52.Caption = "barButtonItem52";
            this.barButtonItem52.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem52.Id = 48;
            this.barButtonItem52.Name = "barButtonItem52";
            // 
            // barButtonItem53
            // 
            this.barButtonItem53.Caption = "barButtonItem53";
            this.barButtonItem53.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem53.Id = 49;
            this.barButtonItem53.Name = "barButtonItem53";
            // 
            // barButtonItem54
            // 
            this.barButtonItem54.Caption = "barButtonItem54";
            this.barButtonItem54.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem54.Id = 50;
            this.barButtonItem54.Name = "barButtonItem54";
            // 
            // barButtonGroup25
            // 
            this.barButtonGroup25.Caption = "barButtonGroup25";
            this.barButtonGroup25.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonGroup25.Id = 51;
            this.barButtonGroup25.Name = "barButtonGroup25";
            // 
            // TransTabExportTMX
            // 
            this.TransTabExportTMX.Caption = "导出TMX";
            this.TransTabExportTMX.Id = 52;
            this.TransTabExportTMX.ImageIndex = 14;
            this.TransTabExportTMX.Name = "TransTabExportTMX";
            this.TransTabExportTMX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TransTabExportTMX_ItemClick);
            // 
            // barButtonMoveUp
            // 
            this.barButtonMoveUp.Caption = "上移";
            this.barButtonMoveUp.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonMoveUp.Id = 55;
            this.barButtonMoveUp.ImageIndex = 19;
            this.barButtonMoveUp.Name = "barButtonMoveUp";
            this.barButtonMoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMoveUp_ItemClick);
            // 
            // barButtonMoveDown
            // 
            this.barButtonMoveDown.Caption = "下移";
            this.barButtonMoveDown.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonMoveDown.Id = 56;
            this.barButtonMoveDown.ImageIndex = 20;
            this.barButtonMoveDown.Name = "barButtonMoveDown";
            this.barButtonMoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMoveDown_ItemClick);
            // 
            // YouDaoButton
            // 
            this.YouDaoButton.Caption = "有道翻译";
            this.YouDaoButton.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.YouDaoButton.Id = 58;
            this.YouDaoButton.Name = "YouDaoButton";
            this.YouDaoButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.YouDaoButton_ItemClick);
            // 
            // BingButton
            // 
            this.BingButton.Caption = "Bing翻译";
            this.BingButton.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BingButton.Id = 59;
            this.BingButton.Name = "BingButton";
            this.BingButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BingButton_ItemClick);
            // 
            // BaiduButton
            // 
            this.BaiduButton.Caption = "百度翻译";
            this.BaiduButton.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BaiduButton.Id = 99;
            this.BaiduButton.Name = "BaiduButton";
            this.BaiduButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BaiduButton_ItemClick);
            // 
            // barButtonItem55
            // 
            this.barButtonItem55.Caption = "在线帮助手册";
            this.barButtonItem55.Id = 66;
            this.barButtonItem55.LargeImageIndex = 15;
            this.barButtonItem55.Name = "barButtonItem55";
            this.barButtonItem55.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem55_ItemClick);
            // 
            // FeedBackInfoBtn
            // 
            this.FeedBackInfoBtn.Caption = "反馈";
            this.FeedBackInfoBtn.Id = 68;
            this.FeedBackInfoBtn.Name = "FeedBackInfoBtn";
            this.FeedBackInfoBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.FeedBackInfoBtn_ItemClick);
            // 
            // ribbonImageCollectionLarge
            // 
            this.ribbonImageCollectionLarge.ImageSize = new System.Drawing.Size(32, 32);
            this.ribbonImageCollectionLarge.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ribbonImageCollectionLarge.ImageStream")));
            this.ribbonImageCollectionLarge.Images.SetKeyName(0, "CommitLarge");
            this.ribbonImageCollectionLarge.Images.SetKeyName(1, "CopySourceLarge");
            this.ribbonImageCollectionLarge.Images.SetKeyName(2, "ExchangeTerm");
            this.ribbonImageCollectionLarge.Images.SetKeyName(3, "ExitLarge");
            this.ribbonImageCollectionLarge.Images.SetKeyName(4, "ExportDocLarge");
            this.ribbonImageCollectionLarge.Images.SetKeyName(5, "ExportLarge");
            this.ribbonImageCollectionLarge.Images.SetKeyName(6, "ModifyDB");
            this.ribbonImageCollectionLarge.Images.SetKeyName(7, "ModifyTerm");
            this.ribbonImageCollectionLarge.Images.SetKeyName(8, "Navigate");
            this.ribbonImageCollectionLarge.Images.SetKeyName(9, "OpenLarge");
            this.ribbonImageCollectionLarge.Images.SetKeyName(10, "PagesetLarge");
            this.ribbonImageCollectionLarge.Images.SetKeyName(11, "PrintLarge");
            this.ribbonImageCollectionLarge.Images.SetKeyName(12, "SaveAsLarge");
            this.ribbonImageCollectionLarge.Images.SetKeyName(13, "帮助-更新.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(14, "帮助-关于.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(15, "帮助-使用手册.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(16, "帮助-视频教程.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(17, "翻译-web搜索.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(18, "翻译-添加术语.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(19, "翻译-预翻译.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(20, "设置-快捷键.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(21, "设置-选项.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(22, "设置-隐藏状态栏.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(23, "项目-参考文件.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(24, "项目-创建项目.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(25, "项目-打开文件夹.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(26, "项目-打开项目.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(27, "项目-记忆库.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(28, "项目-加载项目.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(29, "项目列表.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(30, "项目-删除项目.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(31, "项目-术语库.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(32, "语料管理-记忆库.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(33, "语料管理-术语萃取.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(34, "语料管理-术语库.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(35, "语料管理-双语对齐.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(37, "项目-我的项目.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(40, "设置-选项.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(41, "设置-隐藏状态栏.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(42, "新建记忆库.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(43, "新建术语库.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(44, "新建双语对齐.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(45, "设置-选项.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(46, "语料管理-记忆库.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(47, "语料管理-术语库.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(48, "SaveLarge.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(49, "保存 (2)(1).png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(50, "修改项目信息.png");
            // 
            // ribbonPage11
            // 
            this.ribbonPage11.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup16,
            this.ribbonPageGroup25});
            this.ribbonPage11.Name = "ribbonPage11";
            this.ribbonPage11.Text = "项目";
            // 
            // ribbonPageGroup16
            // 
            this.ribbonPageGroup16.ItemLinks.Add(this.iMyProjectButton);
            this.ribbonPageGroup16.ItemLinks.Add(this.iCreatePrj, true);
            this.ribbonPageGroup16.ItemLinks.Add(this.iOpenPrj, true);
            this.ribbonPageGroup16.ItemLinks.Add(this.iModifyPrjInfo, true);
            this.ribbonPageGroup16.ItemLinks.Add(this.iLoadPrj, true);
            this.ribbonPageGroup16.ItemLinks.Add(this.iDeletePrj, true);
            this.ribbonPageGroup16.ItemLinks.Add(this.iSaveAsLargeButton);
            this.ribbonPageGroup16.Name = "ribbonPageGroup16";
            this.ribbonPageGroup16.ShowCaptionButton = false;
            this.ribbonPageGroup16.Text = "项目";
            // 
            // ribbonPageGroup25
            // 
            this.ribbonPageGroup25.ItemLinks.Add(this.iOpenPrjPath);
            this.ribbonPageGroup25.Name = "ribbonPageGroup25";
            this.ribbonPageGroup25.ShowCaptionButton = false;
            this.ribbonPageGroup25.Text = "打开文件夹";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup7,
            this.ribbonPageGroup31,
            this.ribbonPageGroup32});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "文件";
            this.ribbonPage2.Visible = false;
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.iOpenFile);
            this.ribbonPageGroup7.ItemLinks.Add(this.ImportFile);
            this.ribbonPageGroup7.ItemLinks.Add(this.ReimportFile);
            this.ribbonPageGroup7.ItemLinks.Add(this.ImportingFolders);
            this.ribbonPageGroup7.ItemLinks.Add(this.ListDeleted);
            this.ribbonPageGroup7.ItemLinks.Add(this.PreTranslation);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.ShowCaptionButton = false;
            this.ribbonPageGroup7.Text = "原始文件";
            // 
            // ribbonPageGroup31
            // 
            this.ribbonPageGroup31.ItemLinks.Add(this.CountingWords);
            this.ribbonPageGroup31.ItemLinks.Add(this.ExportTMX);
            this.ribbonPageGroup31.ItemLinks.Add(this.barButtonItem27, true);
            this.ribbonPageGroup31.ItemLinks.Add(this.barButtonItem28);
            this.ribbonPageGroup31.Name = "ribbonPageGroup31";
            this.ribbonPageGroup31.ShowCaptionButton = false;
            this.ribbonPageGroup31.Text = "文件操作";
            // 
            // ribbonPageGroup32
            // 
            this.ribbonPageGroup32.ItemLinks.Add(this.ExportTranslation);
            this.ribbonPageGroup32.ItemLinks.Add(this.ExportTwoLan);
            this.ribbonPageGroup32.Name = "ribbonPageGroup32";
            this.ribbonPageGroup32.ShowCaptionButton = false;
            this.ribbonPageGroup32.Text = "目标文件";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup6,
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup9,
            this.ribbonPageGroup28,
            this.ribbonPageGroup8,
            this.ribbonPageGroup10,
            this.ribbonPageGroup4});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "翻译";
            this.ribbonPage1.Visible = false;
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.iSaveButton);
            this.ribbonPageGroup6.ItemLinks.Add(this.TransTabExportTMX, true);
            this.ribbonPageGroup6.ItemLinks.Add(this.ExportTrans);
            this.ribbonPageGroup6.ItemLinks.Add(this.ExportContrast);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.ShowCaptionButton = false;
            this.ribbonPageGroup6.Text = "文件";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.iBackButton);
            this.ribbonPageGroup1.ItemLinks.Add(this.iNextButton);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "导航";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.iCopySourceButton);
            this.ribbonPageGroup2.ItemLinks.Add(this.CopySourceButton);
            this.ribbonPageGroup2.ItemLinks.Add(this.iClearTranwordButton);
            this.ribbonPageGroup2.ItemLinks.Add(this.iRelatedSearchBtn);
            this.ribbonPageGroup2.ItemLinks.Add(this.iQuickFindButton);
            this.ribbonPageGroup2.ItemLinks.Add(this.iCtrlEnterButton);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem5);
            this.ribbonPageGroup2.ItemLinks.Add(this.iWebSearchBtn);
            this.ribbonPageGroup2.ItemLinks.Add(this.iAddTerm);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "翻译";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.cFont);
            this.ribbonPageGroup9.ItemLinks.Add(this.cFontSize);
            this.ribbonPageGroup9.ItemLinks.Add(this.ifont, true);
            this.ribbonPageGroup9.ItemLinks.Add(this.iFormatPainter);
            this.ribbonPageGroup9.ItemLinks.Add(this.alignButtonGroup);
            this.ribbonPageGroup9.ItemLinks.Add(this.ScriptStyleGroup);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.ShowCaptionButton = false;
            this.ribbonPageGroup9.Text = "译文格式";
            // 
            // ribbonPageGroup28
            // 
            this.ribbonPageGroup28.ItemLinks.Add(this.Fname);
            this.ribbonPageGroup28.ItemLinks.Add(this.Fsize);
            this.ribbonPageGroup28.Name = "ribbonPageGroup28";
            this.ribbonPageGroup28.ShowCaptionButton = false;
            this.ribbonPageGroup28.Text = "显示";
            // 
            // Fname
            // 
            this.Fname.Caption = "字体";
            this.Fname.Edit = this.repositoryItemFontEdit1;
            this.Fname.Id = 84;
            this.Fname.Name = "Fname";
            this.Fname.Width = 80;
            this.Fname.EditValueChanged += new System.EventHandler(this.Fname_EditValueChanged);
            // 
            // Fsize
            // 
            this.Fsize.Caption = "大小";
            this.Fsize.Edit = this.repositoryItemComboBox2;
            this.Fsize.Id = 85;
            this.Fsize.Name = "Fsize";
            this.Fsize.Width = 80;
            this.Fsize.EditValueChanged += new System.EventHandler(this.Fname_EditValueChanged);
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.iCopyButton);
            this.ribbonPageGroup8.ItemLinks.Add(this.iPateButton);
            this.ribbonPageGroup8.ItemLinks.Add(this.iCutButton);
            this.ribbonPageGroup8.ItemLinks.Add(this.iSelectAllButton);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.ShowCaptionButton = false;
            this.ribbonPageGroup8.Text = "剪贴板";
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.iSearchButton);
            this.ribbonPageGroup10.ItemLinks.Add(this.iReplaceButton);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.ShowCaptionButton = false;
            this.ribbonPageGroup10.Text = "编辑";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.iLogoutButton);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;
            this.ribbonPageGroup4.Text = "注销登录";
            this.ribbonPageGroup4.Visible = false;
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup11,
            this.ribbonPageGroup12,
            this.ribbonPageGroup24,
            this.ribbonPageGroup27,
            this.iMemRibbonPageGroup,
            this.iTermRibbonPageGroup,
            this.ExpectedAlignFileOperations,
            this.ExpectedAlignRightButton,
            this.ribbonPageGroup15,
            this.ribbonPageGroup21,
            this.MemoryFile,
            this.TermbaseFile});
            this.ribbonPage4.Name = "ribbonPage4";
            this.ribbonPage4.Text = "语料管理";
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.ItemLinks.Add(this.iModiftTermButton);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.ShowCaptionButton = false;
            this.ribbonPageGroup11.Text = "术语库";
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.ItemLinks.Add(this.iModifyMemoryButton);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.ShowCaptionButton = false;
            this.ribbonPageGroup12.Text = "记忆库";
            // 
            // ribbonPageGroup24
            // 
            this.ribbonPageGroup24.ItemLinks.Add(this.iEAligner);
            this.ribbonPageGroup24.Name = "ribbonPageGroup24";
            this.ribbonPageGroup24.ShowCaptionButton = false;
            this.ribbonPageGroup24.Text = "双语对齐";
            // 
            // ribbonPageGroup27
            // 
            this.ribbonPageGroup27.ItemLinks.Add(this.barTermExtraction);
            this.ribbonPageGroup27.Name = "ribbonPageGroup27";
            this.ribbonPageGroup27.ShowCaptionButton = false;
            this.ribbonPageGroup27.Text = "术语萃取";
            // 
            // iMemRibbonPageGroup
            // 
            this.iMemRibbonPageGroup.ItemLinks.Add(this.iMemInsertOnePiece);
            this.iMemRibbonPageGroup.ItemLinks.Add(this.iMemDeletePiece);
            this.iMemRibbonPageGroup.ItemLinks.Add(this.iMemImportMem);
            this.iMemRibbonPageGroup.ItemLinks.Add(this.iMemExportMem);
            this.iMemRibbonPageGroup.ItemLinks.Add(this.iMemFindAndReplace);
            this.iMemRibbonPageGroup.ItemLinks.Add(this.barMemorySave);
            this.iMemRibbonPageGroup.Name = "iMemRibbonPageGroup";
            this.iMemRibbonPageGroup.ShowCaptionButton = false;
            this.iMemRibbonPageGroup.Text = "记忆库数据";
            this.iMemRibbonPageGroup.Visible = false;
            // 
            // iTermRibbonPageGroup
            // 
            this.iTermRibbonPageGroup.ItemLinks.Add(this.iTermOpenOnePiece);
            this.iTermRibbonPageGroup.ItemLinks.Add(this.iTermDeleteOnePiece);
            this.iTermRibbonPageGroup.ItemLinks.Add(this.iTermImportTerm);
            this.iTermRibbonPageGroup.ItemLinks.Add(this.iTermExportTerm);
            this.iTermRibbonPageGroup.ItemLinks.Add(this.iTermFindAndReplace);
            this.iTermRibbonPageGroup.ItemLinks.Add(this.barTerminologySave);
            this.iTermRibbonPageGroup.Name = "iTermRibbonPageGroup";
            this.iTermRibbonPageGroup.ShowCaptionButton = false;
            this.iTermRibbonPageGroup.Text = "术语库数据";
            this.iTermRibbonPageGroup.Visible = false;
            // 
            // ExpectedAlignFileOperations
            // 
            this.ExpectedAlignFileOperations.ItemLinks.Add(this.iTwoLanOpen);
            this.ExpectedAlignFileOperations.ItemLinks.Add(this.barButtonItem32);
            this.ExpectedAlignFileOperations.ItemLinks.Add(this.iTwoLanSave);
            this.ExpectedAlignFileOperations.ItemLinks.Add(this.iTwoLanExportTMX);
            this.ExpectedAlignFileOperations.ItemLinks.Add(this.iFastImportMem);
            this.ExpectedAlignFileOperations.Name = "ExpectedAlignFileOperations";
            this.ExpectedAlignFileOperations.ShowCaptionButton = false;
            this.ExpectedAlignFileOperations.Text = "双语文件操作";
            this.ExpectedAlignFileOperations.Visible = false;
            // 
            // ExpectedAlignRightButton
            // 
            this.ExpectedAlignRightButton.ItemLinks.Add(this.iRecovery);
            this.ExpectedAlignRightButton.ItemLinks.Add(this.iCancel);
            this.ExpectedAlignRightButton.ItemLinks.Add(this.iCopy);
            this.ExpectedAlignRightButton.ItemLinks.Add(this.iPaste);
            this.ExpectedAlignRightButton.ItemLinks.Add(this.iCut);
            this.ExpectedAlignRightButton.ItemLinks.Add(this.iSelectAll);
            this.ExpectedAlignRightButton.ItemLinks.Add(this.iSeparate);
            this.ExpectedAlignRightButton.ItemLinks.Add(this.barButtonMoveUp);
            this.ExpectedAlignRightButton.ItemLinks.Add(this.barButtonMoveDown);
            this.ExpectedAlignRightButton.ItemLinks.Add(this.iDeleteRow);
            this.ExpectedAlignRightButton.ItemLinks.Add(this.iAddNewRow);
            this.ExpectedAlignRightButton.ItemLinks.Add(this.iDeleteCell);
            this.ExpectedAlignRightButton.ItemLinks.Add(this.iMergeUp);
            this.ExpectedAlignRightButton.ItemLinks.Add(this.iMergeNext);
            this.ExpectedAlignRightButton.ItemLinks.Add(this.iExchange);
            this.ExpectedAlignRightButton.ItemLinks.Add(this.iTwoLanExchange);
            this.ExpectedAlignRightButton.Name = "ExpectedAlignRightButton";
            this.ExpectedAlignRightButton.ShowCaptionButton = false;
            this.ExpectedAlignRightButton.Text = "双语对齐操作";
            this.ExpectedAlignRightButton.Visible = false;
            // 
            // ribbonPageGroup15
            // 
            this.ribbonPageGroup15.ItemLinks.Add(this.addNew);
            this.ribbonPageGroup15.ItemLinks.Add(this.addToLst);
            this.ribbonPageGroup15.ItemLinks.Add(this.Edit);
            this.ribbonPageGroup15.ItemLinks.Add(this.delete);
            this.ribbonPageGroup15.ItemLinks.Add(this.import);
            this.ribbonPageGroup15.ItemLinks.Add(this.export);
            this.ribbonPageGroup15.ItemLinks.Add(this.MemUp);
            this.ribbonPageGroup15.ItemLinks.Add(this.MemNext);
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            this.ribbonPageGroup15.ShowCaptionButton = false;
            this.ribbonPageGroup15.Text = "记忆库文件操作";
            this.ribbonPageGroup15.Visible = false;
            // 
            // ribbonPageGroup21
            // 
            this.ribbonPageGroup21.ItemLinks.Add(this.addnewItem);
            this.ribbonPageGroup21.ItemLinks.Add(this.TermAddToLst);
            this.ribbonPageGroup21.ItemLinks.Add(this.TermEdit);
            this.ribbonPageGroup21.ItemLinks.Add(this.TermDelete);
            this.ribbonPageGroup21.ItemLinks.Add(this.TermImport);
            this.ribbonPageGroup21.ItemLinks.Add(this.TermExport);
            this.ribbonPageGroup21.ItemLinks.Add(this.TermUP);
            this.ribbonPageGroup21.ItemLinks.Add(this.TermNext);
            this.ribbonPageGroup21.Name = "ribbonPageGroup21";
            this.ribbonPageGroup21.ShowCaptionButton = false;
            this.ribbonPageGroup21.Text = "术语库文件操作";
            this.ribbonPageGroup21.Visible = false;
            // 
            // MemoryFile
            // 
            this.MemoryFile.ItemLinks.Add(this.barManageNew);
            this.MemoryFile.ItemLinks.Add(this.barManagedAddList);
            this.MemoryFile.ItemLinks.Add(this.barEditingMemory);
            this.MemoryFile.ItemLinks.Add(this.barManageDelete);
            this.MemoryFile.ItemLinks.Add(this.barManageImport);
            this.MemoryFile.ItemLinks.Add(this.barManageExport);
            this.MemoryFile.Name = "MemoryFile";
            this.MemoryFile.ShowCaptionButton = false;
            this.MemoryFile.Text = "记忆库文件操作";
            this.MemoryFile.Visible = false;
            // 
            // TermbaseFile
            // 
            this.TermbaseFile.ItemLinks.Add(this.barButtonItem36);
            this.TermbaseFile.ItemLinks.Add(this.barButtonItem35);
            this.TermbaseFile.ItemLinks.Add(this.barEditGlossary);
            this.TermbaseFile.ItemLinks.Add(this.barButtonItem37);
            this.TermbaseFile.ItemLinks.Add(this.barButtonItem38);
            this.TermbaseFile.ItemLinks.Add(this.barButtonItem39);
            this.TermbaseFile.Name = "TermbaseFile";
            this.TermbaseFile.ShowCaptionButton = false;
            this.TermbaseFile.Text = "术语库文件操作";
            this.TermbaseFile.Visible = false;
            // 
            // ribbonPage5
            // 
            this.ribbonPage5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup13,
            this.ribbonPageGroup14,
            this.ribbonPageGroup17});
            this.ribbonPage5.Name = "ribbonPage5";
            this.ribbonPage5.Text = "设置";
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.ItemLinks.Add(this.iOptionButton);
            this.ribbonPageGroup13.ItemLinks.Add(this.barButtonItem6);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.ShowCaptionButton = false;
            this.ribbonPageGroup13.Text = "设置";
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.ItemLinks.Add(this.rgbiSkins);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            this.ribbonPageGroup14.ShowCaptionButton = false;
            this.ribbonPageGroup14.Text = "皮肤";
            // 
            // ribbonPageGroup17
            // 
            this.ribbonPageGroup17.ItemLinks.Add(this.iHorizonButton);
            this.ribbonPageGroup17.ItemLinks.Add(this.iVerticalButton);
            this.ribbonPageGroup17.ItemLinks.Add(this.iStatusButton);
            this.ribbonPageGroup17.ItemLinks.Add(this.resetLayout);
            this.ribbonPageGroup17.Name = "ribbonPageGroup17";
            this.ribbonPageGroup17.ShowCaptionButton = false;
            this.ribbonPageGroup17.Text = "窗口";
            // 
            // ribbonPage8
            // 
            this.ribbonPage8.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup33,
            this.ribbonPageGroup22,
            this.ribbonPageGroup19,
            this.ribbonPageGroup3,
            this.ribbonPageGroup20});
            this.ribbonPage8.Name = "ribbonPage8";
            this.ribbonPage8.Text = "帮助";
            // 
            // ribbonPageGroup33
            // 
            this.ribbonPageGroup33.ItemLinks.Add(this.barButtonItem7);
            this.ribbonPageGroup33.ItemLinks.Add(this.barButtonItem55);
            this.ribbonPageGroup33.Name = "ribbonPageGroup33";
            this.ribbonPageGroup33.ShowCaptionButton = false;
            this.ribbonPageGroup33.Text = "帮助";
            // 
            // ribbonPageGroup22
            // 
            this.ribbonPageGroup22.ItemLinks.Add(this.iVideoButton);
            this.ribbonPageGroup22.Name = "ribbonPageGroup22";
            this.ribbonPageGroup22.ShowCaptionButton = false;
            this.ribbonPageGroup22.Text = "视频帮助";
            this.ribbonPageGroup22.Visible = false;
            // 
            // ribbonPageGroup19
            // 
            this.ribbonPageGroup19.ItemLinks.Add(this.iUpdateButton);
            this.ribbonPageGroup19.Name = "ribbonPageGroup19";
            this.ribbonPageGroup19.ShowCaptionButton = false;
            this.ribbonPageGroup19.Text = "版本更新";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.FeedBackInfoBtn);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "反馈信息";
            this.ribbonPageGroup3.Visible = false;
            // 
            // ribbonPageGroup20
            // 
            this.ribbonPageGroup20.ItemLinks.Add(this.iAboutButton);
            this.ribbonPageGroup20.Name = "ribbonPageGroup20";
            this.ribbonPageGroup20.ShowCaptionButton = false;
            this.ribbonPageGroup20.Text = "关于";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.LanguagebarStaticItem);
            this.ribbonStatusBar.ItemLinks.Add(this.barEditItem2);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem2);
            this.ribbonStatusBar.ItemLinks.Add(this.TheOriginalWord);
            this.ribbonStatusBar.ItemLinks.Add(this.TheNumberWords);
            this.ribbonStatusBar.ItemLinks.Add(this.toranslate);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 574);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbonControl;
            this.ribbonStatusBar.Size = new System.Drawing.Size(951, 31);
            // 
            // XtraTabControl1
            // 
            this.XtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.XtraTabControl1.Location = new System.Drawing.Point(1, 25);
            this.XtraTabControl1.Name = "XtraTabControl1";
            this.XtraTabControl1.SelectedTabPage = this.XtraTabPage1;
            this.XtraTabControl1.Size = new System.Drawing.Size(190, 0);
            this.XtraTabControl1.TabIndex = 3;
            this.XtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.XtraTabPage1});
            // 
            // XtraTabPage1
            // 
            this.XtraTabPage1.Controls.Add(this.PanelControl7);
            this.XtraTabPage1.Name = "XtraTabPage1";
            this.XtraTabPage1.Size = new System.Drawing.Size(184, 0);
            this.XtraTabPage1.Text = "当前项目";
            // 
            // PanelControl7
            // 
            this.PanelControl7.Location = new System.Drawing.Point(0, 0);
            this.PanelControl7.Name = "PanelControl7";
            this.PanelControl7.Size = new System.Drawing.Size(200, 100);
            this.PanelControl7.TabIndex = 0;
            // 
            // Tranwordtbox
            // 
            this.Tranwordtbox.Location = new System.Drawing.Point(12, 74);
            this.Tranwordtbox.Name = "Tranwordtbox";
            this.Tranwordtbox.Size = new System.Drawing.Size(154, 20);
            this.Tranwordtbox.TabIndex = 1;
            // 
            // tranwordbutton
            // 
            this.tranwordbutton.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tranwordbutton.Appearance.Options.UseFont = true;
            this.tranwordbutton.Location = new System.Drawing.Point(46, 134);
            this.tranwordbutton.Name = "tranwordbutton";
            this.tranwordbutton.Size = new System.Drawing.Size(75, 23);
            this.tranwordbutton.TabIndex = 0;
            this.tranwordbutton.Text = "查词";
            this.tranwordbutton.Click += new System.EventHandler(this.tranwordbutton_Click);
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "treeListColumn3";
            this.treeListColumn3.FieldName = "treeListColumn3";
            this.treeListColumn3.MinWidth = 32;
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 0;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新增术语ToolStripMenuItem,
            this.导入术语ToolStripMenuItem,
            this.导入excel文件ToolStripMenuItem,
            this.导入uetm文件ToolStripMenuItem});
            this.contextMenuStrip1.Name = "TreelistRootMenuStrip";
            this.contextMenuStrip1.Size = new System.Drawing.Size(154, 92);
            // 
            // 新增术语ToolStripMenuItem
            // 
            this.新增术语ToolStripMenuItem.Name = "新增术语ToolStripMenuItem";
            this.新增术语ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.新增术语ToolStripMenuItem.Text = "新增术语";
            this.新增术语ToolStripMenuItem.Click += new System.EventHandler(this.新增术语ToolStripMenuItem_Click);
            // 
            // 导入术语ToolStripMenuItem
            // 
            this.导入术语ToolStripMenuItem.Name = "导入术语ToolStripMenuItem";
            this.导入术语ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.导入术语ToolStripMenuItem.Text = "导入txt文件";
            this.导入术语ToolStripMenuItem.Click += new System.EventHandler(this.导入术语ToolStripMenuItem_Click);
            // 
            // 导入excel文件ToolStripMenuItem
            // 
            this.导入excel文件ToolStripMenuItem.Name = "导入excel文件ToolStripMenuItem";
            this.导入excel文件ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.导入excel文件ToolStripMenuItem.Text = "导入excel文件";
            this.导入excel文件ToolStripMenuItem.Click += new System.EventHandler(this.导入excel文件ToolStripMenuItem_Click);
            // 
            // 导入uetm文件ToolStripMenuItem
            // 
            this.导入uetm文件ToolStripMenuItem.Name = "导入uetm文件ToolStripMenuItem";
            this.导入uetm文件ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.导入uetm文件ToolStripMenuItem.Text = "导入uetb文件";
            this.导入uetm文件ToolStripMenuItem.Click += new System.EventHandler(this.导入uetm文件ToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.simpleButton7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(2, -39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(186, 38);
            this.panel1.TabIndex = 0;
            // 
            // simpleButton7
            // 
            this.simpleButton7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton7.Location = new System.Drawing.Point(98, 9);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(75, 23);
            this.simpleButton7.TabIndex = 0;
            this.simpleButton7.Text = "确定";
            this.simpleButton7.Click += new System.EventHandler(this.simpleButton7_Click);
            // 
            // simpleButton6
            // 
            this.simpleButton6.Enabled = false;
            this.simpleButton6.Location = new System.Drawing.Point(51, 196);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(75, 23);
            toolTipTitleItem152.Text = "导出记忆库(Alt+6)";
            toolTipItem152.LeftIndent = 6;
            toolTipItem152.Text = "导出正在使用的记忆库为另外一份。";
            superToolTip76.Items.Add(toolTipTitleItem152);
            superToolTip76.Items.Add(toolTipItem152);
            this.simpleButton6.SuperTip = superToolTip76;
            this.simpleButton6.TabIndex = 2;
            this.simpleButton6.Text = "导出记忆库";
            this.simpleButton6.Click += new System.EventHandler(this.simpleButton6_Click);
            // 
            // simpleButton5
            // 
            this.simpleButton5.Enabled = false;
            this.simpleButton5.Location = new System.Drawing.Point(51, 150);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(75, 23);
            toolTipTitleItem153.Text = "记忆库管理";
            toolTipItem153.LeftIndent = 6;
            toolTipItem153.Text = "打开记忆库管理，查看/修改内容。";
            superToolTip77.Items.Add(toolTipTitleItem153);
            superToolTip77.Items.Add(toolTipItem153);
            this.simpleButton5.SuperTip = superToolTip77;
            this.simpleButton5.TabIndex = 1;
            this.simpleButton5.Text = "记忆库管理";
            this.simpleButton5.Click += new System.EventHandler(this.simpleButton5_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Enabled = false;
            this.simpleButton4.Location = new System.Drawing.Point(51, 98);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(75, 23);
            toolTipTitleItem154.Text = "更换记忆库(Alt+4)";
            toolTipItem154.LeftIndent = 6;
            toolTipItem154.Text = "更换新的记忆库文件。";
            superToolTip78.Items.Add(toolTipTitleItem154);
            superToolTip78.Items.Add(toolTipItem154);
            this.simpleButton4.SuperTip = superToolTip78;
            this.simpleButton4.TabIndex = 0;
            this.simpleButton4.Text = "更换记忆库";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(51, 294);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(81, 68);
            this.pictureBox5.TabIndex = 1;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(51, 207);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(81, 81);
            this.pictureBox4.TabIndex = 1;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(51, 115);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(81, 86);
            this.pictureBox3.TabIndex = 1;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(51, 28);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(81, 80);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // 展开OToolStripMenuItem
            // 
            this.展开OToolStripMenuItem.Name = "展开OToolStripMenuItem";
            this.展开OToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeaderAndOnMouseHover;
            this.xtraTabbedMdiManager1.MdiParent = this;
            this.xtraTabbedMdiManager1.SelectedPageChanged += new System.EventHandler(this.xtraTabbedMdiManager1_SelectedPageChanged);
            this.xtraTabbedMdiManager1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.xtraTabbedMdiManager1_MouseDown);
            this.xtraTabbedMdiManager1.PageAdded += new DevExpress.XtraTabbedMdi.MdiTabPageEventHandler(this.xtraTabbedMdiManager1_PageAdded);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // dockManager1
            // 
            this.dockManager1.DockingOptions.ShowCloseButton = false;
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.panelContainer1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.CausesValidation = false;
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("009f7a3f-e403-4bd8-82e5-1b56513af780");
            this.dockPanel1.Location = new System.Drawing.Point(0, 147);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanel1.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.SavedIndex = 0;
            this.dockPanel1.Size = new System.Drawing.Size(200, 440);
            this.dockPanel1.Text = "项目信息";
            this.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(192, 413);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // panelContainer1
            // 
            this.panelContainer1.Controls.Add(this.memDockPanel);
            this.panelContainer1.Controls.Add(this.souCompareDockPanel);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.panelContainer1.ID = new System.Guid("a585482d-ee34-4f74-bbe0-5adf8ee5a061");
            this.panelContainer1.Location = new System.Drawing.Point(0, 147);
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.OriginalSize = new System.Drawing.Size(250, 200);
            this.panelContainer1.Size = new System.Drawing.Size(250, 427);
            this.panelContainer1.Text = "panelContainer1";
            // 
            // memDockPanel
            // 
            this.memDockPanel.Controls.Add(this.dockPanel2_Container);
            this.memDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.memDockPanel.FloatVertical = true;
            this.memDockPanel.ID = new System.Guid("189f5ab7-4d77-440e-a93a-c74614a7def6");
            this.memDockPanel.Location = new System.Drawing.Point(0, 0);
            this.memDockPanel.Name = "memDockPanel";
            this.memDockPanel.Options.ShowAutoHideButton = false;
            this.memDockPanel.Options.ShowCloseButton = false;
            this.memDockPanel.Options.ShowMaximizeButton = false;
            this.memDockPanel.OriginalSize = new System.Drawing.Size(250, 194);
            this.memDockPanel.Size = new System.Drawing.Size(250, 194);
            this.memDockPanel.Text = "翻译结果";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.groupControl3);
            this.dockPanel2_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(242, 167);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.gridControl1);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.ShowCaption = false;
            this.groupControl3.Size = new System.Drawing.Size(242, 167);
            this.groupControl3.TabIndex = 0;
            this.groupControl3.Text = "翻译结果";
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip2;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.ribbonControl;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemPictureEdit4,
            this.repositoryItemPictureEdit1});
            this.gridControl1.Size = new System.Drawing.Size(238, 163);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView3});
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.编辑ToolStripMenuItem,
            this.删除ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
        }
    }
}
