/*
 * Starts the game: it installs handlers that show the message and stack trace of any unhandled
 * exception in a message box, turns on visual styles, then runs one form chosen from the first
 * command-line argument. Each Application.Run call blocks until its form closes, so Main runs only
 * one top-level screen per launch.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace IdleAdventure
{
    internal static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.ThreadException += new ThreadExceptionEventHandler(UIThreadException);
            // Sends exceptions on the Windows Forms thread to the ThreadException handler instead
            // of the default dialog; this must be set before any form is created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            
            // 启用visual style支持
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            
            // Only args[0] is read and any extra arguments are ignored; matching is exact and
            // case-sensitive, so "-S" goes to the standard login.
            if (args.Length > 0)
            {
                if (args[0] != null)

                    switch(args[0])
                    {
                        case "-s":

                            Application.Run(new SettingForm());

                            break;
                        case "-whosyourdaddy":
                            Application.Run(new AdminSettingsForm());
                            break;
                        case "-u77":
                            Application.Run(new LoginForm_U77());

                            break;
                        default:
                            // Any unrecognised switch opens the standard login, the same as when
                            // no argument is given.
                            Application.Run(new LoginForm());
                            break;
                    }
                else
                    Application.Run(new LoginForm());
            }
            else
            {
                Application.Run(new LoginForm());
            }
        }

        // 处理UI线程异常
        private static void UIThreadException(object sender, ThreadExceptionEventArgs t)
        {
            try
            {
                string result = "Windows窗体线程异常 : \n\n";
                MessageBox.Show(result + t.Exception.Message + Environment.NewLine + t.Exception.StackTrace);
            }
            catch
            {
                MessageBox.Show("不可恢复的Windows窗体异常，应用程序将退出！");
            }
        }

        // 处理非UI线程异常
        private static void CurrentDomain_UnhandledException(object sender,UnhandledExceptionEventArgs e)
        {
            try
            {
                // If the thrown object is not an Exception, this cast throws and the catch shows
                // the fixed message instead.
                Exception error = (Exception)e.ExceptionObject;
                string result = "非窗体线程异常 : \n\n";
                MessageBox.Show(result + error.Message + Environment.NewLine + error.StackTrace);
            }
            catch
            {
                MessageBox.Show("不可恢复的非Windows窗体线程异常，应用程序将退出！");
            }
        }
    }
}
