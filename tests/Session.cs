using demo302.Control_From;
using demo302.SettingView;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tools;
using Xunit;

namespace demo302.Tests
{
    /// <summary>
    /// A stand-in server of its own, on a free port, with the tests' data (changed as a test
    /// needs), and the login window opened against it as the program opens it.
    /// </summary>
    sealed class Session : IDisposable
    {
        public Session(Action<JObject> change = null)
        {
            var data = JObject.Parse(File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(Session).Assembly.Location), "testdata.json")));
            change?.Invoke(data);
            var file = Path.GetTempFileName();
            File.WriteAllText(file, data.ToString());
            Server = new PlanServer.PlanServer(file);
            Server.Start(0);
            Environment.SetEnvironmentVariable("PLAN_SERVER_URI", "127.0.0.1");
            Environment.SetEnvironmentVariable("PLAN_SERVER_PORT", Server.Port.ToString());
            Ui.Errors.Clear();
            Login = Ui.Run(() =>
            {
                MainForm302.planData = new PlanData();
                MainForm302.mainForm = null;
                var login = new Login();
                login.Show();
                return login;
            });
        }

        public PlanServer.PlanServer Server { get; }

        public Login Login { get; }

        /// <summary>
        /// Logs in through the login window and waits for the main window to load: its planners,
        /// its history, and its notice one second after it opens.
        /// </summary>
        public MainForm302 LogIn(string user, string pwd = "pw")
        {
            Ui.Run(() =>
            {
                Login.Controls["wtbUser"].Text = user;
                Login.Controls["wtbCipher"].Text = pwd;
                ((Button)Login.Controls["btLogin"]).PerformClick();
            });
            var main = Ui.WaitFor(() => MainForm302.mainForm);
            Ui.WaitUntil(() => main.Controls["PlannerPanel"].Controls.Count > 0 && ((ListView)main.Controls["lvHistory"]).Items.Count > 0
                               && (!main.Controls["elementHost"].Visible || main.Controls["lbGongGaoText"].Text != ""));
            return main;
        }

        public void Dispose()
        {
            Ui.Run(() =>
            {
                Login.CaiShenApi.quitLogin();
                foreach (var popup in Ui.OpenPopups())
                    popup.Close();
                foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                    form.Dispose();
                Login.Dispose();
                NoticeChange.GetInstance().Dispose();
                ShareToQQ.GetInstance().Dispose();
                RetrievePassWord.GetInstance().Dispose();
                UserControl_DrowDown_Setting.GetInstance().Dispose();
            });
            Server.Stop();
            Assert.Empty(Ui.Errors);
        }
    }
}
