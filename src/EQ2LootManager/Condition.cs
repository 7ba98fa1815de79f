/*
 * Describes a saved loot-log search. PeriodCondition turns a period pattern into concrete start
 * and end times. Condition bundles that period with lists of weekday, character, zone, source,
 * item and filter values. Both are serializable so ConditionSet can write a list of Condition
 * objects to XML and read it back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EQ2LootManager
{
	// 抽出条件を表現するクラス
    [Serializable]
    public class PeriodCondition
    {
		// 構成するパラメータ
		public string pattern { get; set; }
		public bool fixedEndToToday;
		public DateTime startDate_;
		public DateTime endDate_;

		// デフォルトコンストラクタ
		public PeriodCondition() { }
		// 今日・今週・今月・今年指定用
		public PeriodCondition(string pattern_)
		{
			pattern = pattern_;
		}
		// 日付指定用
		public PeriodCondition(string pattern_,
			DateTime start,
			DateTime end,
			bool fixedEndToToday_)
		{
			pattern = pattern_;
			// Going through the property setters stores the dates in startDate_ and endDate_, but
			// the getters only return them for the 日付を指定 pattern.
			startDate = start;
			endDate = end;
			fixedEndToToday = fixedEndToToday_;
		}
		// シリアライズ用
		public DateTime startDate {
			get
			{
				// Relative patterns are recomputed from DateTime.Today on every read, so a saved
				// 今週 condition moves with the calendar. A pattern not listed here throws.
				switch (pattern)
				{
					case ("今日"):
						return DateTime.Today;
					case ("今週"):
						// DayOfWeek counts Sunday as 0, so this backs up to Sunday: on a Wednesday
						// (3) it returns today minus 3 days.
						return (DateTime.Today).AddDays(-(int)DateTime.Today.DayOfWeek);
					case ("今月"):
						return new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
					case ("今年"):
						return new DateTime(DateTime.Today.Year, 1, 1);
					case ("昨日と今日"):
						return (DateTime.Today).AddDays(-1);
					case ("日付を指定"):
						return startDate_;
					default:
						throw new Exception("無効な日付パターンが指定されました。");
				}
			}
			set
			{
				startDate_ = value;
			}
		}
		public DateTime endDate {
			get
			{
				// Each end time is set to 23:59:59, so the last day is included in full.
				switch (pattern)
				{
					case ("今日"):
						return new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59);
					case ("今週"):
						// Ends the week that startDate begins: on a Wednesday, 6 - 3 = 3 days
						// ahead gives Saturday.
						DateTime sun = (DateTime.Today).AddDays(6 - (int)DateTime.Today.DayOfWeek);
						return new DateTime(sun.Year, sun.Month, sun.Day, 23, 59, 59);
					case ("今月"):
						return new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month), 23, 59, 59);
					case ("今年"):
						return new DateTime(DateTime.Today.Year, 12, 31, 23, 59, 59);
					case ("昨日と今日"):
						DateTime d = DateTime.Today;
						return new DateTime(d.Year, d.Month, d.Day, 23, 59, 59);
					case ("日付を指定"):
						// With fixedEndToToday set, the stored end date is ignored and the range
						// runs to the end of the current day.
						if(fixedEndToToday)
						{
							DateTime t = DateTime.Today;
							return new DateTime(t.Year, t.Month, t.Day, 23, 59, 59);
						}
						return new DateTime(endDate_.Year, endDate_.Month, endDate_.Day, 23, 59, 59);
					default:
						throw new Exception("無効な日付パターンが指定されました。");
				}
			}
			set
			{
				endDate_ = value;
			}
		}
    }

	// 保存する抽出条件。期間・曜日・キャラクタ・ゾーン・取得元・アイテム・鑑定品フィルタを持つ
	[Serializable]
	public class Condition
	{
		// 抽出条件セットのキー
		public string key;
		// 期間指定（指定がなければnull）
		public PeriodCondition period;
		// 曜日・キャラクタ・ゾーン・取得元・アイテム名・鑑定品フィルタ
		public List<string> dayOfWeek = new List<string>();
		public List<string> character = new List<string>();
		public List<string> place = new List<string>();
		public List<string> from = new List<string>();
		public List<string> item = new List<string>();
		public List<string> filterCheck = new List<string>();

		public void setKey(string key_)
		{
			key = key_;
		}
		// 今日・今週・今月・今年指定用
		public void setPeriod(string pattern)
		{
			period = new PeriodCondition(pattern);
		}
		// 日付指定用
		public void setPeriod(string pattern, DateTime start, DateTime end, bool fixedEndToToday)
		{
			period = new PeriodCondition(pattern, start, end, fixedEndToToday);
		}
		/// <summary>
		/// Returns null until one of the setPeriod overloads has been called.
		/// </summary>
		public PeriodCondition getPeriod()
		{
			return period;
		}
		public void addDayOfWeek(string day)
		{
			dayOfWeek.Add(day);
		}
		public void addCharacter(string name)
		{
			character.Add(name);
		}
		public void addPlace(string name)
		{
			place.Add(name);
		}
		public void addFrom(string name)
		{
			from.Add(name);
		}
		public void addItemName(string name)
		{
			item.Add(name);
		}
		public void addFilterCheck(string filter)
		{
			filterCheck.Add(filter);
		}
	}
}
