// Stand-in for the plan server (see Program): the data file's shape.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace PlanServer
{
    public class ServerData
    {
        public JObject version;
        public JObject advertisement;
        public JArray softad;
        public JObject customerService;
        public JArray rechargeLinks;
        /// <summary>Seconds between draws.</summary>
        public int interval = 60;
        /// <summary>Draws made at start, and the most that the history shows.</summary>
        public int historyCount = 20;
        public string expiredMessage;
        public List<Lottery> lotteries;
        /// <summary>Only a test's data gives accounts, with paid time, a group or a Power value.</summary>
        public List<Account> accounts = new List<Account>();
        /// <summary>Only a test's data gives recharge codes that are accepted.</summary>
        public List<RechargeCode> rechargeCodes = new List<RechargeCode>();
    }

    public class Lottery
    {
        public string id;
        public string name;
        /// <summary>How many numbers a draw has, each from min to max.</summary>
        public int count;
        public int min;
        public int max;
        public List<string> planners;
        public List<string> plans;
        [JsonIgnore]
        public List<DrawResult> draws = new List<DrawResult>();
    }

    public class DrawResult
    {
        public int seq;
        public string issue;
        public int[] numbers;
    }

    public class Account
    {
        public string user;
        public string pwd;
        public string qq;
        /// <summary>Paid seconds left at start.</summary>
        public double retime;
        public int? power;
        public Qun qun;
        [JsonIgnore]
        public DateTime expiry;
    }

    public class Qun
    {
        public int quota;
        public int quota_num;
        public string notice;
    }

    public class RechargeCode
    {
        public string code;
        public double seconds;
    }
}
