/*
 * Asks for a custom desktop name, prefilled with the passed name. The text is returned as typed,
 * without trimming or checking for empty, and only after OK.
 */
using System;
using System.Windows.Forms;

namespace inTouch
{
    /// <summary>
    /// 自定义桌面的名称：新建时为空，更名时为原名称。按确定时才设置 tabName。
    /// </summary>
    public partial class FormCustomSitePage : Form
    {
        public string tabName;

        public FormCustomSitePage(string name)
        {
            InitializeComponent();
            textBoxName.Text = name;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.tabName = textBoxName.Text;
            this.DialogResult = DialogResult.OK;
        }
    }
}
