/*
 * Edits one tile's name, address and letter key. Callers call Init before showing the dialog, then
 * read the public fields after an OK result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace inTouch.Controls
{
    /// <summary>
    /// 添加、编辑磁贴：名称、地址和可选的字母键。只有按确定时才设置 sitename、url、key。
    /// </summary>
    public partial class NetEditForm : Form
    {
        public string sitename;
        public string url;
        public string key;

        public NetEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// keys 为可选的空闲字母，另加一个空项表示不设字母键
        /// </summary>
        public void Init(string name, string url, string key, List<char> keys)
        {
            textBoxName.Text = name;
            textBoxUrl.Text = url;
            comboBoxKey.Items.Clear();
            // The blank first item lets the user remove the key; comboBoxKey.Text then returns an
            // empty string.
            comboBoxKey.Items.Add("");
            foreach (char c in keys)
            {
                comboBoxKey.Items.Add(c.ToString());
            }
            // With a DropDownList style, a key that is not among the items, including null, leaves
            // nothing selected. The tile's own letter must therefore be included in keys for it to
            // show.
            comboBoxKey.SelectedItem = key;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.sitename = textBoxName.Text;
            this.url = textBoxUrl.Text;
            this.key = comboBoxKey.Text;
            // Setting DialogResult closes the modal dialog with OK; Cancel is handled by the
            // button's own DialogResult.
            this.DialogResult = DialogResult.OK;
        }
    }
}
