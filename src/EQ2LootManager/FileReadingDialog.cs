/*
 * Shows progress while log files are parsed on a background thread, and writes the parsed lines
 * into the loot, lotto and chat tables. When the form is shown it creates the shared Table and
 * starts a Producer, which reports file sizes back through invokeAddFileSize. A 50 ms timer on the
 * UI thread drains the Table in slices of about 100 ms each and passes each line to
 * setLogLineToDB. The progress bar advances by the bytes of the lines taken. Cancelling, or an
 * insert that fails, stops the producer and discards the lines still queued. The dialog closes
 * once the Table stops reporting itself open.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;

namespace EQ2LootManager
{
    /// <summary>
    /// ログファイルの読み込み中に出すダイアログです。
    /// Producer が解析して Table に置いた LogLine を取り出し、ログ監視(EQ2LogFileWatcher.readLog)と同じ決まりでデータベースに入れます。
    /// Table が閉じられて空になったら自分で閉じます。
    /// </summary>
    public class FileReadingDialog : Form
    {
        private string[] fileNames;
        private EQ2LootManagerDBDataSetTableAdapters.LootDataTableAdapter lootTableAdapter;
        private EQ2LootManagerDBDataSetTableAdapters.LottoDataTableAdapter lottoTableAdapter;
        private EQ2LootManagerChatDBDataSetTableAdapters.ChatDataTableAdapter chatTableAdapter;
        /// <summary>
        /// Replaced with a new parser whenever an incoming line comes from a different file, so
        /// parser state from one file never carries into the next.
        /// </summary>
        private LootLogParser lootLogParser;
        // lootLogParser が読んでいるファイル
        private string parsingFileName;
        /// <summary>
        /// /ran rolls and need/greed rolls are collected separately until a loot line picks its
        /// winner from one of them and clears it.
        /// </summary>
        private WatchDiceLog ranDiceLog;
        private WatchDiceLog nbgDiceLog;
        private Table table;
        private Producer producer;

        // 読み込むファイルの大きさの合計と、取り出した行の大きさの合計
        private long totalFileSize;
        /// <summary>
        /// This is an estimate built from the UTF-8 length of each line taken plus one newline, so
        /// it can differ from the real file bytes. showProgress caps it at the total.
        /// </summary>
        private long readSize;
        // 取り出した行数
        private int readLineNum;
        /// <summary>
        /// Once this is set, lines are still taken from the Table and counted toward progress, but
        /// they are no longer inserted.
        /// </summary>
        private bool isCanceled;

        /// <summary>
        /// Lets the producer thread marshal size updates onto the UI thread through Control.Invoke.
        /// </summary>
        private delegate void addFileSizeDelegate(long fileSize);

        private ProgressBar readingProgressBar;
        private Label readingLabel;
        private Button cancelButton;
        private Timer readingTimer;
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            this.readingProgressBar = new System.Windows.Forms.ProgressBar();
            this.readingLabel = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.readingTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // readingLabel
            // 
            this.readingLabel.AutoSize = true;
            this.readingLabel.Location = new System.Drawing.Point(12, 12);
            this.readingLabel.Name = "readingLabel";
            this.readingLabel.TabIndex = 0;
            this.readingLabel.Text = "ログファイルを読み込んでいます。";
            // 
            // readingProgressBar
            // 
            this.readingProgressBar.Location = new System.Drawing.Point(12, 36);
            this.readingProgressBar.Maximum = 1000;
            this.readingProgressBar.Name = "readingProgressBar";
            this.readingProgressBar.Size = new System.Drawing.Size(296, 23);
            this.readingProgressBar.TabIndex = 1;
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(233, 68);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // readingTimer
            // 
            this.readingTimer.Interval = 50;
            this.readingTimer.Tick += new System.EventHandler(this.readingTimer_Tick);
            // 
            // FileReadingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 125);
            this.ControlBox = false;
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.readingProgressBar);
            this.Controls.Add(this.readingLabel);
            this.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FileReadingDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ログファイルの読み込み";
            this.Shown += new System.EventHandler(this.FileReadingDialog_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public FileReadingDialog(string[] fileNames_,
            EQ2LootManagerDBDataSetTableAdapters.LootDataTableAdapter lootTableAdapter_,
            EQ2LootManagerDBDataSetTableAdapters.LottoDataTableAdapter lottoTableAdapter_,
            EQ2LootManagerChatDBDataSetTableAdapters.ChatDataTableAdapter chatTableAdapter_)
        {
            InitializeComponent();

            fileNames = fileNames_;
            lootTableAdapter = lootTableAdapter_;
            lottoTableAdapter = lottoTableAdapter_;
            chatTableAdapter = chatTableAdapter_;
            lootLogParser = new LootLogParser();
            ranDiceLog = new WatchDiceLog();
            nbgDiceLog = new WatchDiceLog();
            totalFileSize = 0;
            readSize = 0;
            readLineNum = 0;
            isCanceled = false;
        }

        private void FileReadingDialog_Shown(object sender, EventArgs e)
        {
            //解析スレッドを始めて、Tableに置かれた行を取りに行く
            table = new Table();
            // Created here rather than in the constructor because the producer calls Invoke on
            // this form, which needs the window handle that exists once the form is shown.
            producer = new Producer(table, fileNames, this);
            producer.ThreadStart();
            readingTimer.Start();
        }

        /// <summary>
        /// 読み込むファイルの大きさを進み具合の全体に足します。(Producerのスレッドから呼ばれる)
        /// </summary>
        public void invokeAddFileSize(long fileSize)
        {
            // Invoke blocks the producer thread until addFileSize has run on the UI thread, so
            // totalFileSize is only changed on that thread.
            this.Invoke(new addFileSizeDelegate(addFileSize), fileSize);
        }

        private void addFileSize(long fileSize)
        {
            totalFileSize += fileSize;
            showProgress();
        }

        private void showProgress()
        {
            if (totalFileSize > 0)
            {
                // Scales the bytes read to the bar's 0 to 1000 range. For example, 500,000 of
                // 2,000,000 bytes gives 500,000 * 1000 / 2,000,000 = 250. Math.Min holds the value
                // at 1000 when the estimate runs past the total.
                readingProgressBar.Value = (int)(Math.Min(readSize, totalFileSize) * readingProgressBar.Maximum / totalFileSize);
            }
            readingLabel.Text = "ログファイルを読み込んでいます。(" + readLineNum + "行)";
        }

        private void readingTimer_Tick(object sender, EventArgs e)
        {
            //画面が止まらないように、少しずつ取り出す
            Stopwatch stopwatch = Stopwatch.StartNew();
            // The loop stops when the queue is empty or after about 100 ms. Lines left over wait
            // for later ticks, which keeps the window repainting.
            while (table.getQueueCount() > 0 && stopwatch.ElapsedMilliseconds < 100)
            {
                LogLine logLine = (LogLine)table.take();
                if (!isCanceled)
                {
                    try
                    {
                        setLogLineToDB(logLine);
                        readLineNum++;
                    }
                    catch (Exception ex)
                    {
                        //入れられなかったら読み込みを止めて知らせる。残りの行は入れずに捨てる
                        cancelButton_Click(this, EventArgs.Empty);
                        // The timer is stopped while the message box is open, because the box
                        // pumps messages and ticks would otherwise run during it. Restarting the
                        // timer lets later ticks drain and discard the rest of the queue.
                        readingTimer.Stop();
                        MessageBox.Show("ログをデータベースに入れられませんでした。読み込みを中止します。\n\n" + ex.Message);
                        readingTimer.Start();
                    }
                }
                // Counted for discarded lines too, so the bar still reaches its end after a
                // cancel.
                readSize += Encoding.UTF8.GetByteCount(logLine.line) + Environment.NewLine.Length;
            }
            showProgress();

            // The dialog closes only when isOpen returns false, and only after this tick's lines
            // have been taken.
            if (!table.isOpen())
            {
                readingTimer.Stop();
                Close();
            }
        }

        //1行をログ監視と同じ決まりでデータベースに入れる
        private void setLogLineToDB(LogLine logLine)
        {
            if (logLine.pattern == "NBGDiceStart")
            {//新たにNBG開始判定が出た場合は、ログクリアしておく。
                nbgDiceLog.clearText();
            }

            if (logLine.fileName != parsingFileName)
            {//ファイルごとに座標なしから始める(前のファイルの現在地を持ち越さない)
                lootLogParser = new LootLogParser();
                parsingFileName = logLine.fileName;
            }

            // Only ChatData, LootItemData and DiceLogData results are acted on; any other result
            // writes nothing.
            LogData logData = lootLogParser.setLogData(logLine);
            if (logData is ChatData)
            {
                ((ChatData)logData).setDataToDB(chatTableAdapter);
            }
            else if (logData is LootItemData)
            {
                //通常ドロップは/ran、NBGは必要・欲ばりのサイコロから落札者を決める
                WatchDiceLog diceLog = (logLine.pattern == "NBG") ? nbgDiceLog : ranDiceLog;
                LootItemData lootItemData = (LootItemData)logData;
                diceLog.setDataToDB(lottoTableAdapter, lootItemData.lootDateTime, lootItemData.itemID);
                DiceLogData diceLogData = diceLog.getLootType();
                string lootType = string.Empty;
                int ranValue = 0;
                if (diceLogData != null)
                {
                    lootType = diceLogData.type;
                    ranValue = diceLogData.ranValue;
                }
                lootItemData.setDataToDB(lootTableAdapter, lootType, ranValue);
                // Clearing after each loot line keeps one item's rolls from being reused for the
                // next.
                diceLog.clearText();
            }
            else if (logData is DiceLogData)
            {
                if (logLine.pattern == "Ran")
                {
                    ranDiceLog.add((DiceLogData)logData);
                }
                else if (logLine.pattern == "NBGDice")
                {
                    nbgDiceLog.add((DiceLogData)logData);
                }
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            //解析を止める。Tableに残った行は入れずに捨てる
            isCanceled = true;
            // Disabling the button prevents a second click from sending another stop request.
            cancelButton.Enabled = false;
            producer.RequestStop();
        }
    }
}
