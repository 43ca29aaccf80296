/*
 * Converts an Intel HEX text file into a raw binary image saved beside it with a .bin extension.
 * Only data records (type 00) are read; their hex payloads are joined into one string, with gaps
 * between records filled with FF bytes. That string is then parsed two digits at a time into bytes
 * and written out.
 */
using System;
using System.Globalization;
using System.IO;

namespace LanreFen
{
    internal class Hex2Bin
    {
        public static void HexFileToBinFile(string szHexPath)
        {
            string outputPath = "";
            int index;
            int byteIndex = 0;
            string line = "";
            string hexData = "";
            int address = 0;
            int nextAddress = 0;
            StreamReader streamReader = new StreamReader(szHexPath);
            bool isFirstRecord = true;
            while (true)
            {
                line = streamReader.ReadLine();
                if (line == null)
                {
                    break;
                }
                if (line.StartsWith(":"))
                {
                    // Characters 7-8 hold the record type.
                    if (line.Substring(7, 2) == "00")
                    {
                        int recordLength = int.Parse(line.Substring(1, 2), NumberStyles.HexNumber);
                        address = int.Parse(line.Substring(3, 4), NumberStyles.HexNumber);
                        if (isFirstRecord)
                        {
                            // The image starts at the first data record's address, so nothing is
                            // padded before it.
                            nextAddress = address;
                            isFirstRecord = false;
                        }
                        // If a record ended at 0x0010 and this one starts at 0x0014, four "FF"
                        // pairs fill the gap; a lower address adds none.
                        for (index = 0; index < address - nextAddress; index++)
                        {
                            hexData += "FF";
                        }
                        // The payload is two hex digits per byte; the trailing checksum is not
                        // copied.
                        hexData += line.Substring(9, recordLength * 2);
                        nextAddress = address + recordLength;
                    }
                }
            }
            streamReader.Close();
            int length = hexData.Length;
            byte[] array = new byte[length / 2];
            index = 0;
            while (index < length)
            {
                array[byteIndex] = Convert.ToByte(hexData.Substring(index, 2), 16);
                byteIndex++;
                index += 2;
            }
            // outputPath is never set above, so the output is always the input path with its
            // extension changed to .bin.
            if (outputPath == "")
            {
                outputPath = Path.ChangeExtension(szHexPath, "bin");
            }
            FileStream fileStream = new FileStream(outputPath, FileMode.Create);
            BinaryWriter binaryWriter = new BinaryWriter(fileStream);
            binaryWriter.Write(array, 0, array.Length);
            binaryWriter.Flush();
            binaryWriter.Close();
            fileStream.Close();
            fileStream.Dispose();
        }
    }
}
