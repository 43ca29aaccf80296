/*
 * Fills a list with the non-blank lines of Commands.txt from the application folder;
 * double-clicking a line copies its leading run of two-digit hex bytes into Form1's send box.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PTtestDemo;

namespace LanreFen
{
    public partial class Form3_CommandsList : Form
    {
        private Form1 fm1;

        public Form3_CommandsList(Form1 fm1)
        {
            InitializeComponent();
            this.fm1 = fm1;

            string file = AppDomain.CurrentDomain.BaseDirectory + "Commands.txt";
            // Any exception while reading is shown as this missing-file tip.
            try
            {
                foreach (string line in fm1.ReadFileToList(file))
                {
                    if (line.Trim() != "")
                        listBox_commands_fm3.Items.Add(line);
                }
            }
            catch (Exception)
            {
                label_tip_fm3.Text = "找不到指令文件: " + file;
            }
        }

        //双击: 把该行开头的十六进制指令放进发送区
        private void listBox_commands_fm3_DoubleClick(object sender, EventArgs e)
        {
            if (listBox_commands_fm3.SelectedItem == null)
                return;
            // Pairs must be separated by whitespace: "1B 40 init" yields "1B 40", but "1B40" fails
            // because \b cannot follow the first two digits there.
            Match m = Regex.Match(listBox_commands_fm3.SelectedItem.ToString(), @"^\s*([0-9A-Fa-f]{2}(?:\s+[0-9A-Fa-f]{2})*)\b");
            if (m.Success)
                fm1.txtSend.Text = m.Groups[1].Value;
        }
    }
}
