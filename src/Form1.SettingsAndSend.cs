/*
 * Sends printer commands over the transport picked by the radio buttons: fixed configuration byte
 * sequences, typed text, QR code data, hex input or a file. It also runs a periodic UI refresh.
 * Most send handlers follow one cycle: Connect_Printer opens the link, SendData_Printer writes one
 * or more byte blocks in order, and Close_Printer ends the session. btnsenddata_Click instead
 * leaves the link open when Is_RecData is set, so ReadReplyAsync can collect a reply. The setting
 * handlers choose one prebuilt command array by the SelectedIndex of their combo box. timer2_Tick
 * rewrites captions, enables controls for the current transport and sets the activation caption
 * that button46_Click later branches on.
 */
using System;
using System.Drawing;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using System.IO;
using System.IO.Ports;
using libUsbContorl;
using System.Text.RegularExpressions;
namespace PTtestDemo
{
    /// <summary>
    /// Form1 的摘要说明。
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sends the shared cls bytes and then the PrintBlackBar resource bytes over a single
        /// connection; if Connect_Printer returns false, nothing is sent and Close_Printer is not
        /// called.
        /// </summary>
        private void button40_Click(object sender, EventArgs e)
        {
            byte[] hex_SETTING_PRINT_BLACKLINE = LanreFen.Properties.Resources.PrintBlackBar;
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(hex_SETTING_PRINT_BLACKLINE);
                Close_Printer();
            }
        }
        /// <summary>
        /// Sends the density command chosen in comboBox_density. The ten arrays differ only in
        /// their last byte, and the combo index picks one in order: index 0 sends density1 and
        /// index 9 sends density10. Unlike the other setting handlers here, no cls block goes out
        /// before the command.
        /// </summary>
        private void button28_Click(object sender, EventArgs e)
        {
            byte[] density1 = { 0X1F, 0X1B, 0X1F, 0XA9, 0X06, 0X05, 0X04, 0X03, 0X02, 0X01, 0X16 };
            byte[] density2 = { 0X1F, 0X1B, 0X1F, 0XA9, 0X06, 0X05, 0X04, 0X03, 0X02, 0X01, 0X61 };
            byte[] density3 = { 0X1F, 0X1B, 0X1F, 0XA9, 0X06, 0X05, 0X04, 0X03, 0X02, 0X01, 0X01 };
            byte[] density4 = { 0X1F, 0X1B, 0X1F, 0XA9, 0X06, 0X05, 0X04, 0X03, 0X02, 0X01, 0X02 };
            byte[] density5 = { 0X1F, 0X1B, 0X1F, 0XA9, 0X06, 0X05, 0X04, 0X03, 0X02, 0X01, 0X03 };
            byte[] density6 = { 0X1F, 0X1B, 0X1F, 0XA9, 0X06, 0X05, 0X04, 0X03, 0X02, 0X01, 0X04 };
            byte[] density7 = { 0X1F, 0X1B, 0X1F, 0XA9, 0X06, 0X05, 0X04, 0X03, 0X02, 0X01, 0X05 };
            byte[] density8 = { 0X1F, 0X1B, 0X1F, 0XA9, 0X06, 0X05, 0X04, 0X03, 0X02, 0X01, 0X06 };
            byte[] density9 = { 0X1F, 0X1B, 0X1F, 0XA9, 0X06, 0X05, 0X04, 0X03, 0X02, 0X01, 0X07 };
            byte[] density10 = { 0X1F, 0X1B, 0X1F, 0XA9, 0X06, 0X05, 0X04, 0X03, 0X02, 0X01, 0X08 };

            // The connection opens before the selection is checked. With no selection
            // (SelectedIndex -1) or an index above 9, the switch sends nothing, but the session is
            // still opened and closed.
            if (Connect_Printer())
            {
                switch (comboBox_density.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(density1);
                        break;
                    case 1:
                        SendData_Printer(density2);
                        break;
                    case 2:
                        SendData_Printer(density3);
                        break;
                    case 3:
                        SendData_Printer(density4);
                        break;
                    case 4:
                        SendData_Printer(density5);
                        break;
                    case 5:
                        SendData_Printer(density6);
                        break;
                    case 6:
                        SendData_Printer(density7);
                        break;
                    case 7:
                        SendData_Printer(density8);
                        break;
                    case 8:
                        SendData_Printer(density9);
                        break;
                    case 9:
                        SendData_Printer(density10);
                        break;
                }
                Close_Printer();
            }
        }


        /// <summary>
        /// Sends the LED setting picked in comboBox_LEDSetting. The two arrays differ only in their
        /// final byte; index 0 selects the first and index 1 the second.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            byte[] LEDSetting1 = { 0X1F, 0X1B, 0X1F, 0xA2, 0X13, 0X14, 0X15, 0X12, 0X13, 0X14, 0X77 };
            byte[] LEDSetting2 = { 0X1F, 0X1B, 0X1F, 0xA2, 0X13, 0X14, 0X15, 0X12, 0X13, 0X14, 0X66 };

            if (Connect_Printer())
            {
                // cls goes out ahead of the selected command here and in every handler below that
                // uses this pattern, so the setting always follows the same preamble on the same
                // connection.
                SendData_Printer(cls);
                // Only indexes 0 and 1 are handled. Any other index, including -1 when nothing is
                // selected, leaves just cls sent before the session closes.
                switch (comboBox_LEDSetting.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(LEDSetting1);
                        break;
                    case 1:
                        SendData_Printer(LEDSetting2);
                        break;
                }
                Close_Printer();
            }
        }

        /// <summary>
        /// Sends one of six 12-byte auto-disconnect commands, one byte longer than most commands in
        /// this file. The last two bytes carry the option, and combo indexes 0 to 5 map in order
        /// onto the arrays described by their trailing comments.
        /// </summary>
        private void button36_Click(object sender, EventArgs e)
        {
            byte[] AutoDisconnection1 = { 0X1F, 0X1B, 0X1F, 0X95, 0X01, 0X02, 0X03, 0X11, 0X12, 0X13, 0X55, 0X00 }; //不使用自动断开
            byte[] AutoDisconnection2 = { 0X1F, 0X1B, 0X1F, 0X95, 0X01, 0X02, 0X03, 0X11, 0X12, 0X13, 0X33, 0X01 }; //5s
            byte[] AutoDisconnection3 = { 0X1F, 0X1B, 0X1F, 0X95, 0X01, 0X02, 0X03, 0X11, 0X12, 0X13, 0X33, 0X02 }; //15s
            byte[] AutoDisconnection4 = { 0X1F, 0X1B, 0X1F, 0X95, 0X01, 0X02, 0X03, 0X11, 0X12, 0X13, 0X33, 0X03 }; //30s
            byte[] AutoDisconnection5 = { 0X1F, 0X1B, 0X1F, 0X95, 0X01, 0X02, 0X03, 0X11, 0X12, 0X13, 0X33, 0X04 }; //60s
            byte[] AutoDisconnection6 = { 0X1F, 0X1B, 0X1F, 0X95, 0X01, 0X02, 0X03, 0X11, 0X12, 0X13, 0X33, 0X05 }; //120s
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                // The combo order must match the array order. Inserting an item in
                // comboBox_AutoDisconnect without adding a case shifts every later choice onto the
                // wrong command.
                switch (comboBox_AutoDisconnect.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(AutoDisconnection1);
                        break;
                    case 1:
                        SendData_Printer(AutoDisconnection2);
                        break;
                    case 2:
                        SendData_Printer(AutoDisconnection3);
                        break;
                    case 3:
                        SendData_Printer(AutoDisconnection4);
                        break;
                    case 4:
                        SendData_Printer(AutoDisconnection5);
                        break;
                    case 5:
                        SendData_Printer(AutoDisconnection6);
                        break;
                }
                Close_Printer();
            }
        }

        /// <summary>
        /// Sends the connection-count command chosen in comboBox_Connection. The two arrays differ
        /// only in their final byte, and index 0 or 1 selects between them after cls.
        /// </summary>
        private void button35_Click(object sender, EventArgs e)
        {
            byte[] oneconnection = { 0X1F, 0X1B, 0X1F, 0X99, 0X01, 0X02, 0X03, 0X11, 0X12, 0X13, 0X55 }; //1个连接
            byte[] twoconnection = { 0X1F, 0X1B, 0X1F, 0X99, 0X01, 0X02, 0X03, 0X11, 0X12, 0X13, 0X33 }; //2个连接
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                switch (comboBox_Connection.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(oneconnection);
                        break;
                    case 1:
                        SendData_Printer(twoconnection);
                        break;
                }
                Close_Printer();
            }
        }

        /// <summary>
        /// Sends the LAN speed command chosen in comboBox_LANSpeed; index 0 sends the first array
        /// and index 1 the second, matching their trailing comments.
        /// </summary>
        private void button39_Click(object sender, EventArgs e)
        {
            byte[] LANSpeedHex1 = { 0X1F, 0X1B, 0X1F, 0X9D, 0X11, 0X12, 0X13, 0X01, 0X02, 0X03, 0X33 }; //10M
            byte[] LANSpeedHex2 = { 0X1F, 0X1B, 0X1F, 0X9D, 0X11, 0X12, 0X13, 0X01, 0X02, 0X03, 0X55 }; //100MOR AUTO
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                switch (comboBox_LANSpeed.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(LANSpeedHex1);
                        break;
                    case 1:
                        SendData_Printer(LANSpeedHex2);
                        break;
                }
                Close_Printer();
            }
        }
        /// <summary>
        /// Sends the USB mode command chosen in comboBox_USBMode, after cls. The trailing comments
        /// note that the two modes differ in whether the printer sends data back, which matters to
        /// the Is_RecData reply path in btnsenddata_Click.
        /// </summary>
        private void button37_Click(object sender, EventArgs e)
        {
            byte[] USBModeHex1 = { 0X1F, 0X1B, 0X1F, 0XA3, 0X16, 0X17, 0X18, 0X19, 0X18, 0X17, 0X76 };//新协议 PTK  不反馈数据
            byte[] USBModeHex2 = { 0X1F, 0X1B, 0X1F, 0XA3, 0X16, 0X17, 0X18, 0X19, 0X18, 0X17, 0X67 };//传统 Epson  反馈数据
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                switch (comboBox_USBMode.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(USBModeHex1);
                        break;
                    case 1:
                        SendData_Printer(USBModeHex2);
                        break;
                }
                Close_Printer();
            }
        }
        /// <summary>
        /// Sends the USB serial-number command; index 0 selects the array commented as active and
        /// index 1 the one commented as disabled.
        /// </summary>
        private void button38_Click(object sender, EventArgs e)
        {
            byte[] USBSerialNUMHex1 = { 0X1F, 0X1B, 0X1F, 0X9C, 0X11, 0X12, 0X13, 0X01, 0X02, 0X03, 0X33 };//serial number active
            byte[] USBSerialNUMHex2 = { 0X1F, 0X1B, 0X1F, 0X9C, 0X11, 0X12, 0X13, 0X01, 0X02, 0X03, 0X55 };//serial number disable
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                switch (comboBox_USBSerialNUM.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(USBSerialNUMHex1);
                        break;
                    case 1:
                        SendData_Printer(USBSerialNUMHex2);
                        break;
                }
                Close_Printer();
            }
        }

        /// <summary>
        /// Sends the font B command chosen in comboBox_FontB. These arrays are 8 bytes long,
        /// shorter than the other setting commands, and differ only in the final byte.
        /// </summary>
        private void button41_Click(object sender, EventArgs e)
        {
            byte[] FontBHex1 = { 0X1F, 0X1B, 0X1F, 0XE5, 0X09, 0X06, 0X03, 0XAA };//12 
            byte[] FontBHex2 = { 0X1F, 0X1B, 0X1F, 0XE5, 0X09, 0X06, 0X03, 0X77 };//9
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                switch (comboBox_FontB.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(FontBHex1);
                        break;
                    case 1:
                        SendData_Printer(FontBHex2);
                        break;
                }
                Close_Printer();
            }
        }

        /// <summary>
        /// Sends the MAC address command chosen in comboBoxMACAddress; index 0 selects the array
        /// commented as active and index 1 the one commented as disabled.
        /// </summary>
        private void button42_Click(object sender, EventArgs e)
        {
            byte[] MACAddressHex1 = { 0X1F, 0X1B, 0X1F, 0XA5, 0X04, 0X05, 0X06, 0X09, 0X08, 0X07, 0X22 };//active
            byte[] MACAddressHex2 = { 0X1F, 0X1B, 0X1F, 0XA5, 0X04, 0X05, 0X06, 0X09, 0X08, 0X07, 0X23 };//disable
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                switch (comboBoxMACAddress.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(MACAddressHex1);
                        break;
                    case 1:
                        SendData_Printer(MACAddressHex2);
                        break;
                }
                Close_Printer();
            }
        }

        /// <summary>
        /// Sends the QR code setting chosen in comboBox_SetQRCode; the two arrays share every byte
        /// except the last.
        /// </summary>
        private void button43_Click(object sender, EventArgs e)
        {
            byte[] SetQRCodeHex1 = { 0X1F, 0X1B, 0X1F, 0X94, 0X01, 0X02, 0X03, 0X11, 0X12, 0X13, 0X33 };
            byte[] SetQRCodeHex2 = { 0X1F, 0X1B, 0X1F, 0X94, 0X01, 0X02, 0X03, 0X11, 0X12, 0X13, 0X55 };
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                switch (comboBox_SetQRCode.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(SetQRCodeHex1);
                        break;
                    case 1:
                        SendData_Printer(SetQRCodeHex2);
                        break;
                }
                Close_Printer();
            }
        }

        /// <summary>
        /// Sends the DHCP mode command chosen in comboBox_DHCPMode. The four arrays differ only in
        /// the last byte, and indexes 0 to 3 pick them in order.
        /// </summary>
        private void button44_Click(object sender, EventArgs e)
        {
            byte[] DHCPModeHex1 = { 0X1F, 0X1B, 0X1F, 0X10, 0X13, 0X14, 0X15, 0X19, 0X18, 0X17, 0X11 };
            byte[] DHCPModeHex2 = { 0X1F, 0X1B, 0X1F, 0X10, 0X13, 0X14, 0X15, 0X19, 0X18, 0X17, 0X22 };
            byte[] DHCPModeHex3 = { 0X1F, 0X1B, 0X1F, 0X10, 0X13, 0X14, 0X15, 0X19, 0X18, 0X17, 0X33 };
            byte[] DHCPModeHex4 = { 0X1F, 0X1B, 0X1F, 0X10, 0X13, 0X14, 0X15, 0X19, 0X18, 0X17, 0X44 };
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                switch (comboBox_DHCPMode.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(DHCPModeHex1);
                        break;
                    case 1:
                        SendData_Printer(DHCPModeHex2);
                        break;
                    case 2:
                        SendData_Printer(DHCPModeHex3);
                        break;
                    case 3:
                        SendData_Printer(DHCPModeHex4);
                        break;
                }
                Close_Printer();
            }
        }
        /// <summary>
        /// Reports whether the whole string consists of hex digits.
        /// </summary>
        public static bool IsHexInput(string input)
        {
            // The pattern is anchored at both ends and + needs at least one character. "1B40" and
            // "1b40" match; "1B 40" (space), "0x1B" (the x) and the empty string do not. Passing
            // null makes Regex.IsMatch throw ArgumentNullException.
            Regex re = new Regex("^[0-9A-Fa-f]+$");
            return re.IsMatch(input);
        }
        /// <summary>
        /// Ends the session on the transport selected by the radio buttons and reports whether a
        /// transport was handled. When tips is true and the result is true, it also shows a success
        /// message.
        /// </summary>
        public bool Close_Printer(bool tips)//for print setting OK tips
        {
            bool res = false;

            // Each radio button is tested independently, and res only ever goes from false to
            // true, so the result is the OR over the transports checked.
            if (radioButton_COM.Checked)
            {
                // For the serial transport this only checks that the port is open and leaves it
                // open. res becomes true only when IsOpen is true.
                if (this.serialPort1.IsOpen)
                    res = true;
            }
            if (radioButton_LAN.Checked)
            {
                // The socket is closed when one exists, but the m_socket field keeps referring to
                // the closed object afterwards.
                if (m_socket != null)
                {
                    m_socket.Close();
                    res = true;
                }
            }
            if (radioButton_USB.Checked)
            {
                // The USB port is closed without a status check, and the USB path always reports
                // success.
                NewUsb.CloseUSBPort();
                res = true;
            }
            // & on two bools evaluates both sides but gives the same result as &&. Parallel and
            // driver selections never set res, so they return false and show no message.
            if (res & tips)
                MessageBox.Show("发送成功", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

            return res;
        }

        /// <summary>
        /// Runs ReadData on a thread-pool thread so the form stays responsive. After ReadData
        /// returns, WaitForReply is cleared, and the task completes only after a further 1000 ms
        /// Task.Delay. The code after each await resumes on the context that started it, which is
        /// the UI thread when called from a click handler.
        /// </summary>
        public async Task ReadReplyAsync()
        {
            await Task.Run(new Action(ReadData));
            WaitForReply = false;
            await Task.Delay(1000);
        }
        /// <summary>
        /// Formats bytes as uppercase two-digit hex, each followed by a space. For example, {0x1B,
        /// 0x40, 0x0A} gives "1B 40 0A " with a trailing space; null or an empty array gives "".
        /// </summary>
        public static string byteToHexStr(byte[] bytes)
        {
            string returnStr = "";
            if (bytes != null)
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    returnStr += bytes[i].ToString("X2");
                    returnStr += " ";
                }
            }
            return returnStr;
        }
        /// <summary>
        /// Sends the text box contents in one of three ways, chosen in this order of precedence. In
        /// QR mode it defines a QR symbol from the text and prints it. In hex mode it sends the
        /// parsed hex bytes. Otherwise it sends the text encoded with the selected code page.
        /// </summary>
        private void btnsenddata_Click(object sender, EventArgs e)
        {           
            byte[] print = { 0x1D, 0x28, 0x6B, 0x03, 0x00, 0x31, 0x51, 0x30 };//3.打印保存过的二维码
            byte[] define = { 0x1D, 0x28, 0x6B };//2.号定义二维码
            // If SelectedIndex is none of 0 to 3, EncodingType is not changed here and keeps
            // whatever value it held before this call.
            switch (comboBox_encoding.SelectedIndex)
            {
                case 0:
                    EncodingType = 54936;  //GB18030
                    break;
                case 1:
                    EncodingType = 874; //泰文
                    break;
                case 2:
                    EncodingType = 950;  //繁体 950
                    break;
                case 3:
                    EncodingType = 1258;  //越南语1258
                    break;
            }
            // buff is encoded with the chosen code page on every path, including hex mode where it
            // is not sent. len therefore counts encoded bytes, not characters, so a character that
            // encodes to two bytes adds 2.
            byte[] buff = Encoding.GetEncoding(EncodingType).GetBytes(txtSend.Text); //输入的编码
            Int64 len = buff.Length;
            string str_len = Convert.ToString(len);
            byte[] len_buff = Encoding.GetEncoding("GB18030").GetBytes(str_len);

            Int64 qr_width; //二维码宽度取值最大为16
            // The width check runs before any transport is opened and gates every send path, not
            // only QR mode. "16" and "0" pass; "17", "-1" and "abc" show the message, and nothing
            // is sent.
            if (!Int64.TryParse(txtboxQRCodeWidth.Text, out qr_width) || qr_width < 0 || qr_width > 16)
            {
                MessageBox.Show("Less than 16！", "Prompt message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (Connect_Printer())
                {
                    // QR mode is tested first, so with both checkboxes ticked the hex setting is
                    // ignored.
                    if (checkBoxQRMode.Checked)
                    {
                        byte[] qr_width_mode = { 0x1D, 0x28, 0x6B, 0x03, 0x00, 0x31, 0x43 };//1.二维码宽度模式
                        byte[] command_byte_2 = new byte[2];
                        byte[] command_byte_1 = new byte[1];
                        // The length passed on is the data byte count plus 3, which matches the
                        // three fixed bytes 0x31 0x50 0x30 written between the length and the
                        // data. For "ABC", len is 3 and 6 is passed. Convert.ToInt16 throws
                        // OverflowException once len + 3 exceeds 32767, which happens after
                        // Connect_Printer has run but before anything is written.
                        ConvertIntToByteArray(Convert.ToInt16(len + 3), ref command_byte_2);
                        // The width text is parsed a second time, as a single byte. The 0 to 16
                        // check above guarantees the value fits in a byte.
                        command_byte_1[0] = Convert.ToByte(txtboxQRCodeWidth.Text);

                        // The seven writes form one continuous command stream and must stay in
                        // this order: the width-mode prefix and the width byte, the define header
                        // and the two length bytes, the fixed three bytes, the data, and finally
                        // the stored-symbol print command.
                        SendData_Printer(qr_width_mode);
                        SendData_Printer(command_byte_1);
                        SendData_Printer(define);
                        SendData_Printer(command_byte_2);
                        SendData_Printer(new byte[] { 0x31, 0x50, 0x30 });
                        SendData_Printer(buff);
                        SendData_Printer(print);
                    }
                    else if (checkBoxHex.Checked)
                    {
                        // Trims the text, then removes spaces and CRLF pairs; a lone LF or a tab
                        // is kept and counts toward the length. For example, "1B 40\r\n0A" becomes
                        // "1B400A", which is 6 characters and yields 3 bytes.
                        string str_buff = txtSend.Text.Trim().Replace(" ", "").Replace("\r\n", "");
                        Int64 length_tmp = str_buff.Length;
                        // Only the character count is checked here. An odd count such as "1B4"
                        // shows the error and sends nothing, but the connection is still handled
                        // by the lines below.
                        if (length_tmp % 2 == 0)
                        {
                            byte[] databuff = HexStringToByteArray(str_buff);
                            SendData_Printer(databuff);
                        }
                        else
                            MessageBox.Show("Error Hex Data！", "Prompt message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (checkBoxHex.Checked == false)
                    {
                        // This branch is reached only when hex mode is off, so the condition
                        // always holds here; the encoded text goes out unchanged.
                        SendData_Printer(buff);
                    }
                    // When replies are being read, the connection is left open after sending and
                    // ReadReplyAsync is started. Its task is stored in readtask without being
                    // awaited, so this handler returns at once while the read continues.
                    if (Is_RecData == true) //平时关闭
                    {
                        Delay(50);
                        readtask = ReadReplyAsync();
                    }
                    // Delay(200) runs on both paths. Close_Printer is skipped when a reply is
                    // expected, so the reading task still has the open connection.
                    Delay(200);
                    if (Is_RecData == false)
                    {
                        Close_Printer();
                    }
                }

            }
           
        }

        /// <summary>
        /// Sends one follow-up action over a fresh connection. In QR mode it reprints the stored
        /// symbol. In file mode it sends the chosen file. Otherwise it sends lf.
        /// </summary>
        private void button47_Click(object sender, EventArgs e)
        {
            byte[] print = { 0x1D, 0x28, 0x6B, 0x03, 0x00, 0x31, 0x51, 0x30 };
            if (Connect_Printer())
            {
                // Only the print command is sent in QR mode, so it reprints whatever symbol
                // btnsenddata_Click last defined without sending the data again.
                if (checkBoxQRMode.Checked)//打印组合模式
                {
                    SendData_Printer(print);

                }
                else if (checkBox_SendFile.Checked)
                {
                    
                    // The file path is taken from the label caption by removing its prefix text.
                    // An empty remainder means no file has been chosen, so the user is prompted
                    // and focus moves to the open-file button.
                    string path = label_filepath.Text.Replace("文件路径:", "");
                    if (path != "")
                    {
                        SendData_Printer(ReadBinFile(path));
                    }
                    else
                    {
                        MessageBox.Show("请选择文件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        button_openfile.Focus();
                    }
                }
                else
                    SendData_Printer(lf);
            }
            // Close_Printer is outside the if block, so it also runs when Connect_Printer returned
            // false.
            Close_Printer();
        }

        /// <summary>
        /// Used by the two timer handlers. It always encodes the text as GB18030, regardless of
        /// comboBox_encoding, and sends it without closing the connection afterwards.
        /// </summary>
        private void DataSend()
        {
            byte[] print = { 0x1D, 0x28, 0x6B, 0x03, 0x00, 0x31, 0x51, 0x30 };  //打印定过的二维码
            byte[] define = { 0x1D, 0x28, 0x6B };//定义二维码
            byte[] qr = { 0x00, 0x31, 0x50, 0x30 };

            byte[] buff = Encoding.GetEncoding("GB18030").GetBytes(txtSend.Text); //输入的编码
            if (Connect_Printer())
            {
                SendData_Printer(buff);
            }
        }

        /// <summary>
        /// Branches on the caption of btnclearsendtext, which timer2_Tick sets from textBox_CMD.
        /// The three activation captions each send one fixed byte block over a fresh connection.
        /// Any other caption makes the button act as a clear, optionally logging the text first.
        /// </summary>
        private void button46_Click(object sender, EventArgs e)
        {
            byte[] xdata = { 0X1F, 0X1B, 0X1F, 0X75, 0X14, 0X28, 0X3A, 0X52, 0X64, 0X6E, 0X7F, 0X66, 0X78, 0X70, 0X3f, 0X63, 0x35, 0x5d, 0x83, 0x3a, 0x84, 0x60, 0x74, 0x46, 0x78, 0x40, 0x78, 0x51, 0x66, 0x73, 0x59, 0x65, 0x82, 0x6a, 0x62, 0x6e, 0x88, 0x4e, 0x77, 0x6a, 0x7a, 0x79, 0x4c, 0x85, 0x7f, 0x90, 0x83, 0x4a, 0x8f, 0x54, 0x7a, 0x5c, 0x7a, 0x6e, 0x68, 0x41, 0x87, 0x6e, 0x4f, 0x5f, 0x52, 0x6b, 0x8c, 0x40, 0x64, 0x7f, 0x5d, 0x49, 0x77, 0x56, 0x6d, 0x7c, 0x6b, 0X1F, 0X1B, 0X1F, 0x74, 0x21, 0x52, 0x83, 0x34, 0x75 };
            byte[] xdata1 = { 0X1F, 0X1B, 0X1F, 0x76, 0X14, 0X28, 0X3A, 0X52, 0X64, 0X3c, 0X5e, 0X5c, 0X3d, 0X53, 0X47, 0x7a, 0x70, 0x6c, 0x35, 0x39, 0x60, 0x74, 0x60, 0x77, 0x7e, 0x3e, 0x39, 0x6d, 0x7a, 0x66, 0X78, 0X56, 0X69, 0X7E, 0X70, 0X60, 0X4d, 0x5F, 0x49, 0x4c, 0x4B, 0x56, 0x45, 0x90, 0x4e, 0x4F, 0x6B, 0x80, 0x51, 0x8c, 0x51, 0x74, 0x90, 0x8b, 0x8c, 0x62, 0x61, 0x74, 0x7E, 0x64, 0x7D, 0x84, 0x69, 0x80, 0x71, 0x43, 0x60, 0x89, 0x4F, 0x6F, 0x49, 0x55, 0x43, 0X1F, 0X1B, 0X1F, 0x77, 0X21, 0X52, 0X83, 0X34, 0X75 };
            // The block for the 160 caption comes from an embedded resource rather than an inline
            // array. It is loaded on every click, whichever branch runs.
            byte[] buff = LanreFen.Properties.Resources.L160Active;
            // The caption comparisons are exact string matches, so they must stay identical to the
            // captions assigned in timer2_Tick.
            if (btnclearsendtext.Text == "激活300")
            {
                if (Connect_Printer())
                {
                    SendData_Printer(xdata);
                }
                Close_Printer();
            }
            else if (btnclearsendtext.Text == "激活250")
            {
                if (Connect_Printer())
                {
                    SendData_Printer(xdata1);
                }
                Close_Printer();
            }
            else if (btnclearsendtext.Text == "激活160")
            {
                if (Connect_Printer())
                {
                    SendData_Printer(buff);
                }
                Close_Printer();

            }
            else
            {


                // When logging is on and there is text to log, two entries are added: a timestamp
                // in invariant culture with a 24-hour clock, then the text itself. The text box is
                // cleared on both paths.
                if (chkbox_UseListbox.Checked && (txtSend.Text != ""))
                {
                    listbox_databuff2.Items.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo));
                    listbox_databuff2.Items.Add(txtSend.Text);
                    // Selecting the last item scrolls the list to the newest entry. Setting
                    // SelectedIndex to -1 on the next line then removes the highlight while
                    // keeping the scroll position.
                    listbox_databuff2.SelectedIndex = listbox_databuff2.Items.Count - 1;
                    listbox_databuff2.SelectedIndex = -1;
                    txtSend.Text = "";
                }
                else
                {
                    this.txtSend.Text = "";
                }
            }

        }
        /// <summary>
        /// Acts only when the box becomes checked; unchecking is not handled here.
        /// </summary>
        private void chkBoxSendOntime_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBoxSendOntime.Checked)
            {
                if (txtTime.Text == "")
                {
                    // Unchecking from inside this handler raises CheckedChanged again. That nested
                    // call sees Checked as false and returns without doing anything.
                    chkBoxSendOntime.Checked = false;
                    MessageBox.Show("No input！", "Prompt message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);//无任何输入！
                }
                else
                {
                    // The text is taken as the interval in milliseconds, so "500" means every half
                    // second. A FormatException for "abc", an OverflowException, or an exception
                    // from the Interval setter for a value it rejects all end up in the catch
                    // block.
                    try
                    {
                        // 设置触发定时器的间隔 
                        this.timer_SendDatas.Interval = Convert.ToInt32(txtTime.Text);
                    }

                    catch (Exception ex)
                    {
                        // On bad input the timer is disabled, but the checkbox stays checked.
                        timer_SendDatas.Enabled = false;
                        MessageBox.Show("Input error：" + ex.Message); //输入错误
                    }
                }

            }
        }

        /// <summary>
        /// Runs the timed send on each firing. It re-checks the checkbox and the interval text
        /// every time: blank text stops the timer, and otherwise a connection is opened and
        /// DataSend is called, which leaves the connection open.
        /// </summary>
        private void timer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (chkBoxSendOntime.Checked)
            {
                if (txtTime.Text == "")
                {
                    timer_SendDatas.Enabled = false;
                    MessageBox.Show("No input！"); //无任何输入！
                }
                else
                {
                    if (Connect_Printer())
                    {
                        DataSend();
                    }
                }

            }
        }

        /// <summary>
        /// Same logic as timer1_Elapsed, for the tick-based timer event. Whichever of the two is
        /// wired up, each firing with the checkbox on and the interval text filled in results in
        /// one DataSend.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (chkBoxSendOntime.Checked)
            {
                if (txtTime.Text == "")
                {
                    timer_SendDatas.Enabled = false;
                    MessageBox.Show("No data input！");//无任何输入！
                }
                else
                {
                    if (Connect_Printer())
                    {
                        DataSend();
                    }
                }

            }


        }
        #region
        /// <summary>
        /// Builds the port status caption by wrapping the transport name in the prefix and postfix
        /// fields; timer2_Tick passes the localized name of the selected transport.
        /// </summary>
        private void port_select_fm1(string str)
        {
            label_portselect.Text = prefixion_status_fm1 + str + postfix_status_fm1;
        }
        //*********获取树状图函数*****************//
        public string get_treeview_path() //获取路径 
        {
            // Encodes the selected node's position, covering up to two ancestor levels. Ancestor
            // indexes are joined with "-", and the node's own Level and Index are joined with no
            // separator. For example, node index 2 under parent index 1 under root index 0 gives
            // "0-1-22", and root node index 3 gives "03".
            if (treeView_printertype.SelectedNode != null)
            {
                if (treeView_printertype.SelectedNode.Parent != null)
                {
                    if (treeView_printertype.SelectedNode.Parent.Parent != null)
                    {
                        // For nodes deeper than level 2, only the parent and grandparent indexes
                        // appear before the Level and Index digits.
                        s_path = treeView_printertype.SelectedNode.Parent.Parent.Index.ToString() + "-" + treeView_printertype.SelectedNode.Parent.Index.ToString() + "-" + treeView_printertype.SelectedNode.Level.ToString() + treeView_printertype.SelectedNode.Index.ToString();
                    }
                    else
                    {
                        s_path = treeView_printertype.SelectedNode.Parent.Index.ToString() + "-" + treeView_printertype.SelectedNode.Level.ToString() + treeView_printertype.SelectedNode.Index.ToString();
                    }
                }
                else
                {
                    s_path = treeView_printertype.SelectedNode.Level.ToString() + treeView_printertype.SelectedNode.Index.ToString();
                }
            }
            // With no node selected, s_path is not updated, so the value from the previous call is
            // returned.
            return s_path;
        }
        /// <summary>
        /// Builds the dash-joined captions of the selected node and up to two ancestors, such as
        /// "A-B-C" for a third-level node. With no node selected, the previous s_name is returned
        /// unchanged.
        /// </summary>
        public string get_treeview_name() //获取名称信息
        {
            if (treeView_printertype.SelectedNode != null)
            {
                if (treeView_printertype.SelectedNode.Parent != null)
                {
                    if (treeView_printertype.SelectedNode.Parent.Parent != null)
                    {
                        s_name = treeView_printertype.SelectedNode.Parent.Parent.Text + "-" + treeView_printertype.SelectedNode.Parent.Text + "-" + treeView_printertype.SelectedNode.Text;
                    }
                    else
                    {
                        s_name = treeView_printertype.SelectedNode.Parent.Text + "-" + treeView_printertype.SelectedNode.Text;
                    }
                }
                else
                {
                    s_name = treeView_printertype.SelectedNode.Text;
                }

            }
            return s_name;
        }
        /// <summary>
        /// Re-applies the whole UI state on every tick: captions in the current language, which
        /// controls are enabled for the current transport, the feature visibility driven by
        /// textBox_CMD, and counters and clocks. Any change made to these controls elsewhere is
        /// overwritten on the next tick.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            // The DIP captions are set only when g_is_chn or g_is_eng is true; if neither flag is
            // set, they keep their previous text.
            if (g_is_chn)
            {
                if (checkBox_DIP1.Checked == true)
                    checkBox_DIP1.Text = "1.关闭切刀";
                else
                    checkBox_DIP1.Text = "1.开启切刀";
            }
            else if (g_is_eng)
            {
                if (checkBox_DIP1.Checked == true)
                    checkBox_DIP1.Text = "1.Disable Cutter";
                else
                    checkBox_DIP1.Text = "1.Enable Cutter";
            }

            if (g_is_chn)
            {
                if (checkBox_DIP2.Checked == true)
                    checkBox_DIP2.Text = "2.关闭蜂鸣器";
                else
                    checkBox_DIP2.Text = "2.开启蜂鸣器";
            }
            else if (g_is_eng)
            {
                if (checkBox_DIP2.Checked == true)
                    checkBox_DIP2.Text = "2.Disable Buzzer";
                else
                    checkBox_DIP2.Text = "2.Enable Buzzer";
            }
            if (g_is_chn)
            {
                if (checkBox_DIP3.Checked == true)
                    checkBox_DIP3.Text = "3.打印浓度: 浓";
                else
                    checkBox_DIP3.Text = "3.打印浓度: 浅";
            }
            else if (g_is_eng)
            {
                if (checkBox_DIP3.Checked == true)
                    checkBox_DIP3.Text = "3.Density: Dark";
                else
                    checkBox_DIP3.Text = "3.Density: Light";
            }
            if (g_is_chn)
            {
                if (checkBox_DIP4.Checked == true)
                    checkBox_DIP4.Text = "4.单字节模式(英文)";
                else
                    checkBox_DIP4.Text = "4.双字节模式(中文)";
            }
            else if (g_is_eng)
            {
                if (checkBox_DIP4.Checked == true)
                    checkBox_DIP4.Text = "4.Byte Mode(ENG)";
                else
                    checkBox_DIP4.Text = "4.Word Mode(CHN)";
            }
            if (g_is_chn)
            {
                if (checkBox_DIP5.Checked == true)
                    checkBox_DIP5.Text = "5.每行字节数:42";
                else
                    checkBox_DIP5.Text = "5.每行字节数:48";
            }
            else if (g_is_eng)
            {
                if (checkBox_DIP5.Checked == true)
                    checkBox_DIP5.Text = "5.Chars Per Line:42";
                else
                    checkBox_DIP5.Text = "5.Chars Per Line:48";
            }
            if (g_is_chn)
            {
                if (checkBox_DIP6.Checked == true)
                    checkBox_DIP6.Text = "6.关闭切刀与钱箱(来单提醒）";
                else
                    checkBox_DIP6.Text = "6.开启切刀与钱箱(来单提醒）";
            }
            else if (g_is_eng)
            {
                if (checkBox_DIP6.Checked == true)
                    checkBox_DIP6.Text = "6.Disable CWD(PIT）";
                else
                    checkBox_DIP6.Text = "6.ENable CWD(PIT）";
            }
            if (g_is_chn)
            {
                checkBox_DIP7.Text = "7.波特率";
                checkBox_DIP8.Text = "8.波特率";
            }
            else if (g_is_eng)
            {
                checkBox_DIP7.Text = "7.Baudrate";
                checkBox_DIP8.Text = "8.Baudrate";

            }

            // Each transport block sets the enabled state of all ten port controls, so only the
            // controls of the checked transport stay usable.
            if (radioButton_COM.Checked)
            {
                comboBox_COM.Enabled = true;
                comboBox_baudrate.Enabled = true;
                button_searchCOM.Enabled = true;
                button_CleanCOM.Enabled = true;

                cbb_USBList.Enabled = false;
                button_SearchUSB.Enabled = false;


                comboBox_Parallel.Enabled = false;

                comboBox_ips_fm1.Enabled = false;
                button_searchprinterip.Enabled = false;

                comboBox_DriverList.Enabled = false;

            }
            if (radioButton_LAN.Checked)
            {
                comboBox_COM.Enabled = false;
                comboBox_baudrate.Enabled = false;
                button_searchCOM.Enabled = false;
                button_CleanCOM.Enabled = false;

                cbb_USBList.Enabled = false;
                button_SearchUSB.Enabled = false;
                comboBox_Parallel.Enabled = false;

                comboBox_ips_fm1.Enabled = true;
                button_searchprinterip.Enabled = true;

                comboBox_DriverList.Enabled = false;

            }
            if (radioButton_USB.Checked)
            {
                comboBox_COM.Enabled = false;
                comboBox_baudrate.Enabled = false;
                button_searchCOM.Enabled = false;
                button_CleanCOM.Enabled = false;

                cbb_USBList.Enabled = true;
                button_SearchUSB.Enabled = true;

                comboBox_Parallel.Enabled = false;

                comboBox_ips_fm1.Enabled = false;
                button_searchprinterip.Enabled = false;

                comboBox_DriverList.Enabled = false;
            }
            if (radioButton_PAR.Checked)
            {
                comboBox_COM.Enabled = false;
                comboBox_baudrate.Enabled = false;
                button_searchCOM.Enabled = false;
                button_CleanCOM.Enabled = false;

                cbb_USBList.Enabled = false;
                button_SearchUSB.Enabled = false;

                comboBox_Parallel.Enabled = true;

                comboBox_ips_fm1.Enabled = false;
                button_searchprinterip.Enabled = false;

                comboBox_DriverList.Enabled = false;

            }
            if (radioButton_DRV.Checked)
            {
                comboBox_COM.Enabled = false;
                comboBox_baudrate.Enabled = false;
                button_searchCOM.Enabled = false;
                button_CleanCOM.Enabled = false;

                cbb_USBList.Enabled = false;
                button_SearchUSB.Enabled = false;

                comboBox_Parallel.Enabled = false;

                comboBox_ips_fm1.Enabled = false;
                button_searchprinterip.Enabled = false;

                comboBox_DriverList.Enabled = true;

            }
            // Until a version has been fetched successfully, the latest-version label shows a
            // failure text in the current language.
            if (!g_getversion_ok)
            {
                if (g_is_chn)
                    label_lasterversion.Text = "无法获取";
                if (g_is_eng)
                    label_lasterversion.Text = "Timeout...";

            }
            // is_receipt is derived from testbox.Text on every tick and is false only while that
            // text contains the substring "条码".
            if (testbox.Text.Contains("条码"))
                is_receipt = false;
            else
                is_receipt = true;


            // Shows the primary screen's pixel height followed by its width.
            int height = Screen.PrimaryScreen.Bounds.Height;
            int width = Screen.PrimaryScreen.Bounds.Width;
            label_test.Text = "DPI= " + height.ToString() + " x " + width.ToString();

            // The title and baud captions use else rather than checking g_is_eng, so English is
            // shown whenever g_is_chn is false, unlike the DIP captions above.
            if (g_is_chn)
            {
                this.Text = "打印机设置工具 v" + gs_version_current;
                // The baud label follows the DIP7/DIP8 pair: both off gives 19200, only 7 gives
                // 9600, only 8 gives 115200, and both on gives 38400.
                if (checkBox_DIP7.Checked == false && checkBox_DIP8.Checked == false)
                    label13.Text = "目前波特率:19200";
                if (checkBox_DIP7.Checked == true && checkBox_DIP8.Checked == false)
                    label13.Text = "目前波特率:9600";
                if (checkBox_DIP7.Checked == false && checkBox_DIP8.Checked == true)
                    label13.Text = "目前波特率:115200";
                if (checkBox_DIP7.Checked == true && checkBox_DIP8.Checked == true)
                    label13.Text = "目前波特率:38400";
                if (radioButton_COM.Checked == true)
                    port_select_fm1("串口");
                if (radioButton_DRV.Checked == true)
                    port_select_fm1("驱动");
                if (radioButton_USB.Checked == true)
                    port_select_fm1("USB");
                if (radioButton_LAN.Checked == true)
                    port_select_fm1("网口");
                if (radioButton_PAR.Checked == true)
                    port_select_fm1("并口");
            }
            else
            {
                this.Text = "Printer Setting Tool v" + gs_version_current;
                if (checkBox_DIP7.Checked == false && checkBox_DIP8.Checked == false)
                    label13.Text = "Baudrate:19200";
                if (checkBox_DIP7.Checked == true && checkBox_DIP8.Checked == false)
                    label13.Text = "Baudrate:9600";
                if (checkBox_DIP7.Checked == false && checkBox_DIP8.Checked == true)
                    label13.Text = "Baudrate:115200";
                if (checkBox_DIP7.Checked == true && checkBox_DIP8.Checked == true)
                    label13.Text = "Baudrate:38400";
                if (radioButton_COM.Checked == true)
                    port_select_fm1("COM");
                if (radioButton_DRV.Checked == true)
                    port_select_fm1("DRV");
                if (radioButton_USB.Checked == true)
                    port_select_fm1("USB");
                if (radioButton_LAN.Checked == true)
                    port_select_fm1("LAN");
                if (radioButton_PAR.Checked == true)
                    port_select_fm1("PAR");
            }

            // The setting and testing entries are enabled only after a port check has succeeded
            // and the port group box is enabled. When gb_not_same_gateway is set, only the setting
            // entry is enabled.
            if (port_is_checked_ok && groupBox_portselect.Enabled)//端口连接且勾选成功之后，使能
            {
                if (gb_not_same_gateway)
                {
                    button_settingentry.Enabled = true;
                    button_testingentry.Enabled = false;//更改了网关后 ，不可以进行测试的3个功能，只能进行设置！
                }
                else
                {
                    button_settingentry.Enabled = true;
                    button_testingentry.Enabled = true;
                }

            }
            else
            {
                button_settingentry.Enabled = false;
                button_testingentry.Enabled = false;
            }

            // Each CRC button needs both its checkbox and the matching state flag; the send button
            // stays disabled until CreatedCRCFile is set.
            if (checkBox_CreateFile.Checked && ReadCRCFile)
                button_CreateCRCFile.Enabled = true;
            else
                button_CreateCRCFile.Enabled = false;
            if (checkBox_SendCRCFile.Checked && CreatedCRCFile)
                button_SendCRCFile.Enabled = true;
            else
                button_SendCRCFile.Enabled = false;

            label_Clock.Text = DateTime.Now.ToString("yyyy-MM-dd           HH:mm:ss", DateTimeFormatInfo.InvariantInfo);

            // The send and count buttons are disabled while the text box is blank, unless file
            // mode is on.
            if (txtSend.Text.Trim() == "" && checkBox_SendFile.Checked == false)
            {
                btnsenddata.Enabled = false;
                btntocount.Enabled = false;
            }
            else
            {
                btnsenddata.Enabled = true;
                btntocount.Enabled = true;
            }


            // In file mode the button captions are always the Chinese ones, whichever language is
            // selected.
            if (checkBox_SendFile.Checked)
            {
                button_openfile.Text = "选择文件";
                label_filepath.Visible = true;
                button_sendfile.Text = "文件发送";
            }
            else
            {
                label_filepath.Visible = false;
                if (g_is_chn)
                {
                    button_openfile.Text = "选择文件";
                    button_sendfile.Text = "发送文件";
                }
                else if (g_is_eng)
                {
                    button_openfile.Text = "Select File";
                    button_sendfile.Text = "Send File";
                }
               
            }

            //计数控件Show text
            if (g_is_chn)
                label_txtsendnumber.Text = "字符个数：" + Convert.ToString(txtSend.TextLength);
            else if(g_is_eng)
                label_txtsendnumber.Text = "CHA number：" + Convert.ToString(txtSend.TextLength);
            // When the counter label equals the parsed end value, for example both "100", the
            // count button is reset and enabled. label_countNUM is parsed with Convert.ToInt32,
            // which throws if its text is not a number, and that check also runs on the next line.
            int countend;
            if (int.TryParse(txtboxcountend.Text, out countend))
            {
                if (Convert.ToInt32(label_countNUM.Text) == countend)
                {
                    if (g_is_chn)
                        btntocount.Text = "开始计数(&B)";
                    else if (g_is_eng)
                        btntocount.Text = "Begin Count(&B)";
                    btntocount.Enabled = true;
                }
            }

            // When counting has stopped but the counter is not zero, the stop button asks for a
            // reset.
            if (!Is_Count && Convert.ToInt32(label_countNUM.Text) != 0)
            {
                if(g_is_chn)
                    btnendtocount.Text = "请重置";
                else if (g_is_eng)
                    btnendtocount.Text = "Please reset.";
            }
            else
            {
                if (g_is_chn)
                    btnendtocount.Text = "停止计数(&E)";
                else if (g_is_eng)
                    btnendtocount.Text = "Stop Count(&E)";
            }


            // Pro mode turns on when textBox_CMD contains "pro" anywhere; the match is
            // case-sensitive. Within pro mode, the first of A300, A250 and A160 found sets the
            // activation flags and the btnclearsendtext caption that button46_Click compares
            // against.
            if (textBox_CMD.Text.Contains("pro"))
            {
                button_CommandsList.Visible = true;
                tabPage_Pro.Parent = tabControl1;
                button_hex2bin.Visible = true;
                checkBox_Hex2Bin.Visible = true;
                button_CombineHexFile.Visible = true;
                if (!Checkbox_OpenRecData.Checked)
                    button_speedtest.Visible = true;
                else
                    button_speedtest.Visible = false;
                button_GernalSetting.Visible = true;
                comboBox_GernalSetting.Visible = true;
                if (textBox_CMD.Text.Contains("A300"))
                {
                    ActivateL300 = true;
                    ActivateL250 = false;
                    btnclearsendtext.Text = "激活300";
                }
                else if (textBox_CMD.Text.Contains("A250"))
                {
                    ActivateL300 = false;
                    ActivateL250 = true;
                    btnclearsendtext.Text = "激活250";
                }
                else if (textBox_CMD.Text.Contains("A160"))
                {
                    ActivateL300 = false;
                    // The A160 choice sets the same flags as A250, as the existing comment notes,
                    // and differs only in its caption.
                    ActivateL250 = true; //耗材寿命简化版本一样
                    btnclearsendtext.Text = "激活160";
                }
                else
                {
                    btnclearsendtext.Text = "清空";
                }
            }
            else
            {
                // Outside pro mode the three tab pages are detached by clearing Parent. Entering
                // pro mode again reattaches only tabPage_Pro, at the end of tabControl1.
                button_CommandsList.Visible = false;
                tabPage_Pro.Parent = null;
                tabPage5.Parent = null;
                tabPage6.Parent = null;
                button_hex2bin.Visible = false;
                checkBox_Hex2Bin.Visible = false;
                button_GernalSetting.Visible = false;
                comboBox_GernalSetting.Visible = false;
                button_CombineHexFile.Visible = false;
                button_speedtest.Visible = false;
            }




            // The LAN option is drawn in red while a long connection is active.
            if (IS_LongConnect)//长链接的状态下文字变成红色
            {
                radioButton_LAN.ForeColor = Color.Red;
            }
            else
            {
                radioButton_LAN.ForeColor = SystemColors.ControlText;
            }

            // Only the QR-mode caption is set here; unticking QR mode leaves the caption as it
            // was.
            if (checkBoxQRMode.Checked)
            {
                btnsenddata.Text = "定义并打印(&S)";
            }
            else
            {
            }

            // GetLocalIPv4 is called on every tick, after all the UI updates above.
            GetLocalIPv4();
        }
        #endregion

    }
}
