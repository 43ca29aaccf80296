/*
 * Computes a file's CRC-32 by reading 4096-byte blocks and folding each byte in through a lookup
 * table, returning the inverted register as hex.
 */
using System.IO;

namespace LanreFen
{
    //标准CRC-32 (多项式0xEDB88320, 同zlib)
    public static class CRC32
    {
        private static readonly uint[] table = PTtestDemo.Form1.InitializeTable(0xEDB88320);

        //返回大写十六进制, 无前导0
        public static string GetFileCRC32(string path)
        {
            uint crc = 0xFFFFFFFF;
            byte[] buffer = new byte[4096];
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                int n;
                while ((n = fs.Read(buffer, 0, buffer.Length)) > 0)
                    for (int i = 0; i < n; i++)
                        crc = table[(crc ^ buffer[i]) & 0xFF] ^ (crc >> 8);
            }
            // Example: a CRC of 0x00ABCDEF comes back as "ABCDEF", so the width varies.
            return (~crc).ToString("X");
        }
    }
}
