/*
 * A window that Form1 feeds with the chat table. Each showLatestChat call redraws the box with the
 * last rows of the table, adding a translation line under each row whose text counts as English.
 * Translations are cached by source text for the window's lifetime, so a repeated sentence is sent
 * for translation once. When the user closes the window, it asks Form1 to run
 * invokeCloseWatchingChatForm through BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace EQ2LootManager
{
    /// <summary>
    /// 翻訳監視ウィンドウです。ログ監視中に、最新のチャットを英文の翻訳付きで表示します。
    /// </summary>
    public class WatchingChatForm : Form
    {
        //表示する最新のチャットの行数
        private const int latestChatNum = 30;

        private Form1 parentForm;

        //翻訳済みの文 (原文→翻訳)
        private Dictionary<string, string> translatedDictionary;

        private TextBox chatTextBox;

        public WatchingChatForm(Form1 parentForm_)
        {
            parentForm = parentForm_;
            translatedDictionary = new Dictionary<string, string>();

            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.chatTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // chatTextBox
            // 
            this.chatTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chatTextBox.Multiline = true;
            this.chatTextBox.Name = "chatTextBox";
            this.chatTextBox.ReadOnly = true;
            this.chatTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.chatTextBox.TabIndex = 0;
            // 
            // WatchingChatForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.chatTextBox);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "WatchingChatForm";
            this.Text = "翻訳監視";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WatchingChatForm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //チャットのうち最新の行を、英文には翻訳を付けて表示する
        public void showLatestChat(EQ2LootManagerChatDBDataSet.ChatDataDataTable chatDataTable)
        {
            // Math.Max keeps the skip count at zero for short tables; for example, 45 rows skip 15
            // and 12 rows skip none.
            List<DataRow> rows = chatDataTable.AsEnumerable().Skip(Math.Max(0, chatDataTable.Rows.Count - latestChatNum)).ToList();

            //まだ翻訳していない英文をまとめて翻訳する
            List<string> texts = rows.Select(row => Convert.ToString(row["text"]))
                .Where(text => isTranslationText(text) && !translatedDictionary.ContainsKey(text)).Distinct().ToList();
            if (texts.Count > 0)
            {
                List<string> result = Utility.getTranslatedText(texts);
                for (int i = 0; i < texts.Count; i++)
                {
                    // Pairs each input with the result at the same position, so the display loop
                    // below finds a cached translation for every English row it shows.
                    translatedDictionary[texts[i]] = result[i];
                }
            }

            StringBuilder chatText = new StringBuilder();
            foreach (DataRow row in rows)
            {
                string text = Convert.ToString(row["text"]);
                chatText.AppendLine("[" + ((DateTime)row["dateTime"]).ToLongTimeString() + "] " + row["fromName"] + " (" + row["type"] + "): " + text);
                if (isTranslationText(text))
                {
                    chatText.AppendLine("    [翻訳] " + translatedDictionary[text]);
                }
            }
            chatTextBox.Text = chatText.ToString();
            // Moves the caret to the end and scrolls to it, so the newest line stays in view.
            chatTextBox.SelectionStart = chatTextBox.Text.Length;
            chatTextBox.ScrollToCaret();
        }

        //翻訳する文か (チャットタブの翻訳と同じく、6文字以上の英文)
        private bool isTranslationText(string text)
        {
            // Length > 5 means six characters or more, so very short English replies are not sent
            // for translation.
            return Utility.isRatinText(text) && text.Length > 5;
        }

        private void WatchingChatForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                //閉じ終わってからメニューのチェックを外す
                parentForm.BeginInvoke(new MethodInvoker(parentForm.invokeCloseWatchingChatForm));
            }
        }
    }
}
