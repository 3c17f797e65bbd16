using Socket.SocketBase;
using System;
using System.Windows.Forms;

namespace demo302
{
    static class Program
    {
        /// <summary>
        /// This program's id on the plan server; it also names the saved user settings.
        /// </summary>
        public static string SoftId = "302";

        /// <summary>
        /// Runs the login window; when the server can't be reached, says so and ends.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Login login;
            try
            {
                login = new Login();
            }
            catch (SocketQuitException)
            {
                MessageBox.Show("无法连接服务器，请检查网络后重试！", "连接失败");
                return;
            }
            Application.Run(login);
        }
    }
}
