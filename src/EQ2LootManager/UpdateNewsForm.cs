/*
 * Read-only window that loads UpdateNews.txt from the application's base folder when it is
 * constructed and shows it in a resizable, scrollable text box; the button closes it.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace EQ2LootManager
{
    /// <summary>
    /// アップデートのお知らせ：プログラムの横にある UpdateNews.txt を表示します。
    /// </summary>
    public class UpdateNewsForm : Form
    {
        private TextBox updateNewsTextBox;
        private Button closeButton;

        private void InitializeComponent()
        {
            this.updateNewsTextBox = new System.Windows.Forms.TextBox();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // updateNewsTextBox
            // 
            this.updateNewsTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.updateNewsTextBox.Location = new System.Drawing.Point(12, 12);
            this.updateNewsTextBox.Multiline = true;
            this.updateNewsTextBox.Name = "updateNewsTextBox";
            this.updateNewsTextBox.ReadOnly = true;
            this.updateNewsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.updateNewsTextBox.Size = new System.Drawing.Size(460, 300);
            this.updateNewsTextBox.TabIndex = 1;
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.Location = new System.Drawing.Point(397, 322);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 0;
            this.closeButton.Text = "閉じる";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // UpdateNewsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 357);
            this.Controls.Add(this.updateNewsTextBox);
            this.Controls.Add(this.closeButton);
            this.Name = "UpdateNewsForm";
            this.Text = "アップデートのお知らせ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public UpdateNewsForm()
        {
            InitializeComponent();

            //プログラムと一緒に配布しているお知らせを読みます
            updateNewsTextBox.Text = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpdateNews.txt"));
            // Clears the selection that setting Text can leave, so the text is not shown
            // highlighted and the caret starts at the top.
            updateNewsTextBox.Select(0, 0);
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
