/*
 * Tests registration and password retrieval end to end. Each test fills the fields on a Register
 * or RetrievePassWord form and presses its button. It then checks the message that comes back and
 * which window is visible, and finally checks that the account can log in.
 */
using System.Windows.Forms;
using Xunit;

namespace demo302.Tests
{
    public class AccountTests
    {
        [Fact]
        public void RegisterRefusesBadInputAndTakenAccountsThenReturnsTheNewAccount()
        {
            using (var session = new Session())
            {
                var login = session.Login;
                Ui.Click(login.Controls["lbRegister"]);
                var register = Ui.OpenForm<Register>();
                // Opening Register hides the login window, and btBack shows it again.
                Assert.False(Ui.Run(() => login.Visible));
                Ui.Click(register.Controls["btBack"]);
                Assert.True(Ui.Run(() => login.Visible));

                Ui.Click(login.Controls["lbRegister"]);
                register = Ui.OpenForm<Register>();
                void Send(string user, string pwd, string again, string qq)
                {
                    Ui.Run(() =>
                    {
                        register.Controls["wtbUser"].Text = user;
                        register.Controls["wtbCipher"].Text = pwd;
                        register.Controls["wtbCipher2"].Text = again;
                        register.Controls["wtbQQ"].Text = qq;
                    });
                    Ui.Post(((Button)register.Controls["btRegister"]).PerformClick);
                }
                // Each refusal leaves the Register form open with its fields, so the next Send
                // fills and presses the same form.
                Send("newuser", "secret", "other", "123456");
                Assert.Equal("两次输入的密码不一致！", Ui.TakeMessage());
                Send("newuser", "secret", "secret", "12");
                Assert.Equal("请输入正确的QQ号码！", Ui.TakeMessage());
                // An account named paid must already exist in the test's data for this refusal to
                // come back.
                Send("paid", "secret", "secret", "123456");
                Assert.Equal("该账号已被注册！", Ui.TakeMessage());
                Assert.True(Ui.Run(() => register.Visible));

                // A successful registration disposes the Register form and puts the new name in
                // the login window's user box.
                Send("newuser", "secret", "secret", "123456");
                Ui.WaitUntil(() => login.Visible);
                Assert.True(Ui.Run(() => register.IsDisposed));
                Assert.Equal("newuser", Ui.Run(() => login.Controls["wtbUser"].Text));
                // A just-registered account has no paid time, yet it still reaches the main window
                // with its name shown.
                var main = session.LogIn("newuser", "secret");
                Assert.Equal("newuser", Ui.Run(() => main.Controls["lbName"].Text));
            }
        }

        [Fact]
        public void RetrievePasswordNeedsTheRegisteredQQ()
        {
            using (var session = new Session())
            {
                Ui.Click(session.Login.Controls["lbRetrievePassword"]);
                var retrieve = Ui.OpenForm<RetrievePassWord>();
                void Send(string qq)
                {
                    Ui.Run(() =>
                    {
                        retrieve.Controls["wtbUser"].Text = "paid";
                        retrieve.Controls["wtbQQ"].Text = qq;
                        retrieve.Controls["wtbCipher"].Text = "newpw";
                    });
                    Ui.Post(((Button)retrieve.Controls["btRetrieve"]).PerformClick);
                }
                // A QQ that differs from the registered one is refused, and the login window stays
                // hidden.
                Send("99999");
                Assert.Equal("QQ号码与注册时填写的不一致！", Ui.TakeMessage());
                Assert.False(Ui.Run(() => session.Login.Visible));

                // 10001 must be the QQ that paid registered with. After success the login window
                // returns and the new password works.
                Send("10001");
                Ui.WaitUntil(() => session.Login.Visible && !retrieve.Visible);
                session.LogIn("paid", "newpw");
            }
        }
    }
}
