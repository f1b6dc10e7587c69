using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using inTouch.Controls;
using inTouch.Tools;
using NUnit.Framework;

[assembly: Apartment(ApartmentState.STA)]

namespace inTouch.Tests
{
    /// <summary>
    /// Starts the LeanCloud stand-in (stubs/leancloud) for the whole run, on the port that App.config names.
    /// </summary>
    [SetUpFixture]
    public class TestEnv
    {
        public static readonly string root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(TestEnv).Assembly.Location), "../../../../.."));
        private static Process server;

        [OneTimeSetUp]
        public void startAll()
        {
            startServer();
        }

        [OneTimeTearDown]
        public void stopAll()
        {
            stopServer();
        }

        /// <summary>A fresh server holds only the seed.</summary>
        public static void startServer()
        {
            int port = new Uri(ConfigurationManager.AppSettings["leanCloudServer"]).Port;
            server = Process.Start(new ProcessStartInfo("python3", "\"" + root + "/stubs/leancloud/server.py\" " + port) { UseShellExecute = false });
            UiTest.waitFor(InternetConnectionUtil.online);
        }

        public static void stopServer()
        {
            server.Kill();
            server.WaitForExit();
        }
    }

    /// <summary>
    /// Drives the program's windows as a user would: handlers run through the events that call them,
    /// and each dialog is answered by a timer once it is shown. Every test starts from empty config folders.
    /// </summary>
    public abstract class UiTest
    {
        protected AForm form;
        /// <summary>What the program prints, kept for the whole run: each save thread prints a line with 开始 when it starts and one with 结束 when it ends.</summary>
        private static readonly StringWriter output = new StringWriter();
        private static readonly TextWriter syncOutput = TextWriter.Synchronized(output);

        [SetUp]
        public void clean()
        {
            Console.SetOut(syncOutput);
            foreach (string dir in new[] { AppConstant.userConfigDir, AppConstant.exeConfigDir })
            {
                if (Directory.Exists(dir))
                {
                    Directory.Delete(dir, true);
                }
            }
            UpdateUtil.downloadUrl = string.Empty;
        }

        /// <summary>No thread of the program is between its 开始 and 结束 lines.</summary>
        private static bool threadsIdle()
        {
            string printed;
            lock (syncOutput)
            {
                printed = output.ToString();
            }
            return printed.Split('开').Length == printed.Split('结').Length;
        }

        /// <summary>Lets the program's threads finish first, so that none reaches into the next test.</summary>
        [TearDown]
        public void closeAll()
        {
            waitFor(threadsIdle);
            foreach (Form f in new ArrayList(Application.OpenForms))
            {
                f.Dispose();
            }
        }

        /// <summary>Starts the window and waits for the online check to write the category copy.</summary>
        protected void start()
        {
            startOffline();
            waitFor(() => File.Exists(AppConstant.categoryFileName) && (bool)get(form, "onlineFlag"));
        }

        protected void startOffline()
        {
            form = new AForm(false);
            form.Show();
            Application.DoEvents();
        }

        public static void waitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done())
            {
                if (DateTime.Now > end)
                {
                    Assert.Fail("timed out");
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static object get(object o, string field)
        {
            return o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>Calls a handler or a protected On… method, as the event or the system would.</summary>
        public static object call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        public static void click(Control c)
        {
            call(c, "OnClick", EventArgs.Empty);
        }

        /// <summary>Runs act on the next dialog that is shown, as soon as it is up.</summary>
        public static void answer(Action<Form> act)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (!(f is AForm) && f.Visible)
                    {
                        timer.Stop();
                        act(f);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>Presses the button with this text in a dialog (MessageBox buttons read OK, Cancel, Yes, No).</summary>
        public static void press(Form f, string text)
        {
            f.Controls.OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        /// <summary>The text of a MessageBox (Mono's MessageBoxForm keeps it in msgbox_text).</summary>
        public static string message(Form f)
        {
            return (string)get(f, "msgbox_text");
        }

        public static void fill(Form f, string name, string text)
        {
            f.Controls.Find(name, true)[0].Text = text;
        }

        /// <summary>Fills the tile dialog's three boxes and presses 确定.</summary>
        public static void fillTile(Form f, string name, string url, string key)
        {
            fill(f, "textBoxName", name);
            fill(f, "textBoxUrl", url);
            ((ComboBox)f.Controls.Find("comboBoxKey", true)[0]).SelectedItem = key;
            press(f, "确定");
        }

        /// <summary>Right-clicks the control (WM_CONTEXTMENU, as the system sends it) and picks the menu entry.</summary>
        public static void menu(Control target, object owner, string item)
        {
            call(target, "WndProc", Message.Create(target.Handle, 0x7B, target.Handle, new IntPtr(-1)));
            ((ToolStripMenuItem)get(owner, item)).PerformClick();
        }

        protected TabControl tabs
        {
            get { return (TabControl)get(form, "tabControl1"); }
        }

        protected SitePage page(int index)
        {
            return (SitePage)tabs.TabPages[index].Controls[0];
        }

        protected static List<NetItem> tiles(Control panel)
        {
            return panel.Controls.OfType<NetItem>().ToList();
        }

        protected static string sitesFile(string id)
        {
            return AppConstant.userConfigDir + "/" + AppConstant.configFilePrefix + id + AppConstant.xmlSufix;
        }

        /// <summary>
        /// Waits until the file satisfies done. Saves run on their own threads; the file is read only while
        /// none is running, and shares writing, since Mono refuses a save while a handle that does not share
        /// writing is open, or one opened while the previous save still held the file.
        /// </summary>
        protected static XmlDocument waitXml(string file, Func<XmlDocument, bool> done)
        {
            XmlDocument doc = null;
            waitFor(() =>
            {
                if (!threadsIdle())
                {
                    return false;
                }
                try
                {
                    doc = new XmlDocument();
                    using (FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        doc.Load(stream);
                    }
                    return done(doc);
                }
                catch (Exception)
                {
                    return false;
                }
            });
            return doc;
        }

        /// <summary>
        /// An executable script that adds a line to the file mark each time it runs. Mono's shell start here
        /// runs an executable file but hands no address to a browser, so addresses that must open are these.
        /// </summary>
        protected static string markScript(out string mark)
        {
            mark = Path.GetTempFileName();
            File.WriteAllText(mark + ".sh", "#!/bin/sh\necho opened >> '" + mark + "'\n");
            Process.Start(new ProcessStartInfo("chmod", "+x " + mark + ".sh") { UseShellExecute = false }).WaitForExit();
            return mark + ".sh";
        }

        /// <summary>Writes a page's sites file as the program saves it: name, url, key per site.</summary>
        protected static void writeSites(string id, params string[] nameUrlKey)
        {
            Directory.CreateDirectory(AppConstant.userConfigDir);
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("sites");
            doc.AppendChild(root);
            for (int i = 0; i < nameUrlKey.Length; i += 3)
            {
                XmlElement site = doc.CreateElement("site");
                string[] parts = { "name", "url", "key" };
                for (int j = 0; j < 3; j++)
                {
                    site.AppendChild(doc.CreateElement(parts[j])).InnerText = nameUrlKey[i + j];
                }
                root.AppendChild(site);
            }
            doc.Save(sitesFile(id));
        }

        protected static string[] texts(XmlDocument doc, string xpath)
        {
            return doc.SelectNodes(xpath).Cast<XmlNode>().Select(n => n.InnerText).ToArray();
        }
    }
}
