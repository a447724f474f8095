namespace Transmate
{
    partial class XtraCustomShortcuts
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.CopySouWordLabel = new DevExpress.XtraEditors.LabelControl();
            this.CopySouWordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ClearTranWordLabel = new DevExpress.XtraEditors.LabelControl();
            this.ClearTranWordTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.QuickSearchLabel = new DevExpress.XtraEditors.LabelControl();
            this.QuickSearchTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.WebSearchLabel = new DevExpress.XtraEditors.LabelControl();
            this.WebSearchTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RelatedSearchLabel = new DevExpress.XtraEditors.LabelControl();
            this.RelatedSearchTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AddTermLabel = new DevExpress.XtraEditors.LabelControl();
            this.AddTermTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.YouDaoTranslationLabel = new DevExpress.XtraEditors.LabelControl();
            this.YouDaoTranslationTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BingTranslationLabel = new DevExpress.XtraEditors.LabelControl();
            this.BingTranslationTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BaiduTranslationLabel = new DevExpress.XtraEditors.LabelControl();
            this.BaiduTranslationTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ExporFileLabel = new DevExpress.XtraEditors.LabelControl();
            this.ExporFileTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.GetMemByNumLabel = new DevExpress.XtraEditors.LabelControl();
            this.GetMemByNumComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.OKsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.CancelsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CopySouWordTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearTranWordTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuickSearchTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WebSearchTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RelatedSearchTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddTermTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YouDaoTranslationTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BingTranslationTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaiduTranslationTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExporFileTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GetMemByNumComboBoxEdit.Properties)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(250, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "在输入框中按下新的快捷键，按Delete键清除。";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.CopySouWordLabel);
            this.groupControl1.Controls.Add(this.CopySouWordTextEdit);
            this.groupControl1.Controls.Add(this.ClearTranWordLabel);
            this.groupControl1.Controls.Add(this.ClearTranWordTextEdit);
            this.groupControl1.Controls.Add(this.QuickSearchLabel);
            this.groupControl1.Controls.Add(this.QuickSearchTextEdit);
            this.groupControl1.Controls.Add(this.WebSearchLabel);
            this.groupControl1.Controls.Add(this.WebSearchTextEdit);
            this.groupControl1.Controls.Add(this.RelatedSearchLabel);
            this.groupControl1.Controls.Add(this.RelatedSearchTextEdit);
            this.groupControl1.Controls.Add(this.AddTermLabel);
            this.groupControl1.Controls.Add(this.AddTermTextEdit);
            this.groupControl1.Controls.Add(this.YouDaoTranslationLabel);
            this.groupControl1.Controls.Add(this.YouDaoTranslationTextEdit);
            this.groupControl1.Controls.Add(this.BingTranslationLabel);
            this.groupControl1.Controls.Add(this.BingTranslationTextEdit);
            this.groupControl1.Controls.Add(this.BaiduTranslationLabel);
            this.groupControl1.Controls.Add(this.BaiduTranslationTextEdit);
            this.groupControl1.Controls.Add(this.ExporFileLabel);
            this.groupControl1.Controls.Add(this.ExporFileTextEdit);
            this.groupControl1.Location = new System.Drawing.Point(10, 35);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(375, 305);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "翻译窗口快捷键";
            // 
            // CopySouWordLabel
            // 
            this.CopySouWordLabel.Location = new System.Drawing.Point(15, 33);
            this.CopySouWordLabel.Name = "CopySouWordLabel";
            this.CopySouWordLabel.Size = new System.Drawing.Size(60, 14);
            this.CopySouWordLabel.TabIndex = 0;
            this.CopySouWordLabel.Text = "复制原文：";
            // 
            // CopySouWordTextEdit
            // 
            this.CopySouWordTextEdit.Location = new System.Drawing.Point(120, 30);
            this.CopySouWordTextEdit.Name = "CopySouWordTextEdit";
            this.CopySouWordTextEdit.Properties.ReadOnly = true;
            this.CopySouWordTextEdit.Tag = "Ctrl+Shift+C";
            this.CopySouWordTextEdit.Size = new System.Drawing.Size(240, 20);
            this.CopySouWordTextEdit.TabIndex = 1;
            this.CopySouWordTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShortcutTextEdit_KeyDown);
            // 
            // ClearTranWordLabel
            // 
            this.ClearTranWordLabel.Location = new System.Drawing.Point(15, 60);
            this.ClearTranWordLabel.Name = "ClearTranWordLabel";
            this.ClearTranWordLabel.Size = new System.Drawing.Size(60, 14);
            this.ClearTranWordLabel.TabIndex = 2;
            this.ClearTranWordLabel.Text = "清空译文：";
            // 
            // ClearTranWordTextEdit
            // 
            this.ClearTranWordTextEdit.Location = new System.Drawing.Point(120, 57);
            this.ClearTranWordTextEdit.Name = "ClearTranWordTextEdit";
            this.ClearTranWordTextEdit.Properties.ReadOnly = true;
            this.ClearTranWordTextEdit.Size = new System.Drawing.Size(240, 20);
            this.ClearTranWordTextEdit.TabIndex = 3;
            this.ClearTranWordTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShortcutTextEdit_KeyDown);
            // 
            // QuickSearchLabel
            // 
            this.QuickSearchLabel.Location = new System.Drawing.Point(15, 87);
            this.QuickSearchLabel.Name = "QuickSearchLabel";
            this.QuickSearchLabel.Size = new System.Drawing.Size(60, 14);
            this.QuickSearchLabel.TabIndex = 4;
            this.QuickSearchLabel.Text = "快速查词：";
            // 
            // QuickSearchTextEdit
            // 
            this.QuickSearchTextEdit.Location = new System.Drawing.Point(120, 84);
            this.QuickSearchTextEdit.Name = "QuickSearchTextEdit";
            this.QuickSearchTextEdit.Properties.ReadOnly = true;
            this.QuickSearchTextEdit.Size = new System.Drawing.Size(240, 20);
            this.QuickSearchTextEdit.TabIndex = 5;
            this.QuickSearchTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShortcutTextEdit_KeyDown);
            // 
            // WebSearchLabel
            // 
            this.WebSearchLabel.Location = new System.Drawing.Point(15, 114);
            this.WebSearchLabel.Name = "WebSearchLabel";
            this.WebSearchLabel.Size = new System.Drawing.Size(60, 14);
            this.WebSearchLabel.TabIndex = 6;
            this.WebSearchLabel.Text = "Web搜索：";
            // 
            // WebSearchTextEdit
            // 
            this.WebSearchTextEdit.Location = new System.Drawing.Point(120, 111);
            this.WebSearchTextEdit.Name = "WebSearchTextEdit";
            this.WebSearchTextEdit.Properties.ReadOnly = true;
            this.WebSearchTextEdit.Size = new System.Drawing.Size(240, 20);
            this.WebSearchTextEdit.TabIndex = 7;
            this.WebSearchTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShortcutTextEdit_KeyDown);
            // 
            // RelatedSearchLabel
            // 
            this.RelatedSearchLabel.Location = new System.Drawing.Point(15, 141);
            this.RelatedSearchLabel.Name = "RelatedSearchLabel";
            this.RelatedSearchLabel.Size = new System.Drawing.Size(60, 14);
            this.RelatedSearchLabel.TabIndex = 8;
            this.RelatedSearchLabel.Text = "相关搜索：";
            // 
            // RelatedSearchTextEdit
            // 
            this.RelatedSearchTextEdit.Location = new System.Drawing.Point(120, 138);
            this.RelatedSearchTextEdit.Name = "RelatedSearchTextEdit";
            this.RelatedSearchTextEdit.Properties.ReadOnly = true;
            this.RelatedSearchTextEdit.Tag = "F3";
            this.RelatedSearchTextEdit.Size = new System.Drawing.Size(240, 20);
            this.RelatedSearchTextEdit.TabIndex = 9;
            this.RelatedSearchTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShortcutTextEdit_KeyDown);
            // 
            // AddTermLabel
            // 
            this.AddTermLabel.Location = new System.Drawing.Point(15, 168);
            this.AddTermLabel.Name = "AddTermLabel";
            this.AddTermLabel.Size = new System.Drawing.Size(60, 14);
            this.AddTermLabel.TabIndex = 10;
            this.AddTermLabel.Text = "添加术语：";
            // 
            // AddTermTextEdit
            // 
            this.AddTermTextEdit.Location = new System.Drawing.Point(120, 165);
            this.AddTermTextEdit.Name = "AddTermTextEdit";
            this.AddTermTextEdit.Properties.ReadOnly = true;
            this.AddTermTextEdit.Size = new System.Drawing.Size(240, 20);
            this.AddTermTextEdit.TabIndex = 11;
            this.AddTermTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShortcutTextEdit_KeyDown);
            // 
            // YouDaoTranslationLabel
            // 
            this.YouDaoTranslationLabel.Location = new System.Drawing.Point(15, 195);
            this.YouDaoTranslationLabel.Name = "YouDaoTranslationLabel";
            this.YouDaoTranslationLabel.Size = new System.Drawing.Size(60, 14);
            this.YouDaoTranslationLabel.TabIndex = 12;
            this.YouDaoTranslationLabel.Text = "有道翻译：";
            // 
            // YouDaoTranslationTextEdit
            // 
            this.YouDaoTranslationTextEdit.Location = new System.Drawing.Point(120, 192);
            this.YouDaoTranslationTextEdit.Name = "YouDaoTranslationTextEdit";
            this.YouDaoTranslationTextEdit.Properties.ReadOnly = true;
            this.YouDaoTranslationTextEdit.Size = new System.Drawing.Size(240, 20);
            this.YouDaoTranslationTextEdit.TabIndex = 13;
            this.YouDaoTranslationTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShortcutTextEdit_KeyDown);
            // 
            // BingTranslationLabel
            // 
            this.BingTranslationLabel.Location = new System.Drawing.Point(15, 222);
            this.BingTranslationLabel.Name = "BingTranslationLabel";
            this.BingTranslationLabel.Size = new System.Drawing.Size(60, 14);
            this.BingTranslationLabel.TabIndex = 14;
            this.BingTranslationLabel.Text = "Bing翻译：";
            // 
            // BingTranslationTextEdit
            // 
            this.BingTranslationTextEdit.Location = new System.Drawing.Point(120, 219);
            this.BingTranslationTextEdit.Name = "BingTranslationTextEdit";
            this.BingTranslationTextEdit.Properties.ReadOnly = true;
            this.BingTranslationTextEdit.Size = new System.Drawing.Size(240, 20);
            this.BingTranslationTextEdit.TabIndex = 15;
            this.BingTranslationTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShortcutTextEdit_KeyDown);
            // 
            // BaiduTranslationLabel
            // 
            this.BaiduTranslationLabel.Location = new System.Drawing.Point(15, 249);
            this.BaiduTranslationLabel.Name = "BaiduTranslationLabel";
            this.BaiduTranslationLabel.Size = new System.Drawing.Size(60, 14);
            this.BaiduTranslationLabel.TabIndex = 16;
            this.BaiduTranslationLabel.Text = "百度翻译：";
            // 
            // BaiduTranslationTextEdit
            // 
            this.BaiduTranslationTextEdit.Location = new System.Drawing.Point(120, 246);
            this.BaiduTranslationTextEdit.Name = "BaiduTranslationTextEdit";
            this.BaiduTranslationTextEdit.Properties.ReadOnly = true;
            this.BaiduTranslationTextEdit.Size = new System.Drawing.Size(240, 20);
            this.BaiduTranslationTextEdit.TabIndex = 17;
            this.BaiduTranslationTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShortcutTextEdit_KeyDown);
            // 
            // ExporFileLabel
            // 
            this.ExporFileLabel.Location = new System.Drawing.Point(15, 276);
            this.ExporFileLabel.Name = "ExporFileLabel";
            this.ExporFileLabel.Size = new System.Drawing.Size(60, 14);
            this.ExporFileLabel.TabIndex = 18;
            this.ExporFileLabel.Text = "另存为：";
            // 
            // ExporFileTextEdit
            // 
            this.ExporFileTextEdit.Location = new System.Drawing.Point(120, 273);
            this.ExporFileTextEdit.Name = "ExporFileTextEdit";
            this.ExporFileTextEdit.Properties.ReadOnly = true;
            this.ExporFileTextEdit.Tag = "Ctrl+Shift+S";
            this.ExporFileTextEdit.Size = new System.Drawing.Size(240, 20);
            this.ExporFileTextEdit.TabIndex = 19;
            this.ExporFileTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShortcutTextEdit_KeyDown);
            // 
            // GetMemByNumLabel
            // 
            this.GetMemByNumLabel.Location = new System.Drawing.Point(25, 355);
            this.GetMemByNumLabel.Name = "GetMemByNumLabel";
            this.GetMemByNumLabel.Size = new System.Drawing.Size(84, 14);
            this.GetMemByNumLabel.TabIndex = 2;
            this.GetMemByNumLabel.Text = "插入翻译记忆：";
            // 
            // GetMemByNumComboBoxEdit
            // 
            this.GetMemByNumComboBoxEdit.Location = new System.Drawing.Point(130, 352);
            this.GetMemByNumComboBoxEdit.Name = "GetMemByNumComboBoxEdit";
            this.GetMemByNumComboBoxEdit.Properties.Items.AddRange(new object[] {
            "Ctrl",
            "Alt",
            "Shift"});
            this.GetMemByNumComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.GetMemByNumComboBoxEdit.Size = new System.Drawing.Size(80, 20);
            this.GetMemByNumComboBoxEdit.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(220, 355);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "+ 数字键(1-9、0)";
            // 
            // OKsimpleButton
            // 
            this.OKsimpleButton.Location = new System.Drawing.Point(225, 390);
            this.OKsimpleButton.Name = "OKsimpleButton";
            this.OKsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.OKsimpleButton.TabIndex = 5;
            this.OKsimpleButton.Text = "确定";
            this.OKsimpleButton.Click += new System.EventHandler(this.OKsimpleButton_Click);
            // 
            // CancelsimpleButton
            // 
            this.CancelsimpleButton.Location = new System.Drawing.Point(310, 390);
            this.CancelsimpleButton.Name = "CancelsimpleButton";
            this.CancelsimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.CancelsimpleButton.TabIndex = 6;
            this.CancelsimpleButton.Text = "取消";
            this.CancelsimpleButton.Click += new System.EventHandler(this.CancelsimpleButton_Click);
            // 
            // XtraCustomShortcuts
            // 
            this.AcceptButton = this.OKsimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelsimpleButton;
            this.ClientSize = new System.Drawing.Size(395, 425);
            this.Controls.Add(this.CancelsimpleButton);
            this.Controls.Add(this.OKsimpleButton);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.GetMemByNumComboBoxEdit);
            this.Controls.Add(this.GetMemByNumLabel);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraCustomShortcuts";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "快捷键设置";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CopySouWordTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearTranWordTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuickSearchTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WebSearchTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RelatedSearchTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddTermTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YouDaoTranslationTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BingTranslationTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaiduTranslationTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExporFileTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GetMemByNumComboBoxEdit.Properties)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl CopySouWordLabel;
        private DevExpress.XtraEditors.TextEdit CopySouWordTextEdit;
        private DevExpress.XtraEditors.LabelControl ClearTranWordLabel;
        private DevExpress.XtraEditors.TextEdit ClearTranWordTextEdit;
        private DevExpress.XtraEditors.LabelControl QuickSearchLabel;
        private DevExpress.XtraEditors.TextEdit QuickSearchTextEdit;
        private DevExpress.XtraEditors.LabelControl WebSearchLabel;
        private DevExpress.XtraEditors.TextEdit WebSearchTextEdit;
        private DevExpress.XtraEditors.LabelControl RelatedSearchLabel;
        private DevExpress.XtraEditors.TextEdit RelatedSearchTextEdit;
        private DevExpress.XtraEditors.LabelControl AddTermLabel;
        private DevExpress.XtraEditors.TextEdit AddTermTextEdit;
        private DevExpress.XtraEditors.LabelControl YouDaoTranslationLabel;
        private DevExpress.XtraEditors.TextEdit YouDaoTranslationTextEdit;
        private DevExpress.XtraEditors.LabelControl BingTranslationLabel;
        private DevExpress.XtraEditors.TextEdit BingTranslationTextEdit;
        private DevExpress.XtraEditors.LabelControl BaiduTranslationLabel;
        private DevExpress.XtraEditors.TextEdit BaiduTranslationTextEdit;
        private DevExpress.XtraEditors.LabelControl ExporFileLabel;
        private DevExpress.XtraEditors.TextEdit ExporFileTextEdit;
        private DevExpress.XtraEditors.LabelControl GetMemByNumLabel;
        private DevExpress.XtraEditors.ComboBoxEdit GetMemByNumComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton OKsimpleButton;
        private DevExpress.XtraEditors.SimpleButton CancelsimpleButton;
    }
}
