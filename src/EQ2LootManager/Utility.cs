/*
 * Stateless helpers used by the forms for text handling, copying and translation. The only shared
 * data is the read-only table of channel names. The text helpers work on strings from user input
 * and the game log: they strip characters that XML cannot hold, test for printable ASCII, and
 * extract names from item links.
 */
using System;
using System.Collections.Generic;

namespace EQ2LootManager
{
    /// <summary>
    /// 各所から使う共通処理です。
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// 入力された名前・値をXMLに保存できる形にします (前後の空白と、XMLに入れられない文字を除く)。何も残らなければ空文字列です。
        /// </summary>
        public static string sanitize(string text)
        {
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                // A char that is valid on its own is kept. Otherwise IsXmlSurrogatePair checks it
                // with the next char, taking the low half first; a valid pair is copied whole and
                // i skips its second half, while control chars and unpaired surrogates are
                // dropped.
                if (System.Xml.XmlConvert.IsXmlChar(text[i]))
                {
                    sb.Append(text[i]);
                }
                else if (i + 1 < text.Length && System.Xml.XmlConvert.IsXmlSurrogatePair(text[i + 1], text[i]))
                {
                    sb.Append(text, i, 2);
                    i++;
                }
            }
            // Trimming after filtering also removes any whitespace left at the ends by a dropped
            // char; if every char was dropped, the result is an empty string.
            return sb.ToString().Trim();
        }

        /// <summary>
        /// シリアライズ可能なオブジェクトのディープコピーを作ります。
        /// </summary>
        public static object DeepClone(object target)
        {
            var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            using (var stream = new System.IO.MemoryStream())
            {
                formatter.Serialize(stream, target);
                stream.Position = 0;
                // Rewinds the stream so Deserialize reads what was just written. Every object
                // reachable from target must be serializable, or Serialize throws.
                return formatter.Deserialize(stream);
            }
        }

        /// <summary>
        /// ラテン文字の文か (ASCII の英字・数字・空白・記号だけでできているか)
        /// </summary>
        public static bool isRatinText(string text)
        {
            // The range 0x20 to 0x7E covers space through tilde, so tabs, newlines and any
            // non-ASCII char make the match fail; an empty string does match.
            return System.Text.RegularExpressions.Regex.IsMatch(text, @"^[\x20-\x7E]*$");
        }

        /// <summary>
        /// アイテムリンク \aITEM n1 n2:名前\/a の名前。\ra:日本語\:英語\/r は日本語の方にします。
        /// </summary>
        public static string getItemNameByJapanese(string itemLink)
        {
            // If the link does not match, Groups[1].Value is empty, and so is the result. Example:
            // \aITEM 12 -3:\ra:剣\:Sword\/r\/a gives \ra:剣\:Sword\/r here, and the next line
            // reduces that to 剣.
            var name = System.Text.RegularExpressions.Regex.Match(itemLink, @"\\aITEM -?\d+ -?\d+:(.*?)\\/a").Groups[1].Value;
            return System.Text.RegularExpressions.Regex.Replace(name, @"\\ra:(.*?)\\:(.*?)\\/r", "$1");
        }

        // 日本語クライアントのチャンネル名と、フィルターで使う英語の種別名
        private static readonly Dictionary<string, string> channelTypeInEnglish = new Dictionary<string, string>
        {
            { "セイ", "Say" },
            { "NPCセイ", "NPC Say" },
            { "グループ", "Group" },
            { "レイド", "Raid" },
            { "ギルド", "Guild" },
            { "オフィサー", "Officer" },
            { "テル", "Tell" },
            { "シャウト", "Shout" },
            { "バトルグラウンド", "BG" },
            { "その他", "Misc" },
        };

        /// <summary>
        /// チャットの種別をフィルターの英語名 (Say, NPC Say, Group ...) にします。それ以外の種別はそのまま返します。
        /// </summary>
        public static string getChannelTypeInEnglish(string type)
        {
            string english;
            if (channelTypeInEnglish.TryGetValue(type, out english))
            {
                return english;
            }
            return type;
        }

        /// <summary>
        /// 英語のテキストを翻訳サービスで日本語にして、同じ順に返します
        /// </summary>
        public static List<string> getTranslatedText(List<string> texts)
        {
            return new List<string>(EQ2Translator.Translator.TranslateArray(texts.ToArray()));
        }
    }
}
