// オンライン翻訳サービスの代役 (stand-in) です。
// 本物の翻訳サービスはここでは使えないので、同梱の対訳表 glossary.txt (このアセンブリの隣にコピーされる) を引いて、
// 英語のチャットを単語ごとに日本語に置き換えます。表にない単語はそのまま残します。
// Utility.getTranslatedText が呼ぶメンバーだけを持ちます。
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace EQ2Translator
{
    /// <summary>
    /// 英語から日本語への翻訳 (オンライン翻訳サービスの代役)
    /// </summary>
    public static class Translator
    {
        private static readonly Regex wordRegex = new Regex(@"[A-Za-z]+(?:'[A-Za-z]+)?");

        private static Dictionary<string, string> glossary = null;

        /// <summary>
        /// 文字列の配列を同じ順に日本語にして返します
        /// </summary>
        public static string[] TranslateArray(string[] texts)
        {
            Dictionary<string, string> words = loadGlossary();
            string[] result = new string[texts.Length];
            for (int i = 0; i < texts.Length; i++)
            {
                result[i] = wordRegex.Replace(texts[i], m =>
                {
                    string ja;
                    return words.TryGetValue(m.Value.ToLowerInvariant(), out ja) ? ja : m.Value;
                });
            }
            return result;
        }

        // 対訳表 (1行に「英語<TAB>日本語」、#から始まる行は注釈) を読み込みます
        private static Dictionary<string, string> loadGlossary()
        {
            if (glossary == null)
            {
                string dir = Path.GetDirectoryName(new Uri(typeof(Translator).Assembly.CodeBase).LocalPath);
                Dictionary<string, string> words = new Dictionary<string, string>();
                foreach (string line in File.ReadAllLines(Path.Combine(dir, "glossary.txt"), Encoding.UTF8))
                {
                    if (line.Length == 0 || line.StartsWith("#")) continue;
                    string[] pair = line.Split('\t');
                    if (pair.Length == 2) words[pair[0].Trim().ToLowerInvariant()] = pair[1].Trim();
                }
                glossary = words;
            }
            return glossary;
        }
    }
}
