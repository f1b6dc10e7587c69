/*
 * Shows one category from the local category copy: the left tree holds its groups, and the right
 * panel holds the selected group's tiles. Loading fills the tree and selects the first node. That
 * selection raises AfterSelect, which rebuilds the tiles and hands the letter-key map to the main
 * form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using inTouch.Tools;

namespace inTouch.Controls
{
    /// <summary>
    /// 栏目页：左侧树列出本地栏目列表中该栏目的分组，选中分组后右侧显示其网址磁贴。
    /// </summary>
    public partial class TreeSitePage : UserControl
    {
        /// <summary>
        /// 当前分组的字母键到磁贴，与 SitePage 一样作为同一个字典对象交给 aform
        /// </summary>
        public Dictionary<string, NetItem> AZSites = new Dictionary<string, NetItem>();
        private AForm aform;
        private string categoryId;

        public TreeSitePage(string text, string name, AForm aform)
        {
            InitializeComponent();
            this.Text = text;
            this.categoryId = name;
            this.aform = aform;
            this.Dock = DockStyle.Fill;
            this.BackColor = Color.White;
        }

        /// <summary>
        /// 每个分组一个节点，节点的 Tag 为该组的网址，默认显示第一组
        /// </summary>
        private void TreeSitePage_Load(object sender, EventArgs e)
        {
            // With no local copy, the tree stays empty and no tiles are ever built.
            Dictionary<string, object> category = UpdateUtil.readLocalCategory();
            if (category == null)
            {
                return;
            }
            foreach (Dictionary<string, object> c in (ArrayList)category["categories"])
            {
                // string.Equals(object) matches only when the id is a string with the same text; a
                // numeric id in the JSON never matches.
                if (categoryId.Equals(c["id"]))
                {
                    foreach (Dictionary<string, object> group in (ArrayList)c["groups"])
                    {
                        TreeNode node = treeViewGroups.Nodes.Add(group["name"].ToString());
                        // The group's site list rides on the node, so AfterSelect needs no second
                        // lookup.
                        node.Tag = group["sites"];
                    }
                }
            }
            if (treeViewGroups.Nodes.Count > 0)
            {
                // Setting SelectedNode raises AfterSelect, which builds the first group's tiles.
                treeViewGroups.SelectedNode = treeViewGroups.Nodes[0];
            }
        }

        private void treeViewGroups_AfterSelect(object sender, TreeViewEventArgs e)
        {
            flowLayoutPanelSites.Controls.Clear();
            // Clearing in place keeps the same dictionary object that aform may already hold.
            AZSites.Clear();
            foreach (Dictionary<string, object> site in (ArrayList)e.Node.Tag)
            {
                NetItem ni = new NetItem(flowLayoutPanelSites);
                ni.Init(site["name"].ToString(), site["url"].ToString(), site["key"].ToString());
                flowLayoutPanelSites.Controls.Add(ni);
                // Tiles without a key are shown but cannot be opened by letter; with a duplicate
                // key, the later tile wins.
                if (!string.IsNullOrEmpty(ni.key))
                {
                    AZSites[ni.key] = ni;
                }
            }
            // Points aform at this group's map, so letter presses now open these tiles.
            aform.curSites = AZSites;
        }
    }
}
