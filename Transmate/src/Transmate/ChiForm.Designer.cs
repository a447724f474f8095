namespace Transmate
{
    partial class ChiForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChiForm));
            this.SuspendLayout();
            // 
            // ChiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 349);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ChiForm";
            this.Text = "ChiForm";
            this.ReferenceClick += new QuaraTia.TranslationForm.ReferenceHandler(this.ChiForm_ReferenceClick);
            this.Load += new System.EventHandler(this.ChiForm_Load);
            this.ResumeLayout(false);
        }
    }
}
