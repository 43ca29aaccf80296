/*
 * Drives a printer test form: most buttons open a link with Connect_Printer, send fixed command
 * bytes, embedded resources or text from txtSend through SendData_Printer, and finish with
 * Close_Printer. The counting test starts thread thdContinueTest, which uses Invoke to run
 * RunContinueTest and DoContinueTest on the UI thread. The stop button ends the test through the
 * shared flags Is_Count and Is_ContinueTest, which are checked between prints while Delay pumps
 * window messages. The remaining members convert between text, hex strings and bytes, compute a
 * CRC, encrypt data in 64-byte blocks, move text between the send box and buffer boxes or list
 * boxes, print a two-byte character range through a BackgroundWorker, and fill the COM port list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Diagnostics; //timing 時間信息
using System.Globalization;
using libUsbContorl;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using LanreFen.Properties;
using System.Reflection;
using Microsoft.Win32;
using IPAddressControlLib;
using RestSharp;

namespace PTtestDemo
{
    public partial class Form1 : Form
    {
        private void button49_Click(object sender, EventArgs e)  //GP80往右打印
        {
            // The two command arrays differ only in their last byte, which is the byte that
            // selects the direction.
            byte[] start_right = { 0x1F, 0x1B, 0x1F, 0x92, 0x10, 0X11, 0X12, 0X15, 0X16, 0X17, 0X55};
            byte[] start_left = { 0x1F, 0x1B, 0x1F, 0x92, 0x10, 0X11, 0X12, 0X15, 0X16, 0X17, 0X33 };
            if (Connect_Printer())
            {
                // Index 0 sends start_right and index 1 sends start_left. Any other index sends
                // nothing, but the printer is still closed below.
                switch (comboBox_PrintDirection.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(start_right);
                        break;
                    case 1:
                        SendData_Printer(start_left);
                        break;
                }
                Close_Printer();
                // After a successful send, the form moves from tab 4 to tab 1. Other tabs are left
                // as they are.
                if (tabControl1.SelectedIndex == 4) tabControl1.SelectedIndex = 1;
            }
        }

        private void button50_Click(object sender, EventArgs e)//常规设置、灯亮功能设置
        {
            // The two download headers differ only at index 10, and each font download below
            // begins with one of them. Index 13 uses the 8M header with the W25Q64 image; every
            // other font case uses the 4M header.
            byte[] DownFontCommand_4M = { 0x1F, 0x1B, 0x1F, 0x20, 0x10, 0x01, 0x20, 0x02, 0x00, 0x00, 0X40, 0x00 };
            byte[] DownFontCommand_8M = { 0x1F, 0x1B, 0x1F, 0x20, 0x10, 0x01, 0x20, 0x02, 0x00, 0x00, 0X80, 0x00 };
            byte[] U232_profile = { 0x1f, 0x1b, 0x1f, 0x16, 0x19, 0x16, 0x18, 0x15, 0x17, 0x14, 0x01};
            byte[] U485_profile = { 0x1f, 0x1b, 0x1f, 0x16, 0x19, 0x16, 0x18, 0x15, 0x17, 0x14, 0x02 };
            byte[] LPT_profile = { 0x1f, 0x1b, 0x1f, 0x16, 0x19, 0x16, 0x18, 0x15, 0x17, 0x14, 0x03 };
            byte[] USB_profile = { 0x1f, 0x1b, 0x1f, 0x16, 0x19, 0x16, 0x18, 0x15, 0x17, 0x14, 0x04 };
            byte[] GM_profile = { 0x1f, 0x1b, 0x1f, 0x16, 0x19, 0x16, 0x18, 0x15, 0x17, 0x14, 0x05 };
            byte[] SetMode_44 = { 0x1f, 0x1b, 0x1f, 0x09, 0x09, 0x06, 0x06, 0x44 };
            byte[] SetMode_88 = { 0x1f, 0x1b, 0x1f, 0x09, 0x09, 0x06, 0x06, 0x88 };
            byte[] SetMode_55 = { 0x1f, 0x1b, 0x1f, 0x09, 0x09, 0x06, 0x06, 0x55 };
            byte[] SetSerial = { 0x1f, 0x1b, 0x1f, 0xb0, 0x04, 0x06, 0x08, 0x08, 0x06, 0x04, 0x56 };
            byte[] ClearSerial = { 0x1f, 0x1b, 0x1f, 0xb0, 0x04, 0x06, 0x08, 0x08, 0x06, 0x04, 0x65 };
            // The font images are loaded from the embedded resources on every click, even when the
            // selected index sends a short command instead.
            byte[] FontLibKorean = Resources.kroean_2016_09_12;
            byte[] FontLibW25Q32 = Resources.W25Q32_ZK_GJ_HJF;
            byte[] FontLibW25Q32Jp = Resources.W25Q32_ZK_Japen;
            byte[] FontLibW25Q64 = Resources.W25Q64_ZK_8M;
            byte[] FontLibW25Q32TALTEVEL = Resources.W25Q32_TALTEVEL_2019_11_04FAB;
            if (Connect_Printer())
            {
                // Indices 0 to 9 each send one short command. Indices 10 to 15 download a font
                // image. Any other index sends nothing before Close_Printer.
                switch (comboBox_GernalSetting.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(U232_profile);
                        break;
                    case 1:
                        SendData_Printer(U485_profile);
                        break;
                    case 2:
                        SendData_Printer(LPT_profile);
                        break;
                    case 3:
                        SendData_Printer(USB_profile);
                        break;
                    case 4:
                        SendData_Printer(GM_profile);
                        break;
                    case 5:
                        SendData_Printer(SetMode_44);
                        break;
                    case 6:
                        SendData_Printer(SetMode_88);
                        break;
                    case 7:
                        SendData_Printer(SetMode_55);
                        break;
                    case 8:
                        SendData_Printer(SetSerial);
                        break;
                    case 9:
                        SendData_Printer(ClearSerial);
                        break;
                    case 10:
                        // A font download is refused when the COM radio button is selected, and a
                        // message asks for another port.
                        if (radioButton_COM.Checked == false)
                        {
                            SendData_Printer(DownFontCommand_4M);
                            // The 1500 ms pause separates the header from the image it announces.
                            // Delay keeps pumping window messages while it waits.
                            Delay(1500);
                            SendData_Printer(FontLibW25Q32);
                        }
                        else
                        {
                            MessageBox.Show("Please select other port...");
                        }
                        break;
                    case 11:
                        if (radioButton_COM.Checked == false)
                        {
                            SendData_Printer(DownFontCommand_4M);
                            Delay(1500);
                            SendData_Printer(FontLibKorean);
                        }
                        else
                        {
                            MessageBox.Show("Please select other port...");
                        }
                        break;
                    case 12:
                        if (radioButton_COM.Checked == false)
                        {
                            SendData_Printer(DownFontCommand_4M);
                            Delay(1500);
                            SendData_Printer(FontLibW25Q32Jp);
                        }
                        else
                        {
                            MessageBox.Show("Please select other port...");
                        }
                        break;
                    case 13:
                        if (radioButton_COM.Checked == false)
                        {
                            SendData_Printer(DownFontCommand_8M);
                            Delay(1500);
                            SendData_Printer(FontLibW25Q64);
                        }
                        else
                        {
                            MessageBox.Show("Please select other port...");
                        }
                        break;
                    case 14:
                        if (radioButton_COM.Checked == false)
                        {
                            SendData_Printer(DownFontCommand_4M);
                            Delay(1500);
                            SendData_Printer(FontLibW25Q32TALTEVEL);
                        }
                        else
                        {
                            MessageBox.Show("Please select other port...");
                        }
                        break;
                    case 15:
                        if (radioButton_COM.Checked == false)
                        {
                            SendData_Printer(DownFontCommand_4M);
                            Delay(1500);
                            SendData_Printer(Resources.W25Q32_TALTEVEL_2019_12_13FAB);
                        }
                        else
                        {
                            MessageBox.Show("Please select other port...");
                        }
                        break;
                }
                Close_Printer();
            }
        }

        private void btntiming_Click(object sender, EventArgs e)//ping測試
        {
            IPAddress pingAddress;
            // Returns silently unless the IP control holds text that IPAddress.TryParse accepts,
            // so only a parsed address string reaches the shell command below.
            if (!IPAddress.TryParse(ipAddressControl_udp_setting_ip_fm1.Text, out pingAddress)) return;
            Process p = new Process();
            p.StartInfo.FileName = "cmd.exe";
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;//可能接受來自調用程序的輸入信息
            p.StartInfo.RedirectStandardOutput = true; //由調用程序獲取輸出信息 
            p.Start();
            // The "exit" line written after the ping makes cmd.exe end once ping returns, and that
            // lets ReadToEnd finish.
            p.StandardInput.WriteLine("ping " + pingAddress.ToString());
            p.StandardInput.WriteLine("exit");
            // The output is read to the end and not kept. The call blocks the UI thread for as
            // long as the ping runs.
            p.StandardOutput.ReadToEnd();
            p.Close();
        }

        /// <summary>
        /// Computes a 32-bit CRC one 4-bit half of each byte at a time, using the 16-entry table
        /// CRCtbl. The register starts at 0xFFFFFFFF and is complemented at the end. The result is
        /// returned least significant byte first, so a final value of 0x12345678 gives {0x78, 0x56,
        /// 0x34, 0x12}. An empty input gives the complement of the start value, which is 0.
        /// </summary>
        private byte[] GetCrc32(byte[] sourcedata)
        {
            byte[] Result = new byte[4];
            uint hcrc32 = 0xFFFFFFFF;
            byte ch = 0;
            foreach (byte b in sourcedata)
            {
                // The low nibble is handled first: the register's low 4 bits are XORed with the
                // byte, the register shifts right by 4, and the table entry chosen by that nibble
                // is XORed in.
                ch = (byte)(hcrc32 ^ b);
                hcrc32 = hcrc32 >> 4;
                hcrc32 = hcrc32 ^ CRCtbl[ch & 0x0F];
                // The high nibble of the byte, b >> 4, gets the same shift-and-XOR step.
                ch = (byte)(hcrc32 ^ (b >> 4));
                hcrc32 = hcrc32 >> 4;
                hcrc32 = hcrc32 ^ CRCtbl[ch & 0x0F];
            }
            hcrc32 = ~hcrc32;
            for (int i = 0; i < Result.Length; i++) Result[i] = (byte)(hcrc32 >> (i * 8));
            return Result;
        }
        /// <summary>
        /// Reads stream.Length bytes into a new array, starting at the stream's current position,
        /// and then seeks back to the start. The stream therefore has to support Length and Seek.
        /// </summary>
        public byte[] StreamToBytes(Stream stream)
        {
            byte[] bytes = new byte[stream.Length];
            stream.Read(bytes, 0, bytes.Length);
            // 设置当前流的位置为流的开始 
            stream.Seek(0, SeekOrigin.Begin);
            return bytes;
        }
        //XX业务加密处理函数

        private void EncryptPro(ref byte[] pdata, int data_len)//加密
        {
            // A length above 64 shows a message, and processing goes on after it.
            if (data_len > 64)
            {
                MessageBox.Show("Data length error!\n");
            }

            // enc_key_inc rises by one on each call, before it is used, and drops to 0 once it
            // passes 200. After a reset to 0, the blocks therefore use 1, 2, ..., 200, then 0,
            // then 1 again.
            enc_key_inc++;
            if (enc_key_inc > 200)
                enc_key_inc = 0;

            byte cnt;

            // Each byte goes through three steps: 15 is added modulo 256, the byte is rotated
            // right by 3 bits, and it is XORed with enc_key[i] + enc_key_inc truncated to a byte.
            // For example, 0x10 becomes 0x1F; 0x1F << 5 keeps 0xE0, 0x1F >> 3 is 0x03, and OR
            // gives 0xE3 before the XOR. Because the key is indexed by position within the block,
            // the same input byte encrypts differently at different positions.
            for (int i = 0; i < data_len; i++)
            {
                pdata[i] += 15;    //15为密钥，可任意指定

                cnt = (byte)((pdata[i]) << 5);
                pdata[i] = (byte)((pdata[i]) >> 3);
                pdata[i] |= cnt;
                pdata[i] ^= (byte)((enc_key[i]) + enc_key_inc);
            }
        }

        /// <summary>
        /// Splits the input into 64-byte blocks and encrypts each block with EncryptPro. The output
        /// has the same length as the input and each byte keeps its position. For 150 bytes, the
        /// blocks are 64, 64 and 22 bytes, using key increments 1, 2 and 3. An empty input returns
        /// an empty array without calling EncryptPro.
        /// </summary>
        private byte[] EncryptAllData(byte[] source_data)//加密 -20220123
        {
            byte[] des_data = new byte[source_data.Length];//加密后的数据输出存储变量 der_data
            byte[] enc_buff_pro = new byte[64];//加密时，为了效率，第二层次缓存，一次处理64个字节
            int index = 0;
            int index_all = 0;
            // The counter is reset here, so the same input always gives the same output no matter
            // what earlier calls left in enc_key_inc.
            enc_key_inc = 0;//加密密钥累计值，每次从0开始
            foreach (byte bf in source_data)
            {
                enc_buff_pro[index] = bf;
                index++;
                index_all++;
                if (index == 64)
                {
                    EncryptPro(ref enc_buff_pro, index);
                    // index_all - index is the position where the block just filled starts in the
                    // output. For the second block that is 128 - 64 = 64.
                    for (int i = (index_all - index), j = 0; i < index_all; i++, j++) des_data[i] = enc_buff_pro[j];//e把本次64字节放到加密数组既定位置
                    index = 0;
                }
            }
            // The final partial block reuses the buffer. Only its first index bytes are encrypted
            // and copied, so any bytes left over from the previous block are ignored.
            if (index > 0)
            {
                EncryptPro(ref enc_buff_pro, index);
                for (int i = (index_all - index), j = 0; i < index_all; i++, j++) des_data[i] = enc_buff_pro[j];//e把本次64字节放到加密数组既定位置
                index = 0;
            }
            return des_data;
        }

        private void buttonopenfile_Click(object sender, EventArgs e)
        {
            // The button's caption sets the mode. In "打开文件" mode the chosen file's text goes into
            // txtSend; in "选择文件" mode only the path is recorded for the file-sending option of the
            // counting test.
            if (button_openfile.Text == "打开文件")
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Multiselect = true;
                ofd.Title = "请选择文件";
                ofd.Filter = "所有文件(*.*)|*.*";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    txtSend.Text = "";
                    // Only ofd.FileName, the first selected file, is used, even though several
                    // files can be selected.
                    string strFileName = ofd.FileName;
                    StreamReader sr = new StreamReader(strFileName);//输出流
                    string sline = "";
                    while ((sline = sr.ReadLine()) != null)
                    {
                        // ReadLine removes line breaks, so the lines of the file are joined in
                        // txtSend with no separator between them.
                        txtSend.AppendText(sline);
                    }
                    sr.Close();
                }
            }
            else if(button_openfile.Text == "选择文件")
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Multiselect = true;
                ofd.Title = "请选择文件";
                ofd.Filter = "所有文件(*.*)|*.*";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    string strFileName = ofd.FileName;
                    StreamReader sr = new StreamReader(strFileName);//输出流
                    // The "文件路径:" prefix written here is stripped again by DoContinueTest to get
                    // back the path it passes to ReadBinFile.
                    label_filepath.Text = "文件路径:" + strFileName;
                    sr.Close();
                    // SelectBinFile must be true before DoContinueTest will send a file inside its
                    // counting loop.
                    SelectBinFile = true;
                }
            }          
        }
        /// <summary>
        /// Waits mm milliseconds while calling Application.DoEvents, so other UI events can run
        /// during the wait. This is how the stop button gets to run during a counting test.
        /// </summary>
        public static void Delay(int mm)
        {
            DateTime current = DateTime.Now;
            while (current.AddMilliseconds(mm) > DateTime.Now)
            {
                Application.DoEvents();
            }
            return;
        }

        public void SetContinueTest()
        {
            // Runs on thdContinueTest. Invoke marshals RunContinueTest onto the UI thread and
            // blocks this thread until RunContinueTest returns, so the whole test runs on the UI
            // thread.
            this.Invoke(new ContinueTest(RunContinueTest));
        }

        public void RunContinueTest()
        {
            // The combo index selects the code page used to encode the text: 0 gives 54936
            // (Chinese), 1 gives 874 (Thai), 2 gives 950 (Traditional Chinese). Any other index
            // keeps 54936.
            int iEncoding = 54936;
            switch (comboBox_encoding.SelectedIndex)
            {
                case 0: //中文
                    iEncoding = 54936;
                    break;
                case 1: //泰文
                    iEncoding = 874;
                    break;
                case 2: //繁体中文
                    iEncoding = 950;
                    break;
            }
            byte[] dtm_DrvTestPage = Resources.DriverTestPage;
            byte[] dtm_BlackBar = Resources.PrintBlackBar; //BlackMark
            byte[] dtm_OneKeyTestPage = Resources.onekeytestdata;
            byte[] d1 = Encoding.GetEncoding(iEncoding).GetBytes(txtSend.Text);
            // These Convert.ToInt32 calls depend on btntocount_Click having already checked the
            // three text boxes with int.TryParse.
            int dtime = System.Convert.ToInt32(txtTime.Text);            
            long iBeginCount = System.Convert.ToInt32(txtboxcountbegin.Text);
            long iEndCount = System.Convert.ToInt32(txtboxcountend.Text);
            DoContinueTest(d1, dtime, iBeginCount, iEndCount);          
            // If the stop button cleared Is_Count, or isConn is false, the counters are reset and
            // thdContinueTest is aborted.
            if (isConn == false || Is_Count == false)
            {
                iBeginCount = 0;
                iEndCount = 0;
                thdContinueTest.Abort();
            }
            Is_ContinueTest = false;
        }

        /// <summary>
        /// Returns a new array holding buff followed by data, e.g. {1,2} and {3} give {1,2,3}.
        /// Neither argument may be null, because their Length is read first.
        /// </summary>
        public byte[] CombineBytes(byte[] buff, byte[] data)
        {
            int iLen1 = buff.Length;
            int iLen2 = data.Length;
            byte[] newData = new byte[iLen1 + iLen2];
            for (int i = 0; i < iLen1; i++)
            {
                newData[i] = buff[i];
            }
            for (int i = 0; i < iLen2; i++)
            {
                newData[iLen1 + i] = data[i];
            }
            return newData;
        }
        #region 连续测试函数
        private void DoContinueTest(byte[] datastr, int DelayTime, long StartCountNum, long EndCountNum)
        {
            // The encoding is chosen with the same index-to-code-page mapping as in
            // RunContinueTest.
            int iEncoding = 54936;
            switch (comboBox_encoding.SelectedIndex)
            {
                case 0: //中文
                    iEncoding = 54936;
                    break;
                case 1: //泰文
                    iEncoding = 874;
                    break;
                case 2: //繁体中文
                    iEncoding = 950;
                    break;
            }
            //-----------------------------------------------------         
            byte[] SendData_Str = Encoding.GetEncoding(iEncoding).GetBytes(txtSend.Text);
            byte[] dtm_DrvTestPage = Resources.DriverTestPage; //驱动测试页
            byte[] dtm_OneKeyTestPage = Resources.onekeytestdata;
            int printedCount = 0;
            byte[] AlignRight = { 0x1b, 0x61, 0x02 }; //special 20180614
            byte[] pntxt = { 0x1d, 0x21, 0x11, 0xd2, 0xd1, 0xb4, 0xf2, 0xd3, 0xa1 };
            byte[] numstr = { 0xd5, 0xc5 };
            byte[] NumConvert1 = Encoding.GetEncoding(iEncoding).GetBytes(txtboxcountbegin.Text);
            // tmpcount is the number of prints in range mode, End - Start + 1.
            long tmpcount = EndCountNum - StartCountNum + 1;
            long indcnt = StartCountNum;
            byte[] CountHeader = null;
            // The path is recovered by removing the prefix that buttonopenfile_Click added to
            // label_filepath.
            string sfilename1 = label_filepath.Text.Replace("文件路径:", "");
            // Nothing is printed unless the connection succeeds and CountingStaus is true. The
            // close step at the end still runs in that case.
            if (Connect_Printer() && CountingStaus)
            {
                // End > Start prints a numbered series, End == Start prints once, and End < Start
                // only shows an error message.
                if (EndCountNum > StartCountNum)
                {
                    long[] arrcount = new long[tmpcount];
                    // arrcount holds 1..tmpcount. Each item itm becomes the printed number itm - 1
                    // + Start, through indcnt = 1 + itm and indcnt - 2 + Start. For Start 5 and
                    // End 7, itm 1, 2, 3 prints 5, 6, 7.
                    for (indcnt = 0; indcnt < tmpcount; indcnt++) arrcount[indcnt] = indcnt + 1;
                    foreach (long itm in arrcount)
                    {
                        // Is_Count is cleared by the stop button. The stop click is handled during
                        // Delay, and this check ends the loop at the start of the next print.
                        if (!Is_Count) break;   //停止计数
                        indcnt = 1 + itm;
                        ////20180706 计算记数值
                        string StrFill = Convert.ToString(indcnt - 2 + StartCountNum);
                        byte[] ConvertToNumber = Encoding.GetEncoding(iEncoding).GetBytes(StrFill);
                        if (EndCountNum > StartCountNum)
                        {
                            // In range mode CountHeader is built only when the timestamp box is
                            // checked. Every use of it below sits under the same check, so a null
                            // header is never combined.
                            if (checkBoxtimestamp.Checked)
                            {
                                string dtime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                                // The timestamp line is built from cls, AlignRight, the time text
                                // formatted with the invariant culture, and lfwith1B40. It then
                                // follows the count line inside CountHeader.
                                byte[] timelf = CombineBytes(CombineBytes(CombineBytes(cls, AlignRight), Encoding.GetEncoding(iEncoding).GetBytes(dtime)), lfwith1B40);
                                CountHeader = CombineBytes(CombineBytes(CombineBytes(CombineBytes(CombineBytes(CombineBytes(CombineBytes(cls, pntxt), ConvertToNumber), numstr), new byte[3] { 0x1d, 0x21, 0x00 }), Encoding.GetEncoding(iEncoding).GetBytes("")), lf), timelf);
                            }
                            // The one-key test page is sent when only onekeytestchkbox is checked.
                            // The driver test page is sent when both boxes are checked. Otherwise
                            // the payload comes from the hex, file or text options.
                            if (onekeytestchkbox.Checked == true && DrvTestDatachkbox.Checked == false)
                            {
                                if (checkBoxtimestamp.Checked) SendData_Printer(CombineBytes(CountHeader, dtm_OneKeyTestPage)); else SendData_Printer(dtm_OneKeyTestPage);
                                if (Is_Count)
                                {
                                    // printedCount increases only while Is_Count is still set, so
                                    // a stop during the send does not count that print.
                                    printedCount = printedCount + 1;
                                }
                                label_countNUM.Text = Convert.ToString(printedCount);
                            }
                            else if (onekeytestchkbox.Checked == true && DrvTestDatachkbox.Checked == true)
                            {
                                if (checkBoxtimestamp.Checked) SendData_Printer(CombineBytes(CountHeader, dtm_DrvTestPage)); else SendData_Printer(dtm_DrvTestPage);
                                if (Is_Count)
                                {
                                    printedCount = printedCount + 1;
                                }
                                label_countNUM.Text = Convert.ToString(printedCount);
                            }
                            else
                            {
                                if (checkBoxHex.Checked == true && checkBox_SendFile.Checked == false)
                                {
                                    // Spaces and CRLF pairs are removed, and the remaining string
                                    // must have an even number of hex digits before
                                    // HexStringToByteArray converts it.
                                    string hexstr = txtSend.Text.Trim().Replace(" ", "").Replace("\r\n", "");
                                    long numhex = hexstr.Length;
                                    if ((numhex % 2) == 0)
                                    {
                                        byte[] HexConvBytes = HexStringToByteArray(hexstr);
                                        if (checkBoxtimestamp.Checked) SendData_Printer(CombineBytes(CountHeader, HexConvBytes)); else SendData_Printer(HexConvBytes);
                                    }
                                    else MessageBox.Show("Error Hex Data！", "Prompt message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                }
                                else if (checkBox_SendFile.Checked == true)
                                {
                                    if (SelectBinFile)
                                    {
                                        // The file is read again through ReadBinFile on every
                                        // iteration of the loop.
                                        if (checkBoxtimestamp.Checked) SendData_Printer(CombineBytes(CountHeader, ReadBinFile(sfilename1))); else SendData_Printer(ReadBinFile(sfilename1));
                                    }
                                    else
                                    {
                                        MessageBox.Show("Need select file!", "Warnning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                        Is_ContinueTest = false;
                                        // This return skips the Close_Printer step at the end of
                                        // the method.
                                        return;
                                    }
                                }
                                else if (checkBoxtimestamp.Checked) SendData_Printer(CombineBytes(CountHeader, datastr)); else SendData_Printer(datastr);
                                // The count and label update run whichever of the hex, file or
                                // text branches sent data.
                                if (Is_Count)
                                {
                                    printedCount = printedCount + 1;
                                }
                                label_countNUM.Text = Convert.ToString(printedCount);
                            }
                            // The interval wait also gives the UI a chance to process the stop
                            // button before the next iteration.
                            Delay(DelayTime);
                        }
                    }
                }
                else if (EndCountNum == StartCountNum)
                {
                    if (checkBoxtimestamp.Checked)
                    {
                        string dtime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                        byte[] timelf = CombineBytes(CombineBytes(CombineBytes(cls, AlignRight), Encoding.GetEncoding(iEncoding).GetBytes(dtime)), lf);
                        CountHeader = CombineBytes(CombineBytes(CombineBytes(CombineBytes(CombineBytes(CombineBytes(cls, pntxt), numstr), new byte[3] { 0x1d, 0x21, 0x00 }), Encoding.GetEncoding(iEncoding).GetBytes("")), lf), timelf);
                    }
                    else
                        CountHeader = CombineBytes(CombineBytes(CombineBytes(CombineBytes(CombineBytes(cls, pntxt), numstr), new byte[3] { 0x1d, 0x21, 0x00 }), Encoding.GetEncoding(iEncoding).GetBytes("")), lf);
                    if (onekeytestchkbox.Checked == true && DrvTestDatachkbox.Checked == false)
                    {
                        SendData_Printer(CombineBytes(CountHeader, dtm_OneKeyTestPage));
                        label_countNUM.Text = "1";
                    }
                    else if (onekeytestchkbox.Checked == true && DrvTestDatachkbox.Checked == true)
                    {
                        SendData_Printer(CombineBytes(CountHeader, dtm_DrvTestPage));
                        label_countNUM.Text = "1";
                    }
                    else
                    {
                        // In single mode, hex data is sent without the header, while file data
                        // gets the header only when the timestamp box is checked.
                        if (checkBoxHex.Checked == true)
                        {
                            string hexstr = txtSend.Text.Trim().Replace(" ", "").Replace("\r\n", "");
                            long numhex = hexstr.Length;
                            if ((numhex % 2) == 0)
                            {
                                byte[] HexConvBytes = HexStringToByteArray(hexstr);
                                SendData_Printer(HexConvBytes);
                            }
                            else MessageBox.Show("Error Hex Data！", "Prompt message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        }
                        else if (checkBox_SendFile.Checked == true)
                        {
                            if (checkBoxtimestamp.Checked) SendData_Printer(CombineBytes(CountHeader, ReadBinFile(sfilename1))); else SendData_Printer(ReadBinFile(sfilename1));
                        }
                        else SendData_Printer(CombineBytes(CountHeader, datastr));
                        // The label reads "1" after any branch of this else.
                        label_countNUM.Text = "1";
                    }
                }
                else if (EndCountNum < StartCountNum)
                {
                    MessageBox.Show("Its error! max is not max < min, please enter again.", "Timeout", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            // With the long connection unchecked, a pending reply read is started when Is_RecData
            // is set, the code waits 200 ms, and the printer is closed. With the long connection
            // checked, the link stays open.
            if (checkBox_LongConnect.Checked == false)
            {
                if (Is_RecData == true)
                {
                    readtask = ReadReplyAsync();
                }
                Delay(200);
                Close_Printer();
            }
        }
        #endregion

        private void btntocount_Click(object sender, EventArgs e)
        {
            // number is reused for all three fields. Only whether every TryParse succeeds matters
            // here.
            int number;   //间隔和起止数, RunContinueTest 按 Int32 读取
            if (!int.TryParse(txtTime.Text, out number) || !int.TryParse(txtboxcountbegin.Text, out number) || !int.TryParse(txtboxcountend.Text, out number))
            {
                MessageBox.Show("invalid input.", "error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            if (Connect_Printer())
            {
                btntocount.Text = "正在计数";
                // Because SetContinueTest uses Invoke, the test cannot start until this handler
                // returns and frees the UI thread. The flags set after Start are therefore in
                // place before DoContinueTest reads them.
                thdContinueTest = new Thread(new ThreadStart(SetContinueTest));
                thdContinueTest.Start();
                Is_ContinueTest = true;
                label_countNUM.Enabled = true;
                btntocount.Enabled = false;
                Is_Count = true;
                isConn = true;
            }
        }

        //16进制转换
        public static string HexStringToASCII(string hexstring)
        {
            byte[] bt = HexStringToBinary(hexstring);
            string lin = "";
            for (int i = 0; i < bt.Length; i++)
            {
                // Each byte is written out as decimal text and then split back into numbers, so
                // the value of every char equals the byte value.
                lin = lin + bt[i] + " ";
            }
            string[] sArray = lin.Trim().Split(new char[1] { ' ' });//用空格分成数组
            char[] chararray = new char[sArray.Length];
            for (int i = 0; i < chararray.Length; i++)
            {
                int j = Convert.ToInt32(sArray[i]);
                chararray[i] = Convert.ToChar(j); //将整数强制类型装换为char 
            }

            return new string(chararray);//将char[]类型的数组转化为string 

        }
        /// <summary>
        /// Splits on single spaces and parses each token as a base-16 byte, so "1B 40" gives {0x1B,
        /// 0x40}. Callers must pass single-space separated hex bytes.
        /// </summary>
        public static byte[] HexStringToBinary(string hexstring)
        {
            string[] tmpary = hexstring.Trim().Split(' ');
            byte[] buff = new byte[tmpary.Length];
            for (int i = 0; i < buff.Length; i++)
            {
                buff[i] = Convert.ToByte(tmpary[i], 16);
            }
            return buff;

        }

        /// <summary>
        /// Maps an int onto 0 to 255. A non-negative value gives hexvalue % 256, e.g. 300 gives 44.
        /// A negative value has 256 added, e.g. -1 gives 255, and Convert.ToByte throws
        /// OverflowException for values below -256.
        /// </summary>
        public static byte IntToByte(int hexvalue)//求模-轉ascii
        {
            if (hexvalue < 0)//負數
            {
                return Convert.ToByte(hexvalue + 256);//返回轉換後的byte
            }
            else
            {
                return Convert.ToByte(hexvalue - 256 * (hexvalue / 256));//返回轉換後的byte
            }
        }
        //20180703 预留升级脚本调用
        public static string ByteToHex(byte[] comByte)
        {
            StringBuilder builder = new StringBuilder();
            if (comByte == null)
            {
                return "";
            }
            else
            {
                for (int i = 0; i < comByte.Length; i++)
                {
                    builder.Append(comByte[i].ToString("X2")).Append(" ");
                }
                return builder.ToString();
            }
        }
        //显示发送区
        private void SendAppend(string str)
        {
            // When called from a thread other than the UI thread, the append is marshalled through
            // Invoke. Otherwise it runs directly.
            if(txtSend.InvokeRequired)
                txtSend.Invoke(new MethodInvoker(() => { txtSend.AppendText(str); }));//当前线程Invoke之后一定会是Main UI线程。
            else
            {
                txtSend.AppendText(str);
            }
        }
        //显示书记接收区
        private void RecAppend(string str)
        {
            if (txtbox_RecData.InvokeRequired)
                txtbox_RecData.Invoke(new MethodInvoker(() => { txtbox_RecData.AppendText(str); }));//当前线程Invoke之后一定会是Main UI线程。
            else
            {
                txtbox_RecData.AppendText(str);
            }
        }
        /// <summary>
        /// Joins the tokens with single spaces so HexStringToBinary can parse them, then decodes
        /// the bytes with the given encoding.
        /// </summary>
        public string HexStrToStr(string[] str, Encoding encode)
        {
            Byte[] by = HexStringToBinary(string.Join(" ", str));
            return encode.GetString(by);
        }
        /// <summary>
        /// Returns true as soon as any character falls outside U+4E00 to U+9FA5. An empty string
        /// returns false.
        /// </summary>
        public bool HasNonChinese(string str_chinese)
        {
            bool blnHasNonChinese = false;
            for (int i = 0; i < str_chinese.Length; i++)
            {
                Regex regex = new Regex("[\u4e00-\u9fa5]");
                if (!regex.IsMatch(str_chinese[i].ToString()))
                {
                    blnHasNonChinese = true;
                    break;
                }
            }
            return blnHasNonChinese;
        }

        /// <summary>
        /// 字符串转16进制字符串
        /// </summary>
        /// <param name="mStr"></param>
        /// <returns></returns>
        public string StrToHex(string mStr)
        {
            // Encodes with the system default encoding, and BitConverter's "41-42" form becomes
            // "41 42".
            return BitConverter.ToString(Encoding.Default.GetBytes(mStr)).Replace("-", " ");
        }


        /// <summary>
        /// 16进制字符串转字符串
        /// </summary>
        /// <param name="mHex"></param>
        /// <returns></returns>
        public string HexToStr(string mHex)
        {
            // Spaces are removed, then every two hex digits make one byte. A pair that does not
            // parse becomes 0, and a single trailing digit is ignored, so "41G" gives "A".
            mHex = mHex.Replace(" ", "");
            if (mHex.Length <= 0) return "";
            byte[] vBytes = new byte[mHex.Length / 2];
            for (int i = 0; i + 1 < mHex.Length; i += 2)
                if (!byte.TryParse(mHex.Substring(i, 2), NumberStyles.HexNumber, null, out vBytes[i / 2]))
                    vBytes[i / 2] = 0;
            return Encoding.Default.GetString(vBytes);
        }
        /// <summary>
        /// Switches txtSend between plain text and space-separated hex using Encoding.Default, so
        /// "AB" becomes "41 42 " and converts back again.
        /// </summary>
        private void checkBoxHex_CheckedChanged(object sender, EventArgs e)//20210324
        {
            string newlin = "";
            byte[] newbt = new byte[SendData_Count];
            if (checkBoxHex.Checked == true)
            {
                byte[] mStr = Encoding.Default.GetBytes(txtSend.Text);
                txtSend.Clear();
                for (int i = 0; i < mStr.Length; i++)
                    newlin = newlin + mStr[i].ToString("X").PadLeft(2, '0') + " ";
                SendAppend(newlin);
            }
            else
            {
                string allinstr = txtSend.Text;
                try
                {
                    txtSend.Clear();
                    // RemoveEmptyEntries drops the empty tokens left by the trailing space or
                    // double spaces. The tokens are then rejoined with single spaces, which
                    // HexStringToBinary needs.
                    string[] sArray = allinstr.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    newlin = HexStrToStr(sArray, Encoding.Default);
                    SendAppend(newlin);
                }
                catch
                {
                    // If any token fails to parse, the hex text that was there before is put back
                    // unchanged.
                    txtSend.Text = allinstr;
                }
            }
        }

        /// <summary>
        /// Clears the connected flag on _scm, shuts down the socket when it is connected, closes
        /// it, and clears IS_LongConnect. It does nothing when _scm is null.
        /// </summary>
        private void ShutdownLongConnect()//斷開連線
        {
            if (_scm == null) return;
            _scm._isConnected = false;
            if (_scm._socket.Connected) _scm._socket.Shutdown(SocketShutdown.Both);
            _scm._socket.Close();
            IS_LongConnect = false;
        }   //20180614修改

        /// <summary>
        /// Stops the counting test. Because the test runs on the UI thread, this click is handled
        /// while the test's Delay pumps messages, or after the test has ended.
        /// </summary>
        private void buttonendtocount_Click_1(object sender, EventArgs e)
        {
            countNUM = 0;//20220318
            string strio = ipAddressControl1.Text;
            // Clearing Is_Count makes DoContinueTest's loop stop before its next print and skip
            // counting a print in progress.
            Is_Count = false;
            if (this.Is_ContinueTest)
            {
                thdContinueTest.Abort();
                if (radioButton_LAN.Checked)
                {
                    ShutdownLongConnect();//斷開連線
                }
            }
            label_countNUM.Text = Convert.ToString(countNUM);
            label_countNUM.Enabled = false;
            btntocount.Enabled = true;
            // The start button's caption is restored in the language chosen by g_is_chn or
            // g_is_eng.
            if (g_is_chn) btntocount.Text = "开始计数(&B)";
            else if (g_is_eng) btntocount.Text = "Begin Count(&B)";
            Close_Printer();
        }

        private void button_BurnVoice_Click(object sender, EventArgs e)//燒錄PP2130FLASH進ISD2130
        {
            byte[] dt2 = Resources.ISD2130_ZenradorPrinterVoice; //WE140擴充晶片廠商專用指令集
            if (Connect_Printer())
            {
                // IsSerialBusy is cleared before the resource image is sent.
                IsSerialBusy = false;
                SendData_Printer(dt2);
            }
            // Close_Printer runs whether or not the connection succeeded.
            Close_Printer();
        }

        private void button_Copy1_Click(object sender, EventArgs e)
        {
            if (chkbox_UseListbox.Checked == true)
            {
                // List mode adds two entries, a timestamp and the send text.
                listbox_databuff1.Items.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo));
                listbox_databuff1.Items.Add(this.txtSend.Text);
                // Selecting the last item scrolls it into view, and setting the index to -1 then
                // clears the selection.
                listbox_databuff1.SelectedIndex = listbox_databuff1.Items.Count - 1;
                listbox_databuff1.SelectedIndex = -1;
            }
            else
            {
                // The text is copied when the send box has text, or when both boxes are empty. If
                // only the buffer has text, the user is asked whether to clear it.
                if (txtSend.Text != "" || (txtSend.Text == "" && txtBoxBuffer1.Text == ""))
                {
                    if (chkbox_AppendText.Checked == true)
                    {
                        // Append mode adds a timestamped block. Otherwise the buffer is replaced
                        // with the send text.
                        txtBoxBuffer1.AppendText(DateTime.Now.ToString("\r\nyyyy-MM-dd HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo) + "\r\n" + txtSend.Text + "\r\n");
                    }
                    else
                    {
                        txtBoxBuffer1.Text = "";
                        txtBoxBuffer1.Text = txtSend.Text;
                    }
                }
                else
                {
                    DialogResult dr = MessageBox.Show(" Delete Data ??! ", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (dr == DialogResult.Yes)
                    {
                        txtBoxBuffer1.Text = "";
                    }
                }
            }
        }

        private void lt_log_MouseClick(object sender, MouseEventArgs e)
        {
            // Copies the selected list entry, such as a timestamp or a saved text, to the
            // clipboard.
            if (listbox_databuff1.SelectedItem != null)
                Clipboard.SetDataObject(listbox_databuff1.SelectedItem.ToString());
        }

        private void button_Copy2_Click(object sender, EventArgs e)
        {
            // This is the reverse of button_Copy1_Click: it loads the selected list item, or the
            // buffer text, into txtSend.
            if (chkbox_UseListbox.Checked)
            {
                if (listbox_databuff1.SelectedItems.Count > 0)
                {
                    txtSend.Text = "";
                    txtSend.Text = listbox_databuff1.SelectedItem.ToString();
                }
                else
                {
                    MessageBox.Show("Please select item.");
                }
            }
            else
            {
                // If the buffer is empty but the send box has text, the user is asked whether to
                // clear the send box instead.
                if (txtBoxBuffer1.Text != "" || (txtSend.Text == "" && txtBoxBuffer1.Text == ""))
                {
                    txtSend.Text = "";
                    txtSend.Text = txtBoxBuffer1.Text;
                }
                else
                {
                    DialogResult dr = MessageBox.Show(" Delete Data ??! ", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (dr == DialogResult.Yes)
                    {
                        txtSend.Text = "";
                    }
                }
            }
        }
        //ForDemo
        private void onekeytestchkbox_CheckedChanged(object sender, EventArgs e)
        {
            // DrvTestDatachkbox only matters together with onekeytestchkbox, so unchecking the
            // one-key box also clears and disables it, in line with the checks in DoContinueTest.
            if (onekeytestchkbox.Checked)
            {
                DrvTestDatachkbox.Enabled = true;
            }
            else if (!onekeytestchkbox.Checked)
            {
                DrvTestDatachkbox.Checked = false;
                DrvTestDatachkbox.Enabled = false;
            }
        }
        private void checkBoxQRMode_CheckedChanged(object sender, EventArgs e)//TalkQRCode ChkBox Config Changed 18/08/07
        {

        }
        //20190425 
        private void button_BMTestTicket_Click(object sender, EventArgs e)
        {
            if (Connect_Printer())
            {
                SendData_Printer(Resources.Black_Mark_Testing);
            }
            Close_Printer();
        }

        private void button_SearchUSB_Click(object sender, EventArgs e)
        {
            reFindUSB();
            // reFindUSB decides whether the USB option is enabled. If it is, USB is selected and
            // its device list is opened.
            if (radioButton_USB.Enabled)
            {
                radioButton_USB.Checked = true;
                cbb_USBList.DroppedDown = true;
            }
        }
        //20191211 
        public void PrintKSCharset(object sender, DoWorkEventArgs e)
        {
            // Prints a header, sets the character mode, and prints every two-byte code starting at
            // 0xB0A1, one after another. It ends by resetting the mode, sending the cut command
            // and clearing.
            SendData_Printer(cls);
            SendData_Printer("KS韩文全字符测试\n\n");
            SendData_Printer(new byte[8] { 0x1F, 0x1B, 0x1F, 0xEF, 0x11, 0x12, 0x13, 0x33 }); //不允许字重叠，标准字边距，字体设置为C36(X3 Y3) 0x22
            BackgroundWorker worker = sender as BackgroundWorker;
            byte[] scode = { 0xB0, 0xA1 };
            byte[] ecode = { 0xFD, 0xFE };
            byte[] scodec = new byte[2];
            int[] chardiff = new int[2];
            for (int j = 0; j < 2; j++)
            {
                scodec[j] = scode[j];
                chardiff[j] = ecode[j] - scode[j];
            }
            // The number of codes is (0xFD - 0xB0 + 1) * (0xFE - 0xA1 + 1) = 78 * 94 = 7332. exnum
            // stops the loop at that count.
            int incopnum = (ecode[0] - scode[0] + 1) * (ecode[1] - scode[1] + 1);
            int exnum = 0;
            while (scodec[0] <= 0xFD && exnum < incopnum)
            {
                if (worker.CancellationPending == true)
                {
                    e.Cancel = true;
                    break;
                }
                // Each row runs from the current trail byte's low nibble up to 15, so rows end on
                // 16-code boundaries. The first row prints 0xA1 to 0xAF, and the next starts at
                // 0xB0.
                for (int k = scodec[1] & 0x0f; !worker.CancellationPending && k < 16 && exnum < incopnum; k++)
                {
                    SendData_Printer(scodec);
                    // The check after each send ends the row once the trail byte has moved past
                    // 0xFE. The code below then moves to the next lead byte and resets the trail
                    // byte to 0xA1.
                    if (scodec[1] == ecode[1] + 1) break;
                    scodec[1]++;
                    exnum++;
                }
                SendData_Printer("\n");
                if (scodec[1] == ecode[1] + 1)
                {
                    scodec[0]++;
                    scodec[1] = scode[1];
                }
            }
            SendData_Printer(new byte[8] { 0x1F, 0x1B, 0x1F, 0xEF, 0x11, 0x12, 0x13, 0x11 });
            SendData_Printer(new byte[4] { 0x1D, 0x56, 0x41, 0x32 });
            SendData_Printer(cls);
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker thread only blocks in Invoke while the UI thread runs the printing.
            // CancellationPending is still checked inside, and e.Cancel feeds e.Cancelled in the
            // completed handler.
            this.Invoke(new MethodInvoker(() => { PrintKSCharset(backgroundWorker1, e); }));//PrintKSCharset 发送时会改动窗口控件，交给 Main UI 线程
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                MessageBox.Show("Canceled", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            else if (e.Error != null)
            {
                MessageBox.Show("Error: " + e.Error.Message, "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            else
            {
                MessageBox.Show("Done!", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The percentage has to lie within the progress bar's Minimum to Maximum range, or
            // setting Value throws.
            progressBar_SendData.Value = e.ProgressPercentage;
        }

        private void button_CheckFontLibrary_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws InvalidOperationException if the worker is still busy from an
            // earlier click.
            backgroundWorker1.RunWorkerAsync();
        }

        //20191227 add
        private void button_searchCOM_Click(object sender, EventArgs e)
        {
            Delay(100);
            radioButton_COM.Checked = true;
            reFindUSB();
            // Each value under HKLM\Hardware\DeviceMap\SerialComm holds a port name. All
            // non-digits are removed and "COM" is put in front, so "COM12" stays "COM12".
            RegistryKey keyCOM = Registry.LocalMachine.OpenSubKey(@"Hardware\DeviceMap\SerialComm");
            if (keyCOM != null)
            {
                string[] strCOM = keyCOM.GetValueNames();
                comboBox_COM.Items.Clear();
                foreach (string s in strCOM)
                {
                    string sName = (string)keyCOM.GetValue(s);
                    string sNewName = "COM" + Regex.Replace(sName, @"[^\d]*", "");
                    comboBox_COM.Items.Add(sNewName);
                }
                if (comboBox_COM.Items.Count > 0)
                {
                    comboBox_COM.SelectedIndex = 0;
                }
                comboBox_COM.DroppedDown = true;
                keyCOM.Close();
            }
            // The search and reset buttons swap visibility even when the registry key is missing
            // and the list is left unchanged.
            button_searchCOM.Visible = false;
            button_CleanCOM.Visible = true;
        }

        private void button_CleanCOM_Click(object sender, EventArgs e)
        {
            Delay(100);
            comboBox_COM.Items.Clear();
            // The list is reset to fixed names COM1 through COM30, with COM1 selected.
            for (int k = 1; k <= 30; k++)
            {
                comboBox_COM.Items.Add("COM" + Convert.ToString(k));
            }
            comboBox_COM.SelectedIndex = 0;
            comboBox_COM.DroppedDown = true;
            button_searchCOM.Visible = true;
            button_CleanCOM.Visible = false;
        }

        private void buttonCopy3_Click(object sender, EventArgs e)
        {
            // Works like button_Copy2_Click, using listbox_databuff2 and txtBoxBuffer2 as the
            // source.
            if (chkbox_UseListbox.Checked)
            {
                if (listbox_databuff2.SelectedItems.Count > 0)
                {
                    txtSend.Text = "";
                    txtSend.Text = listbox_databuff2.SelectedItem.ToString();
                }
                else
                {
                    MessageBox.Show("Please select item.");
                }
            }
            else
            {
                if (txtBoxBuffer2.Text != "" || (txtSend.Text == "" && txtBoxBuffer2.Text == ""))
                {
                    txtSend.Text = "";
                    txtSend.Text = txtBoxBuffer2.Text;
                }
                else
                {
                    DialogResult dr = MessageBox.Show(" Delete Data ??! ", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (dr == DialogResult.Yes)
                    {
                        txtSend.Text = "";
                    }
                }
            }
        }
    }
}
