/*
 * Tests the typed table adapters against database files made in a fresh temp folder that the
 * AppDomain data DataDirectory points to while each test instance lives. Loot rows go in through
 * LootItemData.setDataToDB and come back by date, by search and in the name lists; lotto and chat
 * rows go in through InsertQuery; DeleteAllData empties each table. The last test checks that
 * ReadTypeForm keeps OK enabled only while a log type is chosen and saves the choice to
 * Settings.Default.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EQ2LootManager;
using EQ2LootManager.EQ2LootManagerChatDBDataSetTableAdapters;
using EQ2LootManager.EQ2LootManagerDBDataSetTableAdapters;
using Xunit;

// DataDirectory と Settings.Default を変えるテストは "Database" コレクションに入れ、並行に走らせない
[Collection("Database")]
public class DataLayerTests : IDisposable
{
    private readonly string directory = Path.Combine(Path.GetTempPath(), "eq2db-" + Guid.NewGuid().ToString("N"));
    private static readonly DateTime day = new DateTime(2011, 9, 17);

    public DataLayerTests()
    {
        Directory.CreateDirectory(directory);
        AppDomain.CurrentDomain.SetData("DataDirectory", directory);
        // The test below checks that this leaves EQ2LootManagerDB.sdf in the folder.
        DatabaseSchema.createDatabasesIfMissing();
    }

    public void Dispose()
    {
        AppDomain.CurrentDomain.SetData("DataDirectory", null);
        Directory.Delete(directory, true);
    }

    private static LootItemData loot(string chara, string item, string place, string from, DateTime time, string pattern, int row)
    {
        // The item name doubles as the link text and the parsed name, and "id-" plus the item
        // gives each item its own id; row also forms the log line text.
        return new LootItemData("1316290652", @"\aITEM 1 2:" + item + @"\/a", item, place, "1.00, 2.00, 3.00", from, "Treasure Chest",
            chara, "", time, "line " + row, item, place, from, pattern, "eq2log_Aldo.txt", row, "", "id-" + item);
    }

    [Fact]
    public void LootStoredThroughSetDataToDBComesBackByDateAndSearch()
    {
        var adapter = new LootDataTableAdapter();
        Assert.True(File.Exists(Path.Combine(directory, "EQ2LootManagerDB.sdf")));
        // Two rows fall on day, at 20:00 and 10:00; the third is at midnight on the next day.
        loot("Buls", "Hoop of War", "Antonica", "Zylphax", day.AddHours(20), "クジ引き", 2).setDataToDB(adapter, "必要", 55);
        loot("Aldo", "Velium Shard", "Antonica", "Munderrad", day.AddHours(10), @"\ra:欲望\:Greed\/r", 1).setDataToDB(adapter, "", 0);
        loot("Aldo", "Late Ring", "Qeynos", "a rat", day.AddDays(1), "クジなし", 3).setDataToDB(adapter, "", 0);

        var table = new EQ2LootManagerDBDataSet().LootData;
        // The range ends at 23:59:59, so the midnight row of the next day is left out and 2 rows
        // come back.
        Assert.Equal(2, adapter.FillByDate(table, day, day.AddHours(23).AddMinutes(59).AddSeconds(59)));
        // 時刻順、サイコロ無しは欲望を欲ばりに直し roll は "-"、サイコロ有りは種類と出目
        Assert.Equal(new[] { "Velium Shard", "Hoop of War" }, table.AsEnumerable().Select(r => r["itemName"]));
        // Rows come back in time order; a row stored without dice has 欲望 changed to 欲ばり and roll
        // "-".
        Assert.Equal(new object[] { "欲ばり", "-", day.AddHours(10), 1 }, new[] { "lootPattern", "roll", "dateTime", "row" }.Select(c => table.Rows[0][c]));
        // The dice result 55 is stored as the string "55".
        Assert.Equal(new object[] { "必要", "55", "Buls" }, new[] { "lootPattern", "roll", "characterName" }.Select(c => table.Rows[1][c]));

        // The search word matches the pattern, the character or part of a name: "rat" finds the
        // row from "a rat".
        Assert.Equal(1, adapter.FillBySearch(table, "必要"));
        Assert.Equal("Hoop of War", table.Rows[0]["itemName"]);
        Assert.Equal(2, adapter.FillBySearch(table, "Aldo"));
        Assert.Equal(1, adapter.FillBySearch(table, "rat"));
        Assert.Equal("-", table.Rows[0]["roll"]);

        // With ClearBeforeFill off, Fill adds all three rows to the one left by the last search,
        // giving 4.
        adapter.ClearBeforeFill = false;
        adapter.Fill(table);
        Assert.Equal(4, table.Count);

        // 入れられないとき (データベースが無くなった) は、呼び出し元に例外で知らせる
        File.Delete(Path.Combine(directory, "EQ2LootManagerDB.sdf"));
        // With the file gone, both the loot insert and WatchDiceLog.setDataToDB throw to the
        // caller.
        Assert.ThrowsAny<Exception>(() => loot("Aldo", "Lost Ring", "Qeynos", "a rat", day, "クジなし", 4).setDataToDB(adapter, "", 0));
        var dice = new WatchDiceLog();
        dice.add(new DiceLogData(71, 1, 100, "Lendrom", day.AddSeconds(-5), "5", "/ran", "eq2log_Aldo.txt", 5, "line 5"));
        Assert.ThrowsAny<Exception>(() => dice.setDataToDB(new LottoDataTableAdapter(), day, "id-Lost Ring"));
    }

    [Fact]
    public void LottoRowsComeBackAndDeleteAllDataEmpties()
    {
        var lotto = new LottoDataTableAdapter();
        var dice = new[]
        {
            new DiceLogData(43, 1, 100, "Khael", day.AddSeconds(10), "2", @"\ra:欲望\:Greed\/r", "eq2log_Aldo.txt", 8, "- Khael chooses GREED and rolls 43."),
            new DiceLogData(55, 1, 100, "Aldo", day.AddSeconds(5), "1", "必要", "eq2log_Aldo.txt", 7, "- You choose NEED and roll 55."),
        };
        // WatchDiceLog.setDataToDB と同じ値を同じ順で渡す
        foreach (DiceLogData d in dice)
        {
            // The same values and order WatchDiceLog.setDataToDB uses, with "42" as the loot id.
            lotto.InsertQuery(day.AddMinutes(1), d.name, d.ranValue, "42", d.type, d.time, d.logLine, d.fileName, d.row);
        }

        var set = new EQ2LootManagerDBDataSet();
        Assert.Equal(2, lotto.Fill(set.LottoData));
        EQ2LootManagerDBDataSet.LottoDataRow[] rows = set.LottoData.AsEnumerable().ToArray();
        // Aldo comes first although Khael was inserted first, and Khael's 欲望 Greed pattern reads
        // back as 欲ばり.
        Assert.Equal(new[] { "Aldo", "Khael" }, rows.Select(r => r.Field<string>("characterName")));
        Assert.Equal(new[] { "必要 55", "欲ばり 43" }, rows.Select(r => r.Field<string>("nbg") + " " + r.Field<int>("roll")));
        Assert.Equal(day.AddMinutes(1), rows[1].Field<DateTime>("dateTime"));
        Assert.Equal(day.AddSeconds(10), rows[1].Field<DateTime>("rollDateTime"));

        var loot = new LootDataTableAdapter();
        loot.InsertQuery("1", "Aldo", "Ring", "Antonica", "a rat", day, "-", "", "", "特殊", "", "", "", "", "クジなし", "f", 1, "", "42");
        // DeleteAllData returns the number of rows it removed, 2 lotto rows and 1 loot row.
        Assert.Equal(2, lotto.DeleteAllData());
        Assert.Equal(1, loot.DeleteAllData());
        Assert.Equal(0, lotto.Fill(set.LottoData) + loot.Fill(set.LootData));
        Assert.Empty(set.LottoData);
    }

    [Fact]
    public void ListAdaptersGiveEachNameOnce()
    {
        var adapter = new LootDataTableAdapter();
        // Aldo, Ring and a rat appear twice, yet each list holds them once.
        loot("Aldo", "Ring", "Antonica", "a rat", day, "", 1).setDataToDB(adapter, "", 0);
        loot("Aldo", "Ring", "Qeynos", "a rat", day, "", 2).setDataToDB(adapter, "", 0);
        loot("Buls", "Hoop", "Antonica", "Zylphax", day, "", 3).setDataToDB(adapter, "", 0);

        var set = new EQ2LootManagerDBDataSet();
        new CharacterListDataTableAdapter().Fill(set.CharacterListData);
        new PlaceListDataTableAdapter().Fill(set.PlaceListData);
        new FromListDataTableAdapter().Fill(set.FromListData);
        new itemListDataTableAdapter().Fill(set.itemListData);
        Assert.Equal(new[] { "Aldo", "Buls" }, set.CharacterListData.AsEnumerable().Select(r => r.Field<string>("characterName")));
        Assert.Equal(new[] { "Antonica", "Qeynos" }, set.PlaceListData.AsEnumerable().Select(r => r.Field<string>("placeName")));
        Assert.Equal(new[] { "Zylphax", "a rat" }, set.FromListData.AsEnumerable().Select(r => r.Field<string>("from")));
        Assert.Equal(new[] { "Hoop", "Ring" }, set.itemListData.AsEnumerable().Select(r => r.Field<string>("itemName")));
    }

    [Fact]
    public void ChatRowRoundTrips()
    {
        var adapter = new ChatDataTableAdapter();
        string line = @"(1316290652)[Sat Sep 17 20:24:12 2011] \aPC -1 Mia:Mia\/a tells you, ""hi there""";
        adapter.InsertQuery(day.AddHours(20), "アントニカ", "Antonica", "1316290652", "Tell", "", "Mia", "Aldo", line, "eq2log_Aldo.txt", 12, "", "hi there");
        adapter.InsertQuery(day.AddHours(8), "Qeynos", "Qeynos", "1316240000", "Say", "", "Aldo", "", "line", "eq2log_Aldo.txt", 3, "", "hello");

        var table = new EQ2LootManagerChatDBDataSet().ChatData;
        // Only the 20:00 row lies between noon and the next midnight.
        Assert.Equal(1, adapter.FillByDate(table, day.AddHours(12), day.AddDays(1)));
        // ItemArray holds the values in the same order InsertQuery takes them.
        Assert.Equal(new object[] { day.AddHours(20), "アントニカ", "Antonica", "1316290652", "Tell", "", "Mia", "Aldo", line,
            "eq2log_Aldo.txt", 12, "", "hi there" }, table.Rows[0].ItemArray);
        Assert.Equal(1, adapter.FillBySearch(table, "there"));
        Assert.Equal(1, adapter.FillBySearch(table, "Antonica"));
        // Aldo is the target of the Tell and the speaker of the Say, so both match; they come back
        // oldest first.
        Assert.Equal(2, adapter.FillBySearch(table, "Aldo"));
        Assert.Equal(new object[] { "hello", "hi there" }, table.AsEnumerable().Select(r => r["text"]));

        adapter.DeleteAllData();
        Assert.Equal(0, adapter.Fill(table));
    }

    [Fact]
    public void ReadTypeFormSavesCheckBoxesAndNeedsOne()
    {
        EQ2LootManager.Properties.Settings.Default.lootLogCheckBox = true;
        EQ2LootManager.Properties.Settings.Default.chatLogCheckBox = true;
        using (var form = new ReadTypeForm())
        {
            form.Show();
            var chat = (CheckBox)form.Controls["chatLogCheckBox"];
            var lootBox = (CheckBox)form.Controls["lootLogCheckBox"];
            var ok = (Button)form.Controls["okLogTypeButton"];
            chat.Checked = false;
            // OK stays enabled while at least one box is checked and is disabled when none is.
            Assert.True(ok.Enabled);
            lootBox.Checked = false;
            Assert.False(ok.Enabled);
            chat.Checked = true;
            Assert.True(ok.Enabled);

            // OK closes and disposes the form without marking it canceled.
            ok.PerformClick();
            Assert.True(form.IsDisposed);
            Assert.False(form.isCanceled);
        }
        // The boxes are saved as left: chat on, loot off.
        Assert.True(EQ2LootManager.Properties.Settings.Default.chatLogCheckBox);
        Assert.False(EQ2LootManager.Properties.Settings.Default.lootLogCheckBox);
    }
}
