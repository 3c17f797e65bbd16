// Stand-in for the plan server, which can't be had here (see Program).
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace PlanServer
{
    /// <summary>
    /// Answers each request, in the order it arrives, with {cmd, code, msg, data}: code 0 is done,
    /// 1 refused (msg says why), 2 a plan asked for by an account without time. Messages are UTF-8
    /// JSON, each ended by "&amp;sup;". The answers come from the data file and from what it keeps
    /// while it runs: accounts, sessions and draws, a new draw of every lottery each interval.
    /// It stands in for sign-in and billing too: an account registered on it has no paid time,
    /// and it accepts no recharge code and no group exchange but for what the data file gives.
    /// </summary>
    public class PlanServer
    {
        private const string EndMark = "&sup;";
        private const int KeptDraws = 100;
        private const int PlanCycles = 5;
        private static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings
        {
            StringEscapeHandling = StringEscapeHandling.EscapeHtml
        };

        private readonly ServerData data;
        private readonly object state = new object();
        private readonly Random random = new Random();
        private readonly string day = DateTime.Now.ToString("yyyyMMdd");
        private readonly List<TcpClient> clients = new List<TcpClient>();
        private TcpListener listener;
        private Timer drawClock;
        private DateTime nextDraw;
        private int issue;

        public PlanServer(string dataFile)
        {
            data = JsonConvert.DeserializeObject<ServerData>(File.ReadAllText(dataFile));
            var imgpath = (string)data.advertisement["imgpath"];
            if (!string.IsNullOrEmpty(imgpath) && !imgpath.Contains("://"))
                data.advertisement["imgpath"] = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(dataFile)), imgpath);
            foreach (var account in data.accounts)
                account.expiry = DateTime.Now.AddSeconds(account.retime);
            for (var i = 0; i < data.historyCount; i++)
                Draw();
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        /// <summary>Listens on 127.0.0.1 (port 0 takes a free one) and starts drawing.</summary>
        public void Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            nextDraw = DateTime.Now.AddSeconds(data.interval);
            drawClock = new Timer(_ =>
            {
                lock (state)
                {
                    Draw();
                    nextDraw = DateTime.Now.AddSeconds(data.interval);
                }
            }, null, data.interval * 1000, data.interval * 1000);
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            drawClock.Dispose();
            listener.Stop();
            lock (state)
                clients.ForEach(c => c.Close());
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    var client = listener.AcceptTcpClient();
                    lock (state)
                        clients.Add(client);
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
            }
        }

        private void Serve(TcpClient client)
        {
            var session = new Session();
            var stream = client.GetStream();
            var reader = new StreamReader(stream, new UTF8Encoding(false));
            var buffer = new char[4096];
            var text = new StringBuilder();
            try
            {
                int read;
                while ((read = reader.Read(buffer, 0, buffer.Length)) > 0)
                {
                    text.Append(buffer, 0, read);
                    for (var end = text.ToString().IndexOf(EndMark, StringComparison.Ordinal); end >= 0;
                         end = text.ToString().IndexOf(EndMark, StringComparison.Ordinal))
                    {
                        var request = JObject.Parse(text.ToString(0, end));
                        text.Remove(0, end + EndMark.Length);
                        JObject reply;
                        lock (state)
                            reply = Answer(session, request);
                        var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(reply, JsonSettings) + EndMark);
                        stream.Write(bytes, 0, bytes.Length);
                    }
                }
            }
            catch (Exception ex) when (ex is IOException || ex is ObjectDisposedException)
            {
            }
            finally
            {
                client.Close();
            }
        }

        private JObject Answer(Session session, JObject request)
        {
            var cmd = (string)request["cmd"];
            switch (cmd)
            {
                case "advertisement":
                    return Reply(cmd, data.advertisement);
                case "version":
                    return Reply(cmd, data.version);
                case "softad":
                    return Reply(cmd, data.softad);
                case "customerservice":
                    return Reply(cmd, data.customerService);
                case "rechargelinks":
                    return Reply(cmd, data.rechargeLinks);
                case "lotteryid":
                    return Reply(cmd, data.lotteries.Select(l => new { Lottery_id = l.id, Lottery_name = l.name }));
                case "planner":
                    return Reply(cmd, data.lotteries.Select(l => new { lotteryId = l.id, lotteryData = new { planer = l.planners, planname = l.plans } }));
                case "newplay":
                    var last = LotteryOf(request).draws.Last();
                    return Reply(cmd, new { num = last.issue, number = string.Join(",", last.numbers), lefttime = (int)Math.Ceiling((nextDraw - DateTime.Now).TotalSeconds) });
                case "history":
                    return Reply(cmd, LotteryOf(request).draws.AsEnumerable().Reverse().Take(data.historyCount)
                        .Select(d => new { num = d.issue, number = string.Join(",", d.numbers) }));
                case "login":
                    return Login(session, request);
                case "logout":
                    session.account = null;
                    return Reply(cmd, null);
                case "register":
                    return Register(request);
                case "retrieve":
                    return Retrieve(request);
            }
            if (session.account == null)
                return Refuse(cmd, "请先登录！");
            switch (cmd)
            {
                case "plan":
                    return Plans(session.account, request);
                case "recharge":
                    return Recharge(session.account, request);
                case "exchangequn":
                    return Refuse(cmd, "兑换失败，请联系客服开通群套餐！");
                case "notice":
                    if (session.account.qun == null)
                        return Refuse(cmd, "您还没有开通群，不能修改群公告！");
                    session.account.qun.notice = (string)request["notice"];
                    return Reply(cmd, QunOf(session.account));
                default:
                    return Refuse(cmd, "未知的请求：" + cmd);
            }
        }

        private JObject Login(Session session, JObject request)
        {
            var account = data.accounts.FirstOrDefault(a => a.user == (string)request["user"]);
            if (account == null || account.pwd != (string)request["pwd"])
                return Refuse("login", "账号或密码错误！");
            session.account = account;
            return Reply("login", new { account.user, retime = SecondsLeft(account), account.power, qun = QunOf(account) });
        }

        private JObject Register(JObject request)
        {
            var user = (string)request["user"] ?? "";
            var pwd = (string)request["pwd"] ?? "";
            var qq = (string)request["qq"] ?? "";
            if (!Regex.IsMatch(user, "^[0-9a-zA-Z_]{4,18}$"))
                return Refuse("register", "账号须为4到18位字母、数字或下划线！");
            if (pwd.Length == 0)
                return Refuse("register", "密码不能为空！");
            if (!Regex.IsMatch(qq, "^[0-9]{5,14}$"))
                return Refuse("register", "QQ号码不正确！");
            if (data.accounts.Any(a => a.user == user))
                return Refuse("register", "该账号已被注册！");
            data.accounts.Add(new Account { user = user, pwd = pwd, qq = qq, expiry = DateTime.Now });
            return Reply("register", null);
        }

        private JObject Retrieve(JObject request)
        {
            var account = data.accounts.FirstOrDefault(a => a.user == (string)request["user"]);
            if (account == null)
                return Refuse("retrieve", "账号不存在！");
            if (account.qq != (string)request["qq"])
                return Refuse("retrieve", "QQ号码与注册时填写的不一致！");
            if (string.IsNullOrEmpty((string)request["pwd"]))
                return Refuse("retrieve", "新密码不能为空！");
            account.pwd = (string)request["pwd"];
            return Reply("retrieve", null);
        }

        private JObject Plans(Account account, JObject request)
        {
            if (account.expiry <= DateTime.Now)
                return new JObject { ["cmd"] = "plan", ["code"] = 2, ["msg"] = data.expiredMessage, ["data"] = null };
            var lottery = LotteryOf(request);
            var planner = (string)request["planner"];
            var length = int.Parse((string)request["num"]);
            return Reply("plan", request["names"].Select(n => (string)n)
                .Select(name => new { planname = name, plan = PlanText(lottery, planner, name, length) }));
        }

        /// <summary>
        /// A code that the data file holds gives its time once: to the account whose QQ is sent
        /// with it (a sub-account's recharge), else to the logged-in account.
        /// </summary>
        private JObject Recharge(Account account, JObject request)
        {
            var code = data.rechargeCodes.FirstOrDefault(c => c.code == (string)request["code"]);
            if (code == null)
                return Refuse("recharge", "充值码无效！");
            var qq = (string)request["qq"];
            var target = qq == null ? account : data.accounts.FirstOrDefault(a => a.qq == qq);
            if (target == null)
                return Refuse("recharge", "该QQ号码没有注册账号！");
            data.rechargeCodes.Remove(code);
            target.expiry = (target.expiry > DateTime.Now ? target.expiry : DateTime.Now).AddSeconds(code.seconds);
            return Reply("recharge", new { retime = SecondsLeft(account), msg = "充值成功！" });
        }

        /// <summary>
        /// A plan picks half the numbers of one place of the draw, anew for each cycle of `length`
        /// issues, from the lottery, the planner, the plan name, the length and the cycle. Each
        /// line is a cycle with its result: hit at an issue, missed, or waiting for draws.
        /// </summary>
        private string PlanText(Lottery lottery, string planner, string planName, int length)
        {
            var place = Math.Max(0, lottery.plans.IndexOf(planName)) % lottery.count;
            var size = (lottery.max - lottery.min + 1) / 2;
            var current = issue / length * length + 1;
            var text = new StringBuilder($"【{planName}】{planner} 第{place + 1}位 {length}期计划\r\n");
            for (var start = Math.Max(current - (PlanCycles - 1) * length, 1); start <= current; start += length)
            {
                var seed = Hash($"{lottery.id}|{planner}|{planName}|{length}|{start}");
                var rng = new Random(seed);
                var pick = Enumerable.Range(lottery.min, lottery.max - lottery.min + 1).OrderBy(_ => rng.Next()).Take(size).OrderBy(n => n).ToList();
                var result = "挂";
                for (var seq = start; seq < start + length; seq++)
                {
                    var draw = lottery.draws.FirstOrDefault(d => d.seq == seq);
                    if (draw == null)
                    {
                        result = "等开奖";
                        break;
                    }
                    if (pick.Contains(draw.numbers[place]))
                    {
                        result = $"{seq:000}期中";
                        break;
                    }
                }
                text.Append($"{start:000}-{start + length - 1:000}期 【{string.Join(" ", pick.Select(n => n.ToString("00")))}】 {result}\r\n");
            }
            return text.ToString();
        }

        private void Draw()
        {
            issue++;
            foreach (var lottery in data.lotteries)
            {
                lottery.draws.Add(new DrawResult
                {
                    seq = issue,
                    issue = day + issue.ToString("0000"),
                    numbers = Enumerable.Range(0, lottery.count).Select(_ => random.Next(lottery.min, lottery.max + 1)).ToArray()
                });
                if (lottery.draws.Count > KeptDraws)
                    lottery.draws.RemoveAt(0);
            }
        }

        private Lottery LotteryOf(JObject request)
        {
            var id = (string)request["lotteryId"];
            return data.lotteries.FirstOrDefault(l => l.id == id) ?? data.lotteries[0];
        }

        private static double SecondsLeft(Account account)
        {
            return Math.Max(0, (account.expiry - DateTime.Now).TotalSeconds);
        }

        private static object QunOf(Account account)
        {
            var qun = account.qun;
            return qun == null ? null : new { statistics = new { qun_quota = qun.quota.ToString(), qun_quota_num = qun.quota_num.ToString(), qun_notice = qun.notice } };
        }

        private static int Hash(string text)
        {
            var hash = 2166136261;
            foreach (var b in Encoding.UTF8.GetBytes(text))
                hash = (hash ^ b) * 16777619;
            return (int)hash;
        }

        private static JObject Reply(string cmd, object value)
        {
            return new JObject { ["cmd"] = cmd, ["code"] = 0, ["msg"] = "", ["data"] = value == null ? JValue.CreateNull() : JToken.FromObject(value) };
        }

        private static JObject Refuse(string cmd, string msg)
        {
            return new JObject { ["cmd"] = cmd, ["code"] = 1, ["msg"] = msg, ["data"] = null };
        }

        private class Session
        {
            public Account account;
        }
    }
}
