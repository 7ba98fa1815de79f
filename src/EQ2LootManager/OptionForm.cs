/*
 * Dialog for viewing and changing three saved settings: the EverQuest2.exe path and two /ran
 * numbers. The constructor loads the current Properties.Settings.Default values into the controls.
 * The browse button can replace the path through a file dialog. Only the save handler writes the
 * values back and calls Save(), so Cancel or the window's close button throws away any edits.
 */
using System;
using System.Windows.Forms;

namespace EQ2LootManager
{
    /// <summary>
    /// オプション設定：EverQuest2.exe の場所と、/ran の有効範囲を設定します。
    /// </summary>
    public class OptionForm : Form
    {
        private Label everquest2exePathLabel;
        private TextBox everquest2exePathTextBox;
        private Button everquest2exePathButton;
        private Label validDiceMaxLabel;
        private NumericUpDown validDiceMaxNumericUpDown;
        private Label validDiceMinIntervalLabel;
        private NumericUpDown validDiceMinIntervalNumericUpDown;
        private Button okOptionButton;
        private Button cancelOptionButton;
        private OpenFileDialog everquest2exeOpenFileDialog;

        private void InitializeComponent()
        {
            this.everquest2exePathLabel = new System.Windows.Forms.Label();
            this.everquest2exePathTextBox = new System.Windows.Forms.TextBox();
            this.everquest2exePathButton = new System.Windows.Forms.Button();
            this.validDiceMaxLabel = new System.Windows.Forms.Label();
            this.validDiceMaxNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.validDiceMinIntervalLabel = new System.Windows.Forms.Label();
            this.validDiceMinIntervalNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.okOptionButton = new System.Windows.Forms.Button();
            this.cancelOptionButton = new System.Windows.Forms.Button();
            this.everquest2exeOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.validDiceMaxNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.validDiceMinIntervalNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // everquest2exePathLabel
            // 
            this.everquest2exePathLabel.AutoSize = true;
            this.everquest2exePathLabel.Location = new System.Drawing.Point(12, 15);
            this.everquest2exePathLabel.Name = "everquest2exePathLabel";
            this.everquest2exePathLabel.Text = "EverQuest2.exeの場所 (/ranのマクロファイルを横に出力します)";
            // 
            // everquest2exePathTextBox
            // 
            this.everquest2exePathTextBox.Location = new System.Drawing.Point(14, 35);
            this.everquest2exePathTextBox.Name = "everquest2exePathTextBox";
            this.everquest2exePathTextBox.Size = new System.Drawing.Size(300, 19);
            this.everquest2exePathTextBox.TabIndex = 0;
            // 
            // everquest2exePathButton
            // 
            this.everquest2exePathButton.Location = new System.Drawing.Point(320, 33);
            this.everquest2exePathButton.Name = "everquest2exePathButton";
            this.everquest2exePathButton.Size = new System.Drawing.Size(60, 23);
            this.everquest2exePathButton.TabIndex = 1;
            this.everquest2exePathButton.Text = "参照...";
            this.everquest2exePathButton.UseVisualStyleBackColor = true;
            this.everquest2exePathButton.Click += new System.EventHandler(this.everquest2exePathButton_Click);
            // 
            // validDiceMaxLabel
            // 
            this.validDiceMaxLabel.AutoSize = true;
            this.validDiceMaxLabel.Location = new System.Drawing.Point(12, 72);
            this.validDiceMaxLabel.Name = "validDiceMaxLabel";
            this.validDiceMaxLabel.Text = "有効な/ranの最大値";
            // 
            // validDiceMaxNumericUpDown
            // 
            this.validDiceMaxNumericUpDown.Location = new System.Drawing.Point(220, 70);
            this.validDiceMaxNumericUpDown.Maximum = new decimal(99999);
            this.validDiceMaxNumericUpDown.Minimum = new decimal(1);
            this.validDiceMaxNumericUpDown.Name = "validDiceMaxNumericUpDown";
            this.validDiceMaxNumericUpDown.Size = new System.Drawing.Size(94, 19);
            this.validDiceMaxNumericUpDown.TabIndex = 2;
            // 
            // validDiceMinIntervalLabel
            // 
            this.validDiceMinIntervalLabel.AutoSize = true;
            this.validDiceMinIntervalLabel.Location = new System.Drawing.Point(12, 100);
            this.validDiceMinIntervalLabel.Name = "validDiceMinIntervalLabel";
            this.validDiceMinIntervalLabel.Text = "有効な/ranの最小値の間隔";
            // 
            // validDiceMinIntervalNumericUpDown
            // 
            this.validDiceMinIntervalNumericUpDown.Location = new System.Drawing.Point(220, 98);
            this.validDiceMinIntervalNumericUpDown.Maximum = new decimal(99999);
            this.validDiceMinIntervalNumericUpDown.Name = "validDiceMinIntervalNumericUpDown";
            this.validDiceMinIntervalNumericUpDown.Size = new System.Drawing.Size(94, 19);
            this.validDiceMinIntervalNumericUpDown.TabIndex = 3;
            // 
            // okOptionButton
            // 
            this.okOptionButton.Location = new System.Drawing.Point(224, 136);
            this.okOptionButton.Name = "okOptionButton";
            this.okOptionButton.Size = new System.Drawing.Size(75, 23);
            this.okOptionButton.TabIndex = 4;
            this.okOptionButton.Text = "保存";
            this.okOptionButton.UseVisualStyleBackColor = true;
            this.okOptionButton.Click += new System.EventHandler(this.okOptionButton_Click);
            // 
            // cancelOptionButton
            // 
            this.cancelOptionButton.Location = new System.Drawing.Point(305, 136);
            this.cancelOptionButton.Name = "cancelOptionButton";
            this.cancelOptionButton.Size = new System.Drawing.Size(75, 23);
            this.cancelOptionButton.TabIndex = 5;
            this.cancelOptionButton.Text = "キャンセル";
            this.cancelOptionButton.UseVisualStyleBackColor = true;
            this.cancelOptionButton.Click += new System.EventHandler(this.cancelOptionButton_Click);
            // 
            // everquest2exeOpenFileDialog
            // 
            this.everquest2exeOpenFileDialog.FileName = "EverQuest2.exe";
            this.everquest2exeOpenFileDialog.Filter = "EverQuest2.exe|EverQuest2.exe";
            // 
            // OptionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 172);
            this.Controls.Add(this.everquest2exePathLabel);
            this.Controls.Add(this.everquest2exePathTextBox);
            this.Controls.Add(this.everquest2exePathButton);
            this.Controls.Add(this.validDiceMaxLabel);
            this.Controls.Add(this.validDiceMaxNumericUpDown);
            this.Controls.Add(this.validDiceMinIntervalLabel);
            this.Controls.Add(this.validDiceMinIntervalNumericUpDown);
            this.Controls.Add(this.okOptionButton);
            this.Controls.Add(this.cancelOptionButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionForm";
            this.Text = "オプション設定";
            ((System.ComponentModel.ISupportInitialize)(this.validDiceMaxNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.validDiceMinIntervalNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public OptionForm()
        {
            InitializeComponent();

            //設定ファイルの値を表示します
            everquest2exePathTextBox.Text = Properties.Settings.Default.everquest2exePath;
            // The NumericUpDown Value setter throws ArgumentOutOfRangeException when a stored
            // setting falls outside the control's range, which is 1 to 99999 for this control and
            // 0 to 99999 for the interval control.
            validDiceMaxNumericUpDown.Value = Properties.Settings.Default.validDiceMax;
            validDiceMinIntervalNumericUpDown.Value = Properties.Settings.Default.validDiceMinInterval;
        }

        /// <summary>
        /// EverQuest2.exeをファイル選択ダイアログで選びます。
        /// </summary>
        private void everquest2exePathButton_Click(object sender, EventArgs e)
        {
            if (everquest2exePathTextBox.Text != string.Empty)
            {
                // For a bare file name with no folder, GetDirectoryName returns an empty string,
                // and the dialog then opens on its default folder.
                everquest2exeOpenFileDialog.InitialDirectory = System.IO.Path.GetDirectoryName(everquest2exePathTextBox.Text);
            }
            if (everquest2exeOpenFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                everquest2exePathTextBox.Text = everquest2exeOpenFileDialog.FileName;
            }
        }

        /// <summary>
        /// 設定ファイルに保存して閉じます。
        /// </summary>
        private void okOptionButton_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.everquest2exePath = everquest2exePathTextBox.Text;
            // The cast to int loses nothing, because both controls use no decimal places and stop
            // at 99999.
            Properties.Settings.Default.validDiceMax = (int)validDiceMaxNumericUpDown.Value;
            Properties.Settings.Default.validDiceMinInterval = (int)validDiceMinIntervalNumericUpDown.Value;
            Properties.Settings.Default.Save();
            Close();
        }

        private void cancelOptionButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
