/*
 * Runs the application's entry point against a closed local port, then checks that it shows a
 * connection error and returns.
 */
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace demo302.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartWithoutServerSaysSoAndEnds()
        {
            // Port 0 lets the system pick a free port, and stopping the listener leaves nothing
            // listening on it.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            var port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            System.Environment.SetEnvironmentVariable("PLAN_SERVER_URI", "127.0.0.1");
            System.Environment.SetEnvironmentVariable("PLAN_SERVER_PORT", port.ToString());
            var ended = false;
            Ui.Post(() =>
            {
                typeof(Login).Assembly.EntryPoint.Invoke(null, null);
                ended = true;
            });

            Assert.Contains("无法连接服务器", Ui.TakeMessage());
            Ui.WaitUntil(() => ended);
        }
    }
}
