// Stand-in for the vendor's libUsbContorl (USB and parallel printer access): USB printers are the
// Linux usblp nodes lp* in /dev/usb (or the folder in LIBUSBCONTORL_USB_DIR), LPTn is the node
// lp(n-1) in /dev (or LIBUSBCONTORL_LPT_DIR); each node is really opened, written, read and closed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace libUsbContorl
{
    public static class NewUsb
    {
        const int O_RDWR = 2, O_NOCTTY = 0x100, O_NONBLOCK = 0x800, ReadTimeout = 1000;

        [DllImport("libc", SetLastError = true)]
        static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)]
        static extern int read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)]
        static extern int write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")]
        static extern int close(int fd);

        // The device interface paths of the USB printers found, as Windows names them.
        public static List<string> mCurrentDevicePath = new List<string>();
        static List<string> usbNodes = new List<string>();
        static int usbHandle = -1, lptHandle = -1;
        static string lptNode = "";

        public static int USBPortCount { get { return usbNodes.Count; } }

        static string Folder(string variable, string standard)
        {
            return Environment.GetEnvironmentVariable(variable) ?? standard;
        }

        public static void FindUSBPrinter()
        {
            mCurrentDevicePath.Clear();
            usbNodes.Clear();
            string folder = Folder("LIBUSBCONTORL_USB_DIR", "/dev/usb");
            if (!Directory.Exists(folder))
                return;
            string[] nodes = Directory.GetFiles(folder, "lp*");
            Array.Sort(nodes);
            foreach (string node in nodes)
            {
                string name = Path.GetFileName(node);
                string sys = "/sys/class/usbmisc/" + name + "/device/../";
                string vid = File.Exists(sys + "idVendor") ? File.ReadAllText(sys + "idVendor").Trim() : "0000";
                string pid = File.Exists(sys + "idProduct") ? File.ReadAllText(sys + "idProduct").Trim() : "0000";
                usbNodes.Add(node);
                mCurrentDevicePath.Add(@"\\?\usb#vid_" + vid + "&pid_" + pid + "#" + name.ToUpper().PadLeft(16, '0') + "#{28d78fad-5a12-11d1-ae5b-0000f803a8c2}");
            }
        }

        static int Open(string node)
        {
            return File.Exists(node) ? open(node, O_RDWR | O_NOCTTY | O_NONBLOCK) : -1;
        }

        static void Write(int fd, byte[] data, int length)
        {
            for (int sent = 0; fd >= 0 && sent < length;)
            {
                byte[] rest = new byte[length - sent];
                Array.Copy(data, sent, rest, 0, rest.Length);
                int n = write(fd, rest, (IntPtr)rest.Length);
                if (n >= 0)
                    sent += n;
                else if (Marshal.GetLastWin32Error() == 11) // EAGAIN: the device is busy
                    Thread.Sleep(10);
                else
                    return;
            }
        }

        // Reads what the device answers within the timeout; stops once it has been quiet after an answer.
        static byte[] Read(int fd)
        {
            List<byte> answer = new List<byte>();
            byte[] buf = new byte[4096];
            for (int waited = 0; fd >= 0 && waited < ReadTimeout; waited += 20)
            {
                int n = read(fd, buf, (IntPtr)buf.Length);
                for (int i = 0; i < n; i++)
                    answer.Add(buf[i]);
                if (n <= 0 && answer.Count > 0)
                    break;
                if (n <= 0)
                    Thread.Sleep(20);
            }
            return answer.ToArray();
        }

        public static bool LinkUSB(int index)
        {
            CloseUSBPort();
            if (index >= 0 && index < usbNodes.Count)
                usbHandle = Open(usbNodes[index]);
            return usbHandle >= 0;
        }

        public static void SendData2USB(byte[] data, int length)
        {
            Write(usbHandle, data, length);
        }

        public static byte[] Readbuf()
        {
            return Read(usbHandle);
        }

        public static void ReadDataFmUSB(ref byte[] data)
        {
            data = Read(usbHandle);
        }

        public static void CloseUSBPort()
        {
            if (usbHandle >= 0)
                close(usbHandle);
            usbHandle = -1;
        }

        static string LptNode(string lptName)
        {
            int number;
            if (!int.TryParse(lptName.Trim().ToUpper().Replace("LPT", ""), out number))
                return "";
            return Path.Combine(Folder("LIBUSBCONTORL_LPT_DIR", "/dev"), "lp" + (number - 1));
        }

        public static bool LinkLPT(string lptName)
        {
            CloseLptPort();
            lptNode = LptNode(lptName);
            lptHandle = Open(lptNode);
            return lptHandle >= 0;
        }

        public static void SendData2LPT(string lptName, byte[] data)
        {
            if (lptHandle >= 0 && LptNode(lptName) == lptNode)
            {   // the linked port writes through its handle; another port is opened for this write
                Write(lptHandle, data, data.Length);
                return;
            }
            int fd = Open(LptNode(lptName));
            Write(fd, data, data.Length);
            if (fd >= 0)
                close(fd);
        }

        public static void CloseLptPort()
        {
            if (lptHandle >= 0)
                close(lptHandle);
            lptHandle = -1;
        }
    }
}
