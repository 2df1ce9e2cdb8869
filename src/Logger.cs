namespace IPAlert
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// 画面のテキストボックスへのログ出力
    /// </summary>
    public class Logger
    {
        /// <summary>
        /// 出力先テキストボックス
        /// </summary>
        private TextBox _textBox;

        /// <summary>
        /// 画面名
        /// </summary>
        public string FormName { get; set; }

        /// <summary>
        /// テキストボックス名
        /// </summary>
        public string TextBoxName { get; set; }

        /// <summary>
        /// 最大行数
        /// </summary>
        public int MaxLine { get; set; }

        public Logger(TextBox textBox)
        {
            this._textBox = textBox;
        }

        /// <summary>
        /// 情報ログ
        /// </summary>
        /// <param name="message">メッセージ</param>
        public void Info(string message)
        {
            this.write("情報", message);
        }

        /// <summary>
        /// エラーログ
        /// </summary>
        /// <param name="message">メッセージ</param>
        public void Error(string message)
        {
            this.write("エラー", message);
        }

        /// <summary>
        /// ログ出力
        /// </summary>
        private void write(string level, string message)
        {
            string line = string.Format("{0} [{1}] {2}", DateTime.Now, level, message);
            // Worker threads hand the line to the text box's own thread, in the order they log.
            if (this._textBox.InvokeRequired)
            {
                this._textBox.BeginInvoke(new Action<string>(this.append), line);
            }
            else
            {
                this.append(line);
            }
        }

        /// <summary>
        /// テキストボックスに1行追加（最大行数を超えた古い行は削除）
        /// </summary>
        private void append(string line)
        {
            List<string> lines = new List<string>(this._textBox.Lines);
            lines.Add(line);
            if (lines.Count > this.MaxLine)
            {
                lines.RemoveRange(0, lines.Count - this.MaxLine);
            }
            this._textBox.Lines = lines.ToArray();
            this._textBox.SelectionStart = this._textBox.TextLength;
            this._textBox.ScrollToCaret();
        }
    }
}
