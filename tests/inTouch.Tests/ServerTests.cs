/*
 * Tests against the local server that TestEnv runs. They cover what an online start learns and
 * logs, when the category copy is replaced, the update prompt, an offline start and its later
 * retry, and sharing the download address. Every stopServer call is followed by startServer in a
 * finally block, so later tests find the server running.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using inTouch.Tools;
using NUnit.Framework;

namespace inTouch.Tests
{
    public class ServerTests : UiTest
    {
        private const string seedDownloadUrl = "http://localhost:8765/download/inTouch.zip";

        [Test]
        public void onlineStartLearnsTheAddressCopiesTheCategoriesAndLogs()
        {
            // Counts the logs first, so the check sees this start's record and not earlier ones.
            int logs = LeanCloudUtil.getObjects("Log").Count;
            start();
            Assert.AreEqual(seedDownloadUrl, UpdateUtil.downloadUrl);
            Assert.AreEqual(1, UpdateUtil.getLocalCategoryConfigVersion());
            waitFor(() => LeanCloudUtil.getObjects("Log").Count > logs);
            Assert.AreEqual("1.0.0.0", LeanCloudUtil.getObjects("Log").Last()["version"]);
        }

        [Test]
        public void categoryCopyIsReplacedOnlyByANewerVersion()
        {
            Directory.CreateDirectory(AppConstant.userConfigDir);
            // Writes a local copy at the server's version, so obtainCategoryInfo must leave its
            // exact text alone.
            File.WriteAllText(AppConstant.categoryFileName, "{\"version\":1,\"categories\":[]}");
            // obtainCategoryInfo reads this field, not the file, so it is set first.
            UpdateUtil.categoryLocalVersion = UpdateUtil.getLocalCategoryConfigVersion();
            UpdateUtil.obtainCategoryInfo();
            Assert.AreEqual("{\"version\":1,\"categories\":[]}", File.ReadAllText(AppConstant.categoryFileName));

            Dictionary<string, object> newer = LeanCloudUtil.getNewest("Category");
            // Posting the fetched object again with version 2 makes it the newest, since getNewest
            // takes the last one.
            newer["version"] = 2;
            LeanCloudUtil.postObject("Category", newer);
            UpdateUtil.obtainCategoryInfo();
            Assert.AreEqual(2, UpdateUtil.getLocalCategoryConfigVersion());
            // The stored copy is now the server's object with two categories, not the empty local
            // list.
            Assert.AreEqual(2, ((System.Collections.ArrayList)UpdateUtil.readLocalCategory()["categories"]).Count);
        }

        [Test]
        public void newerVersionAsksAndYesOpensTheDownload()
        {
            string mark;
            string script = markScript(out mark);
            LeanCloudUtil.postObject("AppInfo", new Dictionary<string, object> { { "version", "9.0.0.0" }, { "downloadUrl", script } });
            try
            {
                // Called here as checkOnlineThread calls it, on the test's thread, where the dialog can be
                // answered; AForm exits when it returns true, which would end the test run.
                string asked = null;
                answer(f => { asked = message(f); press(f, "No"); });
                Assert.IsFalse(SysUtil.checkUpdateLoad());
                Assert.AreEqual("发现新版本 9.0.0.0，是否更新？", asked);
                // No leaves the mark file empty, because nothing was opened.
                Assert.AreEqual("", File.ReadAllText(mark));

                answer(f => press(f, "Yes"));
                Assert.IsTrue(SysUtil.checkUpdateLoad());
                // Polled, because the started process may write the mark after the call returns.
                waitFor(() => File.ReadAllText(mark) != "");
            }
            finally
            {
                TestEnv.stopServer();
                TestEnv.startServer();
            }
        }

        [Test]
        public void offlineStartWorksKeepsTheLastListAndRetries()
        {
            start();
            form.Dispose();
            // Cleared, so the retry's relearning of the address can be seen.
            UpdateUtil.downloadUrl = string.Empty;
            TestEnv.stopServer();
            try
            {
                startOffline();
                Thread.Sleep(1000);
                Application.DoEvents();
                Assert.IsFalse((bool)get(form, "onlineFlag"));
                Assert.AreEqual(60000, ((System.Windows.Forms.Timer)get(form, "timer1")).Interval);
                // The first page still shows its 11 tiles without the server.
                Assert.AreEqual(11, tiles(page(0).flowLayout).Count);

                bool offlineSaid = false;
                string[] listed = null;
                answer(f =>
                {
                    offlineSaid = f.Controls.Find("labelOffline", true)[0].Visible;
                    listed = f.Controls.Find("flowLayoutPanelAll", true)[0].Controls.Cast<Control>().Select(b => b.Text).ToArray();
                    press(f, "取消");
                });
                click((Control)get(form, "buttonMore"));
                Assert.IsTrue(offlineSaid);
                // The dialog marks itself offline but still lists the categories from the local
                // copy kept by the earlier online start.
                Assert.AreEqual(new[] { "购物旅行", "影音资讯" }, listed);
            }
            finally
            {
                TestEnv.startServer();
            }
            // Calls the tick handler directly instead of waiting a minute for the timer.
            call(form, "timer1_Tick", null, System.EventArgs.Empty);
            waitFor(() => (bool)get(form, "onlineFlag") && UpdateUtil.downloadUrl == seedDownloadUrl);
        }

        [Test]
        public void shareCopiesTheDownloadAddressAndShowsIt()
        {
            start();
            // Cleared first, so the address on the clipboard cannot be the one left by start.
            UpdateUtil.downloadUrl = string.Empty;
            string shown = null;
            answer(f => { shown = f.Controls.Find("textBoxUrl", true)[0].Text; press(f, "确定"); });
            click((Control)get(form, "buttonShare"));
            Assert.AreEqual(seedDownloadUrl, Clipboard.GetText());
            Assert.AreEqual(seedDownloadUrl, shown);
        }
    }
}
