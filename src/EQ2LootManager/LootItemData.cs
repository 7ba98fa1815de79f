/*
 * Holds one parsed loot record and writes it to the database through a LootDataTableAdapter. The
 * constructor fills every field, then setDataToDB may override the loot pattern and roll from its
 * arguments and inserts one row. Before inserting, it records the longest value seen for each
 * field in a static dictionary shared by all instances. outputItemMaxLength appends that
 * dictionary to a text file, so it reports only what earlier setDataToDB calls in this process
 * collected.
 */
namespace EQ2LootManager
{
	class LootItemData : LogData
	{
        public string 
            itemID { get; set; }        //0315 アイテムごとに与えられるID

        public System.DateTime
            lootDateTime { get; set; }
        
		private 
            string id,
            itemName,
			placeName,
			coordinates,
			from,
			rank,
			characterName,
			roll,
            logLine,
            itemNameByEnglish,      //0131
            placeNameByEnglish,     //0131
            fromByEnglish,          //0131
            lootPattern,            //0131 通常/Need/Greed
            fileName,               //0315
            comment,
            itemLink;               //0315 取得アイテム＋ベースステのリンクを取得する

        /// <summary>
        /// Line of the source file where this log entry begins; it is passed to InsertQuery
        /// unchanged.
        /// </summary>
        private int row;            //0320 このログが何行目かつまりこのログはファイルの何行目から始まるのかを記録しておく
            
        public LootItemData(string i, 
            string itemLink_, string item, string place, string cd, string f, string rnk, string chara, string r, System.DateTime dts, 
            string logLine_, string itemNameByEnglish_, string placeNameByEnglish_, string fromByEnglish_, string lootPattern_, string fileName_, int row_, string comment_,
            string itemID_
            )
        {
            this.id = i;
            this.itemID = itemID_;
            this.itemName = item;
            this.placeName = place;
            this.coordinates = cd;
            this.from = f;
            this.rank = rnk;
            this.characterName = chara;
            this.roll = r;
            this.lootDateTime = dts;
            this.logLine = logLine_;
            this.itemNameByEnglish = itemNameByEnglish_;
            this.placeNameByEnglish = placeNameByEnglish_;
            this.fromByEnglish = fromByEnglish_;
            this.lootPattern = lootPattern_;
            this.fileName = fileName_;
            this.row = row_;
            this.comment = comment_;
            this.itemLink = itemLink_;
        }

        //データをDBに送る
    	public void setDataToDB(EQ2LootManager.EQ2LootManagerDBDataSetTableAdapters.LootDataTableAdapter lootTableAdapter, string lootType, int dice)
		{
            // An empty lootType keeps the pattern given to the constructor, and any other value
            // replaces it.
            if (lootType != string.Empty)
            {
                this.lootPattern = lootType;        //0131
            }
            // This check runs after the replacement, so the label is applied whether the marker
            // string came in as the argument or was already the stored pattern, for example an
            // empty lootType with a constructor pattern equal to the marker.
            if (lootType == "\\ra:欲望\\:Greed\\/r" || lootPattern == "\\ra:欲望\\:Greed\\/r")
            {
                this.lootPattern = "欲ばり";     //0131
            }

            // A dice of 0 means no roll was given and stores "-"; any other value, negative
            // included, is stored as its text, so 57 becomes "57".
            if (dice != 0)
            {
                this.roll = dice.ToString();         //0306サイコロを記録する場合ここを編集する
            }
            else
            {
                roll = "-";                 //指定なし
            }

            //各データの文字数最大値を記録し、DBに書き込む
            setItemMaxLength();         //0319 DEBUG

            // Arguments are positional and must follow InsertQuery's parameter order; the row gets
            // the roll and pattern as overridden above.
            lootTableAdapter.InsertQuery(
                                id,
                                characterName,
                                itemName,
                                placeName,
                                from,
                                lootDateTime,
                                roll,
                                coordinates,
                                itemLink,
                                rank,
                                logLine,
                                itemNameByEnglish,      //0131
                                placeNameByEnglish,     //0131
                                fromByEnglish,          //0131
                                lootPattern,            //0131
                                fileName,               //0315
                                row,                     //0318
                                comment,
                                itemID
                                );
        }

        //DBに格納する最大文字数を記録する

        private static System.Collections.Generic.Dictionary<string, string> maxItem = new System.Collections.Generic.Dictionary<string, string>();

        //DEBUG
        private void setItemMaxLength()
        {
            // The keys are literal labels used as they stand; they only name lines in the output
            // file.
            setMax("id", id);
            setMax("characterName", characterName);
            setMax("itemName", itemName);
            setMax("placeName", placeName);
            setMax("from", from);
            // The date is tracked by its ToString text, whose length depends on the current
            // culture.
            setMax("lootDateTime", lootDateTime.ToString());
            setMax("roll", roll);
            setMax("coodinates", coordinates);
            setMax("itemLink", itemLink);
            setMax("rank", rank);
            setMax("logLine", logLine);
            setMax("itemNameByEnglith", itemNameByEnglish);
            setMax("placeNameByEnglith", placeNameByEnglish);
            setMax("fromByEnglisth", fromByEnglish);
            setMax("lootPattern", lootPattern);
            setMax("fileName", fileName);
            setMax("comment", comment);
            setMax("itemID", itemID);
        }

        /// <summary>
        /// Only a strictly longer value replaces the stored one, so on a tie the earlier value
        /// stays: "abc" then "de" keeps "abc", then "wxyz" replaces it.
        /// </summary>
        private void setMax(string item, string data)
        {
            if (maxItem.ContainsKey(item))
            {
                if (maxItem[item].Length < data.Length)
                {
                    maxItem[item] = data;
                }
            }
            else 
            {
                maxItem[item] = data;
            }
        }

        public static void outputItemMaxLength()
        {
            // The second argument appends, so each call adds a new block to itemMaxLength.txt in
            // the working directory instead of overwriting it.
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter("itemMaxLength.txt", true))
            {
                foreach (string s in maxItem.Keys)
                {
                    // Each line is key, length, value separated by commas, though the value itself
                    // may also contain commas.
                    sw.WriteLine("{0},{1},{2}", s, maxItem[s].Length, maxItem[s]);
                }
                // Writing "\n" through WriteLine adds an extra newline plus the line terminator,
                // leaving a blank line between blocks.
                sw.WriteLine("\n");
            }

            System.Windows.Forms.MessageBox.Show("デバッグ用：文字数を出力しました。");
        }
	}
}
