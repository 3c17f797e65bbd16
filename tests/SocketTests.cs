/*
 * Checks that ClientSocket rebuilds messages from a TCP stream. Bytes are split at the given end
 * mark and each whole message is passed to the callback. A cut inside a multi-byte UTF-8 character
 * or inside the end mark still gives whole messages.
 */
using Socket.SocketBase;
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace demo302.Tests
{
    public class SocketTests
    {
        [Fact]
        public void MessagesArriveWholeWhetherSplitOverReadsOrSeveralInOne()
        {
            // Port 0 lets the system choose a free port, which is read back from LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var received = new BlockingCollection<string>();
            // received.Add is the callback, so decoded messages queue up for the test thread.
            var socket = new ClientSocket("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, "&sup;", received.Add);
            using (var peer = listener.AcceptTcpClient())
            {
                var stream = peer.GetStream();
                // Cut inside the three bytes of 计, then inside the end mark.
                var bytes = Encoding.UTF8.GetBytes("{\"a\":\"计划\"}&sup;one&sup;two&sup;");
                // Byte 7 falls inside 计, which takes bytes 6 to 8, and byte 16 falls inside the
                // first end mark, which takes bytes 14 to 18.
                foreach (var (start, end) in new[] { (0, 7), (7, 16), (16, bytes.Length) })
                {
                    stream.Write(bytes, start, end - start);
                    // The pauses make each write likely to arrive as a separate read.
                    Thread.Sleep(100);
                }

                Assert.Equal("{\"a\":\"计划\"}", Take(received));
                Assert.Equal("one", Take(received));
                Assert.Equal("two", Take(received));
            }
            socket.Close();
            listener.Stop();
        }

        /// <summary>
        /// Fails after five seconds without a message instead of blocking forever.
        /// </summary>
        private static string Take(BlockingCollection<string> received)
        {
            Assert.True(received.TryTake(out var message, TimeSpan.FromSeconds(5)));
            return message;
        }
    }
}
