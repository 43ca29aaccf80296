namespace LanreFen.Using_Forms
{
    partial class Form5_helper
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBox_help_fm5 = new System.Windows.Forms.TextBox();
            this.button_close_fm5 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox_help_fm5
            // 
            this.textBox_help_fm5.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_help_fm5.Location = new System.Drawing.Point(12, 12);
            this.textBox_help_fm5.Multiline = true;
            this.textBox_help_fm5.Name = "textBox_help_fm5";
            this.textBox_help_fm5.ReadOnly = true;
            this.textBox_help_fm5.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_help_fm5.Size = new System.Drawing.Size(520, 330);
            this.textBox_help_fm5.TabIndex = 1;
            this.textBox_help_fm5.Text = "打印机设置工具 使用说明\r\n\r\n1. 选择机型\r\n   在左侧机型树中展开 类型 > 系列, 点击具体机型。\r\n   票据打印机和标签(条码)打印机的设置与测试页面不同, 请按实际机型选择。\r\n\r\n2. 选择端口\r\n   COM: 串口, 选择串口号和波特率(与打印机一致)。\r\n   LAN: 网口, 输入或搜索打印机IP(端口9100); 点击搜索可列出局域网内的打印机, 双击选中的打印机即填入IP。\r\n   USB: USB端口, 程序启动时列出已连接的USB打印机。\r\n   PAR: 并口(LPT1)。\r\n   DRV: 驱动, 选择已安装的Windows打印机驱动。\r\n\r\n3. 检查端口\r\n   点击 检查端口, 状态栏显示 \"端口正常\" 后, 设置 和 测试 按钮才可使用。\r\n   网口不在同一网段时, 只能进入设置页跨网段修改网络参数(IP/掩码/网关)。\r\n\r\n4. 设置 或 测试\r\n   设置: 打印浓度, 速度, 代码页, 语言, 纸宽, 网络参数, NV Logo, 黑标, DIP开关等, 选好参数后点击对应按钮发送。\r\n   测试: 自检页, 切刀, 钱箱, 指令测试等打印测试。\r\n\r\n5. 其它\r\n   主窗口可直接发送文本或十六进制数据, 进行计数连续打印, Ping测试等。\r\n   设置前请确认打印机已上电、有纸, 设置完成后部分参数需重启打印机生效。";
            // 
            // button_close_fm5
            // 
            this.button_close_fm5.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_close_fm5.Location = new System.Drawing.Point(457, 352);
            this.button_close_fm5.Name = "button_close_fm5";
            this.button_close_fm5.Size = new System.Drawing.Size(75, 23);
            this.button_close_fm5.TabIndex = 0;
            this.button_close_fm5.Text = "关闭";
            this.button_close_fm5.UseVisualStyleBackColor = true;
            this.button_close_fm5.Click += new System.EventHandler(this.button_close_fm5_Click);
            // 
            // Form5_helper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_close_fm5;
            this.ClientSize = new System.Drawing.Size(544, 387);
            this.Controls.Add(this.button_close_fm5);
            this.Controls.Add(this.textBox_help_fm5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form5_helper";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "使用帮助";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox textBox_help_fm5;
        private System.Windows.Forms.Button button_close_fm5;
    }
}
