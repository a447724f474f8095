/*
 * Builds the project's translation-memory and termbase grid lists from two XML files, and routes
 * the form's context-menu, focus, mouse and drag events to operations defined elsewhere in the
 * class. GetMemoryFile and GetTermbaseFile work the same way. They read entries from the file at
 * UserProPath and keep those whose language pair matches the project. They then read the file at
 * Messpaths and copy each entry's use and update flags onto kept entries with the same path, bind
 * the result and restore row focus from flags set before the call. Both methods clear the shared
 * form-level UseState and UpdateStatus flags, so when both run, only the first one applies those
 * focus rules.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;
using Transmate.Preferences;
using System.Xml;
using DevExpress.XtraEditors.Controls;
using Directory = System.IO.Directory;
using File = System.IO.File;
using DevExpress.XtraGrid.Columns;
using YmGeneralLib;
using UEFrame.Projects;
using Transmate.ImportCpt;
using DevExpress.XtraEditors;
using Transmate.Properties;

namespace Transmate
{
    public partial class FileManagement : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 加载记忆库
        /// </summary>
        public void GetMemoryFile()
        {
            // Unbinding before the lists are cleared lets the later assignment of the same listmc
            // object rebind the grid, so it shows the reloaded rows instead of a stale view.
            gridControl1.DataSource = null;
            listmc.Clear();
            listfile.Clear();
            XmlDocument xd = new XmlDocument();
            // No exception is caught here, so a missing or malformed file stops the reload and
            // leaves the grid unbound with empty lists.
            xd.Load(UserProPath);//加载Xml 

            XmlNode Xnode = xd.DocumentElement;
            // Enumerating the root element walks its direct child nodes, so only top-level
            // MemoryManagement sections are examined.
            foreach (XmlNode item in Xnode)
            {
                if (item.Name == "MemoryManagement")
                {
                    var node = item.ChildNodes;
                    foreach (XmlNode item2 in node)
                    {
                        if (item2.Name == "Memory")
                        {
                            var node2 = item2.ChildNodes;
                            // Child elements that are absent leave the property at its default,
                            // because each field is set only when a matching element name appears;
                            // Convert.ToBoolean accepts "True"/"False" text in any case and throws
                            // FormatException on empty or other text.
                            MemoryClass mc = new MemoryClass();
                            foreach (XmlNode item3 in node2)
                            {
                                if (item3.Name=="UseState")
                                {
                                    mc.UseState = Convert.ToBoolean(item3.InnerText);
                                }
                                if (item3.Name=="MemoryName")
                                {
                                    mc.MemoryName = item3.InnerText;
                                }
                                if (item3.Name == "MemoryPaths")
                                {
                                    mc.MemoryPaths = item3.InnerText;
                                }
                                if (item3.Name == "Source")
                                {
                                    mc.MemoriesSourceLanguage = item3.InnerText;
                                }
                                if (item3.Name == "Target")
                                {
                                    mc.MemoryTargetLanguages = item3.InnerText;
                                }
                                if (item3.Name == "MemoryDescription")
                                {
                                    mc.MemoryDescription = item3.InnerText;
                                }
                                if (item3.Name == "UpdateStatus")
                                {
                                    mc.UpdateStatus = Convert.ToBoolean(item3.InnerText);
                                }
                            }
                            // Exact, case-sensitive string comparison: an entry with Source "en"
                            // and Target "zh" is kept only when projectSourceLanguage is "en" and
                            // projectTargetLanguage is "zh"; every other entry is dropped.
                            if (mc.MemoriesSourceLanguage == projectSourceLanguage && mc.MemoryTargetLanguages == projectTargetLanguage)
                            {
                                listmc.Add(mc);
                            }
                        }
                    }
                }
            }
            //加载临时界面的xml文档
            XmlDocument xds = new XmlDocument();
            // The second document holds per-entry state that overrides the flags just read from
            // the project file.
            xds.Load(Messpaths);//加载Xml 

            XmlNode Xnodes = xds.DocumentElement;
            foreach (XmlNode item in Xnodes)
            {
                if (item.Name == "MemoryManagement")
                {
                    var node = item.ChildNodes;
                    foreach (XmlNode item2 in node)
                    {
                        if (item2.Name == "Memory")
                        {
                            var node2 = item2.ChildNodes;
                            // Only UseState and UpdateStatus from these entries are used later;
                            // the other fields are read but serve only as the MemoryPaths match
                            // key or are not copied.
                            MemoryClass mc = new MemoryClass();
                            foreach (XmlNode item3 in node2)
                            {
                                if (item3.Name == "UseState")
                                {
                                    mc.UseState = Convert.ToBoolean(item3.InnerText);
                                }

                                if (item3.Name == "MemoryName")
                                {
                                    mc.MemoryName = item3.InnerText;
                                }
                                if (item3.Name == "MemoryPaths")
                                {
                                    mc.MemoryPaths = item3.InnerText;
                                }
                                if (item3.Name == "Source")
                                {
                                    mc.MemoriesSourceLanguage = item3.InnerText;
                                }
                                if (item3.Name == "Target")
                                {
                                    mc.MemoryTargetLanguages = item3.InnerText;
                                }
                                if (item3.Name == "UpdateStatus")
                                {
                                    mc.UpdateStatus = Convert.ToBoolean(item3.InnerText);
                                }
                               
                            }
                            // Unlike the first pass, these entries are not filtered by language,
                            // because they are only used as a lookup source for matching paths.
                            listfile.Add(mc);
                        }
                    }
                    // Each pair is compared by exact MemoryPaths text; if several entries here
                    // share a path, the last one's flags win, and kept entries with no match keep
                    // the flags from the project file.
                    for (int i = 0; i < listfile.Count; i++)
                    {
                        for (int j = 0; j < listmc.Count; j++)
                        {
                            if (listfile[i].MemoryPaths==listmc[j].MemoryPaths)
                            {
                                listmc[j].UseState = listfile[i].UseState;
                                listmc[j].UpdateStatus = listfile[i].UpdateStatus;
                            }
                        }
                    }
                }
            }
            // Binding listmc makes the grid rows follow its current order, so the focus row
            // handles below index into that order.
            gridControl1.DataSource = listmc;
            // Focus follows a moved row: after a move-up from index 3, upselectIndex is 3 and
            // focus lands on row 2; after a move-down from index 3, focus lands on row 4.
            if (upClickFalg)
            {
                gridView3.FocusedRowHandle = upselectIndex - 1;
                upClickFalg = false;
            }
            if (downClickFlag)
            {
                gridView3.FocusedRowHandle = downselectIndex + 1;
                downClickFlag = false;
            }
            // This is the form-level UseState flag, not the MemoryClass property; it keeps focus
            // on the row that was just toggled. The checks run in sequence, so when several flags
            // are set, the last assignment decides the focused row.
            if (UseState)
            {
                gridView3.FocusedRowHandle = upselectIndex;
                UseState = false;
            }
            if (UpdateStatus)
            {
                gridView3.FocusedRowHandle = downselectIndex;
                UpdateStatus = false;
            }
           
        }
        /// <summary>
        /// 加载术语库
        /// </summary>
        public void GetTermbaseFile()
        {
            // Mirrors GetMemoryFile for termbases: listgc holds the filtered entries shown in
            // gridControl3, and listclass holds the override entries from the second file.
            listgc.Clear();
            listclass.Clear();

            //加载项目加载的术语库xml文档
            gridControl3.DataSource = null;
            XmlDocument xd = new XmlDocument();
            xd.Load(UserProPath);//加载Xml 

            XmlNode Xnode = xd.DocumentElement;
            foreach (XmlNode item in Xnode)
            {
                if (item.Name == "TerminologyManagement")
                {
                    var node = item.ChildNodes;
                    foreach (XmlNode item2 in node)
                    {
                        if (item2.Name == "TerminologyDatabase")
                        {
                            var node2 = item2.ChildNodes;
                            // As above, missing child elements leave defaults, and non-boolean
                            // UseState or UpdateStatus text throws FormatException.
                            GlossaryClass mc = new GlossaryClass();
                            foreach (XmlNode item3 in node2)
                            {
                                if (item3.Name == "UseState")
                                {
                                    mc.TerminologyUsed = Convert.ToBoolean(item3.InnerText);
                                }
                                if (item3.Name == "TerminologyDatabaseName")
                                {
                                    mc.TerminologyDatabaseName = item3.InnerText;
                                }
                                if (item3.Name == "TerminologyDatabasePath")
                                {
                                    mc.TerminologyDatabasePath = item3.InnerText;
                                }
                                if (item3.Name == "GlossaryDescription")
                                {
                                    mc.GlossaryDescription = item3.InnerText;
                                }
                                if (item3.Name == "Source")
                                {
                                    mc.TerminologySourceLanguage = item3.InnerText;
                                }
                                if (item3.Name == "Target")
                                {
                                    mc.TermTargetLanguage = item3.InnerText;
                                }
                                if (item3.Name == "UpdateStatus")
                                {
                                    mc.TerminologyUpdateStatus = Convert.ToBoolean(item3.InnerText);
                                }
                            }
                            // Same exact-match language filter as for memories; entries for
                            // another language pair never reach the grid.
                            if (mc.TerminologySourceLanguage == projectSourceLanguage && mc.TermTargetLanguage == projectTargetLanguage)
                            {
                                listgc.Add(mc);
                            }
                        }
                    }
                }
            }
            //加载临时界面的xml文档
            XmlDocument xds = new XmlDocument();
            xds.Load(Messpaths);//加载Xml 

            XmlNode Xnodes = xds.DocumentElement;
            foreach (XmlNode item in Xnodes)
            {
                if (item.Name == "TerminologyManagement")
                {
                    var node = item.ChildNodes;
                    foreach (XmlNode item2 in node)
                    {
                        if (item2.Name == "TerminologyDatabase")
                        {
                            var node2 = item2.ChildNodes;
                            // Only the two flags and the path are needed from this file, because
                            // path is the match key and the flags are what get copied.
                            GlossaryClass mc = new GlossaryClass();
                            foreach (XmlNode item3 in node2)
                            {
                                if (item3.Name == "UseState")
                                {
                                    mc.TerminologyUsed = Convert.ToBoolean(item3.InnerText);
                                }
                                if (item3.Name == "UpdateStatus")
                                {
                                    mc.TerminologyUpdateStatus = Convert.ToBoolean(item3.InnerText);
                                }
                                if (item3.Name == "TerminologyDatabaseName")
                                {
                                    mc.TerminologyDatabaseName = item3.InnerText;
                                }
                                if (item3.Name == "TerminologyDatabasePath")
                                {
                                    mc.TerminologyDatabasePath = item3.InnerText;
                                }
                                
                            }
                            listclass.Add(mc);
                        }
                    }
                    // Matching is by exact TerminologyDatabasePath text; with duplicate paths in
                    // listclass, the later entry's flags overwrite earlier ones.
                    foreach (var item1 in listclass)
                    {
                        foreach (var item2 in listgc)
                        {
                            if (item1.TerminologyDatabasePath==item2.TerminologyDatabasePath)
                            {
                                item2.TerminologyUsed = item1.TerminologyUsed;
                                item2.TerminologyUpdateStatus = item1.TerminologyUpdateStatus;
                            }
                        }
                    }
                }
            }
            gridControl3.DataSource = listgc;
            // RefreshData makes the view re-read the bound list after reassignment, so the focus
            // changes below apply to current rows.
            gridView4.RefreshData();
            if (termUpClickFlag)
            {
                gridView4.FocusedRowHandle = termUpSelectIndex - 1;
                termUpClickFlag = false;
            }
            if (termDownClickFlag)
            {
                gridView4.FocusedRowHandle = termDownSelectIndex + 1;
                termDownClickFlag = false;
            }
            // The same shared UseState and UpdateStatus flags as in GetMemoryFile are tested and
            // cleared here, paired with the term selection indices.
            if (UseState)
            {
                gridView4.FocusedRowHandle = termUpSelectIndex;
                UseState = false;
            }
            if (UpdateStatus)
            {
                gridView4.FocusedRowHandle = termDownSelectIndex;
                UpdateStatus = false;
            }

        }

        private void 导入文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportFile();
        }

        /// <summary>
        /// Loading and entering the grid both store 1 in EnterNumber, and leaving stores 2; the
        /// stored value is what translation_Enter_Leave receives.
        /// </summary>
        private void gridControl2_Load(object sender, EventArgs e)
        {
            EnterNumber = 1;
            translation_Enter_Leave(EnterNumber);

        }
        private void gridControl2_Leave(object sender, EventArgs e)
        {
            EnterNumber = 2;
            translation_Enter_Leave(EnterNumber);
        }
        private void gridControl2_Enter(object sender, EventArgs e)
        {
            EnterNumber = 1;
            translation_Enter_Leave(EnterNumber);
        }






        /// <summary>
        /// Menu items without a numeric suffix act on memories and those ending in 1 act on
        /// termbases, except for the move items: 上移/下移ToolStripMenuItem1 move memories and the
        /// unsuffixed 上移/下移 move termbases.
        /// </summary>
        private void 新建ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MemNew();
        }

        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MemEdit();
        }



        private void 导入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MemImport();
        }
        private void 导出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MemExport();

        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MemDelete();
        }

        private void 上移ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MemMoveUp();
        }
        private void 下移ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MemMoveNext();
        }
        private void 新建ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            TermNew();
        }

        private void 编辑ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            TermEdit();
        }

        private void 删除ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            TermDelete();
        }

        private void 导入ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            TermImport();
        }

        private void 导出ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            TermExport();
        }
        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TermMoveUp();
        }

        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TermMoveNext();
        }

        /// <summary>
        /// Leaving the whole form passes 4, which is distinct from the grid-level enter (1) and
        /// leave (2) codes.
        /// </summary>
        private void FileManagement_Leave(object sender, EventArgs e)
        {
            EnterNumber = 4;
            translation_Enter_Leave(EnterNumber);
        }



        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            ImportingFolders();
        }

        /// <summary>
        /// Export works on a single file, so a multi-row selection is rejected with a warning
        /// before fileManagementFormExportTMX is called; a selection of zero or one row passes
        /// through.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (gridView2.SelectedRowsCount > 1)
            {
                XtraMessageBox.Show("每次只能对一个文件操作", "Transmate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            fileManagementFormExportTMX();
        }

        /// <summary>
        /// The suffix rule holds here: the unsuffixed item loads memories and the suffixed one
        /// loads termbases.
        /// </summary>
        private void 加载ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MemAddToLst();
        }

        private void 加载ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            TermAddToList();
        }

        private void gridControl2_DragEnter(object sender, DragEventArgs e)
        {
            // Only file-list drops are accepted; any other data sets the effect to 0, which is
            // DragDropEffects.None, so the cursor shows the drop as refused.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.All : 0;

        }

        private void gridControl2_DragDrop(object sender, DragEventArgs e)
        {
            string[] strFileName = (string[])e.Data.GetData(DataFormats.FileDrop, false);
        }

        private void gridView3_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicks equals 2 on the second press of a double click, so this handler catches
            // double-clicks without a separate DoubleClick event.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)//判断双击事件
            {

                GridHitInfo info = this.gridView3.CalcHitInfo(new Point(e.X, e.Y));//获取你双击的是哪个类
                // Double-clicks on headers, the column header panel or empty space below the rows
                // return without opening the editor.
                if (!info.InRow)
                {
                    return;
                }
                MemEdit();

            }
        }

        private void gridView4_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.Clicks == 2)//判断双击事件
            {

                // Same hit test as the memory grid, so only a double-click on a termbase row opens
                // TermEdit.
                GridHitInfo info = this.gridView4.CalcHitInfo(new Point(e.X, e.Y));//获取你双击的是哪个类
                if (!info.InRow)
                {
                    return;
                }
                TermEdit();

            }
        }

        /// <summary>
        /// Standard designer disposal: container-owned components are released only on an explicit
        /// dispose, not from finalization, and then the base form disposes its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
