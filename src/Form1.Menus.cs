/*
 * Handles the form's menu, button and checkbox events: it fetches the language files on demand and
 * restarts the app, writes Bluetooth name and PIN settings to the printer, keeps one of three menu
 * items checked, and flips the received-data box between text and hex. The printer write relies on
 * Connect_Printer succeeding before any SendData_Printer call and closes the link afterwards.
 */
using System;
using System.IO;
using System.Text;
using System.Media;
using System.Windows.Forms;
using LanreFen;
using libUsbContorl;
using RestSharp;
using ICSharpCode.SharpZipLib.Zip;

namespace PTtestDemo
{
    public partial class Form1 : Form
    {
        void ToolStripMenuItem_Language_Switch_Click(object sender, EventArgs e)
        {
            // Nothing is offered when language data is already present.
            if (g_has_languages == true)
                return;

            DialogResult MsgBoxRes = MessageBox.Show("未检测到语言文件,确认是否下载?\r\n(No languages data,confirm to download?)", "提示(Tips)", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (MsgBoxRes == DialogResult.OK)
            {
                try
                {
                    progressBar_appdownload.Visible = true;

                    Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "Languages");

                    Delay(100);
                    // If any download throws, the later files are skipped and the catch shows the
                    // network error, with the progress bar left visible.
                    HttpDownloadFile("https://downloads.example/SettingTools/Languages/Chinese.lng", "Chinese.lng");

                    HttpDownloadFile("https://downloads.example/SettingTools/Languages/English.lng", "English.lng");

                    HttpDownloadFile("https://downloads.example/SettingTools/Languages/Korean.lng", "Korean.lng");

                    DialogResult res = MessageBox.Show("已下载最新语言文件，确认是否重启软件?\r\n(Languages data downloaded,confirm to restart tool?)", "提示(Tips)", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (res == DialogResult.OK)
                    {
                        // Application.Restart closes the app and starts a new instance; on Cancel
                        // the progress bar is reset and hidden instead.
                        Application.Restart();
                    }
                    else
                    {
                        progressBar_appdownload.Value = 0;
                        progressBar_appdownload.Visible = false;
                    }
                }
                catch
                {
                    MessageBox.Show("网络异常，无法下载!\r\n(Network error,please check!)");
                }
            }
        }
        void button_btset_Click(object sender, EventArgs e) //蓝牙设置
        {
            byte[] data1 = { 0x1F, 0x1B, 0x1F, 0xA4, 0x11, 0x12, 0x13, 0x88, 0x77, 0x66 };

            // Name and PIN are encoded with the configured EncodingType, so their byte lengths
            // depend on that encoding.
            byte[] data2 = Encoding.GetEncoding(EncodingType).GetBytes(textBox_btname.Text);

            byte[] data3 = Encoding.GetEncoding(EncodingType).GetBytes(textBox_btpinkey.Text);

            byte[] data4 = { 0x3B };

            byte[] data5 = { 0x00 };

            // Nothing is sent if the connection fails; otherwise the order is the fixed prefix,
            // name, data4, PIN, then data5.
            if (Connect_Printer())
            {
                SendData_Printer(data1);
                SendData_Printer(data2);
                SendData_Printer(data4);
                SendData_Printer(data3);
                SendData_Printer(data5);
                Close_Printer();
            }
        }
        void ToolStripMenuItem_about_Click(object sender, EventArgs e)
        {
            // The dialog is modal and owned by this form, and it also gets the form in its
            // constructor.
            Form2_SearchIP frm2 = new Form2_SearchIP(this);
            frm2.ShowDialog(this);
        }

        private void ToolStripMenuItem_REC_Click(object sender, EventArgs e)
        {
            // These three handlers keep exactly one of the rec, bar and other items checked.
            ToolStripMenuItem_rec.Checked = true;
            ToolStripMenuItem_bar.Checked = false;
            ToolStripMenuItem_other.Checked = false;
        }

        private void ToolStripMenuItem_BAR_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem_rec.Checked = false;
            ToolStripMenuItem_bar.Checked = true;
            ToolStripMenuItem_other.Checked = false;
        }

        private void ToolStripMenuItem_OTHER_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem_rec.Checked = false;
            ToolStripMenuItem_bar.Checked = false;
            ToolStripMenuItem_other.Checked = true;
        }

        private void chkbox_HexRec_CheckedChanged(object sender, EventArgs e)
        {
            string s = "";

            if(chkbox_HexRec.Checked == true)
            {
                // Each byte of the text becomes two uppercase hex digits and a space, so "AB" in
                // an ASCII-compatible default encoding becomes "41 42 ".
                byte[] clone = Encoding.Default.GetBytes(txtbox_RecData.Text);
                txtbox_RecData.Clear();

                for (int i = 0; i < clone.Length; i++)
                    s += (clone[i].ToString("X").PadLeft(2, '0') + " ");

                RecAppend(s);
            }
            else
            {
                string clone = txtbox_RecData.Text;

                try
                {
                    txtbox_RecData.Clear();
                    // Splitting on spaces and dropping empty entries lets repeated or trailing
                    // spaces pass through.
                    string[] sim1 = clone.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    s = HexStrToStr(sim1, Encoding.Default);
                    RecAppend(s);
                }
                catch
                {
                    // If decoding throws, the box gets back its text from before the clear, so no
                    // data is lost.
                    txtbox_RecData.Text = clone;
                }
            }
        }

        private void ToolStripMenuItem_File_Download_Click(object sender, EventArgs e)
        {

        }

        private void label_lasterversion_Click(object sender, EventArgs e)
        {

        }

        private void ToolStripMenuItem_function_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
