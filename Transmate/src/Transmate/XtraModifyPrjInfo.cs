/*
 * A dialog for editing one project's deadline, client and remarks. The load handler fills the
 * controls from the MyProjectInfo passed in. The save handler writes the edited values into the
 * matching project element of an XML file and then closes the dialog. The caller must pass the
 * project and the file path to the three-argument constructor before the dialog is shown.
 */
namespace Transmate
{
    using DevExpress.Utils;
    using DevExpress.Utils.Frames;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;

    public class XtraModifyPrjInfo : XtraForm
    {
        private IContainer components;
        private DateTimePicker dateTimePicker1;
        private int focusIndex;
        private SimpleButton btnSaveModify; //保存Button
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private PanelControl panelControl1;
        private  MyProjectInfo _MyProjectInfo = new MyProjectInfo(); //当前选择的项目信息
        /// <summary>
        /// Path of the XML file that save rewrites. It stays empty with the parameterless
        /// constructor, so File.Exists fails and save does nothing.
        /// </summary>
        private string ProjManageInfo = "";
        private MemoEdit textEdit4;
        private TextEdit textEdit1;
        private TextEdit textEdit3;

        public XtraModifyPrjInfo()
        {
            this.InitializeComponent();
        }

        public XtraModifyPrjInfo(int FocusIndex,string filePath,MyProjectInfo Proj)
        {
            this.InitializeComponent();
            this.ProjManageInfo = filePath;
            this._MyProjectInfo = Proj;
            this.focusIndex = FocusIndex;
        }

        private void btnSaveModify_Click(object sender, EventArgs e)
        {
            XmlDocument x = new XmlDocument();
            // A missing file returns without a message, and the dialog stays open.
            if (File.Exists(ProjManageInfo) == false) return;
            x.Load(ProjManageInfo);
            XmlNodeList projNameList = x.SelectNodes("//ProjectName");
            //计算截止时间和当前时间差
            DateTime endTime;
             DateTime nowTime;
            if (projNameList != null)
            {

                foreach (XmlNode node in projNameList)
                {
                    // Matching uses the name held in _MyProjectInfo, so every element with a
                    // duplicate name is updated. Only child elements that already exist are
                    // changed; none are created.
                    if (node.InnerText == this._MyProjectInfo.ProjectName)
                    {
                        XmlNode projParentNode = node.ParentNode;
                        foreach (XmlNode cNode in projParentNode.ChildNodes)
                        {

                            if (cNode.Name == "EndTime")
                            {
                                if (this.dateTimePicker1.Checked)
                                {
                                    // Both times are formatted and parsed to whole minutes. For
                                    // example, a picker value of 10:30:10 against a clock of
                                    // 10:30:45 compares equal and is accepted.
                                    endTime = DateTime.Parse(dateTimePicker1.Value.ToString("yyyy-MM-dd HH:mm"));
                                    nowTime =DateTime.Parse( DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                                    if (endTime.CompareTo(nowTime)<0)
                                    {
                                        XtraMessageBox.Show("选择时间不能早于当前时间", "Transmate");
                                        // Returning before Save discards every in-memory edit, so
                                        // the file stays unchanged.
                                        return;
                                    }
                                    // The value is stored with the current culture's default
                                    // format, including seconds, and the load handler parses that
                                    // text back with DateTime.Parse.
                                    cNode.InnerText = this.dateTimePicker1.Value.ToString().Trim();
                                }
                                else
                                {
                                    // An unchecked picker means no deadline. Load reads an empty
                                    // EndTime back as an unchecked picker.
                                    cNode.InnerText = "";
                                }
                            }
                            if (cNode.Name == "Client")
                            {
                                cNode.InnerText = this.textEdit3.Text.Trim();
                            }
                            if (cNode.Name == "Remarks")
                            {
                                cNode.InnerText = this.textEdit4.Text.Trim();
                            }

                        }
                    }
                }
                // The file is saved even when no project name matched.
                x.Save(ProjManageInfo);
                this.Close();
            }
        }

        private void XtraModifyPrjInfo_Load(object sender, EventArgs e)
        {
            this.textEdit1.Text = _MyProjectInfo.ProjectName;
            // Value is set before Checked is cleared, so the picker still shows the current time
            // while it is disabled.
            if (string.IsNullOrEmpty(_MyProjectInfo.EndTime))
            {
                dateTimePicker1.Value = DateTime.Now;
                dateTimePicker1.Checked = false;
            }
            else
            {
                dateTimePicker1.Value = DateTime.Parse(_MyProjectInfo.EndTime);
            }
            this.textEdit3.Text = _MyProjectInfo.Client;
            this.textEdit4.Text = _MyProjectInfo.Remark;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton lets Enter trigger save. The project name box is read-only because the name
        /// is only shown, never written back.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(XtraModifyPrjInfo));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.btnSaveModify = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit4 = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl1.BeginInit();
            this.panelControl1.SuspendLayout();
            this.textEdit3.Properties.BeginInit();
            this.textEdit1.Properties.BeginInit();
            this.textEdit4.Properties.BeginInit();
            base.SuspendLayout();
            this.panelControl1.Controls.Add(this.dateTimePicker1);
            this.panelControl1.Controls.Add(this.btnSaveModify);
            this.panelControl1.Controls.Add(this.textEdit3);
            this.panelControl1.Controls.Add(this.textEdit1);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.textEdit4);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(0x18a, 0x121);
            this.panelControl1.TabIndex = 0;
            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker1.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new Point(0x4f, 0x3a);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowCheckBox = true;
            this.dateTimePicker1.Size = new Size(290, 0x16);
            this.dateTimePicker1.TabIndex = 9;
            this.btnSaveModify.Location = new Point(0x126, 0xf4);
            this.btnSaveModify.Name = "btnSaveModify";
            this.btnSaveModify.Size = new Size(0x4b, 0x17);
            this.btnSaveModify.TabIndex = 8;
            this.btnSaveModify.Text = "保存修改";
            this.btnSaveModify.Click += new EventHandler(this.btnSaveModify_Click);
            this.textEdit3.Location = new Point(0x4f, 0x61);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new Size(290, 0x14);
            this.textEdit3.TabIndex = 6;
            this.textEdit1.Location = new Point(0x4f, 0x15);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new Size(290, 0x14);
            this.textEdit1.TabIndex = 4;
            this.labelControl4.Location = new Point(0x15, 0x88);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(0x34, 14);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "项目描述:";
            this.labelControl3.Location = new Point(0x2d, 0x64);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(0x1c, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "客户:";
            this.labelControl2.Location = new Point(0x15, 0x40);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x34, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "截止时间:";
            this.labelControl1.Location = new Point(0x15, 0x18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x34, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "项目名称:";
            this.textEdit4.Location = new Point(0x4f, 0x86);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Size = new Size(290, 0x54);
            this.textEdit4.TabIndex = 7;
            base.AcceptButton =this.btnSaveModify;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode =AutoScaleMode.Font;
            base.ClientSize = new Size(0x18a, 0x121);
            base.Controls.Add(this.panelControl1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = ((Icon)resources.GetObject("$this.Icon"));
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "XtraModifyPrjInfo";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "修改项目信息";
            base.Load += new EventHandler(this.XtraModifyPrjInfo_Load);
            this.panelControl1.EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.textEdit3.Properties.EndInit();
            this.textEdit1.Properties.EndInit();
            this.textEdit4.Properties.EndInit();
            base.ResumeLayout(false);
        }
    }
}
