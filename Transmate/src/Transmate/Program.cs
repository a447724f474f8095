/*
 * Starts the application. Main sets a Chinese culture, shows a splash screen, hooks a crash
 * handler, and exits early when another instance holds the single-instance lock. It then registers
 * skins, loads the user configuration XML from the documents folder (rebuilding defaults when that
 * fails) and calls Login. Login opens MainForm, passing the file path from the command line when
 * one is given. GetUserConfig runs before Login, so _usercg is filled before any form opens.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.UserSkins;
using YmGeneralLib.Generic;
using System.Timers;
using DevExpress.XtraSplashScreen;

namespace Transmate
{
    static class Program
    {
        /// <summary>
        /// 获取记忆库的路径
        /// </summary>
        public static string UserConfigPath;



        private static UserConfig _usercg;

        /// <summary>
        /// 获取或设置配置文件
        /// </summary>
        public static UserConfig Usercg
        {
            get { return _usercg; }
            set { _usercg = value; }
        }

        /// <summary>
        /// 加载配置文件
        /// </summary>
        private static void GetUserConfig()
        {
            // Resolves to Documents/Transmate/UserConfig.xml. CreateUserConfig saves to this path,
            // so it must be set before that method is called.
            UserConfigPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Transmate", "UserConfig.xml");
            //检查配置文件是否存在
            if (File.Exists(UserConfigPath))
            {
                try
                {
                    // The as-cast yields null both when reading returns null and when the object
                    // is of another type; either way the file is deleted and defaults are written.
                    _usercg = YmXmlSerializer.openxml(UserConfigPath, typeof(UserConfig)) as UserConfig;
                    if (_usercg == null)
                    {
                        File.Delete(UserConfigPath);
                        CreateUserConfig();
                    }
                }
                catch (Exception)
                {
                    // Any exception while reading is handled the same way, so an unreadable file
                    // is replaced and its earlier settings are lost.
                    File.Delete(UserConfigPath);
                    CreateUserConfig();
                }
            }
            else
            {
                //重新生成一份配置文件，在"我的文档下"
                CreateUserConfig();
            }

        }

        /// <summary>
        /// 创建配置文件
        /// </summary>
        internal static void CreateUserConfig()
        {
            // Builds defaults: one LangConfig and one Language entry with empty strings, and one
            // AttrUser with a 1080 by 810 size, a 宋体 14.25 font, autosave off, a 600000 interval,
            // 50 match percent and a maximum of 5.
            _usercg = new UserConfig();
            Personality lp = new Personality();
            AttrUser au = new AttrUser();
            LstLangConfig lu = new LstLangConfig();
            LangConfig lc = new LangConfig();
            Language lge = new Language();
            lc.username = "";
            lu.LangConfig.Add(lc);
            au.Uname = "";
            au.UserId = "";
            au.Mw = 1080.ToString();
            au.Mh = 810.ToString();
            au.filterindex = 1;
            au.Sname = "宋体";
            au.Ssize = "14.25";
            au.AutoSave = false;
            au.AutoTime = 600000;
            au.MatchPercent = 50;
            au.Maximum = 5;
            lge.sourceLanguage = "";
            lge.targetLangage = "";
            lp.LanguageInfo.Add(lge);
            lp.AttrUser.Add(au);
            _usercg.Personality = lp;
            _usercg.LstLangConfigs = lu;
            // The folder is created first so the save has somewhere to write on a first run.
            string home = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Transmate");
            if (!Directory.Exists(home))
            {
                Directory.CreateDirectory(home);
            }
            YmXmlSerializer.SaveXml(UserConfigPath, _usercg);


        }

        /// <summary>
        /// Held in a static field so the mutex stays referenced for the whole run.
        /// </summary>
        private static Mutex _mtx;
        /// <summary>
        /// Kept open for the whole run, because closing the stream would drop the lock.
        /// </summary>
        private static FileStream _single;
        [System.Runtime.InteropServices.DllImport("libc")]
        private static extern int flock(IntPtr fd, int operation);
        [STAThread]
        static void Main(string[] args)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-Hans");
            Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-Hans");

            SplashScreenManager.ShowForm(null, typeof(ssMain), true, true, false, 10);
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
           
           // 检测程序是否存在
            bool startup;
            // startup is true only when this call created the mutex.
            _mtx = new Mutex(false, "TransmateSingle", out startup);
            // Mono's named mutex is seen by its own process only, so there a lock on a file in
            // the temp folder (released when the process ends) tells a second launch the same.
            if (startup && Type.GetType("Mono.Runtime") != null)
            {
                _single = new FileStream(Path.Combine(Path.GetTempPath(), "TransmateSingle." + Environment.UserName), FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite);
                // flock returns 0 when the lock is taken; if another process already holds it, the
                // call fails at once and startup becomes false.
                startup = flock(_single.SafeFileHandle.DangerousGetHandle(), 6) == 0; // LOCK_EX | LOCK_NB
            }
            if (!startup)
                return;
            DevExpress.Skins.SkinManager.EnableFormSkins();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            DevExpress.Skins.SkinManager.EnableFormSkins();
            DevExpress.UserSkins.BonusSkins.Register();

            GetUserConfig();

            Login();
        }


        public static void Login()
        {

            // Windows quotes each path the shell passes ("exe" "file"); Mono's command line quotes only
            // arguments with spaces, so the arguments are quoted here the way Windows passes them.
            string commandLine = string.Join(" ", Environment.GetCommandLineArgs().Select(a => "\"" + a + "\""));
            // Example: args C:\app.exe and D:\a b.docx give ["", "C:\app.exe", " ", "D:\a b.docx",
            // ""]; Count is 5 and [Count-2] is the file. With the executable alone, Count is 3 and
            // no file is taken. With several files, only the last is used.
            List<string> lstFile = commandLine.Split('\"').ToList();
            string[] WriteTypeString = new string[] { "utx", "doc", "docx", "xlsx", "wps", "et", "xml", "txt", "pdf" };

            if (lstFile.Count > 3)
            {
                // Takes the text after the last dot, so "D:\a b.docx" gives "docx". With no dot,
                // LastIndexOf returns -1 and the whole path is taken.
                string fileType = lstFile[lstFile.Count - 2].Substring(lstFile[lstFile.Count - 2].LastIndexOf(".") + 1,
                    lstFile[lstFile.Count - 2].Length - lstFile[lstFile.Count - 2].LastIndexOf(".") - 1);
                // Lowercased so that names like "A.DOCX" match the list.
                fileType = fileType.ToLower();
                bool isWriteTypeString = WriteTypeString.Contains(fileType);
                if (!isWriteTypeString)
                {
                    // For an unsupported extension, no form is run, so the program ends after the
                    // message.
                    XtraMessageBox.Show("不支持该文件类型", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                else
                {
                    Application.Run(new MainForm(lstFile[lstFile.Count - 2]) );
                }
            }
            else
            {
                Application.Run(new MainForm());
            }
        }






        public static bool Quit = true;

        /// <summary>
        /// 当前工作项状态(打开翻译窗口时取自LangConfig.Workitem)
        /// </summary>
        public static string Workitemstate;

        /// <summary>
        /// Only shows the exception message; nothing else is logged or closed here.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {

            Exception ex = (Exception)e.ExceptionObject;
            XtraMessageBox.Show(String.Format("发生严重错误,异常信息为:{0}", ex.Message));

        }
    }
}
