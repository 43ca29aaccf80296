namespace LanreFen
{
    partial class Form3_CommandsList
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
            this.listBox_commands_fm3 = new System.Windows.Forms.ListBox();
            this.label_tip_fm3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // listBox_commands_fm3
            // 
            this.listBox_commands_fm3.FormattingEnabled = true;
            this.listBox_commands_fm3.HorizontalScrollbar = true;
            this.listBox_commands_fm3.ItemHeight = 12;
            this.listBox_commands_fm3.Location = new System.Drawing.Point(12, 12);
            this.listBox_commands_fm3.Name = "listBox_commands_fm3";
            this.listBox_commands_fm3.Size = new System.Drawing.Size(420, 280);
            this.listBox_commands_fm3.TabIndex = 0;
            this.listBox_commands_fm3.DoubleClick += new System.EventHandler(this.listBox_commands_fm3_DoubleClick);
            // 
            // label_tip_fm3
            // 
            this.label_tip_fm3.AutoSize = true;
            this.label_tip_fm3.Location = new System.Drawing.Point(12, 300);
            this.label_tip_fm3.Name = "label_tip_fm3";
            this.label_tip_fm3.Size = new System.Drawing.Size(191, 12);
            this.label_tip_fm3.TabIndex = 1;
            this.label_tip_fm3.Text = "双击指令, 将其十六进制放入发送区";
            // 
            // Form3_CommandsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 324);
            this.Controls.Add(this.label_tip_fm3);
            this.Controls.Add(this.listBox_commands_fm3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form3_CommandsList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "指令列表";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ListBox listBox_commands_fm3;
        private System.Windows.Forms.Label label_tip_fm3;
    }
}
