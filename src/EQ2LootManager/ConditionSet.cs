/*
 * Keeps named conditions in a dictionary and saves or loads them as an XML list of Condition at
 * the path in the settings. The XML holds only the list, so each condition's key field carries its
 * name. Missing keys and file errors are reported by message box rather than thrown.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.IO;
using System.Xml.Serialization;

namespace EQ2LootManager
{
	// 抽出条件XMLファイルを管理するクラス
	class ConditionSet
	{
		public Dictionary<string, Condition> set;

		public ConditionSet()
		{
			set = new Dictionary<string, Condition>();
		}
		public void add(string key, Condition condition)
		{
			if (set.ContainsKey(key))
				set.Remove(key);
			// Any entry under the same key is replaced.
			set[key] = condition;
		}
		public bool remove(string key)
		{
			if (set.ContainsKey(key))
			{
				set.Remove(key);
				return true;
			} else {
                MessageBox.Show("指定した条件は保存されていません");
			}
			return false;
		}
		public void serialize()
		{
			// リストを作る
			var list = new List<Condition>();
			// キーを条件に登録してリストに突っ込んでく
			foreach (var key in set.Keys)
			{
				// Writes the dictionary key into the condition so it survives in the XML. A copied
				// condition keeps its source's key until this runs.
				set[key].setKey(key);
				list.Add(set[key]);
			}
			// シリアライズ・ファイル出力
            var serializer = new XmlSerializer(typeof(List<Condition>));
            try
            {
                using(var stream = new FileStream(Properties.Settings.Default.conditionFilePath, FileMode.Create))
                {
                    serializer.Serialize(stream, list);
                }
            }
            catch
            {
                MessageBox.Show("抽出条件を保存するファイルが開けませんでした。\n保存先を指定後、条件を保存してしてファイルを作成して下さい。");
            }
		}
		public void deserialize()
		{
			// デシリアライズ・ファイル入力
            var serializer = new XmlSerializer(typeof(List<Condition>));
			var list = new List<Condition>();
            try
            {
                using (var stream = new FileStream(Properties.Settings.Default.conditionFilePath, FileMode.Open))
                {
                    list = (List<Condition>)serializer.Deserialize(stream);
                }
				// リストを解析して入れてく
				// 事前に重複しているdictionaryのキーは除去しておく
				set.Clear();
				foreach (var condition in list)
				{
					set[condition.key] = condition;
				}
            }
            catch
            {
                MessageBox.Show("抽出条件を保存するファイルが開けませんでした。\n保存先を指定後、条件を保存してしてファイルを作成して下さい。");
            }

		}
		public string[] getKeys()
		{
			var keys = new List<string>();
			foreach (var key in set.Keys)
			{
				keys.Add(key);
			}
			return keys.ToArray();
		}
		public Condition getCondition(string key)
		{
			if (set.ContainsKey(key)) return set[key];
			return null;
		}
		public bool copy(string key)
		{
			if(set.ContainsKey(key))
			{
				// ディープコピー
				Condition tmp = (Condition)Utility.DeepClone(set[key]);
				// キー生成
				do
				{
					// Prefixes until the name is free: copying A when コピーA exists gives コピーコピーA.
					key = "コピー" + key;
				} while (set.ContainsKey(key));
				set[key] = tmp;
				return true;
			}
            MessageBox.Show("指定した条件は保存されていません");
			return false;
		}
        public bool containsKey(string key)
        {
            return set.ContainsKey(key);
        }
	}
}
