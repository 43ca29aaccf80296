/*
 * Sends raw bytes to a named Windows printer through the spooler functions in winspool.Drv,
 * declaring the data type RAW so the spooler passes them on unchanged. SendStringToPrinter encodes
 * text as GB18030, copies it into unmanaged memory and hands the pointer to SendBytesToPrinter,
 * which opens the printer, starts a one-page document, writes once and closes in reverse order.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace LanreFen
{
    //通过winspool.Drv把原始数据(RAW)发送到Windows打印机驱动
    public class SendToDriver
    {
        /// <summary>
        /// Sequential ANSI layout matches the DOC_INFO_1A structure the A-suffixed entry points
        /// expect.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct DOC_INFO_1
        {
            [MarshalAs(UnmanagedType.LPStr)] public string pDocName;
            [MarshalAs(UnmanagedType.LPStr)] public string pOutputFile;
            [MarshalAs(UnmanagedType.LPStr)] public string pDataType;
        }

        /// <summary>
        /// ANSI OpenPrinterA pairs with the LPStr name; pd is passed as IntPtr.Zero, so the
        /// printer's default settings apply.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint = "OpenPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPStr)] string szPrinter, out IntPtr hPrinter, IntPtr pd);

        [DllImport("winspool.Drv", EntryPoint = "ClosePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "StartDocPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In] ref DOC_INFO_1 di);

        [DllImport("winspool.Drv", EntryPoint = "EndDocPrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "StartPagePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool StartPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "EndPagePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool EndPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "WritePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool WritePrinter(IntPtr hPrinter, IntPtr pBytes, int dwCount, out int dwWritten);

        public static bool SendBytesToPrinter(string printerName, IntPtr pBytes, int count)
        {
            IntPtr hPrinter;
            int written = 0;
            bool success = false;
            // pOutputFile is left null, so output goes to the printer rather than to a file.
            DOC_INFO_1 di = new DOC_INFO_1();
            di.pDocName = "PTtestDemo RAW Document";
            di.pDataType = "RAW";

            // Every Open or Start that succeeds is matched by its Close or End even when a later
            // step fails; Normalize puts the name in Unicode form C before ANSI marshalling.
            if (OpenPrinter(printerName.Normalize(), out hPrinter, IntPtr.Zero))
            {
                if (StartDocPrinter(hPrinter, 1, ref di))
                {
                    if (StartPagePrinter(hPrinter))
                    {
                        // A short write, e.g. 100 of 120 bytes, counts as failure and the rest is
                        // not retried.
                        success = WritePrinter(hPrinter, pBytes, count, out written) && written == count;
                        EndPagePrinter(hPrinter);
                    }
                    EndDocPrinter(hPrinter);
                }
                ClosePrinter(hPrinter);
            }
            return success;
        }

        //字符串按GB18030(54936)编码发送, 与其它端口一致
        public static bool SendStringToPrinter(string printerName, string s)
        {
            byte[] bytes = Encoding.GetEncoding(54936).GetBytes(s);
            // At least one byte is allocated so an empty string still has a valid pointer while
            // count stays 0.
            IntPtr pBytes = Marshal.AllocCoTaskMem(Math.Max(bytes.Length, 1));
            try
            {
                Marshal.Copy(bytes, 0, pBytes, bytes.Length);
                return SendBytesToPrinter(printerName, pBytes, bytes.Length);
            }
            finally
            {
                // Runs whether sending succeeds, fails or throws, so the buffer is freed exactly
                // once.
                Marshal.FreeCoTaskMem(pBytes);
            }
        }
    }
}
