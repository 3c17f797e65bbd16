using System;

namespace Socket.SocketBase
{
    /// <summary>
    /// Thrown by ClientSocket when the server can't be reached.
    /// </summary>
    public class SockQuitException : Exception
    {
        public SockQuitException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    /// <summary>
    /// Thrown by the login window when it can't reach the server; Program ends with a message.
    /// </summary>
    public class SocketQuitException : Exception
    {
    }
}
