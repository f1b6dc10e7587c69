/*
 * Shows one tile as a flat button labelled with its letter key and name, and opens its target when
 * clicked. Init must run before any click. It stores the fields and classifies the target once as
 * a web address, an existing directory, an existing file or unknown. Pressing the left button and
 * moving past the system drag size starts a move drag on the owning panel, and the drag carries
 * the tile itself.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using inTouch.Enums;

namespace inTouch.Controls
{
    /// <summary>
    /// 一个磁贴：显示字母键与名称，单击打开网址、目录或文件，按住拖动可调整位置。
    /// </summary>
    public class NetItem : Button
    {
        public string name;
        public string url;
        public string key;
        /// <summary>
        /// Set only by Init, so a path that appears or vanishes later keeps its old classification
        /// until Init runs again.
        /// </summary>
        private ResourceType resourceType = ResourceType.unknown;
        private FlowLayoutPanel flowLayout;
        /// <summary>左键按下处周围的拖动阈值区域，鼠标移出后开始拖动</summary>
        private Rectangle dragBox = Rectangle.Empty;

        public NetItem(FlowLayoutPanel flowLayout)
        {
            this.flowLayout = flowLayout;
            this.FlatStyle = FlatStyle.Flat;
            this.Size = new Size(150, 40);
            this.TextAlign = ContentAlignment.MiddleLeft;
            this.BackColor = Color.White;
        }

        public void Init(string name, string url, string key)
        {
            this.name = name;
            this.url = url;
            this.key = key;
            this.Text = key + "  " + name;
            if (Regex.IsMatch(url, "^https?://", RegexOptions.IgnoreCase))
            {
                resourceType = ResourceType.url;
            }
            else if (Directory.Exists(url))
            {
                resourceType = ResourceType.directory;
            }
            else if (File.Exists(url))
            {
                resourceType = ResourceType.file;
            }
            else
            {
                resourceType = ResourceType.unknown;
            }
        }

        /// <summary>
        /// True only when all three values match exactly; a null key differs from an empty one.
        /// </summary>
        public bool ifSame(string name, string url, string key)
        {
            return this.name == name && this.url == url && this.key == key;
        }

        /// <summary>
        /// 网址用浏览器打开，目录、文件交给系统外壳打开
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            try
            {
                // Unknown targets are refused before Process.Start, so only addresses and paths
                // that existed at Init reach the shell.
                if (resourceType == ResourceType.unknown)
                {
                    MessageBox.Show("无法访问");
                    return;
                }
                Process.Start(url);
            }
            catch
            {
                MessageBox.Show("无法访问");
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                Size dragSize = SystemInformation.DragSize;
                // The box is centred on the press point. For example, a 4×4 drag size pressed at
                // (20,10) gives a box at (18,8), so a move to x=22 or x=17 leaves it.
                dragBox = new Rectangle(new Point(e.X - dragSize.Width / 2, e.Y - dragSize.Height / 2), dragSize);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Clearing on release means a later move without a new press cannot start a drag.
            dragBox = Rectangle.Empty;
        }

        /// <summary>
        /// 拖动时数据就是磁贴本身，SitePage 的 DragDrop 据此调整顺序
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left && dragBox != Rectangle.Empty && !dragBox.Contains(e.X, e.Y))
            {
                // Cleared before DoDragDrop so one press starts at most one drag.
                dragBox = Rectangle.Empty;
                flowLayout.DoDragDrop(this, DragDropEffects.Move);
            }
        }
    }
}
