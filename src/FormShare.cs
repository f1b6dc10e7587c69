/*
 * Reads the clipboard once when constructed, so the address must be copied before the form is
 * created.
 */
using System.Windows.Forms;

namespace inTouch
{
    /// <summary>
    /// 一键分享：告知下载地址已复制，并显示剪贴板中的地址。
    /// </summary>
    public partial class FormShare : Form
    {
        public FormShare()
        {
            InitializeComponent();
            textBoxUrl.Text = Clipboard.GetText();
        }
    }
}
