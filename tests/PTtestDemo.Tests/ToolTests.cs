/*
 * Exercises the window's side tools through its controls. These cover copying between the send
 * text and two buffers, counted ticket printing, HEX to BIN conversion and merging, CRC files,
 * font library upload, language files, the version download and the browser link. Files go to the
 * temp folder, and a Printer on 9100 takes what the LAN port sends. An HttpListener and a script
 * first on PATH take the place of the network and the browser. Because the window is shared, each
 * test turns back off the checkboxes and the command box text it changed.
 */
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
                // Both are off, so the copy buttons work on the text boxes and replace their text
                // rather than append to it.
                Ui.Get<CheckBox>("chkbox_UseListbox").Checked = false;
                Ui.Get<CheckBox>("chkbox_AppendText").Checked = false;
                Ui.Get<TextBox>("txtSend").Text = "buffer one";
                Ui.Get<TextBox>("txtBoxBuffer2").Text = "buffer two";
            });
            // button_Copy1 takes the send text into buffer one, and buttonCopy3 then gives buffer
            // two to the send text.
            Ui.Click("button_Copy1");
            Ui.Click("buttonCopy3");
            Ui.Do(() =>
            {
                Assert.Equal("buffer one", Ui.Get<TextBox>("txtBoxBuffer1").Text);
                Assert.Equal("buffer two", Ui.Get<TextBox>("txtSend").Text);
                Ui.Get<CheckBox>("chkbox_UseListbox").Checked = true;
                Ui.Get<ListBox>("listbox_databuff1").SelectedIndex = 0;
            });

            // in list mode the copy moves the chosen line and leaves the hidden text boxes alone
            Ui.Click("buttonCopy6");
            Ui.Do(() =>
            {
                // The chosen first line of list one must now be the last line of list two.
                Assert.Equal(Ui.Get<ListBox>("listbox_databuff1").Items[0], Ui.Get<ListBox>("listbox_databuff2").Items[Ui.Get<ListBox>("listbox_databuff2").Items.Count - 1]);
                Assert.Equal("buffer two", Ui.Get<TextBox>("txtBoxBuffer2").Text);
                // List mode is turned off again so later buffer use starts from the text boxes.
                Ui.Get<CheckBox>("chkbox_UseListbox").Checked = false;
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
                    // These are off so each ticket is the plain send text: begin 1, end 3 and "T"
                    // give "TTT".
                    Ui.Get<CheckBox>("onekeytestchkbox").Checked = false;
                    Ui.Get<CheckBox>("checkBoxtimestamp").Checked = false;
                    Ui.Get<CheckBox>("checkBoxHex").Checked = false;
                    Ui.Get<CheckBox>("checkBox_SendFile").Checked = false;
                    Ui.Get<TextBox>("txtSend").Text = "T";
                    Ui.Get<TextBox>("txtTime").Text = "100";
                    Ui.Get<TextBox>("txtboxcountbegin").Text = "1";
                    // The end box holds a non-number while the timer runs and then gets "3", and
                    // counting must still print three tickets.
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
                // The Printer still holds the three earlier bytes. After 500 ms at a 100 ms
                // interval, the stopped run must have sent between 1 and 10 more.
                Assert.InRange(printer.Received().Length - 3, 1, 10);
                Ui.Do(() => Assert.Equal("0", Ui.Get<Label>("label_countNUM").Text));
            }

            // one ticket (start = end) with the timestamp: the header carries the time
            using (Printer printer = new Printer())
            {
                Ui.Do(() =>
                {
                    Ui.Get<CheckBox>("checkBoxtimestamp").Checked = true;
                    Ui.Get<TextBox>("txtboxcountend").Text = "1";
                });
                Ui.Click("btntocount");
                // One ticket is sent: the date and time, a newline, then the text at the very end.
                Assert.Matches(@"\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\nT$", Encoding.ASCII.GetString(printer.Received()));
                Ui.Click("btnendtocount");
                Ui.Check("checkBoxtimestamp", false);
            }
        }

        [Fact]
        public void HexFilesBecomeBinFilesCrcIsOfTheWholeFileAndTheFontLibraryFollowsItsLength()
        {
            string hex = Path.Combine(Path.GetTempPath(), "pttest.hex");
            // Two data records, 01 02 at address 0 and 03 04 at address 4, followed by the end
            // record.
            File.WriteAllLines(hex, new[] { ":020000000102FB", ":02000400030473", ":00000001FF" });
            // Hex2Bin is reached by reflection, and its static method writes the .bin file beside
            // the .hex file.
            typeof(Form1).Assembly.GetType("LanreFen.Hex2Bin").GetMethod("HexFileToBinFile").Invoke(null, new object[] { hex });
            // The gap at addresses 2 and 3 between the two records is filled with FF.
            Assert.Equal(new byte[] { 0x01, 0x02, 0xFF, 0xFF, 0x03, 0x04 }, File.ReadAllBytes(Path.ChangeExtension(hex, "bin")));

            // on the pro page: two HEX files chosen at once both become BIN files
            string other = Path.Combine(Path.GetTempPath(), "pttest-2.hex");
            File.Copy(hex, other, true);
            File.Delete(Path.ChangeExtension(other, "bin"));
            // "pro" in the command box brings up the pro page that holds button_hex2bin, and
            // WaitForTimer lets the window react.
            Ui.Text("textBox_CMD", "pro");
            Ui.WaitForTimer();
            // Both paths are typed in quotes in one entry, as a person chooses several files.
            Ui.ChooseFile(() => Ui.Reach("button_hex2bin").PerformClick(), "\"" + hex + "\" \"" + other + "\"");
            Assert.Equal(File.ReadAllBytes(Path.ChangeExtension(hex, "bin")), File.ReadAllBytes(Path.ChangeExtension(other, "bin")));

            // a merge whose second file is not chosen keeps the first file's lines but its end record
            Ui.ChooseFile(() => Ui.Reach("btn_MergeHex").PerformClick(), hex);
            // The second file dialog is cancelled.
            Ui.ChooseFile(() => { }, null);
            // The merged file holds the first file's two data lines without its end record.
            Assert.Equal(new[] { ":020000000102FB", ":02000400030473" }, File.ReadAllLines(Path.Combine(Path.GetTempPath(), "pttest_All.hex")));

            // a .BIN file whose CRC-32 (0012D20A) begins with two zeros: all 8 digits, and the new file beside it
            string firmware = Path.Combine(Path.GetTempPath(), "pttest-crc.BIN");
            File.WriteAllText(firmware, "62");
            Ui.ChooseFile(() => Ui.Reach("button_CRCSend").PerformClick(), firmware);
            Ui.Do(() =>
            {
                // The label pads the CRC to 8 hex digits and keeps the leading zeros.
                Assert.Equal("CRC Value:0012D20A", Ui.Get<Label>("label_CRC32Value").Text);
                Ui.Get<CheckBox>("checkBox_CreateFile").Checked = true;
            });
            Ui.WaitForTimer();
            Ui.Click("button_CreateCRCFile");
            Ui.Check("checkBox_CreateFile", false);
            // The chosen firmware file is left as it was, and the result goes to a new file with
            // _OK in its name beside it.
            Assert.Equal("62", File.ReadAllText(firmware));
            // The new file holds the header text with the file's bytes, then the four CRC bytes,
            // high byte first.
            Assert.Equal(Encoding.ASCII.GetBytes("\x1Fupgrade_firmware 2,62,").Concat(new byte[] { 0x00, 0x12, 0xD2, 0x0A }),
                File.ReadAllBytes(Path.Combine(Path.GetTempPath(), "pttest-crc_OK.BIN")));

            File.WriteAllText(hex, "123456789");
            // CBF43926 is the standard CRC-32 check value of "123456789".
            Assert.Equal("CBF43926", CRC32.GetFileCRC32(hex));
            File.WriteAllText(hex, "33");
            // Unlike the label, GetFileCRC32 drops leading zeros, so this value has 7 digits.
            Assert.Equal("A6216D9", CRC32.GetFileCRC32(hex));

            // a font library of 421 (1A5h) bytes: its length goes in 4 bytes, low byte first
            string font = Path.Combine(Path.GetTempPath(), "pttest-font.bin");
            byte[] library = new byte[421];
            // Seed 1 gives the same library bytes on every run.
            new Random(1).NextBytes(library);
            File.WriteAllBytes(font, library);
            using (Printer printer = new Printer())
            {
                Ui.UseLan();
                Ui.ChooseFile(() => Ui.Reach("button_UpgradeFontLibrary").PerformClick(), font);
                byte[] sent = printer.Received();
                // Clearing the command box leaves the pro page for the later tests.
                Ui.Text("textBox_CMD", "");
                // 421 = 0x01A5, so the length bytes after the 8 header bytes are A5 01 00 00.
                Assert.Equal(new byte[] { 0x1F, 0x1B, 0x1F, 0x20, 0x10, 0x01, 0x20, 0x02, 0xA5, 0x01, 0x00, 0x00 }, sent.Take(12));
                Assert.Equal(library, sent.Skip(12));
            }
        }

        [Fact]
        public void ALanguageFileChangesTheTexts()
        {
            string languages = Ui.ProgramDir + "Languages";
            Directory.CreateDirectory(languages);
            // Lines are name=text pairs keyed by the control's field name.
            File.WriteAllText(Path.Combine(languages, "English.lng"), "; test\nradioButton_LAN=LAN\nToolStripMenuItem_ForHelp=Help\n");
            try
            {
                // The value 1 selects the language file, and InitializeControlValues reads that
                // setting and applies the texts.
                Ui.Settings["LanguageSetting"] = 1;
                Ui.Call("InitializeControlValues");
                Ui.Do(() =>
                {
                    Assert.Equal("LAN", Ui.Get<RadioButton>("radioButton_LAN").Text);
                    Assert.Equal("Help", Ui.Get<ToolStripMenuItem>("ToolStripMenuItem_ForHelp").Text);
                    // The FontB list must show this English item even though the file gives no
                    // line for it.
                    Assert.Equal("Support", Ui.Get<ComboBox>("comboBox_FontB").Items[0]);
                });
            }
            finally
            {
                // Deleting the folder, setting 0 and applying again puts the default texts back
                // for the other tests.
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
            // Serves exactly one request with the 11 bytes and a matching Content-Length, after
            // which the worker ends.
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
                // The name is built from the version argument, not from the file name in the URL.
                Assert.Equal(Ui.ProgramDir + "Printer SettingTool1.0.09.exe", file);
                Assert.Equal("new program", File.ReadAllText(file));
                File.Delete(file);
            }
            finally
            {
                // Closing the listener frees port 8931 whether or not the request was served.
                server.Close();
            }
        }

        [Fact]
        public void LinksOpenInTheBrowserAndTheWindowCanStayOnTop()
        {
            string opened = Path.Combine(Path.GetTempPath(), "pttest-opened");
            File.Delete(opened);
            // xdg-open is replaced by a script that writes its arguments to the file, so the link
            // the program opens can be read back.
            Ui.Tool("xdg-open", "echo \"$@\" > " + opened);

            Ui.Do(() => Ui.Get<ToolStripMenuItem>("ToolStripMenuItem_drvdl").PerformClick());
            Ui.Check("checkBox_TopMost");
            Ui.Do(() =>
            {
                Assert.True(Ui.Form.TopMost);
                // The option is turned off at once so later tests do not get a window that stays
                // on top.
                Ui.Get<CheckBox>("checkBox_TopMost").Checked = false;
            });
            // The script runs in its own process, so this waits up to 30 × 100 ms for its output
            // to appear.
            for (int i = 0; i < 30 && !(File.Exists(opened) && new FileInfo(opened).Length > 0); i++)
                Thread.Sleep(100);
            Assert.Equal("http://www.vendor.example/download.asp?lan=zh-en&skin=4&id=9\n", File.ReadAllText(opened));
        }
    }
}
