namespace IPAlert
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// スリープ実行確認画面
    /// </summary>
    public partial class RestConfForm : Form
    {
        /// <summary>
        /// 残り秒数
        /// </summary>
        private int _count = 30;

        /// <summary>
        /// 移行する状態（スタンバイ／休止）
        /// </summary>
        private string _mode;

        public RestConfForm(SleepSettings.pcModes mode)
        {
            this.InitializeComponent();
            // Every mode other than standby is shown as hibernation, as in MainForm.
            this._mode = (mode == SleepSettings.pcModes.standby) ? "スタンバイ" : "休止";
            this.showMessage();
        }

        /// <summary>
        /// カウントダウンタイマーイベント
        /// </summary>
        private void countTimer_Tick(object sender, EventArgs e)
        {
            this._count--;
            this.showMessage();
            // Nobody may be at the PC, so the dialog closes with OK by itself at the end.
            if (this._count <= 0)
            {
                this.countTimer.Enabled = false;
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// メッセージ表示
        /// </summary>
        private void showMessage()
        {
            this.messageLabel.Text = string.Format("{0}秒後に{1}状態に移行します。", this._count, this._mode);
        }
    }
}
