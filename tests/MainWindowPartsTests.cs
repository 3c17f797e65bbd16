/*
 * Tests the main window's side features for the server accounts "paid", "sub", "free" and "group".
 * These are the purchase buttons that copy server links, the recharge box and the sub-account
 * popup, customer service and the ad, the group notice and member count, the settings and user
 * menus, one-click copy, and the close button. Each test opens its own Session and logs in, then
 * drives controls by name. Clicks that raise a message box are posted so that TakeMessage can read
 * the box.
 */
using demo302.SettingView;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace demo302.Tests
{
    public class MainWindowPartsTests
    {
        /// <summary>
        /// Purchase buttons are created after login from server data, so this polls until exactly
        /// one button has the title; SingleOrDefault throws if two buttons share it.
        /// </summary>
        private static Button PurchaseButton(MainForm302 main, string title) =>
            Ui.WaitFor(() => main.Controls.OfType<Button>().SingleOrDefault(b => b.Text == title));

        /// <summary>
        /// Types the code and posts the click, because the server's answer comes back as a message
        /// box.
        /// </summary>
        private static void Recharge(MainForm302 main, string code)
        {
            // Find with true searches child controls at every depth, so the box is found wherever
            // it is nested.
            Ui.Run(() => main.Controls.Find("waterTextBox", true).Single().Text = code);
            Ui.Post(((Button)main.Controls["btRecharge"]).PerformClick);
        }

        [Fact]
        public void PurchaseButtonsOpenTheServersLinks()
        {
            using (var session = new Session())
            {
                var main = session.LogIn("paid");
                var month = PurchaseButton(main, "月卡");
                var group = PurchaseButton(main, "100人群");
                // The buttons are stacked, with the second one 28 pixels below the first (719 to
                // 747).
                Assert.Equal(719, Ui.Run(() => month.Top));
                Assert.Equal(747, Ui.Run(() => group.Top));

                // Posted so the test is not blocked while the message box shown by the click is
                // open.
                Ui.Post(month.PerformClick);
                Assert.Contains("链接已复制到剪贴板", Ui.TakeMessage());
                Assert.Equal("http://localhost/month", Ui.Run(() => Clipboard.GetText()));
                Ui.Post(group.PerformClick);
                Ui.TakeMessage();
                Assert.Equal("http://localhost/qun100", Ui.Run(() => Clipboard.GetText()));
            }
        }

        [Theory]
        [InlineData("sub")]
        [InlineData("free")]
        public void GroupPackageIsRefusedToSubAccountsAndAccountsShortOfTime(string user)
        {
            using (var session = new Session())
            {
                var main = session.LogIn(user);
                Ui.Post(PurchaseButton(main, "100人群").PerformClick);
                Assert.StartsWith("请先购买时间套餐", Ui.TakeMessage());
            }
        }

        [Fact]
        public void RechargeCodeShowsTheServersAnswerAndAddsTheTime()
        {
            using (var session = new Session())
            {
                var main = session.LogIn("paid");
                // The server decides whether a code is valid; "WRONG" gets the invalid-code
                // message.
                Recharge(main, "WRONG");
                Assert.Equal("充值码无效！", Ui.TakeMessage());

                Recharge(main, "CODE-1DAY");
                Assert.Equal("充值成功！", Ui.TakeMessage());
                // "paid" starts with 29 days 23 hours 59 minutes, so adding one day reads
                // 30天23小时59分.
                Ui.WaitUntil(() => main.Controls["lbLeftUseTime"].Text == "30天23小时59分");
            }
        }

        [Fact]
        public void SubAccountRechargesForAQQInAPopup()
        {
            using (var session = new Session())
            {
                // A sub-account's recharge opens a popup that already holds the code and asks for
                // a QQ number.
                var main = session.LogIn("sub");
                Recharge(main, "CODE-1DAY");
                var popup = Ui.PopupContent();
                Assert.Equal("CODE-1DAY", Ui.Run(() => popup.Controls["tbCode"].Text));
                // "12" is refused as a QQ number, while "10001" below is accepted.
                Ui.Run(() => popup.Controls["tbQQ"].Text = "12");
                Ui.Post(((Button)popup.Controls["btOk"]).PerformClick);
                Assert.Equal("请输入正确的QQ号码！", Ui.TakeMessage());

                Ui.Run(() => popup.Controls["tbQQ"].Text = "10001");
                Ui.Post(((Button)popup.Controls["btOk"]).PerformClick);
                Assert.Equal("充值成功！", Ui.TakeMessage());
                // Success hides the popup host, which is the content's parent.
                Assert.False(Ui.Run(() => popup.Parent.Visible));
            }
        }

        [Fact]
        public void CustomerServiceAndAdComeFromTheServer()
        {
            // Mono has no browser engine, and a shown WebBrowser fills the log with X11 errors:
            // only this test's data has an ad.
            using (var session = new Session(data => data["softad"] = Newtonsoft.Json.Linq.JArray.Parse("[{ imgpath: 'about:blank' }]")))
            {
                var main = session.LogIn("paid");
                var group = Ui.Find<LinkLabel>(main, "llabQGroup");
                // The group label is filled after login, so the test waits for its text.
                Ui.WaitUntil(() => group.Text == "QQ群：20001");
                Assert.Equal("客服QQ：10009", Ui.Run(() => main.Controls["LbQQ"].Text));
                // The click is posted because it shows a message box; the group link goes to the
                // clipboard.
                Ui.Post(() => Ui.Click(group));
                Ui.TakeMessage();
                Assert.Equal("http://localhost/qqgroup", Ui.Run(() => Clipboard.GetText()));

                var web = Ui.Find<WebBrowser>(main, "web");
                Ui.WaitUntil(() => web.Visible);
                var newWindow = new CancelEventArgs();
                // OnNewWindow is protected. Calling it checks that the main window cancels any new
                // window the ad page would open.
                Ui.Run(() => typeof(WebBrowser).GetMethod("OnNewWindow", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(web, new object[] { newWindow }));
                Assert.True(newWindow.Cancel);
            }
        }

        [Fact]
        public void GroupShowsItsNoticeAndSizeAndNoGroupHidesThem()
        {
            using (var session = new Session())
            {
                // The "group" account shows its notice and a member count of 12 out of 50.
                var main = session.LogIn("group");
                Assert.Equal("群公告", Ui.Run(() => main.Controls["lbGongGaoText"].Text));
                Assert.True(Ui.Run(() => main.Controls["QunRenShu"].Visible));
                // The member count is a WPF control inside an ElementHost. Molecule and
                // Denominator hold the two numbers, and its TextBlock shows them as 12/50.
                var host = (System.Windows.Forms.Integration.ElementHost)Ui.Run(() => main.Controls["elementHost"]);
                var size = (WpfControlLibrary.UserControl2)host.Child;
                Assert.Equal(12, size.Molecule);
                Assert.Equal(50, size.Denominator);
                Assert.Equal("12/50", ((System.Windows.Controls.TextBlock)size.Content).Text);
            }
            // A second session checks an account that has no group.
            using (var session = new Session())
            {
                var main = session.LogIn("paid");
                Assert.False(Ui.Run(() => main.Controls["QunRenShu"].Visible));
                Assert.False(Ui.Run(() => main.Controls["elementHost"].Visible));

                var exchanged = false;
                // The handler is attached on the UI thread before the exchange is posted, so it
                // cannot miss the event.
                Ui.Run(() => Login.CaiShenApi.eventExChangeQun += () => exchanged = true);
                // Exchanging "qun100" fails for this account, showing the failure message and
                // never raising the exchange event.
                Ui.Post(() => Login.CaiShenApi.exchangeQun("qun100"));
                Assert.StartsWith("兑换失败", Ui.TakeMessage());
                Assert.False(exchanged);
            }
        }

        [Fact]
        public void SettingsMenuChangesTheGroupNotice()
        {
            using (var session = new Session())
            {
                var main = session.LogIn("group");
                // btSetting opens a popup menu whose first item, the notice editor, is enabled for
                // the group account.
                Ui.Click(main.Controls["btSetting"]);
                var menu = Ui.PopupContent();
                Assert.True(Ui.Run(() => menu.Controls[0].Enabled));
                Ui.Click(menu.Controls[0]);

                // The menu item opens the single NoticeChange form, filled with the current
                // notice.
                var notice = Ui.OpenForm<NoticeChange>();
                var text = Ui.Find<TextBox>(notice, "tbNotice");
                Assert.Equal("群公告", Ui.Run(() => text.Text));
                Ui.Run(() => text.Text = "今晚八点开会");
                // Saving updates the main window label, hides the form and stores the text in
                // GetAdminQun.statistics.
                Ui.Click(notice.Controls["btSave"]);
                Ui.WaitUntil(() => main.Controls["lbGongGaoText"].Text == "今晚八点开会");
                Assert.False(Ui.Run(() => notice.Visible));
                Assert.Equal("今晚八点开会", Login.CaiShenApi.GetAdminQun.statistics.qun_notice);
            }
        }

        [Fact]
        public void SettingsEntryIsOffWithoutAGroup()
        {
            using (var session = new Session())
            {
                var main = session.LogIn("paid");
                Ui.Click(main.Controls["btSetting"]);
                // For an account without a group the same first menu item is disabled.
                Assert.False(Ui.Run(() => Ui.PopupContent().Controls[0].Enabled));
            }
        }

        [Fact]
        public void UserMenuLogsOutAndEndsTheProgram()
        {
            using (var session = new Session())
            {
                var main = session.LogIn("paid");
                // Clicking the user name opens a menu whose first item logs out, and both windows
                // end up disposed.
                Ui.Click(main.Controls["lbName"]);
                Ui.Click(Ui.PopupContent().Controls[0]);
                Ui.WaitUntil(() => main.IsDisposed && session.Login.IsDisposed);
            }
        }

        [Fact]
        public void OneClickCopyCopiesThePlanBox()
        {
            using (var session = new Session())
            {
                var main = session.LogIn("paid");
                // A plan must be checked first so the plan box has text to copy.
                Ui.Run(() => main.Controls["planPanel"].Controls[0].Controls.OfType<CheckBox>().First().Checked = true);
                var plan = Ui.Find<TextBox>(main, "tbPlanData");
                Ui.WaitUntil(() => plan.Text != "");
                var copy = main.Controls["lbCopy"];

                // Copying puts the plan text on the clipboard and changes the label text.
                Ui.Click(copy);
                Assert.Equal(Ui.Run(() => plan.Text), Ui.Run(() => Clipboard.GetText()));
                Assert.Equal("复制完成！", Ui.Run(() => copy.Text));
                // OnMouseLeave is protected; invoking it restores the label text.
                Ui.Run(() => typeof(Control).GetMethod("OnMouseLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(copy, new object[] { System.EventArgs.Empty }));
                Assert.Equal("一键复制", Ui.Run(() => copy.Text));
            }
        }

        [Fact]
        public void CloseButtonHidesTheWindowsAndEndsTheProgram()
        {
            using (var session = new Session())
            {
                var main = session.LogIn("group");
                // NoticeChange is shown first so the close can be seen to hide it as well.
                Ui.Run(() => NoticeChange.GetInstance().Show());
                Ui.Click(main.Controls["btClose"]);
                Ui.WaitUntil(() => main.IsDisposed && session.Login.IsDisposed);
                Assert.False(Ui.Run(() => NoticeChange.GetInstance().Visible));
            }

            // Closed as soon as it opens, before the lotteries, planners and purchase links arrive.
            using (var session = new Session())
            {
                // The login event handler clicks close on the main window right away. The program
                // must still end with the login window disposed.
                Ui.Run(() =>
                {
                    Login.CaiShenApi.eventLogin += _ => Ui.Click(MainForm302.mainForm.Controls["btClose"]);
                    session.Login.Controls["wtbUser"].Text = "paid";
                    session.Login.Controls["wtbCipher"].Text = "pw";
                    ((Button)session.Login.Controls["btLogin"]).PerformClick();
                });
                Ui.WaitUntil(() => session.Login.IsDisposed);
            }
        }
    }
}
