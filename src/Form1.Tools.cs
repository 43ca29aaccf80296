/*
 * A partial Form1 holding the UI handlers of a printer test tool. It covers two scratch buffers
 * (text boxes or list boxes, chosen by chkbox_UseListbox) that copy and clear data between the
 * send box and each other, joining two HEX files line by line, and HEX-to-BIN conversion. It also
 * wraps a .bin file with a command header, length and CRC32 and sends it, sends a .bin behind a
 * command and little-endian length header, runs a print speed test, checks ports and selects a
 * model, and runs a UDP listener that fills the printer search lists. Most handlers that talk to
 * the device need Connect_Printer to return true before calling SendData_Printer, then call
 * Close_Printer. Form fields and labels carry state between handlers: the CRC buttons must run in
 * order (pick file, create, send), and selectedport, selectedmodel and port_is_checked_ok are
 * reset by the radio buttons and tree view and set by the port check.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using System.Text;
using System.Text.RegularExpressions;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;//网口通讯
using libUsbContorl;
using PTtestDemo.Properties;
using System.Xml.Serialization;
using LanreFen;
using LanreFen.Using_Forms;
using SevenZip;

namespace PTtestDemo
{
    public partial class Form1 : Form
    {
        #region 发送文件区域
      
        /// <summary>
        /// Copies the send box into the second buffer. In list-box mode it always adds two items, a
        /// timestamp then the send text, so an empty send text still adds an empty item. In
        /// text-box mode it appends or replaces depending on chkbox_AppendText. When the send box
        /// is empty but the buffer is not, it instead offers to clear the buffer after a Yes/No
        /// prompt.
        /// </summary>
        private void buttonCopy4_Click(object sender, EventArgs e)//发送区
        {
           if(chkbox_UseListbox.Checked)
            {
                // The invariant culture with an explicit pattern keeps the stamp in the fixed
                // year-month-day hour:minute:second form whatever the user's regional settings.
                listbox_databuff2.Items.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo));
                listbox_databuff2.Items.Add(txtSend.Text);
                // Selecting the last item and then clearing the selection brings the newly added
                // entry into view without leaving it selected.
                listbox_databuff2.SelectedIndex = listbox_databuff2.Items.Count-1;
                listbox_databuff2.SelectedIndex = -1;
            }
            else
            {
                // The copy runs when the send box has text, or when both boxes are empty (a no-op
                // copy); only the case "send box empty, buffer full" falls through to the clear
                // prompt.
                if ((txtSend.Text != "") || ((txtSend.Text == "") && (txtBoxBuffer2.Text == "")))
                {
                    // Append mode puts a blank line and a timestamp line before each block and a
                    // line break after it, so successive copies stack as separate stamped blocks.
                    if (chkbox_AppendText.Checked)
                        txtBoxBuffer2.AppendText(DateTime.Now.ToString("\r\nyyyy-MM-dd HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo)+"\r\n"+ txtSend.Text+"\r\n");//拷贝发送区到暂存区
                    else
                    {
                        txtBoxBuffer2.Text = "";
                        txtBoxBuffer2.Text = txtSend.Text;
                    }
                }
                else
                {
                    if(chkbox_UseListbox.Checked)
                    {
                        DialogResult result_listbox = MessageBox.Show(" Delete Data ??! ", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result_listbox == DialogResult.Yes)//如果点是，清空数据
                        {
                            listbox_databuff2.SelectedItem = "";
                        }
                    }
                    else
                    {
                        // Reached when the send box is empty and the buffer is not, so the copy
                        // button acts as a confirmed clear.
                        DialogResult result = MessageBox.Show(" Delete Data ??! ", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result == DialogResult.Yes)//如果点是，清空数据
                        {
                            txtBoxBuffer2.Text = "";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Strips every decimal digit, e.g. "A1b2" gives "Ab".
        /// </summary>
        public static string RemoveNumber(string key)
        {
            return Regex.Replace(key, @"\d", "");
        }

        /// <summary>
        ///     去除非数字字符，保留数字字符
        /// </summary>
        public static string RemoveNotNumber(string key)
        {
            // The pattern also matches empty runs, which are replaced with nothing, so only the
            // digits remain: "A1b2" gives "12".
            return Regex.Replace(key, "[^\\d]*", "");
        }
        #endregion
        #region 制作文件
        /// <summary>
        /// Copies from the second buffer to the first. List-box mode needs a selection and adds the
        /// selected item of listbox_databuff2 (the first one if several are selected). Text-box
        /// mode overwrites txtBoxBuffer1, or offers to clear it when the source is empty and the
        /// target is not.
        /// </summary>
        private void buttonCopy5_Click(object sender, EventArgs e)//Copy lowbuffer to higher buffer
        {
            if(chkbox_UseListbox.Checked)//选择为listbox处理
            {
                if (listbox_databuff2.SelectedItems.Count > 0)//高区选中内容复制到暂存区
                {
                    listbox_databuff1.Items.Add(listbox_databuff2.SelectedItem.ToString());
                    listbox_databuff1.SelectedIndex = listbox_databuff1.Items.Count - 1;
                    listbox_databuff1.SelectedIndex = -1;
                }
                else
                {
                    MessageBox.Show("Please select item.");
                }
            }
            else//处理textbox
            {
                // Same rule as the send copy: copy when the source has text or both boxes are
                // empty; an empty source with a full target means clear on confirmation.
                if ((txtBoxBuffer2.Text != "") || ((txtBoxBuffer1.Text == "") && (txtBoxBuffer2.Text == "")))
                {
                    txtBoxBuffer1.Text = ""; //clear buffer1 空信息则不进入此段
                    txtBoxBuffer1.Text = txtBoxBuffer2.Text;//拷贝低区到高区
                }
                else
                {
                    DialogResult result = MessageBox.Show(" Delete Data ??! ", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.Yes)//如果点是，清空数据
                    {
                        txtBoxBuffer1.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of buttonCopy5_Click in the other direction: the selected item of
        /// listbox_databuff1 goes into listbox_databuff2, or txtBoxBuffer1 overwrites
        /// txtBoxBuffer2, with the same empty-source clear prompt.
        /// </summary>
        private void buttonCopy6_Click(object sender, EventArgs e)//Copy higher buffer to lowerbuffer
        {
            if(chkbox_UseListbox.Checked)
            {
                if (listbox_databuff1.SelectedItems.Count > 0)//判断列表框是否被选择
                {
                    listbox_databuff2.Items.Add(listbox_databuff1.SelectedItem.ToString());
                    listbox_databuff2.SelectedIndex = listbox_databuff2.Items.Count - 1;
                    listbox_databuff2.SelectedIndex = -1;
                }
                else
                {
                    MessageBox.Show("Please select item.");
                }
            }
            else if ((txtBoxBuffer1.Text != "") || ((txtBoxBuffer1.Text == "") && (txtBoxBuffer2.Text == "")))
            {
                txtBoxBuffer2.Text = ""; //clear buffer2 空信息则不进入此段
                txtBoxBuffer2.Text = txtBoxBuffer1.Text;//拷贝高区到低区
            }
            else
            {
                DialogResult result = MessageBox.Show(" Delete Data ??! ", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)//如果点是，清空数据
                {
                    txtBoxBuffer2.Text = "";
                }

            }
        }
        /// <summary>
        /// Like buttonClearBuffer2_Click, clears only the control of the current mode; the hidden
        /// list box or text box keeps its contents.
        /// </summary>
        private void buttonClearBuffer1_Click(object sender, EventArgs e)//Delete F1
        {
            if(chkbox_UseListbox.Checked)
            {
                listbox_databuff1.Items.Clear();
            }
            else
                txtBoxBuffer1.Text = "";
        }
        private void buttonClearBuffer2_Click(object sender, EventArgs e)//Delete F2
        {
            if(chkbox_UseListbox.Checked)
            {
                listbox_databuff2.Items.Clear();
            }
            else
                txtBoxBuffer2.Text = "";
        }
        /// <summary>
        /// FileMode.Create makes a new file or truncates an existing one, so the bytes replace
        /// whatever was at releasepath.
        /// </summary>
        private void ReleaseFile(byte[] filedata, string releasepath)//生成文件
        {
            using (FileStream fs = new FileStream(releasepath, FileMode.Create)) { fs.Write(filedata, 0, filedata.Length); }
        }
        /// <summary>
        /// Joins two HEX files line by line into a new file next to the first, named with "_All"
        /// before the extension (app.hex becomes app_All.hex). The path must contain a '.', because
        /// LastIndexOf returning -1 makes Insert throw. Cancelling the second dialog leaves the
        /// output holding only the first file's part.
        /// </summary>
        private void btn_MergeHex_Click(object sender, EventArgs e)//合并HEX文件测试
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "HEX文件(*.hex)|*.hex|ALL files(*.*)|*.*";  //筛选文件文件类别名.文本文件，所有文件
            dialog.ShowReadOnly = true;
            dialog.Multiselect = false; // 将多选设置成true， 就可以多选文件， 选false就只能选一个文件 
            DialogResult result = dialog.ShowDialog();
            dialog.Dispose();
            if (result == DialogResult.OK)
            {
                string file = dialog.FileName; //取出文件路经
                StreamReader sr = new StreamReader(file);
                FileStream fs;
                string newfile = file.Insert(file.LastIndexOf('.'), "_All");//初始HEX文件转换为_All结尾的文件
                fs = File.Create(newfile);//创建新文件
                fs.Close();
                StreamWriter sw = new StreamWriter(newfile);//新文件写入初始值
                // The loop writes the line read on the previous pass, so the first file's final
                // line is read but never written, and the output ends with the second file's last
                // line instead. An empty first file writes nothing.
                string strLine_file1 = sr.ReadLine();
                while (!sr.EndOfStream)
                {
                    sw.WriteLine(strLine_file1);
                    strLine_file1 = sr.ReadLine();
                }
                sr.Close();
                dialog = new OpenFileDialog();
                dialog.Filter = "HEX文件(*.hex)|*.hex|ALL files(*.*)|*.*";  //筛选文件文件类别名.文本文件，所有文件
                dialog.ShowReadOnly = true;
                dialog.Multiselect = false; // 将多选设置成true， 就可以多选文件， 选false就只能选一个文件 
                result = dialog.ShowDialog();
                dialog.Dispose();
                if (result == DialogResult.OK)
                {
                    file = dialog.FileName; //取出文件路经
                    sr = new StreamReader(file);
                    // Each line is written, and a line break is added only when more lines follow,
                    // so the output has no trailing line break. An empty second file makes
                    // ReadLine return null, and Write(null) adds nothing.
                    while (true)
                    {
                        strLine_file1 = sr.ReadLine();
                        sw.Write(strLine_file1);
                        if (!sr.EndOfStream)
                            sw.WriteLine("");
                        else
                            break;
                    }
                    sw.Close();
                    sr.Close();
                }
                else
                    sw.Close();
            }
        }
        #endregion
        #region 杂项区
        /// <summary>
        /// Enables the receive text box and shows its hex option and clear button only while the
        /// receive option is checked, and keeps Is_RecData equal to that state.
        /// </summary>
        private void chkbox_OpenRecData_CheckedChanged(object sender, EventArgs e)
        {
            if (Checkbox_OpenRecData.Checked)
            {
                txtbox_RecData.Enabled = true;
                chkbox_HexRec.Visible = true;
                btn_CleanRec.Visible = true;
                Is_RecData = true;
            }
            else
            {
                txtbox_RecData.Enabled = false;
                chkbox_HexRec.Visible = false;
                btn_CleanRec.Visible = false;
                Is_RecData = false;
            }            
        }
        private void btn_CleanRec_Click(object sender, EventArgs e)
        {
            txtbox_RecData.Text = "";
        }
        /// <summary>
        /// Shows exactly one buffer pair, either the two list boxes or the two text boxes.
        /// chkbox_AppendText only affects text-box mode, so it is hidden along with the text boxes.
        /// </summary>
        private void chkbox_UseListbox_CheckedChanged(object sender, EventArgs e)//listbox和textbox选择
        {
            if(chkbox_UseListbox.Checked)
            {
                chkbox_AppendText.Visible = false;
                txtBoxBuffer1.Visible = false;
                txtBoxBuffer2.Visible = false;
                listbox_databuff1.Visible = true;
                listbox_databuff2.Visible = true;
            }
            else
            {
                chkbox_AppendText.Visible = true;
                txtBoxBuffer1.Visible = true;
                txtBoxBuffer2.Visible = true;
                listbox_databuff1.Visible = false;
                listbox_databuff2.Visible = false;
            }

        }
        /// <summary>
        /// Checking radioButton_LAN first runs its CheckedChanged handler if the selection changes,
        /// which sets selectedport to LAN and clears port_is_checked_ok. The search form then opens
        /// modally, with this form as both owner and constructor argument.
        /// </summary>
        private void btn_UDPSearch_Click(object sender, EventArgs e)
        {
            radioButton_LAN.Checked = true;
            Form2_SearchIP searchip = new Form2_SearchIP(this);
            searchip.ShowDialog(this);//最底层语句          
        }

        // 合并2段HEX文件
        private void button_CombineHexFile_Click(object sender, EventArgs e)
        {
            // Same two-file line merge as btn_MergeHex_Click, but the output name gets "_OK"
            // before the extension and every "BIOS" in the whole path, folders included, is
            // removed: D:\fw\BIOS_v1.hex becomes D:\fw\_v1_OK.hex. If a folder name contains
            // "BIOS", the resulting folder may not exist and File.Create throws.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "HEX文件(*.hex)|*.hex|ALL files(*.*)|*.*";  //筛选文件文件类别名.文本文件，所有文件
            dialog.ShowReadOnly = true;
            dialog.Multiselect = false; // 将多选设置成true， 就可以多选文件， 选false就只能选一个文件 
            DialogResult result = dialog.ShowDialog();
            dialog.Dispose();
            if (result == DialogResult.OK)
            {
                string file = dialog.FileName; //取出文件路经
                StreamReader sr = new StreamReader(file);
                FileStream fs;
                // 处理固件中的BIOS字样，查看后可以不用
                string newfile = file.Insert(file.LastIndexOf('.'), "_OK");
                string ff = newfile.Replace("BIOS", "");
                fs = File.Create(ff);
                fs.Close();
                StreamWriter sw = new StreamWriter(ff);
                string strLine_file1 = sr.ReadLine();
                while (!sr.EndOfStream)
                {
                    sw.WriteLine(strLine_file1);
                    strLine_file1 = sr.ReadLine();
                }
                sr.Close();
                dialog = new OpenFileDialog();
                dialog.Filter = "HEX文件(*.hex)|*.hex|ALL files(*.*)|*.*";  //筛选文件文件类别名.文本文件，所有文件
                dialog.ShowReadOnly = true;
                dialog.Multiselect = false; // 将多选设置成true， 就可以多选文件， 选false就只能选一个文件 
                result = dialog.ShowDialog();
                dialog.Dispose();
                if (result == DialogResult.OK)
                {
                    file = dialog.FileName; //取出文件路经
                    sr = new StreamReader(file);
                    while (true)
                    {
                        strLine_file1 = sr.ReadLine();
                        sw.Write(strLine_file1);
                        if (!sr.EndOfStream)
                            sw.WriteLine("");
                        else
                            break;
                    }
                    sw.Close();
                    sr.Close();
                    // Runs after both streams are closed; the optional conversion then receives
                    // the merged file's path.
                    Thread.Sleep(100);
                    if(checkBox_Hex2Bin.Checked)
                    {
                        Hex2Bin.HexFileToBinFile(ff);
                    }
                }
                else
                    sw.Close();
            }
        }
        /// <summary>
        /// Polls WaitForReply. The first tick that finds it set starts one background countdown
        /// thread, and the first tick that finds it cleared aborts that thread and drops the
        /// reference, so at most one runs at a time.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            if (this.WaitForReply && thdExittime == null)
            {
                thdExittime = new Thread(new ThreadStart(this.ExittimeThread));
                thdExittime.IsBackground = true;
                thdExittime.Start();
            }
            if (!this.WaitForReply && thdExittime != null)
            {
                thdExittime.Abort();
                thdExittime = null;
            }

        }
        /// <summary>
        /// Counts down from 2 once per loop. The first pass leaves 1; after a one-second sleep the
        /// second pass reaches 0 and calls Close_Printer. The count keeps falling below zero, so
        /// Close_Printer is called again every second until timer3_Tick aborts the thread.
        /// </summary>
        private void ExittimeThread()
        {
            long Delaytime = 2;
            while (true)
            {
                Delaytime--;
                if (Delaytime <= 0)
                {                 
                    this.Close_Printer();
                }
                Thread.Sleep(1000);
            }
        }
        #endregion
        #region 长连接区
        /// <summary>
        /// Handlers for SocketClientManager's events. They set IS_LongConnect, which
        /// checkBox_LongConnect_CheckedChanged reads before shutting the connection down.
        /// </summary>
        private void OnConnected()
        {
            IS_LongConnect = true;
        }
        private void OnFaildConnect()
        {
            IS_LongConnect = false;
            MessageBox.Show("Long Connect Fail!");
        }
        //初始化Socket连接 长连接服务器
        private void InitLongConnect()
        {
            // Builds the client for the address typed into ipAddressControl1 on port 9100. Both
            // handlers are attached before Start so that events raised from Start reach them.
            string ip = this.ipAddressControl1.Text;
            _scm = new SocketClientManager(ip, 9100);
            _scm.OnFaildConnect += new SocketClientManager.OnConnectedHandler(OnFaildConnect);
            _scm.OnConnected += new SocketClientManager.OnConnectedHandler(OnConnected);
            _scm.Start();
            IS_LongConnect = false;
        }
        private void checkBox_LongConnect_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only on unchecking, and only when IS_LongConnect shows a live connection;
            // checking the box starts nothing here.
            if (!checkBox_LongConnect.Checked)
            {
                if (IS_LongConnect)
                {
                    this.ShutdownLongConnect();//前提是已经连接
                }
            }

        }
        private void button_callCAL_Click(object sender, EventArgs e)
        {
            // Launches the Windows calculator; the returned Process is not used.
            System.Diagnostics.ProcessStartInfo processstartinfo = new System.Diagnostics.ProcessStartInfo();
            processstartinfo.FileName = "calc.exe ";
            System.Diagnostics.Process process = System.Diagnostics.Process.Start(processstartinfo);
        }

        private void checkBox_TopMost_CheckedChanged(object sender, EventArgs e)
        {
            if(checkBox_TopMost.Checked)
            {
                this.TopMost = true;
            }
            else
            {
                this.TopMost = false;
            }
        }
        #endregion
        #region 测试区
        /// <summary>
        /// 获得一个随机数，且在一个数组中，不会重复(递归)
        /// </summary> 
        /// <param name="arrNum">整个随机数数组</param>
        /// <param name="tmp">刚产生的随机数</param> 
        /// <param name="minValue">最小数</param> 
        /// <param name="maxValue">最大数</param> 
        /// <returns></returns> 
        public byte getNum(byte[] arrNum, byte tmp, int minValue, int maxValue, Random ra)
        {
            // Scans every slot of arrNum, filled or not. On any match it draws a new value in
            // [minValue, maxValue) and restarts the scan by recursion. Unfilled slots hold 0, so
            // with minValue 0 a 0 always counts as taken. If no unused value is left in the range,
            // it never returns.
            for (int i = 0; i <= arrNum.Length - 1; i++)
            {
                if (arrNum[i] == tmp)
                {
                    tmp = (byte)ra.Next(minValue, maxValue);
                    return getNum(arrNum, tmp, minValue, maxValue, ra);
                }
            }
            return tmp;
        }

        /// <summary>
        /// 根据指定要的数量，生成最小数和最大数之间没有重复的数字
        /// </summary> 
        /// <param name="num">要得到的数量</param> 
        /// <param name="minValue">最小数</param> 
        /// <param name="maxValue">最大数</param> 
        /// <returns></returns> 
        public byte[] getRandomBytes(int num, int minValue, int maxValue)
        {
            // Fills num slots with distinct bytes from minValue up to maxValue - 1, since
            // Random.Next excludes the upper bound. num must not exceed maxValue - minValue; the
            // speed test asks for 48 values from 33 to 125, which leaves 93 candidates. The seed
            // is the clock's tick count, truncated unchecked to int.
            Random rd = new Random(unchecked((int)DateTime.Now.Ticks));
            byte[] arr = new byte[num];
            byte tmp = 0;
            for (int i = 0; i <= num - 1; i++)
            {
                // Casting to byte keeps only the low 8 bits, so ranges above 255 wrap around.
                tmp = (byte)rd.Next(minValue, maxValue);//随便产生1个数 
                arr[i] = getNum(arr, tmp, minValue, maxValue, rd);//产生不重复的随机数 
            }
            return arr;
        }
        /// <summary>
        /// Sends textBox_BMLength lines of 48 random bytes each, then a fixed three-byte command
        /// and two line feeds. On USB it calls NewUsb.ReadDataFmUSB, takes the finish time after it
        /// returns, and reports floor(lines × 3.75) over the elapsed ticks. Ticks are 100 ns, hence
        /// the ×10,000,000 to get per second. Example: 100 lines give 375, and 5 s (50,000,000
        /// ticks) gives 75.000 mm/s. Other ports print but show no figure. Non-numeric length text
        /// makes Convert.ToInt32 throw.
        /// </summary>
        private void button_speedtest_Click(object sender, EventArgs e)
        {
            byte[] readdata = null;
            int linecount = Convert.ToInt32(this.textBox_BMLength.Text);
            if (Connect_Printer() == true)
            {
                long start_time = System.DateTime.Now.Ticks;//开始: 100纳秒/ns为单位
                for (int j = 0; j < linecount; j++)
                {
                    this.SendData_Printer(this.getRandomBytes(48, 33, 126));
                    this.SendData_Printer("\n");
                }
                this.SendData_Printer(new byte[] { 0x1D, 0x72, 0x01 });
                this.SendData_Printer("\n");
                this.SendData_Printer("\n");
                if (this.radioButton_USB.Checked)
                {
                    NewUsb.ReadDataFmUSB(ref readdata);
                    long finish_time = System.DateTime.Now.Ticks;
                    double print_speed = Math.Floor(linecount * 3.75) / (finish_time - start_time);
                    this.button_speedtest.Text = "测速:" + (print_speed * 10000000.0).ToString("f3") + " mm/s";
                }
                this.Close_Printer();
            }

        }
        /// <summary>
        /// Reads the whole file into memory. A missing file throws from FileStream, and a file over
        /// int.MaxValue bytes throws from Convert.ToInt32.
        /// </summary>
        private byte[] ReadBinFile(string szFileName)
        {
            FileStream fs = new FileStream(szFileName, FileMode.Open);
            BinaryReader br = new System.IO.BinaryReader(fs);
            int szFileLength = Convert.ToInt32(fs.Length);

            byte[] buffer = br.ReadBytes(szFileLength);
            fs.Close();
            return buffer;
        }
        /// <summary>
        /// Accepts a drag only when it carries files, which textBox1_DragDrop relies on when it
        /// casts the data to a string array.
        /// </summary>
        private void txtsend_DragEnter(object sender, DragEventArgs e)
        {
            //判断拖过来的数据是文件格式的  
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                //允许拖动操作  
                e.Effect = DragDropEffects.All;
            }
            else
            {
                //不允许拖动操作  
                e.Effect = DragDropEffects.None;
            }
        }
        /// <summary>
        /// Only the first dropped file is kept; its full path goes to label_filepath, which
        /// button_DRVPrint_Click reads.
        /// </summary>
        private void textBox1_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop); //将拖入的文件获取  
            this.label_filepath.Text = files[0];
        }
        //驱动打印
        private void button_DRVPrint_Click(object sender, EventArgs e)
        {
            // Removes the "文件路径:" prefix in case the label still shows it, leaving the bare path.
            // The file's raw bytes are then sent unchanged between Connect_Printer and
            // Close_Printer.
            string fullcommandstr = this.label_filepath.Text.Replace("文件路径:", "");
            try
            {
                //打开设备
                if (this.Connect_Printer() == true)
                {
                    this.SendData_Printer(this.ReadBinFile(fullcommandstr));
                    this.Close_Printer();
                }
            }
            finally
            {
            }
        }
        //HEX文件转BIN文件
        private void button_hex2bin_Click(object sender, EventArgs e)
        {
            // Each chosen file is converted in selection order by Hex2Bin.HexFileToBinFile; the
            // filter accepts any extension.
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Multiselect = true;
            fileDialog.Title = "请选择文件";
            fileDialog.Filter = "所有文件(*.*)|*.*";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                foreach (string file in fileDialog.FileNames) //取出文件路经
                    Hex2Bin.HexFileToBinFile(file);
            }

        }

        private void button_unzip_Click(object sender, EventArgs e)
        {
            // Loads 7z.dll from a fixed install folder and extracts into a fixed target folder.
            // BeginExtractArchive starts the extraction asynchronously, so the handler returns
            // before it finishes.
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Multiselect = false;
            fileDialog.Title = "请选择文件";
            fileDialog.Filter = "Zip File(*.*)|*.*";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                SevenZipBase.SetLibraryPath(@"C:\Program Files\7-Zip\7z.dll");
                string file = fileDialog.FileName; //取出文件路经
                SevenZipExtractor extr = new SevenZipExtractor(file);
                extr.BeginExtractArchive(@"D:\Temp\TEST");
            }
        }
        /// <summary>
        /// Builds the 256-entry lookup table for a reflected (right-shifting) CRC. Each byte value
        /// is shifted right eight times, with the polynomial XORed in whenever the bit shifted out
        /// is 1. Example: 0x80 shifts down to 0x01 in seven steps with no XOR, and the eighth step
        /// yields exactly the polynomial, so table[0x80] equals polynomial; table[0] is 0.
        /// </summary>
        internal static uint[] InitializeTable(uint polynomial)
        {
            uint[] createTable = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint entry = i;
                for (int j = 0; j < 8; j++)
                    if ((entry & 1) == 1)
                        entry = (entry >> 1) ^ polynomial;//逢1^多项式
                    else
                        entry = entry >> 1;
                createTable[i] = entry;
            }

            return createTable;
        }

        /// <summary>
        /// First step of the CRC workflow: stores the chosen .bin path in label_CRCBinPath, its
        /// length in label_DataLength and its CRC32 in label_CRC32Value. Both flags are reset
        /// first, so a file created earlier does not block building one for the new file. Only
        /// FileName, the first selection, is used even though Multiselect is on.
        /// </summary>
        private void button_CRCSend_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Multiselect = true;
            fileDialog.Title = "请选择文件";
            fileDialog.Filter = "bin文件(*.bin)|*.bin";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                ReadCRCFile = false;
                CreatedCRCFile = false;
                label_CRCBinPath.Text = fileDialog.FileName;
                string file = label_CRCBinPath.Text;//取出文件路经
                //打开文件
                FileStream fs = new FileStream(file, FileMode.Open);//定义文件 
                label_DataLength.Text = "Data Length:" + fs.Length;
                fs.Dispose();

                string CRCValue = CRC32.GetFileCRC32(file) ;
                // Left-pads short CRC strings to eight characters so the later hex parse always
                // sees four whole bytes: "1A2B3C" becomes "001A2B3C".
                if (CRCValue.Length < 8)
                {
                    label_CRC32Value.Text = "CRC Value:" + CRCValue.PadLeft(8, '0');
                    ReadCRCFile = true;
                }
                else
                {
                    label_CRC32Value.Text = "CRC Value:" + CRCValue;
                    ReadCRCFile = true;
                }
            }

        }

        /// <summary>
        /// Second step: wraps the chosen file as [18-byte header][length digits + ","][file
        /// bytes][","][CRC bytes] and writes it beside the source with "_OK" before the extension.
        /// Example: a 1000-byte file with CRC "001A2B3C" gives 18 + 5 ("1000,") + 1000 + 1 + 4 =
        /// 1028 bytes. CreatedCRCFile blocks a second build until button_CRCSend_Click picks a file
        /// again.
        /// </summary>
        private void button_CreateCRCFile_Click(object sender, EventArgs e)
        {
            // Strips the "File Path:" prefix that the label may carry, leaving the path the file
            // is read from.
            string file = label_CRCBinPath.Text.Replace("File Path:", "");
            if (CreatedCRCFile == false)
            {
                byte[] CustomCmd = new byte[] { 0x1F, 0x75, 0x70, 0x67, 0x72, 0x61, 0x64, 0x65, 0x5F, 0x66, 0x69, 0x72, 0x6D, 0x77, 0x61, 0x72, 0x65 , 0x20};
                FileStream fs = new FileStream(file, FileMode.Open);
                BinaryReader br = new BinaryReader(fs);
                int szFileLength = Convert.ToInt32(fs.Length);
                byte[] readBuffer = br.ReadBytes(szFileLength);
                fs.Dispose();

                // The length is read back from the label text, so it is the decimal byte count
                // written as digits in code page 54936 (one byte each), followed by a comma.
                byte[] DataLength = System.Text.Encoding.GetEncoding(54936).GetBytes(label_DataLength.Text.Replace("Data Length:","") + ",");//取出字符串数值，代填Data Length: 字符串为空白
                string HexStr = this.label_CRC32Value.Text.Replace("CRC Value:", "");
                // An odd-length hex string cannot split into whole bytes, and HexStringToByteArray
                // would throw on it, so it is reported as an error and no file is written.
                if (HexStr.Length % 2 == 0)
                {
                    byte[] CRCBytes = HexStringToByteArray(HexStr);
                    // The extra 1 is the comma byte placed between the file data and the CRC.
                    byte[] all = new byte[szFileLength + CustomCmd.Length + DataLength.Length + CRCBytes.Length + 1];
                    byte[] Comma = new byte[] { 0x2C};

                    CustomCmd.CopyTo(all, 0);
                    DataLength.CopyTo(all, CustomCmd.Length);
                    readBuffer.CopyTo(all, CustomCmd.Length + DataLength.Length);
                    Comma.CopyTo(all, CustomCmd.Length + DataLength.Length + readBuffer.Length);
                    CRCBytes.CopyTo(all, CustomCmd.Length + DataLength.Length + readBuffer.Length + 1);

                    string Newfile = file.Insert(file.LastIndexOf('.'), "_OK");
                    FileStream Newfs = new FileStream(Newfile, FileMode.Create);//创建目标文件 
                    BinaryWriter bw = new BinaryWriter(Newfs);
                    bw.Write(all, 0, all.Length);
                    bw.Flush();
                    bw.Close();
                    Newfs.Close();
                    Newfs.Dispose();

                    this.label_CreatedPath.Text = Newfile;
                    
                    CreatedCRCFile = true;                   
                }
                else
                {
                    MessageBox.Show("Error!");
                    CreatedCRCFile = false;
                }
            }
            else
            {
                MessageBox.Show("File has been created!", "Warnning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Third step: after Connect_Printer succeeds, sends the file named in label_CreatedPath as
        /// raw bytes. If no file has been created it warns and moves focus to button_openfile.
        /// Close_Printer runs in both cases.
        /// </summary>
        private void button_SendCRCFile_Click(object sender, EventArgs e)
        {
            string file = this.label_CreatedPath.Text;
            
            //发送指令
            if (this.Connect_Printer() == true)
            {
                if (file != "")
                    this.SendData_Printer(this.ReadBinFile(file));
                else
                {
                    MessageBox.Show("No file！", "Warnning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    button_openfile.Focus();
                }
                this.Close_Printer();
            }
        }
        /// <summary>
        /// 反转字符串
        /// </summary>
        /// <param name="original"></param>
        /// <returns></returns>
        private static string ReverseString(string original)
        {

            // Reverses the UTF-16 code units: "abc" becomes "cba".
            char[] chars = original.ToCharArray();
            Array.Reverse(chars);
            return new string(chars);
        }
        /// <summary>  
        /// 将str字符串转换为16进制 
        /// </summary>  
        /// <param name="s"></param>  
        /// <returns></returns>  
        private static byte[] HexStringToByteArray(string s)//2017.10.30更新
        {
            // Spaces are dropped first, then each pair of characters is parsed as one hex byte:
            // "1A 2B" gives {0x1A, 0x2B}. The remaining length must be even, or the last Substring
            // throws; non-hex characters make Convert.ToByte throw.
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
            {
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            }
            return buffer;
        }

        //高低位反转
        private static byte[] LowToHigh(string src)
        {
            //高低反转
            byte[] hexFlip = HexStringToByteArray(src);
            // Copies the parsed bytes in reverse order, turning a big-endian hex string into
            // little-endian bytes: "011170" parses to {0x01, 0x11, 0x70} and returns {0x70, 0x11,
            // 0x01}.
            int j = hexFlip.Length - 1;
            byte[] binarysource = new byte[hexFlip.Length];
            for (int i = 0; i < hexFlip.Length; i++)
            {
                binarysource[i] = hexFlip[j];
                j--;
            }
            return binarysource;
        }
        //升级字库
        private void button_UpgradeFontLibrary_Click(object sender, EventArgs e)
        {
            // Sends the chosen .bin after a header made of the fixed command and the file length
            // as four little-endian bytes. Lengths below 0x1000000 are formatted as six hex digits
            // (three bytes) and padded with a 0x00 high byte; larger ones use eight digits.
            // Example: 70000 bytes is 0x011170, sent as 70 11 01 00. Only the header send depends
            // on the if/else; the 500 delay, the data send and Close_Printer always follow.
            byte[] DownFontCommand = {0x1F, 0x1B, 0x1F, 0x20, 0x10, 0x01, 0x20, 0x02};
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Multiselect = true;
            fileDialog.Title = "请选择文件";
            fileDialog.Filter = "bin文件(*.bin)|*.bin";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                string file = fileDialog.FileName; //取出文件路经
                byte[] readBuffer = ReadBinFile(file);
                string ByteLength = readBuffer.Length.ToString(readBuffer.Length >= 0x1000000 ? "X8" : "X6");  //长度4字节, 小于0x1000000时高字节补0
                byte[] LHByteLength = LowToHigh(ByteLength);
                byte[] HighBuff = { 0x00};
                //设置连接
                if (this.Connect_Printer() == true)
                {
                    if (readBuffer.Length >= 0x1000000)
                        this.SendData_Printer(CombineBytes(DownFontCommand, LHByteLength));
                    else
                        this.SendData_Printer(CombineBytes(CombineBytes(DownFontCommand, LHByteLength), HighBuff));
                        Delay(500);
                        this.SendData_Printer(readBuffer);
                        this.Close_Printer();
                }
            }
        }
        private void comboBox_encoding_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// byte[]转int
        /// </summary>
        /// <param name="src"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        private static int bytesToInt(byte[] src, int offset)
        {
            // Reads four bytes little-endian starting at offset: {0x70, 0x11, 0x01, 0x00} gives
            // 70000. offset + 3 must lie inside src, and a top byte of 0x80 or more makes the
            // result negative.
            return (src[offset] & 0xFF) | ((src[offset + 1] & 0xFF) << 8) | ((src[offset + 2] & 0xFF) << 16) | ((src[offset + 3] & 0xFF) << 24);
        }
        /// <summary>
        /// int到byte[] 由低位到高位
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static byte[] intToBytes(int value)
        {
            // Inverse of bytesToInt, lowest byte first: 70000 gives {0x70, 0x11, 0x01, 0x00}, and
            // -1 gives four 0xFF bytes.
            byte[] src = new byte[4];
            src[3] = (byte)((value >> 24) & 0xFF);
            src[2] = (byte)((value >> 16) & 0xFF);
            src[1] = (byte)((value >> 8) & 0xFF);
            src[0] = (byte)(value & 0xFF);
            return src;
        }

        /// <summary>
        /// Returns every line of the file, decoded as GB2312, in order; an empty file yields an
        /// empty list. Open failures are rethrown unchanged to the caller.
        /// </summary>
        internal List<string> ReadFileToList(string FilePath)
        {
            FileStream fs;
            try
            {
                fs = new FileStream(FilePath, FileMode.Open);
            }
            catch (Exception)
            {

                throw;
            }
            StreamReader reader = new StreamReader(fs, Encoding.GetEncoding("GB2312"));
            List<string> list = new List<string>();
            string strLine;
            while ((strLine = reader.ReadLine()) != null)
            {
                list.Add(strLine);
            }
            fs.Close();
            return list;
        }
        private void button_CommandsList_Click(object sender, EventArgs e)
        {
            // Opens the commands list form modally, passing this form to its constructor.
            Form3_CommandsList commandslist = new Form3_CommandsList(this);
            commandslist.ShowDialog(this);
        }

        public void get_laninfo_total()
        {
            // Reads the LAN parameters only once the search list has at least one entry. The MAC
            // is stored without spaces, both as listBox_searchip_fm1's text and in searched_mac.
            if (listBox_searchprinterip_fm1.Items.Count > 0)
            {
                listBox_searchip_fm1.Text = this.get_lan_parameters("MAC").Replace(" ", "");
                searched_ip = this.get_lan_parameters("IP");
                searched_mac = this.get_lan_parameters("MAC").Replace(" ", "");
                searched_netmask = this.get_lan_parameters("SUBNETWORK");
                searched_gateway = this.get_lan_parameters("GATEWAY");
            }
        }

        /// <summary>
        /// For LAN, runs search_ip_printer and then tries Connect_Printer. On failure the result
        /// depends on the search list and gb_had_search_printer: without an earlier search the user
        /// is told to search, an earlier search marks the port usable and sets gb_not_same_gateway,
        /// and an empty list marks it usable with a warning. Other ports show status, close and set
        /// port_is_checked_ok on success, or clear it on failure. Messages appear only when
        /// g_is_chn or g_is_eng is set.
        /// </summary>
        private void button_checkport_Click(object sender, EventArgs e)
        {
            if (radioButton_LAN.Checked)
            {
                this.search_ip_printer();

                if (this.Connect_Printer() == true)//端口是否ok
                {
                    if (g_is_chn)
                    {
                        label_mainstatus.Text = "当前状态: 端口正常，可进入 参数设置 和 打印测试!";
                    }
                    else if (g_is_eng)
                    {
                        label_mainstatus.Text = "Current status: The port is normal, and you can enter the parameter setting and print test!";
                    }

                    port_is_checked_ok = true;
                }
                else
                {
                    //设置IP 端口 能否搜索到IP
                    if (listBox_searchprinterip_fm1.Items.Count > 0)
                    {
                        if (gb_had_search_printer == false)
                        {
                            if (g_is_chn)
                            {
                                MessageBox.Show("当前IP无法连接，局域网内存在打印机，点击搜索网口!");
                            }
                            else if (g_is_eng)
                            {
                                MessageBox.Show("The current IP address cannot be connected, there is a printer in the LAN, click Search network port!");
                            }
                            gb_had_search_printer = false;
                        }
                        else
                        {
                            port_is_checked_ok = true;
                            gb_not_same_gateway = true;                            
                            if (g_is_chn)
                            {
                                MessageBox.Show("不在同一网段，点击进入设置，进行跨网段修改网络参数!");
                            }
                            else if (g_is_eng)
                            {
                                MessageBox.Show("If they are not in the same network segment, tap to enter Settings and modify network parameters across network segments!");
                            }
                        }
                    }
                    else
                    {
                        port_is_checked_ok = true;
                        if (g_is_chn)
                        {
                            MessageBox.Show("局域网内不存在打印机，请确认!");
                        }
                        else if (g_is_eng)
                        {
                            MessageBox.Show("There is no printer in the LAN, please confirm!");
                        }
                    }
                }
            }
            else
            {
                //打开设备
                if (this.Connect_Printer() == true)
                {
                    if (g_is_chn)
                    {
                        label_mainstatus.Text = "当前状态: 端口正常，可进入 参数设置 和 打印测试!";
                    }
                    else if (g_is_eng)
                    {
                        label_mainstatus.Text = "Current status: The port is normal, and you can enter the parameter setting and print test!";
                    }
                    this.Close_Printer();
                    port_is_checked_ok = true;
                }
                else
                    port_is_checked_ok = false;
            }
        }

        /// <summary>
        /// Requires a model chosen in the tree. Sets gb_enter_to_setting and runs search_ip_printer
        /// before opening the settings form modally. For LAN, the combo box index picks the
        /// matching search-list entry; an index outside the list, such as -1 with nothing selected,
        /// throws and is swallowed, leaving selected_ip_info as it was.
        /// </summary>
        private void button_settingentry_Click(object sender, EventArgs e)
        {
            if (selectedmodel != "")
            {
                gb_enter_to_setting = true;
                search_ip_printer();
                if (radioButton_LAN.Checked)
                {
                    index_ipselected = comboBox_ips_fm1.SelectedIndex;
                    gb_selected_lan = true;
                    try
                    {
                        if (listBox_searchprinterip_fm1.Items.Count > 0)
                            selected_ip_info = listBox_searchprinterip_fm1.Items[index_ipselected].ToString();
                    }
                    catch
                    {

                    }
                }
                else
                    gb_selected_lan = false;
                Form4_SettingandTesting SettingandTesting = new Form4_SettingandTesting(this);
                SettingandTesting.ShowDialog(this);
            }
            else
            {
                if (g_is_chn)
                {
                    MessageBox.Show("请选择机型!");
                }
                else if (g_is_eng)
                {
                    MessageBox.Show("Please select model!");
                }
            }
                
        }

        /// <summary>
        /// CheckedChanged fires when the button is checked or unchecked. Each port handler writes
        /// its port name and clears port_is_checked_ok, so any port change requires a new port
        /// check.
        /// </summary>
        private void radioButton_USB_CheckedChanged(object sender, EventArgs e)
        {
            selectedport = "USB";
            port_is_checked_ok = false;
        }

        private void radioButton_LAN_CheckedChanged(object sender, EventArgs e)
        {
            selectedport = "LAN";
            port_is_checked_ok = false;
        }

        private void radioButton_PAR_CheckedChanged(object sender, EventArgs e)
        {
            selectedport = "PAR";
            port_is_checked_ok = false;
        }

        private void radioButton_DRV_CheckedChanged(object sender, EventArgs e)
        {
            selectedport = "DRV";
            port_is_checked_ok = false;
        }

        private void radioButton_COM_CheckedChanged(object sender, EventArgs e)
        {
            selectedport = "COM";
            port_is_checked_ok = false;
        }

        /// <summary>
        /// Expands the chosen node. Only nodes deeper than level 1 (the root is level 0) count as a
        /// model. Any selection clears port_is_checked_ok, and a shallower node also clears
        /// selectedmodel, which button_settingentry_Click needs to be non-empty.
        /// </summary>
        private void treeView_printertype_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (!e.Node.IsExpanded)
                e.Node.Expand();
            if (treeView_printertype.SelectedNode != null)
            {
                port_is_checked_ok = false;
                if (treeView_printertype.SelectedNode.Level > 1)
                {
                    if (g_is_chn)
                    {
                        label_mainstatus.Text = "当前状态: 已选择机型，需要检查端口!";
                        groupBox_printertype.Text = "当前选择机型: " + treeView_printertype.SelectedNode.Text;
                    }
                    else if (g_is_eng)
                    {
                        label_mainstatus.Text = "Current status: A model has been selected and ports need to be checked!";
                        groupBox_printertype.Text = "Current Selected Model: " + treeView_printertype.SelectedNode.Text;
                    }

                    selectedmodel = treeView_printertype.SelectedNode.Text;
                    model_is_selected = true;
                }
                else
                {                    
                    if (g_is_chn)
                    {
                        label_mainstatus.Text = "当前状态: 请选择机型!";
                        groupBox_printertype.Text = "打印机类型";
                    }
                    else if (g_is_eng)
                    {
                        label_mainstatus.Text = "Current status: Select a model!";
                        groupBox_printertype.Text = "Type of printer";
                    }
                    selectedmodel = "";
                    model_is_selected = false;
                    port_is_checked_ok = false;
                }

                // Debug view in testbox: the node's name and path from the tree helpers, its
                // level, and its index among its siblings.
                testbox.Text = "";
                testbox.AppendText(" 1. " + get_treeview_name() + "\r\n");
                testbox.AppendText(" 2. " + treeView_printertype.SelectedNode.Level.ToString() + "\r\n");
                testbox.AppendText(" 3. " + treeView_printertype.SelectedNode.Index.ToString() + "\r\n");
                testbox.AppendText(" 4. " + get_treeview_path() + "\r\n");
                testbox.AppendText("\r\n");
            }
        }
        #endregion
        #region 查询网口区域
        byte parabytenum = 0;
        byte currentnum = 0;
        /// <summary>
        /// Passed by reference to Receive, which replaces it with the endpoint that sent each
        /// datagram.
        /// </summary>
        IPEndPoint ipep = null;	//指定端口
        UdpClient uc = null;

        /// <summary>
        /// Signature used to marshal list-box updates from the UDP thread to the UI thread through
        /// Invoke.
        /// </summary>
        public delegate void DisplayMessageDelegate(string message, ListBox lstBxMessages);

        #region 查找打印机的网口设备

        private void button_cleantestbox_Click(object sender, EventArgs e)
        {
            testbox.Text = "";
        }

        // Displays the specified text in the list box.
        private void DisplayMessage(string message, ListBox lstBxMessages)
        {
            // Inserts at index 0 so that the newest reply is shown first.
            lstBxMessages.Items.Insert(0, message);
        }

        /// <summary>
        /// Worker loop for UDP replies. While Connected and Is_searching are set, it blocks on
        /// Receive, decodes the reply as UTF-8, and inserts the raw reply into
        /// listBox_searchprinterip_fm1 and the part from "IP:" up to ";SUBNETWORK" into
        /// listBox_searchip_fm1. The raw insert happens before the Substring, so a reply missing
        /// either marker still appears in the raw list; the exception is then caught and the loop
        /// pauses 10 ms.
        /// </summary>
        private void GetMessageFromUdpClient()
        {
            DisplayMessageDelegate del = new DisplayMessageDelegate(DisplayMessage);
            while (true)
            {
                if (Connected == true)
                {
                    if (Connected == true && Is_searching == true)
                    {
                        try
                        {
                            string rcvMessage = System.Text.Encoding.UTF8.GetString(uc.Receive(ref ipep));
                            //测试返回：IP:192.168.100.77;MAC:FF FF FF FF FF FF;SUBNETWORK:255.255.255.0 GATEWAY: 192.168.100.1 IP_ACQUIRE_MODE:AUTO
                            int start = rcvMessage.IndexOf("IP:");
                            int end = rcvMessage.IndexOf(";SUBNETWORK");
                            InvokeDisplayMessage(del, rcvMessage, listBox_searchprinterip_fm1);//原信息
                            InvokeDisplayMessage(del, rcvMessage.Substring(start, end - start), listBox_searchip_fm1);//过滤后
                        }
                        catch
                        {
                            Thread.Sleep(10);
                        }
                    }
                }
            }
        }

        private void InvokeDisplayMessage(DisplayMessageDelegate delegateMthd, string rcvMessage, ListBox lstBxMessages)
        {
            // Invoke is synchronous, so the worker waits until the UI thread has updated the list
            // box.
            this.Invoke(delegateMthd, new Object[] { rcvMessage, lstBxMessages });
        }
        /// <summary>
        /// Closing the client first makes a Receive blocked in the worker end with an exception,
        /// which the worker's catch absorbs; Connected is then cleared and the thread aborted.
        /// </summary>
        private void disconnect_udp()
        {
            uc.Close();
            Connected = false;
            threadGettingUDPREC.Abort();
        }
        #endregion
        #endregion
    }
}
