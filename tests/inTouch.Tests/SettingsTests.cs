/*
 * Tests the settings and about dialogs through the main window. Each test arms a timer-driven
 * answer that reads and changes the dialog, then clicks to open it. The settings test waits on the
 * saved config file, then checks the per-user Run registry entry.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using inTouch.Tools;
using NUnit.Framework;

namespace inTouch.Tests
{
    public class SettingsTests : UiTest
    {
        /// <summary>
        /// Returns null when the Run key is absent or holds no inTouch value, so a removed entry
        /// reads the same as one never written.
        /// </summary>
        private static object runValue()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run"))
            {
                return key == null ? null : key.GetValue("inTouch");
            }
        }

        /// <summary>Opens 软件设置, reads its box, sets it to tick and presses 确定.</summary>
        private bool setStartOnBoot(bool tick)
        {
            // This is only a default; it is overwritten with the box state the dialog showed
            // before it was changed.
            bool shown = !tick;
            // The answer is armed before the click, so its timer is already running when the
            // dialog appears.
            answer(f =>
            {
                CheckBox box = (CheckBox)f.Controls.Find("checkBoxAutoRun", true)[0];
                shown = box.Checked;
                box.Checked = tick;
                press(f, "确定");
            });
            click((Control)get(form, "buttonSet"));
            // Returns only once the config file holds the new value, so the caller's registry
            // check follows the save.
            waitXml(AppConstant.configAppSet, d => d.SelectSingleNode("props/startOnBoot").InnerText == (tick ? "true" : "false"));
            return shown;
        }

        [Test]
        public void startOnBootIsShownSavedRegisteredAndRemoved()
        {
            start();
            // On a first start the box shows unticked, and ticking it registers a Run entry ending
            // in a space and the boot argument.
            Assert.IsFalse(setStartOnBoot(true));
            StringAssert.EndsWith(" " + SysUtil.bootArg, (string)runValue());

            // The box now shows ticked, and unticking removes the value entirely rather than
            // blanking it.
            Assert.IsTrue(setStartOnBoot(false));
            Assert.IsNull(runValue());
        }

        [Test]
        public void aboutShowsTheVersion()
        {
            start();
            string shown = null;
            answer(f => { shown = f.Controls.Find("labelVersion", true)[0].Text; press(f, "确定"); });
            ((ToolStripMenuItem)get(form, "AboutToolStripMenuItem")).PerformClick();
            Assert.AreEqual("版本 1.0.0.0", shown);
        }
    }
}
