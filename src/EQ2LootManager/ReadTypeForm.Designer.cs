namespace EQ2LootManager
{
    partial class ReadTypeForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.okLogTypeButton = new System.Windows.Forms.Button();
            this.chatLogCheckBox = new System.Windows.Forms.CheckBox();
            this.lootLogCheckBox = new System.Windows.Forms.CheckBox();
            this.cancelLogTypeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(9, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(175, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "チェックをつけたログを読み込みます。";
            // 
            // okLogTypeButton
            // 
            this.okLogTypeButton.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.okLogTypeButton.Location = new System.Drawing.Point(124, 57);
            this.okLogTypeButton.Name = "okLogTypeButton";
            this.okLogTypeButton.Size = new System.Drawing.Size(75, 23);
            this.okLogTypeButton.TabIndex = 3;
            this.okLogTypeButton.Text = "ファイル選択";
            this.okLogTypeButton.UseVisualStyleBackColor = true;
            this.okLogTypeButton.Click += new System.EventHandler(this.okLogTypeButton_Click);
            // 
            // chatLogCheckBox
            // 
            this.chatLogCheckBox.AutoSize = true;
            this.chatLogCheckBox.Checked = global::EQ2LootManager.Properties.Settings.Default.chatLogCheckBox;
            this.chatLogCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::EQ2LootManager.Properties.Settings.Default, "chatLogCheckBox", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chatLogCheckBox.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chatLogCheckBox.Location = new System.Drawing.Point(111, 32);
            this.chatLogCheckBox.Name = "chatLogCheckBox";
            this.chatLogCheckBox.Size = new System.Drawing.Size(58, 19);
            this.chatLogCheckBox.TabIndex = 1;
            this.chatLogCheckBox.Text = "チャット";
            this.chatLogCheckBox.UseVisualStyleBackColor = true;
            this.chatLogCheckBox.CheckedChanged += new System.EventHandler(this.chatLogCheckBox_CheckedChanged);
            // 
            // lootLogCheckBox
            // 
            this.lootLogCheckBox.AutoSize = true;
            this.lootLogCheckBox.Checked = global::EQ2LootManager.Properties.Settings.Default.lootLogCheckBox;
            this.lootLogCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::EQ2LootManager.Properties.Settings.Default, "lootLogCheckBox", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lootLogCheckBox.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lootLogCheckBox.Location = new System.Drawing.Point(43, 32);
            this.lootLogCheckBox.Name = "lootLogCheckBox";
            this.lootLogCheckBox.Size = new System.Drawing.Size(54, 19);
            this.lootLogCheckBox.TabIndex = 0;
            this.lootLogCheckBox.Text = "ルート";
            this.lootLogCheckBox.UseVisualStyleBackColor = true;
            this.lootLogCheckBox.CheckedChanged += new System.EventHandler(this.lootLogCheckBox_CheckedChanged);
            // 
            // cancelLogTypeButton
            // 
            this.cancelLogTypeButton.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cancelLogTypeButton.Location = new System.Drawing.Point(43, 57);
            this.cancelLogTypeButton.Name = "cancelLogTypeButton";
            this.cancelLogTypeButton.Size = new System.Drawing.Size(75, 23);
            this.cancelLogTypeButton.TabIndex = 4;
            this.cancelLogTypeButton.Text = "キャンセル";
            this.cancelLogTypeButton.UseVisualStyleBackColor = true;
            this.cancelLogTypeButton.Click += new System.EventHandler(this.cancelLogTypeButton_Click);
            // 
            // ReadTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(203, 96);
            this.ControlBox = false;
            this.Controls.Add(this.cancelLogTypeButton);
            this.Controls.Add(this.okLogTypeButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chatLogCheckBox);
            this.Controls.Add(this.lootLogCheckBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReadTypeForm";
            this.Text = "ログの選択";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox lootLogCheckBox;
        private System.Windows.Forms.CheckBox chatLogCheckBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button okLogTypeButton;
        private System.Windows.Forms.Button cancelLogTypeButton;
    }
}
