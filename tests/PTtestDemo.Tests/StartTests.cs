/*
 * Checks what the shared main window shows after start-up and after a printer model is chosen and
 * the port checked, and that saved settings are read back. All tests use the one window Ui starts,
 * so the settings test resets the settings and restores the search address that Prepare set.
 */
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PTtestDemo.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartFillsThePortListsAndKeepsTheTitleCurrent()
        {
            Form1 form = Ui.Form;
            // The port lists and version label are filled after the window is shown, and the pause
            // gives that time.
            Thread.Sleep(1500);
            Ui.Do(() =>
            {
                Assert.Equal("打印机设置工具 v" + Application.ProductVersion, form.Text);
                Assert.StartsWith("USB?: vid_0000&pid_0000", Ui.Get<ComboBox>("cbb_USBList").Text);
                Assert.Equal("LPT1", Ui.Get<ComboBox>("comboBox_Parallel").Text);
                Assert.Equal("Test Printer", Ui.Get<ComboBox>("comboBox_DriverList").Items[0]);
                Assert.Equal("无法获取", Ui.Get<Label>("label_lasterversion").Text);
            });
        }

        [Fact]
        public void ChoosingAModelAndCheckingThePortEnablesSettingAndTesting()
        {
            using (new Printer())
            {
                Ui.UseLan();
                Ui.Do(() =>
                {
                    TreeView tree = Ui.Get<TreeView>("treeView_printertype");
                    // A model node under the first top-level branch. With LAN chosen and a Printer
                    // listening on 9100, the port check must succeed and enable both entry
                    // buttons.
                    tree.SelectedNode = tree.Nodes[0].Nodes[1].Nodes[0];
                });
                Ui.Click("button_checkport");
                Thread.Sleep(1500);
                Ui.Do(() =>
                {
                    Assert.Equal("当前状态: 端口正常，可进入 参数设置 和 打印测试!", Ui.Get<Label>("label_mainstatus").Text);
                    Assert.True(Ui.Get<Button>("button_settingentry").Enabled);
                    Assert.True(Ui.Get<Button>("button_testingentry").Enabled);
                    Assert.True(Ui.Form.is_receipt);
                });
            }
        }

        [Fact]
        public void ALabelModelIsNoReceiptPrinter()
        {
            Ui.Do(() =>
            {
                TreeView tree = Ui.Get<TreeView>("treeView_printertype");
                // A model node under the second top-level branch, which the test expects to clear
                // is_receipt.
                tree.SelectedNode = tree.Nodes[1].Nodes[0].Nodes[0];
            });
            Thread.Sleep(1500);
            Ui.Do(() => Assert.False(Ui.Form.is_receipt));
        }

        [Fact]
        public void SettingsSavedComeBackAtTheNextStart()
        {
            Ui.Check("radioButton_USB");
            Ui.Call("SaveSettings");
            // LAN is checked after saving, so reading the settings back has to restore USB.
            Ui.Check("radioButton_LAN");
            Ui.Call("InitializeControlValues");
            Ui.Do(() => Assert.True(Ui.Get<RadioButton>("radioButton_USB").Checked));
            // Resetting and setting SearchAddress again leaves the settings as Prepare made them,
            // for the tests that follow.
            Ui.Settings.Reset();
            Ui.Settings["SearchAddress"] = "127.0.0.1";
        }
    }
}
