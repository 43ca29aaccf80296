/*
 * A fixed dialog that shows the tool's usage help read-only; its close button, also the Cancel
 * button, closes it.
 */
using System;
using System.Windows.Forms;
using PTtestDemo;

namespace LanreFen.Using_Forms
{
    public partial class Form5_helper : Form
    {
        public Form5_helper(Form1 fm1)
        {
            InitializeComponent();
        }

        private void button_close_fm5_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
