namespace Transmate
{
    partial class XtraFeedBackInfo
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
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.CloseSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(330, 42);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "感谢您使用 Transmate！\r\n如果您在使用中遇到问题，或有任何意见和建议，\r\n欢迎通过在线帮助页面反馈给我们：";
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(20, 75);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Size = new System.Drawing.Size(300, 14);
            this.linkLabel1.TabIndex = 1;
            this.linkLabel1.Text = "http://www.transtool.example/help/";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // CloseSimpleButton
            // 
            this.CloseSimpleButton.Location = new System.Drawing.Point(275, 110);
            this.CloseSimpleButton.Name = "CloseSimpleButton";
            this.CloseSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseSimpleButton.Size = new System.Drawing.Size(75, 23);
            this.CloseSimpleButton.TabIndex = 2;
            this.CloseSimpleButton.Text = "关闭";
            this.CloseSimpleButton.Click += new System.EventHandler(this.CloseSimpleButton_Click);
            // 
            // XtraFeedBackInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CloseSimpleButton;
            this.ClientSize = new System.Drawing.Size(365, 145);
            this.Controls.Add(this.CloseSimpleButton);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFeedBackInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "反馈信息";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private DevExpress.XtraEditors.SimpleButton CloseSimpleButton;
    }
}
