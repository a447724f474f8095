using DevExpress.XtraSplashScreen;

namespace Transmate
{
    /// <summary>
    /// 等待窗体：SplashScreenManager.ShowWaitForm 显示，SetWaitFormCaption / SetWaitFormDescription 改写两行提示。
    /// </summary>
    public partial class XtraWaitingForm : WaitForm
    {
        public XtraWaitingForm()
        {
            InitializeComponent();
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            this.labelControl1.Text = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            this.labelControl2.Text = description;
        }
    }
}
