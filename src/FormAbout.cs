/*
 * Shows the executing assembly's version number under the program name, set once in the
 * constructor.
 */
using System.Reflection;
using System.Windows.Forms;

namespace inTouch
{
    /// <summary>
    /// 关于：显示程序版本。
    /// </summary>
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
            labelVersion.Text = "版本 " + Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
