/*
 * Holds one item that came out of an opened chest. The constructor sets its display name, the item
 * link exactly as it appears in the log, and the log time, and none of them can be changed
 * afterwards.
 */
using System;

namespace EQ2LootManager
{
    /// <summary>
    /// Exquisite Chest を開けたときに出た中身1つです。(WatchDiceForm に表示します)
    /// </summary>
    public class OpenChestItem
    {
        /// <summary>アイテム名 (日本語があれば日本語)</summary>
        public string itemName { get; private set; }
        /// <summary>ログに書かれたままのアイテムリンク</summary>
        public string itemLink { get; private set; }
        /// <summary>ログの時刻</summary>
        public DateTime time { get; private set; }

        public OpenChestItem(string itemName_, string itemLink_, DateTime time_)
        {
            itemName = itemName_;
            itemLink = itemLink_;
            time = time_;
        }
    }
}
