/*
 * Holds the fields taken from one chat log line as read-only properties that only the constructor
 * sets, and writes them out as a single row through the chat table adapter's InsertQuery.
 */
using System;

namespace EQ2LootManager
{
    /// <summary>
    /// チャットログ1行から取り出したデータです。
    /// </summary>
    public class ChatData : LogData
    {
        public DateTime dateTime { get; private set; }
        public string zone { get; private set; }
        public string zoneByEnglish { get; private set; }
        public string id { get; private set; }
        /// <summary>Say, NPC Say, Group, Raid, Guild, Officer, Tell, OOC, Shout, LFG, BG, Misc かチャンネル名</summary>
        public string type { get; private set; }
        /// <summary>チャンネル番号 (チャンネルの発言のみ)</summary>
        public string channel { get; private set; }
        public string fromName { get; private set; }
        public string toName { get; private set; }
        public string logLine { get; private set; }
        public string fileName { get; private set; }
        public int row { get; private set; }
        public string comment { get; private set; }
        /// <summary>発言の本文</summary>
        public string text { get; private set; }

        /// <summary>
        /// Each argument is stored in the property of the same name without any check or default,
        /// so null strings reach the database insert exactly as given.
        /// </summary>
        public ChatData(DateTime dateTime_, string zone_, string zoneByEnglish_, string id_, string type_, string channel_,
            string fromName_, string toName_, string logLine_, string fileName_, int row_, string comment_, string text_)
        {
            dateTime = dateTime_;
            zone = zone_;
            zoneByEnglish = zoneByEnglish_;
            id = id_;
            type = type_;
            channel = channel_;
            fromName = fromName_;
            toName = toName_;
            logLine = logLine_;
            fileName = fileName_;
            row = row_;
            comment = comment_;
            text = text_;
        }

        //データをDBに送る
        public void setDataToDB(EQ2LootManagerChatDBDataSetTableAdapters.ChatDataTableAdapter adapter)
        {
            // The arguments follow the constructor's parameter order, and the adapter's query
            // decides which column each one fills. Reordering either side moves values into the
            // wrong columns.
            adapter.InsertQuery(dateTime, zone, zoneByEnglish, id, type, channel,
                fromName, toName, logLine, fileName, row, comment, text);
        }
    }
}
