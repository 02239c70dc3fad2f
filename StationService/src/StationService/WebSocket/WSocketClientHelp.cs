using System;
using System.IO;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace StationService.WebSocket
{
    /// <summary>
    /// WebSocket client over ClientWebSocket. Open connects and then receives on a worker task;
    /// OnOpen, OnMessage, OnError and OnClose are raised from that task. A failed connect raises
    /// OnError and then OnClose. Close ends the connection without raising events.
    /// </summary>
    public class WSocketClientHelp
    {
        public delegate void MessageEventHandler(object sender, string message);
        public delegate void ErrorEventHandler(object sender, Exception ex);

        public event EventHandler OnOpen;
        public event EventHandler OnClose;
        public event MessageEventHandler OnMessage;
        public event ErrorEventHandler OnError;

        private readonly Uri uri;
        private readonly object sendLock = new object();
        private ClientWebSocket socket;
        private bool finished;
        private bool closed;

        public WSocketClientHelp(string url)
        {
            uri = new Uri(url);
        }

        /// <summary>
        /// None before Open, Closed once the connection has ended.
        /// </summary>
        public WebSocketState State
        {
            get
            {
                if (socket == null) return WebSocketState.None;
                if (finished) return WebSocketState.Closed;
                return socket.State;
            }
        }

        /// <summary>
        /// When the connection opened or last received a message.
        /// </summary>
        public DateTime LastReceiveAliveTime { get; private set; }

        public WebSocketCloseStatus? SocketCloseStatus
        {
            get { return socket == null ? null : socket.CloseStatus; }
        }

        /// <summary>
        /// Number of messages received.
        /// </summary>
        public int SocketReceiveIndex { get; private set; }

        public void Open()
        {
            // Open does nothing while a connection is pending or live. Once the connection has
            // ended, a new ClientWebSocket is created, because a used one cannot connect again.
            if (socket != null && !finished) return;
            socket = new ClientWebSocket();
            finished = false;
            closed = false;
            ClientWebSocket current = socket;
            // Run gets its own socket instance, so Live can tell a run superseded by a later Open
            // or by Close and keep it silent.
            Task.Run(() => Run(current));
        }

        private async Task Run(ClientWebSocket current)
        {
            try
            {
                await current.ConnectAsync(uri, CancellationToken.None);
                LastReceiveAliveTime = DateTime.Now;
                if (Live(current)) OnOpen?.Invoke(this, EventArgs.Empty);

                // Frames are appended until EndOfMessage, so messages longer than 8192 bytes are
                // decoded whole and multibyte UTF-8 characters are not split across frames.
                byte[] buffer = new byte[8192];
                MemoryStream message = new MemoryStream();
                while (Live(current))
                {
                    WebSocketReceiveResult received = await current.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                    if (received.MessageType == WebSocketMessageType.Close)
                    {
                        // ClientWebSocket allows one send at a time, so the close reply takes
                        // sendLock to avoid overlapping a Send. The wait is bounded at one second.
                        lock (sendLock)
                        {
                            current.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None).Wait(1000);
                        }
                        break;
                    }
                    message.Write(buffer, 0, received.Count);
                    if (!received.EndOfMessage) continue;

                    string text = Encoding.UTF8.GetString(message.ToArray());
                    message.SetLength(0);
                    LastReceiveAliveTime = DateTime.Now;
                    SocketReceiveIndex++;
                    // An exception from a handler is reported through OnError, and receiving
                    // continues.
                    try
                    {
                        OnMessage?.Invoke(this, text);
                    }
                    catch (Exception ex)
                    {
                        if (Live(current)) OnError?.Invoke(this, ex);
                    }
                }
            }
            catch (Exception ex)
            {
                if (Live(current)) OnError?.Invoke(this, ex.GetBaseException());
            }
            // A superseded or closed run exits without touching finished, so the State of the
            // newer connection stays accurate.
            if (!Live(current)) return;
            finished = true;
            OnClose?.Invoke(this, EventArgs.Empty);
        }

        private bool Live(ClientWebSocket current)
        {
            return !closed && current == socket;
        }

        /// <summary>
        /// Sends a text message; false when the socket is not open or the send fails.
        /// </summary>
        public bool Send(string message)
        {
            lock (sendLock)
            {
                ClientWebSocket current = socket;
                if (State != WebSocketState.Open) return false;
                try
                {
                    byte[] data = Encoding.UTF8.GetBytes(message);
                    // Send blocks the caller until the frame is written. A failure surfaces from
                    // Wait as an exception and returns false.
                    Task.Run(() => current.SendAsync(new ArraySegment<byte>(data), WebSocketMessageType.Text, true, CancellationToken.None)).Wait();
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Ends the connection without raising OnClose.
        /// </summary>
        public void Close()
        {
            // Set before Abort so that the receive task, when woken, raises neither OnError nor
            // OnClose.
            closed = true;
            ClientWebSocket current = socket;
            if (current == null) return;
            lock (sendLock)
            {
                try
                {
                    if (current.State == WebSocketState.Open)
                        Task.Run(() => current.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None)).Wait(1000);
                }
                catch (Exception) { }
            }
            // Abort ends any pending ReceiveAsync even when the close handshake timed out.
            current.Abort();
            finished = true;
        }
    }
}
