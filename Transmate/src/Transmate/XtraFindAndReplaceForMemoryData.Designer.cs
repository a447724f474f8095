namespace Transmate
{
    partial class XtraFindAndReplaceForMemoryData
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFindAndReplaceForMemoryData));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.FindTranslations = new DevExpress.XtraEditors.CheckEdit();
            this.FindOriginal = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.ReplaceAllButton = new DevExpress.XtraEditors.SimpleButton();
            this.ReplaceButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.FindNextButton = new DevExpress.XtraEditors.SimpleButton();
            this.ReplaceTranWordcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.ReplaceSouWordcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindTranslations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FindOriginal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReplaceTranWordcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReplaceSouWordcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(484, 197);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.FindTranslations);
            this.xtraTabPage1.Controls.Add(this.FindOriginal);
            this.xtraTabPage1.Controls.Add(this.simpleButton1);
            this.xtraTabPage1.Controls.Add(this.checkEdit2);
            this.xtraTabPage1.Controls.Add(this.checkEdit1);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.textEdit1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(478, 168);
            this.xtraTabPage1.Text = "查   找";
            // 
            // FindTranslations
            // 
            this.FindTranslations.EditValue = true;
            this.FindTranslations.Location = new System.Drawing.Point(204, 100);
            this.FindTranslations.Name = "FindTranslations";
            this.FindTranslations.Properties.Caption = "查找译文";
            this.FindTranslations.Size = new System.Drawing.Size(86, 19);
            this.FindTranslations.TabIndex = 9;
            // 
            // FindOriginal
            // 
            this.FindOriginal.Location = new System.Drawing.Point(82, 100);
            this.FindOriginal.Name = "FindOriginal";
            this.FindOriginal.Properties.Caption = "查找原文";
            this.FindOriginal.Size = new System.Drawing.Size(100, 19);
            this.FindOriginal.TabIndex = 8;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(382, 119);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 3;
            this.simpleButton1.Text = "查找下一个";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(204, 65);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "向上查找";
            this.checkEdit2.Size = new System.Drawing.Size(86, 19);
            this.checkEdit2.TabIndex = 2;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(82, 65);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "不区分大小写";
            this.checkEdit1.Size = new System.Drawing.Size(100, 19);
            this.checkEdit1.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(18, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "查找内容：";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(84, 28);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(373, 20);
            this.textEdit1.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.ReplaceAllButton);
            this.xtraTabPage2.Controls.Add(this.ReplaceButton);
            this.xtraTabPage2.Controls.Add(this.labelControl3);
            this.xtraTabPage2.Controls.Add(this.textEdit3);
            this.xtraTabPage2.Controls.Add(this.FindNextButton);
            this.xtraTabPage2.Controls.Add(this.ReplaceTranWordcheckEdit);
            this.xtraTabPage2.Controls.Add(this.checkEdit3);
            this.xtraTabPage2.Controls.Add(this.ReplaceSouWordcheckEdit);
            this.xtraTabPage2.Controls.Add(this.checkEdit4);
            this.xtraTabPage2.Controls.Add(this.labelControl2);
            this.xtraTabPage2.Controls.Add(this.textEdit2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(478, 168);
            this.xtraTabPage2.Text = "替   换";
            // 
            // ReplaceAllButton
            // 
            this.ReplaceAllButton.Location = new System.Drawing.Point(341, 116);
            this.ReplaceAllButton.Name = "ReplaceAllButton";
            this.ReplaceAllButton.Size = new System.Drawing.Size(75, 23);
            this.ReplaceAllButton.TabIndex = 10;
            this.ReplaceAllButton.Text = "替换全部";
            this.ReplaceAllButton.Click += new System.EventHandler(this.ReplaceAllButton_Click);
            // 
            // ReplaceButton
            // 
            this.ReplaceButton.Location = new System.Drawing.Point(213, 116);
            this.ReplaceButton.Name = "ReplaceButton";
            this.ReplaceButton.Size = new System.Drawing.Size(75, 23);
            this.ReplaceButton.TabIndex = 9;
            this.ReplaceButton.Text = "替换";
            this.ReplaceButton.Click += new System.EventHandler(this.ReplaceButton_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(17, 60);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "替换为：";
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(83, 57);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(205, 20);
            this.textEdit3.TabIndex = 5;
            // 
            // FindNextButton
            // 
            this.FindNextButton.Location = new System.Drawing.Point(83, 116);
            this.FindNextButton.Name = "FindNextButton";
            this.FindNextButton.Size = new System.Drawing.Size(75, 23);
            this.FindNextButton.TabIndex = 8;
            this.FindNextButton.Text = "查找下一个";
            this.FindNextButton.Click += new System.EventHandler(this.FindNextButton_Click);
            // 
            // ReplaceTranWordcheckEdit
            // 
            this.ReplaceTranWordcheckEdit.EditValue = true;
            this.ReplaceTranWordcheckEdit.Location = new System.Drawing.Point(397, 57);
            this.ReplaceTranWordcheckEdit.Name = "ReplaceTranWordcheckEdit";
            this.ReplaceTranWordcheckEdit.Properties.Caption = "替换译文";
            this.ReplaceTranWordcheckEdit.Size = new System.Drawing.Size(86, 19);
            this.ReplaceTranWordcheckEdit.TabIndex = 7;
            // 
            // checkEdit3
            // 
            this.checkEdit3.Location = new System.Drawing.Point(397, 22);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "向上查找";
            this.checkEdit3.Size = new System.Drawing.Size(86, 19);
            this.checkEdit3.TabIndex = 7;
            // 
            // ReplaceSouWordcheckEdit
            // 
            this.ReplaceSouWordcheckEdit.Location = new System.Drawing.Point(294, 57);
            this.ReplaceSouWordcheckEdit.Name = "ReplaceSouWordcheckEdit";
            this.ReplaceSouWordcheckEdit.Properties.Caption = "替换原文";
            this.ReplaceSouWordcheckEdit.Size = new System.Drawing.Size(100, 19);
            this.ReplaceSouWordcheckEdit.TabIndex = 6;
            // 
            // checkEdit4
            // 
            this.checkEdit4.Location = new System.Drawing.Point(294, 22);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "不区分大小写";
            this.checkEdit4.Size = new System.Drawing.Size(100, 19);
            this.checkEdit4.TabIndex = 6;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(17, 24);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "查找内容：";
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(83, 21);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(205, 20);
            this.textEdit2.TabIndex = 4;
            // 
            // XtraFindAndReplaceForMemoryData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 197);
            this.Controls.Add(this.xtraTabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFindAndReplaceForMemoryData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查找替换";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XtraFindAndReplaceForMemoryData_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindTranslations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FindOriginal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReplaceTranWordcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReplaceSouWordcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SimpleButton ReplaceAllButton;
        private DevExpress.XtraEditors.SimpleButton ReplaceButton;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.SimpleButton FindNextButton;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.CheckEdit ReplaceTranWordcheckEdit;
        private DevExpress.XtraEditors.CheckEdit ReplaceSouWordcheckEdit;
        private DevExpress.XtraEditors.CheckEdit FindTranslations;
        private DevExpress.XtraEditors.CheckEdit FindOriginal;
    }
}
