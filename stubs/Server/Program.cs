// Stand-in for the plan server, which can't be had here: it answers the program's requests from
// its data file and from what it keeps in memory while it runs (see PlanServer).
using System;
using System.IO;

namespace PlanServer
{
    public static class Program
    {
        /// <summary>Options: --port N (default 10250), --data FILE (default data.json beside it).</summary>
        public static void Main(string[] args)
        {
            var port = 10250;
            var data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json");
            for (var i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port")
                    port = int.Parse(args[i + 1]);
                else if (args[i] == "--data")
                    data = args[i + 1];
                else
                    throw new ArgumentException("usage: PlanServer.exe [--port N] [--data FILE]");
            }
            var server = new PlanServer(data);
            server.Start(port);
            Console.WriteLine($"plan server listening on 127.0.0.1:{server.Port}, data {Path.GetFullPath(data)}");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
