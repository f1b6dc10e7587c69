/*
 * Checks the main window's start-up state and how it hides and shows. A normal start gives one
 * navigator page whose tiles come in a fixed key order, with the + tile last. The constructor flag
 * only decides whether the window opens minimized. Esc, three labels and the tray icon toggle
 * visibility, and the exit menu disposes the form and turns the tray icon off.
 */
using System.Linq;
using System.Windows.Forms;
using inTouch.Tools;
using NUnit.Framework;

namespace inTouch.Tests
{
    public class StartTests : UiTest
    {
        [Test]
        public void firstStartShowsNavigatorPageWithDefaultTiles()
        {
            start();
            Assert.AreEqual(new[] { "1.导航桌面" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text).ToArray());
            Control panel = page(0).flowLayout;
            // These are the default tiles' keys in panel order, read from each NetItem.
            Assert.AreEqual("ABQYFTJPWXC", string.Concat(tiles(panel).Select(t => t.key)));
            // The add tile is the panel's last control, after every site tile.
            Assert.AreEqual("+", panel.Controls[panel.Controls.Count - 1].Text);
            // AreSame, not AreEqual: the form's current site map must be the page's own map
            // object.
            Assert.AreSame(page(0).AZSites, form.curSites);
            Assert.IsTrue(((NotifyIcon)get(form, "notifyIcon1")).Visible);
        }

        [Test]
        public void bootStartIsMinimized()
        {
            // Neither form is shown here, so the constructor alone sets the window state.
            using (AForm boot = new AForm(true), plain = new AForm(false))
            {
                Assert.AreEqual(FormWindowState.Minimized, boot.WindowState);
                Assert.AreEqual(FormWindowState.Normal, plain.WindowState);
            }
        }

        [Test]
        public void escLabelsAndTrayHideAndShowTheWindow()
        {
            start();
            // Char 27 is Esc, sent through OnKeyPress as a real key press would be.
            call(form, "OnKeyPress", new KeyPressEventArgs((char)27));
            Assert.IsFalse(form.Visible);
            foreach (string label in new[] { "labelX", "labelUpCtrlQ", "labelBrand" })
            {
                // A left click on the tray icon shows the window again, so each label starts from
                // a visible window.
                call(form, "notifyIcon1_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.IsTrue(form.Visible);
                click((Control)get(form, label));
                // The label name is the failure message, naming whichever label did not hide the
                // window.
                Assert.IsFalse(form.Visible, label);
            }
            ((ToolStripMenuItem)get(form, "exitToolStripMenuItem")).PerformClick();
            Assert.IsTrue(form.IsDisposed);
            Assert.IsFalse(((NotifyIcon)get(form, "notifyIcon1")).Visible);
        }
    }
}
