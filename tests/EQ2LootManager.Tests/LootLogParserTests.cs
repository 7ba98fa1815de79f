/*
 * Tests for the EQ2 log parser. Timestamped log lines are fed through selectLogLinePattern,
 * getEnteredZone and setLogData, and the loot, dice and chat records that come out are checked
 * through public members or reflection. The shared helpers build each line with a fixed id and
 * time prefix, and carry the entered zone from line to line. The second class changes the
 * process-wide dialog check boxes and the AppDomain DataDirectory, and restores both in finally
 * blocks. It also writes chat records through a table adapter into a temporary database and reads
 * them back by date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using EQ2LootManager;
using EQ2LootManager.EQ2LootManagerChatDBDataSetTableAdapters;
using Xunit;

public class LootLogParserTests
{
    /// <summary>
    /// Passed as the file name of every LogLine and expected back as fileName; the expected results
    /// also map "You" to Aldo, the name in this path.
    /// </summary>
    internal const string File = @"C:\EQ2\logs\Befallen\eq2log_Aldo.txt";

    /// <summary>
    /// Prefixes the body with a fixed id in parentheses and a bracketed time, e.g. Line("x") gives
    /// "(1316290652)[Sat Sep 17 20:24:12 2011] x". The tests expect that number back as id and that
    /// time as the parsed date.
    /// </summary>
    internal static string Line(string body, string time = "Sat Sep 17 20:24:12 2011")
    {
        return "(1316290652)[" + time + "] " + body;
    }

    // EQ2LogFileWatcher.readLog と同じ順に1行ずつ読ませ、できたデータを返す
    internal static List<LogData> Read(LootLogParser parser, params string[] lines)
    {
        // Zone stays empty until an entered-zone line is seen, then is kept for every later line
        // until the next one.
        var zone = "";
        var data = new List<LogData>();
        for (int row = 1; row <= lines.Length; row++)
        {
            // getEnteredZone returns string.Empty for lines that are not zone lines, so the
            // previous zone survives them.
            var entered = parser.getEnteredZone(lines[row - 1]);
            if (entered != string.Empty) zone = entered;
            // Lines with an empty pattern never reach setLogData. Recognised lines that carry no
            // data still add a null entry.
            var pattern = parser.selectLogLinePattern(lines[row - 1], false);
            // row is the 1-based index over all lines, skipped ones included, so a record's row
            // matches its position in the input.
            if (pattern != string.Empty) data.Add(parser.setLogData(new LogLine(lines[row - 1], File, zone, pattern, row)));
        }
        return data;
    }

    // LootItemData の private フィールドを読む
    private static object[] Fields(object o, params string[] names)
    {
        // Looks each name up first as an instance field of any visibility, then as a public
        // property. The values come back in the given order, so one Assert.Equal checks them all.
        return names.Select(n => o.GetType().GetField(n, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)?.GetValue(o)
            ?? o.GetType().GetProperty(n).GetValue(o)).ToArray();
    }

    /// <summary>
    /// Markup \ra:Japanese\:English\/r splits into the Japanese and English name fields. A bare
    /// Japanese name gets an empty English name. Corpse, forest and "an ancient cache" map to the
    /// ranks 死体, 採集 and 特殊.
    /// </summary>
    [Theory]
    [InlineData(@"You loot \aITEM 842968069 -1475883379:Pure Primal Velium Shard\/a from the Exquisite Chest of Munderrad.", "Self", "842968069",
        "Pure Primal Velium Shard", "Pure Primal Velium Shard", "Exquisite Chest", "Munderrad", "Munderrad", "Aldo", "クジなし")]
    [InlineData(@"Chiteira loots \aITEM 1371925287 183231148:Thornskin VIII (Master)\/a from the Treasure Chest of Munderrad.", "Other", "1371925287",
        "Thornskin VIII (Master)", "Thornskin VIII (Master)", "Treasure Chest", "Munderrad", "Munderrad", "Chiteira", "クジなし")]
    [InlineData(@"Chiteira loots \aITEM 5 6:a gnoll tooth\/a from the Small Chest of a gnoll.", "Other", "5",
        "a gnoll tooth", "a gnoll tooth", "Small Chest", "a gnoll", "a gnoll", "Chiteira", "クジなし")]
    [InlineData(@"Buls loots \aITEM -5 6:\ra:鋼の剣\:Steel Sword\/r\/a from the \ra:精緻な箱\:Ornate Chest\/r of \ra:ゴブリン\:a goblin\/r.", "Other", "-5",
        "鋼の剣", "Steel Sword", "精緻な箱", "ゴブリン", "a goblin", "Buls", "クジなし")]
    [InlineData(@"You loot \aITEM 1 2:ルビー\/a from the corpse of a doomed visitant.", "Self", "1",
        "ルビー", "", "死体", "a doomed visitant", "a doomed visitant", "Aldo", "クジなし")]
    [InlineData(@"You forest 2 \aITEM 11 22:severed maple\/a from the wind felled tree.", "SoloCollection", "11",
        "severed maple", "severed maple", "採集", "wind felled tree", "wind felled tree", "Aldo", "ソロ採集")]
    [InlineData(@"Buls wins the lotto for \aITEM -1813422462 -590025310:Hoop of War\/a from the Exquisite Chest of Zylphax.", "NBG", "-1813422462",
        "Hoop of War", "Hoop of War", "Exquisite Chest", "Zylphax", "Zylphax", "Buls", "クジ引き")]
    [InlineData(@"You win the lotto for \aITEM 7 8:Hoop of War\/a from an ancient cache.", "NBG", "7",
        "Hoop of War", "Hoop of War", "特殊", "an ancient cache", "an ancient cache", "Aldo", "クジ引き")]
    public void LootLinesGiveItemRankSourceAndCharacter(string body, string pattern, string itemID, string itemName, string itemNameByEnglish,
        string rank, string from, string fromByEnglish, string characterName, string lootPattern)
    {
        var parser = new LootLogParser();
        Assert.Equal(pattern, parser.selectLogLinePattern(Line(body), false));
        // Single also proves that exactly one record is made from the one line.
        var data = Assert.IsType<LootItemData>(Read(parser, Line(body)).Single());
        Assert.Equal(new object[] { itemID, itemName, itemNameByEnglish, rank, from, fromByEnglish, characterName, lootPattern, "-" },
            Fields(data, "itemID", "itemName", "itemNameByEnglish", "rank", "from", "fromByEnglish", "characterName", "lootPattern", "roll"));
        // itemLink holds the whole \aITEM ... \/a link, starting with the item ID.
        Assert.StartsWith(@"\aITEM " + itemID + " ", (string)Fields(data, "itemLink")[0]);
        Assert.EndsWith(@"\/a", (string)Fields(data, "itemLink")[0]);
    }

    [Fact]
    public void LootTakesZoneTimeAndCoordinatesOfTheLastLocationLine()
    {
        var loot = @"You loot \aITEM 1 2:a shard\/a from the Exquisite Chest of Zylphax.";
        var data = Read(new LootLogParser(),
            Line(@"You have entered \ra:アントニカ\:Antonica\/r."),
            Line(loot),
            Line("Your location is 120.53, -3.10, 455.02.  Your orientation is 90.00, 0.00, 0.00"),
            Line("You have entered Qeynos Harbor."),
            Line(loot, "Wed Sep  7 08:05:09 2011"));
        // Five lines give three entries. The zone lines have an empty pattern and are skipped, and
        // the location line is recognised but gives null, which lands at index 1.
        Assert.Equal(3, data.Count);
        Assert.Null(data[1]);
        // The first loot precedes any location line, so coordinates are empty. The zone markup
        // splits into its Japanese and English halves, and row is 2.
        Assert.Equal(new object[] { "アントニカ", "Antonica", "", "1316290652", new DateTime(2011, 9, 17, 20, 24, 12), File, 2, @"\aITEM 1 2:a shard\/a" },
            Fields(data[0], "placeName", "placeNameByEnglish", "coordinates", "id", "lootDateTime", "fileName", "row", "itemLink"));
        // Coordinates come from the location line even though a zone change followed it. The plain
        // zone name fills both fields, the time "Wed Sep  7" with its double space parses, and row
        // is 5.
        Assert.Equal(new object[] { "Qeynos Harbor", "Qeynos Harbor", "120.53, -3.10, 455.02", new DateTime(2011, 9, 7, 8, 5, 9), 5, Line(loot, "Wed Sep  7 08:05:09 2011") },
            Fields(data[2], "placeName", "placeNameByEnglish", "coordinates", "lootDateTime", "row", "logLine"));
    }

    /// <summary>
    /// /ran lines give their own range and score. NBG lines get a fixed 1 to 100 range and the type
    /// 欲ばり or 必要, also when GREED comes as translated markup.
    /// </summary>
    [Theory]
    [InlineData(@"Random: Lendrom rolls from 1 to 100 on the magic dice...and scores a 71!", "Ran", "Lendrom", 1, 100, 71, "/ran")]
    [InlineData(@"\aPC -1 Lendrom:Lendrom\/a rolls from 1 to 500 on the magic dice...and scores a 342!", "Ran", "Lendrom", 1, 500, 342, "/ran")]
    [InlineData(@"Random: You roll from 5 to 10 on the magic dice...and score a 7!", "Ran", "Aldo", 5, 10, 7, "/ran")]
    [InlineData(@"- Khael chooses GREED and rolls 43.", "NBGDice", "Khael", 1, 100, 43, "欲ばり")]
    [InlineData(@"- You choose NEED and roll 55.", "NBGDice", "Aldo", 1, 100, 55, "必要")]
    [InlineData(@"- Khael chooses \ra:欲望\:Greed\/r and rolls 43.", "NBGDice", "Khael", 1, 100, 43, "欲ばり")]
    public void DiceLinesGiveNameValuesAndType(string body, string pattern, string name, int min, int max, int value, string type)
    {
        var parser = new LootLogParser();
        Assert.Equal(pattern, parser.selectLogLinePattern(Line(body), false));
        var dice = Assert.IsType<DiceLogData>(Read(parser, Line(body)).Single());
        // id comes from the parenthesised number, and row is 1 because the line is the first one
        // read.
        Assert.Equal(new object[] { name, min, max, value, type, new DateTime(2011, 9, 17, 20, 24, 12), "1316290652", Line(body), 1 },
            new object[] { dice.name, dice.ranMin, dice.ranMax, dice.ranValue, dice.type, dice.time, dice.id, dice.logLine, dice.row });
    }

    // データを持たない行: パターンだけ返し、setLogData は null
    [Theory]
    [InlineData(@"Now rolling on \aITEM -1813422462 -590025310:Hoop of War\/a...", "NBGDiceStart")]
    [InlineData(@"You open the Exquisite Chest of Zylphax.", "OpenExquisiteChest")]
    [InlineData(@"Buls opens the Exquisite Chest of Zylphax.", "OpenExquisiteChest")]
    [InlineData(@"\aITEM -1813422462 -590025310:Hoop of War\/a", "OpenChestItem")]
    [InlineData(@"2 \aITEM 111 222:a fractured shard\/a", "OpenChestItem")]
    [InlineData(@"You have entered Antonica.", "")]
    [InlineData(@"Buls opens the Treasure Chest of Zylphax.", "")]
    [InlineData(@"Your spell is interrupted.", "")]
    public void LinesWithoutDataGivePatternOnly(string body, string pattern)
    {
        // setLogData is called directly with the chosen pattern, empty ones included, and null is
        // expected in every case.
        var parser = new LootLogParser();
        Assert.Equal(pattern, parser.selectLogLinePattern(Line(body), false));
        Assert.Null(parser.setLogData(new LogLine(Line(body), File, "", pattern, 1)));
    }

    [Fact]
    public void LineWithoutTimeStampIsUnknown()
    {
        // Without the "(id)[time] " prefix, even a well-formed loot line gets the empty pattern.
        Assert.Equal("", new LootLogParser().selectLogLinePattern(@"You loot \aITEM 1 2:a shard\/a from the corpse of a rat.", false));
    }

    [Fact]
    public void OpenChestItemGivesNameLinkAndTime()
    {
        var parser = new LootLogParser();
        // The leading count "2 " is left out of the link. itemName is the Japanese half of the
        // markup, and time comes from the bracket.
        var item = parser.getOpenChestItem(Line(@"2 \aITEM 111 222:\ra:砕けた欠片\:a fractured shard\/r\/a", "Sun Sep 18 01:02:03 2011"));
        Assert.Equal(new object[] { "砕けた欠片", @"\aITEM 111 222:\ra:砕けた欠片\:a fractured shard\/r\/a", new DateTime(2011, 9, 18, 1, 2, 3) },
            new object[] { item.itemName, item.itemLink, item.time });
        // A line with no item link gives null rather than an empty item.
        Assert.Null(parser.getOpenChestItem(Line(@"You open the Exquisite Chest of Zylphax.")));
    }

    /// <summary>
    /// "You" maps to Aldo as speaker or, for "tells you", as receiver. The number after LFG, misc
    /// or Auction becomes the channel. A missing closing quote still gives the text, and an
    /// embedded item link stays inside the text.
    /// </summary>
    [Theory]
    [InlineData(@"\aPC -1 Ryhino:Ryhino\/a says, ""hi""", "Say", "Ryhino", "", "", "hi")]
    [InlineData(@"You say, ""hi there, all""", "Say", "Aldo", "", "", "hi there, all")]
    [InlineData(@"\aNPC 30134 a watcher:a watcher\/a says, ""Intruders!""", "NPC Say", "a watcher", "", "", "Intruders!")]
    [InlineData(@"Guard Tolan says to you, ""Halt""", "NPC Say", "Guard Tolan", "", "", "Halt")]
    [InlineData(@"\aPC -1 Ryhino:Ryhino\/a says to the group, ""inc""", "Group", "Ryhino", "", "", "inc")]
    [InlineData(@"You say to the group, ""ok""", "Group", "Aldo", "", "", "ok")]
    [InlineData(@"\aPC -1 Ryhino:Ryhino\/a says to the raid party, ""go""", "Raid", "Ryhino", "", "", "go")]
    [InlineData(@"\aPC -1 Ryhino:Ryhino\/a says to the guild, ""see you", "Guild", "Ryhino", "", "", "see you")]
    [InlineData(@"\aPC -1 Ryhino:Ryhino\/a says to the officers, ""vote""", "Officer", "Ryhino", "", "", "vote")]
    [InlineData(@"\aPC -1 Ryhino:Ryhino\/a says out of character, ""lol""", "OOC", "Ryhino", "", "", "lol")]
    [InlineData(@"\aPC -1 Ryhino:Ryhino\/a shouts, ""train!""", "Shout", "Ryhino", "", "", "train!")]
    [InlineData(@"\aPC -1 Mia:Mia\/a tells you, ""wb""", "Tell", "Mia", "Aldo", "", "wb")]
    [InlineData(@"You tell Mia, ""ty""", "Tell", "Aldo", "Mia", "", "ty")]
    [InlineData(@"\aPC -1 Brakor:Brakor\/a tells LFG (3), ""LFM""", "LFG", "Brakor", "", "3", "LFM")]
    [InlineData(@"You tell misc (5), ""wts""", "Misc", "Aldo", "", "5", "wts")]
    [InlineData(@"\aPC -1 Trader:Trader\/a tells Auction (10), ""WTS \aITEM 1 2:Hoop of War\/a""", "Auction", "Trader", "", "10", @"WTS \aITEM 1 2:Hoop of War\/a")]
    public void ChatLinesGiveTypeSpeakerReceiverChannelAndText(string body, string type, string fromName, string toName, string channel, string text)
    {
        var parser = new LootLogParser();
        Assert.Equal("Chat", parser.selectLogLinePattern(Line(body), false));
        // The zone line comes first so that zone and zoneByEnglish are filled. Single shows that
        // the zone line itself adds no record.
        var chat = Assert.IsType<ChatData>(Read(parser, Line(@"You have entered Antonica."), Line(body)).Single());
        Assert.Equal(new object[] { type, fromName, toName, channel, text, "Antonica", "Antonica", "" },
            new object[] { chat.type, chat.fromName, chat.toName, chat.channel, chat.text, chat.zone, chat.zoneByEnglish, chat.comment });
    }

    /// <summary>
    /// The zone is returned without its final period, and \ra markup is kept whole rather than
    /// split. A chat line quoting the phrase gives an empty string.
    /// </summary>
    [Theory]
    [InlineData("You have entered Antonica.", "Antonica")]
    [InlineData(@"You have entered \ra:アントニカ\:Antonica\/r.", @"\ra:アントニカ\:Antonica\/r")]
    [InlineData("You have entered the arena.", "the arena")]
    [InlineData(@"\aPC -1 Ryhino:Ryhino\/a says, ""You have entered Antonica.""", "")]
    public void EnteredZoneIsReadFromZoneLinesOnly(string body, string zone)
    {
        Assert.Equal(zone, new LootLogParser().getEnteredZone(Line(body)));
    }

    /// <summary>
    /// "café" fails because é lies outside ASCII, even though the rest is Latin letters.
    /// </summary>
    [Theory]
    [InlineData("Hello, world! 123 (ok)", true)]
    [InlineData("こんにちは", false)]
    [InlineData("café", false)]
    public void UtilityRatinTextIsAsciiOnly(string text, bool ratin)
    {
        Assert.Equal(ratin, Utility.isRatinText(text));
    }

    /// <summary>
    /// A plain link gives its whole name, and a markup link gives only the Japanese half.
    /// </summary>
    [Theory]
    [InlineData(@"\aITEM 1 2:Hoop of War\/a", "Hoop of War")]
    [InlineData(@"\aITEM 1 2:\ra:鋼の剣\:Steel Sword\/r\/a", "鋼の剣")]
    public void UtilityItemNameIsTheJapanesePartOfTheLink(string link, string name)
    {
        Assert.Equal(name, Utility.getItemNameByJapanese(link));
    }

    /// <summary>
    /// Japanese channel names are translated, and an English name passes through unchanged.
    /// </summary>
    [Theory]
    [InlineData("ギルド", "Guild")]
    [InlineData("NPCセイ", "NPC Say")]
    [InlineData("Auction", "Auction")]
    public void UtilityChannelTypeInEnglish(string type, string english)
    {
        Assert.Equal(english, Utility.getChannelTypeInEnglish(type));
    }
}

// 取り込みダイアログの設定と DataDirectory を変えるので "Database" コレクションで走らせる
[Collection("Database")]
public class LootLogParserStoreTests
{
    /// <summary>
    /// When isImport is true, only the kinds whose box is checked are recognised: loot-only drops
    /// chat, and chat-only drops dice. When it is false, the boxes are ignored even with both
    /// unchecked.
    /// </summary>
    [Theory]
    [InlineData(true, false, true, @"\aPC -1 Ryhino:Ryhino\/a says, ""hi""", "")]
    [InlineData(true, false, true, @"You loot \aITEM 1 2:a shard\/a from the corpse of a rat.", "Self")]
    [InlineData(false, true, true, @"- You choose NEED and roll 55.", "")]
    [InlineData(false, true, true, @"\aPC -1 Ryhino:Ryhino\/a says, ""hi""", "Chat")]
    [InlineData(false, false, false, @"- You choose NEED and roll 55.", "NBGDice")]
    [InlineData(false, false, false, @"\aPC -1 Ryhino:Ryhino\/a says, ""hi""", "Chat")]
    public void ImportReadsOnlyTheKindsCheckedInTheDialog(bool lootBox, bool chatBox, bool isImport, string body, string pattern)
    {
        var settings = EQ2LootManager.Properties.Settings.Default;
        // Saves the current values so the finally block can put them back for later tests.
        bool loot = settings.lootLogCheckBox, chat = settings.chatLogCheckBox;
        try
        {
            settings.lootLogCheckBox = lootBox;
            settings.chatLogCheckBox = chatBox;
            Assert.Equal(pattern, new LootLogParser().selectLogLinePattern(LootLogParserTests.Line(body), isImport));
        }
        finally
        {
            // Restored even when an assertion fails, because Settings.Default is shared by every
            // test in the process.
            settings.lootLogCheckBox = loot;
            settings.chatLogCheckBox = chat;
        }
    }

    [Fact]
    public void ChatStoredThroughItsAdapterComesBackByDate()
    {
        // The GUID in "N" format makes a fresh folder name on each run, so old database files are
        // never reused.
        var directory = Path.Combine(Path.GetTempPath(), "eq2chat-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(directory);
        // DataDirectory is pointed at the temporary folder before schema creation and the adapter
        // run, since both come afterwards.
        AppDomain.CurrentDomain.SetData("DataDirectory", directory);
        try
        {
            DatabaseSchema.createDatabasesIfMissing();
            var adapter = new ChatDataTableAdapter();
            var tell = LootLogParserTests.Line(@"\aPC -1 Mia:Mia\/a tells you, ""wb""");
            // The zone line is skipped by Read, so only the two chat lines give records, and each
            // is a ChatData.
            foreach (var data in LootLogParserTests.Read(new LootLogParser(),
                LootLogParserTests.Line("You have entered Antonica."),
                tell,
                LootLogParserTests.Line(@"You tell LFG (3), ""LFM""", "Sun Sep 18 01:02:03 2011")))
            {
                ((ChatData)data).setDataToDB(adapter);
            }
            var table = new EQ2LootManagerChatDBDataSet().ChatData;
            // FillByDate returns one row because only the tell falls on September 17; the LFG line
            // is dated the 18th.
            Assert.Equal(1, adapter.FillByDate(table, new DateTime(2011, 9, 17), new DateTime(2011, 9, 17, 23, 59, 59)));
            // The tell was the second line read, so row is 2. Its channel is empty, the sender is
            // Mia, and the receiver is Aldo.
            Assert.Equal(new object[] { new DateTime(2011, 9, 17, 20, 24, 12), "Antonica", "Antonica", "1316290652", "Tell", "", "Mia", "Aldo",
                    tell, LootLogParserTests.File, 2, "", "wb" },
                new[] { "dateTime", "zone", "zoneByEnglish", "id", "type", "channel", "fromName", "toName", "logLine", "fileName", "row", "comment", "text" }
                    .Select(c => table.Rows[0][c]));
        }
        finally
        {
            // Clears DataDirectory before deleting the folder and all its contents, so nothing
            // later resolves to the removed path.
            AppDomain.CurrentDomain.SetData("DataDirectory", null);
            Directory.Delete(directory, true);
        }
    }
}
