/*
 * Holds one parsed dice roll and orders rolls by loot type first and then by roll value.
 */
using System;

namespace EQ2LootManager
{
    public class DiceLogData : LogData, IComparable
    {
		public int ranValue { get; set; }
        public int ranMax { get; set; }
		public int ranMin { get; set; }
		public string name { get; set; }
		public DateTime time { get; set; }
		public string id { get; set; }
		private string type_;
		public string type { 
			get
			{
				// The raw value is stored unchanged, and one marker string reads as 欲ばり, so
				// CompareTo sees that display value.
				string tmp = type_;
				if(tmp == @"\ra:欲望\:Greed\/r")
				{
					tmp = "欲ばり";
				} 
				return tmp;
			}
			set
			{
				type_ = value;
			}
		}
		public string fileName { get; set; }
		public int row { get; set; }
		public string logLine { get; set; }

        public DiceLogData(int ranValue_,
			int ranMinx_,
			int ranMax_,
			string name_,
			DateTime time_,
			string id_,
			string type_,
			string fileName_,
			int row_,
			string logLine_)
        {
			ranValue = ranValue_;
			ranMin	 = ranMinx_;
			ranMax	 = ranMax_;
			name	 = name_;
			time	 = time_;
			id       = id_;
			type	 = type_;
			fileName = fileName_;
			row      = row_;
			logLine  = logLine_;
        }
		// IComparableインターフェースメソッド
		public int CompareTo(Object obj)
		{
			var my = this;
			var you = (DiceLogData)obj;
			// 要求最優先
			if(my.type == "必要" && you.type == "欲ばり")
				return 10000;
			if(my.type == "欲ばり" && you.type == "必要")
				return -10000;
			return my.ranValue - you.ranValue;
		}
    }
}
