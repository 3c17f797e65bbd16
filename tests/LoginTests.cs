/*
 * Logs in through the real login window against the local plan server and checks what is
 * remembered. After a successful login the account name is saved for the next Login window. The
 * password is saved only when the remember box was checked. A wrong password keeps the login
 * window up and shows the server's message.
 */
using System.Windows.Forms;
using WindowsFormsControlLibrary控件库;
using Xunit;

namespace demo302.Tests
{
    public class LoginTests
    {
        [Fact]
        public void RightPasswordOpensMainWindowAndTheAccountIsRememberedWithoutPassword()
        {
            using (var session = new Session())
            {
                // LogIn fills the form, clicks login and waits for the main window to finish
                // loading.
                var main = session.LogIn("paid");

                // The login window is hidden, not closed, while the main window is open.
                Assert.False(Ui.Run(() => session.Login.Visible));
                Assert.Equal("paid", Ui.Run(() => main.Controls["lbName"].Text));
                Ui.Run(main.Close);
                // Closing the main window also disposes the hidden login window.
                Assert.True(Ui.Run(() => session.Login.IsDisposed));
                // A fresh Login shows what the first one saved: the account, an empty password and
                // an unchecked box.
                var next = Ui.Run(() => new Login());
                Ui.Run(next.Show);
                Assert.Equal("paid", Ui.Run(() => next.Controls["wtbUser"].Text));
                Assert.Equal("", Ui.Run(() => next.Controls["wtbCipher"].Text));
                Assert.False(Ui.Run(() => ((CheckBox_new)next.Controls["ncbSavePasswork"]).Check));
            }
        }

        [Fact]
        public void CheckedRememberBoxKeepsThePasswordForTheNextStart()
        {
            using (var session = new Session())
            {
                // Clicking CheckBox_new sets its Image to the very CheckImage object, which the
                // next assert compares by reference.
                var box = Ui.Find<CheckBox_new>(session.Login, "ncbSavePasswork");
                Ui.Click(box);
                Assert.Same(Ui.Run(() => box.CheckImage), Ui.Run(() => box.Image));
                var main = session.LogIn("paid");
                Ui.Run(main.Close);

                var next = Ui.Run(() => new Login());
                Ui.Run(next.Show);
                // "pw" is the default password that LogIn types.
                Assert.Equal("pw", Ui.Run(() => next.Controls["wtbCipher"].Text));
                Assert.True(Ui.Run(() => ((CheckBox_new)next.Controls["ncbSavePasswork"]).Check));
            }
        }

        [Fact]
        public void WrongPasswordShowsTheServersMessageAndTheLoginWindowStays()
        {
            using (var session = new Session())
            {
                Ui.Run(() =>
                {
                    session.Login.Controls["wtbUser"].Text = "paid";
                    session.Login.Controls["wtbCipher"].Text = "wrong";
                    ((Button)session.Login.Controls["btLogin"]).PerformClick();
                });

                // TakeMessage returns the text of the message box, and that text comes from the
                // server.
                Assert.Equal("账号或密码错误！", Ui.TakeMessage());
                Assert.True(Ui.Run(() => session.Login.Visible));
                // mainForm stays null because Session resets it and no main window was created.
                Assert.Null(MainForm302.mainForm);
            }
        }
    }
}
