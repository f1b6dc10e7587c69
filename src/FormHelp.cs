/*
 * Static help dialog listing shortcuts; Esc also closes it with OK.
 */
using System.Windows.Forms;

namespace inTouch
{
    /// <summary>
    /// 软件帮助：列出快捷键与各项操作。
    /// </summary>
    public partial class FormHelp : Form
    {
        public FormHelp()
        {
            InitializeComponent();
        }
    }
}
