/*
 * Tests the main window's plan features against the local server: switching lottery, choosing
 * plans, planner and plan length, refreshing on a new draw, an expired account, the account timer,
 * and the PlanData list behind the plan box. Plans are chosen by toggling check boxes in
 * planPanel. Results arrive later from the server, so the tests wait by polling the plan box text.
 */
using Socket.DataPackRecive;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Tools;
using Xunit;

namespace demo302.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Reads the plan box text on the UI thread.
        /// </summary>
        private static string PlanText(MainForm302 main) => Ui.Run(() => main.Controls["tbPlanData"].Text);

        private static void ClickPlan(MainForm302 main, string name)
        {
            // ^= true toggles the box, so the same call both selects and cancels a plan.
            Ui.Run(() => main.Controls["planPanel"].Controls[0].Controls.OfType<CheckBox>().Single(c => c.Text == name).Checked ^= true);
        }

        /// <summary>
        /// Returns the one child with the given text; Single throws if none or several match.
        /// </summary>
        private static Control Named(Control parent, string text) => Ui.Run(() => parent.Controls.Cast<Control>().Single(c => c.Text == text));

        [Fact]
        public void LoadsTheFirstLotteryAndSwitchesToAnother()
        {
            using (var session = new Session())
            {
                var main = session.LogIn("paid");
                // The first lottery from the server is PK10, with ten number labels.
                Assert.Equal("PK10", Ui.Run(() => main.Controls["lbLotteryName"].Text));
                Assert.Equal(10, Ui.Run(() => main.allLable.Count));
                // "paid" has 29 days 23 hours 59 minutes left; the draw countdown shows two
                // two-digit parts.
                Assert.Equal("29天23小时59分", Ui.Run(() => main.Controls["lbLeftUseTime"].Text));
                Assert.Matches(@"^\d\d:\d\d$", Ui.Run(() => main.Controls["lbLeftTime"].Text));

                Ui.Click(main.Controls["btLottery"]);
                var lotteries = Ui.PopupContent();
                Ui.Click(Named(lotteries, "时时彩"));

                var history = (ListView)main.Controls["lvHistory"];
                // The switch is done when the newest history row holds five numbers, as this
                // lottery draws.
                Ui.WaitUntil(() => history.Items[0].SubItems[1].Text.Trim().Split(' ').Length == 5);
                Assert.Equal("时时彩", Ui.Run(() => main.Controls["btLottery"].Text));
                Assert.Equal("时时彩", Ui.Run(() => main.Controls["lbLotteryName"].Text));
                Assert.Equal(5, Ui.Run(() => main.allLable.Count));
                // The plan check boxes are rebuilt for the new lottery with 万位 first, and the
                // lottery popup closes.
                Assert.Equal("万位", Ui.Run(() => main.Controls["planPanel"].Controls[0].Controls[0].Text));
                Assert.False(Ui.Run(() => lotteries.Parent.Visible));
            }
        }

        [Fact]
        public void SelectedPlansShowInThePlanBoxUntilCancelled()
        {
            using (var session = new Session())
            {
                var main = session.LogIn("paid");
                // The tip shows while no plan is selected.
                Assert.True(Ui.Run(() => main.Controls["lbTip"].Visible));

                ClickPlan(main, "冠军");
                // Plan text starts with the plan name, planner 甲, the position and the default
                // length of three periods.
                Ui.WaitUntil(() => PlanText(main).StartsWith("【冠军】甲 第1位 3期计划"));
                ClickPlan(main, "亚军");
                Ui.WaitUntil(() => PlanText(main).Contains("【亚军】甲 第2位 3期计划"));
                Assert.False(Ui.Run(() => main.Controls["lbTip"].Visible));

                ClickPlan(main, "冠军");
                // Cancelling one plan removes only its lines.
                Ui.WaitUntil(() => !PlanText(main).Contains("冠军"));
                ClickPlan(main, "亚军");
                Ui.WaitUntil(() => PlanText(main) == "");
                Assert.True(Ui.Run(() => main.Controls["lbTip"].Visible));
            }
        }

        [Fact]
        public void AnotherPlannerOrLengthAsksForThePlansAgain()
        {
            using (var session = new Session())
            {
                var main = session.LogIn("paid");
                ClickPlan(main, "冠军");
                Ui.WaitUntil(() => PlanText(main).StartsWith("【冠军】甲"));

                // Planner buttons sit in PlannerPanel; picking 乙 fetches the selected plans again
                // for that planner.
                Ui.Click(Named(main.Controls["PlannerPanel"].Controls[0], "乙"));
                Ui.WaitUntil(() => PlanText(main).StartsWith("【冠军】乙"));
                Assert.Equal("乙", Ui.Run(() => main.Planner));

                // lbNum opens a popup of plan lengths; choosing 5期 makes GetNum return "5" and
                // fetches again.
                Ui.Click(main.Controls["lbNum"]);
                var lengths = Ui.PopupContent();
                Ui.Click(Named(lengths, "5期"));
                Ui.WaitUntil(() => PlanText(main).StartsWith("【冠军】乙 第1位 5期计划"));
                Assert.Equal("5", Ui.Run(() => main.GetNum()));
                Assert.False(Ui.Run(() => lengths.Parent.Visible));
            }
        }

        [Fact]
        public void NewDrawRefreshesIssueHistoryAndPlansThenPushes()
        {
            // A short interval in the server data brings a new draw within the test.
            using (var session = new Session(data => data["interval"] = 2))
            {
                var main = session.LogIn("paid");
                var pushes = 0;
                Ui.Run(() => main.eventPushQQData += () => pushes++);
                Ui.Click(main.Controls["cboxMusic"]);
                ClickPlan(main, "冠军");
                Ui.WaitUntil(() => PlanText(main) != "");
                var issue = Ui.Run(() => main.Controls["lbStage"].Text);

                // The first push marks the refresh that follows a new draw.
                Ui.WaitUntil(() => pushes == 1);
                Assert.NotEqual(issue, Ui.Run(() => main.Controls["lbStage"].Text));
                Assert.Equal($"第{MainForm302.planNo}期", Ui.Run(() => main.Controls["lbStage"].Text));
                var newest = Ui.Run(() => ((ListView)main.Controls["lvHistory"]).Items[0]);
                // History rows show the last four characters of the issue number, and planNum
                // joins the drawn numbers with commas, as the labels show them.
                Assert.Equal(MainForm302.planNo.Substring(MainForm302.planNo.Length - 4), newest.Text);
                Assert.Equal(string.Join(",", Ui.Run(() => main.allLable.Select(l => l.Text))), MainForm302.planNum);
                // Characters from index 8 of planNo give the period sequence, and plans cover
                // blocks of three. For example, sequence 14 gives 14 - 2 + 1 = 013 through 016 - 1
                // = 015.
                var seq = int.Parse(MainForm302.planNo.Substring(8));
                Assert.Matches($@"{seq - seq % 3 + 1:000}-{seq - seq % 3 + 3:000}期", PlanText(main));
            }
        }

        [Fact]
        public void AccountWithoutTimeGetsTheExpiryMessageInThePlanBox()
        {
            using (var session = new Session())
            {
                var main = session.LogIn("free");
                // "free" has no time left, so its plan box shows the expiry message instead of
                // plans.
                Assert.Equal("已过期", Ui.Run(() => main.Controls["lbLeftUseTime"].Text));

                ClickPlan(main, "冠军");
                Ui.WaitUntil(() => PlanText(main) == "账号已到期，请充值后使用！");
            }
        }

        [Fact]
        public void TimeRunningOutClosesBothWindows()
        {
            // The added account has a small retime, so its time runs out during the test.
            using (var session = new Session(data => ((Newtonsoft.Json.Linq.JArray)data["accounts"]).Add(
                       Newtonsoft.Json.Linq.JObject.Parse("{ user: 'soon', pwd: 'pw', qq: '10005', retime: 3 }"))))
            {
                var main = session.LogIn("soon");
                Assert.True(Ui.Run(() => main.Visible));
                // Once the time is gone both windows are disposed without any click.
                Ui.WaitUntil(() => main.IsDisposed && session.Login.IsDisposed);
            }
        }

        [Fact]
        public void PlanDataKeepsOnePlanANameInOrderAndReportsEachChange()
        {
            // PlanData is used on its own, without any window.
            var plans = new PlanData();
            var changes = 0;
            plans.PlanDataChange += _ => changes++;
            PlanResult Plan(string name, string text) => new PlanResult { planname = name, plan = text };
            Assert.Equal("", plans.ToStringToView());

            plans.Add(Plan("a", "A1"));
            plans.Add(Plan("b", "B"));
            // Adding a name already present replaces that plan where it stands, so adding a, b, a
            // gives "A2\r\nB".
            plans.Add(Plan("a", "A2"));
            Assert.Equal("A2\r\nB", plans.ToStringToView());
            plans.Remove("a");
            Assert.Equal("B", plans.ToStringToView());
            plans.SetAllPlan(new List<PlanResult> { Plan("c", "C"), Plan("d", "D") });
            Assert.Equal("C\r\nD", plans.ToStringToView());
            plans.Dis();
            Assert.Equal("", plans.ToStringToView());
            // Six changes are counted: three adds, one remove, one SetAllPlan and one Dis, each
            // reporting once.
            Assert.Equal(6, changes);
        }
    }
}
