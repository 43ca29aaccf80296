namespace LanreFen
{
    partial class Form2_SearchIP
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
            this.listBox_printers_fm2 = new System.Windows.Forms.ListBox();
            this.label_status_fm2 = new System.Windows.Forms.Label();
            this.button_search_fm2 = new System.Windows.Forms.Button();
            this.button_ok_fm2 = new System.Windows.Forms.Button();
            this.button_cancel_fm2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBox_printers_fm2
            // 
            this.listBox_printers_fm2.FormattingEnabled = true;
            this.listBox_printers_fm2.HorizontalScrollbar = true;
            this.listBox_printers_fm2.ItemHeight = 12;
            this.listBox_printers_fm2.Location = new System.Drawing.Point(12, 12);
            this.listBox_printers_fm2.Name = "listBox_printers_fm2";
            this.listBox_printers_fm2.Size = new System.Drawing.Size(460, 160);
            this.listBox_printers_fm2.TabIndex = 0;
            this.listBox_printers_fm2.DoubleClick += new System.EventHandler(this.listBox_printers_fm2_DoubleClick);
            // 
            // label_status_fm2
            // 
            this.label_status_fm2.AutoSize = true;
            this.label_status_fm2.Location = new System.Drawing.Point(12, 182);
            this.label_status_fm2.Name = "label_status_fm2";
            this.label_status_fm2.Size = new System.Drawing.Size(119, 12);
            this.label_status_fm2.TabIndex = 1;
            this.label_status_fm2.Text = "当前状态: 待搜索...";
            // 
            // button_search_fm2
            // 
            this.button_search_fm2.Location = new System.Drawing.Point(235, 205);
            this.button_search_fm2.Name = "button_search_fm2";
            this.button_search_fm2.Size = new System.Drawing.Size(75, 23);
            this.button_search_fm2.TabIndex = 2;
            this.button_search_fm2.Text = "搜索";
            this.button_search_fm2.UseVisualStyleBackColor = true;
            this.button_search_fm2.Click += new System.EventHandler(this.button_search_fm2_Click);
            // 
            // button_ok_fm2
            // 
            this.button_ok_fm2.Location = new System.Drawing.Point(316, 205);
            this.button_ok_fm2.Name = "button_ok_fm2";
            this.button_ok_fm2.Size = new System.Drawing.Size(75, 23);
            this.button_ok_fm2.TabIndex = 3;
            this.button_ok_fm2.Text = "确定";
            this.button_ok_fm2.UseVisualStyleBackColor = true;
            this.button_ok_fm2.Click += new System.EventHandler(this.button_ok_fm2_Click);
            // 
            // button_cancel_fm2
            // 
            this.button_cancel_fm2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel_fm2.Location = new System.Drawing.Point(397, 205);
            this.button_cancel_fm2.Name = "button_cancel_fm2";
            this.button_cancel_fm2.Size = new System.Drawing.Size(75, 23);
            this.button_cancel_fm2.TabIndex = 4;
            this.button_cancel_fm2.Text = "取消";
            this.button_cancel_fm2.UseVisualStyleBackColor = true;
            // 
            // Form2_SearchIP
            // 
            this.AcceptButton = this.button_ok_fm2;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_cancel_fm2;
            this.ClientSize = new System.Drawing.Size(484, 240);
            this.Controls.Add(this.button_cancel_fm2);
            this.Controls.Add(this.button_ok_fm2);
            this.Controls.Add(this.button_search_fm2);
            this.Controls.Add(this.label_status_fm2);
            this.Controls.Add(this.listBox_printers_fm2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2_SearchIP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "搜索网络打印机";
            this.Shown += new System.EventHandler(this.Form2_SearchIP_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ListBox listBox_printers_fm2;
        private System.Windows.Forms.Label label_status_fm2;
        private System.Windows.Forms.Button button_search_fm2;
        private System.Windows.Forms.Button button_ok_fm2;
        private System.Windows.Forms.Button button_cancel_fm2;
    }
}
