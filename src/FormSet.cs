/*
 * Shows and saves the start-on-boot choice. The constructor checks the box from the startOnBoot
 * node of the settings XML, and OK passes the choice to UserConfigUtil before closing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using inTouch.Tools;

namespace inTouch
{
    /// <summary>
    /// 软件设置：开机启动。显示设置文件中保存的 startOnBoot，按确定时保存并登记或取消开机启动。
    /// </summary>
    public partial class FormSet : Form
    {
        public FormSet()
        {
            InitializeComponent();
            if (File.Exists(AppConstant.configAppSet))
            {
                XmlDocument xml = new XmlDocument();
                // With no resolver, the file cannot pull in external entities or DTDs.
                xml.XmlResolver = null;
                xml.Load(AppConstant.configAppSet);
                XmlNode startOnBoot = xml.SelectSingleNode("props/startOnBoot");
                // A missing file, a missing node or any other text leaves the box clear.
                checkBoxAutoRun.Checked = startOnBoot != null && "true".Equals(startOnBoot.InnerText);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            UserConfigUtil.threadSaveAutoRun(checkBoxAutoRun.Checked);
            this.DialogResult = DialogResult.OK;
        }
    }
}
