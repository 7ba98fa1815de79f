/*
 * Collects dice roll entries and, when an item is won, either picks the deciding roll or records
 * the recent rolls. add appends an entry and drops entries that a later entry outruns by 60
 * seconds. getLootType removes rolls outside the configured range and repeated names, then returns
 * the top entry after sorting. setDataToDB prunes against the win time and inserts each remaining
 * entry into the lotto table. show sends the current list to the form given by setForm.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EQ2LootManager
{
    /// <summary>
    /// 最後のサイコロようのクラスです。DiceLogDataを束ねて状態の判定を行います。
    /// </summary>
    public class WatchDiceLog
    {
        /// <summary>
        /// DiceLogDataを保持するリスト
        /// </summary>
        private List<DiceLogData> diceData;
        /// <summary>
        /// 表示用のフォーム
        /// </summary>
        private WatchDiceForm form;
        /// <summary>
        /// これをインスタンス化し、初期化を行います。
        /// </summary>
        public WatchDiceLog()
        {
            diceData = new List<DiceLogData>();
            // show does nothing until setForm supplies a form.
            form = null;
        }
        /// <summary>
        /// 新しいDiceLogDataを、この持っているリストに格納します。
        /// </summary>
        /// <param name="newData">格納したいDiceLogData</param>
        public void add(DiceLogData newData)
        {
            diceData.Add(newData);
            //60秒以上たった古いログを削除し、鮮度を維持します。
            removeOldData();
        }
        /// <summary>
        /// 60秒以上たった古いログを削除し、鮮度を維持します。
        /// </summary>
        private void removeOldData()
        {
            // Removals go to a copy while the original list is scanned, so indexes i and j stay
            // valid. An entry is dropped when any entry after it in the list is 60 or more seconds
            // later. For example, with times 0, 30 and 70 s, the 0 s entry goes (70−0=70), the 30
            // s entry stays (40), and the last entry is never dropped.
            List<DiceLogData> saveDatas = new List<DiceLogData>(diceData);

            for (int i = 0; i < diceData.Count - 1; i++)
            {
                for (int j = i + 1; j < diceData.Count; j++)
                {
                    if ((diceData[j].time - diceData[i].time).TotalSeconds >= 60)
                    {
                        saveDatas.Remove(diceData[i]);
                        break;
                    }
                }
            }
            diceData = saveDatas;
        }
        /// <summary>
        /// 120秒以上たった古いログを現在時間から削除し、鮮度を維持します。
        /// </summary>
        private void removeOldDataNow(DateTime now)
        {
            // A copy is needed because removing from diceData inside its own foreach would throw.
            // Entries stamped 120 s or more before now are dropped, and so are entries stamped
            // after now.
            List<DiceLogData> saveDatas = new List<DiceLogData>(diceData);

            foreach (var data in diceData)
            {
                TimeSpan diff = now - data.time;
                if (diff.TotalSeconds >= 120 || diff.TotalSeconds < 0)
                {
                    saveDatas.Remove(data);
                }
            }
            diceData = saveDatas;
        }
        /// <summary>
        /// 現在のフォームに渡す。
        /// </summary>
        /// <param name="form_">渡されるフォーム</param>
        public void setForm(WatchDiceForm form_)
        {
            form = form_;
        }

        /// <summary>
        /// 保持しているDiceLogDataをすべて削除します。
        /// </summary>
        public void clearText()
        {
            diceData.Clear();
        }
        /// <summary>
        /// フォームのinvokeRenewDataを呼び出します。
        /// </summary>
        public void show()
        {
            if (form != null)
            {
                // Passes the live list, not a copy.
                form.invokeRenewData (diceData);
            }
        }

        /// <summary>
        /// アイテムデータベースに登録します。
        /// ロトデータ用
        /// </summary>
        /// <param name="dateTime">アイテムを入手した日時</param>
        /// <param name="itemID">入手したアイテムのID</param>
        public void setDataToDB(EQ2LootManagerDBDataSetTableAdapters.LottoDataTableAdapter adapter, DateTime dateTime, string itemID)
        {
            // Pruning is done against the win time. Every remaining entry then becomes one row
            // carrying the same dateTime and itemID.
            removeOldDataNow(dateTime);
            foreach (DiceLogData data in diceData)
            {
                adapter.InsertQuery(
                    dateTime,
                    data.name,
                    data.ranValue,
                    itemID,
                    data.type,
                    data.time,
                    data.logLine,
                    data.fileName,
                    data.row);
            }
        }
        /// <summary>
        /// 現在のログからサイコロの落札結果を表すものを取得します。
        /// 不正なサイコロの書式を排除します。
        /// DiceLogDataについて詳しくはDiceLogDataクラスを参照してください。
        /// </summary>
        /// <returns></returns>
        public DiceLogData getLootType()
        {
            //期待外れの値だった場合のデータを削除する
            getInvalidForOutRange();

            //重複しているデータがないか調べる
            getInvalidForMulti();

            //時間が最も最近のものを返す
            if (diceData.Count > 0)
            {
                // Both filters above replace diceData, so the dropped entries are gone for later
                // calls too. Sort uses DiceLogData's own ordering, and after Reverse the first
                // element is the largest by that ordering.
                diceData.Sort();
                diceData.Reverse();
                return diceData.FirstOrDefault();
            }

            // null means no entry survived the filters.
            return null;
        }
        /// <summary>
        /// もしnameがかぶっている物があったら
        /// 早い順に登録し、削除したものを返す
        /// </summary>
        /// <returns>削除したログ</returns>
        private List<DiceLogData> getInvalidForMulti()
        {
            List<DiceLogData> validData = new List<DiceLogData>();
            List<DiceLogData> invalidData = new List<DiceLogData>();
            HashSet<string> hashName = new HashSet<string>();

            //同名のデータを消去する
            foreach (DiceLogData data in diceData)
            {
                // The first entry for each name, in list order, is kept. Later entries with the
                // same name go to invalidData.
                if (!hashName.Contains(data.name))
                {
                    validData.Add(data);
                    hashName.Add(data.name);
                }
                else
                {
                    invalidData.Add(data);
                }
            }

            //返却用
            diceData = validData;
            return invalidData;
        }
        /// <summary>
        /// 期待外れの値取得を排除する。さらに、削除したログを返す
        /// </summary>
        /// <returns>除いたデータ</returns>
        private List<DiceLogData> getInvalidForOutRange()
        {
            List<DiceLogData> diceDataSave = new List<DiceLogData>(diceData);
            List<DiceLogData> deleteData = new List<DiceLogData>();
            for (int i = 0; i < diceData.Count; i++)
            {
                // Rolls whose upper bound exceeds validDiceMax are rejected outright.
                if (diceData[i].ranMax > Properties.Settings.Default.validDiceMax)
                {
                    deleteData.Add(diceData[i]);
                    diceDataSave.Remove(diceData[i]);
                    continue;
                }
                // ranMax is rounded up to a whole number of steps of size validDiceMinInterval+1.
                // For example, with an interval of 9, ranMax 100 gives ceil(100/10)=10, and 95
                // gives ceil(9.5)=10.
                int intervalCount = (int)Math.Ceiling((double)diceData[i].ranMax / (Properties.Settings.Default.validDiceMinInterval + 1));
                // Continuing the example: 10*10−9=91. This is the highest ranMin accepted for
                // either ranMax.
                int diceMinMax = intervalCount * (Properties.Settings.Default.validDiceMinInterval + 1) - Properties.Settings.Default.validDiceMinInterval;
                // With the example above, a roll of 92–100 is rejected, while 1–100 or 91–100
                // passes.
                if (diceData[i].ranMin > diceMinMax)
                {
                    deleteData.Add(diceData[i]);
                    diceDataSave.Remove(diceData[i]);
                    continue;
                }
            }
            diceData = diceDataSave;
            return deleteData;
        }
    }
}
