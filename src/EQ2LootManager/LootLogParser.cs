/*
 * Classifies raw game-log lines and turns them into loot, dice and chat records. Every line must
 * first match the head pattern, which splits it into a numeric id, a bracketed time and a body.
 * selectLogLinePattern names the body's kind by testing the loot-related patterns in a fixed
 * order, then the chat patterns. setLogData then re-runs the matching regex for that name and
 * builds the record. The only state is the last seen coordinates: a Location line sets it, and
 * each later loot record from the same parser instance takes it.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace EQ2LootManager
{
    /// <summary>
    /// EQ2 のログ1行を判定し、LootItemData / DiceLogData / ChatData を作ります。
    /// 書式は shared/LOG-FORMAT.md のとおりです。
    /// </summary>
    public class LootLogParser
    {
        // (1316290652)[Sat Sep 17 20:24:12 2011] 本文
        private static readonly Regex headRegex = new Regex(@"^\((?<id>\d+)\)\[(?<time>[^\]]+)\] (?<body>.*)$");
        // \aITEM 842968069 -1475883379:アイテム名\/a
        private const string itemLink = @"(?<link>\\aITEM (?<itemID>-?\d+) -?\d+:(?<item>.*?)\\/a)";
        // \ra:日本語\:英語\/r
        private static readonly Regex localizedRegex = new Regex(@"\\ra:(.*?)\\:(.*?)\\/r");
        // eq2log_キャラクター名.txt
        private static readonly Regex characterRegex = new Regex(@"eq2log_(?<chara>[^\\/]+)\.txt$");

        private static readonly Regex zoneRegex = new Regex(@"^You have entered (?<zone>.+)\.$");
        /// <summary>
        /// The pattern has no trailing $, so text after the third coordinate and its full stop is
        /// allowed and ignored.
        /// </summary>
        private static readonly Regex locationRegex = new Regex(@"^Your location is (?<coordinates>[-\d.]+, [-\d.]+, [-\d.]+)\.");

        // ルート
        private static readonly Regex selfRegex = new Regex(@"^You loot " + itemLink + @" from (?<source>.+)\.$");
        private static readonly Regex otherRegex = new Regex(@"^(?<chara>\S+) loots " + itemLink + @" from (?<source>.+)\.$");
        /// <summary>
        /// The optional count lets "You gather 3 &lt;link&gt; from ..." match; the count itself is
        /// not kept.
        /// </summary>
        private static readonly Regex soloCollectionRegex = new Regex(@"^You (?:gather|mine|forest|fish|trap|acquire) (?:\d+ )?" + itemLink + @" from (?<source>.+)\.$");
        private static readonly Regex nbgRegex = new Regex(@"^(?:You win|(?<chara>\S+) wins) the lotto for " + itemLink + @" from (?<source>.+)\.$");

        // ルート元
        private static readonly Regex chestRegex = new Regex(@"^the (?<rank>(?:Exquisite|Ornate|Treasure|Small) Chest|\\ra:[^\\]*\\:(?:Exquisite|Ornate|Treasure|Small) Chest\\/r) of (?<from>.+)$");
        private static readonly Regex corpseRegex = new Regex(@"^the (?:corpse|\\ra:[^\\]*\\:corpse\\/r) of (?<from>.+)$");

        // サイコロ
        private static readonly Regex ranRegex = new Regex(@"^(?:Random: )?(?:You roll|(?<name>\\aPC -?\d+ [^:]*:.*?\\/a|\S+) rolls) from (?<min>\d+) to (?<max>\d+) on the magic dice\.\.\.and scores? a (?<value>\d+)!$");
        private static readonly Regex nbgDiceStartRegex = new Regex(@"^Now rolling on \\aITEM ");
        /// <summary>
        /// choice is either NEED, GREED or a localized \ra: block; the name group is missing on
        /// "You choose" lines.
        /// </summary>
        private static readonly Regex nbgDiceRegex = new Regex(@"^- (?:You choose|(?<name>.+?) chooses) (?<choice>NEED|GREED|\\ra:.*?\\/r) and rolls? (?<value>\d+)\.$");

        // Exquisite Chest を開ける
        private static readonly Regex openExquisiteChestRegex = new Regex(@"^(?:You open|\S+ opens) the (?:Exquisite Chest|\\ra:[^\\]*\\:Exquisite Chest\\/r) of .+\.$");
        /// <summary>
        /// Matches a body that is only an item link, optionally after a count, which is how a line
        /// listing a chest's contents looks.
        /// </summary>
        private static readonly Regex openChestItemRegex = new Regex(@"^(?:\d+ )?" + itemLink + "$");

        // チャット
        private const string speaker = @"(?<speaker>You|\\aPC -?\d+ [^:]*:(?<pc>.*?)\\/a|\\aNPC -?\d+ [^:]*:(?<npc>.*?)\\/a|(?<plain>[^\\""]+?))";
        /// <summary>
        /// The closing quote is optional and the text group is lazy, so a final quote is left out
        /// of text when it is present, and a line cut off before it still matches.
        /// </summary>
        private static readonly Regex sayRegex = new Regex(@"^" + speaker + @" (?<verb>says?|shouts?)(?<to> to the group| to the raid party| to the guild| to the officers| out of character| to you)?, ""(?<text>.*?)""?$");
        /// <summary>
        /// A channel tell such as "Bob tells lfg (3), ..." fills channelName and channel; anything
        /// without the number in parentheses is taken as a tell to toName.
        /// </summary>
        private static readonly Regex tellRegex = new Regex(@"^" + speaker + @" tells? (?:(?<channelName>[^,""]+?) \((?<channel>\d+)\)|(?<toName>[^,""]+?)), ""(?<text>.*?)""?$");
        private static readonly Regex nameLinkRegex = new Regex(@"^\\a(?:PC|NPC) -?\d+ [^:]*:(?<name>.*?)\\/a$");

        // 最後に見た現在地 (ルートの座標にする)
        private string coordinates;

        public LootLogParser()
        {
            // Starts empty, so loot parsed before any Location line is stored with empty
            // coordinates.
            coordinates = string.Empty;
        }

        /// <summary>
        /// ゾーンに入った行なら、そのゾーン名を返します。それ以外は空文字です。
        /// </summary>
        public string getEnteredZone(string line)
        {
            Match head = headRegex.Match(line);
            if (head.Success)
            {
                // The zone name excludes the final full stop, which the pattern requires.
                Match zone = zoneRegex.Match(head.Groups["body"].Value);
                if (zone.Success)
                {
                    return zone.Groups["zone"].Value;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// ログ1行のパターン名を返します。読まない行は空文字です。
        /// isImport が true (ファイル取り込み) のときは、取り込みダイアログで外した種類の行も空文字にします。
        /// </summary>
        public string selectLogLinePattern(string line, bool isImport)
        {
            Match head = headRegex.Match(line);
            if (!head.Success)
            {
                return string.Empty;
            }
            string body = head.Groups["body"].Value;

            // Loot patterns are tried before chat, so a body that fits both is treated as loot.
            string pattern = selectLootPattern(body);
            if (pattern != string.Empty)
            {
                // During import, a loot or chat line whose checkbox in the settings is off returns
                // empty and is skipped; live parsing (isImport false) ignores both checkboxes.
                return (!isImport || Properties.Settings.Default.lootLogCheckBox) ? pattern : string.Empty;
            }
            if (sayRegex.IsMatch(body) || tellRegex.IsMatch(body))
            {
                return (!isImport || Properties.Settings.Default.chatLogCheckBox) ? "Chat" : string.Empty;
            }
            return string.Empty;
        }

        //ルート・サイコロ・箱を開ける・現在地の行のパターン名
        private string selectLootPattern(string body)
        {
            // The first matching regex wins, so the order matters. NBGDiceStart has to be tested
            // before NBGDice, and OpenChestItem, which matches any lone link, comes last. A new
            // pattern that overlaps an existing one must be placed with that in mind.
            if (locationRegex.IsMatch(body)) return "Location";
            if (selfRegex.IsMatch(body)) return "Self";
            if (otherRegex.IsMatch(body)) return "Other";
            if (soloCollectionRegex.IsMatch(body)) return "SoloCollection";
            if (nbgRegex.IsMatch(body)) return "NBG";
            if (ranRegex.IsMatch(body)) return "Ran";
            if (nbgDiceStartRegex.IsMatch(body)) return "NBGDiceStart";
            if (nbgDiceRegex.IsMatch(body)) return "NBGDice";
            if (openExquisiteChestRegex.IsMatch(body)) return "OpenExquisiteChest";
            if (openChestItemRegex.IsMatch(body)) return "OpenChestItem";
            return string.Empty;
        }

        /// <summary>
        /// パターン判定済みの行からデータを作ります。データの無い行 (箱を開ける行など) は null です。
        /// 現在地の行は、この後のルートの座標として覚えます。
        /// </summary>
        public LogData setLogData(LogLine logLine)
        {
            // The head match is not checked here; a line that failed selectLogLinePattern leaves
            // time empty, and getDateTime then throws FormatException.
            Match head = headRegex.Match(logLine.line);
            string id = head.Groups["id"].Value;
            DateTime dateTime = getDateTime(head.Groups["time"].Value);
            string body = head.Groups["body"].Value;
            // If the file name does not fit eq2log_*.txt, character is empty, so "You" lines get
            // an empty name.
            string character = characterRegex.Match(logLine.fileName).Groups["chara"].Value;

            switch (logLine.pattern)
            {
                case "Location":
                    // A Location line only updates the shared coordinates and yields no record;
                    // the stored value is then attached to every later loot line from this parser.
                    coordinates = locationRegex.Match(body).Groups["coordinates"].Value;
                    return null;
                case "Self":
                    // selfRegex has no chara group, so getLootItemData falls back to the character
                    // taken from the file name.
                    return getLootItemData(selfRegex.Match(body), character, "クジなし", false, id, dateTime, logLine);
                case "Other":
                    return getLootItemData(otherRegex.Match(body), character, "クジなし", false, id, dateTime, logLine);
                case "SoloCollection":
                    return getLootItemData(soloCollectionRegex.Match(body), character, "ソロ採集", true, id, dateTime, logLine);
                case "NBG":
                    return getLootItemData(nbgRegex.Match(body), character, "クジ引き", false, id, dateTime, logLine);
                case "Ran":
                    {
                        Match match = ranRegex.Match(body);
                        // int.Parse throws OverflowException if a number in the line exceeds
                        // Int32.
                        return new DiceLogData(int.Parse(match.Groups["value"].Value), int.Parse(match.Groups["min"].Value),
                            int.Parse(match.Groups["max"].Value), getName(match.Groups["name"], character),
                            dateTime, id, "/ran", logLine.fileName, logLine.row, logLine.line);
                    }
                case "NBGDice":
                    {
                        Match match = nbgDiceRegex.Match(body);
                        string choice = match.Groups["choice"].Value;
                        string type = choice;
                        // A localized choice such as \ra:…\:Need\/r maps to 必要 through its English
                        // part; any other choice text is kept unchanged as the type.
                        if (choice == "NEED" || englishPart(choice).ToUpper() == "NEED") type = "必要";
                        else if (choice == "GREED") type = "欲ばり";
                        // NBG dice are stored with a fixed 1 to 100 range, since the line shows
                        // only the rolled value.
                        return new DiceLogData(int.Parse(match.Groups["value"].Value), 1, 100, getName(match.Groups["name"], character),
                            dateTime, id, type, logLine.fileName, logLine.row, logLine.line);
                    }
                case "Chat":
                    return getChatData(body, character, id, dateTime, logLine);
            }
            // NBGDiceStart, OpenExquisiteChest and OpenChestItem lines, and any unknown pattern,
            // fall through to here and give no record.
            return null;
        }

        /// <summary>
        /// 箱の中身の行 (アイテムリンクだけの行) から、アイテム名・リンク・時刻を取り出します。それ以外の行は null です。
        /// </summary>
        public OpenChestItem getOpenChestItem(string line)
        {
            Match head = headRegex.Match(line);
            if (head.Success)
            {
                Match match = openChestItemRegex.Match(head.Groups["body"].Value);
                if (match.Success)
                {
                    string link = match.Groups["link"].Value;
                    // Uses the time from the line's own head, so the caller can match contents to
                    // the chest-opening line by timestamp.
                    return new OpenChestItem(Utility.getItemNameByJapanese(link), link, getDateTime(head.Groups["time"].Value));
                }
            }
            return null;
        }

        //ルートのデータ
        private LootItemData getLootItemData(Match match, string character, string lootPattern, bool isCollection,
            string id, DateTime dateTime, LogLine logLine)
        {
            // The chara group exists only in the Other and NBG patterns and succeeds only on "X
            // loots" / "X wins" lines; otherwise the file's character is used.
            string chara = match.Groups["chara"].Success ? match.Groups["chara"].Value : character;
            string source = match.Groups["source"].Value;
            string rank;
            string from;
            // Both matches are run up front even for collection lines, but only the first branch
            // that applies below is used.
            Match chest = chestRegex.Match(source);
            Match corpse = corpseRegex.Match(source);
            if (isCollection)
            {
                rank = "採集";
                // Example: source "the rich copper vein" gives from "rich copper vein"; a source
                // without the leading "the " is kept unchanged.
                from = source.StartsWith("the ") ? source.Substring(4) : source;
            }
            else if (chest.Success)
            {
                // Example: source "the Treasure Chest of a gnoll" gives rank "Treasure Chest" and
                // from "a gnoll"; a localized chest name keeps its Japanese part.
                rank = japanesePart(chest.Groups["rank"].Value);
                from = chest.Groups["from"].Value;
            }
            else if (corpse.Success)
            {
                rank = "死体";
                from = corpse.Groups["from"].Value;
            }
            else
            {
                // A source that is neither a chest nor a corpse, and is not a collection, is kept
                // whole as from, with rank 特殊.
                rank = "特殊";
                from = source;
            }
            string item = match.Groups["item"].Value;
            // Item, zone and source are each split into a Japanese and an English field; roll is
            // always "-" and comment always empty here.
            return new LootItemData(id, match.Groups["link"].Value, japanesePart(item), japanesePart(logLine.zone), coordinates,
                japanesePart(from), rank, chara, "-", dateTime, logLine.line, englishPart(item), englishPart(logLine.zone),
                englishPart(from), lootPattern, logLine.fileName, logLine.row, string.Empty, match.Groups["itemID"].Value);
        }

        //チャットのデータ
        private ChatData getChatData(string body, string character, string id, DateTime dateTime, LogLine logLine)
        {
            string type;
            string channel = string.Empty;
            string toName = string.Empty;
            Match match = sayRegex.Match(body);
            if (match.Success)
            {
                switch (match.Groups["to"].Value)
                {
                    case " to the group": type = "Group"; break;
                    case " to the raid party": type = "Raid"; break;
                    case " to the guild": type = "Guild"; break;
                    case " to the officers": type = "Officer"; break;
                    case " out of character": type = "OOC"; break;
                    case " to you": type = "NPC Say"; break;
                    default:
                        // With no recipient phrase, a PC link or "You" counts as Say, while an NPC
                        // link or a plain name counts as NPC Say.
                        type = (match.Groups["pc"].Success || match.Groups["speaker"].Value == "You") ? "Say" : "NPC Say";
                        break;
                }
                if (match.Groups["verb"].Value.StartsWith("shout"))
                {
                    // Shouting overrides any recipient phrase, so "shouts to the group" is stored
                    // as Shout, not Group.
                    type = "Shout";
                }
            }
            else
            {
                match = tellRegex.Match(body);
                if (match.Groups["channel"].Success)
                {
                    // The channel type starts as the Japanese part of the name and is replaced by
                    // LFG, BG or Misc when the English part equals one of them ignoring case.
                    // Example: "lfg (3)" gives type LFG and channel "3".
                    type = japanesePart(match.Groups["channelName"].Value);
                    foreach (string name in new string[] { "LFG", "BG", "Misc" })
                    {
                        if (englishPart(match.Groups["channelName"].Value).ToUpper() == name.ToUpper()) type = name;
                    }
                    channel = match.Groups["channel"].Value;
                }
                else
                {
                    type = "Tell";
                    // Example: "Bob tells you, ..." stores the log owner's character as toName;
                    // "You tell Bob, ..." stores "Bob".
                    toName = match.Groups["toName"].Value == "you" ? character : getName(match.Groups["toName"].Value);
                }
            }
            // "You" is replaced by the file's character; a PC or NPC link is reduced to its
            // display name.
            string fromName = match.Groups["speaker"].Value == "You" ? character : getName(match.Groups["speaker"].Value);
            return new ChatData(dateTime, japanesePart(logLine.zone), englishPart(logLine.zone), id, type, channel,
                fromName, toName, logLine.line, logLine.fileName, logLine.row, string.Empty, match.Groups["text"].Value);
        }

        //[Sat Sep 17 20:24:12 2011] の時刻 (日は空白で埋まることがある: Sep  7)
        private static DateTime getDateTime(string time)
        {
            // The game pads one-digit days with an extra space ("Sep  7"); collapsing runs of
            // spaces turns it into "Sep 7", which the single d in the format accepts. AssumeLocal
            // marks the result as local time.
            return DateTime.ParseExact(Regex.Replace(time, " +", " "), "ddd MMM d HH:mm:ss yyyy",
                CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal);
        }

        //名前 (\aPC n 名前:名前\/a ならリンクの表示名、日本語があれば日本語)
        private static string getName(string name)
        {
            Match link = nameLinkRegex.Match(name);
            // Example: "\aPC 123 Bob:Bob\/a" gives "Bob"; a plain name is used as it is, in both
            // cases after keeping only the Japanese part of any localized block.
            return japanesePart(link.Success ? link.Groups["name"].Value : name);
        }

        //名前の無い (You の) 行はログのキャラクター
        private static string getName(Group name, string character)
        {
            return name.Success ? getName(name.Value) : character;
        }

        //\ra:日本語\:英語\/r の日本語の方 (無ければそのまま)
        private static string japanesePart(string text)
        {
            // Every localized block in the text is replaced, so mixed text keeps its plain parts
            // and the Japanese part of each block.
            return localizedRegex.Replace(text, "$1");
        }

        //\ra:日本語\:英語\/r の英語の方 (無ければラテン文字のときだけそのまま、それ以外は空文字)
        private static string englishPart(string text)
        {
            if (localizedRegex.IsMatch(text))
            {
                return localizedRegex.Replace(text, "$2");
            }
            // Without markup, text is kept only when Utility.isRatinText accepts it; otherwise the
            // English field becomes empty, so Japanese-only text never appears in the English
            // columns.
            return Utility.isRatinText(text) ? text : string.Empty;
        }
    }
}
