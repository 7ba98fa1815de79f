namespace EQ2LootManager
{
    /// <summary>
    /// 占いの文字列を保持するクラスです。
    /// </summary>
    class UranaiText
    {
        private System.Collections.ArrayList uranaiText;

        public UranaiText()
        {
            uranaiText = new System.Collections.ArrayList();
        }

        /// <summary>
        /// テキストを追加する
        /// </summary>
        /// <param name="text">追加する文字列</param>
        public void add(string text)
        {
            uranaiText.Add(text);
        }

        /// <summary>
        /// 現在占いのテキストをindex番目取得する
        /// </summary>
        /// <param name="index">取得するID</param>
        /// <returns>IDの文字列</returns>
        public string getUranaiText(int index)
        {
            // The index must be from 0 to count()-1. The cast always holds because add only stores
            // strings, and a null entry comes back as null.
            return (string)uranaiText[index];
        }

        /// <summary>
        /// 保持しているテキストの数を返す
        /// </summary>
        /// <returns>テキストの数</returns>
        public int count()
        {
            return uranaiText.Count;
        }
    }
}
