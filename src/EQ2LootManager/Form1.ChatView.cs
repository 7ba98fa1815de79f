/*
 * Runs the chat tab of the main form. Chat rows are loaded from the chat database for a date range
 * or a search word, and a copy of the loaded table is kept in chatDataTableCache. The grid is
 * narrowed by a binding-source filter built from the type checkboxes and the unchecked custom
 * channels. After each load, updateAllChatData rebuilds the sender, recipient and zone trees from
 * the filtered rows and reselects the last chosen node, which narrows the grid further.
 * chatViewCondition remembers the period and the last kind of load so a refresh can repeat it.
 * isIgnoringByChatCalendarChanged is raised while the code itself moves the calendar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EQ2LootManager.Properties;

namespace EQ2LootManager
{
    public partial class Form1 : Form
    {
        #region チャットタブの初期化

        //チャットタブの初期化(コンストラクタから呼ばれる)
        private void initiarizeChatTab()
        {
            // This must run before any load, because the filter and tree methods read these
            // fields. chatDataTableCache stays null until the first load, and while it is null the
            // filter skips custom channels.
            isIgnoringByChatCalendarChanged = false;
            chatViewCondition = new ViewCondition();
            translatedDictionary = new Dictionary<string, string>();

            watchingChatForm = null;
            chatDataTableCache = null;
            lastSelectedChatNodePath = string.Empty;

            currentChatLine = string.Empty;
            currentChatLineCol = 0;

            chatScrolledPosition = 0;

            // 種別ごとの背景色と、カスタムチャンネルのチェック
            chatRowColors = setColorFromSettingToDictionary(chatRowColors, Settings.Default.chatColors);
            channelChecked = setChannelCheckFromSettingToDictionary(channelChecked, Settings.Default.channelCheck);

            // filterChatに渡される番号の順に、その種別を隠す式
            checkBoxChatFilter = new string[12];
            // Each index must line up with the checkbox added at the same position in
            // chatFilterCheckBox below, since the two lists are paired only by order.
            checkBoxChatFilter[0] = "type <> 'Say'";
            checkBoxChatFilter[1] = "type <> 'NPC Say'";
            checkBoxChatFilter[2] = "type <> 'Guild'";
            checkBoxChatFilter[3] = "type <> 'Officer'";
            checkBoxChatFilter[4] = "type <> 'Tell'";
            checkBoxChatFilter[5] = "type <> 'Group'";
            checkBoxChatFilter[6] = "type <> 'Raid'";
            checkBoxChatFilter[7] = "type <> 'OOC'";
            checkBoxChatFilter[8] = "type <> 'Shout'";
            checkBoxChatFilter[9] = "type <> 'BG'";
            checkBoxChatFilter[10] = "type <> 'Misc'";
            checkBoxChatFilter[11] = "type <> 'LFG'";

            chatFilterCheckBox = new List<CheckBox>();
            chatFilterCheckBox.Add(sayFilterCheckBox);
            chatFilterCheckBox.Add(npcSayFilterCheckBox);
            chatFilterCheckBox.Add(guildFilterCheckBox);
            chatFilterCheckBox.Add(officerFilterCheckBox);
            chatFilterCheckBox.Add(tellFilterCheckBox);
            chatFilterCheckBox.Add(groupFilterCheckBox);
            chatFilterCheckBox.Add(raidFilterCheckBox);
            chatFilterCheckBox.Add(oocFilterCheckBox);
            chatFilterCheckBox.Add(shoutFilterCheckBox);
            chatFilterCheckBox.Add(bgFilterCheckBox);
            chatFilterCheckBox.Add(miscFilterCheckBox);
            chatFilterCheckBox.Add(lfgFilterCheckBox);

            checkBoxChatFilterExpression = new string[checkBoxChatFilter.Length];
            // A checked box means its type is shown, so its slot is empty; an unchecked box keeps
            // its hiding expression. For example, with only Say unchecked, slot 0 is "type <>
            // 'Say'" and the other eleven slots are empty.
            for (int i = 0; i < chatFilterCheckBox.Count; ++i)
            {
                if (chatFilterCheckBox[i].Checked)
                {
                    checkBoxChatFilterExpression[i] = "";
                }
                else
                {
                    checkBoxChatFilterExpression[i] = checkBoxChatFilter[i];
                }
            }
            // Left empty here. The first call to filterChatDataGridViewByCheckBox fills it from
            // the slots above.
            expressionByChatFilterCheckBox = "";

            // 自動更新のメニュー
            chatAutoUpdateToolStripMenuItem.Checked = Settings.Default.chatAutoUpdateChecked;
            chatAutoUpdatePeriodToolStripMenuItem.Checked = Settings.Default.chatAutoUpdatePeriodChecked;
            chatAutoUpdateOvernumToolStripMenuItem.Checked = Settings.Default.chatAutoUpdateOvernumChecked;
        }

        #endregion チャットタブの初期化

        #region チャット一覧の表示

        private void updateChatDataByDate(UpdateDataType type)
        {
            // Recorded first so that updateChatDataGridView can repeat this same load later.
            chatViewCondition.lastSearchType = type;
            EQ2LootManagerChatDBDataSet.ChatDataDataTable chatData = eQ2LootManagerChatDBDataSet.ChatData;

            // 期間をカレンダーに出すときに、カレンダーの変更で読み込みなおさない
            isIgnoringByChatCalendarChanged = true;
            switch (type)
            {
                case UpdateDataType.ThisMonth:
                    // 当月
                    setThisMonth(chatMonthCalendar, chatPeriodLabel, chatViewCondition);
                    chatDataTableAdapter.FillByDate(chatData, chatViewCondition.startDate, chatViewCondition.endDate);
                    // The copy is taken after each fill, so the custom-channel scan in
                    // filterChatDataGridViewByCheckBox sees this load's rows rather than the
                    // filtered view.
                    chatDataTableCache = (EQ2LootManagerChatDBDataSet.ChatDataDataTable)chatData.Copy();
                    checkPlayedDatesToCalendar(chatMonthCalendar, chatData);
                    // The filter must be built before updateAllChatData runs, because that method
                    // reads expressionByChatFilterCheckBox to choose the rows for the trees.
                    filterChatDataGridViewByCheckBox();
                    updateAllChatData();
                    break;
                case UpdateDataType.AllClear:
                    // Deletes every chat row in the database. The Fill that follows loads whatever
                    // remains, and the bold dates are reset before being marked again.
                    chatDataTableAdapter.DeleteAllData();
                    chatDataTableAdapter.Fill(chatData);
                    chatDataTableCache = (EQ2LootManagerChatDBDataSet.ChatDataDataTable)chatData.Copy();
                    filterChatDataGridViewByCheckBox();
                    updateAllChatData();
                    chatMonthCalendar.BoldedDates = new DateTime[0];
                    checkPlayedDatesToCalendar(chatMonthCalendar, chatData);
                    break;
                case UpdateDataType.All:
                    //DB表示全部を再描画
                    chatDataTableAdapter.Fill(chatData);
                    chatDataTableCache = (EQ2LootManagerChatDBDataSet.ChatDataDataTable)chatData.Copy();
                    // The old bolding and period are cleared first. The calendar is then marked
                    // from all loaded rows, and finally its selection is set from
                    // chatViewCondition.
                    clearChatDate();
                    checkPlayedAllDatesToCalendar(chatMonthCalendar, chatData);
                    filterChatDataGridViewByCheckBox();
                    updateAllChatData();
                    setChatCalendarSelected();
                    break;
                case UpdateDataType.Period:
                    //期間指定があったときの表示
                    setChatCalendarSelected();
                    chatDataTableAdapter.FillByDate(chatData, chatViewCondition.startDate, chatViewCondition.endDate);
                    chatDataTableCache = (EQ2LootManagerChatDBDataSet.ChatDataDataTable)chatData.Copy();
                    checkPlayedDatesToCalendar(chatMonthCalendar, chatData);
                    filterChatDataGridViewByCheckBox();
                    updateAllChatData();
                    break;
                case UpdateDataType.First:
                    // 当月のプレイした日を太字にして、今日を表示
                    setThisMonth(chatMonthCalendar, chatPeriodLabel, chatViewCondition);
                    chatDataTableAdapter.FillByDate(chatData, chatViewCondition.startDate, chatViewCondition.endDate);
                    checkPlayedDatesToCalendar(chatMonthCalendar, chatData);
                    setToday(chatMonthCalendar, chatPeriodLabel, chatViewCondition);
                    chatDataTableAdapter.FillByDate(chatData, chatViewCondition.startDate, chatViewCondition.endDate);
                    chatDataTableCache = (EQ2LootManagerChatDBDataSet.ChatDataDataTable)chatData.Copy();
                    checkPlayedDatesToCalendar(chatMonthCalendar, chatData);
                    filterChatDataGridViewByCheckBox();
                    updateAllChatData();
                    break;

                default:
                    break;
            }
            // Lowered only after the switch, so calendar changes made in any case are ignored.
            isIgnoringByChatCalendarChanged = false;

            setChatPeriodLabel();
            renewChatButton.ForeColor = Color.Black;
            // Runs last so that translations are added to the rows this load left in the table.
            addTranslatedTextToChat();
        }

        //検索語を含むチャット(期間内のみがチェックされているときは表示中の期間の中だけ)
        private void updateChatDataBySearch(string word)
        {
            chatViewCondition.lastSearchType = UpdateDataType.Search;
            chatViewCondition.lastSearchWord = word;
            EQ2LootManagerChatDBDataSet.ChatDataDataTable chatData = eQ2LootManagerChatDBDataSet.ChatData;

            // The search covers the whole database; any narrowing by period happens afterwards in
            // memory.
            chatDataTableAdapter.FillBySearch(chatData, word);
            isIgnoringByChatCalendarChanged = true;
            if (periodChatSearchcCeckBox.Checked)
            {
                // 期間外の行を表から外す(データベースには触れない)
                foreach (DataRow row in chatData.Select().Where(r =>
                    r.Field<DateTime>("dateTime") < chatViewCondition.startDate || r.Field<DateTime>("dateTime") > chatViewCondition.endDate))
                {
                    chatData.Rows.Remove(row);
                }
                chatDataTableCache = (EQ2LootManagerChatDBDataSet.ChatDataDataTable)chatData.Copy();
                checkPlayedDatesToCalendar(chatMonthCalendar, chatData);
            }
            else
            {
                // Without the period option, the period is reset and the calendar is marked from
                // the dates of all matches.
                chatDataTableCache = (EQ2LootManagerChatDBDataSet.ChatDataDataTable)chatData.Copy();
                clearChatDate();
                checkPlayedAllDatesToCalendar(chatMonthCalendar, chatData);
                setChatCalendarSelected();
            }
            isIgnoringByChatCalendarChanged = false;

            filterChatDataGridViewByCheckBox();
            updateAllChatData();
            setChatPeriodLabel();
            renewChatButton.ForeColor = Color.Black;
            addTranslatedTextToChat();
        }

        //表示更新ボタン、翻訳チェックボックス：最後の表示をもう一度行い、翻訳を付ける
        private void updateChatDataGridView()
        {
            // A refresh after a search repeats the stored word and uses the current state of the
            // period option.
            switch (chatViewCondition.lastSearchType)
            {
                case UpdateDataType.Search:
                    updateChatDataBySearch(chatViewCondition.lastSearchWord);
                    break;
                case UpdateDataType.ThisMonth:
                case UpdateDataType.All:
                    updateChatDataByDate(chatViewCondition.lastSearchType);
                    break;
                case UpdateDataType.AllClear:
                    // 全削除の後は全期間(削除はくり返さない)
                    updateChatDataByDate(UpdateDataType.All);
                    break;
                default:
                    // 起動時、期間指定の後は、いまの期間で表示しなおす
                    updateChatDataByDate(UpdateDataType.Period);
                    break;
            }
        }

        //種別のチェックボックスと、チェックを外したカスタムチャンネルを AND でつなぎ、グリッドの行フィルターにする
        private void filterChatDataGridViewByCheckBox()
        {
            // isStopUpdate lets callers change several checkboxes and rebuild the filter once at
            // the end.
            if (chatViewCondition.isStopUpdate)
            {
                return;
            }

            List<string> expressions = new List<string>();
            foreach (string expression in checkBoxChatFilterExpression)
            {
                if (!string.IsNullOrEmpty(expression))
                {
                    expressions.Add(expression);
                }
            }
            // Custom channels are scanned in the cache of the last load, not in the filtered view,
            // so a channel that is already hidden still produces its clause.
            if (chatDataTableCache != null)
            {
                HashSet<string> types = new HashSet<string>();
                foreach (DataRow row in chatDataTableCache.Rows)
                {
                    string type = row.Field<string>("type");
                    // A clause is added only for a type that passes isNotNormalTypeChannel, whose
                    // upper-case name maps to false in channelChecked, and only the first time
                    // that type is seen. Single quotes are doubled to fit the DataColumn
                    // expression literal.
                    if (type != null && isNotNormalTypeChannel(type)
                        && channelChecked.ContainsKey(type.ToUpper()) && !channelChecked[type.ToUpper()] && types.Add(type))
                    {
                        expressions.Add("type <> '" + type.Replace("'", "''") + "'");
                    }
                }
            }
            // For example, Say unchecked plus one unchecked custom channel gives "type <> 'Say'
            // AND type <> '<channel>'". With nothing hidden the string is empty, which leaves the
            // grid unfiltered.
            expressionByChatFilterCheckBox = string.Join(" AND ", expressions);

            chatDataBindingSource.Filter = expressionByChatFilterCheckBox;
        }

        //表示中の行から、3つのツリー、カスタムチャンネルの一覧、件数を作り直す
        private void updateAllChatData()
        {
            if (chatViewCondition.isStopUpdate)
            {
                return;
            }

            // The tree rows come from the checkbox filter alone, so a node selection never shrinks
            // the trees. An empty expression selects every row.
            DataRow[] rows = eQ2LootManagerChatDBDataSet.ChatData.Select(expressionByChatFilterCheckBox);

            // ツリーを作り直す(選択されたノードはなくなるので、チェックボックスフィルターだけに戻す)
            chatDataBindingSource.Filter = expressionByChatFilterCheckBox;
            // These trees pass skipEmpty as true, so rows with an empty name in a grouped column
            // get no node.
            setTreeView(chatFromTreeView, rows, "fromName", "toName", chatTreeItemCountCheckBox, chatSecondTreeItemCheckBox, true);
            setTreeView(chatToTreeView, rows, "toName", "fromName", chatTreeItemCountCheckBox, chatSecondTreeItemCheckBox, true);
            setTreeView(chatZoneTreeView, rows, "zone", "fromName", chatTreeItemCountCheckBox, chatSecondTreeItemCheckBox, true);

            setChannelList();

            // 最後に選択したノードを選択しなおす(AfterSelectでグリッドが絞り込まれる)
            TreeNode node = findTreeNode(chatTreeViewTabControl, lastSelectedChatNodePath);
            if (node != null)
            {
                node.TreeView.SelectedNode = node;
            }
            else
            {
                // Forgotten once the node no longer exists, so later reloads stop looking for it.
                lastSelectedChatNodePath = string.Empty;
            }

            setChatDataNum();
        }

        //ツリーで選択したノードの行だけを、チェックボックスフィルターの中で表示する
        private void filterChatDataGridViewByTreeSelect(TreeViewEventArgs e, string tabName, string firstColumn, string secondColumn)
        {
            // lastSelectedChatNodePath is overwritten here so that updateAllChatData can reselect
            // this node after the next reload.
            string expression = getTreeSelectExpression(e.Node, tabName, firstColumn, secondColumn,
                expressionByChatFilterCheckBox, out lastSelectedChatNodePath);
            chatDataBindingSource.Filter = expression;

            setChatDataNum();
        }

        //表示中の件数
        private void setChatDataNum()
        {
            // BindingSource.Count counts the rows that pass the current filter, so it follows both
            // the checkboxes and the tree selection.
            groupBox8.Text = "表示 " + chatDataBindingSource.Count.ToString() + "件";
        }

        #endregion チャット一覧の表示

        #region チャットの期間とカレンダー

        //表示期間を日付と時刻のラベルに出す
        private void setChatPeriodLabel()
        {
            chatPeriodLabel.Text = chatViewCondition.startDate.ToShortDateString() + " ～ " + chatViewCondition.endDate.ToShortDateString();
            chatStartTimePeriodLabel.Text = chatViewCondition.startDate.ToLongTimeString();
            chatEndTimePeriodLabel.Text = chatViewCondition.endDate.ToLongTimeString();
        }

        //検索や全期間の前に、カレンダーの太字と期間を消す(見つかったものから作り直す)
        private void clearChatDate()
        {
            // UpdateBoldedDates makes the calendar repaint without the removed bold dates.
            chatMonthCalendar.RemoveAllBoldedDates();
            chatMonthCalendar.UpdateBoldedDates();
            // Both bounds become midnight of today.
            chatViewCondition.startDate = DateTime.Today;
            chatViewCondition.endDate = DateTime.Today;
        }

        //カレンダーの選択を表示期間にする(呼ぶ側でカレンダーの変更による更新を止めておく)
        private void setChatCalendarSelected()
        {
            // .Date drops the time, so a period from 19:45 to 20:45 selects that one day.
            chatMonthCalendar.SelectionRange = new SelectionRange(chatViewCondition.startDate.Date, chatViewCondition.endDate.Date);
        }

        //チャットのあった日
        private HashSet<DateTime> getPlayedChatDates(EQ2LootManagerChatDBDataSet.ChatDataDataTable dataTable)
        {
            HashSet<DateTime> playedDates = new HashSet<DateTime>();
            foreach (DataRow row in dataTable.Rows)
            {
                // Only the calendar day of each row is kept, and the set drops duplicates.
                playedDates.Add(row.Field<DateTime>("dateTime").Date);
            }
            return playedDates;
        }

        //atの前後minutes分を表示期間にする
        private void setMinutes(double minutes, DateTime at)
        {
            // For example, minutes 30 at 20:15 gives a period from 19:45 to 20:45.
            chatViewCondition.startDate = at.AddMinutes(-minutes);
            chatViewCondition.endDate = at.AddMinutes(minutes);
        }

        //atの前後30分を表示期間にする
        private void setThisHour(DateTime at)
        {
            setMinutes(30, at);
        }

        #endregion チャットの期間とカレンダー
    }
}
