/*
 * Drives the program's send button over each kind of port and checks the bytes that reach the
 * test's own endpoints. LAN and serial output goes to the TCP Printer on port 9100, and USB, LPT
 * and driver output goes to the device and spool files that Ui points the program at. Every send
 * goes through Send, which fixes the send options on the UI thread and then clicks the button. The
 * window is shared by all tests, so settings changed here, such as the parallel port and the long
 * connection, are put back to the values other tests expect.
 */
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PTtestDemo.Tests
{
    // Every port delivers what the send button builds.
    public class PortTests
    {
        static void Send(string text)
        {
            // Hex, QR mode and Checkbox_OpenRecData are turned off so the text box content goes
            // out as typed, which lets the asserts compare plain ASCII.
            Ui.Do(() =>
            {
                Ui.Get<CheckBox>("checkBoxHex").Checked = false;
                Ui.Get<CheckBox>("checkBoxQRMode").Checked = false;
                Ui.Get<CheckBox>("Checkbox_OpenRecData").Checked = false;
                Ui.Get<TextBox>("txtSend").Text = text;
            });
            // The window's timer enables the send button, so the click waits for the timer to run
            // after these settings.
            Ui.WaitForTimer();
            Ui.Click("btnsenddata");
        }

        [Fact]
        public void EachPortDeliversTheBytes()
        {
            using (Printer printer = new Printer())
            {
                Ui.UseLan();
                Send("LAN short");
                Assert.Equal("LAN short", Encoding.ASCII.GetString(printer.Received()));

                // a chosen file printed directly: its bytes, and no connection left open
                string file = Path.Combine(Path.GetTempPath(), "pttest-print.txt");
                File.WriteAllText(file, "FILE");
                Ui.ChooseFile(() => Ui.Reach("button_openfile").PerformClick(), file);
                Ui.Click("button_DRVPrint");
                // Received gives everything this Printer has taken since it started, so the file's
                // bytes follow the earlier text.
                Assert.Equal("LAN shortFILE", Encoding.ASCII.GetString(printer.Received()));
                // Serve lowers the count only when its receive loop ends, so zero means the
                // program closed its connection after the file.
                Assert.Equal(0, printer.OpenConnections);
            }

            // a printer that takes no more connections: the connection times out, and the status says so
            TcpListener full = new TcpListener(IPAddress.Loopback, 9100);
            full.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            // The backlog is zero and the TcpClient below fills the queue, so the program's
            // connection is not accepted and times out while that client stays open.
            full.Start(0);
            using (new TcpClient("127.0.0.1", 9100))
                Send("LAN full");
            full.Stop();
            // The status label must begin with the port error text that this failed send sets.
            Ui.Do(() => Assert.StartsWith("当前状态: 端口异常", Ui.Get<Label>("label_mainstatus").Text));

            Ui.Check("radioButton_USB");
            Send("USB data");
            Ui.Do(() =>
            {
                Ui.Get<RadioButton>("radioButton_PAR").Checked = true;
                // With LPT2 chosen, the bytes are expected in lp1 of LptDir, as asserted below.
                Ui.Get<ComboBox>("comboBox_Parallel").SelectedItem = "LPT2";
            });
            Send("LPT data");
            Ui.Do(() =>
            {
                // Going back to the first parallel port matters because StartTests expects this
                // box to read LPT1.
                Ui.Get<ComboBox>("comboBox_Parallel").SelectedIndex = 0;
                Ui.Get<RadioButton>("radioButton_DRV").Checked = true;
                Ui.Get<ComboBox>("comboBox_DriverList").SelectedIndex = 0;
            });
            Send("DRV data");
            Assert.StartsWith("USB data", File.ReadAllText(Path.Combine(Ui.UsbDir, "lp0")));
            Assert.StartsWith("LPT data", File.ReadAllText(Path.Combine(Ui.LptDir, "lp1")));
            // EndsWith is used because the spool file can hold earlier output, while the USB and
            // LPT files are checked from their start.
            Assert.EndsWith("DRV data", File.ReadAllText(Path.Combine(Ui.SpoolDir, "Test Printer.prn")));
        }

        [Fact]
        public void TheSerialPortDeliversTheBytes()
        {
            using (Printer printer = new Printer())
            using (Process cable = Process.Start("socat", "pty,link=COM1,raw,echo=0 tcp:127.0.0.1:9100"))
            {
                try
                {
                    // socat makes a pty linked as COM1 in the working folder and relays it to the
                    // Printer on 9100. The loop waits up to 50 × 100 ms for that link to appear.
                    for (int i = 0; i < 50 && !File.Exists("COM1"); i++)
                        Thread.Sleep(100);
                    Ui.Do(() =>
                    {
                        Ui.Get<RadioButton>("radioButton_COM").Checked = true;
                        Ui.Get<ComboBox>("comboBox_COM").Text = "COM1";
                    });
                    Send("COM data");
                    Assert.Equal("COM data", Encoding.ASCII.GetString(printer.Received()));
                }
                finally
                {
                    // The link is deleted so that a later run's socat can create COM1 again.
                    cable.Kill();
                    File.Delete("COM1");
                }
            }
        }

        [Fact]
        public void TheLongConnectionStaysOpenAndSends()
        {
            using (Printer printer = new Printer())
            {
                Ui.UseLan();
                Ui.Do(() =>
                {
                    Ui.Get<Control>("ipAddressControl1").Text = "127.0.0.1";
                    Ui.Get<CheckBox>("checkBox_LongConnect").Checked = true;
                });
                Send("first");
                // The pause lets the first send finish on the long connection before the second
                // send uses it.
                Thread.Sleep(1000);
                Send("LONG");
                // EndsWith is used because both sends reach the same Printer, whose buffer holds
                // "first" before "LONG".
                Assert.EndsWith("LONG", Encoding.ASCII.GetString(printer.Received()));
            }

            // the printer went away and a send failed: ending the long connection lets the next send reach the printer
            Send("lost");
            // Two sends go out with no printer listening, so the long connection has failed before
            // it is switched off.
            Send("lost");
            Ui.Check("checkBox_LongConnect", false);
            using (Printer printer = new Printer())
            {
                Send("SHORT");
                // A new Printer starts with an empty buffer, so equality shows that no "lost"
                // bytes arrive late and that the short connection reaches the printer.
                Assert.Equal("SHORT", Encoding.ASCII.GetString(printer.Received()));
            }
        }
    }
}
