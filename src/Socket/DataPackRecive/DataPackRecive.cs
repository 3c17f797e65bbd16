using System.Collections.Generic;

namespace Socket.DataPackRecive
{
    /// <summary>The startup ad, the QQ groups, the site address and the server's settings.</summary>
    public class StartAdvertising
    {
        public string imgpath { get; set; }
        public List<string> qq2 { get; set; }
        public string IndexUrl { get; set; }
        public List<ServerConfig> ServerConfigs { get; set; }
    }

    public class ServerConfig
    {
        public string key { get; set; }
        public string value { get; set; }
    }

    /// <summary>The newest version of the program and where to download it.</summary>
    public class VersionNew
    {
        public decimal ver { get; set; }
        public string url { get; set; }
    }

    public class RechargeLinkList
    {
        public string title { get; set; }
        public string url { get; set; }
    }

    public class LotteryId
    {
        public string Lottery_id { get; set; }
        public string Lottery_name { get; set; }
    }

    public class lotteryAndPlannerData
    {
        public string lotteryId { get; set; }
        public PlannerAndPlan lotteryData { get; set; }
    }

    /// <summary>A lottery's planners and plan names.</summary>
    public class PlannerAndPlan
    {
        public List<string> planer { get; set; }
        public List<string> planname { get; set; }
    }

    /// <summary>The newest draw: its issue, its numbers ("3,10,7") and the seconds to the next draw.</summary>
    public class nextPlan
    {
        public string num { get; set; }
        public string number { get; set; }
        public int lefttime { get; set; }
    }

    public class historyPlay
    {
        public string num { get; set; }
        public string number { get; set; }
    }

    public class PlanResult
    {
        public string plan { get; set; }
        public string planname { get; set; }
    }

    public class Softad
    {
        public string imgpath { get; set; }
    }

    public class CustomerServiceQQ
    {
        public string title { get; set; }
        public string qq { get; set; }
        public string Qgroup { get; set; }
        public string url { get; set; }
    }

    /// <summary>The account's group: its size, its members and its notice.</summary>
    public class AdminQun
    {
        public QunStatistics statistics { get; set; }
    }

    public class QunStatistics
    {
        public string qun_quota { get; set; }
        public string qun_quota_num { get; set; }
        public string qun_notice { get; set; }
    }
}
