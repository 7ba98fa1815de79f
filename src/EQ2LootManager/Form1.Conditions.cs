/*
 * Shows the loot rows chosen by a saved extraction condition. Rows are loaded for the condition's
 * period, or for all dates when it has none. Rows that fail the weekday, character, zone, source
 * or item lists are then removed from the in-memory table. The condition's filter names are
 * applied to the loot checkboxes before one filter pass and one tree rebuild. The condition name
 * is stored as the last search word so that updateLootDataGridView can repeat it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace EQ2LootManager
{
    public partial class Form1 : Form
    {
        #region 抽出条件による表示

        // 曜日の名前(SelectConditionsForm の曜日チェックボックス)、DayOfWeek の順
        private static readonly string dayOfWeekNames = "日月火水木金土";

        /// <summary>
        /// 保存した抽出条件で選ばれる行をルート一覧に表示する
        /// </summary>
        /// <param name="key">条件の名前</param>
        /// <param name="isDeserialize">先に条件ファイルを読み直すかどうか(条件で検索ボタンは読み直してから呼ぶのでfalse)</param>
        private void updateDataByCondition(string key, bool isDeserialize)
        {
            if (isDeserialize)
            {
                conditionSet.deserialize();
            }

            // 保存されていない条件のときは表示をそのままにする
            Condition condition = conditionSet.getCondition(key);
            if (condition == null)
            {
                return;
            }

            lootViewCondition.lastSearchType = UpdateDataType.Condition;
            lootViewCondition.lastSearchWord = key;

            // 期間の指定があればその期間、なければ全期間
            PeriodCondition period = condition.getPeriod();
            if (period != null)
            {
                // The start is cut to midnight while the end keeps its time, so the whole first
                // day is included.
                lootViewCondition.startDate = period.startDate.Date;
                lootViewCondition.endDate = period.endDate;
                lootDataTableAdapter.FillByDate(eQ2LootManagerDBDataSet.LootData, lootViewCondition.startDate, lootViewCondition.endDate);
            }
            else
            {
                lootDataTableAdapter.Fill(eQ2LootManagerDBDataSet.LootData);
            }

            // 曜日、キャラクター、ゾーン、取得元、アイテムの指定に合わない行を除く
            foreach (DataRow row in eQ2LootManagerDBDataSet.LootData.Select())
            {
                if (!isMatchedCondition(condition, row))
                {
                    eQ2LootManagerDBDataSet.LootData.Rows.Remove(row);
                }
            }
            lootDataTableCache = (EQ2LootManagerDBDataSet.LootDataDataTable)eQ2LootManagerDBDataSet.LootData.Copy();
            // All lotto rows are loaded, not only those for the kept loot rows. updateAllLootData
            // matches them to loot rows by time and item ID.
            lottoDataTableAdapter.Fill(eQ2LootManagerDBDataSet.LottoData);

            if (period != null)
            {
                checkPlayedDatesToCalendar(LootMonthCalendar, eQ2LootManagerDBDataSet.LootData);
            }
            else
            {
                // 期間は見つかった行の最初の日から最後の日まで
                clearLootDate();
                checkPlayedAllDatesToCalendar(LootMonthCalendar, eQ2LootManagerDBDataSet.LootData);
            }
            lootPeriodLabel.Text =
                lootViewCondition.startDate.ToShortDateString() + " ～ " + lootViewCondition.endDate.ToShortDateString();
            setLootCalendarSelected();

            // 条件の鑑定品フィルタをチェックボックスに反映して、一括で更新する
            setLootFilterCheckBoxByCondition(condition);
            // Runs after the checkboxes were set with updates paused, so the grid is filtered and
            // the trees are rebuilt only once.
            filterDataGridViewByCheckBox();
            updateAllLootData();

            renewButton.ForeColor = System.Drawing.Color.Black;
        }

        /// <summary>
        /// 行が条件の曜日、キャラクター、ゾーン、取得元、アイテムの指定に合うかどうか(指定のない項目は問わない)
        /// </summary>
        private bool isMatchedCondition(Condition condition, DataRow row)
        {
            string dayOfWeek = dayOfWeekNames[(int)row.Field<DateTime>("dateTime").DayOfWeek].ToString();
            // ToString on a DBNull cell gives an empty string, which matches only an empty entry
            // in a list.
            return isMatchedList(condition.dayOfWeek, dayOfWeek)
                && isMatchedList(condition.character, row["characterName"].ToString())
                && isMatchedList(condition.place, row["placeName"].ToString())
                && isMatchedList(condition.from, row["from"].ToString())
                && isMatchedList(condition.item, row["itemName"].ToString());
        }

        private bool isMatchedList(IEnumerable<string> names, string value)
        {
            // An empty list accepts any value; otherwise the value must equal one entry exactly.
            // For example, names {A, B} with value C gives false.
            return !names.Any() || names.Contains(value);
        }

        /// <summary>
        /// 条件の鑑定品フィルタ(SelectConditionsForm.loadFilterCheckBox の名前)にあるものだけチェックする
        /// </summary>
        private void setLootFilterCheckBoxByCondition(Condition condition)
        {
            // Any box not named in the condition is unchecked, so the condition replaces the whole
            // checkbox state rather than adding to it.
            Dictionary<string, CheckBox> filterCheckBoxByName = new Dictionary<string, CheckBox>
            {
                { "Exquisite Chest", checkBox1 },
                { "Ornate Chest", checkBox2 },
                { "Treasure Chest", checkBox3 },
                { "死体", checkBox4 },
                { "採集", checkBox5 },
                { "トークン類", checkBox6 },
                { "Small Chest", checkBox7 },
                { "/ran", checkBox8 },
                { "クジ引き", checkBox9 },
                { "欲ばり", checkBox10 },
                { "必要", checkBox11 },
                { "クジなし", checkBox12 }
            };

            lootViewCondition.isStopUpdate = true;//一時アップデート停止
            foreach (KeyValuePair<string, CheckBox> filter in filterCheckBoxByName)
            {
                filter.Value.Checked = condition.filterCheck.Contains(filter.Key);
            }
            // 「～のみ」の絞り込みは条件にないので外す
            foreach (CheckBox checkBox in lootLikeFilterCheckBox) checkBox.Checked = false;
            lootViewCondition.isStopUpdate = false;//アップデート再開
        }

        #endregion 抽出条件による表示
    }
}
