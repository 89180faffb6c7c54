/*
 * Entry point: the login dialog is shown modally first, and the main window runs only if it
 * returns OK; any other result ends the program.
 */
using System;
using System.Windows.Forms;

namespace 密码管理器
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。先登录，登录成功后打开主界面。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (new LoginFrm().ShowDialog() == DialogResult.OK)
                Application.Run(new MainFrm());
        }
    }
}
