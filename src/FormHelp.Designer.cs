namespace inTouch
{
    partial class FormHelp
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.labelHelp = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelHelp
            // 
            this.labelHelp.AutoSize = true;
            this.labelHelp.Location = new System.Drawing.Point(20, 20);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Text = "Ctrl+Q 或 Alt+Q：显示、隐藏窗口；Esc 或右上角 X：隐藏到托盘\r\n按磁贴上的字母：打开该网址、目录或文件；单击磁贴同样打开\r\n按数字 1-9：切换到对应编号的桌面\r\n点 + 添加网址；把文件或文件夹拖到桌面上，可添加为磁贴\r\n按住磁贴拖到另一个磁贴上，可调整顺序\r\n右键磁贴：编辑、删除、复制网址；右键自定义桌面：更名、删除\r\n自定义桌面：新建自己的桌面；栏目设置：添加或移除栏目";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(345, 150);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 25);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "确定";
            // 
            // FormHelp
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(440, 190);
            this.Controls.Add(this.labelHelp);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHelp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "软件帮助";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelHelp;
        private System.Windows.Forms.Button buttonOK;
    }
}
