using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LanreFen;
using Xunit;

namespace PTtestDemo.Tests
{
    // Buffers, counting, file tools, languages and downloads, links and window.
    public class ToolTests
    {
        [Fact]
        public void TheBuffersTakeAndGiveTheSendText()
        {
            Ui.Do(() =>
            {
                Ui.Get<CheckBox>("chkbox_UseListbox").Checked = false;
                Ui.Get<CheckBox>("chkbox_AppendText").Checked = false;
                Ui.Get<TextBox>("txtSend").Text = "buffer one";
                Ui.Get<TextBox>("txtBoxBuffer2").Text = "buffer two";
            });
            Ui.Click("button_Copy1");
            Ui.Click("buttonCopy3");
            Ui.Do(() =>
            {
                Assert.Equal("buffer one", Ui.Get<TextBox>("txtBoxBuffer1").Text);
                Assert.Equal("buffer two", Ui.Get<TextBox>("txtSend").Text);
            });
        }

        [Fact]
        public void CountingPrintsTheNumberedTicketsAndCountsThem()
        {
            using (Printer printer = new Printer())
            {
                Ui.UseLan();
                Ui.Do(() =>
                {
                    Ui.Get<CheckBox>("onekeytestchkbox").Checked = false;
                    Ui.Get<CheckBox>("checkBoxtimestamp").Checked = false;
                    Ui.Get<CheckBox>("checkBoxHex").Checked = false;
                    Ui.Get<CheckBox>("checkBox_SendFile").Checked = false;
                    Ui.Get<TextBox>("txtSend").Text = "T";
                    Ui.Get<TextBox>("txtTime").Text = "100";
                    Ui.Get<TextBox>("txtboxcountbegin").Text = "1";
                    Ui.Get<TextBox>("txtboxcountend").Text = "3x";
                });
                Ui.WaitForTimer();
                Ui.Text("txtboxcountend", "3");
                Ui.Click("btntocount");
                Assert.Equal("TTT", Encoding.ASCII.GetString(printer.Received()));
                Ui.Do(() => Assert.Equal("3", Ui.Get<Label>("label_countNUM").Text));
                Ui.Click("btnendtocount");
                Ui.Do(() => Assert.Equal("0", Ui.Get<Label>("label_countNUM").Text));

                // stopped while it runs, it prints no more tickets
                Ui.Text("txtboxcountend", "30");
                Ui.Click("btntocount");
                Thread.Sleep(500);
                Ui.Click("btnendtocount");
                Assert.InRange(printer.Received().Length - 3, 1, 10);
                Ui.Do(() => Assert.Equal("0", Ui.Get<Label>("label_countNUM").Text));
            }
        }

        [Fact]
        public void HexFilesBecomeBinFilesCrcIsOfTheWholeFileAndTheFontLibraryFollowsItsLength()
        {
            string hex = Path.Combine(Path.GetTempPath(), "pttest.hex");
            File.WriteAllLines(hex, new[] { ":020000000102FB", ":02000400030473", ":00000001FF" });
            typeof(Form1).Assembly.GetType("LanreFen.Hex2Bin").GetMethod("HexFileToBinFile").Invoke(null, new object[] { hex });
            Assert.Equal(new byte[] { 0x01, 0x02, 0xFF, 0xFF, 0x03, 0x04 }, File.ReadAllBytes(Path.ChangeExtension(hex, "bin")));

            File.WriteAllText(hex, "123456789");
            Assert.Equal("CBF43926", CRC32.GetFileCRC32(hex));
            File.WriteAllText(hex, "33");
            Assert.Equal("A6216D9", CRC32.GetFileCRC32(hex));

            // a font library of 421 (1A5h) bytes: its length goes in 4 bytes, low byte first
            string font = Path.Combine(Path.GetTempPath(), "pttest-font.bin");
            byte[] library = new byte[421];
            new Random(1).NextBytes(library);
            File.WriteAllBytes(font, library);
            using (Printer printer = new Printer())
            {
                Ui.UseLan();
                Ui.Text("textBox_CMD", "pro");
                Ui.WaitForTimer();
                Form dialog = Ui.Dialog("DialogForm", () => Ui.Reach("button_UpgradeFontLibrary").PerformClick());
                Ui.Do(() =>
                {
                    dialog.Controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = font;
                    dialog.Controls.OfType<Button>().First(button => button.Text == "Open").PerformClick();
                });
                byte[] sent = printer.Received();
                Ui.Text("textBox_CMD", "");
                Assert.Equal(new byte[] { 0x1F, 0x1B, 0x1F, 0x20, 0x10, 0x01, 0x20, 0x02, 0xA5, 0x01, 0x00, 0x00 }, sent.Take(12));
                Assert.Equal(library, sent.Skip(12));
            }
        }

        [Fact]
        public void ALanguageFileChangesTheTexts()
        {
            string languages = Ui.ProgramDir + "Languages";
            Directory.CreateDirectory(languages);
            File.WriteAllText(Path.Combine(languages, "English.lng"), "; test\nradioButton_LAN=LAN\nToolStripMenuItem_ForHelp=Help\n");
            try
            {
                Ui.Settings["LanguageSetting"] = 1;
                Ui.Call("InitializeControlValues");
                Ui.Do(() =>
                {
                    Assert.Equal("LAN", Ui.Get<RadioButton>("radioButton_LAN").Text);
                    Assert.Equal("Help", Ui.Get<ToolStripMenuItem>("ToolStripMenuItem_ForHelp").Text);
                    Assert.Equal("Support", Ui.Get<ComboBox>("comboBox_FontB").Items[0]);
                });
            }
            finally
            {
                Directory.Delete(languages, true);
                Ui.Settings["LanguageSetting"] = 0;
                Ui.Call("InitializeControlValues");
            }
        }

        [Fact]
        public void ANewVersionIsDownloadedBesideTheProgram()
        {
            HttpListener server = new HttpListener();
            server.Prefixes.Add("http://127.0.0.1:8931/");
            server.Start();
            ThreadPool.QueueUserWorkItem(_ =>
            {
                HttpListenerContext context = server.GetContext();
                byte[] program = Encoding.ASCII.GetBytes("new program");
                context.Response.ContentLength64 = program.Length;
                context.Response.OutputStream.Write(program, 0, program.Length);
                context.Response.Close();
            });
            try
            {
                string file = (string)Ui.Call("HttpDownloadEXE", "http://127.0.0.1:8931/SettingTools/SettingTool%20v1.0.09.exe", "1.0.09");
                Assert.Equal(Ui.ProgramDir + "Printer SettingTool1.0.09.exe", file);
                Assert.Equal("new program", File.ReadAllText(file));
                File.Delete(file);
            }
            finally
            {
                server.Close();
            }
        }

        [Fact]
        public void LinksOpenInTheBrowserAndTheWindowCanStayOnTop()
        {
            string bin = Path.Combine(Path.GetTempPath(), "pttest-bin"), opened = Path.Combine(bin, "opened");
            Directory.CreateDirectory(bin);
            File.Delete(opened);
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$@\" > " + opened + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));

            Ui.Do(() => Ui.Get<ToolStripMenuItem>("ToolStripMenuItem_drvdl").PerformClick());
            Ui.Check("checkBox_TopMost");
            Ui.Do(() =>
            {
                Assert.True(Ui.Form.TopMost);
                Ui.Get<CheckBox>("checkBox_TopMost").Checked = false;
            });
            for (int i = 0; i < 30 && !(File.Exists(opened) && new FileInfo(opened).Length > 0); i++)
                Thread.Sleep(100);
            Assert.Equal("http://www.vendor.example/download.asp?lan=zh-en&skin=4&id=9\n", File.ReadAllText(opened));
        }
    }
}
