/*
 * Sets up the main form, keeps the loot and chat date ranges and calendars in step, and handles
 * the menu, grid and loot-filter events. The constructor fills a filter-expression slot for each
 * checkbox from the saved settings; the CheckedChanged handlers then rewrite a slot and refilter
 * the loot view. Each slot stays null until the constructor fills it, so handlers that fire while
 * the saved checkbox states are being applied do nothing. Form1_Load reads the first batch of data
 * and restores menu states. Closing always goes through applicationClosing, which a flag lets run
 * only once.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Text;
using EQ2LootManager.Properties;

namespace EQ2LootManager
{
    public partial class Form1 : Form
    {
        #region 期間とカレンダー

        /// <summary>
        /// Sets the view, label and calendar to the whole current month. DaysInMonth picks the last
        /// day, so a 30-day month ends on day 30 and February follows leap years. The end time is
        /// 23:59:59 so that records from late on the last day stay inside the range.
        /// </summary>
        private void setThisMonth(MonthCalendar calendar, Label periodLabel, ViewCondition view)
        {
            DateTime now = DateTime.Now;
            DateTime firstDay = new DateTime(now.Year, now.Month, 1, 0, 0, 0);
            DateTime lastDay = new DateTime(now.Year, now.Month, DateTime.DaysInMonth(now.Year, now.Month), 23, 59, 59);

            // The ViewCondition is updated before the label is built, because the label text is
            // read back from it.
            view.startDate = firstDay;
            view.endDate = lastDay;
            periodLabel.Text = view.startDate.ToShortDateString() + " ～ " + view.endDate.ToShortDateString();

            calendar.SelectionStart = firstDay;
            calendar.SelectionEnd = lastDay;
        }

        /// <summary>
        /// Same as setThisMonth but for today only: from 00:00:00 to 23:59:59 of the current day.
        /// </summary>
        private void setToday(MonthCalendar calendar, Label periodLabel, ViewCondition view)
        {
            DateTime now = DateTime.Now;
            DateTime dayStart = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0);
            DateTime dayEnd = new DateTime(now.Year, now.Month, now.Day, 23, 59, 59);

            view.startDate = dayStart;
            view.endDate = dayEnd;
            periodLabel.Text = view.startDate.ToShortDateString() + " ～ " + view.endDate.ToShortDateString();

            calendar.SelectionStart = dayStart;
            calendar.SelectionEnd = dayEnd;
        }

        //プレイした日をカレンダーの太字に追加
        private void checkPlayedDatesToCalendar(MonthCalendar calendar, EQ2LootManagerDBDataSet.LootDataDataTable dataTable)
        {
            // Merging with the dates already bolded keeps marks added from other data. The HashSet
            // drops any date found in both.
            HashSet<DateTime> playedDates = getPlayedLootDates(dataTable);
            playedDates.UnionWith(calendar.BoldedDates);
            calendar.BoldedDates = playedDates.ToArray();
        }

        /// <summary>
        /// Chat-table overload; it works the same way as the loot version above.
        /// </summary>
        private void checkPlayedDatesToCalendar(MonthCalendar calendar, EQ2LootManagerChatDBDataSet.ChatDataDataTable dataTable)
        {
            HashSet<DateTime> playedDates = getPlayedChatDates(dataTable);
            playedDates.UnionWith(calendar.BoldedDates);
            calendar.BoldedDates = playedDates.ToArray();
        }

        //プレイした日をカレンダーの太字に追加し、表示期間を最初の日から最後の日までにする
        private void checkPlayedAllDatesToCalendar(MonthCalendar calendar, EQ2LootManagerDBDataSet.LootDataDataTable dataTable)
        {
            // The set is copied to a list and sorted, so the first element is the earliest played
            // date and the last is the latest. For example, dates {day 3, day 10, day 7} sort to
            // give a start of day 3 and an end of day 10.
            HashSet<DateTime> playedDates = getPlayedLootDates(dataTable);
            List<DateTime> sortedDates = playedDates.ToList();
            sortedDates.Sort();
            // On an empty table the current lootViewCondition range is kept. Only its end is still
            // stretched to the end of its day below.
            if (playedDates.Count != 0)
            {
                lootViewCondition.startDate = sortedDates[0];
                lootViewCondition.endDate = sortedDates[sortedDates.Count - 1];
            }
            // The end date is rebuilt at 23:59:59 of its day so that records later on that day
            // still fall in range. The start date is left exactly as returned.
            lootViewCondition.endDate = new DateTime(
                lootViewCondition.endDate.Year,
                lootViewCondition.endDate.Month,
                lootViewCondition.endDate.Day, 23, 59, 59);

            playedDates.UnionWith(calendar.BoldedDates);
            calendar.BoldedDates = playedDates.ToArray();
        }

        /// <summary>
        /// Chat-table overload. It writes chatViewCondition instead of lootViewCondition but is
        /// otherwise the same.
        /// </summary>
        private void checkPlayedAllDatesToCalendar(MonthCalendar calendar, EQ2LootManagerChatDBDataSet.ChatDataDataTable dataTable)
        {
            HashSet<DateTime> playedDates = getPlayedChatDates(dataTable);
            List<DateTime> sortedDates = playedDates.ToList();
            sortedDates.Sort();
            if (playedDates.Count != 0)
            {
                chatViewCondition.startDate = sortedDates[0];
                chatViewCondition.endDate = sortedDates[sortedDates.Count - 1];
            }
            chatViewCondition.endDate = new DateTime(
                chatViewCondition.endDate.Year,
                chatViewCondition.endDate.Month,
                chatViewCondition.endDate.Day, 23, 59, 59);

            playedDates.UnionWith(calendar.BoldedDates);
            calendar.BoldedDates = playedDates.ToArray();
        }
        #endregion 期間とカレンダー

        #region 初期化

        public Form1()
        {
            // InitializeComponent creates the controls and their handlers, so every field the
            // handlers read must be set after this call.
            InitializeComponent();

            isIgnoringByLootCalendarChanged = false;
            lootViewCondition = new ViewCondition();

            logFileWatcher = null;
            watchingFileName = string.Empty;
            lootDataTableCache = null;
            lastSelectedLootNodePath = string.Empty;

            conditionSet = new ConditionSet();

            currentLootLine = string.Empty;
            currentLootLineCol = 0;

            lootScrolledPosition = 0;

            // chatの初期化は関数にあったので呼び出して初期化
            initiarizeChatTab();

            // Exclusion filters use ADO.NET DataColumn expression syntax, one per loot checkbox
            // slot. Each one drops rows whose rank, item name or lootPattern matches, and several
            // include the English and Japanese forms of the same value.
            checkBoxLootFilter = new string[12];
            checkBoxLootFilter[0] = "rank <> 'Exquisite Chest' AND rank <> '精巧な箱'";
            checkBoxLootFilter[1] = "rank <> 'Ornate Chest' AND rank <> '精緻な箱'";
            checkBoxLootFilter[2] = "(rank <> 'Treasure Chest' AND rank <> 'トレジャー宝箱')";
            checkBoxLootFilter[3] = "rank <> '死体'";
            checkBoxLootFilter[4] = "rank <> '採集'";
            checkBoxLootFilter[5] =
                "(itemName <> '虚無のシャード' " +
                "AND itemName <> 'マナールのマーク' " +
                " AND itemName <> 'アラドのシール' " +
                "AND itemName <> 'ファーシーズ商会トークン' " +
                "AND itemName <> 'イシィの凍結トークン' " +
                "AND itemName <> 'クェリシューリアンの感謝トークン' " +
                "AND itemName <> '柔らかなヴァルキリーの羽' " +
                "AND itemName <> 'イシィのエピック級トークン' " +
                "AND itemName <> 'レベルの高いイエティ毛皮' " +
                "AND itemName <> '純粋な原ベリウムののかけら' " +
                "AND itemName <> '原ベリウムののかけら')";
            checkBoxLootFilter[6] = "(rank <> 'Small Chest' AND rank <> '小さな宝箱' AND rank <> '小さな箱')";
            checkBoxLootFilter[7] = "lootPattern  <> '/ran'";
            checkBoxLootFilter[8] = "lootPattern  <> 'クジ引き'";
            checkBoxLootFilter[9] = "lootPattern  <> '必要'";
            checkBoxLootFilter[10] = "lootPattern  <> '欲ばり'";
            checkBoxLootFilter[11] =
                "(lootPattern  <> " +
                "'クジなし' " +
                "AND lootPattern  <> " +
                "'ソロ採集')";

            // These filters include rows rather than exclude them. LIKE with * is the DataColumn
            // wildcard, so '*(上級)' matches any item name ending in that suffix.
            checkBoxLootLikeFilter = new string[2];
            checkBoxLootLikeFilter[0] = "(itemName LIKE '戦のルーン：*')";
            checkBoxLootLikeFilter[1] =
                "(itemName LIKE '*(上級)' " +
                "OR itemName LIKE '*(中級)' " +
                "OR itemName LIKE '*(マスター)' " +
                "OR itemName LIKE '*(アデプト)')";

            expressionByLootFilterCheckBox = "";

            // Restores the saved speed-up options for the loot tree before data is first loaded.
            lootTreeItemCountCheckBox.Checked = Settings.Default.treeItemCountCheckBox;
            lootSecondTreeItemCheckBox.Checked = Settings.Default.secondTreeItemCheckBox;

            // Every slot starts as null so that the CheckedChanged handlers ignore the checkbox
            // assignments below. The arrays must be allocated before those assignments, or a
            // handler would hit a null array.
            checkBoxLootFilterExpression =
                new string[checkBoxLootFilter.Length];
            for (int i = 0; i < checkBoxLootFilter.Length; ++i)
            {
                checkBoxLootFilterExpression[i] = null;
            }
            checkBoxLootFilterLikeExpression =
                new string[checkBoxLootLikeFilter.Length];
            for (int i = 0; i < checkBoxLootLikeFilter.Length; ++i)
            {
                checkBoxLootFilterLikeExpression[i] = null;
            }

            // Restoring the saved states can raise CheckedChanged. While the slots are null, the
            // handlers neither refilter nor save settings.
            checkBox1.Checked = Settings.Default.exquisiteChest;
            checkBox2.Checked = Settings.Default.ornateChest;
            checkBox3.Checked = Settings.Default.treasureChest;
            checkBox4.Checked = Settings.Default.bodydrop;
            checkBox5.Checked = Settings.Default.collection;
            checkBox6.Checked = Settings.Default.token;
            checkBox7.Checked = Settings.Default.smallChest;
            checkBox8.Checked = Settings.Default.ran;
            checkBox9.Checked = Settings.Default.lotto;
            checkBox10.Checked = Settings.Default.greed;
            checkBox11.Checked = Settings.Default.need;
            checkBox12.Checked = Settings.Default.nonLotto;

            checkBox13.Checked = Settings.Default.warRune;
            checkBox14.Checked = Settings.Default.spellBook;

            // The list order sets the slot index. Index 9 is checkBox11 and index 10 is
            // checkBox10, so checkBox11 is paired with checkBoxLootFilter[9] and checkBox10 with
            // checkBoxLootFilter[10].
            lootFilterCheckBox = new List<CheckBox>();
            lootFilterCheckBox.Add(checkBox1);
            lootFilterCheckBox.Add(checkBox2);
            lootFilterCheckBox.Add(checkBox3);
            lootFilterCheckBox.Add(checkBox4);
            lootFilterCheckBox.Add(checkBox5);
            lootFilterCheckBox.Add(checkBox6);
            lootFilterCheckBox.Add(checkBox7);
            lootFilterCheckBox.Add(checkBox8);
            lootFilterCheckBox.Add(checkBox9);
            lootFilterCheckBox.Add(checkBox11);
            lootFilterCheckBox.Add(checkBox10);
            lootFilterCheckBox.Add(checkBox12);

            // A checked exclusion box means "show these rows", so its slot is "". An unchecked box
            // stores the exclusion string. After this loop no slot is null, which turns the
            // handlers on.
            for (int i = 0; i < lootFilterCheckBox.Count; ++i)
            {
                if (lootFilterCheckBox[i].Checked)
                {
                    checkBoxLootFilterExpression[i] = "";
                }else
                {
                    checkBoxLootFilterExpression[i] =  checkBoxLootFilter[i];
                }
            }

            lootLikeFilterCheckBox = new List<CheckBox>();
            lootLikeFilterCheckBox.Add(checkBox13);
            lootLikeFilterCheckBox.Add(checkBox14);

            // The polarity is reversed for the LIKE filters: a checked box stores the LIKE
            // expression and an unchecked box stores "".
            for (int i = 0; i < lootLikeFilterCheckBox.Count; ++i)
            {
                if (lootLikeFilterCheckBox[i].Checked)
                {
                    checkBoxLootFilterLikeExpression[i] = checkBoxLootLikeFilter[i];
                }else
                {
                    checkBoxLootFilterLikeExpression[i] = "";
                }
            }

            // The dice window is created here, hidden, with the current watch-menu state.
            // Form1_Load later sets its visibility from the saved menu choice.
            watchDiceForm = new WatchDiceForm(this, WatchLogToolStripMenuItem.Checked);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            //Mono は表示していないタブの表のセルに値を入れないので、ルートの表のハンドルを先に作る
            IntPtr lootDataGridViewHandle = lootDataGridView.Handle;

            //データを更新
            updateLootDataByDate(UpdateDataType.First);
            // Both tabs are loaded with UpdateDataType.First before the menu checkboxes are
            // restored from settings.
            updateChatDataByDate(UpdateDataType.First);

            WatchLogToolStripMenuItem.Checked = Settings.Default.WachEQ2Log;

            lootAutoUpdateOverNumToolStripMenuItem.Checked = Settings.Default.StopOverNumUpdate;
            lootAutoUpdateToolStripMenuItem.Checked = Settings.Default.AutoUpdate;
            showWatchDiceFormToolStripMenuItem.Checked = Settings.Default.ShowWatchDiceForm;
            diceLogFormAlwaysOnTopToolStripMenuItem.Checked = Settings.Default.DiceLogFormAllwaysOnTop;

            //パネルチカチカ消す
            Type dgvType = typeof(DataGridView);
            // DoubleBuffered is a protected property of DataGridView, so it can only be set from
            // outside by reflection with BindingFlags.NonPublic.
            dgvType.InvokeMember(
               "DoubleBuffered",
                System.Reflection.BindingFlags.SetProperty |
                   System.Reflection.BindingFlags.Instance |
                   System.Reflection.BindingFlags.NonPublic,
                   null,
                   lootDataGridView,
                   new object[] { true });

            dgvType.InvokeMember(
               "DoubleBuffered",
                System.Reflection.BindingFlags.SetProperty |
                   System.Reflection.BindingFlags.Instance |
                   System.Reflection.BindingFlags.NonPublic,
                   null,
                   chatDataGridView,
                   new object[] { true });


            // ダイアログ表示
            if (Settings.Default.FirstLoad == true)
            {
                // もし設定が初期の状態(true)だった場合、ダイアログを表示し
                // この値はfalseに変更する(2回目以降このダイアログ表示はされなくなる)
                UpdateNewsForm Firstload = new UpdateNewsForm();
                // The news form is shown modelessly, so loading continues. The flag is saved at
                // once so the form only appears on the first run.
                Firstload.Show();

                Settings.Default.FirstLoad = false;
                Settings.Default.Save();
            }
            //ディスプレイ設定にもよるが、画面外で起動することがあるので位置を戻す
            System.Drawing.Rectangle cr = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
            // Only the primary screen bounds are checked, and a coordinate equal to the width or
            // height still counts as on screen. For example, a saved X of -50 fails the X >= 0
            // test, so the location is reset to (0,0) and saved.
            if( Settings.Default.watchDiceFormLocation.X <= cr.Width &&
                Settings.Default.watchDiceFormLocation.Y <= cr.Height &&
                Settings.Default.watchDiceFormLocation.X >= 0 &&
                Settings.Default.watchDiceFormLocation.Y >= 0)
            {
                //画面内なのでそのまま
            }else
            {
                Settings.Default.watchDiceFormLocation = new System.Drawing.Point(0, 0);
                Settings.Default.Save(); //設定の値を保存
            }
            // Visibility follows the menu item restored above from ShowWatchDiceForm.
            watchDiceForm.Visible = showWatchDiceFormToolStripMenuItem.Checked;
        }
        #endregion 初期化

        private void OpenFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // isCanceled is read after the modal dialog closes. The loot and chat checkbox
            // settings are read then too, as they stand after the dialog.
            ReadTypeForm readTypeForm = new ReadTypeForm();
            readTypeForm.ShowDialog(this);
            if (!readTypeForm.isCanceled)
            {
                bool bothNotChecked =
                    !Settings.Default.chatLogCheckBox
                    && !Settings.Default.lootLogCheckBox;
                // If neither the chat log nor the loot log is selected, no file dialog is shown
                // and nothing is read.
                if (!bothNotChecked)
                {
                    openFileDialog.DefaultExt = "doc";
                    openFileDialog.Multiselect = true;
                    openFileDialog.Filter =
                        "EQ2 Logs (eq2log_*.txt)|eq2log_*.txt";
                    
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        bool watching = false;

                        // Watching is paused only when a watcher exists and the menu item is
                        // checked. The local flag records this so that watching is turned back on
                        // only in that case.
                        if (logFileWatcher != null)
                        {
                            if (WatchLogToolStripMenuItem.Checked)
                            {
                                //複数の処理呼び出しが同時に起こるのでディレクトリ監視しているときは
                                //一度切った後に呼びなおす
                                WatchLogToolStripMenuItem.Checked = false;
                                watching = true;
                            }
                        }

                        FileReadingDialog fileReadingDialog
                            = new FileReadingDialog(
                                openFileDialog.FileNames,
                                lootDataTableAdapter,
                                lottoDataTableAdapter,
                                chatDataTableAdapter);
                        // The read runs inside a modal dialog, so the data refresh below waits
                        // until reading has finished.
                        fileReadingDialog.ShowDialog(this);

                        //読み込み後はFirstになるので更新
                        updateLootDataByDate(UpdateDataType.First);
                        updateChatDataByDate(UpdateDataType.First);

                        if (watching)
                        {
                            WatchLogToolStripMenuItem.Checked = true;
                        }
                    }
                }
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // on every path, including cancel.
            readTypeForm.Dispose();
        }

        private void EndApplicationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            applicationClosing();
        }

        /// <summary>
        /// Closes the log watcher and the child windows before Application.Exit.
        /// </summary>
        private void applicationClosing()
        {
            // Mono の Application.Exit は FormClosing をまた起こすので、一度だけ行う
            if (applicationClosed)
            {
                return;
            }
            // The flag is set before any cleanup, so a FormClosing that re-enters during
            // Application.Exit returns at once.
            applicationClosed = true;
            if (logFileWatcher != null)
            {
                logFileWatcher.close();
            }

            // Close is only called on windows whose handles exist.
            if (watchDiceForm != null && watchDiceForm.IsHandleCreated)
            {
                watchDiceForm.Close();
            }
            if (watchingChatForm != null && watchingChatForm.IsHandleCreated)
            {
                watchingChatForm.Close();
            }

            Application.Exit();
        }

        private void mainTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every tab switch is written to the settings file immediately.
            Settings.Default.mainTabSelectedIndex = mainTabControl.SelectedIndex;
            Settings.Default.Save();
        }

        private void showWatchDiceFormToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (showWatchDiceFormToolStripMenuItem.Checked)
            {
                // If a watcher and a dice form both exist, the form is reattached to the watcher
                // and set to watching. If there is a watcher but no form, a new form is created
                // and set to watching but not attached here.
                if (logFileWatcher != null && watchDiceForm!=null)
                {
                    logFileWatcher.setDiceLogForm(this.watchDiceForm);
                    watchDiceForm.setWatching(true);
                    watchDiceForm.Visible = true;
                }
                else if (logFileWatcher != null && watchDiceForm == null)
                {
                    watchDiceForm =
                        new WatchDiceForm(this, WatchLogToolStripMenuItem.Checked);
                    watchDiceForm.setWatching(true);
                    watchDiceForm.Visible = true;
                }
                // The TopMost state follows the always-on-top menu item and is saved each time the
                // window is shown.
                if (diceLogFormAlwaysOnTopToolStripMenuItem.Checked)
                {
                    watchDiceForm.TopMost = true;
                    Settings.Default.DiceLogFormAllwaysOnTop = true;
                    Settings.Default.Save(); //設定の値を保存
                    
                }else
                {
                    watchDiceForm.TopMost = false;
                    Settings.Default.DiceLogFormAllwaysOnTop = false;
                    Settings.Default.Save(); //設定の値を保存
                }

                watchDiceForm.Show();
            }
            else
            {
                // Unchecking hides the form and stops its watching but keeps the instance, so
                // checking again reuses it.
                if (watchDiceForm != null && watchDiceForm.IsHandleCreated)
                {
                    watchDiceForm.setWatching(false);
                    watchDiceForm.Visible = false;
                    
                }
            }
        }

        private void diceLogFormAlwaysOnTopToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // The setting is saved only when a dice form exists. Without one, the menu state
            // changes but the saved value does not.
            if (this.diceLogFormAlwaysOnTopToolStripMenuItem.Checked)
            {
                if (watchDiceForm != null)
                {
                    watchDiceForm.TopMost = true;
                    Settings.Default.DiceLogFormAllwaysOnTop = true;
                    Settings.Default.Save(); //設定の値を保存

                }
            }
            else
            {
                if (watchDiceForm != null)
                {
                    watchDiceForm.TopMost = false;
                    Settings.Default.DiceLogFormAllwaysOnTop = false;
                    Settings.Default.Save(); //設定の値を保存
                }
            }
        }

        private void clearWindowPositionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the saved values are reset. A dice form that is already open is not moved or
            // resized by this.
            Settings.Default.watchDiceFormLocation = new System.Drawing.Point(0, 0);
            Settings.Default.wathDiceFormSize = new System.Drawing.Size(281, 411);
            Settings.Default.diceFormSplit = 92;
            Settings.Default.Save(); //設定の値を保存
        }

        private void outputDataWithCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveCSVFileDialog.DefaultExt = "csv";
            saveCSVFileDialog.Filter = "csvファイル|*.csv";

            if (saveCSVFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The file is overwritten (append is false) and written in Shift_JIS. No header
                // row is written.
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(saveCSVFileDialog.FileName, false, System.Text.Encoding.GetEncoding("Shift_JIS")))
                {
                    string viewRow;
                    // Tab 0 exports the loot grid and tab 1 exports the chat grid. Any other tab
                    // index leaves an empty file.
                    if (mainTabControl.SelectedIndex == 0)
                    {
                        // Rows are written in grid order with a fixed column order, so the result
                        // matches what is currently filtered and shown.
                        foreach (DataGridViewRow r in lootDataGridView.Rows)
                        {
                            viewRow = string.Empty;
                            viewRow = csvField(r, "dateTimeDataGridViewTextBoxColumn") + ",";
                            viewRow += csvField(r, "characterNameDataGridViewTextBoxColumn") + ",";
                            viewRow += csvField(r, "itemLinkDataGridViewTextBoxColumn") + ",";
                            viewRow += csvField(r, "itemNameDataGridViewTextBoxColumn") + ",";
                            viewRow += csvField(r, "itemNameByEnglishDataGridViewTextBoxColumn") + ",";
                            viewRow += csvField(r, "placeNameDataGridViewTextBoxColumn") + ",";
                            viewRow += csvField(r, "placeNameByEnglishDataGridViewTextBoxColumn") + ",";
                            viewRow += csvField(r, "fromDataGridViewTextBoxColumn") + ",";
                            viewRow += csvField(r, "fromByEnglishDataGridViewTextBoxColumn") + ",";
                            viewRow += csvField(r, "coordinatesDataGridViewTextBoxColumn") + ",";
                            viewRow += csvField(r, "rank") + ",";
                            viewRow += csvField(r, "lootPatternDataGridViewTextBoxColumn") + ",";
                            viewRow += csvField(r, "rollDataGridViewTextBoxColumn");
                            sw.WriteLine(viewRow);
                        }
                    }
                    else if (mainTabControl.SelectedIndex == 1)
                    {
                        foreach (DataGridViewRow r in chatDataGridView.Rows)
                        {
                            viewRow = string.Empty;
                            viewRow = csvField(r, "dateTimeChatDataGridViewTextBoxColumn") + ",";
                            viewRow += csvField(r, "zoneChatDataGridViewTextBoxColumn") + ",";
                            viewRow += csvField(r, "zoneByEnglishChatDataGridViewTextBoxColumn") + ",";
                            viewRow += csvField(r, "typeChatDataGridViewTextBoxColumn") + ",";
                            viewRow += csvField(r, "fromNameChatDataGridViewTextBoxColumn") + ",";
                            viewRow += csvField(r, "toNameChatDataGridViewTextBoxColumn") + ",";
                            viewRow += csvField(r, "textChatDataGridViewTextBoxColumn");
                            sw.WriteLine(viewRow);
                        }
                    }
                }
            }
        }

        //CSVの1欄: " で囲み、値の中の " は "" にする
        private static string csvField(DataGridViewRow r, string columnName)
        {
            // Each value is wrapped in double quotes, and any quote inside it is doubled. For
            // example, ab"c becomes "ab""c".
            return "\"" + r.Cells[columnName].Value.ToString().Replace("\"", "\"\"") + "\"";
        }

        private void lootDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridView gridView
                = (DataGridView)sender;
            // Colouring is driven only by the rank column. A null rank leaves the row style
            // unchanged.
            if (gridView.Columns[e.ColumnIndex].Name == "rank"
                && e.Value != null)
            {
                switch ((string)e.Value)
                {
                    
                    // The English and Japanese names of each chest type share one colour, so
                    // mixed-language logs look the same.
                    case "Exquisite Chest":
                        gridView.Rows[e.RowIndex].DefaultCellStyle.BackColor
                            = System.Drawing.Color.LightPink;
                        break;
                    case "精巧な箱":
                        gridView.Rows[e.RowIndex].DefaultCellStyle.BackColor
                              = System.Drawing.Color.LightPink;
                        break;
                    case "Ornate Chest":
                        gridView.Rows[e.RowIndex].DefaultCellStyle.BackColor
                            = System.Drawing.Color.LightGreen;
                        break;
                    case "精緻な箱":
                        gridView.Rows[e.RowIndex].DefaultCellStyle.BackColor
                              = System.Drawing.Color.LightGreen;
                        break;
                    case "Treasure Chest":
                        gridView.Rows[e.RowIndex].DefaultCellStyle.BackColor
                            = System.Drawing.Color.PowderBlue;
                        break;
                    case "トレジャー宝箱":
                        gridView.Rows[e.RowIndex].DefaultCellStyle.BackColor
                            = System.Drawing.Color.PowderBlue;
                        break;
                    // Other ranks reset to White, which clears a colour left from an earlier value
                    // of the same row.
                    default:
                        gridView.Rows[e.RowIndex].DefaultCellStyle.BackColor
                            = System.Drawing.Color.White;
                        break;
                }
            } 
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The prompt appears only when both speed-up options are off. Yes turns both on and
            // then reloads everything, No reloads without them, and Cancel does nothing.
            if (!lootTreeItemCountCheckBox.Checked
                && !lootSecondTreeItemCheckBox.Checked)
            {
                DialogResult res
                    = MessageBox.Show(
                        "件数によっては時間がかかります。\n"
                        + "高速化設定をONにしますか？",
                        "確認",
                        MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button2);
                if (res == DialogResult.Yes)
                {
                    lootTreeItemCountCheckBox.Checked = true;
                    lootSecondTreeItemCheckBox.Checked = true;
                    updateLootDataByDate(UpdateDataType.All);
                }
                else if (res == DialogResult.No)
                {
                    updateLootDataByDate(UpdateDataType.All);
                }
            }else
            {
                updateLootDataByDate(UpdateDataType.All);
            }
        }

        private void lootDataGridView_CellContentClick(
            object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report an index of -1, so they are ignored before any Rows or Columns
            // lookup.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            DataGridView gridView = (DataGridView)sender;
            if (gridView.Columns[e.ColumnIndex].Name == "ItemLinkButton")
            {
                // The second argument to SetDataObject keeps the clipboard data after the
                // application exits.
                Clipboard.SetDataObject(gridView.Rows[e.RowIndex].Cells["itemLinkDataGridViewTextBoxColumn"].Value, true);
            }
            if (gridView.Columns[e.ColumnIndex].Name == "CoordinatesButton")
            {
                // The coordinates value is put after "/way " to form the copied text.
                string copy = "/way " + gridView.Rows[e.RowIndex].Cells["coordinatesDataGridViewTextBoxColumn"].Value;
                Clipboard.SetDataObject(copy, true);
            }
        }

        private void lootDataGridView_CellDoubleClick
            (object sender, DataGridViewCellEventArgs e)
        {
            DataGridView gridView = (DataGridView)sender;
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Only the text columns listed here start a search. Button, date and roll columns
                // are ignored.
                if (gridView.Columns[e.ColumnIndex].Name == "characterNameDataGridViewTextBoxColumn"
                    || gridView.Columns[e.ColumnIndex].Name == "itemNameDataGridViewTextBoxColumn"
                    || gridView.Columns[e.ColumnIndex].Name == "placeNameDataGridViewTextBoxColumn"
                    || gridView.Columns[e.ColumnIndex].Name == "fromDataGridViewTextBoxColumn"
                    || gridView.Columns[e.ColumnIndex].Name == "rank"
                    || gridView.Columns[e.ColumnIndex].Name == "lootPatternDataGridViewTextBoxColumn")
                {
                    //LIKEを使って検索
                    updateLootDataBySearch
                        ((string)gridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                }
            }
        }
        #region Lootフィルタ

        /// <summary>
        /// The null guard skips the calls made while the constructor restores checkbox states.
        /// After that, slot 0 is rebuilt, the grid is filtered, and the loot data is refreshed, in
        /// that order.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (checkBoxLootFilterExpression[0] != null)
            {
                if (checkBox.Checked)
                {
                    checkBoxLootFilterExpression[0] = "";
                }
                else
                {
                    checkBoxLootFilterExpression[0] = checkBoxLootFilter[0];
                }
                filterDataGridViewByCheckBox();
                updateAllLootData();

                // Any single filter change resets the all-toggle button to its "□" state.
                allCheckLootFilterButton.Text = "□";//フィルタ解除の表現を□に変更する

                // The saved value is the checkbox state itself, which is the same value the
                // constructor reads to rebuild slot 0.
                Settings.Default.exquisiteChest = checkBox1.Checked;
                Settings.Default.Save();
            }
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            // Slot 1 with the ornateChest setting. It works the same way as
            // checkBox1_CheckedChanged.
            if (checkBoxLootFilterExpression[1] != null)
            {
                if (checkBox.Checked)
                {
                    checkBoxLootFilterExpression[1] = "";
                }
                else
                {
                    checkBoxLootFilterExpression[1] = checkBoxLootFilter[1];
                }
                filterDataGridViewByCheckBox();
                updateAllLootData();

                allCheckLootFilterButton.Text = "□";

                Settings.Default.ornateChest = checkBox2.Checked;
                Settings.Default.Save();
            }
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            // Slot 2 with the treasureChest setting. It works the same way as the handlers above.
            if (checkBoxLootFilterExpression[2] != null)
            {

                if (checkBox.Checked)
                {
                    checkBoxLootFilterExpression[2] = "";
                }
                else
                {
                    checkBoxLootFilterExpression[2] = checkBoxLootFilter[2];
                }
                filterDataGridViewByCheckBox();
                updateAllLootData();

                allCheckLootFilterButton.Text = "□";

                Settings.Default.treasureChest = checkBox3.Checked;
                Settings.Default.Save();
            }
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            // Slot 3 with the bodydrop setting.
            if (checkBoxLootFilterExpression[3] != null)
            {
                if (checkBox.Checked)
                {
                    checkBoxLootFilterExpression[3] = "";
                }
                else
                {
                    checkBoxLootFilterExpression[3] = checkBoxLootFilter[3];
                }
                filterDataGridViewByCheckBox();
                updateAllLootData();

                allCheckLootFilterButton.Text = "□";

                Settings.Default.bodydrop = checkBox4.Checked;
                Settings.Default.Save();
            }
        }

        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            // Slot 4 with the collection setting.
            if (checkBoxLootFilterExpression[4] != null)
            {
                if (checkBox.Checked)
                {
                    checkBoxLootFilterExpression[4] = "";
                }
                else
                {
                    checkBoxLootFilterExpression[4] = checkBoxLootFilter[4];
                }

                filterDataGridViewByCheckBox();
                updateAllLootData();

                allCheckLootFilterButton.Text = "□";

                Settings.Default.collection = checkBox5.Checked;
                Settings.Default.Save();
            }
        }
        #endregion Lootフィルタ
    }
}
