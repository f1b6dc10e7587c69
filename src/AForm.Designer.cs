namespace inTouch
{
    partial class AForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem donateToolStripMenuItem;
        private System.Windows.Forms.Label labelBrand;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Button buttonMore;
        private System.Windows.Forms.Button buttonDonate;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripSitePage;
        private System.Windows.Forms.ToolStripMenuItem HideToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button buttonShare;
        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.PictureBox pictureBoxStar;
        private System.Windows.Forms.Button buttonSelfDefind;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripCustomPage;
        private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem delToolStripMenuItem;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Button buttonSet;
        private System.Windows.Forms.ToolStripMenuItem SetToolStripMenuItem;
        private System.Windows.Forms.Label labelUpCtrlQ;
        private System.Windows.Forms.Label labelX;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AForm));
            this.contextMenuStripSitePage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelBrand = new System.Windows.Forms.Label();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.donateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.pictureBoxStar = new System.Windows.Forms.PictureBox();
            this.buttonDonate = new System.Windows.Forms.Button();
            this.buttonMore = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.buttonShare = new System.Windows.Forms.Button();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.panelRight = new System.Windows.Forms.Panel();
            this.labelUpCtrlQ = new System.Windows.Forms.Label();
            this.buttonSet = new System.Windows.Forms.Button();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonSelfDefind = new System.Windows.Forms.Button();
            this.contextMenuStripCustomPage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.delToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelX = new System.Windows.Forms.Label();
            this.contextMenuStripSitePage.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStar)).BeginInit();
            this.panelLeft.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.contextMenuStripCustomPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStripSitePage
            // 
            this.contextMenuStripSitePage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddToolStripMenuItem,
            this.HideToolStripMenuItem});
            this.contextMenuStripSitePage.Name = "contextMenuStripSitePage";
            this.contextMenuStripSitePage.Size = new System.Drawing.Size(101, 48);
            // 
            // AddToolStripMenuItem
            // 
            this.AddToolStripMenuItem.Name = "AddToolStripMenuItem";
            this.AddToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.AddToolStripMenuItem.Text = "添加";
            // 
            // HideToolStripMenuItem
            // 
            this.HideToolStripMenuItem.Name = "HideToolStripMenuItem";
            this.HideToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.HideToolStripMenuItem.Text = "隐藏";
            this.HideToolStripMenuItem.Click += new System.EventHandler(this.HideToolStripMenuItem_Click);
            // 
            // labelBrand
            // 
            this.labelBrand.AutoSize = true;
            this.labelBrand.BackColor = System.Drawing.Color.Transparent;
            this.labelBrand.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBrand.ForeColor = System.Drawing.Color.White;
            this.labelBrand.Location = new System.Drawing.Point(556, 9);
            this.labelBrand.Name = "labelBrand";
            this.labelBrand.Size = new System.Drawing.Size(68, 19);
            this.labelBrand.TabIndex = 0;
            this.labelBrand.Text = "Ctrl+Q   ";
            this.labelBrand.Click += new System.EventHandler(this.labelBrand_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Ctrl+Q或ALT+Q显示隐藏";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AboutToolStripMenuItem,
            this.donateToolStripMenuItem,
            this.SetToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 92);
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.AboutToolStripMenuItem.Text = "关于";
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // donateToolStripMenuItem
            // 
            this.donateToolStripMenuItem.Name = "donateToolStripMenuItem";
            this.donateToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.donateToolStripMenuItem.Text = "捐赠";
            this.donateToolStripMenuItem.Click += new System.EventHandler(this.donateToolStripMenuItem_Click);
            // 
            // SetToolStripMenuItem
            // 
            this.SetToolStripMenuItem.Name = "SetToolStripMenuItem";
            this.SetToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.SetToolStripMenuItem.Text = "设置";
            this.SetToolStripMenuItem.Click += new System.EventHandler(this.SetToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.exitToolStripMenuItem.Text = "退出";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.Transparent;
            this.panelBottom.Controls.Add(this.pictureBoxLogo);
            this.panelBottom.Controls.Add(this.pictureBoxStar);
            this.panelBottom.Controls.Add(this.labelBrand);
            this.panelBottom.Location = new System.Drawing.Point(73, 329);
            this.panelBottom.Margin = new System.Windows.Forms.Padding(0);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(620, 44);
            this.panelBottom.TabIndex = 5;
            this.panelBottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelBottom_MouseDown);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = inTouch.Properties.Resources.welroto_logo;
            this.pictureBoxLogo.Location = new System.Drawing.Point(198, 3);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(180, 32);
            this.pictureBoxLogo.TabIndex = 3;
            this.pictureBoxLogo.TabStop = false;
            // 
            // pictureBoxStar
            // 
            this.pictureBoxStar.Image = inTouch.Properties.Resources.welrotoBrand32;
            this.pictureBoxStar.Location = new System.Drawing.Point(5, 1);
            this.pictureBoxStar.Name = "pictureBoxStar";
            this.pictureBoxStar.Size = new System.Drawing.Size(34, 34);
            this.pictureBoxStar.TabIndex = 1;
            this.pictureBoxStar.TabStop = false;
            // 
            // buttonDonate
            // 
            this.buttonDonate.Location = new System.Drawing.Point(15, 246);
            this.buttonDonate.Name = "buttonDonate";
            this.buttonDonate.Size = new System.Drawing.Size(64, 29);
            this.buttonDonate.TabIndex = 3;
            this.buttonDonate.Text = "捐赠";
            this.buttonDonate.UseVisualStyleBackColor = true;
            this.buttonDonate.Click += new System.EventHandler(this.buttonDonate_Click);
            // 
            // buttonMore
            // 
            this.buttonMore.Location = new System.Drawing.Point(15, 30);
            this.buttonMore.Name = "buttonMore";
            this.buttonMore.Size = new System.Drawing.Size(64, 29);
            this.buttonMore.TabIndex = 2;
            this.buttonMore.Text = "栏目设置";
            this.buttonMore.UseVisualStyleBackColor = true;
            this.buttonMore.Click += new System.EventHandler(this.buttonMore_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.AllowDrop = true;
            this.tabControl1.ItemSize = new System.Drawing.Size(0, 25);
            this.tabControl1.Location = new System.Drawing.Point(93, 34);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(0, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(409, 168);
            this.tabControl1.TabIndex = 4;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabControl1_MouseDown);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // buttonShare
            // 
            this.buttonShare.Location = new System.Drawing.Point(15, 112);
            this.buttonShare.Name = "buttonShare";
            this.buttonShare.Size = new System.Drawing.Size(64, 29);
            this.buttonShare.TabIndex = 4;
            this.buttonShare.Text = "一键分享";
            this.buttonShare.UseVisualStyleBackColor = true;
            this.buttonShare.Click += new System.EventHandler(this.buttonShare_Click);
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.tabControl1);
            this.panelLeft.Location = new System.Drawing.Point(23, 36);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(587, 278);
            this.panelLeft.TabIndex = 6;
            this.panelLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelLeft_MouseDown);
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.labelX);
            this.panelRight.Controls.Add(this.labelUpCtrlQ);
            this.panelRight.Controls.Add(this.buttonSet);
            this.panelRight.Controls.Add(this.buttonHelp);
            this.panelRight.Controls.Add(this.buttonSelfDefind);
            this.panelRight.Controls.Add(this.buttonDonate);
            this.panelRight.Controls.Add(this.buttonShare);
            this.panelRight.Controls.Add(this.buttonMore);
            this.panelRight.Location = new System.Drawing.Point(632, 36);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(103, 288);
            this.panelRight.TabIndex = 7;
            this.panelRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelRight_MouseDown);
            // 
            // labelUpCtrlQ
            // 
            this.labelUpCtrlQ.AutoSize = true;
            this.labelUpCtrlQ.BackColor = System.Drawing.Color.Transparent;
            this.labelUpCtrlQ.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelUpCtrlQ.ForeColor = System.Drawing.Color.White;
            this.labelUpCtrlQ.Location = new System.Drawing.Point(15, 8);
            this.labelUpCtrlQ.Name = "labelUpCtrlQ";
            this.labelUpCtrlQ.Size = new System.Drawing.Size(56, 19);
            this.labelUpCtrlQ.TabIndex = 8;
            this.labelUpCtrlQ.Text = "Ctrl+Q";
            this.labelUpCtrlQ.Click += new System.EventHandler(this.labelUpCtrlQ_Click);
            // 
            // buttonSet
            // 
            this.buttonSet.Location = new System.Drawing.Point(15, 194);
            this.buttonSet.Name = "buttonSet";
            this.buttonSet.Size = new System.Drawing.Size(64, 29);
            this.buttonSet.TabIndex = 7;
            this.buttonSet.Text = "软件设置";
            this.buttonSet.UseVisualStyleBackColor = true;
            this.buttonSet.Click += new System.EventHandler(this.buttonSet_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(15, 153);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(64, 29);
            this.buttonHelp.TabIndex = 6;
            this.buttonHelp.Text = "软件帮助";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonSelfDefind
            // 
            this.buttonSelfDefind.Location = new System.Drawing.Point(15, 71);
            this.buttonSelfDefind.Name = "buttonSelfDefind";
            this.buttonSelfDefind.Size = new System.Drawing.Size(64, 29);
            this.buttonSelfDefind.TabIndex = 5;
            this.buttonSelfDefind.Text = "自定义桌面";
            this.buttonSelfDefind.UseVisualStyleBackColor = true;
            this.buttonSelfDefind.Click += new System.EventHandler(this.buttonSelfDefind_Click);
            // 
            // contextMenuStripCustomPage
            // 
            this.contextMenuStripCustomPage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.renameToolStripMenuItem,
            this.delToolStripMenuItem});
            this.contextMenuStripCustomPage.Name = "contextMenuStripCustomPage";
            this.contextMenuStripCustomPage.Size = new System.Drawing.Size(101, 48);
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.renameToolStripMenuItem.Text = "更名";
            this.renameToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
            // 
            // delToolStripMenuItem
            // 
            this.delToolStripMenuItem.Name = "delToolStripMenuItem";
            this.delToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.delToolStripMenuItem.Text = "删除";
            this.delToolStripMenuItem.Click += new System.EventHandler(this.delToolStripMenuItem_Click);
            // 
            // labelX
            // 
            this.labelX.AutoSize = true;
            this.labelX.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.labelX.ForeColor = System.Drawing.Color.White;
            this.labelX.Location = new System.Drawing.Point(77, 6);
            this.labelX.Name = "labelX";
            this.labelX.Size = new System.Drawing.Size(18, 20);
            this.labelX.TabIndex = 9;
            this.labelX.Text = "X";
            this.labelX.Click += new System.EventHandler(this.labelX_Click);
            // 
            // AForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Orange;
            this.ClientSize = new System.Drawing.Size(747, 394);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.panelBottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AForm";
            this.Text = "jalvalia";
            this.Activated += new System.EventHandler(this.AForm_Activated);
            this.Deactivate += new System.EventHandler(this.AForm_Deactivate);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AForm_FormClosed);
            this.Load += new System.EventHandler(this.AForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AForm_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AForm_KeyPress);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AForm_MouseDown);
            this.contextMenuStripSitePage.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStar)).EndInit();
            this.panelLeft.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.panelRight.PerformLayout();
            this.contextMenuStripCustomPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
