/*
 * Stores one log line together with its source file, the zone current when it was written, the
 * pattern picked for it, and its row number. The setters are private, so all five values are fixed
 * when the object is built, and the parser later reads them back unchanged.
 */
namespace EQ2LootManager
{
    /// <summary>
    /// 解析するログ1行と、その行がどこにあったかです。
    /// (Producer, EQ2LogFileWatcher が作り、LootLogParser.setLogData が読みます)
    /// </summary>
    public class LogLine
    {
        /// <summary>ログの1行そのもの</summary>
        public string line { get; private set; }
        /// <summary>読んだファイル名 (eq2log_キャラクター名.txt)</summary>
        public string fileName { get; private set; }
        /// <summary>この行を書いたときにいたゾーン</summary>
        public string zone { get; private set; }
        /// <summary>selectLogLinePattern で判定したパターン名</summary>
        public string pattern { get; private set; }
        /// <summary>ファイルの何行目か (1から)</summary>
        public int row { get; private set; }

        public LogLine(string line_, string fileName_, string zone_, string pattern_, int row_)
        {
            line = line_;
            fileName = fileName_;
            zone = zone_;
            pattern = pattern_;
            row = row_;
        }
    }
}
