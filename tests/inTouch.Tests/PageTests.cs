/*
 * UI tests of the tab bar. They cover adding, renaming and deleting custom pages, adding and
 * removing category pages through 栏目设置, a category page's groups, and reloading every page after a
 * restart. Each test drives the real form and checks both the tab texts and the tabs XML file.
 * That file's name attributes are the tab texts without their number prefix. Each dialog's handler
 * is given to answer before the click that opens the dialog.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using inTouch.Controls;
using NUnit.Framework;

namespace inTouch.Tests
{
    public class PageTests : UiTest
    {
        private string[] tabTexts
        {
            get { return tabs.TabPages.Cast<TabPage>().Select(t => t.Text).ToArray(); }
        }

        /// <summary>
        /// Waits for the tabs file to hold the tabs as they stand: saves run on their own threads, and one
        /// still writing when the next starts would refuse it.
        /// </summary>
        private void waitSaved()
        {
            // Strips the position prefix: in "2.工作" the dot is at index 1, which leaves 工作. A text
            // without a dot stays whole, since IndexOf gives -1.
            assertTabsFile(tabTexts.Select(t => t.Substring(t.IndexOf('.') + 1)).ToArray());
        }

        private void addCustomPage(string name)
        {
            answer(f => { fill(f, "textBoxName", name); press(f, "确定"); });
            click((Control)get(form, "buttonSelfDefind"));
            // An empty name adds no tab, so there is no new file content to wait for.
            if (name != "")
            {
                waitSaved();
            }
        }

        /// <summary>Waits for the tabs file to hold these names in order.</summary>
        private static XmlDocument assertTabsFile(params string[] names)
        {
            return waitXml(AppConstant.configTabFileName, d => texts(d, "/tabs/tab/@name").SequenceEqual(names));
        }

        /// <summary>Answers 栏目设置 by clicking the buttons with these texts, then 确定.</summary>
        private void moreItems(params string[] moved)
        {
            answer(f =>
            {
                foreach (string text in moved)
                {
                    // Searches both panels so the helper can move a button either way. First
                    // throws when no button has the text.
                    f.Controls.Find("flowLayoutPanelSel", true).Concat(f.Controls.Find("flowLayoutPanelAll", true))
                        .SelectMany(p => p.Controls.OfType<Button>()).First(b => b.Text == text).PerformClick();
                }
                press(f, "确定");
            });
            click((Control)get(form, "buttonMore"));
            waitSaved();
        }

        [Test]
        public void customPageIsNumberedSelectedAndSavedAndCancelMakesNone()
        {
            start();
            answer(f => press(f, "取消"));
            click((Control)get(form, "buttonSelfDefind"));
            // Cancel and an empty name both leave only the first tab.
            addCustomPage("");
            Assert.AreEqual(1, tabs.TabPages.Count);

            addCustomPage("工作");
            Assert.AreEqual(new[] { "1.导航桌面", "2.工作" }, tabTexts);
            Assert.AreEqual(1, tabs.SelectedIndex);
            Assert.IsTrue(tabs.TabPages[1].Name.StartsWith(AppConstant.custom));
            XmlDocument doc = assertTabsFile("导航桌面", "工作");
            Assert.AreEqual(new[] { "normalSitePage", "normalSitePage" }, texts(doc, "/tabs/tab/@type"));

            // A digit key selects the tab at that position, counted from 1.
            call(form, "OnKeyDown", new KeyEventArgs(Keys.D1));
            Assert.AreEqual(0, tabs.SelectedIndex);
            call(form, "OnKeyDown", new KeyEventArgs(Keys.D2));
            Assert.AreEqual(1, tabs.SelectedIndex);
        }

        [Test]
        public void renameNumbersByPositionAndRenamesBothFiles()
        {
            start();
            addCustomPage("工作");
            addCustomPage("学习");
            addCustomPage("游戏");
            // OK confirms deleting 工作 at index 1, which moves 学习 to 2 and 游戏 to 3, so the rename
            // below acts on 游戏.
            answer(f => press(f, "OK"));
            menu(page(1), form, "delToolStripMenuItem");
            waitSaved();
            string id = tabs.TabPages[2].Name;
            writeSites(id, "文档", "/tmp", "D");
            answer(f => { fill(f, "textBoxName", "读书"); press(f, "确定"); });
            menu(page(2), form, "renameToolStripMenuItem");
            Assert.AreEqual(new[] { "1.导航桌面", "2.学习", "3.读书" }, tabTexts);
            assertTabsFile("导航桌面", "学习", "读书");
            waitXml(sitesFile(id), d => ((XmlElement)d.SelectSingleNode("sites")).GetAttribute("name") == "读书");

            // A truncated sites file must not stop the rename from rewriting its name.
            File.WriteAllText(sitesFile(id), "<sites><site>");
            answer(f => { fill(f, "textBoxName", "笔记"); press(f, "确定"); });
            menu(page(2), form, "renameToolStripMenuItem");
            waitXml(sitesFile(id), d => ((XmlElement)d.SelectSingleNode("sites")).GetAttribute("name") == "笔记");
        }

        [Test]
        public void deleteRenumbersTheTabsAfterIt()
        {
            start();
            addCustomPage("工作");
            addCustomPage("学习");
            answer(f => press(f, "OK"));
            menu(page(1), form, "delToolStripMenuItem");
            // Numbers follow position, so 学习 drops from 3 to 2.
            Assert.AreEqual(new[] { "1.导航桌面", "2.学习" }, tabTexts);
            assertTabsFile("导航桌面", "学习");
        }

        [Test]
        public void moreItemsAddsCategoriesAndRemovesAdjacentPages()
        {
            start();
            addCustomPage("工作");
            string[] offered = null;
            answer(f =>
            {
                // Each panel's button texts, joined with commas: the shown custom page above and
                // the two categories not yet shown below.
                offered = new[] { "flowLayoutPanelSel", "flowLayoutPanelAll" }
                    .Select(n => string.Join(",", f.Controls.Find(n, true)[0].Controls.Cast<Control>().Select(b => b.Text))).ToArray();
                press(f, "取消");
            });
            click((Control)get(form, "buttonMore"));
            Assert.AreEqual(new[] { "工作", "购物旅行,影音资讯" }, offered);

            moreItems("购物旅行", "影音资讯");
            Assert.AreEqual(new[] { "1.导航桌面", "2.工作", "3.购物旅行", "4.影音资讯" }, tabTexts);
            Assert.IsInstanceOf<TreeSitePage>(tabs.TabPages[3].Controls[0]);
            XmlDocument doc = assertTabsFile("导航桌面", "工作", "购物旅行", "影音资讯");
            Assert.AreEqual("shopping", texts(doc, "/tabs/tab/@id")[2]);
            // Category pages are saved with their category id and the treeSitePage type, and
            // custom pages with normalSitePage.
            Assert.AreEqual("treeSitePage", texts(doc, "/tabs/tab/@type")[2]);

            // Moving 工作 and 购物旅行 back down removes their pages, and 影音资讯 is renumbered from 4 to
            // 2.
            moreItems("工作", "购物旅行");
            Assert.AreEqual(new[] { "1.导航桌面", "2.影音资讯" }, tabTexts);
            assertTabsFile("导航桌面", "影音资讯");
        }

        [Test]
        public void categoryPageShowsGroupsAndTheChosenGroupsSitesByLetter()
        {
            start();
            moreItems("影音资讯");
            tabs.SelectedIndex = 1;
            // Lets the selection change be handled before the page's controls are read.
            Application.DoEvents();
            TreeView tree = (TreeView)get(tabs.TabPages[1].Controls[0], "treeViewGroups");
            Control sites = (Control)get(tabs.TabPages[1].Controls[0], "flowLayoutPanelSites");
            Assert.AreEqual(new[] { "视频", "资讯", "搜索" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.AreEqual(new[] { "优酷", "360影视" }, tiles(sites).Select(t => t.name));
            // curSites is keyed by the tiles of the chosen group. After group 1 is chosen, the
            // first group's key is gone.
            Assert.AreEqual("YF", string.Concat(form.curSites.Keys));

            tree.SelectedNode = tree.Nodes[1];
            Assert.AreEqual(new[] { "腾讯网", "微博" }, tiles(sites).Select(t => t.name));
            Assert.AreEqual("http://weibo.com/", form.curSites["W"].url);
            Assert.IsFalse(form.curSites.ContainsKey("Y"));
        }

        [Test]
        public void restartBringsBackEveryPageInOrderWithItsTiles()
        {
            start();
            moreItems("影音资讯");
            addCustomPage("工作");
            string id = tabs.TabPages[2].Name;
            answer(f => fillTile(f, "文档", "http://docs.example/?a=1&b=2", "D"));
            Control panel = page(2).flowLayout;
            click(panel.Controls[panel.Controls.Count - 1]);
            waitXml(sitesFile(id), d => texts(d, "/sites/site/name").Contains("文档"));
            assertTabsFile("导航桌面", "影音资讯", "工作");

            // The form is disposed and then started offline, so everything shown comes from local
            // files.
            form.Dispose();
            startOffline();
            Assert.AreEqual(new[] { "1.导航桌面", "2.影音资讯", "3.工作" }, tabTexts);
            Assert.IsInstanceOf<TreeSitePage>(tabs.TabPages[1].Controls[0]);
            Assert.AreEqual(id, tabs.TabPages[2].Name);
            tabs.SelectedIndex = 2;
            Application.DoEvents();
            // The added tile follows the two that the custom page starts with, and its URL keeps
            // its & characters through the XML round trip.
            Assert.AreEqual(new[] { "360导航", "百度", "文档" }, tiles(page(2).flowLayout).Select(t => t.name));
            Assert.AreEqual("http://docs.example/?a=1&b=2", tiles(page(2).flowLayout)[2].url);
            // A reloaded custom page carries the form's custom-page context menu.
            Assert.AreSame(page(2).ContextMenuStrip, get(form, "contextMenuStripCustomPage"));
        }
    }
}
