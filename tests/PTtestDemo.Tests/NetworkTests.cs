/*
 * xUnit tests for the LAN features: the UDP printer search, setting a printer's IP over UDP, and
 * the ping tools. UdpPrinter answers the search with its Answer text and records the packets sent
 * to it, while Printer is the TCP fake the setting dialog connects to. Ui.Tool gives cmd.exe a
 * shell script to run, so the lines the program types into it can be recorded and compared.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PTtestDemo.Tests
{
    // The UDP search, the network settings over UDP, the ping.
    public class NetworkTests
    {
        [Fact]
        public void TheSearchListsThePrinterAndItsIpBecomesTheConnectionIp()
        {
            using (new UdpPrinter())
            {
                Ui.Check("radioButton_LAN");
                Ui.Text("comboBox_ips_fm1", "192.168.123.100");
                Ui.WaitForTimer();
                Ui.Click("button_searchprinterip");
                Ui.Do(() =>
                {
                    // The first list item must equal the fake's answer text exactly, and the LAN
                    // option must stay chosen.
                    Assert.Equal(UdpPrinter.Answer, Ui.Get<ListBox>("listBox_searchprinterip_fm1").Items[0]);
                    Assert.Equal("127.0.0.1", Ui.Get<ComboBox>("comboBox_ips_fm1").Text);
                    Assert.True(Ui.Get<RadioButton>("radioButton_LAN").Checked);
                });
            }
        }

        [Fact]
        public void TheSearchDialogPutsTheChosenIpIntoTheConnection()
        {
            using (new UdpPrinter())
            {
                Ui.Text("comboBox_ips_fm1", "192.168.123.100");
                Form dialog = Ui.Dialog("Form2_SearchIP", () => Ui.Reach("button_openFm2").PerformClick());
                // The 800 ms sleep lets the dialog's search receive the fake's answer before item
                // 0 is selected.
                Thread.Sleep(800);
                Ui.Do(() =>
                {
                    Ui.Find<ListBox>(dialog, "listBox_printers_fm2").SelectedIndex = 0;
                    Ui.Find<Button>(dialog, "button_ok_fm2").PerformClick();
                });
                Ui.Do(() => Assert.Equal("127.0.0.1", Ui.Get<ComboBox>("comboBox_ips_fm1").Text));
            }
        }

        [Fact]
        public void TheChosenPrinterTakesANewIpOverUdp()
        {
            using (UdpPrinter printer = new UdpPrinter())
            {
                Ui.Click("button_searchprinter_fm1");
                Ui.Do(() => Ui.Get<ListBox>("listBox_searchip_fm1").SelectedIndex = 0);
                Ui.Do(() =>
                {
                    Assert.Equal("127.0.0.254", Ui.Get<Control>("ipAddressControl_udp_setting_gateway_fm1").Text);
                    Ui.Get<Control>("ipAddressControl_udp_setting_ip_fm1").Text = "127.0.0.9";
                });
                Ui.Click("button_setip_udp");
                string sent = printer.Received();
                Assert.StartsWith("B[", sent);
                Assert.EndsWith("]YJKE02GPRINTERGPI127.0.0.9", sent);

                // the setting dialog's LAN page: with the UDP port taken, a setting says so and sends nothing
                using (new Printer())
                {
                    Ui.UseLan();
                    Ui.CheckPort();
                    Form setting = Ui.Dialog("Form4_SettingandTesting", () => Ui.Reach("button_settingentry").PerformClick());
                    Ui.WaitForTimer();
                    Ui.Do(() => Ui.Reach(Ui.Find<Button>(setting, "button_setip_udp_fm4")).PerformClick());
                    using (Socket taken = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                    {
                        // ReuseAddress off and a bind to port 3014 on every address hold that port
                        // while the netmask button is pressed, so that setting cannot open it.
                        taken.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, false);
                        taken.Bind(new IPEndPoint(IPAddress.Any, 3014));
                        Ui.Do(() => Ui.Reach(Ui.Find<Button>(setting, "button_netmask_fm4")).PerformClick());
                    }
                    Ui.Do(() =>
                    {
                        Assert.Contains("无法搜索", Ui.Find<Label>(setting, "label_mainstatus_fm4").Text);
                        setting.Close();
                    });
                }
                // The last packet is still the IP setting sent before the port was taken, so the
                // failed netmask setting sent nothing.
                Assert.EndsWith("]YJKE02GPRINTERGPI127.0.0.1", printer.Received());
            }
        }

        [Fact]
        public void PingShowsTheIpOnline()
        {
            Ui.Do(() =>
            {
                Ui.Get<CheckBox>("checkBox_enable_dhcp").Checked = false;
                Ui.Get<Control>("ipAddressControl_udp_setting_ip_fm1").Text = "127.0.0.1";
            });
            Ui.Click("button_ping_test");
            Ui.Do(() => Assert.Equal("结果:已在线", Ui.Get<Label>("label_ping_result").Text));

            // Ping测试 runs the ping in cmd.exe and ends it
            string typed = Path.Combine(Path.GetTempPath(), "pttest-cmd");
            // The record file is deleted first so only lines from this run are compared.
            File.Delete(typed);
            // The script appends each line it reads to the file and stops at exit, so the file
            // holds exactly what the program typed into the shell.
            Ui.Tool("cmd.exe", "while read line; do echo \"$line\" >> " + typed + "; [ \"$line\" = exit ] && exit; done");
            Ui.Click("btntiming");
            // The program must type the ping command for the IP and then exit, in that order and
            // nothing else.
            Assert.Equal(new[] { "ping 127.0.0.1", "exit" }, File.ReadAllLines(typed));
        }
    }
}
