/*
 * Polls a configured log folder on a background thread, follows whichever log file was written
 * most recently, and turns each newly appended line into chat, loot or dice records stored through
 * the table adapters. watchLog repeats a cycle every three seconds. getNewestFilePath picks the
 * file, openLogFileToEnd reopens only when that file changes and skips its existing lines, and
 * readLog parses whatever was appended and returns flags that tell the form which views to
 * refresh. Dice rolls wait in two WatchDiceLog buffers until a matching loot line arrives; they
 * are then written with that loot and cleared. ClearTypeForm is a small dialog that chooses which
 * stored logs to erase and saves that choice in settings.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace EQ2LootManager
{
    class EQ2LogFileWatcher : IDisposable
    {
        /// <summary>
        /// The stream and reader stay open between polls, so each readLog call resumes right after
        /// the last line read in the previous pass.
        /// </summary>
        private FileStream fs;
        private StreamReader sr;
        private string fileName;
        /// <summary>
        /// Line number within the current file, reset to 0 when another file is opened. Skipped
        /// lines are counted too, so stored rows match positions in the file.
        /// </summary>
        private int row;
        /// <summary>
        /// Zone from the most recent entered-zone line, stamped onto every LogLine built
        /// afterwards.
        /// </summary>
        private string nowZone;
        private EQ2LootManagerDBDataSetTableAdapters.LootDataTableAdapter lootTableAdapter;
        private EQ2LootManagerDBDataSetTableAdapters.LottoDataTableAdapter lottoTableAdapter;
        private EQ2LootManagerChatDBDataSetTableAdapters.ChatDataTableAdapter chatTableAdapter;
        private LootLogParser lootLogParser;
        /// <summary>
        /// Volatile because RequestStop sets it from another thread while the watch loop reads it.
        /// </summary>
        private volatile bool shoudStop;
        private Thread thread;
        private Form1 form;
        /// <summary>
        /// Holds "Ran" rolls until the next normal drop; the NBG buffer below holds "NBGDice" rolls
        /// until an "NBG" drop.
        /// </summary>
        private WatchDiceLog ranDiceLog;
        private WatchDiceLog nbgDiceLog;
        /// <summary>
        /// True from an "OpenExquisiteChest" line until the first matched line that is not
        /// "OpenChestItem". Item lines reach the dice form only while it is set.
        /// </summary>
        private bool isOpenExquisiteChest;
        private WatchDiceForm watchDiceForm;
        /// <summary>
        /// Flags are OR-ed together, so one pass can report both chat and loot changes.
        /// </summary>
        [Flags]
        enum ChangeStatus
        {
            None = 0, Chat = 1, Loot = 2,
        }
        private static readonly object syncObject = new object();
        /// <summary>
        /// Only stores the adapters and form; no file is opened until the watch thread runs.
        /// </summary>
        public EQ2LogFileWatcher(Form1 form_, EQ2LootManagerDBDataSetTableAdapters.LootDataTableAdapter lootTableAdapter_,
            EQ2LootManagerDBDataSetTableAdapters.LottoDataTableAdapter lottoTableAdapter_, 
            EQ2LootManagerChatDBDataSetTableAdapters.ChatDataTableAdapter chatTableAdapter_)
        {
            this.fileName = string.Empty;
            this.fs = null;
            this.sr = null;

            this.lootTableAdapter = lootTableAdapter_;
            this.lottoTableAdapter = lottoTableAdapter_;
            this.chatTableAdapter = chatTableAdapter_;
            this.lootLogParser = new LootLogParser();
            this.shoudStop = false;
            this.form = form_;
            this.ranDiceLog = new WatchDiceLog();
            this.nbgDiceLog = new WatchDiceLog();
            this.isOpenExquisiteChest = false;

            this.watchDiceForm = null;
            this.row = 0;
            this.nowZone = string.Empty;
        }
        #region IDisposable メンバ
        /// <summary>
        /// Closes the streams first and then aborts the watch thread if it is still running.
        /// </summary>
        void IDisposable.Dispose()
        {
            this.close();
            if (this.thread != null && this.thread.IsAlive)
            {
                this.thread.Abort();
            }
            
        }
        ~EQ2LogFileWatcher()
        {
            this.close();
            if (this.thread != null && this.thread.IsAlive)
            {
                this.thread.Abort();
            }
        }
        #endregion

        /// <summary>
        /// Clears the stop flag and starts a new thread on each call, replacing the stored
        /// reference to any earlier thread.
        /// </summary>
        public void ThreadStart()
        {
            this.shoudStop = false;
            this.thread = new Thread(new ThreadStart(watchLog));
            this.thread.Start();
        }
        /// <summary>
        /// The loop runs while the LogFolder setting is non-empty and no stop was requested.
        /// Example: with no matching files, close() calls RequestStop because this thread is alive,
        /// so the continue rechecks the condition and the loop exits.
        /// </summary>
        private void watchLog()
        {
            try
            {
                string newestFileName = string.Empty;
                ChangeStatus changeStatus;
                while (EQ2LootManager.Properties.Settings.Default.LogFolder != string.Empty && !shoudStop)
                {
                    newestFileName = this.getNewestFilePath(EQ2LootManager.Properties.Settings.Default.LogFolder);
                    if (newestFileName == string.Empty)
                    {
                        this.close();
                        this.form.invokeWatchStop();
                        MessageBox.Show("フォルダにEQ2のログファイルが存在しません。\nログ監視を停止します。");
                        continue;
                    }
                    // Must come before readLog because it creates the reader when the newest file
                    // changes; a freshly opened file yields only lines appended after the skip.
                    this.openLogFileToEnd(newestFileName);
                    changeStatus = readLog(newestFileName);
                    if (changeStatus.HasFlag(ChangeStatus.Loot))
                    {
                        this.form.invokeUpdateNewLootDataFromWatchingLog();
                    }
                    if (changeStatus.HasFlag(ChangeStatus.Chat))
                    {
                        this.form.invokeUpdateNewChatDataFromWatchingLog();
                    }
                    // Three-second pause between polls; a stop request takes effect at the next
                    // condition check.
                    Thread.Sleep(3000);
                }
                // Clears the displayed file name once the loop ends normally.
                this.form.invokePrintWatchingFileName(string.Empty);
            }
            catch (Exception e)
            {
                // Any exception stops watching: streams are closed, the form is told, and the full
                // exception text is shown.
                this.close();
                this.form.invokeWatchStop();
                MessageBox.Show("なんだかいろいろな事情でログ監視を停止します。\n再開するには再度ログ監視をONにしてください。\n\n" + e.ToString());

                if (this.thread.IsAlive)
                {
                    this.thread.Abort();
                }
            }
        }
        public void RequestStop()
        {
            this.shoudStop = true;
        }

        /// <summary>
        /// Reads until ReadLine returns null, which is the current end of file. The zone is updated
        /// before the pattern is chosen, so a line that enters a zone already carries the new zone.
        /// Lines with no matching pattern only advance the row and zone.
        /// </summary>
        private ChangeStatus readLog(string fileName_)
        {
            LogLine logLine = null; //1行のログ
            string textLine = string.Empty; //ログの1行を文字列で入れる
            ChangeStatus changeStatus = ChangeStatus.None;
            while ((textLine = this.sr.ReadLine()) != null)
            {
                this.row++;

                string enteredZone = this.lootLogParser.getEnteredZone(textLine);
                if(enteredZone != string.Empty)
                {
                    this.nowZone = enteredZone;
                }

                string logPattern = this.lootLogParser.selectLogLinePattern(textLine,false);
                if (logPattern != string.Empty)
                {
                    if (logPattern == "OpenExquisiteChest")
                    {//一連のログ出力の元（Exquisite～） 
                        this.isOpenExquisiteChest = true;
                        // The dice form is touched only once its handle exists, since the Invoke
                        // calls marshal to its UI thread.
                        if (watchDiceForm != null && watchDiceForm.IsHandleCreated)
                        {
                            this.watchDiceForm.InvokeClearOpenChestItem();
                        }
                    }
                    else if (logPattern == "OpenChestItem" && this.isOpenExquisiteChest)
                    {
                        if (watchDiceForm != null && watchDiceForm.IsHandleCreated)
                        {
                            OpenChestItem openChestItem = this.lootLogParser.getOpenChestItem(textLine);
                            if (openChestItem != null)
                            {
                                this.watchDiceForm.InvokeShowOpenChestItem(openChestItem);
                            }
                        }
                    }
                    else if (this.isOpenExquisiteChest && logPattern != "OpenChestItem")
                    {//Exquisite出力後、Itemの出力以外が来たら終了（C謎武器破壊の対策）
                        this.isOpenExquisiteChest = false;
                    }
                    // Clears NBG rolls before this line is parsed, so only rolls after the newest
                    // start are tied to the next "NBG" drop.
                    if (logPattern == "NBGDiceStart")
                    {//新たにNBG開始判定が出た場合は、ログクリアしておく。
                        this.nbgDiceLog.clearText();
                    }

                    logLine = new LogLine(textLine, this.fileName, this.nowZone, logPattern, this.row);
                    if (logLine != null)
                    {
                        LogData logData = lootLogParser.setLogData(logLine);
                        if (logData != null)
                        {
                            if (logData is ChatData)
                            {
                                ((ChatData)logData).setDataToDB(chatTableAdapter);
                                changeStatus |= ChangeStatus.Chat;
                            }
                            else if (logData is LootItemData)
                            {
                                // For a normal drop, the buffered rolls are first written to the
                                // lotto table with the loot time and item ID. getLootType then
                                // picks the result; with none, the loot is stored with an empty
                                // type and a value of 0.
                                if (logPattern == "Self" || logPattern == "Other" || logPattern == "SoloCollection")
                                {//通常ドロップ
                                    this.ranDiceLog.setDataToDB(lottoTableAdapter,
                                        ((LootItemData)logData).lootDateTime,
                                        ((LootItemData)logData).itemID);
                                    DiceLogData rlogData = this.ranDiceLog.getLootType(); //ランダム処理
                                    string lootType = string.Empty;
                                    int ranValue = 0;
                                    if (rlogData != null)
                                    {
                                        lootType = rlogData.type;
                                        ranValue = rlogData.ranValue;
                                    }

                                    ((LootItemData)logData).setDataToDB(lootTableAdapter, lootType,ranValue);
                                    // Clearing after each drop stops rolls from one item carrying
                                    // over to the next.
                                    this.ranDiceLog.clearText();
                                    changeStatus |= ChangeStatus.Loot;
                                }
                                else if (logPattern == "NBG")
                                {//NBG
                                    this.nbgDiceLog.setDataToDB(lottoTableAdapter,
                                        ((LootItemData)logData).lootDateTime,
                                        ((LootItemData)logData).itemID);
                                    DiceLogData ndlogData = this.nbgDiceLog.getLootType(); //ランダム処理
                                    string lootType = string.Empty;
                                     int ranValue = 0;
                                    if (ndlogData != null)
                                    {
                                        lootType = ndlogData.type;
                                        ranValue = ndlogData.ranValue;
                                    }
                                    ((LootItemData)logData).setDataToDB(lootTableAdapter, lootType,ranValue);
                                    this.nbgDiceLog.clearText();
                                    changeStatus |= ChangeStatus.Loot;
                                }
                            }
                            else if (logData is DiceLogData)
                            {
                                // "Ran" rolls are also shown on the dice form as they arrive;
                                // "NBGDice" rolls are only buffered.
                                if (logPattern == "Ran")
                                {
                                    this.ranDiceLog.add((DiceLogData)logData);
                                    this.ranDiceLog.show();
                                }
                                else if (logPattern == "NBGDice")
                                {
                                    this.nbgDiceLog.add((DiceLogData)logData);
                                }
                            }
                        }
                    }
                }
            }
            return changeStatus;
        }

        /// <summary>
        /// Does nothing when the newest file is unchanged, which keeps the reader positioned
        /// between polls.
        /// </summary>
        private void openLogFileToEnd(string fileName_)
        {
            if (fileName != fileName_)
            {//開くファイルが変わったとき
                fileName = fileName_;
                form.invokePrintWatchingFileName(fileName);

                if (fs != null)
                {
                    fs.Close();
                }
                if (sr != null)
                {
                    sr.Close();
                }
                fileName = fileName_;
                row = 0;//初期化

                // FileShare.ReadWrite lets the file be opened while another process keeps writing
                // to it.
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 4096, FileOptions.SequentialScan);
                sr = new StreamReader(fs);
                string textLine = string.Empty;

                //ファイルの最後の行まで読み、無効な行を捨てる。

                while ((textLine = sr.ReadLine()) != null)
                {
                    // Old lines are not parsed as records, but they still advance the row and set
                    // the current zone.
                    this.row++;
                    string enteredZone = this.lootLogParser.getEnteredZone(textLine);
                    if (enteredZone != string.Empty)
                    {
                        this.nowZone = enteredZone;
                    }
                }
            }
        }
        /// <summary>
        /// Besides closing both streams, this asks a running watch thread to stop, so every path
        /// that calls it also ends polling. The references are not cleared.
        /// </summary>
        public void close()
        {
            if (fs != null)
            {
                fs.Close();
            }
            if (sr != null)
            {
                sr.Close();
            }
            if (this.thread != null && this.thread.IsAlive)
            {
                this.RequestStop();
            }
        }
        /// <summary>
        /// Returns the eq2log_*.txt file with the latest last-write time, or an empty string when
        /// none exist. Example: a at 10:00 and b at 10:05 gives b; on a tie the file listed first
        /// wins.
        /// </summary>
        private string getNewestFilePath(string folderPath)
        {
            //フォルダのファイルリストを取得
            string[] files = Directory.GetFiles(folderPath, "eq2log_*.txt");

            //一番新しいファイルを見つける
            string newestFileName = string.Empty;
            if (0 != files.Length)
            {
                newestFileName = files[0];
                int compare;
                foreach (string file in files)
                {
                    compare = DateTime.Compare(File.GetLastWriteTime(newestFileName), File.GetLastWriteTime(file));
                    // A result of -1 means the current pick is older than this file, so the file
                    // replaces it.
                    if (compare == -1)
                    {
                        newestFileName = file;
                    }
                }
            }
            return newestFileName;
        }

        /// <summary>
        /// A null form is accepted and passed to the Ran buffer. Only a non-null form is given the
        /// Ran buffer back, so it can work with the rolls.
        /// </summary>
        public void setDiceLogForm(WatchDiceForm diceForm)
        {
            this.watchDiceForm = diceForm;
            this.ranDiceLog.setForm(diceForm);

            if (diceForm != null)
            {
                this.watchDiceForm.setWatchDiceLog(this.ranDiceLog);
            }
        }
    }

    /// <summary>
    /// Dialog that picks which stored logs, loot and/or chat, to erase. Both checkboxes are bound
    /// to settings and start from their saved values.
    /// </summary>
    public class ClearTypeForm : Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.CheckBox lootLogCheckBox;

        private System.Windows.Forms.CheckBox chatLogCheckBox;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button okLogTypeButton;
        private System.Windows.Forms.Button cancelLogTypeButton;

        //protectedメソッドのオーバーライド
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.okLogTypeButton = new System.Windows.Forms.Button();
            this.cancelLogTypeButton = new System.Windows.Forms.Button();
            this.chatLogCheckBox = new System.Windows.Forms.CheckBox();
            this.lootLogCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(9, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(162, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "チェックをつけたログを消去します。";
            // 
            // okLogTypeButton
            // 
            this.okLogTypeButton.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.okLogTypeButton.Location = new System.Drawing.Point(124, 57);
            this.okLogTypeButton.Name = "okLogTypeButton";
            this.okLogTypeButton.Size = new System.Drawing.Size(75, 23);
            this.okLogTypeButton.TabIndex = 3;
            this.okLogTypeButton.Text = "消去";
            this.okLogTypeButton.UseVisualStyleBackColor = true;
            this.okLogTypeButton.Click += new System.EventHandler(this.okLogTypeButton_Click);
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
            // chatLogCheckBox
            // 
            this.chatLogCheckBox.AutoSize = true;
            this.chatLogCheckBox.Checked = global::EQ2LootManager.Properties.Settings.Default.clearChatLogCheckBox;
            this.chatLogCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::EQ2LootManager.Properties.Settings.Default, "clearChatLogCheckBox", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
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
            this.lootLogCheckBox.Checked = global::EQ2LootManager.Properties.Settings.Default.clearLootLogCheckBox;
            this.lootLogCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::EQ2LootManager.Properties.Settings.Default, "clearLootLogCheckBox", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lootLogCheckBox.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lootLogCheckBox.Location = new System.Drawing.Point(43, 32);
            this.lootLogCheckBox.Name = "lootLogCheckBox";
            this.lootLogCheckBox.Size = new System.Drawing.Size(54, 19);
            this.lootLogCheckBox.TabIndex = 0;
            this.lootLogCheckBox.Text = "ルート";
            this.lootLogCheckBox.UseVisualStyleBackColor = true;
            this.lootLogCheckBox.CheckedChanged += new System.EventHandler(this.lootLogCheckBox_CheckedChanged);
            // 
            // ClearTypeForm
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
            this.Name = "ClearTypeForm";
            this.Text = "ログの選択";
            this.ResumeLayout(false);
            this.PerformLayout();


        }

        /// <summary>
        /// True only after the cancel button; the caller reads it once the dialog closes. With no
        /// control box, the two buttons are the intended ways out.
        /// </summary>
        public bool isCanceled
        {
            get;
            set;
        }
        /// <summary>
        /// The OK state is set after InitializeComponent because the checkboxes may already be
        /// checked from settings.
        /// </summary>
        public ClearTypeForm()
        {
            InitializeComponent();
            isCanceled = false;
            this.setOKButtonEnable();
        }

        private void cancelLogTypeButton_Click(object sender, EventArgs e)
        {
            this.isCanceled = true;
            this.Close();
        }

        /// <summary>
        /// Copies the checks into settings and saves them, so the choice persists even though the
        /// bindings already update on change.
        /// </summary>
        private void okLogTypeButton_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.clearLootLogCheckBox = this.lootLogCheckBox.Checked;
            Properties.Settings.Default.clearChatLogCheckBox = this.chatLogCheckBox.Checked;
            Properties.Settings.Default.Save();
            this.Close();
        }

        private void chatLogCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.setOKButtonEnable();
        }
        private void lootLogCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.setOKButtonEnable();
        }
        /// <summary>
        /// OK is disabled whenever both boxes are unchecked, so the dialog cannot confirm an empty
        /// selection.
        /// </summary>
        private void setOKButtonEnable()
        {
            if (this.chatLogCheckBox.Checked == false && this.lootLogCheckBox.Checked == false)
            {
                this.okLogTypeButton.Enabled = false;
            }
            else
            {
                this.okLogTypeButton.Enabled = true;
            }
        }
    }

}
