/*
 * Lets the user build, save, copy, delete and reload named sets of loot extraction conditions: a
 * date period with weekdays, lists of characters, zones, sources and item names, and a group of
 * loot-type filter checkboxes. On Load the form gathers the weekday and filter checkboxes into
 * ordered lists and restores the stored ConditionSet. If the key passed to the constructor is
 * already stored, Load pushes that condition into the controls through loadCondition. Each of the
 * four name lists has two HashSets: a base set of every name seen so far (from the database, typed
 * in, or from a loaded condition) and a set of names the user has checked. searchList and
 * setCheckedListBox first fold the box's current check marks back into the checked set, then
 * rebuild the CheckedListBox from the base set and reapply the checks. saveCondition stores
 * radio-button, weekday and filter captions as text, and loadCondition and its helpers compare
 * against those same captions when restoring.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace EQ2LootManager
{
    /// <summary>
    /// 抽出条件設定画面。
    /// </summary>
    public partial class SelectConditionsForm : Form
    {
        //Listに曜日のCheckBoxを格納
        private List<CheckBox> dayOfWeekCheckBox;

        //Listにフィルタのチェックボックスを格納
        private List<CheckBox> filterCheckBox;

        //抽出条件のセット
        private ConditionSet conditionSet;

        //抽出条件セットのキー
        private string key;

        //キャラクタリストのベースリスト
        private HashSet<string> characterListBase;

        //ゾーンリストのベースリスト
        private HashSet<string> placeListBase;

        //取得元リストのベースリスト
        private HashSet<string> fromListBase;

        //アイテムリストのベースリスト
        private HashSet<string> itemListBase;

        //キャラクタリストのチェック済みリスト
        private HashSet<string> characterListChecked;

        //ゾーンリストのチェック済みリスト
        private HashSet<string> placeListChecked;

        //取得元リストのチェック済みリスト
        private HashSet<string> fromListChecked;

        //アイテムリストのチェック済みリスト
        private HashSet<string> itemListChecked;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="key_">抽出条件セットのキー</param>
        public SelectConditionsForm(string key_)
        {
            // The key is stored before InitializeComponent because the Load handler reads it later
            // to decide which saved condition to restore.
            key = key_;
            InitializeComponent();

        }

        /// <summary>
        /// 初期化処理。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectConditionsFrom_Load(object sender, EventArgs e)
        {
            //CheckedListBoxの全項目選択用ボタンキャプションを設定
            setAllCheckButtonTexts();

            //Listにコントローラを格納
            dayOfWeekCheckBox = new List<CheckBox>();
            // The Sunday-first order matters: loadDayOfWeekCheckBox addresses these boxes by
            // index, so index 0 must be Sunday and index 6 Saturday. saveCondition does not use
            // this list and reads each weekday box by name instead.
            dayOfWeekCheckBox.Add(sundayCheckBox);
            dayOfWeekCheckBox.Add(mondayCheckBox);
            dayOfWeekCheckBox.Add(TuesdayCheckBox);
            dayOfWeekCheckBox.Add(wednesdayCheckBox);
            dayOfWeekCheckBox.Add(tursdayCheckBox);
            dayOfWeekCheckBox.Add(fridayCheckBox);
            dayOfWeekCheckBox.Add(saturdayCheckBox);

            //Listにフィルタチェックボックスを格納
            filterCheckBox = new List<CheckBox>();
            // Positions 0 to 11 in this list are fixed, because loadFilterCheckBox maps each saved
            // caption to a hard-coded index into it (for example "必要" to 9 and "欲ばり" to 10).
            // Inserting or reordering entries changes which box gets restored.
            filterCheckBox.Add(exquisiteChestCheckBox);
            filterCheckBox.Add(ornateChestCheckBox);
            filterCheckBox.Add(TresureChestCheckBox);
            filterCheckBox.Add(smallChestCheckBox);
            filterCheckBox.Add(bodyDropCheckBox);
            filterCheckBox.Add(collectionCheckBox);
            filterCheckBox.Add(tokenCheckBox);
            filterCheckBox.Add(ranCheckBox);
            filterCheckBox.Add(lottoCheckBox);
            filterCheckBox.Add(needCheckBox);
            filterCheckBox.Add(greedCheckBox);
            filterCheckBox.Add(nonLottoCheckBox);

            //LIstの初期化
            characterListBase = new HashSet<string>();
            // Base sets hold every candidate name for their list. They only grow during the form's
            // life, through adds, database loads and loaded conditions, and clear does not empty
            // them.
            placeListBase = new HashSet<string>();
            fromListBase = new HashSet<string>();
            itemListBase = new HashSet<string>();

            // Checked sets remember ticks by name across rebuilds of a CheckedListBox, which loses
            // all check marks when its items are cleared and re-added.
            characterListChecked = new HashSet<string>();
            placeListChecked = new HashSet<string>();
            fromListChecked = new HashSet<string>();
            itemListChecked = new HashSet<string>();

            //抽出条件の保存先設定
            conditionFilePathLabel.Text = Properties.Settings.Default.conditionFilePath;

            //日付フォーマットの設定
            startDateTimePicker.Format = DateTimePickerFormat.Short;
            // Short format shows dates only. clearPeriod and loadCondition write dates into these
            // pickers as ToShortDateString text.
            endDateTimePicker.Format = DateTimePickerFormat.Short;

            //抽出条件セット生成
            conditionSet = new ConditionSet();

            //抽出条件セットの復元
            conditionSet.deserialize();

            //登録済みのキーをコンボボックス内に登録
            conditionsComboBox.Items.AddRange(conditionSet.getKeys());

            //コンストラクタ引数にキーがある場合は、条件を復元して選択済みにする
            if (conditionSet.containsKey(key))
            {
                // loadCondition looks the condition up by the combo box Text, so the key must be
                // written there before the call.
                conditionsComboBox.Text = key;

                // Only reached when the key exists, so the not-saved message in loadCondition is
                // not shown at startup for an unknown key.
                loadCondition();
            }
        }

        /// <summary>
        /// CheckedListBoxの全項目選択用ボタンキャプションを設定。
        /// </summary>
        private void setAllCheckButtonTexts()
        {
            // A "レ" caption is shown while nothing in the list is checked, and "□" after
            // everything has been checked. The toggle handlers decide by the actual CheckedItems
            // count, so the caption is only a hint and is never read by code.
            allcharacterCheckButton.Text = "レ";
            allFromCheckButton.Text = "レ";
            allPlaceCheckButton.Text = "レ";
            allItemCheckButton.Text = "レ";
        }

        /// <summary>
        /// 初期化上で設定できるすべてのコントローラを初期化する。
        /// </summary>
        private void clear()
        {
            //CheckedListBoxをクリア
            characterCheckedListBox.Items.Clear();
            // Only the displayed items are removed. The base and checked HashSets keep their
            // names, so a later load or search rebuilds the lists from them and reapplies the
            // remembered checks.
            placeCheckedListBox.Items.Clear();
            fromCheckedListBox.Items.Clear();
            itemCheckedListBox.Items.Clear();
            // Captions go back to "レ" because the lists are now empty, so the next press of each
            // button checks everything it finds.
            setAllCheckButtonTexts();

            //期間をクリア
            clearPeriod();

            //鑑定対象の種類をクリアする
            foreach(CheckBox cb in filterCheckBox)
            {
                // Filters are reset to all checked, matching the designer defaults, so the caption
                // switches to "□" and the next press unchecks all.
                cb.Checked = true;
            }
            allFiltersCheckButton.Text = "□";

            //絞込み項目を無効にする
            enableCharacterCheckBox.Checked = false;
            // Setting Checked to false raises CheckedChanged, whose handler disables the list,
            // only when the value actually changes. The explicit Enabled assignments cover boxes
            // that were already unchecked.
            characterCheckedListBox.Enabled = false;
            enablePlaceCheckBox.Checked = false;
            placeCheckedListBox.Enabled = false;
            enableFromCheckBox.Checked = false;
            fromCheckedListBox.Enabled = false;
            enableItemNameCheckBox.Checked = false;
            itemCheckedListBox.Enabled = false;

            //コンボボックスをクリア
            conditionsComboBox.Text = string.Empty;

            //テキストボックスをクリア
            addCharacterTextBox.Clear();
            // Clearing a text box that held text raises its TextChanged handler, which calls
            // searchList with an empty string. That refills the matching list from its base set
            // with the remembered checks. Boxes that were already empty raise nothing, so their
            // lists stay empty after the Items.Clear above.
            addPlaceTextBox.Clear();
            addFromTextBox.Clear();
            addItemTextBox.Clear();

        }

        /// <summary>
        /// 日付関連のコントローラを初期化する。
        /// </summary>
        private void clearPeriod()
        {
            //日付指定を無効にする
            todayRadioButton.Checked = true;
            // Checking todayRadioButton unchecks specifiedDateRadioButton, whose handler disables
            // the pickers, labels and fixed-end checkbox. Unchecking enableDateCheckBox then runs
            // its own handler. The explicit Enabled=false lines repeat this so the result holds
            // even when neither value changed and no event fired.
            enableDateCheckBox.Checked = false;
            todayRadioButton.Enabled = false;
            thisWeekRadioButton.Enabled = false;
            thisMonthRadioButton.Enabled = false;
            thisYearRadioButton.Enabled = false;
            lastTwoDaysRadioButton.Enabled = false;
            beforePeriodRadioButton.Enabled = false;
            specifiedDateRadioButton.Enabled = false;
            fixedEndToTodayCheckBox.Enabled = false;
            
            //日付をクリア
            startDateTimePicker.Text = DateTime.Today.ToShortDateString();
            // Both pickers are reset to today by writing today's short date string, the same way
            // loadCondition writes saved dates.
            endDateTimePicker.Text = DateTime.Today.ToShortDateString();
            fixedEndToTodayCheckBox.Checked = false;
            startDateLabel.Enabled = false;
            endDateLabel.Enabled = false;
            startDateTimePicker.Enabled = false;
            // This must come after the fixedEndToTodayCheckBox reset above, because that
            // checkbox's handler re-enables the end picker when it changes from checked to
            // unchecked.
            endDateTimePicker.Enabled = false;

            //曜日指定をクリア
            dayOfWeekGroupBox.Enabled = false;
            foreach (CheckBox cb in dayOfWeekCheckBox)
            {
                // All seven weekdays are checked again, so the toggle caption becomes "□" and the
                // next press unchecks them.
                cb.Checked = true;
            }
            allDayOfWeekCheckButton.Text = "□";
        }

        /// <summary>
        /// CheckedListBoxコントローラに項目をセットする。
        /// </summary>
        /// <param name="table">データテーブル</param>
        /// <param name="column">カラム名</param>
        /// <param name="listBox">CheckedListBoxコントローラ</param>
        /// <param name="list">すべての項目</param>
        /// <param name="checkedList">チェック済みの項目</param>
        private void setCheckedListBox(
            DataTable table,
            string column,
            CheckedListBox listBox,
            HashSet<string> list,
            HashSet<string> checkedList)
        {
            //チェック済みリストを作り直す
            saveCheckedList(checkedList, listBox);

            //項目リスト作成
            foreach(DataRow row in table.Rows)
            {
                // Names from the freshly filled table are merged into the base set. HashSet drops
                // exact duplicates but compares case-sensitively, so "Abc" and "ABC" both stay
                // even though the check helpers compare ignoring case.
                list.Add(row.Field<string>(column));
            }
            foreach(object item in listBox.Items)
            {
                // Whatever the list box shows now, including names typed in with the add buttons,
                // is folded into the base set too, so nothing visible is lost when the items are
                // replaced.
                list.Add(item.ToString());
            }

            //CheckedListBoxに項目をセットする
            listBox.Items.Clear();
            // The items are replaced by the whole base set in HashSet enumeration order. Clear
            // discards all check marks, which is why saveCheckedList ran first and loadCheckedList
            // runs next.
            listBox.Items.AddRange(list.ToArray());

            //チェック済みリストから対象コントローラのチェック済み項目を復元する
            loadCheckedList(checkedList, listBox);

        }

        /// <summary>
        /// 日付指定チェックボックスのイベントハンドラ。有効状態により各コントローラの状態を設定する。
        /// </summary>
        private void enableDateCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Switching the period off disables every date control but keeps their checked states
            // and dates, so switching it back on shows the earlier choice.
            if (!enableDateCheckBox.Checked)
            {
                todayRadioButton.Enabled = false;
                thisWeekRadioButton.Enabled = false;
                thisMonthRadioButton.Enabled = false;
                thisYearRadioButton.Enabled = false;
                lastTwoDaysRadioButton.Enabled = false;
                beforePeriodRadioButton.Enabled = false;
                specifiedDateRadioButton.Enabled = false;
                fixedEndToTodayCheckBox.Enabled = false;
                startDateLabel.Enabled = false;
                endDateLabel.Enabled = false;
                startDateTimePicker.Enabled = false;
                endDateTimePicker.Enabled = false;
                dayOfWeekGroupBox.Enabled = false;
            }
            else
            {
                todayRadioButton.Enabled = true;
                thisWeekRadioButton.Enabled = true;
                thisMonthRadioButton.Enabled = true;
                thisYearRadioButton.Enabled = true;
                lastTwoDaysRadioButton.Enabled = true;
                // The pickers, labels and fixed-end checkbox apply only to the specified-date
                // choice, so they are enabled only when that radio button is checked. Even then
                // the end picker stays disabled while the end is fixed to today.
                if (specifiedDateRadioButton.Checked)
                {
                    startDateLabel.Enabled = true;
                    endDateLabel.Enabled = true;
                    startDateTimePicker.Enabled = true;
                    endDateTimePicker.Enabled = true;
                    fixedEndToTodayCheckBox.Enabled = true;

                    if (fixedEndToTodayCheckBox.Checked)
                    {
                        endDateTimePicker.Enabled = false;
                    }
                }
                else
                {
                    startDateLabel.Enabled = false;
                    endDateLabel.Enabled = false;
                    startDateTimePicker.Enabled = false;
                    fixedEndToTodayCheckBox.Enabled = false;
                    endDateTimePicker.Enabled = false;
                }
                specifiedDateRadioButton.Enabled = true;
                dayOfWeekGroupBox.Enabled = true;
            }
        }

        /// <summary>
        /// 終了日を必ず今日にするのイベントハンドラ。チェックボックスの状態により終了日の有効状態を設定する。
        /// </summary>
        private void fixedEndToTodayCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The end picker is disabled while this is checked because saveCondition then ignores
            // its value and stores a default DateTime with the fixed flag instead.
            if (fixedEndToTodayCheckBox.Checked)
            {
                endDateTimePicker.Enabled = false;
            }
            else
            {
                endDateTimePicker.Enabled = true;
            }
        }

        /// <summary>
        /// 日付指定ラジオボタンのイベントハンドラ。ラジオボタンの状態により、各コントローラの有効状態を設定する。
        /// </summary>
        private void specifiedDateRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when this radio becomes checked and when another radio in
            // the group unchecks it, so both branches are reached during normal use. On check, the
            // end picker still respects the fixed-end checkbox.
            if (specifiedDateRadioButton.Checked)
            {
                startDateLabel.Enabled = true;
                endDateLabel.Enabled = true;
                startDateTimePicker.Enabled = true;
                endDateTimePicker.Enabled = !fixedEndToTodayCheckBox.Checked;
                fixedEndToTodayCheckBox.Enabled = true;
            }
            else
            {
                startDateLabel.Enabled = false;
                endDateLabel.Enabled = false;
                startDateTimePicker.Enabled = false;
                endDateTimePicker.Enabled = false;
                fixedEndToTodayCheckBox.Enabled = false;
            }
        }

        /// <summary>
        /// キャラクタ指定チェックボックスのイベントハンドラ。チェックボックスの状態によりCheckedListBoxの有効状態を設定する。
        /// </summary>
        private void enableCharacterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Only the list box's Enabled state changes; its items and check marks remain.
            // saveCondition ignores the list while this checkbox is off.
            if (enableCharacterCheckBox.Checked)
            {
                characterCheckedListBox.Enabled = true;
            }
            else
            {
                characterCheckedListBox.Enabled = false;
            }
        }

        /// <summary>
        /// ゾーン指定チェックボックスのイベントハンドラ。チェックボックスの状態によりCheckedListBoxの有効状態を設定する。
        /// </summary>
        private void enablePlaceCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as for characters, applied to the zone list.
            if (enablePlaceCheckBox.Checked)
            {
                placeCheckedListBox.Enabled = true;
            }
            else
            {
                placeCheckedListBox.Enabled = false;
            }
        }

        /// <summary>
        /// 取得元指定チェックボックスのイベントハンドラ。チェックボックスの状態によりCheckBoxの有効状態を設定する。
        /// </summary>
        private void enableFromCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern, applied to the source list.
            if (enableFromCheckBox.Checked)
            {
                fromCheckedListBox.Enabled = true;
            }
            else
            {
                fromCheckedListBox.Enabled = false;
            }
        }

        /// <summary>
        /// アイテム指定チェックボックスのイベントハンドラ。チェックボックスの状態によりCheckBoxの有効状態を設定する。
        /// </summary>
        private void enableItemNameCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern, applied to the item-name list.
            if (enableItemNameCheckBox.Checked)
            {
                itemCheckedListBox.Enabled = true;
            }
            else
            {
                itemCheckedListBox.Enabled = false;
            }
        }

        /// <summary>
        /// キャラクタ指定チェックボックスの全選択・全解除ボタンのイベントハンドラ。
        /// コントローラの状態によりCheckedListBoxの項目にチェック処理を行う。
        /// </summary>
        private void allcharacterNameCheckButton_Click(object sender, EventArgs e)
        {
            // The button toggles on the real state, not its caption: with at least one item
            // checked it unchecks all, otherwise it checks every item. Example: three items, one
            // checked, and a press leaves all three unchecked with caption "レ"; a second press
            // checks all three and shows "□".
            bool isCharacterChecked = false;

            //CheckedListBoxにチェック済みの項目があるか確認
            if (characterCheckedListBox.CheckedItems.Count > 0)
            {
                isCharacterChecked = true;
            }

            //CheckedListBoxにチェック済みの項目がある場合はチェック解除する
            if (isCharacterChecked)
            {
                foreach (int i in characterCheckedListBox.CheckedIndices)
                {
                    characterCheckedListBox.SetItemChecked(i, false);
                }

                //CheckedListBOxにチェック済みの項目がない場合は、全ての項目にチェックをつける
                allcharacterCheckButton.Text = "レ";
            }
            else
            {
                // Checks every item currently in the box, which after a search may be only the
                // filtered subset. Hidden names in the base set are not touched.
                for (int i = 0; i < characterCheckedListBox.Items.Count; i++)
                {
                    characterCheckedListBox.SetItemChecked(i, true);
                }

                allcharacterCheckButton.Text = "□";
            }
        }

        /// <summary>
        /// ゾーン指定チェックボックスの全選択・全解除ボタンのイベントハンドラ。
        /// コントローラの状態によりCheckedListBoxの項目にチェック処理を行う。
        /// </summary>
        private void allPlaceCheckButton_Click(object sender, EventArgs e)
        {
            // Same toggle rule as for characters, applied to the zone list.
            bool isPlaceChecked = false;

            //CheckedListBoxにチェック済みの項目があるか確認
            if (placeCheckedListBox.CheckedItems.Count > 0)
            {
                isPlaceChecked = true;
            }

            //CheckedListBoxにチェック済みの項目がある場合はチェック解除する
            if (isPlaceChecked)
            {
                foreach (int i in placeCheckedListBox.CheckedIndices)
                {
                    placeCheckedListBox.SetItemChecked(i, false);
                }

                //CheckedListBOxにチェック済みの項目がない場合は、全ての項目にチェックをつける
                allPlaceCheckButton.Text = "レ";
            }
            else
            {
                for (int i = 0; i < placeCheckedListBox.Items.Count; i++)
                {
                    placeCheckedListBox.SetItemChecked(i, true);
                }

                allPlaceCheckButton.Text = "□";
            }

        }

        /// <summary>
        /// 取得元指定チェックボックスの全選択・全解除ボタンのイベントハンドラ。
        /// コントローラの状態によりCheckedListBoxの項目にチェック処理を行う。
        /// </summary>
        private void allFromCheckButton_Click(object sender, EventArgs e)
        {
            // Same toggle rule, applied to the source list.
            bool isFromChecked = false;

            //CheckedListBoxにチェック済みの項目があるか確認
            if (fromCheckedListBox.CheckedItems.Count > 0)
            {
                isFromChecked = true;
            }

            //CheckedListBoxにチェック済みの項目がある場合はチェック解除する
            if (isFromChecked)
            {
                foreach (int i in fromCheckedListBox.CheckedIndices)
                {
                    fromCheckedListBox.SetItemChecked(i, false);
                }

                //CheckedListBOxにチェック済みの項目がない場合は、全ての項目にチェックをつける
                allFromCheckButton.Text = "レ";
            }
            else
            {
                for (int i = 0; i < fromCheckedListBox.Items.Count; i++)
                {
                    fromCheckedListBox.SetItemChecked(i, true);
                }

                allFromCheckButton.Text = "□";
            }
        }

        /// <summary>
        /// アイテム指定チェックボックスの全選択・全解除ボタンのイベントハンドラ。
        /// コントローラの状態によりCheckedListBoxの項目にチェック処理を行う。
        /// </summary>
        private void allItemCheckButton_Click(object sender, EventArgs e)
        {         
            // Same toggle rule, applied to the item-name list.
            bool isItemChecked = false;

            //CheckedListBoxにチェック済みの項目があるか確認
            if (itemCheckedListBox.CheckedItems.Count > 0)
            {
                isItemChecked = true;
            }

            //CheckedListBoxにチェック済みの項目がある場合はチェック解除する
            if (isItemChecked)
            {
                foreach (int i in itemCheckedListBox.CheckedIndices)
                {
                    itemCheckedListBox.SetItemChecked(i, false);
                }

                allItemCheckButton.Text = "レ";
            }
            else
            {
                for (int i = 0; i < itemCheckedListBox.Items.Count; i++)
                {
                    itemCheckedListBox.SetItemChecked(i, true);
                }

                allItemCheckButton.Text = "□";
            }

        }

        /// <summary>
        /// 曜日チェックボックスの全選択・全解除ボタンのイベントハンドラ。
        /// コントローラの状態によりCheckBoxの項目にチェック処理を行う。
        /// </summary>
        private void allDayOfWeekCheckButton_Click(object sender, EventArgs e)
        {
            // Weekdays use the same rule over the seven boxes in dayOfWeekCheckBox: one checked
            // box is enough to make the press uncheck all seven. The loop stops at the first
            // checked box it finds.
            bool isDayOfWeekChecked = false;

            foreach (CheckBox cb in dayOfWeekCheckBox)
            {
                if (cb.Checked)
                {
                    isDayOfWeekChecked = true;
                    break;
                }
            }

            if (isDayOfWeekChecked)
            {
                foreach (CheckBox cb in dayOfWeekCheckBox)
                {
                    cb.Checked = false;
                }   allDayOfWeekCheckButton.Text = "レ";
            }
            else
            {
                foreach (CheckBox cb in dayOfWeekCheckBox)
                {     
                    cb.Checked = true;
                } allDayOfWeekCheckButton.Text = "□";
            }
            
        }

        /// <summary>
        /// 鑑定品フィルタチェックボックスの全選択・全解除ボタンのイベントハンドラ。
        /// コントローラの状態によりCheckBoxの項目にチェック処理を行う。
        /// </summary>
        private void allFiltersCheckButton_Click(object sender, EventArgs e)
        {
            // Same rule over the twelve filter checkboxes; a single checked filter makes the press
            // clear them all.
            bool isFilterChecked = false;

            foreach(CheckBox cb in filterCheckBox)
            {
                if (cb.Checked)
                {
                    isFilterChecked = true;
                    break;
                }
            }

            if (isFilterChecked)
            {
                foreach (CheckBox cb in filterCheckBox)
                {
                    cb.Checked = false;
                }   allFiltersCheckButton.Text = "レ";
            }
            else
            {
                foreach (CheckBox cb in filterCheckBox)
                {     
                    cb.Checked = true;
                } allFiltersCheckButton.Text = "□";
            }            
        }

        /// <summary>
        /// 抽出条件の保存先変更ボタンのイベントハンドラ。
        /// ファイル保存ダイアログを表示し、選択したファイルを抽出条件の保存先に設定する。
        /// </summary>
        private void saveFilePathButton_Click(object sender, EventArgs e)
        {
            // The default extension, filter and file name steer the dialog toward an .xml file.
            // The full chosen file path, not a folder, is what gets stored.
            saveFileDialog.DefaultExt = "xml";
            saveFileDialog.Filter = "xmlファイル|*.xml";
            saveFileDialog.FileName = "抽出条件";
            saveFileDialog.InitialDirectory = EQ2LootManager.Properties.Settings.Default.conditionFilePath;

            // On OK the path is written to the user settings and persisted with Save, and the
            // label is refreshed from the setting. Cancel changes nothing.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                EQ2LootManager.Properties.Settings.Default.conditionFilePath = saveFileDialog.FileName;
                EQ2LootManager.Properties.Settings.Default.Save();
                conditionFilePathLabel.Text = EQ2LootManager.Properties.Settings.Default.conditionFilePath;
            }
            
        }

        /// <summary>
        /// 抽出条件セットの情報を保存するボタンのイベントハンドラ。
        /// </summary>
        private void saveConditionButton_Click(object sender, EventArgs e)
        {
            //抽出条件のセット名を取得する
            string setting = Utility.sanitize(conditionsComboBox.Text);
            // The name is sanitized before the empty check, so text that sanitizes to empty is
            // rejected too. saveCondition sanitizes the same combo text again to form the key it
            // stores under.
            if (setting == string.Empty)
            {
                MessageBox.Show("条件の名前を入力・選択してください");
                return;
            }

            //抽出条件を保存
            saveCondition();

            //抽出条件セットをシリアライズする
            conditionSet.serialize();

            //抽出条件の一覧を描画し直す
            conditionsComboBox.Items.Clear();
            // The combo items are rebuilt from the keys after serializing, so a newly named set
            // appears in the dropdown.
            conditionsComboBox.Items.AddRange(conditionSet.getKeys());
        }

        /// <summary>
        /// 条件の登録処理。
        /// </summary>
        private void saveCondition()
        {
            // A fresh Condition is built from the current control state every time. Anything
            // switched off, such as the period or a name list, is left out of it rather than
            // stored as empty.
            Condition condition = new Condition();

            //期間指定が有効な場合は、期間指定と選択状態のある曜日指定の情報を保存する
            if (enableDateCheckBox.Checked)
            {
                //指定期間を保存
                if (specifiedDateRadioButton.Checked)
                {
                    // With the end fixed to today the end picker value is not stored. A default
                    // DateTime (year 1) is passed with the flag true, and loadCondition then
                    // leaves the end picker as it is.
                    if (fixedEndToTodayCheckBox.Checked)
                    {
                        condition.setPeriod(
                            specifiedDateRadioButton.Text,
                            startDateTimePicker.Value,
                            new DateTime(),
                            true);
                    }
                    else
                    {
                        condition.setPeriod(
                            specifiedDateRadioButton.Text,
                            startDateTimePicker.Value,
                            endDateTimePicker.Value,
                            false);
                    }
                }
                else if (todayRadioButton.Checked)
                {
                    // Period choices are stored by radio caption text. loadCondition matches the
                    // stored pattern against the same captions and throws on anything else, so a
                    // changed caption makes sets saved under the old one fail to load.
                    condition.setPeriod(todayRadioButton.Text);
                }
                else if (thisWeekRadioButton.Checked)
                {
                    condition.setPeriod(thisWeekRadioButton.Text);
                }
                else if (thisMonthRadioButton.Checked)
                {
                    condition.setPeriod(thisMonthRadioButton.Text);
                }
                else if (thisYearRadioButton.Checked)
                {
                    condition.setPeriod(thisYearRadioButton.Text);
                }
                else if (lastTwoDaysRadioButton.Checked)
                {
                    condition.setPeriod(lastTwoDaysRadioButton.Text);
                }
                else if (beforePeriodRadioButton.Checked)
                {
                    condition.setPeriod(beforePeriodRadioButton.Text);
                }

                //曜日指定を保存
                if (mondayCheckBox.Checked)
                {
                    // Weekdays are saved only when the period is enabled, using their captions
                    // such as "月". loadDayOfWeekCheckBox switches on these same characters, and if
                    // no weekday is checked none is added.
                    condition.addDayOfWeek(mondayCheckBox.Text);
                }
                if (TuesdayCheckBox.Checked)
                {
                    condition.addDayOfWeek(TuesdayCheckBox.Text);
                }
                if (wednesdayCheckBox.Checked)
                {
                    condition.addDayOfWeek(wednesdayCheckBox.Text);
                }
                if (tursdayCheckBox.Checked)
                {
                    condition.addDayOfWeek(tursdayCheckBox.Text);
                }
                if (fridayCheckBox.Checked)
                {
                    condition.addDayOfWeek(fridayCheckBox.Text);
                }
                if (saturdayCheckBox.Checked)
                {
                    condition.addDayOfWeek(saturdayCheckBox.Text);
                }
                if (sundayCheckBox.Checked)
                {
                    condition.addDayOfWeek(sundayCheckBox.Text);
                }
            }

            //キャラクタ、ゾーン、取得元、アイテム指定が有効になっている場合は、
            //チェック状態のある項目name値を保存する
            if (enableCharacterCheckBox.Checked)
            {
                // CheckedItems holds only what the list box currently shows. Names checked earlier
                // but hidden by the search text are not saved, even though they remain in the
                // checked HashSet.
                foreach (object o in characterCheckedListBox.CheckedItems)
                {
                    condition.addCharacter(o.ToString());
                }
            }

            if (enablePlaceCheckBox.Checked)
            {
                foreach (object o in placeCheckedListBox.CheckedItems)
                {
                    condition.addPlace(o.ToString());
                }
            }

            if (enableFromCheckBox.Checked)
            {
                foreach (object o in fromCheckedListBox.CheckedItems)
                {
                    condition.addFrom(o.ToString());
                }
            }

            if (enableItemNameCheckBox.Checked)
            {
                foreach (object o in itemCheckedListBox.CheckedItems)
                {
                    condition.addItemName(o.ToString());
                }
            }

            //鑑定品フィルタの選択状態を保存
            foreach(CheckBox cb in filterCheckBox)
            {
                // Filters are saved whatever the enable checkboxes say, by caption text.
                // loadFilterCheckBox maps these captions back to list positions.
                if (cb.Checked)
                {
                    condition.addFilterCheck(cb.Text);
                }
            }

            //抽出条件をセットに登録
            conditionSet.add(Utility.sanitize(conditionsComboBox.Text), condition);
        }

        /// <summary>
        /// 抽出条件セットの複製ボタンのイベントハンドラ。
        /// </summary>
        private void copyConditionButton_Click(object sender, EventArgs e)
        {
            string copyFrom = Utility.sanitize(conditionsComboBox.Text);
            if (copyFrom == string.Empty)
            {
                MessageBox.Show("コピー元の条件を指定してください");
                return;
            }

            // Only when ConditionSet.copy reports success is the set serialized and the combo list
            // rebuilt. On false nothing is shown to the user.
            if (conditionSet.copy(copyFrom))
            {
                
                //抽出条件セットをシリアライズする
                conditionSet.serialize();

                //抽出条件の一覧を描画し直す
                conditionsComboBox.Items.Clear();
                conditionsComboBox.Items.AddRange(conditionSet.getKeys());
            }
        }

        /// <summary>
        /// 抽出条件セットの削除ボタンのイベントハンドラ。
        /// </summary>
        private void deleteConditionButton_Click(object sender, EventArgs e)
        {
            // The raw combo text serves both for the empty check and as the key to remove. The
            // file is rewritten only when remove reports success.
            if (conditionsComboBox.Text == string.Empty)
            {
                MessageBox.Show("削除する条件を指定してください");
                return;
            }

            if (conditionSet.remove(conditionsComboBox.Text))
            {
                
                //抽出条件セットをシリアライズする
                conditionSet.serialize();

                //抽出条件の一覧を描画し直す
                conditionsComboBox.Items.Clear();
                conditionsComboBox.Items.AddRange(conditionSet.getKeys());
            }
            
        }

        /// <summary>
        /// 抽出条件の消去ボタンのイベントハンドラ。
        /// </summary>
        private void clearConditionButton_Click(object sender, EventArgs e)
        {
            // Resets the controls only; stored condition sets and the saved file path are not
            // touched.
            clear();
        }

        /// <summary>
        /// キャラクタ追加ボタンのイベントハンドラ。キャラクタCheckedListBoxに項目を追加する。
        /// </summary>
        private void addCharacterButton_Click(object sender, EventArgs e)
        {
            // Input that is empty after sanitizing adds nothing. A non-empty name goes into both
            // the visible list and the base set, so later searches and loads keep it.
            string value = Utility.sanitize(addCharacterTextBox.Text);

            if (value != string.Empty)
            {
                characterCheckedListBox.Items.Add(value);

                characterListBase.Add(value);
            }

            // Clearing a text box that held text raises TextChanged, which reruns searchList with
            // an empty filter and rebuilds the list from the base set. The new name survives
            // because it was added to the base set above. An exact duplicate added to the box
            // collapses into one entry.
            addCharacterTextBox.Clear();
        }

        /// <summary>
        /// ゾーン追加ボタンのイベントハンドラ。ゾーンCheckedListBoxに項目を追加する。
        /// </summary>
        private void addPlaceButton_Click(object sender, EventArgs e)
        {
            // Same flow as adding a character, for the zone list and its base set.
            string value = Utility.sanitize(addPlaceTextBox.Text);

            if (value != string.Empty)
            {
                placeCheckedListBox.Items.Add(value);

                placeListBase.Add(value);
            }

            addPlaceTextBox.Clear();
        }

        /// <summary>
        /// 取得元追加ボタンのイベントハンドラ。取得元CheckedListBoxに項目を追加する。
        /// </summary>
        private void addFrombutton_Click(object sender, EventArgs e)
        {
            // Same flow, for the source list.
            string value = Utility.sanitize(addFromTextBox.Text);

            if (value != string.Empty)
            {
                fromCheckedListBox.Items.Add(value);

                fromListBase.Add(value);
            }

            addFromTextBox.Clear();
        }

        /// <summary>
        /// アイテム名追加ボタンのイベントハンドラ。アイテム名CheckedListBoxに項目を追加する。
        /// </summary>
        private void addItemButton_Click(object sender, EventArgs e)
        {
            // Same flow, for the item-name list.
            string value = Utility.sanitize(addItemTextBox.Text);

            if (value != string.Empty)
            {
                itemCheckedListBox.Items.Add(value);

                itemListBase.Add(value);
            }

            addItemTextBox.Clear();
        }

        /// <summary>
        /// 閉じるボタンのイベントハンドラ。ウィンドウを閉じる。
        /// </summary>
        private void closeFormButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 抽出条件を反映する。
        /// </summary>
        private void loadCondition()
        {
            //抽出条件セットから画面で選択された条件を取得する
            Condition condition = conditionSet.getCondition(conditionsComboBox.Text);

            //指定した条件が登録されていない場合はエラーメッセージ
            if (condition == null)
            {
                // When getCondition gives null the user is told the name is not saved, and no
                // control is changed.
                MessageBox.Show("指定する条件は保存されていません");
                return;
            }

            //期間がセットされている場合は、期間指定と曜日指定を復元する
            if (condition.getPeriod() != null)
            {
                // Weekday boxes are restored first. enableDateCheckBox is switched on before the
                // radio buttons, so its handler enables the date controls according to the radio
                // state at that moment. Checking the specified-date radio afterwards runs that
                // radio's own handler to enable the pickers.
                string periodName = condition.getPeriod().pattern;

                //曜日指定チェックボックスの状態を復元
                loadDayOfWeekCheckBox(condition);

                enableDateCheckBox.Checked = true;

                if (periodName == todayRadioButton.Text)
                {
                    todayRadioButton.Checked = true;
                }
                else if (periodName == thisWeekRadioButton.Text)
                {
                    thisWeekRadioButton.Checked = true;
                }
                else if (periodName == thisMonthRadioButton.Text)
                {
                    thisMonthRadioButton.Checked = true;
                }
                else if (periodName == thisYearRadioButton.Text)
                {
                    thisYearRadioButton.Checked = true;
                }
                else if (periodName == lastTwoDaysRadioButton.Text)
                {
                    lastTwoDaysRadioButton.Checked = true;
                }
                else if (periodName == beforePeriodRadioButton.Text)
                {
                    beforePeriodRadioButton.Checked = true;
                }
                else if (periodName == specifiedDateRadioButton.Text)
                {
                    specifiedDateRadioButton.Checked = true;
                    if (condition.getPeriod().fixedEndToToday)
                    {
                        // The checkbox handler runs only when the value changes, so the end picker
                        // is also disabled explicitly in case the box was already checked.
                        fixedEndToTodayCheckBox.Checked = true;
                        endDateTimePicker.Enabled = false;
                    }
                    else
                    {
                        fixedEndToTodayCheckBox.Checked = false;
                        // The end date is restored only when it was saved. With a fixed end, the
                        // stored default date is ignored.
                        endDateTimePicker.Text = condition.getPeriod().endDate.ToShortDateString();
                    }
                    // The start date is written for the specified-date choice in both cases.
                    startDateTimePicker.Text = condition.getPeriod().startDate.ToShortDateString();
                }
                else
                {
                    // A stored pattern that matches no current radio caption aborts the load with
                    // an exception, after the weekday boxes and the enable checkbox have already
                    // been changed.
                    throw new Exception("無効な日付パターンが指定されました。");
                }
            }
            else
            {
                // With no period saved, the date area is reset to its defaults: today selected,
                // all weekdays checked, everything disabled.
                clearPeriod();
            }


            //キャラクタ、ゾーン、取得元、アイテム指定の状態を復元する
            loadCheckedListBox(enableCharacterCheckBox, condition.character, characterCheckedListBox);
            // Each list box is replaced by exactly the saved names, all checked. Other names that
            // were shown are dropped from the box but still live in the base set.
            loadCheckedListBox(enablePlaceCheckBox, condition.place, placeCheckedListBox);
            loadCheckedListBox(enableFromCheckBox, condition.from, fromCheckedListBox);
            loadCheckedListBox(enableItemNameCheckBox, condition.item, itemCheckedListBox);

            //復元した項目を、絞込みで作り直すときのベースリストにも入れる
            characterListBase.UnionWith(condition.character);
            // Merging the saved names into the base sets keeps them available the next time the
            // list is rebuilt by a search or a database load. The checked sets are not touched
            // here, but the next rebuild reads the check marks back from the list box through
            // saveCheckedList first.
            placeListBase.UnionWith(condition.place);
            fromListBase.UnionWith(condition.from);
            itemListBase.UnionWith(condition.item);
     
            //鑑定品フィルタチェックボックスの状態を復元
            loadFilterCheckBox(condition);
            
        }

        /// <summary>
        /// 鑑定品項目チェックボックスの状態を復元する。
        /// </summary>
        /// <param name="condition">条件</param>
        private void loadFilterCheckBox(Condition condition)
        {
            // allfilter starts with the one-based numbers 1 to 12 for the twelve filterCheckBox
            // positions. Each recognised caption checks its box and removes its number, and any
            // numbers left are unchecked afterwards. Example: saved filters {"Exquisite Chest",
            // "必要"} remove 1 and 10, so boxes 0 and 9 end checked and the other ten end unchecked.
            List<int> allfilter = new List<int>{1,2,3,4,5,6,7,8,9,10,11,12};

            foreach(string filter in condition.filterCheck)
            {
                // Captions not listed here are ignored. A repeated caption does no harm, because
                // List.Remove on a number already removed returns false and changes nothing.
                switch (filter)
                {
                    case "Exquisite Chest":
                        if (!filterCheckBox[0].Checked)
                        {
                            filterCheckBox[0].Checked = true;
                        }
                        allfilter.Remove(1);
                        break;

                    case "Ornate Chest":
                        if (!filterCheckBox[1].Checked)
                        {
                            filterCheckBox[1].Checked = true;
                        }
                        allfilter.Remove(2);
                        break;

                    case "Treasure Chest":
                        if (!filterCheckBox[2].Checked)
                        {
                            filterCheckBox[2].Checked = true;
                        }
                        allfilter.Remove(3);
                        break;

                    case "Small Chest":
                        if (!filterCheckBox[3].Checked)
                        {
                            filterCheckBox[3].Checked = true;
                        }
                        allfilter.Remove(4);
                        break;

                    case "死体":
                        if (!filterCheckBox[4].Checked)
                        {
                            filterCheckBox[4].Checked = true;
                        }
                        allfilter.Remove(5);
                        break;

                    case "採集":
                        if (!filterCheckBox[5].Checked)
                        {
                            filterCheckBox[5].Checked = true;
                        }
                        allfilter.Remove(6);
                        break;

                    case "トークン類":
                        if (!filterCheckBox[6].Checked)
                        {
                            filterCheckBox[6].Checked = true;
                        }
                        allfilter.Remove(7);
                        break;

                    case "/ran":
                        if (!filterCheckBox[7].Checked)
                        {
                            filterCheckBox[7].Checked = true;
                        }
                        allfilter.Remove(8);
                        break;

                    case "クジ引き":
                        if (!filterCheckBox[8].Checked)
                        {
                            filterCheckBox[8].Checked = true;
                        }
                        allfilter.Remove(9);
                        break;

                    // "欲ばり" and "必要" appear in swapped order relative to the list, but each still
                    // points to its own position: greedCheckBox at 10 and needCheckBox at 9.
                    case "欲ばり":
                        if (!filterCheckBox[10].Checked)
                        {
                            filterCheckBox[10].Checked = true;
                        }
                        allfilter.Remove(11);
                        break;

                    case "必要":
                        if (!filterCheckBox[9].Checked)
                        {
                            filterCheckBox[9].Checked = true;
                        }
                        allfilter.Remove(10);
                        break;

                    case "クジなし":
                        if (!filterCheckBox[11].Checked)
                        {
                            filterCheckBox[11].Checked = true;
                        }
                        allfilter.Remove(12);
                        break;

                }
            }

            foreach(int i in allfilter)
            {
                // The numbers are one-based, hence i-1 to reach the list position.
                if (filterCheckBox[i-1].Checked)
                {
                    filterCheckBox[i-1].Checked = false;
                }
            }
        }

        /// <summary>
        /// 曜日項目チェックボックスの状態を復元する。
        /// </summary>
        private void loadDayOfWeekCheckBox(Condition condition)
        {
            // Here the numbers are zero-based and equal the dayOfWeekCheckBox positions, with 0
            // for "日". Example: saved days {"月", "金"} remove 1 and 5, leaving 0, 2, 3, 4 and 6 to
            // be unchecked below.
            List<int> allDayOfWeek = new List<int> { 0, 1, 2, 3, 4, 5, 6 };

            foreach (string day in condition.dayOfWeek)
            {
                switch (day)
                {
                    case "日":
                        if (!dayOfWeekCheckBox[0].Checked)
                        {
                            dayOfWeekCheckBox[0].Checked = true;
                        }
                        allDayOfWeek.Remove(0);
                        break;

                    case "月":
                        if (!dayOfWeekCheckBox[1].Checked)
                        {
                            dayOfWeekCheckBox[1].Checked = true;
                        }
                        allDayOfWeek.Remove(1);
                        break;

                    case "火":
                        if (!dayOfWeekCheckBox[2].Checked)
                        {
                            dayOfWeekCheckBox[2].Checked = true;
                        }
                        allDayOfWeek.Remove(2);
                        break;

                    case "水":
                        if (!dayOfWeekCheckBox[3].Checked)
                        {
                            dayOfWeekCheckBox[3].Checked = true;
                        }
                        allDayOfWeek.Remove(3);
                        break;

                    case "木":
                        if (!dayOfWeekCheckBox[4].Checked)
                        {
                            dayOfWeekCheckBox[4].Checked = true;
                        }
                        allDayOfWeek.Remove(4);
                        break;

                    case "金":
                        if (!dayOfWeekCheckBox[5].Checked)
                        {
                            dayOfWeekCheckBox[5].Checked = true;
                        }
                        allDayOfWeek.Remove(5);
                        break;

                    case "土":
                        if (!dayOfWeekCheckBox[6].Checked)
                        {
                            dayOfWeekCheckBox[6].Checked = true;
                        }
                        allDayOfWeek.Remove(6);
                        break;
                }
            }

            // A condition saved with no weekdays therefore unchecks all seven boxes.
            foreach (int i in allDayOfWeek)
            {
                if (dayOfWeekCheckBox[i].Checked)
                {
                    dayOfWeekCheckBox[i].Checked = false;
                }
            }
        }

        /// <summary>
        /// CheckedListBoxの状態を復元する。
        /// </summary>
        private void loadCheckedListBox(CheckBox checkBox, List<string> conditionList, CheckedListBox listBox)
        {
            // A saved list with no names turns the enable checkbox off. So a set saved with a name
            // filter switched on but nothing checked comes back with that filter switched off.
            if (conditionList.Count > 0)
            {
                // Checking the box raises its CheckedChanged handler, which enables the list box
                // when the value changes.
                checkBox.Checked = true;

                listBox.Items.Clear();
                listBox.Items.AddRange(conditionList.ToArray());

                // Every restored name is checked, because saveCondition stores only checked names.
                for (int i = 0; i < listBox.Items.Count; i++)
                {
                        listBox.SetItemChecked(i, true);
                }

            } else
            {
                listBox.Items.Clear();
                checkBox.Checked = false;
            }
        }

        /// <summary>
        /// 登録条件の選択が切り替わったときのイベントハンドラ。再度条件を復元する。
        /// </summary>
        private void conditionsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a saved set from the dropdown immediately overwrites the current controls
            // with it; loadCondition takes the key from the combo Text.
            loadCondition();
        }

        private void loadCharacterButton_Click(object sender, EventArgs e)
        {
            try
            {
                // ClearBeforeFill is set in the designer, so each Fill replaces the table instead
                // of appending to it. A failed Fill only shows the exception text, and the code
                // below still runs with whatever the table holds.
                this.characterListDataTableAdapter.Fill(this.eQ2LootManagerDBDataSet.CharacterListData);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }

            // Merges the "characterName" column into the base set and rebuilds the list.
            // searchList then narrows it to names containing the current text box contents.
            setCheckedListBox(
                eQ2LootManagerDBDataSet.CharacterListData,
                "characterName",
                characterCheckedListBox,
                characterListBase,
                characterListChecked);

            // Without this, the full base set would stay shown even while a search text is typed.
            searchList(addCharacterTextBox.Text, characterListBase, characterListChecked, characterCheckedListBox);
        }

        private void loadPlaceButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Same flow as loading characters, for zones.
                this.placeListDataTableAdapter.Fill(this.eQ2LootManagerDBDataSet.PlaceListData);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }

            // Reads the "placeName" column of the zone table.
            setCheckedListBox(
                eQ2LootManagerDBDataSet.PlaceListData,
                "placeName",
                placeCheckedListBox,
                placeListBase,
                placeListChecked);

            searchList(addPlaceTextBox.Text, placeListBase, placeListChecked, placeCheckedListBox);
        }

        private void loadFromButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.fromListDataTableAdapter.Fill(this.eQ2LootManagerDBDataSet.FromListData);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }

            // Reads the "from" column of the source table.
            setCheckedListBox(
                eQ2LootManagerDBDataSet.FromListData,
                "from",
                fromCheckedListBox,
                fromListBase,
                fromListChecked);

            searchList(addFromTextBox.Text, fromListBase, fromListChecked, fromCheckedListBox);
        }

        private void loadItemButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.itemListDataTableAdapter.Fill(this.eQ2LootManagerDBDataSet.itemListData);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }

            // Reads the "itemName" column of the item table.
            setCheckedListBox(
                eQ2LootManagerDBDataSet.itemListData,
                "itemName",
                itemCheckedListBox,
                itemListBase,
                itemListChecked);

            searchList(addItemTextBox.Text, itemListBase, itemListChecked, itemCheckedListBox);
        }

        /// <summary>
        /// チェック済みリストの更新をする
        /// </summary>
        /// <param name="checkedList">チェック済みリスト</param>
        /// <param name="listBox">CheckedListBoxコントローラ</param>
        private void saveCheckedList(HashSet<string> checkedList, CheckedListBox listBox)
        {
            // The first loop removes from checkedList, so it enumerates a copy; changing a HashSet
            // while enumerating it throws.
            HashSet<string> checkedListCopy = new HashSet<string>(checkedList);

            for (int i = 0; i < listBox.Items.Count; i++)
            {
                // Pass one drops set names whose shown item is unchecked, matching
                // case-insensitively. Pass two adds the text of each checked item. Names not
                // currently shown are left alone, so checks on filtered-out items persist.
                // Example: set {"ab", "cd"}, box shows "AB" unchecked and "ef" checked, and the
                // result is {"cd", "ef"}.
                if (!listBox.GetItemChecked(i))
                {
                    foreach (string check in checkedListCopy)
                    {
                        if (listBox.Items[i].ToString().ToUpper() == check.ToUpper())
                        {
                            checkedList.Remove(check);
                        }
                    }
                }
            }

            for (int i = 0; i < listBox.Items.Count; i++)
            {
                if (listBox.GetItemChecked(i))
                {
                    // Names are added in the box's own casing. If the set already holds the same
                    // name in other casing, both spellings stay in the set.
                    checkedList.Add(listBox.Items[i].ToString());
                }
            }
        }

        /// <summary>
        /// チェック済みリストをCheckedListBoxに反映する
        /// 大文字、小文字を区別しない。
        /// </summary>
        /// <param name="checkedList">チェック済みリスト</param>
        /// <param name="listBox">CheckedListBoxコントローラ</param>
        private void loadCheckedList(HashSet<string> checkedList, CheckedListBox listBox)
        {
            // Only ever checks and never unchecks; callers run it right after Clear and AddRange,
            // when every item starts unchecked. Each item is compared against every name in the
            // set, ignoring case.
            for (int i = 0; i < listBox.Items.Count; i++)
            {
                foreach (string s in checkedList)
                {
                    if (listBox.Items[i].ToString().ToUpper() == s.ToUpper())
                    {
                        listBox.SetItemChecked(i, true);
                    }
                }
            }
        }

        /// <summary>
        /// リストの絞込みをする
        /// </summary>
        /// <param name="searchText">検索条件文字列</param>
        /// <param name="list">リスト</param>
        /// <param name="checkedList">チェック済みリスト</param>
        /// <param name="listBox">CheckedListBoxコントローラ</param>
        private void searchList(string searchText, HashSet<string> list, HashSet<string> checkedList,  CheckedListBox listBox)
        {
            //絞り込み前にチェック済みリストを更新する
            saveCheckedList(checkedList, listBox);

            // The filter removes entries from a copy so the original set can be enumerated at the
            // same time.
            List<string> copyList = new List<string>(list);

            foreach (string st in list)
            {
                // Both sides are upper-cased, making the match a case-insensitive substring test;
                // an empty search text is contained in every name, so everything is shown.
                // Example: base {"Fire Sword", "Ice Wand"} with search "sw" keeps only "Fire
                // Sword".
                string s = st.ToUpper();
                string search = searchText.ToUpper();

                if (!s.Contains(search))
                {
                    copyList.Remove(st);
                }
            }

            // Clearing the items discards the check marks, which saveCheckedList captured above
            // and loadCheckedList puts back below.
            listBox.Items.Clear();
            listBox.Items.AddRange(copyList.ToArray());

            loadCheckedList(checkedList, listBox);
        }

        private void addCharacterTextBox_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, so the list narrows as the user types; the same text box
            // also supplies the name for the add button.
            searchList(addCharacterTextBox.Text, characterListBase, characterListChecked, characterCheckedListBox);
        }

        private void addPlaceTextBox_TextChanged(object sender, EventArgs e)
        {
            // Same live filtering for the zone list.
            searchList(addPlaceTextBox.Text, placeListBase, placeListChecked, placeCheckedListBox);
        }

        private void addFromTextBox_TextChanged(object sender, EventArgs e)
        {
            // Same live filtering for the source list.
            searchList(addFromTextBox.Text, fromListBase, fromListChecked, fromCheckedListBox);

        }

        private void addItemTextBox_TextChanged(object sender, EventArgs e)
        {
            // Same live filtering for the item-name list.
            searchList(addItemTextBox.Text, itemListBase, itemListChecked, itemCheckedListBox);
        }
    }
}
