using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Transmate.Tests
{
    /// <summary>
    /// Answers the modal dialogs a job opens: message boxes are recorded and answered with <see cref="Answer"/>;
    /// any other dialog goes to the next step, in order, or is closed when no step is left.
    /// </summary>
    internal sealed class ProjectDialogs : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 100 };
        private readonly Queue<Action<Form>> steps;
        private readonly HashSet<Form> seen = new HashSet<Form>();
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.OK;

        public ProjectDialogs(params Action<Form>[] steps)
        {
            this.steps = new Queue<Action<Form>>(steps);
            timer.Tick += Tick;
            timer.Start();
        }

        private void Tick(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // Progress and wait forms go away by themselves.
                if (!f.Visible || !f.Modal || seen.Contains(f) || f is QuaraTia.XtraTheProgressBar || f is DevExpress.XtraSplashScreen.WaitForm) continue;
                seen.Add(f);
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(f));
                    f.DialogResult = Answer;
                    continue;
                }
                Action<Form> step = steps.Count > 0 ? steps.Dequeue() : (Action<Form>)(x => x.Close());
                // Run it after this tick, so a dialog the step opens is answered by a later tick.
                f.BeginInvoke(new Action(() => step(f)));
            }
        }

        /// <summary>Types a path into a file dialog (choosing its filter first when given) and confirms.</summary>
        public static void ChooseFile(Form dialog, string path, int filterIndex = 0)
        {
            List<Control> all = new List<Control>();
            Action<Control> walk = null;
            walk = c => { foreach (Control x in c.Controls) { all.Add(x); walk(x); } };
            walk(dialog);
            if (filterIndex > 0) all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDownList).SelectedIndex = filterIndex - 1;
            all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            all.OfType<Button>().First(b => b.Text.Contains("Open") || b.Text.Contains("Save") || b.Text.Contains("打开") || b.Text.Contains("保存")).PerformClick();
        }

        /// <summary>Chooses a folder in a folder browser and confirms.</summary>
        public static void ChooseFolder(Form dialog, string path)
        {
            object owner = dialog.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
            typeof(FolderBrowserDialog).GetField("selectedPath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(owner, path);
            dialog.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Also disposes the program's dialogs the job left closed but not disposed: under Mono a form's finalizer
        /// still lays out its owner, which fails once the display is gone.
        /// </summary>
        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
            foreach (Form f in seen)
                if (!f.IsDisposed && f.GetType().Assembly == typeof(XtraProjectInfoForm).Assembly) f.Dispose();
        }
    }
}
