/*
 * Static thank-you dialog; its one button both accepts and cancels.
 */
using System.Windows.Forms;

namespace inTouch
{
    /// <summary>
    /// 捐赠：致谢，不收取任何费用。
    /// </summary>
    public partial class FormDonate : Form
    {
        public FormDonate()
        {
            InitializeComponent();
        }
    }
}
