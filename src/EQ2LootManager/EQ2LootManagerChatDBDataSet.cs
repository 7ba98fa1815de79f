/*
 * Holds chat log lines in memory and moves them to and from the ChatData table of the chat
 * database. The dataset builds a single ChatData table whose columns match the SQL table by name.
 * The adapter fills that table from SQL queries and writes rows with parameterised INSERT and
 * DELETE commands through the shared base-class helpers. Every query that fills the table sorts by
 * dateTime and then row.
 */
using System;
using System.Data;

namespace EQ2LootManager
{
    /// <summary>
    /// EQ2LootManagerChatDB (EQ2LootManagerChatDB.sql) の型付きデータセットです。
    /// </summary>
    public class EQ2LootManagerChatDBDataSet : DataSet
    {
        public EQ2LootManagerChatDBDataSet()
        {
            DataSetName = "EQ2LootManagerChatDBDataSet";
            // The property is assigned inside the Add call, so ChatData and Tables["ChatData"] are
            // the same object.
            Tables.Add(ChatData = new ChatDataDataTable());
        }

        public ChatDataDataTable ChatData { get; private set; }

        /// <summary>
        /// チャットのログ
        /// </summary>
        public class ChatDataDataTable : DataTable
        {
            public ChatDataDataTable() : base("ChatData")
            {
                // Columns added without a type default to string, so only dateTime (DateTime) and
                // row (int) hold typed values.
                Columns.Add("dateTime", typeof(DateTime));
                Columns.Add("zone");
                Columns.Add("zoneByEnglish");
                Columns.Add("id");
                Columns.Add("type");
                Columns.Add("channel");
                Columns.Add("fromName");
                Columns.Add("toName");
                Columns.Add("logLine");
                Columns.Add("fileName");
                Columns.Add("row", typeof(int));
                Columns.Add("comment");
                Columns.Add("text");
            }
        }
    }
}

namespace EQ2LootManager.EQ2LootManagerChatDBDataSetTableAdapters
{
    public class ChatDataTableAdapter : TableAdapterBase
    {
        private const string select = "SELECT * FROM ChatData ";
        /// <summary>
        /// Sorting by row after dateTime keeps lines that share a one-second timestamp in the order
        /// they were written to the file.
        /// </summary>
        private const string order = " ORDER BY [dateTime], [row]";

        public ChatDataTableAdapter() : base(Properties.Settings.Default.EQ2LootManagerChatDBConnectionString)
        {
        }

        public int Fill(EQ2LootManagerChatDBDataSet.ChatDataDataTable dataTable)
        {
            return fill(dataTable, select + order);
        }

        public int FillByDate(EQ2LootManagerChatDBDataSet.ChatDataDataTable dataTable, DateTime start, DateTime end)
        {
            // BETWEEN includes both ends, so a row stamped exactly at start or end is returned.
            return fill(dataTable, select + "WHERE [dateTime] BETWEEN @start AND @end" + order,
                parameter("@start", start), parameter("@end", end));
        }

        /// <summary>
        /// 発言者、相手、ゾーン、種類、本文のどれかに word を含む行
        /// </summary>
        public int FillBySearch(EQ2LootManagerChatDBDataSet.ChatDataDataTable dataTable, string word)
        {
            return fill(dataTable, select + "WHERE [fromName] LIKE @word OR [toName] LIKE @word OR [zone] LIKE @word"
                + " OR [zoneByEnglish] LIKE @word OR [type] LIKE @word OR [text] LIKE @word" + order,
                parameter("@word", "%" + word + "%"));
        }

        public int DeleteAllData()
        {
            return execute("DELETE FROM ChatData");
        }

        public int InsertQuery(DateTime dateTime, string zone, string zoneByEnglish, string id, string type, string channel,
            string fromName, string toName, string logLine, string fileName, int row, string comment, string text)
        {
            // Values bind to the @-named placeholders by name, so the order of the parameter list
            // does not need to match the column order.
            return execute("INSERT INTO ChatData ([dateTime], [zone], [zoneByEnglish], [id], [type], [channel], [fromName], [toName],"
                + " [logLine], [fileName], [row], [comment], [text])"
                + " VALUES (@dateTime, @zone, @zoneByEnglish, @id, @type, @channel, @fromName, @toName, @logLine, @fileName, @row, @comment, @text)",
                parameter("@dateTime", dateTime), parameter("@zone", zone), parameter("@zoneByEnglish", zoneByEnglish),
                parameter("@id", id), parameter("@type", type), parameter("@channel", channel),
                parameter("@fromName", fromName), parameter("@toName", toName), parameter("@logLine", logLine),
                parameter("@fileName", fileName), parameter("@row", row), parameter("@comment", comment), parameter("@text", text));
        }
    }
}
