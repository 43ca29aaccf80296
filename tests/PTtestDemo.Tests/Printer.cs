/*
 * Plays the network side of a printer for the tests. Printer accepts connections on a background
 * thread and serves each one on its own thread. Every chunk goes into one shared buffer,
 * connections still open are counted, and registered replies are sent when the buffer ends with
 * their request. Received polls that buffer until it stops growing, and Dispose stops listening
 * and closes the accepted sockets, which ends those threads. UdpPrinter answers one fixed search
 * datagram with its parameter string and keeps every other datagram for Received.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace PTtestDemo.Tests
{
    // A printer of the test's own on 127.0.0.1:9100: keeps every byte it receives, and answers a
    // request that ends the bytes received so far with the reply given for it.
    sealed class Printer : IDisposable
    {
        /// <summary>
        /// Port 9100 is the one that PortTests, StartTests and socat connect to.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 9100);
        /// <summary>
        /// One buffer is shared by all connections, so Received returns the chunks of every
        /// connection in the order they were written.
        /// </summary>
        readonly MemoryStream received = new MemoryStream();
        /// <summary>
        /// Keys are BitConverter.ToString forms: bytes 01 02 give "01-02", so Serve can match them
        /// as text against the end of everything received.
        /// </summary>
        readonly Dictionary<string, byte[]> replies = new Dictionary<string, byte[]>();
        readonly List<Socket> clients = new List<Socket>();
        int openConnections;

        // The connections the program has opened and not yet closed.
        public int OpenConnections
        {
            get { return openConnections; }
        }

        public Printer()
        {
            // Lets a new Printer bind 9100 right after an earlier one closed, while the old
            // connections may still linger on the port.
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Reply(byte[] request, byte[] reply)
        {
            // A later reply for the same request replaces the earlier one.
            replies[BitConverter.ToString(request)] = reply;
        }

        void Accept()
        {
            try
            {
                while (true)
                {
                    // This blocks until a client connects. Once Dispose stops the listener it
                    // throws, and the catches below end the loop.
                    Socket client = listener.AcceptSocket();
                    lock (clients)
                        clients.Add(client);
                    Interlocked.Increment(ref openConnections);
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        void Serve(Socket client)
        {
            byte[] buffer = new byte[4096];
            try
            {
                int n;
                // Receive returns 0 when the program closes its end, and throws once Dispose
                // closes the socket. Either way the loop ends and the open count is lowered.
                while ((n = client.Receive(buffer)) > 0)
                {
                    byte[] all;
                    lock (received)
                    {
                        received.Write(buffer, 0, n);
                        // The snapshot holds the bytes of all connections, so a request is still
                        // matched when it was split over several chunks.
                        all = received.ToArray();
                    }
                    foreach (KeyValuePair<string, byte[]> reply in replies)
                        if (BitConverter.ToString(all).EndsWith(reply.Key))
                            client.Send(reply.Value);
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            Interlocked.Decrement(ref openConnections);
        }

        // Waits until the received bytes have been quiet for a while, then gives them.
        public byte[] Received(int timeout = 5000)
        {
            int last = -1;
            // Length counts as quiet when two polls 300 ms apart read the same nonzero value. With
            // no bytes at all, the default 5000 runs 17 polls (waited 0 to 4800), about 5.1 s, and
            // returns an empty array.
            for (int waited = 0; waited < timeout; waited += 300)
            {
                Thread.Sleep(300);
                int now;
                lock (received)
                    now = (int)received.Length;
                if (now > 0 && now == last)
                    break;
                last = now;
            }
            lock (received)
                return received.ToArray();
        }

        public void Dispose()
        {
            // Stopping the listener ends Accept, and closing the sockets ends each Serve.
            listener.Stop();
            lock (clients)
                foreach (Socket client in clients)
                    client.Close();
        }
    }
}

namespace PTtestDemo.Tests
{
    // A LAN printer's UDP side on 127.0.0.1:3000: answers the search with its parameters and keeps
    // every other datagram it receives.
    sealed class UdpPrinter : IDisposable
    {
        /// <summary>
        /// Sent in reply to the search datagram. It is ASCII only, so its character count equals
        /// the UTF-8 byte count passed to Send below.
        /// </summary>
        public const string Answer = "SN:PT0001;MAC:00 11 22 33 44 55;DHCP:0;DTIMEOUT:10;IP:127.0.0.1;SUBNETWORK:255.255.255.0;GATEWAY:127.0.0.254;PRNPORT:9100";
        readonly UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 3000));
        readonly List<byte[]> received = new List<byte[]>();

        public UdpPrinter()
        {
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            try
            {
                while (true)
                {
                    IPEndPoint sender = null;
                    byte[] data = udp.Receive(ref sender);
                    // Only a datagram with exactly these bytes is answered; every other datagram
                    // is kept.
                    if (BitConverter.ToString(data) == "42-5B-5D-47")
                        udp.Send(System.Text.Encoding.UTF8.GetBytes(Answer), Answer.Length, sender);
                    else
                        lock (received)
                            received.Add(data);
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        public string Received()
        {
            // The pause lets datagrams the program has just sent arrive before the list is read.
            Thread.Sleep(500);
            lock (received)
                return string.Join("|", received.ConvertAll(d => System.Text.Encoding.GetEncoding(54936).GetString(d)));
        }

        public void Dispose()
        {
            // Closing makes the blocked Receive throw, which ends Serve.
            udp.Close();
        }
    }
}
