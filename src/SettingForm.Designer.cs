namespace IPAlert
{
    partial class SettingForm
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
            this.tabControl = new System.Windows.Forms.TabControl();
            this.systemPage = new System.Windows.Forms.TabPage();
            this.ipPage = new System.Windows.Forms.TabPage();
            this.mailPage = new System.Windows.Forms.TabPage();
            this.sleepPage = new System.Windows.Forms.TabPage();
            this.miniStartCheck = new System.Windows.Forms.CheckBox();
            this.urlLabel = new System.Windows.Forms.Label();
            this.urlText = new System.Windows.Forms.TextBox();
            this.ipRegLabel = new System.Windows.Forms.Label();
            this.ipRegText = new System.Windows.Forms.TextBox();
            this.intervalLabel = new System.Windows.Forms.Label();
            this.intervalNum = new System.Windows.Forms.NumericUpDown();
            this.mailEnabledCheck = new System.Windows.Forms.CheckBox();
            this.smtpServerLabel = new System.Windows.Forms.Label();
            this.smtpServerText = new System.Windows.Forms.TextBox();
            this.smtpPortLabel = new System.Windows.Forms.Label();
            this.smtpPortNum = new System.Windows.Forms.NumericUpDown();
            this.sslCheck = new System.Windows.Forms.CheckBox();
            this.userLabel = new System.Windows.Forms.Label();
            this.userText = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.passwordText = new System.Windows.Forms.TextBox();
            this.fromLabel = new System.Windows.Forms.Label();
            this.fromText = new System.Windows.Forms.TextBox();
            this.toLabel = new System.Windows.Forms.Label();
            this.toText = new System.Windows.Forms.TextBox();
            this.subjectLabel = new System.Windows.Forms.Label();
            this.subjectText = new System.Windows.Forms.TextBox();
            this.bodyLabel = new System.Windows.Forms.Label();
            this.bodyText = new System.Windows.Forms.TextBox();
            this.errorSendCheck = new System.Windows.Forms.CheckBox();
            this.notMailTimeCheck = new System.Windows.Forms.CheckBox();
            this.notMailFromHourNum = new System.Windows.Forms.NumericUpDown();
            this.notMailFromLabel = new System.Windows.Forms.Label();
            this.notMailFromMiniteNum = new System.Windows.Forms.NumericUpDown();
            this.notMailWaveLabel = new System.Windows.Forms.Label();
            this.notMailToHourNum = new System.Windows.Forms.NumericUpDown();
            this.notMailToLabel = new System.Windows.Forms.Label();
            this.notMailToMiniteNum = new System.Windows.Forms.NumericUpDown();
            this.modeLabel = new System.Windows.Forms.Label();
            this.modeCombo = new System.Windows.Forms.ComboBox();
            this.returnBeforeLabel = new System.Windows.Forms.Label();
            this.returnBeforeNum = new System.Windows.Forms.NumericUpDown();
            this.notSpdTimeCheck = new System.Windows.Forms.CheckBox();
            this.notSpdFromHourNum = new System.Windows.Forms.NumericUpDown();
            this.notSpdFromLabel = new System.Windows.Forms.Label();
            this.notSpdFromMiniteNum = new System.Windows.Forms.NumericUpDown();
            this.notSpdWaveLabel = new System.Windows.Forms.Label();
            this.notSpdToHourNum = new System.Windows.Forms.NumericUpDown();
            this.notSpdToLabel = new System.Windows.Forms.Label();
            this.notSpdToMiniteNum = new System.Windows.Forms.NumericUpDown();
            this.isProcessCheck = new System.Windows.Forms.CheckBox();
            this.processText = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.systemPage.SuspendLayout();
            this.ipPage.SuspendLayout();
            this.mailPage.SuspendLayout();
            this.sleepPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intervalNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpPortNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notMailFromHourNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notMailFromMiniteNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notMailToHourNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notMailToMiniteNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.returnBeforeNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notSpdFromHourNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notSpdFromMiniteNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notSpdToHourNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notSpdToMiniteNum)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.systemPage);
            this.tabControl.Controls.Add(this.ipPage);
            this.tabControl.Controls.Add(this.mailPage);
            this.tabControl.Controls.Add(this.sleepPage);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(400, 300);
            this.tabControl.TabIndex = 0;
            // 
            // systemPage
            // 
            this.systemPage.Controls.Add(this.miniStartCheck);
            this.systemPage.Location = new System.Drawing.Point(4, 22);
            this.systemPage.Name = "systemPage";
            this.systemPage.Padding = new System.Windows.Forms.Padding(3);
            this.systemPage.Size = new System.Drawing.Size(392, 274);
            this.systemPage.TabIndex = 0;
            this.systemPage.Text = "システム";
            this.systemPage.UseVisualStyleBackColor = true;
            // 
            // miniStartCheck
            // 
            this.miniStartCheck.AutoSize = true;
            this.miniStartCheck.Location = new System.Drawing.Point(15, 15);
            this.miniStartCheck.Name = "miniStartCheck";
            this.miniStartCheck.TabIndex = 0;
            this.miniStartCheck.Text = "最小化して起動";
            this.miniStartCheck.UseVisualStyleBackColor = true;
            // 
            // ipPage
            // 
            this.ipPage.Controls.Add(this.intervalNum);
            this.ipPage.Controls.Add(this.intervalLabel);
            this.ipPage.Controls.Add(this.ipRegText);
            this.ipPage.Controls.Add(this.ipRegLabel);
            this.ipPage.Controls.Add(this.urlText);
            this.ipPage.Controls.Add(this.urlLabel);
            this.ipPage.Location = new System.Drawing.Point(4, 22);
            this.ipPage.Name = "ipPage";
            this.ipPage.Padding = new System.Windows.Forms.Padding(3);
            this.ipPage.Size = new System.Drawing.Size(392, 274);
            this.ipPage.TabIndex = 1;
            this.ipPage.Text = "IPアドレス";
            this.ipPage.UseVisualStyleBackColor = true;
            // 
            // urlLabel
            // 
            this.urlLabel.AutoSize = true;
            this.urlLabel.Location = new System.Drawing.Point(15, 18);
            this.urlLabel.Name = "urlLabel";
            this.urlLabel.Text = "確認ページURL";
            // 
            // urlText
            // 
            this.urlText.Location = new System.Drawing.Point(130, 15);
            this.urlText.Name = "urlText";
            this.urlText.Size = new System.Drawing.Size(240, 19);
            this.urlText.TabIndex = 1;
            // 
            // ipRegLabel
            // 
            this.ipRegLabel.AutoSize = true;
            this.ipRegLabel.Location = new System.Drawing.Point(15, 48);
            this.ipRegLabel.Name = "ipRegLabel";
            this.ipRegLabel.Text = "IPアドレス正規表現";
            // 
            // ipRegText
            // 
            this.ipRegText.Location = new System.Drawing.Point(130, 45);
            this.ipRegText.Name = "ipRegText";
            this.ipRegText.Size = new System.Drawing.Size(240, 19);
            this.ipRegText.TabIndex = 2;
            // 
            // intervalLabel
            // 
            this.intervalLabel.AutoSize = true;
            this.intervalLabel.Location = new System.Drawing.Point(15, 78);
            this.intervalLabel.Name = "intervalLabel";
            this.intervalLabel.Text = "取得間隔（分）";
            // 
            // intervalNum
            // 
            this.intervalNum.Location = new System.Drawing.Point(130, 75);
            this.intervalNum.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.intervalNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.intervalNum.Name = "intervalNum";
            this.intervalNum.Size = new System.Drawing.Size(60, 19);
            this.intervalNum.TabIndex = 3;
            // 
            // mailPage
            // 
            this.mailPage.Controls.Add(this.notMailToMiniteNum);
            this.mailPage.Controls.Add(this.notMailToLabel);
            this.mailPage.Controls.Add(this.notMailToHourNum);
            this.mailPage.Controls.Add(this.notMailWaveLabel);
            this.mailPage.Controls.Add(this.notMailFromMiniteNum);
            this.mailPage.Controls.Add(this.notMailFromLabel);
            this.mailPage.Controls.Add(this.notMailFromHourNum);
            this.mailPage.Controls.Add(this.notMailTimeCheck);
            this.mailPage.Controls.Add(this.errorSendCheck);
            this.mailPage.Controls.Add(this.bodyText);
            this.mailPage.Controls.Add(this.bodyLabel);
            this.mailPage.Controls.Add(this.subjectText);
            this.mailPage.Controls.Add(this.subjectLabel);
            this.mailPage.Controls.Add(this.toText);
            this.mailPage.Controls.Add(this.toLabel);
            this.mailPage.Controls.Add(this.fromText);
            this.mailPage.Controls.Add(this.fromLabel);
            this.mailPage.Controls.Add(this.passwordText);
            this.mailPage.Controls.Add(this.passwordLabel);
            this.mailPage.Controls.Add(this.userText);
            this.mailPage.Controls.Add(this.userLabel);
            this.mailPage.Controls.Add(this.sslCheck);
            this.mailPage.Controls.Add(this.smtpPortNum);
            this.mailPage.Controls.Add(this.smtpPortLabel);
            this.mailPage.Controls.Add(this.smtpServerText);
            this.mailPage.Controls.Add(this.smtpServerLabel);
            this.mailPage.Controls.Add(this.mailEnabledCheck);
            this.mailPage.Location = new System.Drawing.Point(4, 22);
            this.mailPage.Name = "mailPage";
            this.mailPage.Padding = new System.Windows.Forms.Padding(3);
            this.mailPage.Size = new System.Drawing.Size(392, 274);
            this.mailPage.TabIndex = 2;
            this.mailPage.Text = "メール";
            this.mailPage.UseVisualStyleBackColor = true;
            // 
            // mailEnabledCheck
            // 
            this.mailEnabledCheck.AutoSize = true;
            this.mailEnabledCheck.Location = new System.Drawing.Point(15, 12);
            this.mailEnabledCheck.Name = "mailEnabledCheck";
            this.mailEnabledCheck.TabIndex = 4;
            this.mailEnabledCheck.Text = "メール送信する";
            this.mailEnabledCheck.UseVisualStyleBackColor = true;
            // 
            // smtpServerLabel
            // 
            this.smtpServerLabel.AutoSize = true;
            this.smtpServerLabel.Location = new System.Drawing.Point(15, 40);
            this.smtpServerLabel.Name = "smtpServerLabel";
            this.smtpServerLabel.Text = "SMTPサーバー";
            // 
            // smtpServerText
            // 
            this.smtpServerText.Location = new System.Drawing.Point(100, 37);
            this.smtpServerText.Name = "smtpServerText";
            this.smtpServerText.Size = new System.Drawing.Size(130, 19);
            this.smtpServerText.TabIndex = 5;
            // 
            // smtpPortLabel
            // 
            this.smtpPortLabel.AutoSize = true;
            this.smtpPortLabel.Location = new System.Drawing.Point(236, 40);
            this.smtpPortLabel.Name = "smtpPortLabel";
            this.smtpPortLabel.Text = "ポート";
            // 
            // smtpPortNum
            // 
            this.smtpPortNum.Location = new System.Drawing.Point(276, 37);
            this.smtpPortNum.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.smtpPortNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.smtpPortNum.Name = "smtpPortNum";
            this.smtpPortNum.Size = new System.Drawing.Size(55, 19);
            this.smtpPortNum.TabIndex = 6;
            // 
            // sslCheck
            // 
            this.sslCheck.AutoSize = true;
            this.sslCheck.Location = new System.Drawing.Point(337, 39);
            this.sslCheck.Name = "sslCheck";
            this.sslCheck.TabIndex = 7;
            this.sslCheck.Text = "SSL";
            this.sslCheck.UseVisualStyleBackColor = true;
            // 
            // userLabel
            // 
            this.userLabel.AutoSize = true;
            this.userLabel.Location = new System.Drawing.Point(15, 67);
            this.userLabel.Name = "userLabel";
            this.userLabel.Text = "ユーザー";
            // 
            // userText
            // 
            this.userText.Location = new System.Drawing.Point(100, 64);
            this.userText.Name = "userText";
            this.userText.Size = new System.Drawing.Size(110, 19);
            this.userText.TabIndex = 8;
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new System.Drawing.Point(216, 67);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Text = "パスワード";
            // 
            // passwordText
            // 
            this.passwordText.Location = new System.Drawing.Point(276, 64);
            this.passwordText.Name = "passwordText";
            this.passwordText.PasswordChar = '*';
            this.passwordText.Size = new System.Drawing.Size(100, 19);
            this.passwordText.TabIndex = 9;
            // 
            // fromLabel
            // 
            this.fromLabel.AutoSize = true;
            this.fromLabel.Location = new System.Drawing.Point(15, 94);
            this.fromLabel.Name = "fromLabel";
            this.fromLabel.Text = "送信元";
            // 
            // fromText
            // 
            this.fromText.Location = new System.Drawing.Point(100, 91);
            this.fromText.Name = "fromText";
            this.fromText.Size = new System.Drawing.Size(276, 19);
            this.fromText.TabIndex = 10;
            // 
            // toLabel
            // 
            this.toLabel.AutoSize = true;
            this.toLabel.Location = new System.Drawing.Point(15, 121);
            this.toLabel.Name = "toLabel";
            this.toLabel.Text = "送信先";
            // 
            // toText
            // 
            this.toText.Location = new System.Drawing.Point(100, 118);
            this.toText.Name = "toText";
            this.toText.Size = new System.Drawing.Size(276, 19);
            this.toText.TabIndex = 11;
            // 
            // subjectLabel
            // 
            this.subjectLabel.AutoSize = true;
            this.subjectLabel.Location = new System.Drawing.Point(15, 148);
            this.subjectLabel.Name = "subjectLabel";
            this.subjectLabel.Text = "件名";
            // 
            // subjectText
            // 
            this.subjectText.Location = new System.Drawing.Point(100, 145);
            this.subjectText.Name = "subjectText";
            this.subjectText.Size = new System.Drawing.Size(276, 19);
            this.subjectText.TabIndex = 12;
            // 
            // bodyLabel
            // 
            this.bodyLabel.AutoSize = true;
            this.bodyLabel.Location = new System.Drawing.Point(15, 175);
            this.bodyLabel.Name = "bodyLabel";
            this.bodyLabel.Text = "本文";
            // 
            // bodyText
            // 
            this.bodyText.Location = new System.Drawing.Point(100, 172);
            this.bodyText.Multiline = true;
            this.bodyText.Name = "bodyText";
            this.bodyText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.bodyText.Size = new System.Drawing.Size(276, 48);
            this.bodyText.TabIndex = 13;
            // 
            // errorSendCheck
            // 
            this.errorSendCheck.AutoSize = true;
            this.errorSendCheck.Location = new System.Drawing.Point(15, 226);
            this.errorSendCheck.Name = "errorSendCheck";
            this.errorSendCheck.TabIndex = 14;
            this.errorSendCheck.Text = "取得失敗時もメール送信する";
            this.errorSendCheck.UseVisualStyleBackColor = true;
            // 
            // notMailTimeCheck
            // 
            this.notMailTimeCheck.AutoSize = true;
            this.notMailTimeCheck.Location = new System.Drawing.Point(15, 248);
            this.notMailTimeCheck.Name = "notMailTimeCheck";
            this.notMailTimeCheck.TabIndex = 15;
            this.notMailTimeCheck.Text = "送信除外時間帯";
            this.notMailTimeCheck.UseVisualStyleBackColor = true;
            // 
            // notMailFromHourNum
            // 
            this.notMailFromHourNum.Location = new System.Drawing.Point(150, 246);
            this.notMailFromHourNum.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.notMailFromHourNum.Name = "notMailFromHourNum";
            this.notMailFromHourNum.Size = new System.Drawing.Size(40, 19);
            this.notMailFromHourNum.TabIndex = 16;
            // 
            // notMailFromLabel
            // 
            this.notMailFromLabel.AutoSize = true;
            this.notMailFromLabel.Location = new System.Drawing.Point(192, 250);
            this.notMailFromLabel.Name = "notMailFromLabel";
            this.notMailFromLabel.Text = "：";
            // 
            // notMailFromMiniteNum
            // 
            this.notMailFromMiniteNum.Location = new System.Drawing.Point(206, 246);
            this.notMailFromMiniteNum.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.notMailFromMiniteNum.Name = "notMailFromMiniteNum";
            this.notMailFromMiniteNum.Size = new System.Drawing.Size(40, 19);
            this.notMailFromMiniteNum.TabIndex = 17;
            // 
            // notMailWaveLabel
            // 
            this.notMailWaveLabel.AutoSize = true;
            this.notMailWaveLabel.Location = new System.Drawing.Point(250, 250);
            this.notMailWaveLabel.Name = "notMailWaveLabel";
            this.notMailWaveLabel.Text = "～";
            // 
            // notMailToHourNum
            // 
            this.notMailToHourNum.Location = new System.Drawing.Point(268, 246);
            this.notMailToHourNum.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.notMailToHourNum.Name = "notMailToHourNum";
            this.notMailToHourNum.Size = new System.Drawing.Size(40, 19);
            this.notMailToHourNum.TabIndex = 18;
            // 
            // notMailToLabel
            // 
            this.notMailToLabel.AutoSize = true;
            this.notMailToLabel.Location = new System.Drawing.Point(310, 250);
            this.notMailToLabel.Name = "notMailToLabel";
            this.notMailToLabel.Text = "：";
            // 
            // notMailToMiniteNum
            // 
            this.notMailToMiniteNum.Location = new System.Drawing.Point(324, 246);
            this.notMailToMiniteNum.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.notMailToMiniteNum.Name = "notMailToMiniteNum";
            this.notMailToMiniteNum.Size = new System.Drawing.Size(40, 19);
            this.notMailToMiniteNum.TabIndex = 19;
            // 
            // sleepPage
            // 
            this.sleepPage.Controls.Add(this.processText);
            this.sleepPage.Controls.Add(this.isProcessCheck);
            this.sleepPage.Controls.Add(this.notSpdToMiniteNum);
            this.sleepPage.Controls.Add(this.notSpdToLabel);
            this.sleepPage.Controls.Add(this.notSpdToHourNum);
            this.sleepPage.Controls.Add(this.notSpdWaveLabel);
            this.sleepPage.Controls.Add(this.notSpdFromMiniteNum);
            this.sleepPage.Controls.Add(this.notSpdFromLabel);
            this.sleepPage.Controls.Add(this.notSpdFromHourNum);
            this.sleepPage.Controls.Add(this.notSpdTimeCheck);
            this.sleepPage.Controls.Add(this.returnBeforeNum);
            this.sleepPage.Controls.Add(this.returnBeforeLabel);
            this.sleepPage.Controls.Add(this.modeCombo);
            this.sleepPage.Controls.Add(this.modeLabel);
            this.sleepPage.Location = new System.Drawing.Point(4, 22);
            this.sleepPage.Name = "sleepPage";
            this.sleepPage.Padding = new System.Windows.Forms.Padding(3);
            this.sleepPage.Size = new System.Drawing.Size(392, 274);
            this.sleepPage.TabIndex = 3;
            this.sleepPage.Text = "スリープ";
            this.sleepPage.UseVisualStyleBackColor = true;
            // 
            // modeLabel
            // 
            this.modeLabel.AutoSize = true;
            this.modeLabel.Location = new System.Drawing.Point(15, 18);
            this.modeLabel.Name = "modeLabel";
            this.modeLabel.Text = "取得後のPCの状態";
            // 
            // modeCombo
            // 
            this.modeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modeCombo.FormattingEnabled = true;
            this.modeCombo.Items.AddRange(new object[] {
            "しない",
            "スタンバイ",
            "休止"});
            this.modeCombo.Location = new System.Drawing.Point(150, 15);
            this.modeCombo.Name = "modeCombo";
            this.modeCombo.Size = new System.Drawing.Size(100, 20);
            this.modeCombo.TabIndex = 20;
            // 
            // returnBeforeLabel
            // 
            this.returnBeforeLabel.AutoSize = true;
            this.returnBeforeLabel.Location = new System.Drawing.Point(15, 48);
            this.returnBeforeLabel.Name = "returnBeforeLabel";
            this.returnBeforeLabel.Text = "次回取得の何分前に復帰";
            // 
            // returnBeforeNum
            // 
            this.returnBeforeNum.Location = new System.Drawing.Point(150, 45);
            this.returnBeforeNum.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.returnBeforeNum.Name = "returnBeforeNum";
            this.returnBeforeNum.Size = new System.Drawing.Size(50, 19);
            this.returnBeforeNum.TabIndex = 21;
            // 
            // notSpdTimeCheck
            // 
            this.notSpdTimeCheck.AutoSize = true;
            this.notSpdTimeCheck.Location = new System.Drawing.Point(15, 75);
            this.notSpdTimeCheck.Name = "notSpdTimeCheck";
            this.notSpdTimeCheck.TabIndex = 22;
            this.notSpdTimeCheck.Text = "復帰除外時間帯";
            this.notSpdTimeCheck.UseVisualStyleBackColor = true;
            // 
            // notSpdFromHourNum
            // 
            this.notSpdFromHourNum.Location = new System.Drawing.Point(150, 73);
            this.notSpdFromHourNum.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.notSpdFromHourNum.Name = "notSpdFromHourNum";
            this.notSpdFromHourNum.Size = new System.Drawing.Size(40, 19);
            this.notSpdFromHourNum.TabIndex = 23;
            // 
            // notSpdFromLabel
            // 
            this.notSpdFromLabel.AutoSize = true;
            this.notSpdFromLabel.Location = new System.Drawing.Point(192, 77);
            this.notSpdFromLabel.Name = "notSpdFromLabel";
            this.notSpdFromLabel.Text = "：";
            // 
            // notSpdFromMiniteNum
            // 
            this.notSpdFromMiniteNum.Location = new System.Drawing.Point(206, 73);
            this.notSpdFromMiniteNum.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.notSpdFromMiniteNum.Name = "notSpdFromMiniteNum";
            this.notSpdFromMiniteNum.Size = new System.Drawing.Size(40, 19);
            this.notSpdFromMiniteNum.TabIndex = 24;
            // 
            // notSpdWaveLabel
            // 
            this.notSpdWaveLabel.AutoSize = true;
            this.notSpdWaveLabel.Location = new System.Drawing.Point(250, 77);
            this.notSpdWaveLabel.Name = "notSpdWaveLabel";
            this.notSpdWaveLabel.Text = "～";
            // 
            // notSpdToHourNum
            // 
            this.notSpdToHourNum.Location = new System.Drawing.Point(268, 73);
            this.notSpdToHourNum.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.notSpdToHourNum.Name = "notSpdToHourNum";
            this.notSpdToHourNum.Size = new System.Drawing.Size(40, 19);
            this.notSpdToHourNum.TabIndex = 25;
            // 
            // notSpdToLabel
            // 
            this.notSpdToLabel.AutoSize = true;
            this.notSpdToLabel.Location = new System.Drawing.Point(310, 77);
            this.notSpdToLabel.Name = "notSpdToLabel";
            this.notSpdToLabel.Text = "：";
            // 
            // notSpdToMiniteNum
            // 
            this.notSpdToMiniteNum.Location = new System.Drawing.Point(324, 73);
            this.notSpdToMiniteNum.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.notSpdToMiniteNum.Name = "notSpdToMiniteNum";
            this.notSpdToMiniteNum.Size = new System.Drawing.Size(40, 19);
            this.notSpdToMiniteNum.TabIndex = 26;
            // 
            // isProcessCheck
            // 
            this.isProcessCheck.AutoSize = true;
            this.isProcessCheck.Location = new System.Drawing.Point(15, 107);
            this.isProcessCheck.Name = "isProcessCheck";
            this.isProcessCheck.TabIndex = 27;
            this.isProcessCheck.Text = "次のプロセスの実行中はスリープしない（1行に1つ）";
            this.isProcessCheck.UseVisualStyleBackColor = true;
            // 
            // processText
            // 
            this.processText.Location = new System.Drawing.Point(15, 129);
            this.processText.Multiline = true;
            this.processText.Name = "processText";
            this.processText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.processText.Size = new System.Drawing.Size(361, 110);
            this.processText.TabIndex = 28;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(256, 318);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 29;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(337, 318);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 30;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // SettingForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(424, 353);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "各種設定";
            this.tabControl.ResumeLayout(false);
            this.systemPage.ResumeLayout(false);
            this.systemPage.PerformLayout();
            this.ipPage.ResumeLayout(false);
            this.ipPage.PerformLayout();
            this.mailPage.ResumeLayout(false);
            this.mailPage.PerformLayout();
            this.sleepPage.ResumeLayout(false);
            this.sleepPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intervalNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpPortNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notMailFromHourNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notMailFromMiniteNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notMailToHourNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notMailToMiniteNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.returnBeforeNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notSpdFromHourNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notSpdFromMiniteNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notSpdToHourNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notSpdToMiniteNum)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage systemPage;
        private System.Windows.Forms.TabPage ipPage;
        private System.Windows.Forms.TabPage mailPage;
        private System.Windows.Forms.TabPage sleepPage;
        private System.Windows.Forms.CheckBox miniStartCheck;
        private System.Windows.Forms.Label urlLabel;
        private System.Windows.Forms.TextBox urlText;
        private System.Windows.Forms.Label ipRegLabel;
        private System.Windows.Forms.TextBox ipRegText;
        private System.Windows.Forms.Label intervalLabel;
        private System.Windows.Forms.NumericUpDown intervalNum;
        private System.Windows.Forms.CheckBox mailEnabledCheck;
        private System.Windows.Forms.Label smtpServerLabel;
        private System.Windows.Forms.TextBox smtpServerText;
        private System.Windows.Forms.Label smtpPortLabel;
        private System.Windows.Forms.NumericUpDown smtpPortNum;
        private System.Windows.Forms.CheckBox sslCheck;
        private System.Windows.Forms.Label userLabel;
        private System.Windows.Forms.TextBox userText;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.TextBox passwordText;
        private System.Windows.Forms.Label fromLabel;
        private System.Windows.Forms.TextBox fromText;
        private System.Windows.Forms.Label toLabel;
        private System.Windows.Forms.TextBox toText;
        private System.Windows.Forms.Label subjectLabel;
        private System.Windows.Forms.TextBox subjectText;
        private System.Windows.Forms.Label bodyLabel;
        private System.Windows.Forms.TextBox bodyText;
        private System.Windows.Forms.CheckBox errorSendCheck;
        private System.Windows.Forms.CheckBox notMailTimeCheck;
        private System.Windows.Forms.NumericUpDown notMailFromHourNum;
        private System.Windows.Forms.Label notMailFromLabel;
        private System.Windows.Forms.NumericUpDown notMailFromMiniteNum;
        private System.Windows.Forms.Label notMailWaveLabel;
        private System.Windows.Forms.NumericUpDown notMailToHourNum;
        private System.Windows.Forms.Label notMailToLabel;
        private System.Windows.Forms.NumericUpDown notMailToMiniteNum;
        private System.Windows.Forms.Label modeLabel;
        private System.Windows.Forms.ComboBox modeCombo;
        private System.Windows.Forms.Label returnBeforeLabel;
        private System.Windows.Forms.NumericUpDown returnBeforeNum;
        private System.Windows.Forms.CheckBox notSpdTimeCheck;
        private System.Windows.Forms.NumericUpDown notSpdFromHourNum;
        private System.Windows.Forms.Label notSpdFromLabel;
        private System.Windows.Forms.NumericUpDown notSpdFromMiniteNum;
        private System.Windows.Forms.Label notSpdWaveLabel;
        private System.Windows.Forms.NumericUpDown notSpdToHourNum;
        private System.Windows.Forms.Label notSpdToLabel;
        private System.Windows.Forms.NumericUpDown notSpdToMiniteNum;
        private System.Windows.Forms.CheckBox isProcessCheck;
        private System.Windows.Forms.TextBox processText;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
