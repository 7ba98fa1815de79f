/*
 * Shows /ran dice results and opened-chest item links in a small always-on-top window. Other code
 * feeds it through the public invoke* methods, which store the incoming data in a field and then
 * run the display code on the UI thread with Control.Invoke. Dice rolls are copied, optionally
 * filtered into valid, out-of-range and repeated rolls, ranked, and rendered two ways: as full
 * text in the box, and as short lines packed into clipboard chunks of roughly 256 characters and
 * recorded for macro files. When the output check box is on, each line is written to text files
 * beside the configured executable, prefixed by the selected chat command. Header, body and end
 * lines follow a clear call that empties those files. Window size, splitter position and check box
 * states are kept in application settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace EQ2LootManager
{
    public class WatchDiceForm : Form
    {
        /// <summary>
        /// Base name of the item-link macro file; it is joined with the directory of the
        /// everquest2exePath setting and ".txt".
        /// </summary>
        const string itemLinkFileName = "clockworklog_itemlink";
        /// <summary>
        /// Base name of the /ran result macro files; "1" or "2" is appended before ".txt", the
        /// first holding up to 15 lines and the second the rest.
        /// </summary>
        const string ranResultFileName = "clockworklog_ranresult";

        /// <summary>
        /// Last dice list passed to invokeRenewData; it is not modified here, so showData can
        /// rebuild the view from it after the check box changes.
        /// </summary>
        List<DiceLogData> baseDiceData;
        /// <summary>
        /// Working copy of baseDiceData that showData and the two invalid-roll filters replace and
        /// sort; null until the first data arrives, which the check box handler uses to skip
        /// redrawing.
        /// </summary>
        List<DiceLogData> diceData;
        Form1 parentForm;
        bool isWatching;

        OpenChestItem openChestItem;
        /// <summary>
        /// Raw item links of the current chest batch; null means no batch has started, and the next
        /// item then writes the time header.
        /// </summary>
        List<string> openChestItemLink;
        /// <summary>
        /// Item links packed into clipboard chunks; each click of the copy button copies one chunk.
        /// </summary>
        List<string> openChestItemLinkOnClipboard;
        /// <summary>
        /// One-based index of the next chunk the copy button will copy; 0 while there are no
        /// chunks, which makes the button do nothing.
        /// </summary>
        int openCestItemLinkGroupCount;
        /// <summary>
        /// Character count of the chunk being filled, compared against 256 to decide when to start
        /// a new chunk.
        /// </summary>
        int openCestItemLinkLineLength;

        /// <summary>
        /// Dice result lines packed into clipboard chunks in the same way as the item links; null
        /// after clearing.
        /// </summary>
        List<string> diceLogTextOnClipboard;
        int diceLogTextGroupCount;
        int diceLogTextLineLenght;

        WatchDiceLog watchDiceLog;

        /// <summary>
        /// Every line sent toward the /ran result macro files since they were last cleared, in
        /// order; its count picks file 1 or 2, and it is replayed when the chat type or output
        /// setting changes.
        /// </summary>
        List<string> outputRanResult;

        /// <summary>
        /// Last client size seen while not minimized, recorded on Shown and ResizeEnd and put back
        /// after the window returns from minimized.
        /// </summary>
        Size tmpSize;
        /// <summary>
        /// Set while the window is minimized so the next non-minimized Resize knows to restore
        /// tmpSize.
        /// </summary>
        bool minimized;
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private SplitContainer splitContainer1;
        private Button openChestItemCopyButton;
        private Label openChestTimeLabel;
        private Button diceResultCopyButton;
        private RichTextBox openChestItemTextBox;
        private ToolTip toolTip1;
        private ToolTip toolTip2;
        private SplitContainer splitContainer2;
        private ComboBox chatTypeComboBox;

        private Label watchingStateText;
        private CheckBox outputCommandFileCheckBox;
        private Button clearButton;
        private Label validDiceMaxLabel;
        private CheckBox diceValidCheckBox;
        private SplitContainer splitContainer4;
        private Label diceBaseTimeLabel;
        private RichTextBox diceDataTextBox;

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.openChestTimeLabel = new System.Windows.Forms.Label();
            this.openChestItemCopyButton = new System.Windows.Forms.Button();
            this.openChestItemTextBox = new System.Windows.Forms.RichTextBox();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.diceBaseTimeLabel = new System.Windows.Forms.Label();
            this.diceResultCopyButton = new System.Windows.Forms.Button();
            this.clearButton = new System.Windows.Forms.Button();
            this.diceDataTextBox = new System.Windows.Forms.RichTextBox();
            this.diceValidCheckBox = new System.Windows.Forms.CheckBox();
            this.watchingStateText = new System.Windows.Forms.Label();
            this.chatTypeComboBox = new System.Windows.Forms.ComboBox();
            this.validDiceMaxLabel = new System.Windows.Forms.Label();
            this.outputCommandFileCheckBox = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.DataBindings.Add(new System.Windows.Forms.Binding("SplitterDistance", global::EQ2LootManager.Properties.Settings.Default, "diceFormSplit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer4);
            this.splitContainer1.Size = new System.Drawing.Size(265, 373);
            this.splitContainer1.SplitterDistance = global::EQ2LootManager.Properties.Settings.Default.diceFormSplit;
            this.splitContainer1.TabIndex = 11;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.openChestTimeLabel);
            this.splitContainer2.Panel1.Controls.Add(this.openChestItemCopyButton);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.openChestItemTextBox);
            this.splitContainer2.Size = new System.Drawing.Size(261, 88);
            this.splitContainer2.SplitterDistance = 35;
            this.splitContainer2.TabIndex = 18;
            // 
            // openChestTimeLabel
            // 
            this.openChestTimeLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.openChestTimeLabel.Location = new System.Drawing.Point(122, 9);
            this.openChestTimeLabel.Name = "openChestTimeLabel";
            this.openChestTimeLabel.Size = new System.Drawing.Size(116, 21);
            this.openChestTimeLabel.TabIndex = 7;
            this.openChestTimeLabel.Text = "開けた時刻";
            this.openChestTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // openChestItemCopyButton
            // 
            this.openChestItemCopyButton.Location = new System.Drawing.Point(3, 6);
            this.openChestItemCopyButton.Name = "openChestItemCopyButton";
            this.openChestItemCopyButton.Size = new System.Drawing.Size(117, 27);
            this.openChestItemCopyButton.TabIndex = 4;
            this.openChestItemCopyButton.Text = "箱の中身(0/0)";
            this.openChestItemCopyButton.UseVisualStyleBackColor = true;
            this.openChestItemCopyButton.Click += new System.EventHandler(this.openChestItemCopyButton_Click);
            // 
            // openChestItemTextBox
            // 
            this.openChestItemTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.openChestItemTextBox.Location = new System.Drawing.Point(0, 0);
            this.openChestItemTextBox.Name = "openChestItemTextBox";
            this.openChestItemTextBox.ReadOnly = true;
            this.openChestItemTextBox.Size = new System.Drawing.Size(261, 49);
            this.openChestItemTextBox.TabIndex = 8;
            this.openChestItemTextBox.Text = "";
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.diceBaseTimeLabel);
            this.splitContainer4.Panel1.Controls.Add(this.diceResultCopyButton);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.clearButton);
            this.splitContainer4.Panel2.Controls.Add(this.diceDataTextBox);
            this.splitContainer4.Panel2.Controls.Add(this.diceValidCheckBox);
            this.splitContainer4.Panel2.Controls.Add(this.watchingStateText);
            this.splitContainer4.Panel2.Controls.Add(this.chatTypeComboBox);
            this.splitContainer4.Panel2.Controls.Add(this.validDiceMaxLabel);
            this.splitContainer4.Panel2.Controls.Add(this.outputCommandFileCheckBox);
            this.splitContainer4.Size = new System.Drawing.Size(261, 273);
            this.splitContainer4.SplitterDistance = 35;
            this.splitContainer4.TabIndex = 11;
            // 
            // diceBaseTimeLabel
            // 
            this.diceBaseTimeLabel.Location = new System.Drawing.Point(122, 9);
            this.diceBaseTimeLabel.Name = "diceBaseTimeLabel";
            this.diceBaseTimeLabel.Size = new System.Drawing.Size(119, 17);
            this.diceBaseTimeLabel.TabIndex = 8;
            this.diceBaseTimeLabel.Text = "基準時刻";
            this.diceBaseTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // diceResultCopyButton
            // 
            this.diceResultCopyButton.Location = new System.Drawing.Point(3, 3);
            this.diceResultCopyButton.Name = "diceResultCopyButton";
            this.diceResultCopyButton.Size = new System.Drawing.Size(117, 27);
            this.diceResultCopyButton.TabIndex = 6;
            this.diceResultCopyButton.Text = "/ran結果(0/0)";
            this.diceResultCopyButton.UseVisualStyleBackColor = true;
            this.diceResultCopyButton.Click += new System.EventHandler(this.DiceResultCopyButton_Click);
            // 
            // clearButton
            // 
            this.clearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.clearButton.Location = new System.Drawing.Point(6, 183);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(75, 27);
            this.clearButton.TabIndex = 11;
            this.clearButton.Text = "消去";
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // diceDataTextBox
            // 
            this.diceDataTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.diceDataTextBox.Location = new System.Drawing.Point(0, 0);
            this.diceDataTextBox.Name = "diceDataTextBox";
            this.diceDataTextBox.ReadOnly = true;
            this.diceDataTextBox.Size = new System.Drawing.Size(258, 178);
            this.diceDataTextBox.TabIndex = 10;
            this.diceDataTextBox.Text = "";
            // 
            // diceValidCheckBox
            // 
            this.diceValidCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.diceValidCheckBox.AutoSize = true;
            this.diceValidCheckBox.Location = new System.Drawing.Point(92, 188);
            this.diceValidCheckBox.Name = "diceValidCheckBox";
            this.diceValidCheckBox.Size = new System.Drawing.Size(67, 18);
            this.diceValidCheckBox.TabIndex = 12;
            this.diceValidCheckBox.Text = "値チェック";
            this.diceValidCheckBox.UseVisualStyleBackColor = true;
            this.diceValidCheckBox.CheckedChanged += new System.EventHandler(this.diceValidCheckBox_CheckedChanged);
            // 
            // watchingStateText
            // 
            this.watchingStateText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.watchingStateText.Location = new System.Drawing.Point(3, 210);
            this.watchingStateText.Name = "watchingStateText";
            this.watchingStateText.Size = new System.Drawing.Size(78, 14);
            this.watchingStateText.TabIndex = 9;
            this.watchingStateText.Text = "ログ監視停止中";
            this.watchingStateText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chatTypeComboBox
            // 
            this.chatTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chatTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.chatTypeComboBox.FormattingEnabled = true;
            this.chatTypeComboBox.Location = new System.Drawing.Point(172, 206);
            this.chatTypeComboBox.Name = "chatTypeComboBox";
            this.chatTypeComboBox.Size = new System.Drawing.Size(70, 22);
            this.chatTypeComboBox.TabIndex = 17;
            this.chatTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.chatTypeComboBox_SelectedIndexChanged);
            // 
            // validDiceMaxLabel
            // 
            this.validDiceMaxLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.validDiceMaxLabel.Location = new System.Drawing.Point(156, 188);
            this.validDiceMaxLabel.Name = "validDiceMaxLabel";
            this.validDiceMaxLabel.Size = new System.Drawing.Size(78, 14);
            this.validDiceMaxLabel.TabIndex = 13;
            this.validDiceMaxLabel.Text = "(最大00000)";
            this.validDiceMaxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // outputCommandFileCheckBox
            // 
            this.outputCommandFileCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.outputCommandFileCheckBox.AutoSize = true;
            this.outputCommandFileCheckBox.Location = new System.Drawing.Point(92, 209);
            this.outputCommandFileCheckBox.Name = "outputCommandFileCheckBox";
            this.outputCommandFileCheckBox.Size = new System.Drawing.Size(81, 18);
            this.outputCommandFileCheckBox.TabIndex = 14;
            this.outputCommandFileCheckBox.Text = "マクロに出力";
            this.outputCommandFileCheckBox.UseVisualStyleBackColor = true;
            this.outputCommandFileCheckBox.CheckedChanged += new System.EventHandler(this.outputCommandFileCheckBox_CheckedChanged);
            // 
            // WatchDiceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = global::EQ2LootManager.Properties.Settings.Default.wathDiceFormSize;
            this.Controls.Add(this.splitContainer1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::EQ2LootManager.Properties.Settings.Default, "watchDiceFormLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DataBindings.Add(new System.Windows.Forms.Binding("ClientSize", global::EQ2LootManager.Properties.Settings.Default, "wathDiceFormSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Location = global::EQ2LootManager.Properties.Settings.Default.watchDiceFormLocation;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "WatchDiceForm";
            this.Text = "/ran 監視";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WatchDiceForm_FormClosing);
            this.Load += new System.EventHandler(this.WatchDiceForm_Load);
            this.Shown += new System.EventHandler(this.WatchDiceForm_Shown);
            this.ResizeEnd += new System.EventHandler(this.WatchDiceForm_ResizeEnd);
            this.Resize += new System.EventHandler(this.WatchDiceForm_Resize);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Fields that don't touch controls are set before InitializeComponent; everything that
        /// sets a control value comes after it, because the controls don't exist before. Setting
        /// Checked and SelectedItem here can fire their change handlers, which save settings and
        /// may call outputListToCommandFile while outputRanResult is still null; the null check
        /// there covers that case.
        /// </summary>
        public WatchDiceForm(Form1 parentForm_, bool isWatching_)
        {
            baseDiceData = null;
            diceData = null;
            openCestItemLinkGroupCount = 0;
            openCestItemLinkLineLength = 0;
            parentForm = parentForm_;
            isWatching = isWatching_;
            
            InitializeComponent();

            openChestItem = null;
            openChestItemLink = null;
            openChestItemLinkOnClipboard = null;
            diceLogTextOnClipboard = null;
            diceLogTextGroupCount = 0;
            diceLogTextLineLenght = 0;

            this.toolTip1.SetToolTip(this.openChestItemCopyButton, "アイテムリンクをクリップボードにコピー");
            this.toolTip2.SetToolTip(this.diceResultCopyButton, "/ran集計結果(短縮版)をクリップボードにコピー");

            watchDiceLog = null;

            diceValidCheckBox.Checked = Properties.Settings.Default.diceValidCheck;
            outputCommandFileCheckBox.Checked = Properties.Settings.Default.commandFileEnable;
            validDiceMaxLabel.Text = "(最大" + Properties.Settings.Default.validDiceMax + ")";

            // The chat command names; the selected one prefixes every line written to the macro
            // files.
            this.chatTypeComboBox.Items.Add("gsay");
            this.chatTypeComboBox.Items.Add("raidsay");
            this.chatTypeComboBox.Items.Add("say");
            this.chatTypeComboBox.Items.Add("shout");
            this.chatTypeComboBox.Items.Add("ooc");
            this.chatTypeComboBox.Items.Add("guildsay");
            this.chatTypeComboBox.SelectedItem = Properties.Settings.Default.outputChatType;
            if (this.chatTypeComboBox.SelectedItem == null) // Mono は読まれていない設定を空で保存する
            {
                this.chatTypeComboBox.SelectedItem = Properties.Settings.Default.Properties["outputChatType"].DefaultValue;
            }

            outputRanResult = new List<string>();
            showWatchingStateText();

            minimized = false;
        }

        private void WatchDiceForm_Load(object sender, EventArgs e)
        {
            showWatchingStateText();
        }

        /// <summary>
        /// Stores the new list, then runs showData through Invoke so the controls are only touched
        /// on the thread that owns them; Invoke blocks the caller until showData returns.
        /// </summary>
        public void invokeRenewData(List<DiceLogData> data)
        {
            baseDiceData = data;
            this.Invoke(new showDataDelegate(showData));
        }
        delegate void showDataDelegate();
        /// <summary>
        /// Rebuilds the text box and the clipboard and macro output from baseDiceData. With an
        /// empty list only the text box and base time label are cleared; earlier clipboard chunks
        /// and macro files stay as they were.
        /// </summary>
        void showData()
        {
            diceDataTextBox.Clear();
            validDiceMaxLabel.Text = "(最大" + Properties.Settings.Default.validDiceMax + ")";

            // The copy keeps the filters, which replace diceData, and the sorting from altering
            // baseDiceData itself (the list, not its items).
            diceData = new List<DiceLogData>(baseDiceData);

            if ( diceData.Count > 0 )
            {
                // The setting mirrors diceValidCheckBox and is saved by its CheckedChanged
                // handler.
                if ( Properties.Settings.Default.diceValidCheck )
                {
                    showCheckedDiceData();
                    return;
                }
                showUncheckedDiceData();
                return;
            }
            diceBaseTimeLabel.Text = "";
        }
        /// <summary>
        /// Splits rolls into valid, out-of-range and repeated lists, then writes each section to
        /// the text box, the clipboard chunks and the macro file list. The header and chunk reset
        /// happen once, in whichever block runs first, so all sections share the same chunks and
        /// files.
        /// </summary>
        void showCheckedDiceData()
        {
            // The base time comes from the first roll received, before filtering and sorting
            // reorder diceData.
            diceBaseTimeLabel.Text = diceData[0].time.ToLongTimeString();
            int dataCount = 0;

            // Order matters: out-of-range rolls are removed first, so such a roll does not count
            // as a player's first roll in the repeat check; both calls replace diceData with what
            // remains.
            List<DiceLogData> outRangeList = getInvalidForOutRange();
            List<DiceLogData> multiList = getInvalidForMulti();

            bool outputAvailavleList = false;

            // Can be false even though showData checked the count, because both filters above
            // shrink diceData.
            if ( diceData.Count > 0 )
            {
                outputAvailavleList = true;
                clearRanResultCommandFile();
                outputRanResultToCommandFile("+++ 基準時刻 " + diceBaseTimeLabel.Text + " +++");
                // クリップボード用初期化
                diceLogTextOnClipboard = new List<string>();
                diceLogTextLineLenght = 0;
                diceLogTextGroupCount = 1;

                // Sorts by DiceLogData's own comparison and then reverses, giving that order
                // descending.
                diceData.Sort();
                diceData.Reverse();

                diceDataTextBox.Text += "======== 有効 ========" + Environment.NewLine;
                copyDiceTextToOutput("=== 有効 ===");
                dataCount = 0;
                int previousDice = 0;
                int previousRank = 0;
                foreach ( DiceLogData item in diceData )
                {
                    dataCount++;
                    // Equal values share a rank and the next different value takes its position:
                    // values 90, 90, 80 get ranks 1, 1, 3.
                    int rank = getRank(item, previousRank, previousDice, dataCount);
                    diceDataTextBox.Text += getDiceLogText(item, rank);
                    copyDiceTextToOutput(getDiceLogTextOnClipboard(item, rank));
                    previousDice = item.ranValue;
                    previousRank = rank;
                }
            }

            if ( outRangeList.Count > 0 || multiList.Count > 0 )
            {
                // If every roll was invalid, nothing above has reset the files or chunks, so it is
                // done here before the invalid sections.
                if ( outputAvailavleList == false )
                {
                    clearRanResultCommandFile();
                    outputRanResultToCommandFile("+++ 基準時刻 " + diceBaseTimeLabel.Text + " +++");
                    // クリップボード用初期化 (前回の集計を残さない)
                    diceLogTextOnClipboard = new List<string>();
                    diceLogTextLineLenght = 0;
                    diceLogTextGroupCount = 1;
                }
                diceDataTextBox.Text += "======== 無効 ========" + Environment.NewLine;
                copyDiceTextToOutput("=== 無効 ===");

                if ( outRangeList.Count > 0 )
                {
                    outRangeList.Sort();
                    outRangeList.Reverse();
                    diceDataTextBox.Text += "---- 1-" + Properties.Settings.Default.validDiceMax + "範囲外 ----" + Environment.NewLine;
                    copyDiceTextToOutput("-- 1-" + Properties.Settings.Default.validDiceMax + "範囲外 --");
                    foreach ( DiceLogData item in outRangeList )
                    {
                        diceDataTextBox.Text += getDiceLogText(item, 0);
                        copyDiceTextToOutput(getDiceLogTextOnClipboardForOutRange(item, 0));
                    }
                }

                if ( multiList.Count > 0 )
                {
                    multiList.Sort();
                    multiList.Reverse();
                    diceDataTextBox.Text += "------ 複数回 ------" + Environment.NewLine;
                    copyDiceTextToOutput("--- 複数回 ---");
                    foreach ( DiceLogData item in multiList )
                    {
                        diceDataTextBox.Text += getDiceLogText(item, 0);
                        copyDiceTextToOutput(getDiceLogTextOnClipboardForMulti(item, 0));
                    }
                }
            }

            // The end marker goes only to the macro file list; it is not added to the clipboard
            // chunks here.
            if ( diceData.Count > 0 || outRangeList.Count > 0 || multiList.Count > 0 )
            {
                outputRanResultToCommandFile("+++ 終了 +++");
            }
        }
        /// <summary>
        /// Ranks every roll without filtering, using the same header, chunk reset and ranking loop
        /// as the valid section of showCheckedDiceData, then adds an end marker to both the
        /// clipboard chunks and the macro file list.
        /// </summary>
        void showUncheckedDiceData()
        {
            diceBaseTimeLabel.Text = diceData[0].time.ToLongTimeString();
            clearRanResultCommandFile();
            if ( diceData.Count > 0 )
            {
                outputRanResultToCommandFile("+++ 基準時刻 " + diceBaseTimeLabel.Text + " +++");
                // クリップボード用初期化
                diceLogTextOnClipboard = new List<string>();
                diceLogTextLineLenght = 0;
                diceLogTextGroupCount = 1;

                diceData.Sort();
                diceData.Reverse();

                diceDataTextBox.Text += "=== 順位(チェックなし) ===" + Environment.NewLine;
                copyDiceTextToOutput("=== 順位(チェックなし) ===");
                int dataCount = 0;
                int previousDice = 0;
                int previousRank = 0;
                foreach ( DiceLogData item in diceData )
                {
                    dataCount++;
                    int rank = getRank(item, previousRank, previousDice, dataCount);
                    diceDataTextBox.Text += getDiceLogText(item, rank);
                    copyDiceTextToOutput(getDiceLogTextOnClipboard(item, rank));
                    previousDice = item.ranValue;
                    previousRank = rank;
                }
                // クリップボードに/ran結果出力
                copyDiceTextToOutput("+++ 終了 +++");
            }
        }
        /// <summary>
        /// Sends one line to both outputs: with a newline to the clipboard chunks, and without one
        /// to the macro file list, where StreamWriter.WriteLine adds its own.
        /// </summary>
        void copyDiceTextToOutput(string outputText)
        {
            copyToClipBoradDiceTextArray(outputText + Environment.NewLine);
            outputRanResultToCommandFile(outputText);
        }
        /// <summary>
        /// Packs text into clipboard chunks: text is appended to the last chunk while the running
        /// length stays within 256, otherwise it starts a new chunk. Example: with 250 characters
        /// in the current chunk, a 12-character line makes 262, so it opens a new chunk and the
        /// running length becomes 12. A single line longer than 256 still forms one chunk on its
        /// own.
        /// </summary>
        void copyToClipBoradDiceTextArray(string addText)
        {
            diceLogTextLineLenght += addText.Length;
            if ( diceLogTextLineLenght > 256 )
            {
                diceLogTextOnClipboard.Add(addText);
                diceLogTextLineLenght = addText.Length;
            }
            else
            {
                // An empty list gets its first chunk here; if the list is null, the text is
                // dropped and only the running length and button label change.
                if ( diceLogTextOnClipboard != null && diceLogTextOnClipboard.Count > 0 )
                {
                    diceLogTextOnClipboard[diceLogTextOnClipboard.Count - 1] += addText;
                }
                else if ( diceLogTextOnClipboard != null )
                {
                    diceLogTextOnClipboard.Add(addText);
                    diceLogTextLineLenght = addText.Length;
                }
            }
            int count = 0;
            if ( diceLogTextOnClipboard != null )
            {
                count = diceLogTextOnClipboard.Count;
            }
            // Label format: index of the next chunk to copy / number of chunks.
            diceResultCopyButton.Text = "/ran結果(" + diceLogTextGroupCount + "/" + count + ")";
        }

        /// <summary>
        /// Full display line: rank ("-" for 0, which invalid rolls use), name, value, roll range,
        /// and roll time as minute:second without zero padding, so 12:05 shows as "12:5".
        /// </summary>
        string getDiceLogText(DiceLogData data, int rank)
        {
            string rankText = rank.ToString();
            if ( rank == 0 )
            {
                rankText = "-";
            }
            return rankText + " " + data.name + " "
                   + data.ranValue + " (" + data.ranMin + "-"
                   + data.ranMax + ") [" + data.time.Minute + ":"
                   + data.time.Second + "]" + Environment.NewLine;
        }
        /// <summary>
        /// Short clipboard form: rank, name and value only.
        /// </summary>
        string getDiceLogTextOnClipboard(DiceLogData data, int rank)
        {
            string rankText = rank.ToString();
            if ( rank == 0 )
            {
                rankText = "-";
            }
            return rankText + " " + data.name + " "
                   + data.ranValue;
        }
        /// <summary>
        /// Clipboard form for repeated rolls: rank, name, value and the minute:second of the roll.
        /// </summary>
        string getDiceLogTextOnClipboardForMulti(DiceLogData data, int rank)
        {
            string rankText = rank.ToString();
            if ( rank == 0 )
            {
                rankText = "-";
            }
            return rankText + " " + data.name + " "
                   + data.ranValue + " [" + data.time.Minute + ":"
                   + data.time.Second + "]";
        }
        /// <summary>
        /// Clipboard form for out-of-range rolls: rank, name, value and the roll range.
        /// </summary>
        string getDiceLogTextOnClipboardForOutRange(DiceLogData data, int rank)
        {
            string rankText = rank.ToString();
            if ( rank == 0 )
            {
                rankText = "-";
            }
            return rankText + " " + data.name + " "
                   + data.ranValue + " (" + data.ranMin + "-"
                   + data.ranMax + ")";
        }
        /// <summary>
        /// Returns previousRank when the value ties the previous one, else the 1-based position.
        /// Callers start previousDice at 0, so a first roll of value 0 would get rank 0 and show as
        /// "-".
        /// </summary>
        int getRank(DiceLogData data, int previousRank, int previousDice, int count)
        {
            if ( data.ranValue == previousDice )
            {
                return previousRank;
            }
            else
            {
                return count;
            }
        }
        /// <summary>
        /// Keeps the first roll of each name in diceData's current order and returns every later
        /// roll of that name; diceData is replaced with the kept rolls. Names are matched with
        /// HashSet&lt;string&gt;'s default ordinal, case-sensitive comparison.
        /// </summary>
        List<DiceLogData> getInvalidForMulti()
        {
            List<DiceLogData> validList = new List<DiceLogData>();
            List<DiceLogData> multiList = new List<DiceLogData>();
            HashSet<string> nameHashSet = new HashSet<string>();

            foreach (DiceLogData item in diceData )
            {
                if ( !nameHashSet.Contains(item.name) )
                {
                    validList.Add(item);
                    nameHashSet.Add(item.name);
                }
                else
                {
                    multiList.Add(item);
                }
            }

            diceData = validList;
            return multiList;
        }
        /// <summary>
        /// Flags a roll when its maximum exceeds validDiceMax, or when its minimum is past the
        /// start of the block, of width validDiceMinInterval + 1, that contains the maximum. With
        /// an interval of 9 and ranMax 95: ceil(95 / 10) * 10 - 9 = 91, so ranMin 91 or lower
        /// passes and 92 fails; with interval 0 the bound is ranMax itself. Flagged rolls are
        /// returned and removed from diceData.
        /// </summary>
        List<DiceLogData> getInvalidForOutRange()
        {
            List<DiceLogData> validList;
            validList = new List<DiceLogData>(diceData);
            List<DiceLogData> outRangeList = new List<DiceLogData>();
            // Reads from the original diceData while removing from the copy, so removals don't
            // shift the index being read.
            for ( int i = 0; i < diceData.Count; i++ )
            {
                if ( diceData[i].ranMax > Properties.Settings.Default.validDiceMax
                    || diceData[i].ranMin > Math.Ceiling(diceData[i].ranMax / (Properties.Settings.Default.validDiceMinInterval + 1d)) * (Properties.Settings.Default.validDiceMinInterval + 1) - Properties.Settings.Default.validDiceMinInterval)
                {
                    outRangeList.Add(diceData[i]);
                    validList.Remove(diceData[i]);
                }
            }
            diceData = validList;
            return outRangeList;
        }

        /// <summary>
        /// A user close only hides the form and tells the parent, so this instance and its data
        /// remain to be shown again; other close reasons, such as application exit, close it
        /// normally.
        /// </summary>
        private void WatchDiceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ( e.CloseReason == CloseReason.UserClosing )
            {
                e.Cancel = true;
                Visible = false;
                parentForm.invokeCloseDiceForm();
            }
        }

        /// <summary>
        /// Updates the flag and refreshes the label on the UI thread through Invoke.
        /// </summary>
        public void invokeShowWatchingStateText(bool isWatching_)
        {
            isWatching = isWatching_;
            this.Invoke(new showWatchingStateTextDelegate(showWatchingStateText));
        }
        delegate void showWatchingStateTextDelegate();
        void showWatchingStateText()
        {
            if (isWatching)
            {
                watchingStateText.ForeColor = Color.Black;
                watchingStateText.Text = "ログ監視中";
            }
            else
            {
                watchingStateText.ForeColor = Color.Red;
                watchingStateText.Text = "ログ監視停止中";
            }
        }

        /// <summary>
        /// Copies the chunk at the current index, then advances the index and wraps from the last
        /// chunk back to 1: with 3 chunks the label goes 1/3, 2/3, 3/3, 1/3. The index test comes
        /// first, so after clearing (index 0, null list) the list is not read. Passing true keeps
        /// the data on the clipboard after the application exits.
        /// </summary>
        void DiceResultCopyButton_Click(object sender, EventArgs e)
        {
            if ( diceLogTextGroupCount > 0 && diceLogTextOnClipboard.Count > 0 )
            {
                Clipboard.SetDataObject(diceLogTextOnClipboard[diceLogTextGroupCount - 1], true);
                diceLogTextGroupCount++;
                if ( diceLogTextGroupCount > diceLogTextOnClipboard.Count )
                {
                    diceLogTextGroupCount = 1;
                }
                diceResultCopyButton.Text = "/ran結果(" + diceLogTextGroupCount + "/" + diceLogTextOnClipboard.Count + ")";
            }

        }

        /// <summary>
        /// Stores the item, then adds it to the display and outputs on the UI thread through
        /// Invoke; items keep accumulating until InvokeClearOpenChestItem ends the batch.
        /// </summary>
        public void InvokeShowOpenChestItem(OpenChestItem openChestItem_)
        {
            openChestItem = openChestItem_;

            this.Invoke(new showOpenChestItemDelegate(showOpenChestItem));
        }
        delegate void showOpenChestItemDelegate();
        void showOpenChestItem()
        {
            // The label shows the time of the latest item, while the macro header carries the time
            // of the first item in the batch.
            openChestTimeLabel.Text = openChestItem.time.ToLongTimeString();
            if ( openChestItemLink == null )
            {
                openChestItemLink = new List<string>();
                if ( outputCommandFileCheckBox.Checked )
                {
                    outputItemLinkToCommandFile("+++ 開けた時刻 " + openChestTimeLabel.Text + " +++");
                }
            }

            openChestItemTextBox.Text += openChestItem.itemName + Environment.NewLine;
            openChestItemLink.Add(openChestItem.itemLink);
            // outputCommandFile checks the output box itself, so this writes nothing while output
            // is off.
            outputItemLinkToCommandFile(openChestItem.itemLink);

            // 空だったらリスト生成
            if ( openChestItemLinkOnClipboard == null )
            {
                openChestItemLinkOnClipboard = new List<string>();
                openCestItemLinkGroupCount = 1;
            }

            // クリップボードにセットするリスト
            if ( openChestItemLink.Count > 0 )
            {
                // Same chunking as the dice lines, measured on the link text alone; no separator
                // is added between links in a chunk.
                openCestItemLinkLineLength += openChestItemLink.Last().Length;
                if ( openCestItemLinkLineLength > 256 )
                {
                    openChestItemLinkOnClipboard.Add(openChestItemLink.Last());
                    openCestItemLinkLineLength = openChestItemLink.Last().Length;
                }
                else
                {
                    if ( openChestItemLinkOnClipboard.Count > 0 )
                    {
                        openChestItemLinkOnClipboard[openChestItemLinkOnClipboard.Count - 1] += openChestItemLink.Last();
                    }
                    else
                    {
                        openChestItemLinkOnClipboard.Add(openChestItemLink.Last());
                        openCestItemLinkLineLength = openChestItemLink.Last().Length;
                    }
                }
            }

            openChestItemCopyButton.Text = "箱の中身(" + openCestItemLinkGroupCount + "/" + openChestItemLinkOnClipboard.Count + ")";
        }

        /// <summary>
        /// Same cycling as the dice copy button, with "\n" appended to the copied chunk.
        /// </summary>
        void openChestItemCopyButton_Click(object sender, EventArgs e)
        {
            if ( openCestItemLinkGroupCount > 0 && openChestItemLinkOnClipboard.Count > 0 )
            {
                Clipboard.SetDataObject(openChestItemLinkOnClipboard[openCestItemLinkGroupCount - 1] + "\n", true);
                openCestItemLinkGroupCount++;
                if ( openCestItemLinkGroupCount > openChestItemLinkOnClipboard.Count )
                {
                    openCestItemLinkGroupCount = 1;
                }
                openChestItemCopyButton.Text = "箱の中身(" + openCestItemLinkGroupCount + "/" + openChestItemLinkOnClipboard.Count + ")";
            }
        }

        /// <summary>
        /// Ends the current chest batch on the UI thread, so the next item starts a new link list,
        /// chunk set and file header.
        /// </summary>
        public void InvokeClearOpenChestItem()
        {
            this.Invoke(new clearOpenChestItemDelegate(clearOpenChestItem));
        }
        delegate void clearOpenChestItemDelegate();
        void clearOpenChestItem()
        {
            openChestItemLink = null;
            openChestItemLinkOnClipboard = null;
            openCestItemLinkGroupCount = 0;
            openCestItemLinkLineLength = 0;
            openChestItem = null;
            openChestTimeLabel.Text = "開けた時刻";
            openChestItemTextBox.Text = "";
            if ( outputCommandFileCheckBox.Checked )
            {
                clearItemLinkCommandFile();
            }
        }

        /// <summary>
        /// Resets both panels to their startup texts and the dice chunks to null with index 0,
        /// which makes the copy button do nothing, and empties both macro files when output is on.
        /// </summary>
        void clearButton_Click(object sender, EventArgs e)
        {
            // watchDiceLog is only set by setWatchDiceLog and may still be null.
            if ( watchDiceLog != null)
            {
                watchDiceLog.clearText();
            }
            openChestItemTextBox.Text = string.Empty;
            diceDataTextBox.Text = string.Empty;

            openChestTimeLabel.Text = "開けた時刻";
            diceBaseTimeLabel.Text = "基準時刻";

            // clearOpenChestItem already empties the item-link file when output is on, so that
            // file is emptied again below.
            clearOpenChestItem();

            openChestItemCopyButton.Text = "箱の中身(0/0)";

            diceLogTextOnClipboard = null;
            diceLogTextGroupCount = 0;
            diceLogTextLineLenght = 0;
            diceResultCopyButton.Text = "/ran結果(0/0)";

            if ( outputCommandFileCheckBox.Checked )
            {
                clearItemLinkCommandFile();
                clearRanResultCommandFile();
            }
        }

        public void setWatchDiceLog(WatchDiceLog watchDiceLog_)
        {
            watchDiceLog = watchDiceLog_;
        }

        /// <summary>
        /// Saves the choice, redraws from the last data under the new rule, then rewrites the macro
        /// files from outputRanResult, which showData has just rebuilt.
        /// </summary>
        private void diceValidCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.diceValidCheck = diceValidCheckBox.Checked;
            Properties.Settings.Default.Save();
            if ( diceData != null )
            {
                showData();
            }
            if ( outputCommandFileCheckBox.Checked )
            {
                outputListToCommandFile();
            }
        }

        /// <summary>
        /// Turning output on rewrites both macro files from the data kept in memory, so they match
        /// what is already shown.
        /// </summary>
        private void outputCommandFileCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.commandFileEnable = outputCommandFileCheckBox.Checked;
            Properties.Settings.Default.Save();
            if ( outputCommandFileCheckBox.Checked )
            {
                outputListToCommandFile();
            }
        }

        /// <summary>
        /// When the executable path doesn't exist, a message is shown and the box is unchecked,
        /// which re-enters outputCommandFileCheckBox_CheckedChanged and saves false; the write
        /// calls below then find the box unchecked and write nothing.
        /// </summary>
        void outputListToCommandFile()
        {
            if ( outputCommandFileCheckBox.Checked )
            {
                if ( System.IO.File.Exists(Properties.Settings.Default.everquest2exePath))
                {
                    Properties.Settings.Default.commandFileEnable = outputCommandFileCheckBox.Checked;
                    Properties.Settings.Default.Save();
                }
                else
                { 
                    MessageBox.Show("Everquest2.exeの場所が指定されていません。\nオプション設定から指定してください");
                    outputCommandFileCheckBox.Checked = false;
                }
                if ( openChestItemLink != null )
                {
                    if ( openChestItemLink.Count > 0 )
                    {
                        outputItemLinkListToCommandFile();
                    }
                }
                if ( outputRanResult != null )
                {
                    if ( outputRanResult.Count > 0 )
                    {
                        outputItemRanResultListToCommandFile();
                    }
                }
            }
            else
            {
                Properties.Settings.Default.commandFileEnable = outputCommandFileCheckBox.Checked;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Appends to the item-link file in the executable's folder; skipped when the path setting
        /// is empty.
        /// </summary>
        void outputItemLinkToCommandFile(string itemLink)
        {
            if ( Properties.Settings.Default.everquest2exePath != string.Empty )
            {
                string filename = System.IO.Path.GetDirectoryName(Properties.Settings.Default.everquest2exePath) + System.IO.Path.DirectorySeparatorChar + itemLinkFileName + ".txt";
                outputCommandFile(filename, itemLink);
            }
        }

        /// <summary>
        /// The line is recorded in outputRanResult even when output is off, so a later rewrite can
        /// replay it. Entries 1 to 15 go to file "1", and from the 16th on to file "2".
        /// </summary>
        void outputRanResultToCommandFile(string ranResult)
        {
            outputRanResult.Add(ranResult);
            if ( Properties.Settings.Default.everquest2exePath != string.Empty )
            {
                string filename = string.Empty;
                string parentFolder = System.IO.Path.GetDirectoryName(Properties.Settings.Default.everquest2exePath);
                if ( outputRanResult.Count <= 15 )
                {
                    filename = parentFolder + System.IO.Path.DirectorySeparatorChar + ranResultFileName + "1" + ".txt";
                }
                else
                {
                    filename = parentFolder + System.IO.Path.DirectorySeparatorChar + ranResultFileName + "2" + ".txt";
                }
                outputCommandFile(filename, ranResult);
            }
        }

        /// <summary>
        /// Appends one line, prefixed by the chosen chat command, in UTF-8, and does nothing while
        /// the box is unchecked. Any exception shows a message and unchecks the box, which stops
        /// further writes until it is checked again.
        /// </summary>
        void outputCommandFile(string fileName, string outputText)
        {
            if ( outputCommandFileCheckBox.Checked )
            {
                try
                {
                    string chatType = chatTypeComboBox.Text;
                    string command = chatType + " " + outputText;
                    using ( System.IO.StreamWriter sw
                        = new System.IO.StreamWriter(fileName, true, System.Text.Encoding.GetEncoding("UTF-8")) )
                    {
                        sw.WriteLine(command);
                    }
                }
                catch
                {
                    MessageBox.Show("マクロファイルに書き込みできません。1");
                    outputCommandFileCheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// Overwrites both result files with a single space line and empties outputRanResult, only
        /// while output is on.
        /// </summary>
        void clearRanResultCommandFile()
        {
            if ( outputCommandFileCheckBox.Checked )
            {
                string parentFolder = System.IO.Path.GetDirectoryName(Properties.Settings.Default.everquest2exePath);

                string[] filename = {
                parentFolder + System.IO.Path.DirectorySeparatorChar + ranResultFileName + "1" + ".txt",
                parentFolder + System.IO.Path.DirectorySeparatorChar + ranResultFileName + "2" + ".txt" };
                outputRanResult.Clear();
                foreach ( string file in filename )
                {
                    try
                    {
                        using ( System.IO.StreamWriter sw
                                = new System.IO.StreamWriter(file, false, System.Text.Encoding.GetEncoding("UTF-8")) )
                        {
                            sw.WriteLine(" ");
                        }
                    }
                    catch
                    {
                        MessageBox.Show("マクロファイルに書き込みできません。2");
                        outputCommandFileCheckBox.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Same reset for the item-link file; the in-memory link list is left as it is.
        /// </summary>
        void clearItemLinkCommandFile()
        {
            if ( outputCommandFileCheckBox.Checked )
            {
                string parentFolder = System.IO.Path.GetDirectoryName(Properties.Settings.Default.everquest2exePath);

                string file = parentFolder + System.IO.Path.DirectorySeparatorChar + itemLinkFileName + ".txt";
                try
                {
                    using ( System.IO.StreamWriter sw
                           = new System.IO.StreamWriter(file, false, System.Text.Encoding.GetEncoding("UTF-8")) )
                    {
                        sw.WriteLine(" ");
                    }
                }
                catch
                {
                    MessageBox.Show("マクロファイルに書き込みできません。3");
                    outputCommandFileCheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// Saves the chosen command and, with output on, rewrites both files so existing lines
        /// carry the new prefix.
        /// </summary>
        private void chatTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.outputChatType = chatTypeComboBox.Text;
            Properties.Settings.Default.Save();
            if ( outputCommandFileCheckBox.Checked )
            {
                outputListToCommandFile();
            }
        }

        /// <summary>
        /// Rewrites the item-link file from openChestItemLink: a space line, the time header, then
        /// one line per link, each prefixed with the current chat command.
        /// </summary>
        void outputItemLinkListToCommandFile()
        {
            if ( outputCommandFileCheckBox.Checked )
            {
                string parentFolder = System.IO.Path.GetDirectoryName(Properties.Settings.Default.everquest2exePath);

                string filename = parentFolder + System.IO.Path.DirectorySeparatorChar + itemLinkFileName + ".txt";
                try
                {
                    using ( System.IO.StreamWriter sw
                        = new System.IO.StreamWriter(filename, false, System.Text.Encoding.GetEncoding("UTF-8")) )
                    {
                        sw.WriteLine(" ");
                        sw.WriteLine(chatTypeComboBox.Text + " " + "+++ 開けた時刻 " + openChestTimeLabel.Text + " +++");
                        foreach ( string item in openChestItemLink )
                        {
                            string command = chatTypeComboBox.Text + " " + item;
                            sw.WriteLine(command);
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("マクロファイルに書き込みできません。4");
                    outputCommandFileCheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// Rewrites the result files from outputRanResult: a space line, then the first 15 entries
        /// to file "1" and any further entries to file "2", the same split
        /// outputRanResultToCommandFile uses. File "2" is not touched when there are 15 entries or
        /// fewer.
        /// </summary>
        void outputItemRanResultListToCommandFile()
        {
            if ( outputCommandFileCheckBox.Checked )
            {
                string filename = string.Empty;

                string parentFolder = System.IO.Path.GetDirectoryName(Properties.Settings.Default.everquest2exePath);

                try
                {
                    filename = parentFolder + System.IO.Path.DirectorySeparatorChar + ranResultFileName + "1" + ".txt";
                    if ( 0 < outputRanResult.Count )
                    {
                        using ( System.IO.StreamWriter sw
                                    = new System.IO.StreamWriter(filename, false, System.Text.Encoding.GetEncoding("UTF-8")) )
                        {
                            sw.WriteLine(" ");
                            int outputCount = 15;
                            if ( outputRanResult.Count <= outputCount )
                            {
                                outputCount = outputRanResult.Count;
                            }

                            for ( int i = 0; i < outputCount; i++ )
                            {
                                string command = chatTypeComboBox.Text + " " + outputRanResult[i];
                                sw.WriteLine(command);
                            }
                        }
                    }
                    if ( outputRanResult.Count > 15 )
                    {
                        filename = parentFolder + System.IO.Path.DirectorySeparatorChar + ranResultFileName + "2" + ".txt";
                        using ( System.IO.StreamWriter sw
                            = new System.IO.StreamWriter(filename, false, System.Text.Encoding.GetEncoding("UTF-8")) )
                        {
                            sw.WriteLine(" ");
                            for ( int i = 15; i < outputRanResult.Count; i++ )
                            {
                                string command = chatTypeComboBox.Text + " " + outputRanResult[i];
                                sw.WriteLine(command);
                            }
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("マクロファイルに書き込みできません。5");
                    outputCommandFileCheckBox.Checked = false;
                }
            }
        }

        /// <summary>
        /// Copies the distance into the setting; unlike the other handlers it does not call Save
        /// here.
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            Properties.Settings.Default.diceFormSplit = splitContainer1.SplitterDistance;
        }

        /// <summary>
        /// ClientSize is bound to wathDiceFormSize with OnPropertyChanged, so minimizing can change
        /// that setting; on the first Resize after a minimize, the recorded tmpSize is written back
        /// to the setting and to the window.
        /// </summary>
        private void WatchDiceForm_Resize(object sender, EventArgs e)
        {
            if ( WindowState == FormWindowState.Minimized )
            {
                minimized = true;
            }
            else
            {
                if ( minimized )
                {
                    minimized = false;
                    Properties.Settings.Default.wathDiceFormSize = tmpSize;
                    Properties.Settings.Default.Save();
                    this.Size = tmpSize;
                    this.ClientSize = tmpSize;
                }
            }
        }

        /// <summary>
        /// Records the size only when a resize ends outside the minimized state, so a minimized
        /// size is not stored here.
        /// </summary>
        private void WatchDiceForm_ResizeEnd(object sender, EventArgs e)
        {
            if ( WindowState != FormWindowState.Minimized )
            {
                tmpSize = ClientSize;
            }
        }

        /// <summary>
        /// Seeds tmpSize with the initial client size, for a window minimized before any resize has
        /// ended.
        /// </summary>
        private void WatchDiceForm_Shown(object sender, EventArgs e)
        {
            tmpSize = ClientSize;
        }

        /// <summary>
        /// Changes only the flag; unlike invokeShowWatchingStateText it does not refresh the label.
        /// </summary>
        public void setWatching(bool state)
        {
            isWatching = state;
        }
    }
}
