/*
 * Allows one running instance through a named mutex, then shows an environment-check dialog, a
 * login dialog and the Main form in turn. Each later step runs only when a static MyGlobal flag,
 * read after the earlier dialog closes, is true.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace synoVo
{
    class FirewallAppInfo 
    {
        public bool mListAdded;
        public bool mEnabled;        

        public FirewallAppInfo()
        {

        }
    }

    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool createdNew;
            // The mutex is created already owned by this thread and held for the whole run, so a
            // second launch sees createdNew as false and exits at once.
            System.Threading.Mutex m = new Mutex(true, "SELNELOR_synoVo", out createdNew);
            if (!createdNew)
                return;

          
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // CheckEnv sets the flag once NanumGothic.ttf is in the working folder.
            new CheckEnv().ShowDialog();

            if (MyGlobal.isCheckEnv == true)
            {
                // The font file is loaded from the current working directory, not from the
                // executable's folder.
                MyGlobal.privateFont.AddFontFile(System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "NanumGothic.ttf"));
                MyGlobal.isLoginSetting = false;
                MyGlobal.isLogin=false;

                Login frmLogin = new Login();
                MyGlobal.login = frmLogin;

                if (frmLogin.m_isShow)
                {
                    frmLogin.ShowInTaskbar = false;
                    frmLogin.ShowDialog();
                }

                if (MyGlobal.isLogin)
                {
                   Application.Run(new Main());
                }
            }

            m.ReleaseMutex();
        }
    }
}
