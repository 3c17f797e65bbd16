/*
 * Tests pushing each new draw to named chat windows. The open windows are listed in
 * USER32_OPEN_WINDOWS, and the share form starts pushing. After the next draw the form reports,
 * for each typed window, whether it was sent, and the clipboard holds the sent message. A
 * sub-account without the sending right is refused.
 */
using demo302.Control_From;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace demo302.Tests
{
    public class ShareToQQTests
    {
        [Fact]
        public void NewDrawIsSentToEveryOpenNamedWindowAndAClosedOneIsReported()
        {
            // Only these two names count as open, so 计划群C, typed below, is reported as unsent.
            Environment.SetEnvironmentVariable("USER32_OPEN_WINDOWS", "计划群A|计划群B");
            using (var session = new Session(data => data["interval"] = 2))
            {
                var main = session.LogIn("paid");
                Ui.Click(main.Controls["btShareQQ"]);
                var share = Ui.OpenForm<ShareToQQ>();
                // The share form is centred horizontally on the main window.
                Assert.Equal(Ui.Run(() => main.Left + (main.Width - share.Width) / 2), Ui.Run(() => share.Left));

                Ui.Run(() => share.Controls["tbWindows"].Text = "计划群A\r\n计划群C\r\n计划群B");
                Ui.Click(share.Controls["btStart"]);
                // Starting sets QQPushing and shows the pushing label; closing only hides the
                // form, so its report box can still be read.
                Assert.True(Ui.Run(() => main.QQPushing && main.Controls["lbPushiing"].Visible));
                Ui.Run(share.Close);
                Assert.False(Ui.Run(() => share.Visible));

                var report = Ui.Find<TextBox>(share, "tbReport");
                // Waits up to 15 for more than three lines; the report follows the typed order A,
                // C, B.
                Ui.WaitUntil(() => report.Lines.Length > 3, 15);
                var lines = Ui.Run(() => report.Lines);
                Assert.EndsWith($"计划群A：已发送第{MainForm302.planNo}期", lines[0]);
                Assert.EndsWith("计划群C：窗口未打开，未发送", lines[1]);
                Assert.EndsWith($"计划群B：已发送第{MainForm302.planNo}期", lines[2]);
                var sent = Ui.Run(() => Clipboard.GetText());
                // The clipboard holds the message as sent: issue, drawn numbers, then planner 甲
                // and the three-period plan.
                Assert.StartsWith($"第{MainForm302.planNo}期 开奖号码：{MainForm302.planNum}\r\n计划员：甲  3期计划", sent);

                // A second click on the same button stops pushing.
                Ui.Click(share.Controls["btStart"]);
                Assert.False(Ui.Run(() => main.QQPushing));
            }
        }

        [Fact]
        public void SubAccountWithoutTheSendingRightIsRefused()
        {
            using (var session = new Session())
            {
                var main = session.LogIn("sub");
                // Posted because the refusal shows a message box; afterwards no ShareToQQ form is
                // visible.
                Ui.Post(() => Ui.Click(main.Controls["btShareQQ"]));
                Assert.Equal("无权限进行操作！", Ui.TakeMessage());
                Assert.Empty(Ui.Run(() => Application.OpenForms.OfType<ShareToQQ>().Where(f => f.Visible).ToList()));
            }
        }
    }
}
