using System;

namespace EQ2LootManager
{
    /// <summary>
    /// 表示データの更新方法
    /// </summary>
    public enum UpdateDataType
    {
        ThisMonth,      // 今月
        AllClear,       // 全データ削除
        All,            // 全期間
        Period,         // 指定期間
        First,          // 起動時
        Search,         // 検索
        Condition       // 抽出条件
    }

    /// <summary>
    /// タブごとの表示条件を保持するクラスです。
    /// </summary>
    public class ViewCondition
    {
        public DateTime startDate { get; set; }
        public DateTime endDate { get; set; }
        public bool isStopUpdate { get; set; }              // trueの間は表示の更新を止める
        public UpdateDataType lastSearchType { get; set; }  // 最後に行った表示
        public string lastSearchWord { get; set; }          // 最後の検索語または条件名
    }
}
