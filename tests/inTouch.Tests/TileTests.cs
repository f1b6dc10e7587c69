/*
 * Exercises the navigator page's tiles: opening, adding, editing, deleting, copying an address,
 * dropping files and dragging to reorder. Each test acts through the page's panel and context
 * menus, with dialogs answered by a timer armed beforehand. It then checks both the panel's
 * NetItem controls and the form's key-to-tile map. Saving is checked by waiting until the
 * siteNavigator file lists the expected keys in order, so assertions follow the page's background
 * save.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using inTouch.Controls;
using NUnit.Framework;

namespace inTouch.Tests
{
    public class TileTests : UiTest
    {
        /// <summary>
        /// These are the default tiles' keys in panel order; expected file contents are built from
        /// it.
        /// </summary>
        private const string defaultKeys = "ABQYFTJPWXC";

        private Control panel
        {
            get { return page(0).flowLayout; }
        }

        private Control plus
        {
            // The + tile is the panel's last control, so this stays correct after tiles are added
            // or removed.
            get { return panel.Controls[panel.Controls.Count - 1]; }
        }

        private NetItem tile(string key)
        {
            return tiles(panel).First(t => t.key == key);
        }

        private void menu(NetItem target, string item)
        {
            // The menu items are fields of the page, so they are looked up there, not on the tile.
            menu(target, page(0), item);
        }

        /// <summary>Waits for the page's file to hold these keys in this order.</summary>
        private static void assertKeys(string keys)
        {
            // Joining the keys makes order matter: ABQ and BAQ differ, and a file with no sites
            // gives an empty string.
            waitXml(sitesFile("siteNavigator"), d => string.Concat(texts(d, "/sites/site/key")) == keys);
        }

        [Test]
        public void tileOpensByClickAndByLetterAndSaysWhenItCannot()
        {
            string mark;
            // One site runs a script that appends a line to mark, so each opening can be counted;
            // the other points to a path that does not exist.
            writeSites("siteNavigator", "脚本", markScript(out mark), "S", "不存在", "/no/such/place", "M");
            start();

            click(tile("S"));
            waitFor(() => File.ReadAllLines(mark).Length == 1);
            // Pressing S on the form opens the same tile as clicking it, so the mark file grows to
            // two lines.
            call(form, "OnKeyDown", new KeyEventArgs(Keys.S));
            waitFor(() => File.ReadAllLines(mark).Length == 2);

            string said = null;
            // The message box appears during the click on M, so its text is read before OK closes
            // it.
            answer(f => { said = message(f); press(f, "OK"); });
            click(tile("M"));
            Assert.AreEqual("无法访问", said);
        }

        [Test]
        public void addOffersOnlyFreeLettersAndSavesTheTileBeforePlus()
        {
            start();
            List<string> offered = null;
            answer(f =>
            {
                offered = ((ComboBox)f.Controls.Find("comboBoxKey", true)[0]).Items.Cast<string>().ToList();
                fillTile(f, "新闻", "http://news.example/", "N");
            });
            click(plus);

            // The offered items are an empty choice, then A–Z minus the eleven taken keys: D E G H
            // I K L M N O R S U V Z, fifteen letters.
            Assert.AreEqual(new[] { "" }.Concat("ABCDEFGHIJKLMNOPQRSTUVWXYZ".Where(c => !defaultKeys.Contains(c)).Select(c => c.ToString())), offered);
            Assert.AreEqual("新闻", tiles(panel).Last().name);
            Assert.AreEqual("+", plus.Text);
            // The map entry must be the very tile control on the panel.
            Assert.AreSame(tile("N"), form.curSites["N"]);
            assertKeys(defaultKeys + "N");
        }

        [Test]
        public void cancelledOrNamelessAddWritesNothing()
        {
            start();
            // The first add is cancelled and the second has an empty name; neither may add a tile
            // or write the file.
            answer(f => press(f, "取消"));
            click(plus);
            answer(f => fillTile(f, "", "http://nameless.example/", "N"));
            click(plus);
            // When no save should happen there is nothing to wait for, so a fixed pause gives a
            // stray save time to appear.
            Thread.Sleep(500);
            // Eleven is the default tile count.
            Assert.AreEqual(11, tiles(panel).Count);
            Assert.IsFalse(File.Exists(sitesFile("siteNavigator")));
        }

        [Test]
        public void editChangesTheTileAndItsLetterAndWritesOnlyWhenChanged()
        {
            start();
            // Confirming the edit dialog without changes must not write the file.
            answer(f => press(f, "确定"));
            menu(tile("B"), "editToolStripMenuItem");
            Thread.Sleep(500);
            Assert.IsFalse(File.Exists(sitesFile("siteNavigator")));

            List<string> offered = null;
            answer(f =>
            {
                offered = ((ComboBox)f.Controls.Find("comboBoxKey", true)[0]).Items.Cast<string>().ToList();
                fillTile(f, "必应", "http://cn.bing.com/", "Z");
            });
            menu(tile("B"), "editToolStripMenuItem");

            // The tile's own letter is offered, so an edited tile can keep its key.
            Assert.Contains("B", offered);
            // Index 1 is where B stood, so editing keeps the tile in its place.
            NetItem edited = tiles(panel)[1];
            Assert.AreEqual(new[] { "必应", "http://cn.bing.com/", "Z" }, new[] { edited.name, edited.url, edited.key });
            // The old key B leaves the map, and Z now points at the edited tile.
            Assert.IsFalse(form.curSites.ContainsKey("B"));
            Assert.AreSame(edited, form.curSites["Z"]);
            assertKeys("AZQYFTJPWXC");
        }

        [Test]
        public void deleteRemovesTheTileAndRewritesTheFile()
        {
            start();
            // Each delete asks for confirmation, answered with OK.
            answer(f => press(f, "OK"));
            menu(tile("Q"), "delToolStripMenuItem");
            Assert.IsFalse(tiles(panel).Any(t => t.key == "Q"));
            Assert.IsFalse(form.curSites.ContainsKey("Q"));
            assertKeys("ABYFTJPWXC");

            // tiles returns a new list, so deleting while looping does not change what the loop
            // walks.
            foreach (NetItem t in tiles(panel))
            {
                answer(f => press(f, "OK"));
                menu(t, "delToolStripMenuItem");
            }
            // With every tile gone, the file still exists but lists no keys.
            assertKeys("");
        }

        [Test]
        public void partlyWrittenPageFileShowsNoTileAndTheNextSaveRewritesIt()
        {
            Directory.CreateDirectory(AppConstant.userConfigDir);
            // This is truncated XML; the page shows no tiles instead of failing to start.
            File.WriteAllText(sitesFile("siteNavigator"), "<sites><site><name>百");
            start();
            Assert.AreEqual(0, tiles(panel).Count);
            answer(f => fillTile(f, "新闻", "http://news.example/", "N"));
            click(plus);
            // The save replaces the broken file with one holding only the new tile.
            assertKeys("N");
        }

        [Test]
        public void copyAddressPutsItOnTheClipboard()
        {
            start();
            menu(tile("B"), "copyAddrToolStripMenuItem");
            Assert.AreEqual("http://www.baidu.com/", Clipboard.GetText());
        }

        [Test]
        public void droppedFileOpensTheDialogWithItsNameAndPathAndMakesTheTile()
        {
            start();
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string file = Path.Combine(dir, "notes.v2.txt");
            Directory.CreateDirectory(dir);
            File.WriteAllText(file, "");

            string[] shown = null;
            answer(f => { shown = new[] { f.Controls.Find("textBoxName", true)[0].Text, f.Controls.Find("textBoxUrl", true)[0].Text }; press(f, "取消"); });
            // A directory path is passed as the dropped item, in the FileDrop format a shell drop
            // carries.
            call(panel, "OnDragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { dir }), 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
            // For a directory, the name box gets its last path segment and the url box gets the
            // full path.
            Assert.AreEqual(new[] { Path.GetFileName(dir), dir }, shown);
            assertKeys(defaultKeys);

            answer(f => { shown = new[] { f.Controls.Find("textBoxName", true)[0].Text, f.Controls.Find("textBoxUrl", true)[0].Text }; fillTile(f, shown[0], shown[1], "N"); });
            call(panel, "OnDragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
            // Only the last extension is stripped: notes.v2.txt gives the name notes.v2.
            Assert.AreEqual(new[] { "notes.v2", file }, shown);
            Assert.AreEqual(file, tile("N").url);
            Assert.AreEqual("+", plus.Text);
            assertKeys(defaultKeys + "N");
        }

        [Test]
        public void draggedTileTakesTheTargetsPlaceAndKeepsItAfterRestart()
        {
            start();
            NetItem target = tile("Q");
            // The drop point is 5 pixels inside Q's top-left corner, in screen coordinates as drag
            // events carry them.
            Point drop = panel.PointToScreen(new Point(target.Left + 5, target.Top + 5));
            call(panel, "OnDragDrop", new DragEventArgs(new DataObject(tile("A")), 0, drop.X, drop.Y, DragDropEffects.Move, DragDropEffects.Move));
            // A is taken out and put back at Q's old index 2, so B and Q each shift one place
            // left.
            Assert.AreEqual("BQAYFTJPWXC", string.Concat(tiles(panel).Select(t => t.key)));
            assertKeys("BQAYFTJPWXC");

            // Starting again offline reads the order back from the saved file alone.
            form.Dispose();
            startOffline();
            Assert.AreEqual("BQAYFTJPWXC", string.Concat(tiles(panel).Select(t => t.key)));
        }
    }
}
