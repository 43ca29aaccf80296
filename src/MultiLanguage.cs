// 语言文件格式 (Languages/Chinese.lng, English.lng, Korean.lng):
//   UTF-8文本, 每行一项  控件名=显示文字   例: button_checkport=Check port
//   以 ; 或 [ 开头的行和空行忽略; 名字取第一个 = 之前的部分(去空格), 文字原样(\n 不转义)
//   名字是窗体上控件(含TabPage)或菜单项(ToolStripMenuItem)的Name, 文件里没有的不改
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PTtestDemo
{
    public class MultiLanguage
    {
        /// <summary>
        /// Single shared instance; whichever language was loaded last applies to every form passed
        /// to LoadFormLanguage.
        /// </summary>
        public static readonly MultiLanguage ML = new MultiLanguage();

        /// <summary>
        /// Array position is the index LoadLanguageByIndex takes: 0 Chinese, 1 English, 2 Korean.
        /// </summary>
        private static readonly string[] files = { "Chinese.lng", "English.lng", "Korean.lng" };
        private Dictionary<string, string> texts = new Dictionary<string, string>();

        public bool LoadLanguageByIndex(int index)
        {
            // Cleared first, so a bad index or a missing file leaves an empty table and
            // LoadFormLanguage then changes nothing.
            texts.Clear();
            if (index < 0 || index >= files.Length)
                return false;
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory + "Languages", files[index]);
            if (!File.Exists(path))
                return false;
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                if (line.StartsWith(";") || line.StartsWith("["))
                    continue;
                int eq = line.IndexOf('=');
                // Skips both -1 (no =) and 0 (empty name), which also covers blank lines.
                if (eq <= 0)
                    continue;
                // Later duplicates win; "button_ok = OK" stores key "button_ok" with value " OK",
                // the leading space kept.
                texts[line.Substring(0, eq).Trim()] = line.Substring(eq + 1);
            }
            return true;
        }

        public void LoadFormLanguage(Form form)
        {
            if (texts.Count == 0)
                return;
            SetControl(form);
        }

        private bool Find(string name, out string text)
        {
            text = null;
            return !string.IsNullOrEmpty(name) && texts.TryGetValue(name, out text);
        }

        /// <summary>
        /// Recursive over Controls; MenuStrip items are not child controls, so they go through
        /// SetItems.
        /// </summary>
        private void SetControl(Control control)
        {
            string text;
            if (Find(control.Name, out text))
                control.Text = text;
            MenuStrip menu = control as MenuStrip;
            if (menu != null)
                SetItems(menu.Items);
            foreach (Control c in control.Controls)
                SetControl(c);
        }

        /// <summary>
        /// Only ToolStripMenuItem children are descended; other item kinds get their own text
        /// replaced but their contents are left alone.
        /// </summary>
        private void SetItems(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                string text;
                if (Find(item.Name, out text))
                    item.Text = text;
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                if (menuItem != null)
                    SetItems(menuItem.DropDownItems);
            }
        }
    }
}
