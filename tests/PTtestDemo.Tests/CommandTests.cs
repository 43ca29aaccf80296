/*
 * xUnit tests that drive Form1 through the Ui helper and check the exact bytes a Printer fake
 * receives over the LAN port, or what the window shows from the fake's answers. Sent wraps the
 * usual order: start the fake, switch the form to LAN, perform the actions, then read what was
 * received. Tests that need scripted answers (Reply) or a count of open connections set up their
 * own fake in the same way.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace PTtestDemo.Tests
{
    // Commands built from the controls, and the printer's answers shown.
    public class CommandTests
    {
        /// <summary>
        /// Narrows each int to a byte, so expected sequences can be written as plain hex literals
        /// such as 0xFA without casts.
        /// </summary>
        static byte[] Bytes(params int[] values)
        {
            return Array.ConvertAll(values, v => (byte)v);
        }

        /// <summary>
        /// The result is taken inside the using block, before the fake is disposed.
        /// </summary>
        static byte[] Sent(Action act)
        {
            using (Printer printer = new Printer())
            {
                Ui.UseLan();
                act();
                return printer.Received();
            }
        }

        [Fact]
        public void TheDensityChosenIsSent()
        {
            byte[] sent = Sent(() =>
            {
                Ui.Select("comboBox_density", 2);
                Ui.Click("button28");
            });
            Assert.Equal(Bytes(0x1F, 0x1B, 0x1F, 0xA9, 0x06, 0x05, 0x04, 0x03, 0x02, 0x01, 0x01), sent);
        }

        [Fact]
        public void TheDipSwitchesAreSetAndReadBack()
        {
            byte[] sent = Sent(() =>
            {
                Ui.Do(() =>
                {
                    // Worked number for the expected last byte 0xFA, binary 11111010: with
                    // switches 1 and 3 checked, bits 0 and 2 are the zero bits and all other bits
                    // are set.
                    for (int i = 1; i <= 8; i++)
                        Ui.Get<CheckBox>("checkBox_DIP" + i).Checked = i == 1 || i == 3;
                });
                Ui.Click("button34");
            });
            Assert.Equal(Bytes(0x1B, 0x40, 0x1F, 0x1B, 0x1F, 0xA1, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15, 0xFA), sent);

            using (Printer printer = new Printer())
            {
                // Scripts the fake to answer the DIP query with 1F AF 12 00; 0x12 is binary
                // 00010010, bits 1 and 4, which the checks below expect to show as DIP2 and DIP5
                // checked and DIP1 clear.
                printer.Reply(Bytes(0x1F, 0x1B, 0x1F, 0xAF, 0x10, 0x20, 0x30, 0x10, 0x20, 0x30), Bytes(0x1F, 0xAF, 0x12, 0x00));
                Ui.UseLan();
                // The port is checked before the query, as the help text asks before settings are
                // used.
                Ui.Click("button_checkport");
                Ui.Click("button33");
                // The 1.5 s sleep leaves time for the answer to arrive and reach the check boxes
                // before they are read.
                Thread.Sleep(1500);
                Ui.Do(() =>
                {
                    Assert.False(Ui.Get<CheckBox>("checkBox_DIP1").Checked);
                    Assert.True(Ui.Get<CheckBox>("checkBox_DIP2").Checked);
                    Assert.True(Ui.Get<CheckBox>("checkBox_DIP5").Checked);
                    Assert.Equal("1.开启切刀", Ui.Get<CheckBox>("checkBox_DIP1").Text);
                });
            }
        }

        [Fact]
        public void TestPrintsSendTheirJobs()
        {
            // 1B 40 is ESC @, the ESC/POS initialize command, sent ahead of the self-test command
            // itself.
            Assert.Equal(Bytes(0x1B, 0x40, 0x1F, 0x1B, 0x1F, 0x93, 0x10, 0x11, 0x12, 0x15, 0x16, 0x17, 0x10, 0x00),
                Sent(() => Ui.Click("button_selftest")));

            // The expected bytes are read from the form assembly's GCComTest resource, so this
            // check follows whatever that resource holds.
            byte[] gc = (byte[])new ResourceManager("LanreFen.Properties.Resources", typeof(Form1).Assembly).GetObject("GCComTest");
            byte[] sent = Sent(() =>
            {
                Ui.Check("GCComTestchkbox");
                Ui.Check("QRCodeTestchkbox", false);
                Ui.Check("PageModechkbox", false);
                Ui.Click("button5");
            });
            // The first 4 bytes sent are skipped; everything after them must equal the resource
            // byte for byte.
            Assert.Equal(gc, new ArraySegment<byte>(sent, 4, sent.Length - 4));

            // continuous cut with no count given sends nothing and leaves no connection open
            using (Printer printer = new Printer())
            {
                Ui.UseLan();
                Ui.Text("txtbox_timescutpaper", "");
                Ui.Click("button29");
                // The 500 ms sleep gives a connection time to appear before OpenConnections is
                // read.
                Thread.Sleep(500);
                Assert.Equal(0, printer.OpenConnections);
            }
        }

        [Fact]
        public async Task TheFontCheckPrintsItsPageWithoutTouchingTheWindowFromItsWorker()
        {
            byte[] sent;
            using (Printer printer = new Printer())
            {
                Ui.UseLan();
                Ui.Click("button_checkport");
                // With this on, WinForms throws InvalidOperationException when a control is used
                // from a thread other than the one that created it, so any window access from
                // DoWork fails the test; finally turns it off again for the other tests.
                Control.CheckForIllegalCrossThreadCalls = true;
                try
                {
                    // backgroundWorker1 runs its DoWork on a thread that is not the window's
                    await Task.Run(() => typeof(Form1).GetMethod("backgroundWorker1_DoWork", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(Ui.Form, new object[] { null, new DoWorkEventArgs(null) }));
                }
                finally
                {
                    Control.CheckForIllegalCrossThreadCalls = false;
                }
                // Received is read inside the using block, before the fake is disposed.
                sent = printer.Received();
            }
            Assert.Equal(Bytes(0x1B, 0x40), new ArraySegment<byte>(sent, 0, 2));
            // Only fixed slices of the page are compared: its first 2 bytes, 4 bytes at offset 28,
            // and the last 17 bytes.
            Assert.Equal(Bytes(0xB0, 0xA1, 0xB0, 0xA2), new ArraySegment<byte>(sent, 28, 4));
            // sent.Length - 17 takes the tail, so a page of any length passes as long as it ends
            // with these bytes, the last two being ESC @ again.
            Assert.Equal(Bytes(0xFD, 0xFE, 0x0A, 0x1F, 0x1B, 0x1F, 0xEF, 0x11, 0x12, 0x13, 0x11, 0x1D, 0x56, 0x41, 0x32, 0x1B, 0x40),
                new ArraySegment<byte>(sent, sent.Length - 17, 17));
        }

        [Fact]
        public void TheNvLogoIsPrintedInTheChosenSize()
        {
            byte[] sent = Sent(() =>
            {
                Ui.Text("textBox_PrintLogos", "1");
                Ui.Check("radioButton_DW");
                Ui.Click("button26");
            });
            // 1C 70 is FS p, the ESC/POS command that prints a stored NV logo; its arguments are
            // the logo number and the size mode, here 01 and 01 for double width.
            Assert.Equal(Bytes(0x1B, 0x40, 0x1C, 0x70, 0x01, 0x01), sent);

            // the logo number entered is the one printed
            sent = Sent(() =>
            {
                Ui.Text("textBox_PrintLogos", "2");
                Ui.Check("radioButton_DH");
                Ui.Click("button26");
            });
            // With logo 2 and double height the two arguments become 02 02.
            Assert.Equal(Bytes(0x1B, 0x40, 0x1C, 0x70, 0x02, 0x02), sent);
        }

        [Fact]
        public void HexDataIsSentAndTheReplyShownInHex()
        {
            using (Printer printer = new Printer())
            {
                // DLE EOT 1 is the ESC/POS real-time status request; the fake answers it with the
                // single byte 0x12.
                printer.Reply(Bytes(0x10, 0x04, 0x01), Bytes(0x12));
                Ui.UseLan();
                Ui.Do(() =>
                {
                    Ui.Get<CheckBox>("checkBoxQRMode").Checked = false;
                    Ui.Get<CheckBox>("Checkbox_OpenRecData").Checked = true;
                    // Hex receive and hex send are both on, so txtSend is sent as the three bytes
                    // 10 04 01 and the answer is shown as "12 ", each byte as two hex digits and a
                    // space.
                    Ui.Get<CheckBox>("chkbox_HexRec").Checked = true;
                    Ui.Get<CheckBox>("checkBoxHex").Checked = true;
                    Ui.Get<TextBox>("txtSend").Text = "10 04 01";
                    Ui.Get<TextBox>("txtbox_RecData").Text = "";
                });
                Ui.WaitForTimer();
                Ui.Click("btnsenddata");
                // The 1 s sleep lets the answer arrive and be shown before the text box is read.
                Thread.Sleep(1000);
                Ui.Do(() => Assert.Equal("12 ", Ui.Get<TextBox>("txtbox_RecData").Text));

                // no answer: the wait for it ends after 3 s, and the program goes on
                Ui.Text("txtSend", "1B 40");
                Ui.Click("btnsenddata");
                // 3.5 s covers the 3 s wait for an answer plus a margin; the box must still hold
                // only the first answer.
                Thread.Sleep(3500);
                Ui.Do(() =>
                {
                    Assert.Equal("12 ", Ui.Get<TextBox>("txtbox_RecData").Text);
                    // These options are turned off again after the checks, before the next test
                    // uses the form.
                    Ui.Get<CheckBox>("Checkbox_OpenRecData").Checked = false;
                    Ui.Get<CheckBox>("checkBoxHex").Checked = false;
                });
                // Both sends reach the fake in order, back to back, with nothing in between.
                Assert.Equal(Bytes(0x10, 0x04, 0x01, 0x1B, 0x40), printer.Received());
            }
        }
    }
}
