namespace Transmate
{
    partial class XtraNewAUForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 53);
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(90, 50);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 123);
            // 
            // memoEdit2
            // 
            this.memoEdit2.Location = new System.Drawing.Point(90, 120);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 193);
            // 
            // memoEdit3
            // 
            this.memoEdit3.Location = new System.Drawing.Point(90, 190);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(294, 245);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(375, 245);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 18);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "术语库：";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(90, 15);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(360, 20);
            this.comboBoxEdit1.TabIndex = 10;
            // 
            // XtraNewAUForm
            // 
            this.ClientSize = new System.Drawing.Size(470, 283);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.comboBoxEdit1);
            this.Name = "XtraNewAUForm";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XtraNewAUForm_FormClosing);
            this.Load += new System.EventHandler(this.XtraNewAUForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
    }
}
