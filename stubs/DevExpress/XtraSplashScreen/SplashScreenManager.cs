// Stand-in for DevExpress: splash screens and wait forms, written from the program's calls. The form is
// shown without a modal loop on the calling (UI) thread and painted at once, so it stays visible while
// the caller works; Default is the manager whose form is shown, and null when none is.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Base of the program's splash screen (start-up picture).</summary>
    public partial class SplashScreen : Form
    {
        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
        }

        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    /// <summary>Base of the program's wait form ("please wait" with a caption and a description).</summary>
    public partial class WaitForm : Form
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
        }

        public string Caption { get; private set; }
        public string Description { get; private set; }

        public virtual void SetCaption(string caption) { Caption = caption; }
        public virtual void SetDescription(string description) { Description = description; }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    public partial class SplashScreenManager : Component
    {
        private static SplashScreenManager defaultManager;
        private readonly Form parentForm;
        private readonly Type formType;
        private Form form;

        public SplashScreenManager() { }

        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
            this.parentForm = parentForm;
            formType = splashFormType;
        }

        /// <summary>The manager whose splash or wait form is shown; null when none is.</summary>
        public static SplashScreenManager Default { get { return defaultManager; } }

        public bool IsSplashFormVisible { get { return form != null && !form.IsDisposed && form.Visible; } }

        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened, int pendingTime)
        {
            if (defaultManager != null)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("Splash Form has already been opened.");
                return;
            }
            new SplashScreenManager(parentForm, splashFormType, useFadeIn, useFadeOut).Open();
        }

        public static void CloseForm()
        {
            if (defaultManager != null) defaultManager.Close();
        }

        public void ShowWaitForm()
        {
            if (!IsSplashFormVisible) Open();
        }

        public void CloseWaitForm()
        {
            Close();
        }

        public void SetWaitFormCaption(string caption)
        {
            WaitForm wait = form as WaitForm;
            if (wait == null) return;
            wait.SetCaption(caption);
            wait.Refresh();
        }

        public void SetWaitFormDescription(string description)
        {
            WaitForm wait = form as WaitForm;
            if (wait == null) return;
            wait.SetDescription(description);
            wait.Refresh();
        }

        private void Open()
        {
            form = (Form)Activator.CreateInstance(formType);
            if (parentForm != null && parentForm.Visible)
            {
                Rectangle p = parentForm.Bounds;
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new Point(p.X + (p.Width - form.Width) / 2, p.Y + (p.Height - form.Height) / 2);
                form.Show(parentForm);
            }
            else
            {
                form.Show();
            }
            defaultManager = this;
            // Paint it now: the caller goes on working without returning to the message loop.
            Application.DoEvents();
            form.Refresh();
        }

        private void Close()
        {
            if (form != null)
            {
                if (!form.IsDisposed) form.Close();
                form.Dispose();
                form = null;
            }
            if (defaultManager == this) defaultManager = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }
}
