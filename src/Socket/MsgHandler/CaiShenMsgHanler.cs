using demo302;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Socket.DataPackRecive;
using Socket.SocketBase;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Socket.MsgHandler
{
    /// <summary>
    /// The client of the plan server. Every request is one JSON message with its "cmd"; the server
    /// answers each in the order they arrive with {code, msg, data}. An answer raises its event on
    /// the thread that created the API (the login window's UI thread). A refused request
    /// (code 1) shows the server's text through the MsgBox and raises nothing; a plan request for
    /// an account without time (code 2) raises EventPlanResultUserExpired.
    /// </summary>
    public class CaiShenMsgHanler
    {
        private const int Expired = 2;
        private static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings
        {
            // Escapes '&', so no text can hold the end mark "&sup;".
            StringEscapeHandling = StringEscapeHandling.EscapeHtml
        };

        private readonly ClientSocket socket;
        private readonly SynchronizationContext context;
        private readonly MsgBox msgBox;
        private readonly string softId;
        private readonly Queue<Action<JObject>> waiting = new Queue<Action<JObject>>();
        private readonly Timer clock;
        private readonly List<string> checkPlans = new List<string>();
        private string planNum;
        private string lastIssue;
        private int leftSeconds;
        private DateTime expiry;
        private bool hasTime;
        private bool closed;

        public CaiShenMsgHanler(string ip, int port, string softId, MsgBox msgBox, string endMark)
        {
            this.softId = softId;
            this.msgBox = msgBox;
            context = SynchronizationContext.Current ?? new SynchronizationContext();
            socket = new ClientSocket(ip, port, endMark, Receive);
            clock = new Timer(_ => context.Post(Tick, null), null, 1000, 1000);
        }

        public event Action<StartAdvertising> eventAdvertisement;
        public event Action<VersionNew> EventVersionUpdata;
        public event Action<bool> eventLogin;
        public event Action<List<LotteryId>> EventLotteryIdLoadComPletion;
        public event Action<List<lotteryAndPlannerData>> EventPlannerLoadComPletion201;
#pragma warning disable CS0067 // The main window only detaches it.
        public event Action<PlannerAndPlan> EventPlannerLoadComPletion;
#pragma warning restore CS0067
        public event Action<nextPlan> EventNewLotteryLoadComPletion;
        public event Action<List<historyPlay>> EventHistoryPlanLoadCompletion;
        public event Action<List<PlanResult>, List<string>> EventPlanResultLoadComPletion;
        public event Action<List<PlanResult>> EventAllPlanResultLoadComPletion;
        public event Action<List<string>, string, bool> EventPlanResultUserExpired;
        public event Action evnetUserDueHandle;
        public event Action<List<Softad>> EventSoftAdLoadComPlention;
        public event Action<CustomerServiceQQ> EventCustomerServiceQQLoadComPlention;
        public event Action<List<RechargeLinkList>> eventBuyRechangeCode;
        public event Action eventExChangeQun;

        /// <summary>The program's own version; a newer one on the server stops the login.</summary>
        public decimal Version { get; } = 1.0m;
        public string UserName { get; private set; }
        /// <summary>A sub-account's rights; null for a main account.</summary>
        public int? Power { get; private set; }
        public AdminQun GetAdminQun { get; private set; }
        public bool NoQun { get; private set; }
        public string lotteryId { get; set; }
        public string Planner { get; set; }

        public bool UserExpiryFor1Hours => expiry - DateTime.Now < TimeSpan.FromHours(1);

        public string StrReTime
        {
            get
            {
                var left = expiry - DateTime.Now;
                return left > TimeSpan.Zero ? $"{left.Days}天{left.Hours}小时{left.Minutes}分" : "已过期";
            }
        }

        /// <summary>The time to the next draw, as mm:ss.</summary>
        public string NextPlanLeftTime => $"{leftSeconds / 60:00}:{leftSeconds % 60:00}";

        public void Advertisement()
        {
            Request("advertisement", null, data => eventAdvertisement?.Invoke(data.ToObject<StartAdvertising>()));
        }

        public void VersionUpdata()
        {
            Request("version", null, data => EventVersionUpdata?.Invoke(data.ToObject<VersionNew>()));
        }

        public void Login(string user, string pwd)
        {
            Request("login", new { user, pwd }, data =>
            {
                UserName = (string)data["user"];
                Power = (int?)data["power"];
                GetAdminQun = data["qun"].ToObject<AdminQun>();
                NoQun = GetAdminQun == null;
                SetTime((double)data["retime"]);
                eventLogin?.Invoke(true);
            });
        }

        public void Register(string user, string pwd, string qq, Action done)
        {
            Request("register", new { user, pwd, qq }, data => done());
        }

        public void RetrievePassWord(string user, string qq, string pwd, Action done)
        {
            Request("retrieve", new { user, qq, pwd }, data => done());
        }

        public void ExitLogin()
        {
            hasTime = false;
            Request("logout", null, data => { });
        }

        public void quitLogin()
        {
            closed = true;
            clock.Dispose();
            socket.Close();
        }

        public void GetLotteryId()
        {
            Request("lotteryid", null, data => EventLotteryIdLoadComPletion?.Invoke(data.ToObject<List<LotteryId>>()));
        }

        public void GetPlanner()
        {
            Request("planner", null, data => EventPlannerLoadComPletion201?.Invoke(data.ToObject<List<lotteryAndPlannerData>>()));
        }

        /// <summary>
        /// Asks for the newest draw, the history and the checked plans of the current lottery.
        /// </summary>
        public void GetHisToryPlanAndNewPlan(string num, string planner)
        {
            NewPlay(first: true);
            HistoryPlay();
            GetPlanResult(num, planner);
        }

        /// <summary>
        /// Asks for the newest draw and starts the countdown to the next one. The first call for a
        /// lottery always raises EventNewLotteryLoadComPletion; a later one only when the issue is
        /// new, and then it refreshes the history and every checked plan.
        /// </summary>
        public void NewPlay(bool first = false)
        {
            Request("newplay", new { lotteryId }, data =>
            {
                var plan = data.ToObject<nextPlan>();
                leftSeconds = Math.Max(plan.lefttime, 1);
                if (!first && plan.num == lastIssue)
                    return;
                lastIssue = plan.num;
                EventNewLotteryLoadComPletion?.Invoke(plan);
                if (first)
                    return;
                HistoryPlay();
                GetPlanResult(planNum, Planner);
            });
        }

        public void HistoryPlay()
        {
            Request("history", new { lotteryId }, data => EventHistoryPlanLoadCompletion?.Invoke(data.ToObject<List<historyPlay>>()));
        }

        /// <summary>Asks for every checked plan; num is the plan length.</summary>
        public void GetPlanResult(string num, string planner)
        {
            planNum = num;
            Planner = planner;
            RequestPlans(num, planner, checkPlans.ToList(), true, list => EventAllPlanResultLoadComPletion?.Invoke(list));
        }

        /// <summary>Asks for one plan, which joins the checked plans.</summary>
        public void GetOnePlanResult(string num, string planner, string planName)
        {
            if (!checkPlans.Contains(planName))
                checkPlans.Add(planName);
            var names = new List<string> { planName };
            RequestPlans(num, planner, names, false, list => EventPlanResultLoadComPletion?.Invoke(list, names));
        }

        public void RemoveCheckPlan(string planName)
        {
            checkPlans.Remove(planName);
        }

        public void RemoveCheckPlanAll()
        {
            checkPlans.Clear();
        }

        public void GetSoftAd()
        {
            Request("softad", null, data => EventSoftAdLoadComPlention?.Invoke(data.ToObject<List<Softad>>()));
        }

        public void GetCustomerServiceQQ()
        {
            Request("customerservice", null, data => EventCustomerServiceQQLoadComPlention?.Invoke(data.ToObject<CustomerServiceQQ>()));
        }

        public void buyRechangeCode()
        {
            Request("rechargelinks", null, data => eventBuyRechangeCode?.Invoke(data.ToObject<List<RechargeLinkList>>()));
        }

        /// <summary>Sends a recharge code (with the QQ it is for, from a sub-account) and shows the answer.</summary>
        public void rechargeCode(string code, string qq = null)
        {
            Request("recharge", new { code, qq }, data =>
            {
                SetTime((double)data["retime"]);
                msgBox.Show((string)data["msg"]);
            });
        }

        public void exchangeQun(string tag)
        {
            Request("exchangequn", new { tag }, data =>
            {
                GetAdminQun = data.ToObject<AdminQun>();
                NoQun = false;
                eventExChangeQun?.Invoke();
            });
        }

        /// <summary>Sets the group's notice; GetAdminQun then holds it.</summary>
        public void UpdateNotice(string notice, Action done)
        {
            Request("notice", new { notice }, data =>
            {
                GetAdminQun = data.ToObject<AdminQun>();
                done();
            });
        }

        private void RequestPlans(string num, string planner, List<string> names, bool isAll, Action<List<PlanResult>> done)
        {
            Request("plan", new { lotteryId, planner, num, names }, data => done(data.ToObject<List<PlanResult>>()),
                msg => EventPlanResultUserExpired?.Invoke(names, msg, isAll));
        }

        private void SetTime(double seconds)
        {
            expiry = DateTime.Now.AddSeconds(seconds);
            hasTime = seconds > 0;
        }

        /// <summary>
        /// Runs each second on the API's thread: counts down to the next draw and asks for it at
        /// zero, and raises evnetUserDueHandle when the account's time runs out.
        /// </summary>
        private void Tick(object state)
        {
            if (closed)
                return;
            if (leftSeconds > 0 && --leftSeconds == 0)
                NewPlay();
            if (hasTime && expiry <= DateTime.Now)
            {
                hasTime = false;
                evnetUserDueHandle?.Invoke();
            }
        }

        private void Request(string cmd, object args, Action<JToken> done, Action<string> expired = null)
        {
            if (closed)
                return;
            var request = args == null ? new JObject() : JObject.FromObject(args);
            request["cmd"] = cmd;
            request["soft"] = softId;
            lock (waiting)
            {
                waiting.Enqueue(reply =>
                {
                    var code = (int)reply["code"];
                    if (code == 0)
                        done(reply["data"]);
                    else if (code == Expired && expired != null)
                        expired((string)reply["msg"]);
                    else
                        msgBox.Show((string)reply["msg"]);
                });
                socket.Send(JsonConvert.SerializeObject(request, JsonSettings));
            }
        }

        /// <summary>Runs on the connection's thread; the answer goes to the API's thread.</summary>
        private void Receive(string message)
        {
            Action<JObject> answer;
            lock (waiting)
                answer = waiting.Dequeue();
            var reply = JObject.Parse(message);
            context.Post(_ => answer(reply), null);
        }
    }
}
