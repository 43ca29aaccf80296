/*
 * Dialog that runs Form1's printer search, copies the replies Form1 placed in its own list box,
 * and lets the user pick one. A search runs when the dialog is first shown and from the search
 * button. Confirming, by the OK button or a double-click, cuts the text between "IP:" and
 * ";SUBNETWORK" out of the chosen reply, writes it into Form1's IP combo box and closes with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using PTtestDemo;

namespace LanreFen
{
    public partial class Form2_SearchIP : Form
    {
        private Form1 fm1;

        public Form2_SearchIP(Form1 fm1)
        {
            InitializeComponent();
            this.fm1 = fm1;
        }

        private void Form2_SearchIP_Shown(object sender, EventArgs e)
        {
            search_printers();
        }

        private void button_search_fm2_Click(object sender, EventArgs e)
        {
            search_printers();
        }

        //用Form1的UDP搜索, 列出打印机的应答
        private void search_printers()
        {
            label_status_fm2.Text = "当前状态: 正在搜索...";
            listBox_printers_fm2.Items.Clear();
            // Lets the status text and the cleared list repaint before the search runs on the UI
            // thread.
            Application.DoEvents();

            fm1.search_ip_printer();
            foreach (object item in fm1.listBox_searchprinterip_fm1.Items)
                listBox_printers_fm2.Items.Add(item.ToString());

            if (listBox_printers_fm2.Items.Count > 0)
            {
                listBox_printers_fm2.SelectedIndex = 0;
                label_status_fm2.Text = "当前状态: 找到" + listBox_printers_fm2.Items.Count + "台打印机, 请选择后按确定";
            }
            else
            {
                label_status_fm2.Text = "当前状态: 局域网内不存在打印机，请确认!";
            }
        }

        private void button_ok_fm2_Click(object sender, EventArgs e)
        {
            if (listBox_printers_fm2.SelectedItem == null)
            {
                label_status_fm2.Text = "当前状态: 请先选择打印机!";
                return;
            }
            string s = listBox_printers_fm2.SelectedItem.ToString();
            int index_b = s.IndexOf("IP:");
            int index_f = s.IndexOf(";SUBNETWORK");
            if (index_b < 0 || index_f < index_b)
            {
                label_status_fm2.Text = "当前状态: 应答中没有IP地址!";
                return;
            }
            fm1.comboBox_ips_fm1.Text = s.Substring(index_b + 3, index_f - index_b - 3);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void listBox_printers_fm2_DoubleClick(object sender, EventArgs e)
        {
            button_ok_fm2_Click(sender, e);
        }
    }
}
