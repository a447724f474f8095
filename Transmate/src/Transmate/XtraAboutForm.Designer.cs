namespace Transmate
{
    partial class XtraAboutForm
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
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.NamelabelControl = new DevExpress.XtraEditors.LabelControl();
            this.VersionlabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.OKsimpleButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(20, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Size = new System.Drawing.Size(64, 64);
            this.pictureBox1.TabIndex = 0;
            // 
            // NamelabelControl
            // 
            this.NamelabelControl.Location = new System.Drawing.Point(105, 25);
            this.NamelabelControl.Name = "NamelabelControl";
            this.NamelabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.NamelabelControl.Size = new System.Drawing.Size(80, 22);
            this.NamelabelControl.TabIndex = 1;
            this.NamelabelControl.Text = "Transmate";
            // 
            // VersionlabelControl
            // 
            this.VersionlabelControl.Location = new System.Drawing.Point(105, 58);
            this.VersionlabelControl.Name = "VersionlabelControl";
            this.VersionlabelControl.Size = new System.Drawing.Size(60, 14);
            this.VersionlabelControl.TabIndex = 2;
            this.VersionlabelControl.Text = "版本：";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(105, 82);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(180, 14);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Transmate 翻译辅助工具";
            // 
            // OKsimpleButton
            // 
            this.OKsimpleButton.Location = new System.Drawing.Point(225, 120);
            this.OKsimpleButton.Name = "OKsimpleButton";
            this.OKsimpleButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKsimpleButton.Size = new System.Drawing.Size(75, 23);
            this.OKsimpleButton.TabIndex = 4;
            this.OKsimpleButton.Text = "确定";
            this.OKsimpleButton.Click += new System.EventHandler(this.OKsimpleButton_Click);
            // 
            // XtraAboutForm
            // 
            this.AcceptButton = this.OKsimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.OKsimpleButton;
            this.ClientSize = new System.Drawing.Size(315, 155);
            this.Controls.Add(this.OKsimpleButton);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.VersionlabelControl);
            this.Controls.Add(this.NamelabelControl);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraAboutForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关于 Transmate";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl NamelabelControl;
        private DevExpress.XtraEditors.LabelControl VersionlabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton OKsimpleButton;
    }
}
