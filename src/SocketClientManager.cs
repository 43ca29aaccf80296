/*
 * Holds one TCP connection to an IPv4 endpoint, connecting on a background thread and reporting
 * the outcome through OnConnected or OnFaildConnect. Start captures the caller's
 * SynchronizationContext and posts the handler to it when there is one, otherwise the handler runs
 * on the worker. SendMsg writes only while connected and marks the connection lost on a socket
 * error.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace PTtestDemo
{
    //长连接: Start()后台连接, 连接结果在Start返回之后通知(有界面线程时在界面线程上)
    public class SocketClientManager
    {
        public delegate void OnConnectedHandler();
        public event OnConnectedHandler OnConnected;
        public event OnConnectedHandler OnFaildConnect;

        public Socket _socket;
        public bool _isConnected = false;

        private string _ip;
        private int _port;

        public SocketClientManager(string ip, int port)
        {
            _ip = ip;
            _port = port;
        }

        public void Start()
        {
            SynchronizationContext context = SynchronizationContext.Current;
            ManualResetEvent started = new ManualResetEvent(false);
            _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            Thread thread = new Thread(() =>
            {
                try
                {
                    // IPAddress.Parse throws on a malformed _ip; the catch turns that, like a
                    // refused connection, into OnFaildConnect.
                    _socket.Connect(new IPEndPoint(IPAddress.Parse(_ip), _port));
                    _isConnected = true;
                }
                catch
                {
                    _isConnected = false;
                }
                // The handler is picked after this wait, so the subscriber lists are read as they
                // stand once Start has released the worker.
                started.WaitOne();
                OnConnectedHandler handler = _isConnected ? OnConnected : OnFaildConnect;
                if (handler == null)
                    return;
                if (context != null)
                    context.Post(o => handler(), null);
                else
                    handler();
            });
            thread.IsBackground = true;
            thread.Start();
            started.Set();
        }

        public void SendMsg(byte[] data)
        {
            // Data sent before connecting finishes or after a failure is dropped silently.
            if (_socket == null || !_isConnected)
                return;
            try
            {
                _socket.Send(data);
            }
            catch (SocketException)
            {
                _isConnected = false;
            }
        }
    }
}
