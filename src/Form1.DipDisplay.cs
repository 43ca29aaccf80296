/*
 * Shows the state of eight DIP switches from a received reply and sends fixed command bytes to a
 * printer from two buttons. Display reads the shared receiveData buffer and only acts while
 * tabControl1 is on tab 4. Each button must get true from Connect_Printer before calling
 * SendData_Printer, and then calls Close_Printer. Both buttons then move the view from tab 4 to
 * tab 1, so Display stops updating the checkboxes.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;
using RestSharp;
using RestSharp.Authenticators;
using RestSharp.Deserializers;
using RestSharp.Serializers;
using IPAddressControlLib;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace PTtestDemo
{
    public partial class Form1 : Form
    {
		/// <summary>
		/// Reacts only on tab 4 with a reply of exactly four bytes; any other length leaves all
		/// eight checkboxes as they were.
		/// </summary>
		private void Display()
		{
            switch (tabControl1.SelectedIndex)
            {
                case 4:
                    if (receiveData.Length == 4)
                    {
                        // Byte 2 holds one switch per bit, bit 0 for DIP1 through bit 7 for DIP8;
                        // for example 0x05 checks DIP1 and DIP3 and clears the other six.
                        if ((receiveData[2] & 0x01) == 1)
                            checkBox_DIP1.Checked = true;
                        else
                            checkBox_DIP1.Checked = false;

                        if ((receiveData[2] & 0x02) == 2)
                            checkBox_DIP2.Checked = true;
                        else
                            checkBox_DIP2.Checked = false;

                        if ((receiveData[2] & 0x04) == 4)
                            checkBox_DIP3.Checked = true;
                        else
                            checkBox_DIP3.Checked = false;

                        if ((receiveData[2] & 0x08) == 8)
                            checkBox_DIP4.Checked = true;
                        else
                            checkBox_DIP4.Checked = false;

                        if ((receiveData[2] & 0x10) == 0x10)
                            checkBox_DIP5.Checked = true;
                        else
                            checkBox_DIP5.Checked = false;

                        if ((receiveData[2] & 0x20) == 0x20)
                            checkBox_DIP6.Checked = true;
                        else
                            checkBox_DIP6.Checked = false;

                        if ((receiveData[2] & 0x40) == 0x40)
                            checkBox_DIP7.Checked = true;
                        else
                            checkBox_DIP7.Checked = false;

                        if ((receiveData[2] & 0x80) == 0x80)
                            checkBox_DIP8.Checked = true;
                        else
                            checkBox_DIP8.Checked = false;

                    }
                    break;
            }
        }

        private void serialPort1_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            // Shows the SerialError kind, such as Frame or Overrun, as the message text.
            MessageBox.Show(e.EventType.ToString(), "message", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void button9_Click_1(object sender, EventArgs e)
        {
            // Nothing is sent if the connection fails, and the tab stays as it is.
            if (Connect_Printer())
            {
                SendData_Printer(cls);
                SendData_Printer(hexmode);
                Close_Printer();
                // Leaving tab 4 stops Display from redrawing the DIP checkboxes.
                if (tabControl1.SelectedIndex == 4)
                    tabControl1.SelectedIndex = 1;
            }
        }

        private void button13_Click(object sender, EventArgs e)
        {
            byte[] cmd1 = new byte[11] { 0x1f, 0x1b, 0x1f, 0xa4, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x55 };
            byte[] cmd2 = new byte[11] { 0x1f, 0x1b, 0x1f, 0xa4, 0x01, 0x02, 0x03, 0x11, 0x12, 0x13, 0x33 };
            if (Connect_Printer())
            {
                // The two commands differ only in their last byte; with no selection (index -1)
                // nothing is sent, but the connection is still closed.
                switch (comboBox_PrintWidth.SelectedIndex)
                {
                    case 0:
                        SendData_Printer(cmd1);
                        break;
                    case 1:
                        SendData_Printer(cmd2);
                        break;
                }
                Close_Printer();
                if (tabControl1.SelectedIndex == 4)
                    tabControl1.SelectedIndex = 1;
            }
        }
    }
}
