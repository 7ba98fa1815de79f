namespace EQ2LootManager
{
    /// <summary>
    /// ログ1行から取り出したデータの基底クラスです。
    /// (LootItemData, DiceLogData, ChatData)
    /// </summary>
    public class LogData
    {
    }
}
