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
					// コピー
					// DBの欄はTEXT扱いにする
					if (CurrentCell.ColumnIndex == 5)
					{
						Clipboard.SetText(this[4, CurrentCell.RowIndex].Value.ToString());
					}
					else
					{
						Clipboard.SetText(this[CurrentCell.ColumnIndex, CurrentCell.RowIndex].Value.ToString());
					}
					return true;
				}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}	
	}
}
