// Stand-in for the printer: a receipt/label printer on the LAN. TCP (default 9100) takes print data and logs it
// (hex and text) to stdout, answers the DIP query and real-time status; UDP (default 3000) answers the search
// and takes the network settings; at start it registers COM1 and LPT1 in Mono's registry.
// Usage: mono printer.exe [tcpport [udpport]]
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Win32;

static class Printer
{
    static readonly Encoding Gb = Encoding.GetEncoding(54936);
    static readonly object Gate = new object();
    static readonly byte[] Mac = { 0x00, 0x11, 0x62, 0x0A, 0x1B, 0x2C };
    static readonly byte[] DipSet = { 0x1F, 0x1B, 0x1F, 0xA1, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15 };
    static readonly byte[] DipQuery = { 0x1F, 0x1B, 0x1F, 0xAF, 0x10, 0x20, 0x30, 0x10, 0x20, 0x30 };
    static byte dip = 0x00;
    static string ip = "127.0.0.1", netmask = "255.0.0.0", gateway = "127.0.0.1";
    static bool dhcp = false;
    static int dhcpTimeout = 10, tcpPort = 9100;

    static void Log(string s) { lock (Gate) Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff ") + s); }

    static void Dump(string from, byte[] b, int n)
    {
        var hex = new StringBuilder();
        var text = new StringBuilder(Gb.GetString(b, 0, n));
        for (int i = 0; i < n; i++) hex.Append(b[i].ToString("X2")).Append(i + 1 < n ? " " : "");
        for (int i = 0; i < text.Length; i++) if (char.IsControl(text[i])) text[i] = '.';
        Log(from + " " + n + " bytes\n  hex:  " + hex + "\n  text: " + text);
    }

    static void Main(string[] args)
    {
        if (args.Length > 0) tcpPort = int.Parse(args[0]);
        int udpPort = args.Length > 1 ? int.Parse(args[1]) : 3000;
        try
        {   // the names Form1_Load and button_searchCOM read (Windows keeps them under HKLM\HARDWARE\DEVICEMAP)
            // closed at once, so Mono saves the values before the program that starts after "listening" reads them
            using (var key = Registry.LocalMachine.CreateSubKey(@"Hardware\DeviceMap\SerialComm")) key.SetValue(@"\Device\Serial0", "COM1");
            using (var key = Registry.LocalMachine.CreateSubKey(@"Hardware\DeviceMap\Parallel Ports")) key.SetValue(@"\Device\Parallel0", @"\DosDevices\LPT1");
            Log("registered COM1 and LPT1");
        }
        catch (Exception e) { Log("registry: " + e.Message); }
        var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, udpPort));
        new Thread(() => Udp(udp)) { IsBackground = true }.Start();
        var listener = new TcpListener(IPAddress.Loopback, tcpPort);
        listener.Start();
        Log("printer " + MacText() + " listening on TCP 127.0.0.1:" + tcpPort + ", UDP 127.0.0.1:" + udpPort);
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    static void Serve(TcpClient client)
    {
        string from = "tcp " + client.Client.RemoteEndPoint;
        Log(from + " connected");
        var window = new List<byte>();
        var buf = new byte[65536];
        try
        {
            var stream = client.GetStream();
            int n;
            while ((n = stream.Read(buf, 0, buf.Length)) > 0)
            {
                Dump(from, buf, n);
                for (int i = 0; i < n; i++)
                {   // commands are matched on the last bytes received, so a command split over reads still counts
                    window.Add(buf[i]);
                    if (window.Count > 11) window.RemoveAt(0);
                    byte[] reply = Answer(window);
                    if (reply == null) continue;
                    window.Clear();
                    if (reply.Length == 0) continue;
                    stream.Write(reply, 0, reply.Length);
                    Log(from + " answered " + BitConverter.ToString(reply).Replace('-', ' '));
                }
            }
        }
        catch (Exception e) { Log(from + " " + e.Message); }
        client.Close();
        Log(from + " closed");
    }

    static bool EndsWith(List<byte> w, byte[] p, int extra)
    {
        int start = w.Count - extra - p.Length;
        if (start < 0) return false;
        for (int i = 0; i < p.Length; i++) if (w[start + i] != p[i]) return false;
        return true;
    }

    // The answer to the command the window ends with: null when none, empty when nothing is sent back.
    static byte[] Answer(List<byte> w)
    {
        int c = w.Count;
        if (EndsWith(w, DipSet, 1)) { dip = w[c - 1]; Log("DIP switches set to " + dip.ToString("X2")); return new byte[0]; }
        if (EndsWith(w, DipQuery, 0)) return new byte[] { 0x1F, 0xAF, dip, 0x00 };
        if (c >= 3 && w[c - 3] == 0x10 && w[c - 2] == 0x04 && w[c - 1] >= 1 && w[c - 1] <= 4)
            return new byte[] { (byte)(w[c - 1] == 1 ? 0x16 : 0x12) }; // DLE EOT n: online, no error, paper present
        if (c >= 3 && w[c - 3] == 0x1D && w[c - 2] == 0x72 && (w[c - 1] == 1 || w[c - 1] == 49))
            return new byte[] { 0x00 }; // GS r 1: paper present
        return null;
    }

    static string MacText() { return string.Join(" ", Mac.Select(b => b.ToString("X2"))); }

    static void Udp(UdpClient udp)
    {
        while (true)
        {
            var sender = new IPEndPoint(IPAddress.Any, 0);
            try
            {
                byte[] d = udp.Receive(ref sender);
                Dump("udp " + sender, d, d.Length);
                if (d.Length == 4 && d[0] == 0x42 && d[1] == 0x5B && d[2] == 0x5D && d[3] == 0x47)
                {
                    string answer = "SN:GP80-" + string.Join("", Mac.Skip(3).Select(b => b.ToString("X2"))) + ";MAC:" + MacText()
                        + ";DHCP:" + (dhcp ? "ON" : "OFF") + ";DTIMEOUT:" + dhcpTimeout + ";IP:" + ip + ";SUBNETWORK:" + netmask
                        + ";GATEWAY:" + gateway + ";PRNPORT:" + tcpPort;
                    byte[] a = Gb.GetBytes(answer);
                    udp.Send(a, a.Length, sender);
                    Log("udp answered " + answer);
                }
                else if (d.Length >= 8 && d[0] == 'B' && d[1] == '[')
                    Setting(d);
            }
            catch (Exception e) { Log("udp " + e.Message); }
        }
    }

    // "B[" + 6 MAC bytes + "]YJKE02GPRINTERGP" + I/S/W ip, D1/D0 (DHCP on/off), t + 1 byte (DHCP timeout); or "]EJKE02" (reboot)
    static void Setting(byte[] d)
    {
        if (!d.Skip(2).Take(6).SequenceEqual(Mac)) { Log("udp setting for another MAC, ignored"); return; }
        string s = Gb.GetString(d, 8, d.Length - 8);
        const string head = "]YJKE02GPRINTERGP";
        if (s.StartsWith("]EJKE02")) { Log("rebooting: IP " + ip + " mask " + netmask + " gateway " + gateway + " DHCP " + dhcp); return; }
        if (!s.StartsWith(head) || s.Length <= head.Length) { Log("udp setting not understood"); return; }
        char kind = s[head.Length];
        string value = s.Substring(head.Length + 1);
        IPAddress parsed;
        bool isIp = IPAddress.TryParse(value, out parsed) && parsed.AddressFamily == AddressFamily.InterNetwork;
        if (kind == 'I' && isIp) ip = value;
        else if (kind == 'S' && isIp) netmask = value;
        else if (kind == 'W' && isIp) gateway = value;
        else if (kind == 'D' && (value == "1" || value == "0")) dhcp = value == "1";
        else if (kind == 't' && d.Length == 8 + head.Length + 2) dhcpTimeout = d[d.Length - 1];
        else { Log("udp setting " + kind + " with a bad value, ignored"); return; }
        Log("set " + kind + ": IP " + ip + " mask " + netmask + " gateway " + gateway + " DHCP " + dhcp + " timeout " + dhcpTimeout);
    }
}
