/*
 * Connects within five seconds or throws SockQuitException, then starts one background thread that
 * reads for the life of the connection. Writes happen on the caller's thread. The reading thread
 * buffers decoded text and splits it on the end mark, handing each complete message to the
 * receiver in arrival order.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Socket.SocketBase
{
    /// <summary>
    /// A TCP connection that carries UTF-8 text messages both ways, each ended by the end mark.
    /// A read may hold part of a message or several; each whole message goes to the receiver, on
    /// the connection's reading thread.
    /// </summary>
    public class ClientSocket
    {
        private readonly TcpClient client = new TcpClient();
        private readonly string endMark;
        private readonly Action<string> receiver;

        public ClientSocket(string ip, int port, string endMark, Action<string> receiver)
        {
            this.endMark = endMark;
            this.receiver = receiver;
            try
            {
                // Wait returns false after 5000 ms; that timeout and any connect failure are both
                // wrapped after the client is closed.
                if (!client.ConnectAsync(ip, port).Wait(5000))
                    throw new TimeoutException();
            }
            catch (Exception ex)
            {
                client.Close();
                throw new SockQuitException($"{ip}:{port}", ex);
            }
            // Background, so an open connection never keeps the process from exiting.
            new Thread(Receive) { IsBackground = true }.Start();
        }

        public void Send(string message)
        {
            // The end mark is added here, so callers pass the bare message.
            var bytes = Encoding.UTF8.GetBytes(message + endMark);
            client.GetStream().Write(bytes, 0, bytes.Length);
        }

        public void Close()
        {
            client.Close();
        }

        private void Receive()
        {
            // StreamReader keeps decoder state between reads, so a UTF-8 character split across
            // two network reads still decodes whole.
            var reader = new StreamReader(client.GetStream(), new UTF8Encoding(false));
            var buffer = new char[4096];
            var text = new StringBuilder();
            try
            {
                int read;
                while ((read = reader.Read(buffer, 0, buffer.Length)) > 0)
                {
                    text.Append(buffer, 0, read);
                    int end;
                    // One read can complete several messages; with end mark "&sup;", text
                    // "a&sup;b&sup;c" hands over "a" then "b" and keeps "c" for later reads.
                    while ((end = text.ToString().IndexOf(endMark, StringComparison.Ordinal)) >= 0)
                    {
                        var message = text.ToString(0, end);
                        text.Remove(0, end + endMark.Length);
                        // Called while the loop still owns the buffer, so the receiver must return
                        // before the next read.
                        receiver(message);
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }
    }
}
