namespace IPAlert
{
    partial class MainForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.FileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.minMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ExitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.versionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.globalIPText = new System.Windows.Forms.TextBox();
            this.mainTimer = new System.Windows.Forms.Timer(this.components);
            this.logText = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lastTimeLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nextTimeLabel = new System.Windows.Forms.Label();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.notifyIconMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openNotifyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.settingNotifyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.exitNotifyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.nowGetButton = new System.Windows.Forms.Button();
            this.nowMailButton = new System.Windows.Forms.Button();
            this.nowSleepButton = new System.Windows.Forms.Button();
            this.mainMenu.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.notifyIconMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenu,
            this.SettingMenu,
            this.HelpMenu});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(502, 26);
            this.mainMenu.TabIndex = 0;
            this.mainMenu.Text = "MainMenu";
            // 
            // FileMenu
            // 
            this.FileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.minMenuItem,
            this.toolStripSeparator1,
            this.ExitMenuItem});
            this.FileMenu.Name = "FileMenu";
            this.FileMenu.ShortcutKeyDisplayString = "";
            this.FileMenu.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F;
            this.FileMenu.Size = new System.Drawing.Size(85, 22);
            this.FileMenu.Text = "ファイル(&F)";
            // 
            // minMenuItem
            // 
            this.minMenuItem.Name = "minMenuItem";
            this.minMenuItem.Size = new System.Drawing.Size(166, 22);
            this.minMenuItem.Text = "最小化(&M)";
            this.minMenuItem.Click += new System.EventHandler(this.minMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(163, 6);
            // 
            // ExitMenuItem
            // 
            this.ExitMenuItem.Name = "ExitMenuItem";
            this.ExitMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4;
            this.ExitMenuItem.Size = new System.Drawing.Size(166, 22);
            this.ExitMenuItem.Text = "終了(&X)";
            this.ExitMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // SettingMenu
            // 
            this.SettingMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SettingMenuItem});
            this.SettingMenu.Name = "SettingMenu";
            this.SettingMenu.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.S;
            this.SettingMenu.Size = new System.Drawing.Size(62, 22);
            this.SettingMenu.Text = "設定(&S)";
            // 
            // SettingMenuItem
            // 
            this.SettingMenuItem.Name = "SettingMenuItem";
            this.SettingMenuItem.Size = new System.Drawing.Size(142, 22);
            this.SettingMenuItem.Text = "各種設定(&C)";
            this.SettingMenuItem.Click += new System.EventHandler(this.SettingToolStripMenuItem_Click);
            // 
            // HelpMenu
            // 
            this.HelpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.versionMenuItem});
            this.HelpMenu.Name = "HelpMenu";
            this.HelpMenu.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.H;
            this.HelpMenu.Size = new System.Drawing.Size(75, 22);
            this.HelpMenu.Text = "ヘルプ(&H)";
            // 
            // versionMenuItem
            // 
            this.versionMenuItem.Name = "versionMenuItem";
            this.versionMenuItem.Size = new System.Drawing.Size(178, 22);
            this.versionMenuItem.Text = "バージョン情報(&V)";
            this.versionMenuItem.Click += new System.EventHandler(this.versionMenuItem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(12, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "現在のIPアドレスは";
            // 
            // globalIPText
            // 
            this.globalIPText.BackColor = System.Drawing.SystemColors.Window;
            this.globalIPText.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.globalIPText.Location = new System.Drawing.Point(147, 43);
            this.globalIPText.Name = "globalIPText";
            this.globalIPText.ReadOnly = true;
            this.globalIPText.Size = new System.Drawing.Size(161, 26);
            this.globalIPText.TabIndex = 0;
            this.globalIPText.TabStop = false;
            this.globalIPText.Text = "255.255.255.255";
            this.globalIPText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mainTimer
            // 
            this.mainTimer.Interval = 1000;
            this.mainTimer.Tick += new System.EventHandler(this.mainTimer_Tick);
            // 
            // logText
            // 
            this.logText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
            | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.logText.Location = new System.Drawing.Point(12, 125);
            this.logText.Multiline = true;
            this.logText.Name = "logText";
            this.logText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.logText.Size = new System.Drawing.Size(478, 91);
            this.logText.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(319, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "取得日時";
            // 
            // lastTimeLabel
            // 
            this.lastTimeLabel.AutoSize = true;
            this.lastTimeLabel.Location = new System.Drawing.Point(378, 52);
            this.lastTimeLabel.Name = "lastTimeLabel";
            this.lastTimeLabel.Size = new System.Drawing.Size(109, 12);
            this.lastTimeLabel.TabIndex = 7;
            this.lastTimeLabel.Text = "2015/12/31 23:59:59";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "ログ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "次回取得日時";
            // 
            // nextTimeLabel
            // 
            this.nextTimeLabel.AutoSize = true;
            this.nextTimeLabel.Location = new System.Drawing.Point(105, 80);
            this.nextTimeLabel.Name = "nextTimeLabel";
            this.nextTimeLabel.Size = new System.Drawing.Size(109, 12);
            this.nextTimeLabel.TabIndex = 10;
            this.nextTimeLabel.Text = "2015/12/31 23:59:59";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 219);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(502, 22);
            this.statusStrip.TabIndex = 11;
            this.statusStrip.Text = "statusStrip1";
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.notifyIconMenu;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "IPアラート";
            this.notifyIcon.Visible = true;
            this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
            // 
            // notifyIconMenu
            // 
            this.notifyIconMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openNotifyMenu,
            this.settingNotifyMenu,
            this.exitNotifyMenu});
            this.notifyIconMenu.Name = "notifyIconMenu";
            this.notifyIconMenu.Size = new System.Drawing.Size(125, 70);
            // 
            // openNotifyMenu
            // 
            this.openNotifyMenu.Name = "openNotifyMenu";
            this.openNotifyMenu.Size = new System.Drawing.Size(124, 22);
            this.openNotifyMenu.Text = "開く";
            this.openNotifyMenu.Click += new System.EventHandler(this.openNotifyMenu_Click);
            // 
            // settingNotifyMenu
            // 
            this.settingNotifyMenu.Name = "settingNotifyMenu";
            this.settingNotifyMenu.Size = new System.Drawing.Size(124, 22);
            this.settingNotifyMenu.Text = "各種設定";
            this.settingNotifyMenu.Click += new System.EventHandler(this.settingNotifyMenu_Click);
            // 
            // exitNotifyMenu
            // 
            this.exitNotifyMenu.Name = "exitNotifyMenu";
            this.exitNotifyMenu.Size = new System.Drawing.Size(124, 22);
            this.exitNotifyMenu.Text = "終了";
            this.exitNotifyMenu.Click += new System.EventHandler(this.exitNotifyMenu_Click);
            // 
            // nowGetButton
            // 
            this.nowGetButton.Location = new System.Drawing.Point(220, 75);
            this.nowGetButton.Name = "nowGetButton";
            this.nowGetButton.Size = new System.Drawing.Size(75, 23);
            this.nowGetButton.TabIndex = 1;
            this.nowGetButton.Text = "今すぐ取得";
            this.nowGetButton.UseVisualStyleBackColor = true;
            this.nowGetButton.Click += new System.EventHandler(this.nowGetButton_Click);
            // 
            // nowMailButton
            // 
            this.nowMailButton.Location = new System.Drawing.Point(301, 75);
            this.nowMailButton.Name = "nowMailButton";
            this.nowMailButton.Size = new System.Drawing.Size(98, 23);
            this.nowMailButton.TabIndex = 2;
            this.nowMailButton.Text = "今すぐメール送信";
            this.nowMailButton.UseVisualStyleBackColor = true;
            this.nowMailButton.Click += new System.EventHandler(this.nowMailButton_Click);
            // 
            // nowSleepButton
            // 
            this.nowSleepButton.Location = new System.Drawing.Point(405, 75);
            this.nowSleepButton.Name = "nowSleepButton";
            this.nowSleepButton.Size = new System.Drawing.Size(82, 23);
            this.nowSleepButton.TabIndex = 3;
            this.nowSleepButton.Text = "今すぐスリープ";
            this.nowSleepButton.UseVisualStyleBackColor = true;
            this.nowSleepButton.Click += new System.EventHandler(this.nowSleepButton_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 241);
            this.Controls.Add(this.nowSleepButton);
            this.Controls.Add(this.nowMailButton);
            this.Controls.Add(this.nowGetButton);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.nextTimeLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lastTimeLabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.logText);
            this.Controls.Add(this.globalIPText);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mainMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenu;
            this.Name = "MainForm";
            this.Text = "IPアラート";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.notifyIconMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem FileMenu;
        private System.Windows.Forms.ToolStripMenuItem ExitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SettingMenu;
        private System.Windows.Forms.ToolStripMenuItem HelpMenu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox globalIPText;
        private System.Windows.Forms.Timer mainTimer;
        private System.Windows.Forms.TextBox logText;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lastTimeLabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripMenuItem SettingMenuItem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label nextTimeLabel;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ToolStripMenuItem minMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Button nowGetButton;
        private System.Windows.Forms.Button nowMailButton;
        private System.Windows.Forms.ContextMenuStrip notifyIconMenu;
        private System.Windows.Forms.ToolStripMenuItem openNotifyMenu;
        private System.Windows.Forms.ToolStripMenuItem settingNotifyMenu;
        private System.Windows.Forms.ToolStripMenuItem exitNotifyMenu;
        private System.Windows.Forms.ToolStripMenuItem versionMenuItem;
        private System.Windows.Forms.Button nowSleepButton;
    }
}
