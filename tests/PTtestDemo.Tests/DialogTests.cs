/*
 * xUnit tests for the dialogs Form1 opens: the setting and testing dialog, the command list and
 * the help window. Ui.Dialog opens a dialog by name through a click and returns it; the controls
 * inside it are found with Ui.Find and clicked on the window's thread inside Ui.Do, where the
 * dialog is closed too. The setting test uses a Printer fake to check both the bytes sent and that
 * connections are closed again.
 */
using System;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PTtestDemo.Tests
{
    // The dialogs Form1 opens.
    public class DialogTests
    {
        [Fact]
        public void TheTestingDialogSendsItsSelfTestAndTheSettingDialogClosesThePrinterAfterEachSetting()
        {
            using (Printer printer = new Printer())
            {
                Ui.UseLan();
                // The port check must pass first; the help text says setting and testing work only
                // after it.
                Ui.CheckPort();
                Form dialog = Ui.Dialog("Form4_SettingandTesting", () => Ui.Reach("button_testingentry").PerformClick());
                string status = null;
                Ui.Do(() =>
                {
                    Ui.Reach(Ui.Find<Button>(dialog, "button_selftest_receipt")).PerformClick();
                    status = Ui.Find<Label>(dialog, "label_mainstatus_fm4").Text;
                    dialog.Close();
                });
                Assert.Contains("已发送", status);
                byte[] selftestCommand = { 0x1F, 0x1B, 0x1F, 0x93, 0x10, 0x11, 0x12, 0x15, 0x16, 0x17, 0x10, 0x00 };
                // EndsWith on the hyphenated hex strings compares only the tail, so whatever the
                // dialog sends before the self-test command is not checked.
                Assert.EndsWith(BitConverter.ToString(selftestCommand), BitConverter.ToString(printer.Received()));

                Ui.WaitForTimer();
                Form setting = Ui.Dialog("Form4_SettingandTesting", () => Ui.Reach("button_settingentry").PerformClick());
                // NotSame shows the setting entry opens a new dialog instead of reusing the closed
                // testing one.
                Assert.NotSame(dialog, setting);
                // open is taken before the two settings, so the equality below shows each setting
                // closed the connection it opened.
                int open = printer.OpenConnections;
                Ui.Do(() =>
                {
                    foreach (string name in new[] { "button_covertocut", "button_SetDIP" })
                        Ui.Reach(Ui.Find<Button>(setting, name)).PerformClick();
                });
                // The last bytes received must be the DIP setting sent by button_SetDIP, ending in
                // FF.
                Assert.EndsWith("1F-1B-1F-A1-10-11-12-13-14-15-FF", BitConverter.ToString(printer.Received()));
                Ui.Do(() => setting.Close());
                Assert.Equal(open, printer.OpenConnections);
            }
        }

        [Fact]
        public void TheCommandsListPutsACommandIntoTheSendBox()
        {
            Ui.Text("textBox_CMD", "pro");
            Ui.WaitForTimer();
            Form dialog = Ui.Dialog("Form3_CommandsList", () => Ui.Reach("button_CommandsList").PerformClick());
            Ui.Do(() =>
            {
                ListBox commands = Ui.Find<ListBox>(dialog, "listBox_commands_fm3");
                dialog.Close();
                // The list is still used after its dialog closes: selecting entry 0 and raising
                // DoubleClick through the protected OnDoubleClick must fill txtSend; with "pro"
                // typed, that entry is expected to be 1B 40.
                commands.SelectedIndex = 0;
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(commands, new object[] { EventArgs.Empty });
                // textBox_CMD is emptied again so later tests start with it empty.
                Ui.Get<TextBox>("textBox_CMD").Text = "";
                Assert.Equal("1B 40", Ui.Get<TextBox>("txtSend").Text);
            });
        }

        [Fact]
        public void TheHelpMenuShowsHowToUseTheTool()
        {
            Form dialog = Ui.Dialog("Form5_helper", () => Ui.Get<ToolStripMenuItem>("ToolStripMenuItem_ForHelp").PerformClick());
            Ui.Do(() =>
            {
                dialog.Close();
                // The help text is read after Close, from the closed dialog's text box, and must
                // mention the port check.
                Assert.Contains("检查端口", Ui.Find<TextBox>(dialog, "textBox_help_fm5").Text);
            });
        }
    }
}
