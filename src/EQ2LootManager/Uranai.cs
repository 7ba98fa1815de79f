/*
 * Gives a character a fortune line chosen by hashing today's date together with the name, so the
 * same name gets the same line throughout one day.
 */
using System;

namespace EQ2LootManager
{
    /// <summary>
    /// キャラクターの今日の占いを返すクラスです。
    /// 名前と日付から選ぶので、同じ日のうちは同じ占いになります。
    /// </summary>
    class Uranai
    {
        private UranaiText uranaiText;

        public Uranai()
        {
            uranaiText = new UranaiText();
            uranaiText.add("大吉：今日はExquisiteの箱があなたを待っています。");
            uranaiText.add("吉：ダイスの目が冴える日。/ranは迷わず振りましょう。");
            uranaiText.add("中吉：仲間と分け合うと運が巡ってきます。");
            uranaiText.add("小吉：採集に良い日。足元の素材を見逃さないで。");
            uranaiText.add("末吉：焦らず一歩ずつ。今日の小さな箱が明日の宝に。");
            uranaiText.add("凶：欲ばりは控えめに。必要なものだけを選ぶ日です。");
            uranaiText.add("吉：新しいゾーンに出かけると良い出会いがあります。");
            uranaiText.add("中吉：トークンがいつもより多く集まりそうです。");
            uranaiText.add("大吉：クジ引きの女神が微笑んでいます。");
            uranaiText.add("小吉：ギルドの仲間の声に耳を傾けると吉。");
            uranaiText.add("末吉：死体漁りから思わぬ掘り出し物が出るかも。");
            uranaiText.add("凶：今日は無理をせず、早めにログアウトしましょう。");
        }

        /// <summary>
        /// キャラクターの今日の占いを返す
        /// </summary>
        /// <param name="characterName">キャラクター名</param>
        /// <returns>占いの文字列</returns>
        public string getUranaiText(string characterName)
        {
            DateTime today = DateTime.Today;
            // Packs the date into an integer shaped like yyyymmdd, so the seed changes whenever
            // the day changes.
            int seed = today.Year * 10000 + today.Month * 100 + today.Day;
            foreach (char c in characterName)
            {
                // A multiply-by-31 hash over the characters of the name; unchecked lets the value
                // wrap on overflow instead of throwing, even in a checked build.
                seed = unchecked(seed * 31 + c);
            }
            // Masking with int.MaxValue clears the sign bit, so a wrapped seed still gives a
            // non-negative index; for example, a seed of -5 becomes 2147483643 before the modulo.
            int index = (seed & int.MaxValue) % uranaiText.count();
            return uranaiText.getUranaiText(index);
        }
    }
}
