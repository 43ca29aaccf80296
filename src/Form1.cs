/*
 * Sends printer commands from a Windows Forms window and reads some settings back. Most button
 * handlers follow one pattern: they read and check values from the form's controls, call
 * Connect_Printer, send cls, then send a fixed command byte array and any value bytes through
 * SendData_Printer, and finish with Close_Printer. A few handlers send without connecting first or
 * without closing afterwards, so they rely on whatever link state the earlier calls left behind.
 * The logo handler turns a picture file into packed column bytes before sending it. ReceiveData
 * and ReadCallback work as a pair to read one socket reply, giving up after three seconds.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Drawing.Imaging;
using System.Media;
using System.Windows.Forms;
using Microsoft.Win32;
using PTtestDemo;
using RestSharp;
using System.Xml.Serialization;
using ICSharpCode.SharpZipLib.Zip;
using System.Runtime.CompilerServices;
using static LanreFen.Using_Forms.Form4_SettingandTesting;
using libUsbContorl;

namespace PTtestDemo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sends any mix of three stored test patterns, picked by three checkboxes. The eight
        /// if-blocks cover each on/off combination exactly once, so exactly one block runs.
        /// Selected patterns always go in the order GCComTest, QRCode_LCR, PageModeTest, with cls
        /// sent before each one. For example, ticking the first and third boxes sends cls, cls,
        /// gccomtest, cls, pagemodetest.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            // The three resource arrays are loaded before connecting, so they are read on every
            // click, even when nothing is ticked.
            byte[] gccomtest = LanreFen.Properties.Resources.GCComTest;
            byte[] pagemodetest = LanreFen.Properties.Resources.PageModeTest;
            byte[] qrcodetest = LanreFen.Properties.Resources.QRCode_LCR;
            if (Connect_Printer())
            {
                // This first cls goes out on every connected click, including the case where no
                // box is ticked.
                SendData_Printer(cls);//清缓存数据
                if ((GCComTestchkbox.Checked == true) && (QRCodeTestchkbox.Checked == false) && (PageModechkbox.Checked == false))
                {
                    SendData_Printer(cls);
                    SendData_Printer(gccomtest);
                }
                if ((GCComTestchkbox.Checked == false) && (QRCodeTestchkbox.Checked == true) && (PageModechkbox.Checked == false))
                {
                    SendData_Printer(cls);
                    SendData_Printer(qrcodetest); //二维码
                }
                if ((GCComTestchkbox.Checked == false) && (QRCodeTestchkbox.Checked == false) && (PageModechkbox.Checked == true))
                {
                    SendData_Printer(cls);
                    SendData_Printer(pagemodetest); //页模式
                }
                if ((GCComTestchkbox.Checked == true) && (QRCodeTestchkbox.Checked == true) && (PageModechkbox.Checked == false))
                {
                    SendData_Printer(cls);
                    SendData_Printer(gccomtest);
                    SendData_Printer(cls);
                    SendData_Printer(qrcodetest); //二维码
                }
                if ((GCComTestchkbox.Checked == true) && (QRCodeTestchkbox.Checked== false) && (PageModechkbox.Checked == true))
                {
                    SendData_Printer(cls);
                    SendData_Printer(gccomtest);
                    SendData_Printer(cls);
                    SendData_Printer(pagemodetest); //页模式
                }
                if ((GCComTestchkbox.Checked == false) && (QRCodeTestchkbox.Checked == true) && (PageModechkbox.Checked == true))
                {
                    SendData_Printer(cls);
                    SendData_Printer(qrcodetest); //二维码
                    SendData_Printer(cls);
                    SendData_Printer(pagemodetest); //页模式
                }
                if ((GCComTestchkbox.Checked == true) && (QRCodeTestchkbox.Checked == true) && (PageModechkbox.Checked == true))
                {
                    SendData_Printer(cls);
                    SendData_Printer(gccomtest);
                    SendData_Printer(cls);
                    SendData_Printer(qrcodetest); //二维码
                    SendData_Printer(cls);
                    SendData_Printer(pagemodetest); //页模式
                }
                // When no box is ticked, the link is closed before the error box appears, so the
                // dialog never holds the connection open. Every other combination reaches the else
                // branch and closes the link after sending.
                if ((GCComTestchkbox.Checked == false) && (QRCodeTestchkbox.Checked == false) && (PageModechkbox.Checked == false))
                {
                    Close_Printer();
                    MessageBox.Show("Please Select Commands Types!", "error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
                else
                Close_Printer();
            }
        }


        /// <summary>
        /// Sends cls followed by the cashdrawer1 bytes over a short-lived connection.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(cashdrawer1);
                Close_Printer();
            }
        }

        private void button8_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends one language-setting command picked by comboBox_SetLanguage. The six arrays share
        /// a prefix and differ in their tail bytes; the last two are longer than the first four.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            byte[] SetGB18030 = new byte[] { 0x1F, 0x1B, 0x1F, 0xEE, 0x11, 0x12, 0x13, 0x55, 0x0A };
            byte[] SetBig5 = new byte[] { 0x1F, 0x1B, 0x1F, 0xEE, 0x11, 0x12, 0x13, 0x33, 0x0A };
            byte[] SetKorean = new byte[] { 0x1F, 0x1B, 0x1F, 0xEE, 0x11, 0x12, 0x13, 0x66, 0x0A };
            byte[] SetJapanese = new byte[] { 0x1F, 0x1B, 0x1F, 0xEE, 0x11, 0x12, 0x13, 0x44, 0x0A };
            byte[] SetSJIS = new byte[] { 0x1F, 0x1B, 0x1F, 0x9E, 0x11, 0x12, 0x13, 0x01, 0x02, 0x03, 0x55 };
            byte[] SetJIS = new byte[] { 0x1F, 0x1B, 0x1F, 0x9E, 0x11, 0x12, 0x13, 0x01, 0x02, 0x03, 0x33 };
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                // Indexes 0 to 5 match the arrays in declaration order. With no selection (-1) or
                // any other index, only cls is sent before the link closes.
                switch (comboBox_SetLanguage.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(SetGB18030);
                        break;
                    case 1:
                        SendData_Printer(SetBig5);
                        break;
                    case 2:
                        SendData_Printer(SetKorean);
                        break;
                    case 3:
                        SendData_Printer(SetJapanese);
                        break;
                    case 4:
                        SendData_Printer(SetSJIS);
                        break;
                    case 5:
                        SendData_Printer(SetJIS);
                        break;
                }

                Close_Printer();
            }
        }

        /// <summary>
        /// Sends one of eleven fixed commands chosen by comboBox_speed.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            byte[] SetP15 = new byte[] { 0x1F, 0x1B, 0x1F, 0x96, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x88 };
            byte[] SetP14 = new byte[] { 0x1F, 0x1B, 0x1F, 0x96, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x77 };
            byte[] SetP13 = new byte[] { 0x1F, 0x1B, 0x1F, 0x96, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x66 };
            byte[] SetP12 = new byte[] { 0x1F, 0x1B, 0x1F, 0x96, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x55 };
            byte[] SetP11 = new byte[] { 0x1F, 0x1B, 0x1F, 0x96, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x33 };
            byte[] SetP10 = new byte[] { 0x1F, 0x1B, 0x1F, 0x96, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x22 };
            byte[] SetP5 = new byte[] { 0x1F, 0x1B, 0x1F, 0x96, 0x07, 0x06, 0x09, 0x23 };
            byte[] SetP4 = new byte[] { 0x1F, 0x1B, 0x1F, 0x96, 0x07, 0x06, 0x09, 0x32 };
            byte[] SetP3 = new byte[] { 0x1F, 0x1B, 0x1F, 0x96, 0x07, 0x06, 0x09, 0x33 };
            byte[] SetP2 = new byte[] { 0x1F, 0x1B, 0x1F, 0x95, 0x09, 0x06, 0x07, 0x34 };
            byte[] SetP1 = new byte[] { 0x1F, 0x1B, 0x1F, 0x95, 0x09, 0x06, 0x07, 0x43 };
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                // The list index does not follow the array names in order: 0 sends SetP2, 1 sends
                // SetP1, 2 to 4 send SetP5, SetP4 and SetP3, and 5 to 10 send SetP15 down to
                // SetP10. When adding a list entry, add its case here and keep this mapping in
                // step. Any other index sends only cls.
                switch (comboBox_speed.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(SetP2);
                        break;
                    case 1:
                        SendData_Printer(SetP1);
                        break;
                    case 2:
                        SendData_Printer(SetP5);
                        break;
                    case 3:
                        SendData_Printer(SetP4);
                        break;
                    case 4:
                        SendData_Printer(SetP3);
                        break;
                    case 5:
                        SendData_Printer(SetP15);
                        break;
                    case 6:
                        SendData_Printer(SetP14);
                        break;
                    case 7:
                        SendData_Printer(SetP13);
                        break;
                    case 8:
                        SendData_Printer(SetP12);
                        break;
                    case 9:
                        SendData_Printer(SetP11);
                        break;
                    case 10:
                        SendData_Printer(SetP10);
                        break;
                }

                Close_Printer();
            }
        }

        /// <summary>
        /// Sends the ON or OFF byte array, chosen by comboBox_PECopy index 0 or 1. Any other index
        /// sends only cls.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {

            byte[] ON = { 0x1F, 0x1B, 0x1F, 0xF4, 0x11, 0x22, 0x33, 0x55 };
            byte[] OFF = { 0x1F, 0x1B, 0x1F, 0xF4, 0x11, 0x22, 0x33, 0x33 };
            if (Connect_Printer())
            {
                SendData_Printer(cls);

                switch (comboBox_PECopy.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(ON);
                        break;
                    case 1:
                        SendData_Printer(OFF);
                        break;
                }
                Close_Printer();
            }
        }
        /// <summary>
        /// Sends the ModifyIP header followed by four bytes taken from ipAddressControl2, then
        /// offers to copy that text into ipAddressControl1.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            byte[] ModifyIP = { 0x1F, 0x1B, 0x1F, 0x91, 0x00, 0x49, 0x50 };
            string[] ip = new string[4];

            ip = ipAddressControl2.Text.Split('.');
            byte[] printerip = new byte[4] { byte.Parse(ip[0]), byte.Parse(ip[1]), byte.Parse(ip[2]), byte.Parse(ip[3]) };
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(ModifyIP);
                SendData_Printer(printerip);
                Close_Printer();
                // The prompt appears only after the link is closed. Its language follows g_is_chn
                // first and then g_is_eng. If neither flag is set, no prompt is shown and
                // ipAddressControl1 is left as it was.
                if (g_is_chn)
                {
                    DialogResult result = MessageBox.Show("是否更换连接IP? ", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.Yes)
                    {
                        ipAddressControl1.Text = ipAddressControl2.Text;
                    }
                }
                else if (g_is_eng)
                {
                    DialogResult result = MessageBox.Show("Change the connect IP? ", "Tip", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.Yes)
                    {
                        ipAddressControl1.Text = ipAddressControl2.Text;
                    }
                }
            }
        }

        /// <summary>
        /// Sends a four-byte header and then one byte parsed from the text before the first colon
        /// in comboBox_SetCodepage.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            byte[] codepage = new byte[] { 0x1F, 0x1B, 0x1F, 0xFF };
            string[] codepagehex = comboBox_SetCodepage.Text.Split(':');
            byte[] codepage2 = new byte[1];
            // Convert.ToByte reads that prefix as a decimal number. For example, the text "16:abc"
            // gives the byte 16. A prefix that is not numeric, or is above 255, throws here before
            // any connection is made.
            codepage2[0] = Convert.ToByte(codepagehex[0]);
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(codepage);
                SendData_Printer(codepage2);
                Close_Printer();
            }
        }

        /// <summary>
        /// Prints the 256-entry character table twice for the chosen code page, first with one set
        /// of mode bytes and then with fontb. It cuts the paper at the end.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {

            // temp is reused for every row. Each inner loop overwrites all 16 entries before the
            // row is sent, so no stale bytes leak between rows.
            byte[] temp = new byte[16];
            byte[] fontb = new byte[3] { 0x1B, 0x21, 0x01 };
            byte[] selectcodepage = new byte[2] { 0x1B, 0x74 };
            byte[] codepage = new byte[1];
            string[] codepagehex = comboBox_SetCodepage.Text.Split(':');
            if (Connect_Printer())
            {
                SendData_Printer(cls);

                SendData_Printer(new byte[3] { 0x1B, 0x21, 0x00 });
                SendData_Printer(close2byte);
                SendData_Printer(rowgap);
                // codepage is a one-byte buffer that is reused. It first carries 0x6b, then the
                // parsed code page number after selectcodepage, then 0x50 in the second pass. The
                // order of these sends is the order the bytes reach the printer.
                codepage[0] = 0x6b;
                SendData_Printer(codepage);
                SendData_Printer(selectcodepage);
                // byte.Parse takes the numeric part before the colon. Unlike button11, this parse
                // happens after Connect_Printer, so bad text throws while the link is open.
                codepage[0] = byte.Parse(codepagehex[0]);
                SendData_Printer(codepage);
                SendData_Printer(enlarge);
                SendData_Printer(comboBox_SetCodepage.Text);
                SendData_Printer(lf);
                // A header row of 16 hex digits, indented by two spaces to line up with the row
                // label and space that each row starts with.
                SendData_Printer("  0123456789ABCDEF");
                SendData_Printer(lf);
                // Rows 0 to 7 hold byte values 0x00 to 0x7F. Row j holds values 16*j to 16*j+15;
                // for example, row 3 holds 48 to 63.
                for (int j = 0; j < 8; j++)
                {
                    SendData_Printer(Convert.ToString(j, 16).ToUpper());
                    SendData_Printer(" ");
                    for (int i = 0; i < 16; i++)
                    {
                        temp[i] = Convert.ToByte((i + 16 * j));
                    }
                    SendData_Printer(temp);
                    SendData_Printer(lf);
                }
                // Rows 8 to F hold byte values 0x80 to 0xFF. The label is j+8 in hex, and each
                // value adds 128. For example, j=2 gives the label "A" and bytes 160 to 175 (0xA0
                // to 0xAF).
                for (int j = 0; j < 8; j++)
                {
                    SendData_Printer(Convert.ToString(j + 8, 16).ToUpper());
                    SendData_Printer(" ");
                    for (int i = 0; i < 16; i++)
                    {
                        temp[i] = Convert.ToByte((i + 16 * j + 128));
                    }
                    SendData_Printer(temp);
                    SendData_Printer(lf);
                }

                // The second pass repeats the same 16-row table after resetting with cls and
                // switching to fontb.
                SendData_Printer(cls);
                SendData_Printer(close2byte);
                SendData_Printer(rowgap);
                codepage[0] = 0x50;
                SendData_Printer(codepage);
                SendData_Printer(fontb);
                SendData_Printer(enlarge);
                SendData_Printer(comboBox_SetCodepage.Text);
                SendData_Printer(lf);
                SendData_Printer("  0123456789ABCDEF");
                SendData_Printer(lf);
                for (int j = 0; j < 8; j++)
                {
                    SendData_Printer(Convert.ToString(j, 16).ToUpper());
                    SendData_Printer(" ");
                    for (int i = 0; i < 16; i++)
                    {
                        temp[i] = Convert.ToByte((i + 16 * j));
                    }
                    SendData_Printer(temp);
                    SendData_Printer(lf);
                }
                for (int j = 0; j < 8; j++)
                {
                    SendData_Printer(Convert.ToString(j + 8, 16).ToUpper());
                    SendData_Printer(" ");
                    for (int i = 0; i < 16; i++)
                    {
                        temp[i] = Convert.ToByte((i + 16 * j + 128));
                    }
                    SendData_Printer(temp);
                    SendData_Printer(lf);
                }
                SendData_Printer(cutpaper);
                SendData_Printer(cls);
                Close_Printer();
            }
        }

        /// <summary>
        /// Builds a six-byte payload (a zero, then Asc of "G" and "P", then three values from
        /// getRandomNum), shows it in textBox1 and sends it after the GenerateSecurityCode header.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            byte[] GenerateSecurityCode = new byte[7] { 0x1F, 0x1B, 0x1F, 0x91, 0x00, 0x49, 0x44 };
            byte[] getsecuritycodetemp = new byte[6];
            int[] random = new int[3];
            getsecuritycodetemp[0] = 0x00;
            getsecuritycodetemp[1] = Convert.ToByte(Asc("G"));
            getsecuritycodetemp[2] = Convert.ToByte(Asc("P"));
            // getRandomNum is asked for three values in the range 0 to 255. Convert.ToByte throws
            // if any value falls outside 0 to 255.
            random = getRandomNum(3, 0, 255);
            getsecuritycodetemp[3] = Convert.ToByte(random[0]);
            getsecuritycodetemp[4] = Convert.ToByte(random[1]);
            getsecuritycodetemp[5] = Convert.ToByte(random[2]);
            // The text box is filled before connecting, so the values show even when the
            // connection fails. ToString("X") does not pad, so a byte of 10 appears as "A", and
            // the fields are joined with hyphens.
            textBox1.Text = getsecuritycodetemp[0].ToString("X") + "-" + getsecuritycodetemp[1].ToString("X") + "-" + getsecuritycodetemp[2].ToString("X") + "-" + getsecuritycodetemp[3].ToString("X") + "-" + getsecuritycodetemp[4].ToString("X") + "-" + getsecuritycodetemp[5].ToString("X");
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(GenerateSecurityCode);
                SendData_Printer(getsecuritycodetemp);
                Close_Printer();
            }
        }

        /// <summary>
        /// Sends the Blackmark_en command on its own, without the cls that most other handlers send
        /// first.
        /// </summary>
        private void button_Blackmark_en_Click(object sender, EventArgs e)
        {
            byte[] Blackmark_en = new byte[] { 0x1F, 0x1B, 0x1F, 0x80, 0x04, 0x05, 0x06, 0x44 };
            if (Connect_Printer())
            {
                SendData_Printer(Blackmark_en);
                Close_Printer();
            }

        }

        /// <summary>
        /// Sends a two-byte value derived from textBox_BMLength after the length_value header. The
        /// handlers for textBox3, textBox4, textBox5, textBox_BMtoCutFW and textBox_BMtoCutBK below
        /// repeat this exact pattern with different headers.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            byte[] length_value = new byte[7] { 0x1F, 0x1B, 0x1F, 0x81, 0x04, 0x05, 0x06 };
            byte[] length_value_tmp = new byte[2];
            // validateNum runs before any connection, so rejected text shows an error and sends
            // nothing.
            if ((!validateNum(textBox_BMLength.Text)))
            {
                MessageBox.Show("invalid input.", "error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            // The entered number is multiplied by 8 before conversion. For example, 10 becomes 80.
            // Convert.ToInt16 throws once the product passes 32767, so entries up to 4095 work
            // (4095 × 8 = 32760) and 4096 fails.
            int length_value_int = ((int.Parse(textBox_BMLength.Text)) * 8);
            // ConvertIntToByteArray fills the two-byte buffer that is sent right after the header.
            ConvertIntToByteArray(Convert.ToInt16(length_value_int), ref length_value_tmp);

            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(length_value);
                SendData_Printer(length_value_tmp);
                Close_Printer();
            }
        }
        /// <summary>
        /// Same steps as button19, using textBox3 and the width_value header: validate, multiply by
        /// 8, convert to two bytes, then send cls, the header and the value.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            byte[] width_value = new byte[7] { 0x1F, 0x1B, 0x1F, 0x82, 0x04, 0x05, 0x06 };
            byte[] width_value_tmp = new byte[2];
            if ((!validateNum(textBox3.Text)))
            {
                MessageBox.Show("invalid input.", "error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            int width_value_int = ((int.Parse(textBox3.Text)) * 8);
            ConvertIntToByteArray(Convert.ToInt16(width_value_int), ref width_value_tmp);

            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(width_value);
                SendData_Printer(width_value_tmp);
                Close_Printer();
            }
        }
        /// <summary>
        /// Same steps with textBox4. The header is seven bytes whose last byte, 0x00, is the only
        /// byte that differs from button22's header.
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            byte[] posi_length = new byte[7] { 0x1D, 0x28, 0x46, 0x04, 0x00, 0x01, 0x00 };
            byte[] posi_length_tmp = new byte[2];
            if ((!validateNum(textBox4.Text)))
            {
                MessageBox.Show("invalid input.", "error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            int length_value_int = ((int.Parse(textBox4.Text)) * 8);
            ConvertIntToByteArray(Convert.ToInt16(length_value_int), ref posi_length_tmp);

            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(posi_length);
                SendData_Printer(posi_length_tmp);
                Close_Printer();
            }
        }
        /// <summary>
        /// Same steps with textBox5. Its header differs from button21's only in its last byte,
        /// 0x01.
        /// </summary>
        private void button22_Click(object sender, EventArgs e)
        {
            byte[] neg_length = new byte[7] { 0x1D, 0x28, 0x46, 0x04, 0x00, 0x01, 0x01 };
            byte[] neg_length_tmp = new byte[2];

            if ((!validateNum(textBox5.Text)))
            {
                MessageBox.Show("invalid input.", "error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            int length_value_int = ((int.Parse(textBox5.Text)) * 8);
            ConvertIntToByteArray(Convert.ToInt16(length_value_int), ref neg_length_tmp);

            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(neg_length);
                SendData_Printer(neg_length_tmp);
                Close_Printer();
            }
        }

        /// <summary>
        /// Same steps with textBox_BMtoCutFW. Its header differs from button_BMtoCutBK's only in
        /// its last byte.
        /// </summary>
        private void button_BMtoCutFW_Click(object sender, EventArgs e)
        {
            byte[] BMtoCut_F = new byte[7] { 0x1D, 0x28, 0x46, 0x04, 0x00, 0x02, 0x00 };
            byte[] BMtoCut_F_tmp = new byte[2];
            if ((!validateNum(textBox_BMtoCutFW.Text)))
            {
                MessageBox.Show("invalid input.", "error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            int length_value_int = ((int.Parse(textBox_BMtoCutFW.Text)) * 8);
            ConvertIntToByteArray(Convert.ToInt16(length_value_int), ref BMtoCut_F_tmp);

            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(BMtoCut_F);
                SendData_Printer(BMtoCut_F_tmp);
                Close_Printer();
            }
        }
        /// <summary>
        /// Same steps with textBox_BMtoCutBK. The two-byte result is built in xdata.
        /// </summary>
        private void button_BMtoCutBK_Click(object sender, EventArgs e)
        {
            byte[] BMtoCut_B = new byte[7] { 0x1D, 0x28, 0x46, 0x04, 0x00, 0x02, 0x01 };
            byte[] xdata = new byte[2];
            if ((!validateNum(textBox_BMtoCutBK.Text)))
            {
                MessageBox.Show("invalid input.", "error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            int length_value_int = ((int.Parse(textBox_BMtoCutBK.Text)) * 8);
            ConvertIntToByteArray(Convert.ToInt16(length_value_int), ref xdata);

            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(BMtoCut_B);
                SendData_Printer(xdata);
                Close_Printer();
            }
        }

        /// <summary>
        /// Sends cls and rebootprinter, then moves the tab control from tab 4 back to tab 1 if tab
        /// 4 was showing. The tab changes only when the connection succeeded.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(rebootprinter);//重启打印头
                Close_Printer();
                if (tabControl1.SelectedIndex == 4)
                    tabControl1.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Sends the two-byte feed command first and then a test line, so the text goes out after
        /// that command.
        /// </summary>
        private void button23_Click(object sender, EventArgs e)
        {
            byte[] feed = new byte[2] { 0x1D, 0x0C };

            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(feed);
                SendData_Printer("Find black mark and then print test");
                SendData_Printer(lf);
                Close_Printer();
            }
        }

        /// <summary>
        /// Sends the test line first and then the three-byte cut command, which is the reverse
        /// order of button23.
        /// </summary>
        private void button24_Click(object sender, EventArgs e)
        {
            byte[] cut = new byte[3] { 0x1D, 0x56, 0x30 };

            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer("Find black mark and then cut paper test");
                SendData_Printer(lf);
                SendData_Printer(cut);
                Close_Printer();
            }
        }

        /// <summary>
        /// Loads a picture file, shows it in pictureBox_NVLogo, converts it to one bit per pixel,
        /// and sends it after the downloadlogo header with a two-byte width and a two-byte height.
        /// </summary>
        private void button25_Click(object sender, EventArgs e)
        {
            int bitmapwidth;
            int bitmapheight;
            int widthresult;
            int heightresult;
            byte[] downloadlogo = new byte[3] { 0x1C, 0x71, 0x01 };
            byte[] num = new byte[1];
            // Convert.ToInt32 throws on text that is not numeric. The 254 limit is checked before
            // the file dialog opens.
            int n = Convert.ToInt32(textBox_PrintLogos.Text);
            if (n > 254)
            {
                MessageBox.Show("The vaule cannot over 254.", "error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            num[0] = Convert.ToByte(n);
            openFileDialog1.InitialDirectory = Application.StartupPath;
            openFileDialog1.Filter = "bitmap|*.bmp|jpg|*.jpg|png|*.png|all|*.*";
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.FilterIndex = 1;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog1.FileName == "")
                    return;
                try
                {

                    if (Connect_Printer())
                    {
                        System.Drawing.Bitmap objBitmap = new System.Drawing.Bitmap(openFileDialog1.FileName);
                        pictureBox_NVLogo.Width = objBitmap.Width;
                        pictureBox_NVLogo.Height = objBitmap.Height;
                        pictureBox_NVLogo.Image = objBitmap;
                        bitmapwidth = objBitmap.Width;
                        bitmapheight = objBitmap.Height;
                        // Width is rounded up to a multiple of 8 pixels. For example, 100 becomes
                        // 100 + 8 − 4 = 104, which is sent as 104/8 = 13.
                        if (bitmapwidth % 8 == 0)
                            widthresult = bitmapwidth;
                        else
                            widthresult = bitmapwidth + 8 - bitmapwidth % 8;
                        // Height is counted in bands of 8 rows, rounded up. For example, 50 rows
                        // gives 50/8 = 6, plus 1, which is 7 bands.
                        if (bitmapheight % 8 == 0)
                            heightresult = bitmapheight / 8;
                        else
                            heightresult = bitmapheight / 8 + 1;


                        SendData_Printer(downloadlogo);
                        byte[] xdata = new byte[2];
                        ConvertIntToByteArray(Convert.ToInt16(widthresult / 8), ref xdata);
                        SendData_Printer(xdata);
                        ConvertIntToByteArray(Convert.ToInt16(heightresult), ref xdata);
                        SendData_Printer(xdata);
                        // One byte is stored per column per band. The 100×50 example gives 104 × 7
                        // = 728 bytes.
                        byte[] width1byte = new byte[widthresult * heightresult];
                        int width1byteindex = 0;
                        // Columns form the outer loop and bands the inner loop, so the bytes go
                        // out column by column, top band to bottom band.
                        for (int i = 0; i < widthresult; i++)
                        {
                            for (int j = 0; j < heightresult; j++)
                            {
                                // Each band byte puts the band's top row in bit 0x80 and its
                                // bottom row in bit 0x01. Rows below the picture and the padding
                                // columns past its width are skipped and stay 0.
                                int newRule = 0;
                                if (j * 8 < objBitmap.Height && i < objBitmap.Width)
                                {
                                    // A pixel sets its bit when its ToArgb value is below
                                    // -8388608. For example, opaque black is -16777216, which sets
                                    // the bit, while opaque white is -1, which leaves it clear.
                                    if (objBitmap.GetPixel(i, j * 8).ToArgb() < -8388608)
                                    {
                                        newRule += 0x80;
                                    }
                                }
                                if (j * 8 + 1 < objBitmap.Height && i < objBitmap.Width)
                                {
                                    if (objBitmap.GetPixel(i, j * 8 + 1).ToArgb() < -8388608)
                                    {
                                        newRule += 0x40;
                                    }
                                }
                                if (j * 8 + 2 < objBitmap.Height && i < objBitmap.Width)
                                {
                                    if (objBitmap.GetPixel(i, j * 8 + 2).ToArgb() < -8388608)
                                    {
                                        newRule += 0x20;
                                    }
                                }
                                if (j * 8 + 3 < objBitmap.Height && i < objBitmap.Width)
                                {
                                    if (objBitmap.GetPixel(i, j * 8 + 3).ToArgb() < -8388608)
                                    {
                                        newRule += 0x10;
                                    }
                                }
                                if (j * 8 + 4 < objBitmap.Height && i < objBitmap.Width)
                                {
                                    if (objBitmap.GetPixel(i, j * 8 + 4).ToArgb() < -8388608)
                                    {
                                        newRule += 0x08;
                                    }
                                }
                                if (j * 8 + 5 < objBitmap.Height && i < objBitmap.Width)
                                {
                                    if (objBitmap.GetPixel(i, j * 8 + 5).ToArgb() < -8388608)
                                    {
                                        newRule += 0x04;
                                    }
                                }
                                if (j * 8 + 6 < objBitmap.Height && i < objBitmap.Width)
                                {
                                    if (objBitmap.GetPixel(i, j * 8 + 6).ToArgb() < -8388608)
                                    {
                                        newRule += 0x02;
                                    }
                                }
                                if (j * 8 + 7 < objBitmap.Height && i < objBitmap.Width)
                                {
                                    if (objBitmap.GetPixel(i, j * 8 + 7).ToArgb() < -8388608)
                                    {
                                        newRule += 0x01;
                                    }
                                }
                                width1byte[width1byteindex] = (byte)newRule;
                                width1byteindex++;
                            }
                        }
                        // The whole bitmap goes out in a single send after the two size pairs.
                        SendData_Printer(width1byte);
                        Close_Printer();
                    }
                }
                catch
                {
                    // Any exception while loading, converting or sending closes the link and shows
                    // a generic message. The picture box may already have been updated by then.
                    Close_Printer();
                    MessageBox.Show("Logo error!");
                }
            }
        }

        /// <summary>
        /// Prints a stored logo. The number from textBox_PrintLogos replaces the third header byte,
        /// and a size byte is chosen by radio button.
        /// </summary>
        private void button26_Click(object sender, EventArgs e)
        {
            byte[] printlogos = new byte[3] { 0x1C, 0x70, 0x01 };
            byte[] normal = new byte[1] { 0x00 };
            byte[] w = new byte[1] { 0x01 };
            byte[] h = new byte[1] { 0x02 };
            byte[] wh = new byte[1] { 0x03 };
            byte[] num = new byte[1];
            int n = Convert.ToInt32(textBox_PrintLogos.Text);
            if (n > 254)
            {
                MessageBox.Show("The vaule cannot over 254.", "error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            num[0] = Convert.ToByte(n);
            printlogos[2] = num[0];
            if (!Connect_Printer())
            {
                return;
            }
            SendData_Printer(cls);
            SendData_Printer(printlogos);
            // Each checked radio button adds its one-byte size value after the header. If none is
            // checked, the header goes out with no size byte.
            if (radioButton_normalHW.Checked) SendData_Printer(normal);
            if (radioButton_DW.Checked) SendData_Printer(w);
            if (radioButton_DH.Checked) SendData_Printer(h);
            if (radioButton_DHW.Checked) SendData_Printer(wh);
            Close_Printer();
        }

        /// <summary>
        /// Sends a fixed byte sequence without cls first. The preview picture is cleared only when
        /// the connection succeeded.
        /// </summary>
        private void button27_Click(object sender, EventArgs e)
        {
            byte[] nvlogodelete = new byte[] { 0x1C, 0x71, 0x01, 0x01, 0x00, 0x01, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x01 };
            if (Connect_Printer())
            {
                SendData_Printer(nvlogodelete);
                Close_Printer();
                pictureBox_NVLogo.Image = null;
            }
        }

        /// <summary>
        /// Sends the same array timessend times in a row. A count of zero or less sends nothing.
        /// </summary>
        private void ContinuousSend(byte[] datasend, int timessend)
        {
            for (int i = 0; i < timessend; i++)
            {
                SendData_Printer(datasend);
            }
        }
        /// <summary>
        /// Sends cutpaper the number of times typed in txtbox_timescutpaper, then cls. An empty box
        /// skips both sends, and text that is not numeric throws in Convert.ToInt32 while the link
        /// is open.
        /// </summary>
        private void button29_Click(object sender, EventArgs e)
        {
            if (Connect_Printer())
            {
                if (txtbox_timescutpaper.Text != "")
                {
                    ContinuousSend(cutpaper, Convert.ToInt32(txtbox_timescutpaper.Text));
                    SendData_Printer(cls);
                }
                Close_Printer();
            }

        }
        /// <summary>
        /// Moves the group box to the given position in its parent and brings it in front of
        /// overlapping controls.
        /// </summary>
        private void show_groupbox(GroupBox gb_show, int i_left, int i_top)
        {
            gb_show.Left = i_left;
            gb_show.Top = i_top;
            gb_show.BringToFront();
        }
        private void button30_Click(object sender, EventArgs e)
        {
            show_groupbox(groupBox_basicfunction, 119, 199);
        }

        /// <summary>
        /// Sends cls and the softdip bytes without calling Connect_Printer or Close_Printer, so it
        /// uses whatever link state already exists.
        /// </summary>
        private void button32_Click(object sender, EventArgs e)
        {

            byte[] softdip = new byte[11] { 0x1F, 0x1B, 0x1F, 0xC0, 0x15, 0x14, 0x13, 0x12, 0x11, 0x10, 0x77 };
            SendData_Printer(cls);
            SendData_Printer(softdip);


        }
        /// <summary>
        /// Packs the eight DIP checkboxes into one byte and sends it after the DIPswitch header.
        /// </summary>
        private void button34_Click(object sender, EventArgs e)
        {
            byte[] DIPswitch = new byte[10] { 0x1F, 0x1B, 0x1F, 0xA1, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15 };
            byte[] dipdata = new byte[1];
            int dipdatafinal = 0;
            if (Connect_Printer())
            {
                // A box adds its bit when it is not checked: DIP1 is bit 0 (1) up to DIP8 at bit 7
                // (128). For example, with only DIP1 and DIP8 checked, the byte is 2+4+8+16+32+64
                // = 126. The largest possible sum, 255, fits in a byte.
                if (!checkBox_DIP1.Checked)
                    dipdatafinal = dipdatafinal + (int)Math.Pow(2, 0);
                if (!checkBox_DIP2.Checked)
                    dipdatafinal = dipdatafinal + (int)Math.Pow(2, 1);
                if (!checkBox_DIP3.Checked)
                    dipdatafinal = dipdatafinal + (int)Math.Pow(2, 2);
                if (!checkBox_DIP4.Checked)
                    dipdatafinal = dipdatafinal + (int)Math.Pow(2, 3);
                if (!checkBox_DIP5.Checked)
                    dipdatafinal = dipdatafinal + (int)Math.Pow(2, 4);
                if (!checkBox_DIP6.Checked)
                    dipdatafinal = dipdatafinal + (int)Math.Pow(2, 5);
                if (!checkBox_DIP7.Checked)
                    dipdatafinal = dipdatafinal + (int)Math.Pow(2, 6);
                if (!checkBox_DIP8.Checked)
                    dipdatafinal = dipdatafinal + (int)Math.Pow(2, 7);
                dipdata[0] = Convert.ToByte(dipdatafinal);
                SendData_Printer(cls);
                SendData_Printer(DIPswitch);
                SendData_Printer(dipdata);
            }
        }

        /// <summary>
        /// Sends the DIPswitch query bytes over the existing link, then reads the reply by USB or
        /// by network, depending on which radio button is checked.
        /// </summary>
        private void button33_Click(object sender, EventArgs e)
        {
            byte[] DIPswitch = new byte[] {

                0x1F,0x1B,0x1F,0xAF,0x10,0x20,0x30,
                0x10,0x20,0x30
            };
            byte[] dipswitchdata = null;
            SendData_Printer(cls);
            SendData_Printer(DIPswitch);

            if (radioButton_USB.Checked)
            {
                // NewUsb.ReadDataFmUSB fills dipswitchdata. Only the byte at index 2 is used, and
                // its bits 0x01 to 0x80 set DIP1 to DIP8 as checked when the bit is 1.
                NewUsb.ReadDataFmUSB(ref dipswitchdata);
                if ((dipswitchdata[2] & 0x01) == 0x01)
                    checkBox_DIP1.Checked = true;
                else
                    checkBox_DIP1.Checked = false;
                if ((dipswitchdata[2] & 0x02) == 0x02)
                    checkBox_DIP2.Checked = true;
                else
                    checkBox_DIP2.Checked = false;
                if ((dipswitchdata[2] & 0x04) == 0x04)
                    checkBox_DIP3.Checked = true;
                else
                    checkBox_DIP3.Checked = false;
                if ((dipswitchdata[2] & 0x08) == 0x08)
                    checkBox_DIP4.Checked = true;
                else
                    checkBox_DIP4.Checked = false;
                if ((dipswitchdata[2] & 0x10) == 0x10)
                    checkBox_DIP5.Checked = true;
                else
                    checkBox_DIP5.Checked = false;
                if ((dipswitchdata[2] & 0x20) == 0x20)
                    checkBox_DIP6.Checked = true;
                else
                    checkBox_DIP6.Checked = false;
                if ((dipswitchdata[2] & 0x40) == 0x40)
                    checkBox_DIP7.Checked = true;
                else
                    checkBox_DIP7.Checked = false;
                if ((dipswitchdata[2] & 0x80) == 0x80)
                    checkBox_DIP8.Checked = true;
                else
                    checkBox_DIP8.Checked = false;


            }
            if (radioButton_LAN.Checked)//网口
            {
                // The socket reply is stored in receiveData, and Display is called to show it.
                receiveData = ReceiveData(m_socket);
                Display();
            }

        }

        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Updates DIP1's tooltip to match its checked state. Setting a tooltip again replaces the
        /// earlier text.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox_DIP1.Checked)
                toolTip1.SetToolTip(checkBox_DIP1, "Enable the cutter.");
            else
                toolTip1.SetToolTip(checkBox_DIP1, "Disable the cutter.");
        }

        /// <summary>
        /// Unlike the other DIP handlers, this one writes to label16 rather than a tooltip, using
        /// two separate checks that together cover both states.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox_DIP2.Checked)
                label16.Text = "Disable the beeper.";
            if (checkBox_DIP2.Checked)
                label16.Text = "Enable the beeper.";
        }

        /// <summary>
        /// Sets DIP3's tooltip text from its checked state.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox_DIP3.Checked)
                toolTip1.SetToolTip(checkBox_DIP3, "Normal density.");
            else
                toolTip1.SetToolTip(checkBox_DIP3, "Dark density.");
        }

        /// <summary>
        /// Sets DIP4's tooltip text from its checked state.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox_DIP4.Checked)
                toolTip1.SetToolTip(checkBox_DIP4, "Asia language.");
            else
                toolTip1.SetToolTip(checkBox_DIP4, "National language.");
        }

        /// <summary>
        /// Sets DIP5's tooltip to one of two characters-per-row texts, depending on its state.
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox_DIP5.Checked)
                toolTip1.SetToolTip(checkBox_DIP5, "48 character per row.");
            else
                toolTip1.SetToolTip(checkBox_DIP5, "42 character per row.");
        }

        /// <summary>
        /// Sets DIP6's tooltip to "Enabled." or "Disabled." according to its checked state.
        /// </summary>
        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox_DIP6.Checked)
                toolTip1.SetToolTip(checkBox_DIP6, "Disabled.");
            else
                toolTip1.SetToolTip(checkBox_DIP6, "Enabled.");
        }

        /// <summary>
        /// Starts one asynchronous read into a fresh ReceiveObject and blocks the caller for up to
        /// three seconds until ReadCallback signals ReceiveDone. Only one BeginReceive is issued,
        /// so the result holds at most one buffer's worth of data. It can be empty.
        /// </summary>
        public static byte[] ReceiveData(Socket socket)
        {
            ReceiveObject receive = new ReceiveObject();
            receive.Client = socket;
            socket.BeginReceive(receive.Buffer, 0, receive.Buffer.Length, SocketFlags.None, ReadCallback, receive);
            // On timeout the socket is closed, so a later read or send on the same socket needs a
            // new connection. The pending callback then fails in EndReceive.
            if (!receive.ReceiveDone.WaitOne(TimeSpan.FromSeconds(3), false))
            {
                socket.Close();
            }
            // Whatever ReadCallback managed to write is returned. After a timeout or a closed
            // connection, this is an empty array.
            return receive.Stream.ToArray();
        }
        /// <summary>
        /// Finishes the read started by ReceiveData. Every path sets ReceiveDone, so the waiting
        /// call wakes as soon as data, an error or end of stream arrives.
        /// </summary>
        private static void ReadCallback(IAsyncResult ar)
        {
            ReceiveObject receive = (ReceiveObject)ar.AsyncState;
            // num stays 0 when EndReceive throws, so an error is handled the same way as the
            // remote end closing the connection.
            int num = 0;
            try
            {
                num = receive.Client.EndReceive(ar);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);  //ReceiveData 超时后已关闭套接字
            }
            // A positive count means bytes arrived. They are appended to Stream before the waiting
            // caller is released.
            if (num > 0)
            {
                try
                {
                    receive.Stream.Write(receive.Buffer, 0, num);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    receive.ReceiveDone.Set();
                }
                finally
                {
                    receive.ReceiveDone.Set();
                }
            }
            else
            {
                // A zero count, whether from end of stream or a caught exception, releases the
                // waiting caller with nothing written.
                receive.ReceiveDone.Set();
            }
        }
    }
}
