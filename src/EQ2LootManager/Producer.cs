using System;
using System.Linq;
using System.Threading;
using System.IO;
using System.Windows.Forms;

namespace EQ2LootManager
{
	// 指定したファイルの中身を取り出して解析し
	// 送信データをTableクラスに送るクラス
	class Producer
	{
		/// <summary>
		/// The lock is static, so across all Producer instances only one file is read at a time.
		/// </summary>
		private static readonly Object syncObject = new Object();
		// スレッドを止める合図
		private volatile bool shoudStop;
		// 解析対象のファイル
		private string[] fileNames;
		// データを送信するTable
		private readonly Table table;
		// 解析用スレッド
		private Thread thread;
		// ロード画面
		private FileReadingDialog dialog;
		// 解釈Parser
		private LootLogParser parser;


		// ゾーン検索用
		private string nowZone;
		public Producer (Table table_, string[] fileNames_, FileReadingDialog dialog_)
		{
			// ファイル名・テーブル受け取り
			fileNames = fileNames_;
			table = table_;
			nowZone = "";
			dialog = dialog_;
			shoudStop = false;
			parser = new LootLogParser();
		}
		/* 
	 * 解析スレッド開始
	 * 引数	:なし
	 * 帰値	:無し
	 * 備考	:Producerの生成者が呼び出すメソッド
	 */
		public void ThreadStart()
		{
			thread = new Thread(Produce);
			thread.Start();
		}
		/* 
		 * 名称	:停止要求信号出力メソッド
		 * 引数	:なし
		 * 帰値	:無し
		 * 備考	:Producerの親スレッドが停止時に呼び出すメソッド
		 */
		public void RequestStop()
		{
			shoudStop = true;
		}
		/* 
		 * 名称	:ゲームログ解析メソッド
		 * 引数	:なし
		 * 帰値	:無し
		 * 備考	:解析スレッドが呼び出す本体メソッド
		 */
		private void Produce()
		{
			foreach (string fileName in fileNames)
			{
				// 順次ファイルを開いて処理していく
				lock(syncObject)
				{
					int row = 0;
					// FileShare.ReadWrite lets the log be opened while another process still has
					// it open for writing.
					using (var file = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 4096, FileOptions.SequentialScan))
					{
						// ファイルサイズ取得
						long fileSize = file.Length;
						// ステータスダイアログにファイルサイズ通知
						dialog.invokeAddFileSize(fileSize);
						using (var reader = new StreamReader(file))
						{
							LogLine line = null;
							string tmpLine = string.Empty;
							// The stop flag is checked per line, so a stop request takes effect at
							// the next line.
							while ((tmpLine = reader.ReadLine()) != null && !shoudStop)
							{
								// row counts every line read, starting at 1, not only lines that
								// match a pattern.
								row++;
								// ゾーンを探して記録
								var enteredZone = parser.getEnteredZone(tmpLine);
								// nowZone is a field, so the zone carries over into the next file.
								// Lines before any zone entry get "".
								if (enteredZone != string.Empty)
									nowZone = enteredZone;
								// ログの内容を判定して
								var logLinePattern = parser.selectLogLinePattern(tmpLine, true);
								// ログパターンが判明したら新しいLogLineクラスを生成
								// 送信所がない場合はバッファにプールされて
								// 送信所が空いたら優先して送信される
								if (logLinePattern != string.Empty)
								{
									line = new LogLine(tmpLine, fileName, nowZone, logLinePattern, row);
									table.put(line);
								}
							}// ファイルを最後まで読んだら後始末
							// This leaves the file loop, and setClosed below still runs, so the
							// consumer is told to finish after a stop too.
							if (shoudStop) break;
						}
					}
				}
			}
			// ファイルを全て読み切ったら消費側に終了を伝える
			table.setClosed();
		}
		/* 
		 * 名称	:強制停止メソッド
		 * 引数	:なし
		 * 帰値	:無し
		 * 備考	:操作ミス等があった時
		 */
		public void abort()
		{
			if (thread.IsAlive)
				thread.Abort();
		}
		/* 
		 * 名称	:スレッド待ちメソッド
		 * 引数	:なし
		 * 帰値	:無し
		 * 備考	:Producerの生成者が呼び出すメソッド
		 */
		public void ThreadJoin()
		{
			thread.Join();
		}
	}
}
