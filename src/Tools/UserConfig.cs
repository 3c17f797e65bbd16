/*
 * Holds the sign-in settings in static properties and moves them to and from a JSON file named
 * after softId. Read loads the four saved values and Save writes them back. QQGroup, IndexUrl and
 * ServerConfigs are left out of both, so they last only while the program runs.
 */
using Newtonsoft.Json;
using Socket.DataPackRecive;
using System;
using System.Collections.Generic;
using System.IO;

namespace Tools
{
    /// <summary>
    /// The user's settings, saved in a file per SoftId in the user's application-data folder, and
    /// what the startup ad reply brought (QQ groups, site address, server settings), kept while
    /// the program runs.
    /// </summary>
    public static class UserConfig
    {
        public static string UserName { get; set; }
        public static string PassWork { get; set; }
        public static bool SavePassWork { get; set; }
        public static string LotteryId { get; set; }

        public static List<string> QQGroup { get; set; }
        public static string IndexUrl { get; set; }
        public static List<ServerConfig> ServerConfigs { get; set; }

        public static void Read(string softId)
        {
            var file = FileOf(softId);
            // When the file is missing, a new Saved is used, so UserName, PassWork and LotteryId
            // read back as null and SavePassWork as false.
            var saved = File.Exists(file) ? JsonConvert.DeserializeObject<Saved>(File.ReadAllText(file)) : new Saved();
            UserName = saved.UserName;
            PassWork = saved.PassWork;
            SavePassWork = saved.SavePassWork;
            LotteryId = saved.LotteryId;
        }

        public static void Save(string softId)
        {
            var file = FileOf(softId);
            // WriteAllText does not create folders, so the demo302 folder is made first;
            // CreateDirectory does nothing when it already exists.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, JsonConvert.SerializeObject(new Saved
            {
                UserName = UserName,
                PassWork = PassWork,
                SavePassWork = SavePassWork,
                LotteryId = LotteryId
            }));
        }

        private static string FileOf(string softId)
        {
            // For softId "12" this gives demo302\12.json under the roaming application-data
            // folder.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "demo302", softId + ".json");
        }

        /// <summary>
        /// Saved mirrors only the four persisted properties, so the JSON file holds just those
        /// keys.
        /// </summary>
        private class Saved
        {
            public string UserName { get; set; }
            public string PassWork { get; set; }
            public bool SavePassWork { get; set; }
            public string LotteryId { get; set; }
        }
    }
}
