/*
 * Holds loot, dice-roll and lookup-list data in memory and moves it to and from the main loot
 * database. The dataset builds six tables. LootData and LottoData store parsed loot and dice rows.
 * The four list tables hold one column each and are filled by SELECT DISTINCT over LootData, not
 * from tables of their own. Each adapter passes SQL text and named parameters to the shared fill
 * and execute helpers of TableAdapterBase. TableAdapterManager only holds properties and has no
 * update logic.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;

namespace EQ2LootManager
{
    /// <summary>
    /// EQ2LootManagerDB (EQ2LootManagerDB.sql) の型付きデータセットです。
    /// </summary>
    public class EQ2LootManagerDBDataSet : DataSet
    {
        public EQ2LootManagerDBDataSet()
        {
            DataSetName = "EQ2LootManagerDBDataSet";
            Tables.Add(LootData = new LootDataDataTable());
            Tables.Add(LottoData = new LottoDataDataTable());
            Tables.Add(CharacterListData = new CharacterListDataDataTable());
            Tables.Add(PlaceListData = new PlaceListDataDataTable());
            Tables.Add(FromListData = new FromListDataDataTable());
            // The list tables are empty until their adapters fill them; adding rows to LootData
            // does not refresh them.
            Tables.Add(itemListData = new itemListDataDataTable());
        }

        public LootDataDataTable LootData { get; private set; }
        public LottoDataDataTable LottoData { get; private set; }
        public CharacterListDataDataTable CharacterListData { get; private set; }
        public PlaceListDataDataTable PlaceListData { get; private set; }
        public FromListDataDataTable FromListData { get; private set; }
        public itemListDataDataTable itemListData { get; private set; }

        /// <summary>
        /// 取得したアイテム
        /// </summary>
        public class LootDataDataTable : DataTable
        {
            public LootDataDataTable() : base("LootData")
            {
                Columns.Add("id");
                Columns.Add("dateTime", typeof(DateTime));
                Columns.Add("itemID");
                Columns.Add("characterName");
                Columns.Add("itemLink");
                Columns.Add("itemName");
                Columns.Add("itemNameByEnglish");
                Columns.Add("placeName");
                Columns.Add("placeNameByEnglish");
                Columns.Add("from");
                Columns.Add("fromByEnglish");
                Columns.Add("coordinates");
                // rank and lootPattern are stored as strings; the parser writes values such as 採集,
                // 死体 or 特殊 for rank and クジなし, ソロ採集 or クジ引き for lootPattern.
                Columns.Add("rank");
                Columns.Add("lootPattern");
                // In LootData, roll is a string (the parser always writes "-"), while in LottoData
                // it is an int.
                Columns.Add("roll");
                Columns.Add("logLine");
                Columns.Add("fileName");
                Columns.Add("row", typeof(int));
                Columns.Add("comment");
            }

            /// <summary>
            /// Count is just Rows.Count, available directly on the table.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }
        }

        /// <summary>
        /// アイテムごとに振られたサイコロ (dateTime と itemID で LootData の行に対応します)
        /// </summary>
        public class LottoDataDataTable : TypedTableBase<LottoDataRow>
        {
            /// <summary>
            /// TypedTableBase takes no table-name constructor argument, so TableName is set here;
            /// it must stay "LottoData" to match the SQL table the adapter reads from.
            /// </summary>
            public LottoDataDataTable()
            {
                TableName = "LottoData";
                // This dateTime is when the item was obtained, so with itemID it points back to a
                // LootData row. rollDateTime, by contrast, is when the dice were thrown.
                Columns.Add("dateTime", typeof(DateTime));
                Columns.Add("characterName");
                Columns.Add("roll", typeof(int));
                Columns.Add("itemID");
                Columns.Add("nbg");
                Columns.Add("rollDateTime", typeof(DateTime));
                Columns.Add("logLine");
                Columns.Add("fileName");
                Columns.Add("row", typeof(int));
            }

            /// <summary>
            /// NewRow calls this, so every row created for this table is a LottoDataRow, and
            /// enumerating the table as TypedTableBase&lt;LottoDataRow&gt; does not fail on a cast.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new LottoDataRow(builder);
            }

            /// <summary>
            /// Must return the same type that NewRowFromBuilder creates, or the DataTable cannot
            /// build its row arrays.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(LottoDataRow);
            }
        }

        /// <summary>
        /// Adds no column accessors; fields are still read by name through the DataRow indexer.
        /// </summary>
        public class LottoDataRow : DataRow
        {
            internal LottoDataRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        /// <summary>
        /// LootData にあるキャラクター名
        /// </summary>
        public class CharacterListDataDataTable : DataTable
        {
            public CharacterListDataDataTable() : base("CharacterListData")
            {
                Columns.Add("characterName");
            }
        }

        /// <summary>
        /// LootData にあるゾーン名
        /// </summary>
        public class PlaceListDataDataTable : DataTable
        {
            public PlaceListDataDataTable() : base("PlaceListData")
            {
                Columns.Add("placeName");
            }
        }

        /// <summary>
        /// LootData にある入手元
        /// </summary>
        public class FromListDataDataTable : DataTable
        {
            public FromListDataDataTable() : base("FromListData")
            {
                Columns.Add("from");
            }
        }

        /// <summary>
        /// LootData にあるアイテム名
        /// </summary>
        public class itemListDataDataTable : DataTable
        {
            public itemListDataDataTable() : base("itemListData")
            {
                Columns.Add("itemName");
            }
        }
    }
}

namespace EQ2LootManager.EQ2LootManagerDBDataSetTableAdapters
{
    public class LootDataTableAdapter : TableAdapterBase
    {
        private const string select = "SELECT * FROM LootData ";
        /// <summary>
        /// Lines sharing a timestamp keep their file order because row is sorted after dateTime.
        /// </summary>
        private const string order = " ORDER BY [dateTime], [row]";

        public LootDataTableAdapter() : base(Properties.Settings.Default.EQ2LootManagerDBConnectionString)
        {
        }

        public int Fill(EQ2LootManagerDBDataSet.LootDataDataTable dataTable)
        {
            return fill(dataTable, select + order);
        }

        public int FillByDate(EQ2LootManagerDBDataSet.LootDataDataTable dataTable, DateTime start, DateTime end)
        {
            // Both ends are inclusive, so passing the first and last instant of a day returns that
            // whole day.
            return fill(dataTable, select + "WHERE [dateTime] BETWEEN @start AND @end" + order,
                parameter("@start", start), parameter("@end", end));
        }

        /// <summary>
        /// キャラクター、アイテム、ゾーン、入手元 (日本語・英語)、ランク、入手方法のどれかに word を含む行
        /// </summary>
        public int FillBySearch(EQ2LootManagerDBDataSet.LootDataDataTable dataTable, string word)
        {
            return fill(dataTable, select + "WHERE [characterName] LIKE @word OR [itemName] LIKE @word OR [itemNameByEnglish] LIKE @word"
                + " OR [placeName] LIKE @word OR [placeNameByEnglish] LIKE @word OR [from] LIKE @word OR [fromByEnglish] LIKE @word"
                + " OR [rank] LIKE @word OR [lootPattern] LIKE @word" + order,
                parameter("@word", "%" + word + "%"));
        }

        public int DeleteAllData()
        {
            // Clears only LootData; LottoData rows that point to the deleted loot stay until
            // LottoDataTableAdapter.DeleteAllData runs.
            return execute("DELETE FROM LootData");
        }

        public int InsertQuery(string id, string characterName, string itemName, string placeName, string from, DateTime dateTime,
            string roll, string coordinates, string itemLink, string rank, string logLine, string itemNameByEnglish,
            string placeNameByEnglish, string fromByEnglish, string lootPattern, string fileName, int row, string comment, string itemID)
        {
            // The column list, VALUES list and parameters all follow the same order as the
            // method's arguments, which differs from the column order of LootDataDataTable;
            // binding is by parameter name, so that difference does not matter.
            return execute("INSERT INTO LootData ([id], [characterName], [itemName], [placeName], [from], [dateTime], [roll], [coordinates],"
                + " [itemLink], [rank], [logLine], [itemNameByEnglish], [placeNameByEnglish], [fromByEnglish], [lootPattern], [fileName], [row], [comment], [itemID])"
                + " VALUES (@id, @characterName, @itemName, @placeName, @from, @dateTime, @roll, @coordinates,"
                + " @itemLink, @rank, @logLine, @itemNameByEnglish, @placeNameByEnglish, @fromByEnglish, @lootPattern, @fileName, @row, @comment, @itemID)",
                parameter("@id", id), parameter("@characterName", characterName), parameter("@itemName", itemName),
                parameter("@placeName", placeName), parameter("@from", from), parameter("@dateTime", dateTime),
                parameter("@roll", roll), parameter("@coordinates", coordinates), parameter("@itemLink", itemLink),
                parameter("@rank", rank), parameter("@logLine", logLine), parameter("@itemNameByEnglish", itemNameByEnglish),
                parameter("@placeNameByEnglish", placeNameByEnglish), parameter("@fromByEnglish", fromByEnglish),
                parameter("@lootPattern", lootPattern), parameter("@fileName", fileName), parameter("@row", row),
                parameter("@comment", comment), parameter("@itemID", itemID));
        }
    }

    public class LottoDataTableAdapter : TableAdapterBase
    {
        public LottoDataTableAdapter() : base(Properties.Settings.Default.EQ2LootManagerDBConnectionString)
        {
        }

        public int Fill(EQ2LootManagerDBDataSet.LottoDataDataTable dataTable)
        {
            // LottoData has no date or search variant; it is always read in full, in time and row
            // order.
            return fill(dataTable, "SELECT * FROM LottoData ORDER BY [dateTime], [row]");
        }

        public int DeleteAllData()
        {
            return execute("DELETE FROM LottoData");
        }

        /// <param name="dateTime">アイテムを入手した日時</param>
        /// <param name="rollDateTime">サイコロを振った日時</param>
        public int InsertQuery(DateTime dateTime, string characterName, int roll, string itemID, string nbg,
            DateTime rollDateTime, string logLine, string fileName, int row)
        {
            // A LottoData row is linked to its loot only by the dateTime and itemID passed in
            // here. If either differs from the LootData row, the roll cannot be matched to the
            // item.
            return execute("INSERT INTO LottoData ([dateTime], [characterName], [roll], [itemID], [nbg], [rollDateTime], [logLine], [fileName], [row])"
                + " VALUES (@dateTime, @characterName, @roll, @itemID, @nbg, @rollDateTime, @logLine, @fileName, @row)",
                parameter("@dateTime", dateTime), parameter("@characterName", characterName), parameter("@roll", roll),
                parameter("@itemID", itemID), parameter("@nbg", nbg), parameter("@rollDateTime", rollDateTime),
                parameter("@logLine", logLine), parameter("@fileName", fileName), parameter("@row", row));
        }
    }

    public class CharacterListDataTableAdapter : TableAdapterBase
    {
        public CharacterListDataTableAdapter() : base(Properties.Settings.Default.EQ2LootManagerDBConnectionString)
        {
        }

        public int Fill(EQ2LootManagerDBDataSet.CharacterListDataDataTable dataTable)
        {
            // DISTINCT with ORDER BY gives one alphabetical row per character name that appears in
            // LootData; an empty LootData gives an empty list.
            return fill(dataTable, "SELECT DISTINCT [characterName] FROM LootData ORDER BY [characterName]");
        }
    }

    public class PlaceListDataTableAdapter : TableAdapterBase
    {
        public PlaceListDataTableAdapter() : base(Properties.Settings.Default.EQ2LootManagerDBConnectionString)
        {
        }

        public int Fill(EQ2LootManagerDBDataSet.PlaceListDataDataTable dataTable)
        {
            // The list holds only the Japanese-side placeName; placeNameByEnglish is not included.
            return fill(dataTable, "SELECT DISTINCT [placeName] FROM LootData ORDER BY [placeName]");
        }
    }

    public class FromListDataTableAdapter : TableAdapterBase
    {
        public FromListDataTableAdapter() : base(Properties.Settings.Default.EQ2LootManagerDBConnectionString)
        {
        }

        public int Fill(EQ2LootManagerDBDataSet.FromListDataDataTable dataTable)
        {
            // [from] is bracketed because FROM is an SQL keyword.
            return fill(dataTable, "SELECT DISTINCT [from] FROM LootData ORDER BY [from]");
        }
    }

    public class itemListDataTableAdapter : TableAdapterBase
    {
        public itemListDataTableAdapter() : base(Properties.Settings.Default.EQ2LootManagerDBConnectionString)
        {
        }

        public int Fill(EQ2LootManagerDBDataSet.itemListDataDataTable dataTable)
        {
            // itemName is the Japanese part of the link text, so an item whose name has only an
            // English form may appear here as an empty string.
            return fill(dataTable, "SELECT DISTINCT [itemName] FROM LootData ORDER BY [itemName]");
        }
    }

    /// <summary>
    /// Form1 のデザイナーが設定するだけのテーブルアダプターマネージャーです (UpdateAll はどこからも呼ばれません)。
    /// </summary>
    public class TableAdapterManager
    {
        /// <summary>
        /// Stored only; nothing in this class reads it or orders any update by it.
        /// </summary>
        public enum UpdateOrderOption
        {
            InsertUpdateDelete,
            UpdateInsertDelete
        }

        public bool BackupDataSetBeforeUpdate { get; set; }
        public SqlCeConnection Connection { get; set; }
        /// <summary>
        /// ItemData テーブルはコードのどこでも使われないので、アダプターの型はありません。
        /// </summary>
        public object ItemDataTableAdapter { get; set; }
        public LootDataTableAdapter LootDataTableAdapter { get; set; }
        public LottoDataTableAdapter LottoDataTableAdapter { get; set; }
        public UpdateOrderOption UpdateOrder { get; set; }
    }
}
