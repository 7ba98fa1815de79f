/*
 * Dialog that chooses which logs to read, loot and/or chat. The two check boxes start from the
 * saved settings. The file-select button is enabled only while at least one box is checked.
 * Pressing it saves both states to settings and closes the form. Cancel sets isCanceled and closes
 * without saving, so the caller should read isCanceled after the dialog returns.
 */
using System;
using System.Windows.Forms;

namespace EQ2LootManager
{
    /// <summary>
    /// ログの選択を行うフォームを記述します。
    /// </summary>
    public partial class ReadTypeForm : Form
    {
        /// <summary>
        /// Set to true only by the cancel button. It stays false when the dialog is closed through
        /// the file-select button.
        /// </summary>
        public bool isCanceled { get; set; }

        /// <summary>
        /// ログの選択を行うフォームを初期化します。
        /// </summary>
        public ReadTypeForm()
        {
            InitializeComponent();

            //キャンセルのフラグを下げます
            isCanceled = false;
            //設定ファイルからチェックボックスのチェック情報をインタンスに反映させます。
            chatLogCheckBox.Checked = Properties.Settings.Default.chatLogCheckBox;
            // Assigning Checked raises CheckedChanged only when the value actually changes.
            lootLogCheckBox.Checked = Properties.Settings.Default.lootLogCheckBox;

            // Called directly because the assignments above may leave a box unchanged and raise no
            // event. Without this call the button could keep a wrong initial state.
            setOKButtonEnable();
        }
        /// <summary>
        /// キャンセルボタンが押された時の動作を記述します。
        /// </summary>
        /// <param name="sender">システム規定のパラメータです。</param>
        /// <param name="e">システム規定のパラメータです。</param>
        private void cancelLogTypeButton_Click(object sender, EventArgs e)
        {
            //キャンセルのフラグを立てます
            isCanceled = true;
            //フォームを終了させます。
            Close();
        }
        /// <summary>
        /// OKボタンが押された時の動作を記述します。
        /// </summary>
        /// <param name="sender">システム規定のパラメータです。</param>
        /// <param name="e">システム規定のパラメータです。</param>
        private void okLogTypeButton_Click(object sender, EventArgs e)
        {
            //設定ファイルにチェックボックスのチェック状態を保存します。
            Properties.Settings.Default.lootLogCheckBox = lootLogCheckBox.Checked;
            Properties.Settings.Default.chatLogCheckBox = chatLogCheckBox.Checked;
            // Writes both choices to the stored user settings, so the next dialog starts with
            // them.
            Properties.Settings.Default.Save ();
            Close();
        }

        private void chatLogCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            setOKButtonEnable();
        }

        private void lootLogCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            setOKButtonEnable();
        }

        /// <summary>
        /// The button is enabled exactly when at least one of the two boxes is checked.
        /// </summary>
        private void setOKButtonEnable()
        {
            if (!chatLogCheckBox.Checked && !lootLogCheckBox.Checked)
            {
                okLogTypeButton.Enabled = false;
            }
            else
            {
                okLogTypeButton.Enabled = true;
            }
        }


    }
}
