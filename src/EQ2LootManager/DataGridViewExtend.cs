/*
 * A grid that handles Ctrl+C itself on key-down and copies only the current cell's text. Returning
 * true stops the grid's own copy.
 */
using System;
using System.Windows.Forms;

namespace EQ2LootManager
{
	class DataGridViewExtend : DataGridView
	{
		// DataGridView上でのキーダウンイベントを上書き
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// キーダウン時
			if (msg.Msg == 0x100)
			{
				// キーを判定
				Keys key = (keyData & Keys.KeyCode);
				// クリップボードにコピー
				// Ctrl+C ?
				if ((keyData & Keys.Control) == Keys.Control &&
					key == Keys.C)
				{
					// コピー (セルが無いか値が空なら何もコピーしない)
					// DBの欄はTEXT扱いにする
					string text = string.Empty;
					// A cell in column 5 copies column 4 of the same row.
					if (CurrentCell != null && CurrentCell.ColumnIndex == 5)
					{
						text = Convert.ToString(this[4, CurrentCell.RowIndex].Value);
					}
					else if (CurrentCell != null)
					{
						text = Convert.ToString(this[CurrentCell.ColumnIndex, CurrentCell.RowIndex].Value);
					}
					// Clipboard.SetText rejects an empty string, so nothing is copied here.
					if (text != string.Empty)
					{
						Clipboard.SetText(text);
					}
					return true;
				}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}	
	}
}
