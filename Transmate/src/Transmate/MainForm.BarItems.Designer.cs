using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using System;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using YmGeneralLib;

namespace Transmate
{
    /// <summary>
    /// 桌面主窗体
    /// </summary>
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            // 
            // barButtonGroup8
            // 
            this.barButtonGroup8.Name = "barButtonGroup8";
            // 
            // barButtonGroup9
            // 
            this.barButtonGroup9.Caption = "barButtonGroup9";
            this.barButtonGroup9.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonGroup9.Id = 446;
            this.barButtonGroup9.Name = "barButtonGroup9";
            // 
            // barButtonGroup10
            // 
            this.barButtonGroup10.Caption = "barButtonGroup10";
            this.barButtonGroup10.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonGroup10.Id = 447;
            this.barButtonGroup10.Name = "barButtonGroup10";
            // 
            // barButtonGroup11
            // 
            this.barButtonGroup11.Caption = "barButtonGroup11";
            this.barButtonGroup11.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonGroup11.Id = 448;
            this.barButtonGroup11.Name = "barButtonGroup11";
            // 
            // barButtonGroup12
            // 
            this.barButtonGroup12.Caption = "barButtonGroup12";
            this.barButtonGroup12.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonGroup12.Id = 449;
            this.barButtonGroup12.Name = "barButtonGroup12";
            // 
            // barButtonGroup13
            // 
            this.barButtonGroup13.Caption = "barButtonGroup13";
            this.barButtonGroup13.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonGroup13.Id = 450;
            this.barButtonGroup13.Name = "barButtonGroup13";
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "barButtonItem13";
            this.barButtonItem13.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem13.Id = 451;
            this.barButtonItem13.Name = "barButtonItem13";
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "barButtonItem14";
            this.barButtonItem14.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem14.Id = 452;
            this.barButtonItem14.Name = "barButtonItem14";
            // 
            // barButtonGroup14
            // 
            this.barButtonGroup14.Caption = "barButtonGroup14";
            this.barButtonGroup14.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonGroup14.Id = 453;
            this.barButtonGroup14.Name = "barButtonGroup14";
            // 
            // barButtonGroup15
            // 
            this.barButtonGroup15.Caption = "barButtonGroup15";
            this.barButtonGroup15.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonGroup15.Id = 454;
            this.barButtonGroup15.Name = "barButtonGroup15";
            // 
            // barButtonGroup16
            // 
            this.barButtonGroup16.Caption = "barButtonGroup16";
            this.barButtonGroup16.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonGroup16.Id = 455;
            this.barButtonGroup16.Name = "barButtonGroup16";
            // 
            // barButtonGroup17
            // 
            this.barButtonGroup17.Caption = "barButtonGroup17";
            this.barButtonGroup17.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonGroup17.Id = 456;
            this.barButtonGroup17.Name = "barButtonGroup17";
            // 
            // barButtonGroup18
            // 
            this.barButtonGroup18.Caption = "barButtonGroup18";
            this.barButtonGroup18.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonGroup18.Id = 457;
            this.barButtonGroup18.Name = "barButtonGroup18";
            // 
            // barButtonGroup19
            // 
            this.barButtonGroup19.Caption = "barButtonGroup19";
            this.barButtonGroup19.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonGroup19.Id = 458;
            this.barButtonGroup19.Name = "barButtonGroup19";
            // 
            // barButtonGroup20
            // 
            this.barButtonGroup20.Caption = "barButtonGroup20";
            this.barButtonGroup20.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonGroup20.Id = 459;
            this.barButtonGroup20.Name = "barButtonGroup20";
            // 
            // barButtonGroup21
            // 
            this.barButtonGroup21.Caption = "barButtonGroup21";
            this.barButtonGroup21.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonGroup21.Id = 460;
            this.barButtonGroup21.Name = "barButtonGroup21";
            // 
            // barButtonGroup22
            // 
            this.barButtonGroup22.Caption = "barButtonGroup22";
            this.barButtonGroup22.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonGroup22.Id = 461;
            this.barButtonGroup22.Name = "barButtonGroup22";
            // 
            // barButtonGroup23
            // 
            this.barButtonGroup23.Caption = "字体样式...";
            this.barButtonGroup23.Id = 462;
            this.barButtonGroup23.MenuCaption = "字体样式...";
            this.barButtonGroup23.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmallImagesText;
            this.barButtonGroup23.Name = "barButtonGroup23";
            this.barButtonGroup23.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barButtonGroup23.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.barButtonGroup23.ShowMenuCaption = true;
            // 
            // resetLayout
            // 
            this.resetLayout.Caption = "重置窗口布局";
            this.resetLayout.Id = 23;
            this.resetLayout.LargeImageIndex = 6;
            this.resetLayout.Name = "resetLayout";
            this.resetLayout.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.resetLayout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.resetLayout_ItemClick);
            // 
            // iCreatePrj
            // 
            this.iCreatePrj.Caption = "创建项目";
            this.iCreatePrj.Id = 24;
            this.iCreatePrj.LargeImageIndex = 24;
            this.iCreatePrj.Name = "iCreatePrj";
            this.iCreatePrj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem16_ItemClick);
            // 
            // iOpenPrj
            // 
            this.iOpenPrj.Caption = "打开项目";
            this.iOpenPrj.Id = 25;
            this.iOpenPrj.LargeImageIndex = 26;
            this.iOpenPrj.Name = "iOpenPrj";
            this.iOpenPrj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem17_ItemClick);
            // 
            // iLoadPrj
            // 
            this.iLoadPrj.Caption = "加载项目";
            this.iLoadPrj.Id = 26;
            this.iLoadPrj.LargeImageIndex = 28;
            this.iLoadPrj.Name = "iLoadPrj";
            this.iLoadPrj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem18_ItemClick);
            // 
            // iDeletePrj
            // 
            this.iDeletePrj.Caption = "删除项目";
            this.iDeletePrj.Id = 27;
            this.iDeletePrj.LargeImageIndex = 30;
            this.iDeletePrj.Name = "iDeletePrj";
            this.iDeletePrj.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem19_ItemClick);
            // 
            // ImportFile
            // 
            this.ImportFile.Caption = "导入文件";
            this.ImportFile.Id = 28;
            this.ImportFile.ImageIndex = 40;
            this.ImportFile.Name = "ImportFile";
            this.ImportFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ImportFile_ItemClick);
            // 
            // ReimportFile
            // 
            this.ReimportFile.Caption = "重新导入文件";
            this.ReimportFile.Id = 29;
            this.ReimportFile.ImageIndex = 11;
            this.ReimportFile.Name = "ReimportFile";
            this.ReimportFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReimportDile_ItemClick);
            // 
            // ImportingFolders
            // 
            this.ImportingFolders.Caption = "导入文件夹";
            this.ImportingFolders.Id = 30;
            this.ImportingFolders.ImageIndex = 9;
            this.ImportingFolders.Name = "ImportingFolders";
            this.ImportingFolders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ImportingFolders_ItemClick);
            // 
            // ListDeleted
            // 
            this.ListDeleted.Caption = "从列表删除";
            this.ListDeleted.Id = 31;
            this.ListDeleted.ImageIndex = 45;
            this.ListDeleted.Name = "ListDeleted";
            this.ListDeleted.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ListDeleted_ItemClick);
            // 
            // PreTranslation
            // 
            this.PreTranslation.Caption = "预翻译";
            this.PreTranslation.Id = 32;
            this.PreTranslation.ImageIndex = 10;
            this.PreTranslation.Name = "PreTranslation";
            this.PreTranslation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.PreTranslation_ItemClick);
            // 
            // CountingWords
            // 
            this.CountingWords.Caption = "字数统计";
            this.CountingWords.Id = 33;
            this.CountingWords.ImageIndex = 13;
            this.CountingWords.Name = "CountingWords";
            this.CountingWords.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CountingWords_ItemClick);
            // 
            // ExportTMX
            // 
            this.ExportTMX.Caption = "导出TMX";
            this.ExportTMX.Id = 34;
            this.ExportTMX.ImageIndex = 14;
            this.ExportTMX.Name = "ExportTMX";
            this.ExportTMX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ExportTMX_ItemClick);
            // 
            // barButtonItem27
            // 
            this.barButtonItem27.Caption = "导入外部审校";
            this.barButtonItem27.Id = 35;
            this.barButtonItem27.ImageIndex = 16;
            this.barButtonItem27.Name = "barButtonItem27";
            this.barButtonItem27.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem27_ItemClick);
            // 
            // barButtonItem28
            // 
            this.barButtonItem28.Caption = "导出外部审校";
            this.barButtonItem28.Id = 36;
            this.barButtonItem28.ImageIndex = 15;
            this.barButtonItem28.Name = "barButtonItem28";
            this.barButtonItem28.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem28_ItemClick);
            // 
            // ExportTranslation
            // 
            this.ExportTranslation.Caption = "导出译文";
            this.ExportTranslation.Id = 37;
            this.ExportTranslation.ImageIndex = 18;
            this.ExportTranslation.Name = "ExportTranslation";
            this.ExportTranslation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem29_ItemClick);
            // 
            // ExportTwoLan
            // 
            this.ExportTwoLan.Caption = "导出双语对照";
            this.ExportTwoLan.Id = 38;
            this.ExportTwoLan.ImageIndex = 17;
            this.ExportTwoLan.Name = "ExportTwoLan";
            this.ExportTwoLan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem30_ItemClick);
            // 
            // iOpenPrjPath
            // 
            this.iOpenPrjPath.Caption = "打开项目文件夹";
            this.iOpenPrjPath.Id = 44;
            this.iOpenPrjPath.LargeImageIndex = 25;
            this.iOpenPrjPath.Name = "iOpenPrjPath";
            this.iOpenPrjPath.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem32_ItemClick);
            // 
            // iMemInsertOnePiece
            // 
            this.iMemInsertOnePiece.Caption = "新增";
            this.iMemInsertOnePiece.Id = 57;
            this.iMemInsertOnePiece.ImageIndex = 34;
            this.iMemInsertOnePiece.Name = "iMemInsertOnePiece";
            this.iMemInsertOnePiece.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iMemInsertOnePiece_ItemClick);
            // 
            // iMemDeletePiece
            // 
            this.iMemDeletePiece.Caption = "删除";
            this.iMemDeletePiece.Id = 58;
            this.iMemDeletePiece.ImageIndex = 12;
            this.iMemDeletePiece.Name = "iMemDeletePiece";
            this.iMemDeletePiece.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iMemDeletePiece_ItemClick);
            // 
            // iMemImportMem
            // 
            this.iMemImportMem.Caption = "导入";
            this.iMemImportMem.Id = 59;
            this.iMemImportMem.ImageIndex = 41;
            this.iMemImportMem.Name = "iMemImportMem";
            this.iMemImportMem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iMemImportMem_ItemClick);
            // 
            // iMemExportMem
            // 
            this.iMemExportMem.Caption = "导出";
            this.iMemExportMem.Id = 60;
            this.iMemExportMem.ImageIndex = 44;
            this.iMemExportMem.Name = "iMemExportMem";
            this.iMemExportMem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iMemExportMem_ItemClick);
            // 
            // iTermOpenOnePiece
            // 
            this.iTermOpenOnePiece.Caption = "新增";
            this.iTermOpenOnePiece.Id = 61;
            this.iTermOpenOnePiece.ImageIndex = 34;
            this.iTermOpenOnePiece.Name = "iTermOpenOnePiece";
            this.iTermOpenOnePiece.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTermOpenOnePiece_ItemClick);
            // 
            // iTermDeleteOnePiece
            // 
            this.iTermDeleteOnePiece.Caption = "删除";
            this.iTermDeleteOnePiece.Id = 62;
            this.iTermDeleteOnePiece.ImageIndex = 30;
            this.iTermDeleteOnePiece.Name = "iTermDeleteOnePiece";
            this.iTermDeleteOnePiece.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTermDeleteOnePiece_ItemClick);
            // 
            // iTermImportTerm
            // 
            this.iTermImportTerm.Caption = "导入";
            this.iTermImportTerm.Id = 63;
            this.iTermImportTerm.ImageIndex = 43;
            this.iTermImportTerm.Name = "iTermImportTerm";
            this.iTermImportTerm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTermImportTerm_ItemClick);
            // 
            // iTermExportTerm
            // 
            this.iTermExportTerm.Caption = "导出";
            this.iTermExportTerm.Id = 64;
            this.iTermExportTerm.ImageIndex = 42;
            this.iTermExportTerm.Name = "iTermExportTerm";
            this.iTermExportTerm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTermExportTerm_ItemClick);
            // 
            // iTermFindAndReplace
            // 
            this.iTermFindAndReplace.Caption = "查找替换";
            this.iTermFindAndReplace.Id = 65;
            this.iTermFindAndReplace.ImageIndex = 31;
            this.iTermFindAndReplace.Name = "iTermFindAndReplace";
            this.iTermFindAndReplace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTermFindAndReplace_ItemClick);
            // 
            // iMemFindAndReplace
            // 
            this.iMemFindAndReplace.Caption = "查找替换";
            this.iMemFindAndReplace.Id = 67;
            this.iMemFindAndReplace.ImageIndex = 31;
            this.iMemFindAndReplace.Name = "iMemFindAndReplace";
            this.iMemFindAndReplace.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iMemFindAndReplace_ItemClick);
            // 
            // iTwoLanOpen
            // 
            this.iTwoLanOpen.Caption = "打开";
            this.iTwoLanOpen.Id = 69;
            this.iTwoLanOpen.ImageIndex = 50;
            this.iTwoLanOpen.Name = "iTwoLanOpen";
            this.iTwoLanOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTwoLanOpen_ItemClick);
            // 
            // iTwoLanSave
            // 
            this.iTwoLanSave.Caption = "保存";
            this.iTwoLanSave.Id = 70;
            this.iTwoLanSave.ImageIndex = 69;
            this.iTwoLanSave.Name = "iTwoLanSave";
            this.iTwoLanSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTwoLanSave_ItemClick);
            // 
            // iFastImportMem
            // 
            this.iFastImportMem.Caption = "导出到记忆库";
            this.iFastImportMem.Id = 72;
            this.iFastImportMem.ImageIndex = 53;
            this.iFastImportMem.Name = "iFastImportMem";
            this.iFastImportMem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iFastImportMem_ItemClick);
            // 
            // iTwoLanExchange
            // 
            this.iTwoLanExchange.Caption = "所有原/译文交换";
            this.iTwoLanExchange.Id = 73;
            this.iTwoLanExchange.ImageIndex = 51;
            this.iTwoLanExchange.Name = "iTwoLanExchange";
            this.iTwoLanExchange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTwoLanExchange_ItemClick);
            // 
            // iDeleteSelect
            // 
            this.iDeleteSelect.Caption = "删除选中";
            this.iDeleteSelect.Id = 74;
            this.iDeleteSelect.ImageIndex = 52;
            this.iDeleteSelect.Name = "iDeleteSelect";
            this.iDeleteSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDeleteSelect_ItemClick);
            // 
            // iTwoLanRecovery
            // 
            this.iTwoLanRecovery.Caption = "恢复";
            this.iTwoLanRecovery.Id = 78;
            this.iTwoLanRecovery.Name = "iTwoLanRecovery";
            // 
            // iTwoLanCancel
            // 
            this.iTwoLanCancel.Caption = "撤销";
            this.iTwoLanCancel.Id = 79;
            this.iTwoLanCancel.Name = "iTwoLanCancel";
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "barButtonItem15";
            this.barButtonItem15.Id = 89;
            this.barButtonItem15.Name = "barButtonItem15";
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "barButtonItem16";
            this.barButtonItem16.Id = 90;
            this.barButtonItem16.Name = "barButtonItem16";
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "barButtonItem17";
            this.barButtonItem17.Id = 91;
            this.barButtonItem17.Name = "barButtonItem17";
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Caption = "barButtonItem18";
            this.barButtonItem18.Id = 92;
            this.barButtonItem18.Name = "barButtonItem18";
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "barButtonItem19";
            this.barButtonItem19.Id = 93;
            this.barButtonItem19.Name = "barButtonItem19";
            // 
            // barButtonItem20
            // 
            this.barButtonItem20.Caption = "barButtonItem20";
            this.barButtonItem20.Id = 94;
            this.barButtonItem20.Name = "barButtonItem20";
            // 
            // barButtonItem21
            // 
            this.barButtonItem21.Caption = "barButtonItem21";
            this.barButtonItem21.Id = 95;
            this.barButtonItem21.Name = "barButtonItem21";
            // 
            // barButtonItem22
            // 
            this.barButtonItem22.Caption = "barButtonItem22";
            this.barButtonItem22.Id = 96;
            this.barButtonItem22.Name = "barButtonItem22";
            // 
            // iRecovery
            // 
            this.iRecovery.Caption = "恢复";
            this.iRecovery.Id = 107;
            this.iRecovery.ImageIndex = 37;
            this.iRecovery.Name = "iRecovery";
            this.iRecovery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iRecovery_ItemClick);
            // 
            // iCancel
            // 
            this.iCancel.Caption = "撤销";
            this.iCancel.Id = 108;
            this.iCancel.ImageIndex = 38;
            this.iCancel.Name = "iCancel";
            this.iCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iCancel_ItemClick);
            // 
            // iCopy
            // 
            this.iCopy.Caption = "复制";
            this.iCopy.Id = 109;
            this.iCopy.ImageIndex = 24;
            this.iCopy.Name = "iCopy";
            this.iCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iCopy_ItemClick);
            // 
            // iPaste
            // 
            this.iPaste.Caption = "粘贴";
            this.iPaste.Id = 110;
            this.iPaste.ImageIndex = 39;
            this.iPaste.Name = "iPaste";
            this.iPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iPaste_ItemClick);
            // 
            // iCut
            // 
            this.iCut.Caption = "剪切";
            this.iCut.Id = 111;
            this.iCut.ImageIndex = 25;
            this.iCut.Name = "iCut";
            this.iCut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iCut_ItemClick);
            // 
            // iSelectAll
            // 
            this.iSelectAll.Caption = "全选";
            this.iSelectAll.Id = 112;
            this.iSelectAll.ImageIndex = 26;
            this.iSelectAll.Name = "iSelectAll";
            this.iSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSelectAll_ItemClick);
            // 
            // barButtonItem23
            // 
            this.barButtonItem23.Caption = "barButtonItem23";
            this.barButtonItem23.Id = 113;
            this.barButtonItem23.Name = "barButtonItem23";
            // 
            // barButtonItem24
            // 
            this.barButtonItem24.Caption = "barButtonItem24";
            this.barButtonItem24.Id = 114;
            this.barButtonItem24.Name = "barButtonItem24";
            // 
            // barButtonItem25
            // 
            this.barButtonItem25.Caption = "barButtonItem25";
            this.barButtonItem25.Id = 115;
            this.barButtonItem25.Name = "barButtonItem25";
            // 
            // barButtonItem26
            // 
            this.barButtonItem26.Caption = "barButtonItem26";
            this.barButtonItem26.Id = 116;
            this.barButtonItem26.Name = "barButtonItem26";
            // 
            // iSeparate
            // 
            this.iSeparate.Caption = "拆分";
            this.iSeparate.Id = 123;
            this.iSeparate.ImageIndex = 54;
            this.iSeparate.Name = "iSeparate";
            this.iSeparate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSeparate_ItemClick);
            // 
            // iMergeUp
            // 
            this.iMergeUp.Caption = "合并上一句";
            this.iMergeUp.Id = 124;
            this.iMergeUp.ImageIndex = 55;
            this.iMergeUp.Name = "iMergeUp";
            this.iMergeUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iMergeUp_ItemClick);
            // 
            // iMergeNext
            // 
            this.iMergeNext.Caption = "合并下一句";
            this.iMergeNext.Id = 125;
            this.iMergeNext.ImageIndex = 56;
            this.iMergeNext.Name = "iMergeNext";
            this.iMergeNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iMergeNext_ItemClick);
            // 
            // iAddNewRow
            // 
            this.iAddNewRow.Caption = "新增一行";
            this.iAddNewRow.Id = 126;
            this.iAddNewRow.ImageIndex = 57;
            this.iAddNewRow.Name = "iAddNewRow";
            this.iAddNewRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iAddNewRow_ItemClick);
            // 
            // iExchange
            // 
            this.iExchange.Caption = "选择项原/译文交换";
            this.iExchange.Id = 127;
            this.iExchange.ImageIndex = 58;
            this.iExchange.Name = "iExchange";
            this.iExchange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExchange_ItemClick);
            // 
            // iDeleteRow
            // 
            this.iDeleteRow.Caption = "删除行";
            this.iDeleteRow.Id = 128;
            this.iDeleteRow.ImageIndex = 59;
            this.iDeleteRow.Name = "iDeleteRow";
            this.iDeleteRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDeleteRow_ItemClick);
            // 
            // iDeleteCell
            // 
            this.iDeleteCell.Caption = "删除单元格";
            this.iDeleteCell.Id = 129;
            this.iDeleteCell.ImageIndex = 60;
            this.iDeleteCell.Name = "iDeleteCell";
            this.iDeleteCell.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iDeleteCell_ItemClick);
            // 
            // iTwoLanExportTMX
            // 
            this.iTwoLanExportTMX.Caption = "导出到TMX";
            this.iTwoLanExportTMX.Id = 130;
            this.iTwoLanExportTMX.ImageIndex = 14;
            this.iTwoLanExportTMX.Name = "iTwoLanExportTMX";
            this.iTwoLanExportTMX.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTwoLanExportTMX_ItemClick);
            // 
            // barButtonItem32
            // 
            this.barButtonItem32.Caption = "导入文件";
            this.barButtonItem32.Id = 136;
            this.barButtonItem32.ImageIndex = 8;
            this.barButtonItem32.Name = "barButtonItem32";
            this.barButtonItem32.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem32_ItemClick_1);
            // 
            // iOpenFile
            // 
            this.iOpenFile.Caption = "打开文件";
            this.iOpenFile.Id = 137;
            this.iOpenFile.ImageIndex = 7;
            this.iOpenFile.Name = "iOpenFile";
            this.iOpenFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iOpenFile_ItemClick);
            // 
            // addToLst
            // 
            this.addToLst.Caption = "加载";
            this.addToLst.Id = 139;
            this.addToLst.ImageIndex = 61;
            this.addToLst.Name = "addToLst";
            this.addToLst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addToLst_ItemClick);
            // 
            // addNew
            // 
            this.addNew.Caption = "新建";
            this.addNew.Glyph = ((System.Drawing.Image)(resources.GetObject("addNew.Glyph")));
            this.addNew.Id = 140;
            this.addNew.ImageIndex = 62;
            this.addNew.Name = "addNew";
            this.addNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addNew_ItemClick);
            // 
            // Edit
            // 
            this.Edit.Caption = "编辑";
            this.Edit.Id = 141;
            this.Edit.ImageIndex = 63;
            this.Edit.Name = "Edit";
            this.Edit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Edit_ItemClick);
            // 
            // delete
            // 
            this.delete.Caption = "删除";
            this.delete.Id = 142;
            this.delete.ImageIndex = 64;
            this.delete.Name = "delete";
            this.delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.delete_ItemClick);
            // 
            // import
            // 
            this.import.Caption = "导入";
            this.import.Id = 143;
            this.import.ImageIndex = 41;
            this.import.Name = "import";
            this.import.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.import_ItemClick);
            // 
            // export
            // 
            this.export.Caption = "导出";
            this.export.Id = 147;
            this.export.ImageIndex = 44;
            this.export.Name = "export";
            this.export.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.export_ItemClick);
            // 
            // MemUp
            // 
            this.MemUp.Caption = "上移";
            this.MemUp.Id = 148;
            this.MemUp.ImageIndex = 65;
            this.MemUp.Name = "MemUp";
            this.MemUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MemUp_ItemClick);
            // 
            // MemNext
            // 
            this.MemNext.Caption = "下移";
            this.MemNext.Id = 149;
            this.MemNext.ImageIndex = 66;
            this.MemNext.Name = "MemNext";
            this.MemNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MemNext_ItemClick);
            // 
            // TermAddToLst
            // 
            this.TermAddToLst.Caption = "加载";
            this.TermAddToLst.Id = 150;
            this.TermAddToLst.ImageIndex = 61;
            this.TermAddToLst.Name = "TermAddToLst";
            this.TermAddToLst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TermAddToLst_ItemClick);
            // 
            // addnewItem
            // 
            this.addnewItem.Caption = "新建";
            this.addnewItem.Glyph = ((System.Drawing.Image)(resources.GetObject("addnewItem.Glyph")));
            this.addnewItem.Id = 151;
            this.addnewItem.ImageIndex = 62;
            this.addnewItem.Name = "addnewItem";
            this.addnewItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.addnewItem_ItemClick);
            // 
            // TermEdit
            // 
            this.TermEdit.Caption = "编辑";
            this.TermEdit.Id = 152;
            this.TermEdit.ImageIndex = 63;
            this.TermEdit.Name = "TermEdit";
            this.TermEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TermEdit_ItemClick);
            // 
            // TermDelete
            // 
            this.TermDelete.Caption = "删除";
            this.TermDelete.Id = 153;
            this.TermDelete.ImageIndex = 64;
            this.TermDelete.Name = "TermDelete";
            this.TermDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TermDelete_ItemClick);
            // 
            // TermImport
            // 
            this.TermImport.Caption = "导入";
            this.TermImport.Id = 154;
            this.TermImport.ImageIndex = 43;
            this.TermImport.Name = "TermImport";
            this.TermImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TermImport_ItemClick);
            // 
            // TermExport
            // 
            this.TermExport.Caption = "导出";
            this.TermExport.Id = 155;
            this.TermExport.ImageIndex = 42;
            this.TermExport.Name = "TermExport";
            this.TermExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TermExport_ItemClick);
            // 
            // TermUP
            // 
            this.TermUP.Caption = "上移";
            this.TermUP.Id = 174;
            this.TermUP.ImageIndex = 67;
            this.TermUP.Name = "TermUP";
            this.TermUP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TermUP_ItemClick);
            // 
            // TermNext
            // 
            this.TermNext.Caption = "下移";
            this.TermNext.Id = 175;
            this.TermNext.ImageIndex = 68;
            this.TermNext.Name = "TermNext";
            this.TermNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TermNext_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "帮助手册";
            this.barButtonItem7.Id = 209;
            this.barButtonItem7.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.barButtonItem7.LargeImageIndex = 15;
            this.barButtonItem7.Name = "barButtonItem7";
            toolTipItem1.Text = "帮助手册(F1)";
            superToolTip1.Items.Add(toolTipItem1);
            this.barButtonItem7.SuperTip = superToolTip1;
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // iClearTranwordButton
            // 
            this.iClearTranwordButton.Caption = "清空译文";
            this.iClearTranwordButton.Id = 222;
            this.iClearTranwordButton.ImageIndex = 71;
            this.iClearTranwordButton.Name = "iClearTranwordButton";
            this.iClearTranwordButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iClearTranwordButton_ItemClick);
            // 
            // iCtrlEnterButton
            // 
            this.iCtrlEnterButton.Caption = "确认";
            this.iCtrlEnterButton.Id = 222;
            this.iCtrlEnterButton.ImageIndex = 73;
            this.iCtrlEnterButton.Name = "iCtrlEnterButton";
            this.iCtrlEnterButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iCtrlEnterButton_ItemClick);
            // 
            // iQuickFindButton
            // 
            this.iQuickFindButton.Caption = "快速查词";
            this.iQuickFindButton.Enabled = false;
            this.iQuickFindButton.Id = 223;
            this.iQuickFindButton.ImageIndex = 70;
            this.iQuickFindButton.Name = "iQuickFindButton";
            this.iQuickFindButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iQuickFindButton_ItemClick);
            // 
            // barManagedAddList
            // 
            this.barManagedAddList.Caption = "加载";
            this.barManagedAddList.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barManagedAddList.Id = 229;
            this.barManagedAddList.ImageIndex = 61;
            this.barManagedAddList.Name = "barManagedAddList";
            this.barManagedAddList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManagedAddList_ItemClick);
            // 
            // barManageNew
            // 
            this.barManageNew.Caption = "新建";
            this.barManageNew.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barManageNew.Glyph = ((System.Drawing.Image)(resources.GetObject("barManageNew.Glyph")));
            this.barManageNew.Id = 230;
            this.barManageNew.ImageIndex = 61;
            this.barManageNew.Name = "barManageNew";
            this.barManageNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManageNew_ItemClick);
            // 
            // barManageDelete
            // 
            this.barManageDelete.Caption = "删除";
            this.barManageDelete.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barManageDelete.Id = 231;
            this.barManageDelete.ImageIndex = 64;
            this.barManageDelete.Name = "barManageDelete";
            this.barManageDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManageDelete_ItemClick);
            // 
            // barManageImport
            // 
            this.barManageImport.Caption = "导入";
            this.barManageImport.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barManageImport.Id = 232;
            this.barManageImport.ImageIndex = 41;
            this.barManageImport.Name = "barManageImport";
            this.barManageImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManageImport_ItemClick);
            // 
            // barManageExport
            // 
            this.barManageExport.Caption = "导出";
            this.barManageExport.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barManageExport.Id = 233;
            this.barManageExport.ImageIndex = 44;
            this.barManageExport.Name = "barManageExport";
            this.barManageExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManageExport_ItemClick);
            // 
            // barButtonItem35
            // 
            this.barButtonItem35.Caption = "加载";
            this.barButtonItem35.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem35.Id = 234;
            this.barButtonItem35.ImageIndex = 61;
            this.barButtonItem35.Name = "barButtonItem35";
            this.barButtonItem35.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem35_ItemClick);
            // 
            // barButtonItem36
            // 
            this.barButtonItem36.Caption = "新建";
            this.barButtonItem36.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem36.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem36.Glyph")));
            this.barButtonItem36.Id = 235;
            this.barButtonItem36.Name = "barButtonItem36";
            this.barButtonItem36.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem36_ItemClick);
            // 
            // barButtonItem37
            // 
            this.barButtonItem37.Caption = "删除";
            this.barButtonItem37.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem37.Id = 236;
            this.barButtonItem37.ImageIndex = 64;
            this.barButtonItem37.Name = "barButtonItem37";
            this.barButtonItem37.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem37_ItemClick);
            // 
            // barButtonItem38
            // 
            this.barButtonItem38.Caption = "导入";
            this.barButtonItem38.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem38.Id = 237;
            this.barButtonItem38.ImageIndex = 43;
            this.barButtonItem38.Name = "barButtonItem38";
            this.barButtonItem38.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem38_ItemClick);
            // 
            // barButtonItem39
            // 
            this.barButtonItem39.Caption = "导出";
            this.barButtonItem39.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem39.Id = 238;
            this.barButtonItem39.ImageIndex = 42;
            this.barButtonItem39.Name = "barButtonItem39";
            this.barButtonItem39.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem39_ItemClick);
            // 
            // barEditingMemory
            // 
            this.barEditingMemory.Caption = "编辑";
            this.barEditingMemory.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barEditingMemory.Id = 250;
            this.barEditingMemory.ImageIndex = 63;
            this.barEditingMemory.Name = "barEditingMemory";
            this.barEditingMemory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEditingMemory_ItemClick);
            // 
            // barEditGlossary
            // 
            this.barEditGlossary.Caption = "编辑";
            this.barEditGlossary.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barEditGlossary.Id = 251;
            this.barEditGlossary.ImageIndex = 63;
            this.barEditGlossary.Name = "barEditGlossary";
            this.barEditGlossary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEditGlossary_ItemClick);
            // 
            // iSaveButton
            // 
            this.iSaveButton.Caption = "保存";
            this.iSaveButton.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.iSaveButton.Id = 342;
            this.iSaveButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.iSaveButton.LargeImageIndex = 49;
            this.iSaveButton.Name = "iSaveButton";
            toolTipTitleItem1.Text = "保存(Ctrl+S)";
            superToolTip2.Items.Add(toolTipTitleItem1);
            this.iSaveButton.SuperTip = superToolTip2;
            this.iSaveButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveButton_ItemClick);
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "barButtonItem11";
            this.barButtonItem11.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem11.Id = 1;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "barButtonItem12";
            this.barButtonItem12.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem12.Id = 2;
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // barButtonItem29
            // 
            this.barButtonItem29.Caption = "barButtonItem29";
            this.barButtonItem29.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem29.Id = 3;
            this.barButtonItem29.Name = "barButtonItem29";
            // 
            // barButtonItem30
            // 
            this.barButtonItem30.Caption = "barButtonItem30";
            this.barButtonItem30.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem30.Id = 4;
            this.barButtonItem30.Name = "barButtonItem30";
            // 
            // barButtonItem33
            // 
            this.barButtonItem33.Caption = "barButtonItem33";
            this.barButtonItem33.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem33.Id = 5;
            this.barButtonItem33.Name = "barButtonItem33";
            // 
            // barButtonItem34
            // 
            this.barButtonItem34.Caption = "barButtonItem34";
            this.barButtonItem34.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem34.Id = 6;
            this.barButtonItem34.Name = "barButtonItem34";
            // 
            // barButtonItem41
            // 
            this.barButtonItem41.Caption = "barButtonItem41";
            this.barButtonItem41.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem41.Id = 24;
            this.barButtonItem41.Name = "barButtonItem41";
            // 
            // barButtonItem42
            // 
            this.barButtonItem42.Caption = "barButtonItem42";
            this.barButtonItem42.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem42.Id = 25;
            this.barButtonItem42.Name = "barButtonItem42";
            // 
            // barButtonGroup24
            // 
            this.barButtonGroup24.Caption = "barButtonGroup24";
            this.barButtonGroup24.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonGroup24.Id = 26;
            this.barButtonGroup24.Name = "barButtonGroup24";
            // 
            // ExportTrans
            // 
            this.ExportTrans.Caption = "导出译文";
            this.ExportTrans.Id = 27;
            this.ExportTrans.ImageIndex = 18;
            this.ExportTrans.Name = "ExportTrans";
            this.ExportTrans.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExportButton_ItemClick);
            // 
            // ExportContrast
            // 
            this.ExportContrast.Caption = "导出双语对照";
            this.ExportContrast.Id = 29;
            this.ExportContrast.ImageIndex = 17;
            this.ExportContrast.Name = "ExportContrast";
            this.ExportContrast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExportDoubleButton_ItemClick);
            // 
            // iModifyPrjInfo
            // 
            this.iModifyPrjInfo.Caption = "修改信息";
            this.iModifyPrjInfo.Id = 35;
            this.iModifyPrjInfo.LargeImageIndex = 50;
            this.iModifyPrjInfo.Name = "iModifyPrjInfo";
            this.iModifyPrjInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem43_ItemClick);
            // 
            // barMemorySave
            // 
            this.barMemorySave.Caption = "保存";
            this.barMemorySave.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barMemorySave.Id = 36;
            this.barMemorySave.ImageIndex = 69;
            this.barMemorySave.Name = "barMemorySave";
            this.barMemorySave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barMemorySave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barMemorySave_ItemClick);
            // 
            // barTerminologySave
            // 
            this.barTerminologySave.Caption = "保存";
            this.barTerminologySave.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barTerminologySave.Id = 37;
            this.barTerminologySave.ImageIndex = 69;
            this.barTerminologySave.Name = "barTerminologySave";
            this.barTerminologySave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barTerminologySave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barTerminologySave_ItemClick);
            // 
            // barButtonItem43
            // 
            this.barButtonItem43.Caption = "barButtonItem43";
            this.barButtonItem43.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem43.Id = 39;
            this.barButtonItem43.Name = "barButtonItem43";
            // 
            // barButtonItem44
            // 
            this.barButtonItem44.Caption = "barButtonItem44";
            this.barButtonItem44.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem44.Id = 40;
            this.barButtonItem44.Name = "barButtonItem44";
            // 
            // barButtonItem45
            // 
            this.barButtonItem45.Caption = "barButtonItem45";
            this.barButtonItem45.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem45.Id = 41;
            this.barButtonItem45.Name = "barButtonItem45";
            // 
            // barButtonItem46
            // 
            this.barButtonItem46.Caption = "barButtonItem46";
            this.barButtonItem46.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem46.Id = 42;
            this.barButtonItem46.Name = "barButtonItem46";
            // 
            // barButtonItem47
            // 
            this.barButtonItem47.Caption = "barButtonItem47";
            this.barButtonItem47.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem47.Id = 43;
            this.barButtonItem47.Name = "barButtonItem47";
            // 
            // barButtonItem48
            // 
            this.barButtonItem48.Caption = "barButtonItem48";
            this.barButtonItem48.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem48.Id = 44;
            this.barButtonItem48.Name = "barButtonItem48";
            // 
            // barButtonItem49
            // 
            this.barButtonItem49.Caption = "barButtonItem49";
        }

        #endregion

    }
}
