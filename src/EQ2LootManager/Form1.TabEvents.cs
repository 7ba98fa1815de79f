/*
 * Turns clicks, key presses, selections and checkbox changes on the main form into calls on shared
 * refresh helpers for two tabs: the loot list (tab 0) and the chat log (tab 1). Search handlers
 * read a value from a selected grid cell or a text box, pass it to updateLootDataBySearch or
 * updateChatDataBySearch, and often switch mainTabControl to the tab that shows the result. Many
 * handlers copy a control's state into Properties.Settings.Default and call Save at once. The chat
 * text menu is rebuilt on each request by pulling out URLs, then item links, then words from the
 * log text, with each step removing what it matched before the next step runs. Chat row colours
 * live in chatRowColors, keyed by upper-case channel type, and are written back to settings as
 * "TYPE,#colour" strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Collections.Specialized;

namespace EQ2LootManager
{
    public partial class Form1 : Form
    {
        #region "メニューストリップの処理"

        /// <summary>
        /// 各場所ページの左下でクリックしたアイテムのEQ2.jpにアクセスする
        /// </summary>
        private void searchFromByEQ2WikijpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // getNameInJapanese is given the Japanese and English source column names; an empty
            // result means nothing usable was picked, so no browser is opened.
            string name = getNameInJapanese("fromDataGridViewTextBoxColumn", "fromByEnglishDataGridViewTextBoxColumn");
            if (name != string.Empty)
            {
                // Spaces become '+' before escaping, so "Foo Bar" goes into the query as
                // "Foo+Bar"; EscapeUriString leaves '+' as it is and percent-encodes non-ASCII
                // characters.
                name = name.Replace(" ", "+");
                // The whole address is built first, as the search URL setting, then the name, then
                // the EQ2WikiSearchPrefix setting after the name, and only then escaped as one
                // string.
                var url = Uri.EscapeUriString(Properties.Settings.Default.EQ2WikijpSearchURL + name + Properties.Settings.Default.EQ2WikiSearchPrefix);
                // Process.Start is given a URL rather than an executable, so the system's default
                // handler for that address opens it.
                Process.Start(url);
            }
        }

        /// <summary>
        /// 英語でアイテム名のEQ2.jpにアクセスする
        /// </summary>
        private void searchFromByEQ2WikijpENToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Same flow as the Japanese search, but getNameInEnglish reads the name from the same
            // pair of columns.
            string name = getNameInEnglish("fromDataGridViewTextBoxColumn", "fromByEnglishDataGridViewTextBoxColumn");
            if (name != string.Empty)
            {
                name = name.Replace(" ", "+");
                var url = Uri.EscapeUriString(Properties.Settings.Default.EQ2WikijpSearchURL + name + Properties.Settings.Default.EQ2WikiSearchPrefix);
                Process.Start(url);
            }
        }

        /// <summary>
        /// Webサイトを開く
        /// </summary>
        private void OpenWebToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The address comes only from settings, so changing the site needs no code change.
            Process.Start(Properties.Settings.Default.WebsiteURL);
        }

        private void UpdateNewsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown modeless, so each click opens another independent window.
            var updateNewsForm = new UpdateNewsForm();
            updateNewsForm.Show();
        }
        #endregion

        #region "タブコントロール1 - ルート一覧"
        /// <summary>
        /// 絞り込みの全ボタンクリックイベント
        /// </summary>
        private void allCheckButton_Click(object sender, EventArgs e)
        {
            // isCheck ends up true if at least one loot filter box is checked; the loop stops at
            // the first checked box.
            bool isCheck = false;
            // The flag is held true while the loops below flip every checkbox, and is cleared
            // before the single explicit refresh at the end.
            lootViewCondition.isStopUpdate = true;//一時アップデート停止
            foreach(CheckBox checkBox in lootFilterCheckBox)
            {
                if (checkBox.Checked)
                {
                    isCheck = true;
                    break;
                }
            }

            // This acts as a toggle. If even one box is checked, the click clears all of them;
            // only when none are checked does it check all of them. For example, with 3 of 14
            // boxes checked, the result is 0 checked.
            if (isCheck)
            {
                //全てからチェック
                foreach (CheckBox checkBox in lootFilterCheckBox) checkBox.Checked = false;
                // The like-filter boxes are cleared in both branches, never set.
                foreach (CheckBox checkBox in lootLikeFilterCheckBox) checkBox.Checked = false;
                // After clearing, the label shows the check mark. After checking, it shows the
                // empty box. The label therefore always matches what the next click will do.
                allCheckLootFilterButton.Text = "レ";
            }
            else
            {
                //全てにチェック
                foreach (CheckBox checkBox in lootFilterCheckBox) checkBox.Checked = true;
                foreach (CheckBox checkBox in lootLikeFilterCheckBox) checkBox.Checked = false;
                allCheckLootFilterButton.Text = "□";
            }
            lootViewCondition.isStopUpdate = false;//アップデート再開
            // Filtering and reloading run once here, after all the box changes, instead of once
            // per box.
            filterDataGridViewByCheckBox();
            updateAllLootData();
            //アップデート停止解除して一括更新　遅い…

            //チェックをデフォルト値に
            Properties.Settings.Default.exquisiteChest = checkBox1.Checked;
            // The final state of checkBox1 through checkBox14 is copied into its own named
            // setting, and all of them are saved with one Save call.
            Properties.Settings.Default.ornateChest = checkBox2.Checked;
            Properties.Settings.Default.treasureChest = checkBox3.Checked;
            Properties.Settings.Default.bodydrop = checkBox4.Checked;
            Properties.Settings.Default.collection = checkBox5.Checked;
            Properties.Settings.Default.token = checkBox6.Checked;
            Properties.Settings.Default.smallChest = checkBox7.Checked;
            Properties.Settings.Default.ran = checkBox8.Checked;
            Properties.Settings.Default.lotto = checkBox9.Checked;
            Properties.Settings.Default.greed = checkBox10.Checked;
            Properties.Settings.Default.need = checkBox11.Checked;
            Properties.Settings.Default.nonLotto = checkBox12.Checked;
            Properties.Settings.Default.warRune = checkBox13.Checked;
            Properties.Settings.Default.spellBook = checkBox14.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// 対象キャラクターのランダムコンボボックスの変更を検知
        /// </summary>
        private void personalStatisticsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast means this handler can only be wired to a ComboBox; the selected text is
            // used as the character name for both calls below.
            ComboBox cb = (ComboBox)sender;
            setPersonalStatistics(cb.Text);
            var uranai = new Uranai();
            // A new Uranai is created on each selection change, and its text is based on the same
            // combo box text.
            uranaiLabel.Text = uranai.getUranaiText(cb.Text);
        }


        /// <summary>
        /// アプリケーションを終了させます
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // All closing work is done by applicationClosing; this handler does not touch
            // e.Cancel.
            applicationClosing();
        }

        /// <summary>
        /// 条件設定ボタンクリック
        /// </summary>
        private void showSelectConditionFormButton_Click(object sender, EventArgs e)
        {
            // The form gets the current condition name and opens modeless. Its edits are not read
            // back here; the select button and the dropdown call deserialize again to pick them
            // up.
            SelectConditionsForm sForm = new SelectConditionsForm(conditionComboBox.Text);
            sForm.Show();
        }

        /// <summary>
        /// 選択条件ボタンクリック
        /// </summary>
        private void selectConditionButton_Click(object sender, EventArgs e)
        {
            // Conditions are reloaded from storage first, so edits made in the condition form
            // since the last load take effect.
            conditionSet.deserialize();
            updateDataByCondition(conditionComboBox.Text, false);
        }

        /// <summary>
        /// 条件コンボボックスをドロップダウンした時
        /// </summary>
        private void conditionComboBox_DropDown(object sender, EventArgs e)
        {
            // Reloading and clearing on every dropdown keeps the list in step with stored
            // conditions and stops old keys from piling up.
            conditionSet.deserialize();
            conditionComboBox.Items.Clear();
            conditionComboBox.Items.AddRange(conditionSet.getKeys().ToArray());
        }

        /// <summary>
        /// ツリービュー設定チェックボックスを変更した時のイベント
        /// </summary>
        private void treeItemCountCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Saved as soon as the box changes, so the tree option survives a restart.
            Properties.Settings.Default.treeItemCountCheckBox = lootTreeItemCountCheckBox.Checked;
            Properties.Settings.Default.Save();
        }
        private void secondTreeItemCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern for the second-level tree option.
            Properties.Settings.Default.secondTreeItemCheckBox = lootSecondTreeItemCheckBox.Checked;
            Properties.Settings.Default.Save();
        }


        /// <summary>
        /// オプションメニューをクリックした時
        /// </summary>
        private void optionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new modeless option window is created on each click.
            OptionForm optionform = new OptionForm();
            optionform.Show();
        }

        /// <summary>
        /// DB初期化をクリックした時
        /// </summary>
        private void ClerDBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the form closes, so isCanceled and the two clear settings it
            // sets can be read right after.
            ClearTypeForm clearTypeForm = new ClearTypeForm();
            clearTypeForm.ShowDialog(this);
            if(!clearTypeForm.isCanceled)
            {
                // The confirmation appears only if at least one of chat or loot was chosen for
                // clearing.
                if (Properties.Settings.Default.clearChatLogCheckBox || Properties.Settings.Default.clearLootLogCheckBox)
                {
                    // Button2 (No) is the default, so pressing Enter on the warning does not wipe
                    // data.
                    DialogResult result = MessageBox.Show("本当にデータベースを初期化しますか？", "初期化の確認",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button2);

                    if (result == DialogResult.Yes)
                    {
                        // Chat and loot are cleared separately; if both settings are true, both
                        // AllClear updates run, chat first.
                        if (Properties.Settings.Default.clearChatLogCheckBox)
                        {
                            updateChatDataByDate(UpdateDataType.AllClear);
                        }
                        if (Properties.Settings.Default.clearLootLogCheckBox)
                        {
                            updateLootDataByDate(UpdateDataType.AllClear);
                        }
                    }
                }
            }
        }

        private void Searchbutton_Click(object sender, EventArgs e)
        {
            // An empty search box is ignored.
            if (lootSearchTextBox.Text != "") updateLootDataBySearch(lootSearchTextBox.Text);
        }
        private void SearchTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key; as with the button, empty text triggers no search.
            if (e.KeyChar == '\r' && lootSearchTextBox.Text != "") updateLootDataBySearch(lootSearchTextBox.Text);
        }

        /// <summary>
        /// タブページを変更した時にセッティングをセーブする
        /// </summary>
        private void lootTreeViewTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen tree tab index is saved so the same tab can be selected again later.
            Properties.Settings.Default.lootTreeViewTabSelectedIndex = lootTreeViewTabControl.SelectedIndex;
            Properties.Settings.Default.Save();
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Each tree passes its own label and a pair of field names to the shared filter. Here
            // the first field is characterName, with placeName as the second.
            filterLootDataGridViewByTreeSelect(e, "キャラクター", "characterName", "placeName");
        }

        private void treeView2_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The zone tree groups by placeName first, then characterName.
            filterLootDataGridViewByTreeSelect(e, "ゾーン", "placeName", "characterName");
        }

        private void treeView3_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The item tree passes placeName and itemName.
            filterLootDataGridViewByTreeSelect(e, "アイテム", "placeName", "itemName");
        }

        private void treeView4_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The source tree passes placeName and from.
            filterLootDataGridViewByTreeSelect(e, "取得元", "placeName", "from");
        }

        /// <summary>
        /// ルート→ルートの検索メニュー
        /// </summary>
        private void lootFromSearchToLootToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One search runs for each selected cell, using the from column of that cell's row.
            // The cast requires the column value to be a string or null.
            var targetDataGridView = lootDataGridView;
            foreach (DataGridViewCell item in targetDataGridView.SelectedCells)
                updateLootDataBySearch((string)targetDataGridView.Rows[item.RowIndex].Cells["fromDataGridViewTextBoxColumn"].Value);
        }

        /// <summary>
        /// /ルート→チャットの検索メニュー
        /// </summary>
        private void lootFromSearchToChatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each selected cell searches chat for the row's source and switches to the chat tab
            // (index 1).
            var targetDataGridView = lootDataGridView;
            foreach (DataGridViewCell item in targetDataGridView.SelectedCells)
            {
                updateChatDataBySearch((string)targetDataGridView.Rows[item.RowIndex].Cells["fromDataGridViewTextBoxColumn"].Value);
                mainTabControl.SelectedIndex = 1;
            }
        }


        private void lootPlaceSearchToLootToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var targetDataGridView = lootDataGridView;
            // The English place name column is used, not the displayed one.
            foreach (DataGridViewCell item in targetDataGridView.SelectedCells)
                updateLootDataBySearch((string)targetDataGridView.Rows[item.RowIndex].Cells["placeNameByEnglishDataGridViewTextBoxColumn"].Value);
        }

        private void lootPlaceSearchToChatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var targetDataGridView = lootDataGridView;
            foreach (DataGridViewCell item in targetDataGridView.SelectedCells)
            {
                // Chat is searched with the English place name from each selected row.
                updateChatDataBySearch((string)targetDataGridView.Rows[item.RowIndex].Cells["placeNameByEnglishDataGridViewTextBoxColumn"].Value);
                mainTabControl.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// ルート時間→チャットの検索メニュー
        /// </summary>
        private void lootDateTimeSearchToChatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var targetDataGridView = lootDataGridView;
            foreach (DataGridViewCell item in targetDataGridView.SelectedCells)
            {
                // setMinutes receives 1 and the row's loot time; updateChatDataByDate with Period
                // then shows chat for the period it set. The cast needs a DateTime value in the
                // cell.
                setMinutes(1, (DateTime)targetDataGridView.Rows[item.RowIndex].Cells["dateTimeDataGridViewTextBoxColumn"].Value);
                updateChatDataByDate(UpdateDataType.Period);
                mainTabControl.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// 名前から名前
        /// </summary>
        private void characterLootSearchToLootToolStripMenuItem_Click(object sender, EventArgs e)   //ルート→ルート
        {
            var targetDataGridView = lootDataGridView;
            foreach (DataGridViewCell item in targetDataGridView.SelectedCells)
                updateLootDataBySearch((string)targetDataGridView.Rows[item.RowIndex].Cells["characterNameDataGridViewTextBoxColumn"].Value);
        }

        /// <summary>
        /// 名前から名前
        /// </summary>
        private void characterLootSearchToChatToolStripMenuItem_Click(object sender, EventArgs e)     //ルート→チャット
        {
            var targetDataGridView = lootDataGridView;
            foreach (DataGridViewCell item in targetDataGridView.SelectedCells)
            {
                // The character name of each selected row searches chat, then the view switches to
                // the chat tab.
                updateChatDataBySearch((string)targetDataGridView.Rows[item.RowIndex].Cells["characterNameDataGridViewTextBoxColumn"].Value);
                mainTabControl.SelectedIndex = 1;
            }
        }




        /// <summary>
        /// 名前から名前
        /// </summary>
        private void itemLootSearchToLootToolStripMenuItem_Click(object sender, EventArgs e)      //ルート→ルート
        {
            var targetDataGridView = lootDataGridView;
            foreach (DataGridViewCell item in targetDataGridView.SelectedCells)
                updateLootDataBySearch((string)targetDataGridView.Rows[item.RowIndex].Cells["itemNameDataGridViewTextBoxColumn"].Value);
        }

        /// <summary>
        /// 名前から名前
        /// </summary>
        private void itemLootSearchToChatToolStripMenuItem_Click(object sender, EventArgs e)         //ルート→チャット
        {
            var targetDataGridView = lootDataGridView;
            foreach (DataGridViewCell item in targetDataGridView.SelectedCells)
            {
                // Chat is searched by item name, then the chat tab is shown.
                updateChatDataBySearch((string)targetDataGridView.Rows[item.RowIndex].Cells["itemNameDataGridViewTextBoxColumn"].Value);
                mainTabControl.SelectedIndex = 1;
            }
        }

        #endregion

        #region "タブコントロール2 - チャット"
        /// <summary>
        /// チャットの種別に応じて色を付けます
        /// </summary>
        private void chatDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var targetDataGridView = (DataGridView)sender;
            // Only formatting of the type column changes colours, but it sets the back colour of
            // the whole row.
            if (targetDataGridView.Columns[e.ColumnIndex] == targetDataGridView.Columns["typeChatDataGridViewTextBoxColumn"])
            {
                var value = (string)e.Value;
                // Colour keys are stored upper-case, so "say" is looked up as "SAY".
                value = value.ToUpper();
                // Rows whose type has no colour are set back to white, so a row does not keep a
                // colour from an earlier type.
                if (chatRowColors.ContainsKey(value)) targetDataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = chatRowColors[value];
                else targetDataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
            }
            
        }

        /// <summary>
        /// イベントでセルの選択を可能にする
        /// </summary>
        private void chatDataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            var targetDataGridView = (DataGridView)sender;
            // Only a right click on a real cell counts; header clicks have a row or column index
            // of -1.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Selection is cut down to the clicked cell, so menu handlers that walk
                // SelectedCells act on that row.
                targetDataGridView.ClearSelection();
                targetDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                // Mono は列のメニューを開かず CellContextMenuStripNeeded も起こさないので、グリッドのメニューにする
                var args = new DataGridViewCellContextMenuStripNeededEventArgs(e.ColumnIndex, e.RowIndex);
                // The event args start with the column's own menu; the shared builder then enables
                // or rebuilds it for this cell, and the result becomes the grid's menu.
                args.ContextMenuStrip = targetDataGridView.Columns[e.ColumnIndex].ContextMenuStrip;
                chatDataGridView_CellContextMenuStripNeeded(targetDataGridView, args);
                targetDataGridView.ContextMenuStrip = args.ContextMenuStrip;
            }
        }

        /// <summary>
        /// ボタン扱いの場所をシングルクリックしたときのイベント
        /// </summary>
        private void chatDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// ボタン扱いの場所をダブルクリックしたときのイベント
        /// </summary>
        private void chatDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var targetDataGridView = (DataGridView)sender;
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Double-clicking a zone, type, sender or receiver cell searches chat for that
                // cell's text.
                if (targetDataGridView.Columns[e.ColumnIndex].Name == "zoneChatDataGridViewTextBoxColumn" ||
                    targetDataGridView.Columns[e.ColumnIndex].Name == "typeChatDataGridViewTextBoxColumn" ||
                    targetDataGridView.Columns[e.ColumnIndex].Name == "fromNameChatDataGridViewTextBoxColumn" ||
                    targetDataGridView.Columns[e.ColumnIndex].Name == "toNameChatDataGridViewTextBoxColumn")
                {
                    updateChatDataBySearch((string)targetDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                }
                if (targetDataGridView.Columns[e.ColumnIndex].Name == "dateTimeChatDataGridViewTextBoxColumn")
                {
                    // For the timestamp column, setThisHour uses the row time; the tooltip for
                    // this column calls it the 30 minutes before and after.
                    setThisHour((DateTime)targetDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    updateChatDataByDate(UpdateDataType.Period);
                }
            }
        }

        private void chatDataGridView_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            var targetDataGridView = (DataGridView)sender;
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                // For the type column the type menu is only enabled; it is not rebuilt.
                if (targetDataGridView.Columns[e.ColumnIndex] == targetDataGridView.Columns["typeChatDataGridViewTextBoxColumn"])
                    typeChatDGVContextMenuStrip.Enabled = true;
                if (targetDataGridView.Columns[e.ColumnIndex] == targetDataGridView.Columns["textChatDataGridViewTextBoxColumn"])
                {
                    // The text menu is emptied every time, so items from the previously clicked
                    // cell do not build up.
                    chatTextContextMenuStrip.Items.Clear();

                    ////ログコピーのコンテキストをコピー
                    ToolStripMenuItem cm = new ToolStripMenuItem("ログをコピー");
                    chatTextContextMenuStrip.Items.Add(cm);
                    // The copy item is always the first entry; the extracted menus follow it.
                    cm.Click += new System.EventHandler(copyChatTextToolStripMenuItem_Click);

                    ////Urlがあればコンテキスト追加
                    var text = targetDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    // The cell value must not be null, because ToString is called on it directly.
                    addChatTextContextMenuStrip(text);
                }
            }
        }
        /// <summary>
        /// 表示中のチャットログの右クリックメニューを、チャットログの文面から作成
        /// </summary>
        private void addChatTextContextMenuStrip(string text)
        {
            // Order matters. URLs are removed first so their letters are not seen as item links or
            // names, and item links are removed before the word scan. When Utility.isRatinText
            // returns false, the text is split at the first [原文] marker; only the part before it
            // (the whole text if there is no marker) feeds both name scans.
            text = addUrlMenuFromChatText(text);
            text = addItemSearchMenuFromChatText(text);
            if (!Utility.isRatinText(text))//ラチンの定型ではない場合の名前検索を追加
            {
                //日本語のチャットの場合は[原文]で名前を検索する、原文のログの取り出し処理
                var textAry = Regex.Split(text, @"\[原文\]");
                //チャットから名前検索
                addNameSearchFromChatText(textAry[0]);
                //ログから名前を検索
                addNameSearchFromLootText(textAry[0]);
            }

        }
        /// <summary>
        /// チャットURLから右クリックイベントを追加
        /// 対応URL: http://example.jp/example?c=cc:/pf(42page) , http://eq2wire.com/item/(24620):92:29a:7e8:1867(ルフトのケイン)
        /// </summary>
        private string addUrlMenuFromChatText(string text)
        {
            var regex = new Regex(@"(https?|ftp)(:\/\/[-_.!~*\'()a-zA-Z0-9;\/?:\@&=+\$,%#]+)");
            var urlMatch = regex.Match(text);

            // A separator is added only before the first URL item, and only if there is at least
            // one match.
            var isFirstMenu = true;
            while (urlMatch.Success)
            {
                if (isFirstMenu)//初回だけセパレータ挿入追加
                {
                    chatTextContextMenuStrip.Items.Add(new ToolStripSeparator());
                    isFirstMenu = false;
                }

                // The menu text carries the URL itself. chatUrlMenu_Click gets it back by removing
                // the " にアクセス" suffix, so the two strings must match.
                ToolStripMenuItem cm = new ToolStripMenuItem(urlMatch.Value + " にアクセス");
                chatTextContextMenuStrip.Items.Add(cm);
                cm.Click += new System.EventHandler(chatUrlMenu_Click);

                urlMatch = urlMatch.NextMatch();
            }
            // The text is returned with every URL removed, so the later extractors do not see
            // them.
            return regex.Replace(text, "");//URLを削除して返す
        }

        private string addItemSearchMenuFromChatText(string text)
        {
            // The pattern matches the literal "\aITEM" up to the nearest following "\/a". The
            // negative lookahead stops one match from running across several links, and '.' does
            // not cross line breaks.
            var regex = new Regex(@"\\aITEM((?!\\/a).)*\\/a");
            var match = regex.Match(text);

            var isFirstMenu = true;
            while (match.Success)
            {
                if (isFirstMenu)//初回だけセパレータ挿入追加
                {
                    chatTextContextMenuStrip.Items.Add(new ToolStripSeparator());
                    isFirstMenu = false;
                }

                // Utility.getItemNameByJapanese turns the raw link into a display name.
                // chatItemMenu_Click removes the suffix to get the search text back.
                ToolStripMenuItem cm = new ToolStripMenuItem(Utility.getItemNameByJapanese(match.Value) + " をルートから検索");
                chatTextContextMenuStrip.Items.Add(cm);
                cm.Click += new System.EventHandler(chatItemMenu_Click);
                match = match.NextMatch();
            }

            // Item links are removed so their characters do not show up as words in the name
            // scans.
            return regex.Replace(text, "");//アイテムリンクを削除して返す
        }


        private void addNameSearchFromChatText(string text)
        {
            // Each run of four or more ASCII letters becomes a menu item. In "Hi Bob Smithy", only
            // "Smithy" qualifies, since "Hi" and "Bob" are too short.
            var regex = new Regex(@"[a-zA-Z]{4,}");
            var match = regex.Match(text);

            var isFirstMenu = true;
            while (match.Success)
            {
                if (isFirstMenu)//初回だけセパレータ挿入追加
                {
                    chatTextContextMenuStrip.Items.Add(new ToolStripSeparator());
                    isFirstMenu = false;
                }

                // chatNameMenu_Click removes exactly this " を検索" suffix to get the word back.
                ToolStripMenuItem cm = new ToolStripMenuItem(match.Value + " を検索");
                chatTextContextMenuStrip.Items.Add(cm);
                cm.Click += new System.EventHandler(chatNameMenu_Click);
                match = match.NextMatch();
            }
        }

        private void addNameSearchFromLootText(string text)
        {
            // Same pattern as the chat scan, so every word gets a second entry under its own
            // separator, this time for a loot search.
            var regex = new Regex(@"[a-zA-Z]{4,}");
            var match = regex.Match(text);

            var isFirstMenu = true;
            while (match.Success)
            {
                if (isFirstMenu)//初回だけセパレータ挿入追加
                {
                    chatTextContextMenuStrip.Items.Add(new ToolStripSeparator());
                    isFirstMenu = false;
                }

                // This shares the " をルートから検索" suffix with the item menu, so both click handlers
                // strip the same text.
                ToolStripMenuItem cm = new ToolStripMenuItem(match.Value + " をルートから検索");
                chatTextContextMenuStrip.Items.Add(cm);
                cm.Click += new System.EventHandler(chatNameSearchLootMenu_Click);
                match = match.NextMatch();
            }
        }

        /// <summary>
        /// チャットURLから右クリックイベント
        /// </summary>
        private void chatUrlMenu_Click(object sender, EventArgs e)
        {
            // A ToolStripMenuItem's ToString returns its Text, which holds the URL plus the
            // suffix.
            var url = sender.ToString();
            url = url.Replace(" にアクセス", "");
            Process.Start(Uri.EscapeUriString(url));
        }

        /// <summary>
        /// チャットアイテムから右クリックイベント
        /// </summary>
        private void chatItemMenu_Click(object sender, EventArgs e)
        {
            var text = sender.ToString();
            // Removing the suffix leaves the item name that addItemSearchMenuFromChatText put in
            // the text.
            text = text.Replace(" をルートから検索", "");

            updateLootDataBySearch(text);
            // Loot results appear on tab 0, so the view switches there.
            mainTabControl.SelectedIndex = 0;
        }


        /// <summary>
        /// チャットから定型から名前検索メニュー
        /// </summary>
        private void chatNameMenu_Click(object sender, EventArgs e)
        {
            var name = sender.ToString();
            name = name.Replace(" を検索", "");

            // Chat search stays on the chat tab.
            updateChatDataBySearch(name);
        }

        /// <summary>
        /// チャットから定型から名前でルート検索メニュー
        /// </summary>
        private void chatNameSearchLootMenu_Click(object sender, EventArgs e)
        {
            var name = sender.ToString();
            name = name.Replace(" をルートから検索", "");

            updateLootDataBySearch(name);
            // The loot tab (index 0) is shown after the search.
            mainTabControl.SelectedIndex = 0;
        }

        /// <summary>
        /// 選択したチャット種別の背景色を設定
        /// </summary>
        private void colorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing changes if the colour dialog is cancelled.
            if (colorDialog1.ShowDialog() != DialogResult.OK) return;
            DataGridView targetDataGridView = chatDataGridView;
            string value = string.Empty;
            // value ends up as the type of the last selected cell's row; after a right-click, that
            // is the clicked row.
            foreach (DataGridViewCell item in targetDataGridView.SelectedCells)
            {
                value = chatDataGridView.Rows[item.RowIndex].Cells["typeChatDataGridViewTextBoxColumn"].Value.ToString();
            }

            // The type is upper-cased to match stored keys. If no cell is selected, nothing is
            // saved.
            if(value != string.Empty) addColor(value.ToUpper(), colorDialog1.Color, chatRowColors);
        }

        /// <summary>
        /// The rowColor argument is replaced, not filled, so callers must use the return value. A
        /// null list gives an empty dictionary.
        /// </summary>
        private Dictionary<string, Color> setColorFromSettingToDictionary(Dictionary<string, Color> rowColor, 
            StringCollection list)
        {
            if (list != null)
            {
                string[] textArray = list.Cast<string>().ToArray();

                rowColor = new Dictionary<string, Color>();//辞書を再生成

                foreach (string text in textArray)
                {
                    // Each entry must be "type,colour". For example, "say,#FF0000" becomes the key
                    // getChannelTypeInEnglish("say").ToUpper() with the colour red; a later entry
                    // with the same key overwrites an earlier one.
                    string[] result = text.Split(',');
                    if (!rowColor.ContainsKey(Utility.getChannelTypeInEnglish(result[0]).ToUpper())) rowColor.Add(Utility.getChannelTypeInEnglish(result[0]).ToUpper(), ColorTranslator.FromHtml(result[1]));
                    else rowColor[Utility.getChannelTypeInEnglish(result[0]).ToUpper()] = ColorTranslator.FromHtml(result[1]);
                }
                return rowColor;
            }
            return new Dictionary<string, Color>();
        }

        private void addColor(string name, Color color, Dictionary<string, Color> rowColor)
        {
            // Keys are normalised the same way as when loading, adding or overwriting, so a saved
            // colour and a loaded colour land on the same key.
            if (!rowColor.ContainsKey(Utility.getChannelTypeInEnglish(name).ToUpper())) rowColor.Add(Utility.getChannelTypeInEnglish(name).ToUpper(), color);
            else rowColor[Utility.getChannelTypeInEnglish(name).ToUpper()] = color;

            // The whole dictionary is written back on every change, not only the edited type.
            // ColorTranslator.ToHtml gives "#RRGGBB" or a known colour name, and FromHtml reads
            // both back.
            List<string> list = new List<string>();
            foreach (string key in rowColor.Keys)
            {
                list.Add(key.ToUpper() + "," + ColorTranslator.ToHtml(rowColor[key.ToUpper()]));
            }
            var savelist = new StringCollection();
            savelist.AddRange(list.ToArray());

            // This replaces the stored list, which setColorFromSettingToDictionary reads back in
            // the same "TYPE,colour" format.
            Properties.Settings.Default.chatColors = savelist;
            Properties.Settings.Default.Save();
        }


        /// <summary>
        /// チャット検索ボタンクリック
        /// </summary>
        private void chatSearchButton_Click(object sender, EventArgs e)
        {
            // Unlike the Enter-key path, the button passes the text even when it is empty.
            updateChatDataBySearch(chatSearchTextBox.Text);
        }

        /// <summary>
        /// チャット検索テキストボックスのエンターキー押下
        /// </summary>
        private void chatSearchTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter starts a chat search, but only when the text is not empty.
            if (e.KeyChar == '\r' && chatSearchTextBox.Text != "") updateChatDataBySearch(chatSearchTextBox.Text);
        }

        /// <summary>
        /// ツールチップを表示するイベント
        /// </summary>
        private void chatDataGridView_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            var targetDataGridView = (DataGridView)sender;
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                // The zone tooltip shows the displayed zone and the English zone on separate
                // lines.
                if (targetDataGridView.Columns[e.ColumnIndex] == targetDataGridView.Columns["zoneChatDataGridViewTextBoxColumn"])
                {
                    e.ToolTipText = targetDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() +
                        "\n" + targetDataGridView.Rows[e.RowIndex].Cells["zoneByEnglishChatDataGridViewTextBoxColumn"].Value.ToString();
                }
                else if (targetDataGridView.Columns[e.ColumnIndex] == targetDataGridView.Columns["dateTimeChatDataGridViewTextBoxColumn"])
                {
                    // The timestamp tooltip explains the double-click action and shows the raw log
                    // line.
                    e.ToolTipText = "ダブルクリックで前後30分のログを検索\n" + targetDataGridView.Rows[e.RowIndex].Cells["logLineChatDataGridViewTextBoxColumn"].Value.ToString();
                }
                else if (targetDataGridView.Columns[e.ColumnIndex] == targetDataGridView.Columns["typeChatDataGridViewTextBoxColumn"])
                {
                    // The type tooltip explains how to set a colour and repeats the type value.
                    e.ToolTipText = "右クリック→色を指定で種別ごとに背景色を設定\n"
                        + targetDataGridView.Rows[e.RowIndex].Cells["typeChatDataGridViewTextBoxColumn"].Value.ToString();
                }

            }

        }

        /// <summary>
        /// 過去ログを全表示
        /// </summary>
        private void chatAllPeriodButton_Click(object sender, EventArgs e)
        {
            // All is used, so chat is reloaded over the full stored period.
            updateChatDataByDate(UpdateDataType.All);
        }

        /// <summary>
        /// チャットのリニュー
        /// </summary>
        private void renewChatButton_Click(object sender, EventArgs e)
        {
            // The chat grid is refreshed without changing the search or period.
            updateChatDataGridView();
        }

        /// <summary>
        /// チャットのツリー記憶
        /// </summary>
        private void chatTreeViewTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chat tree tab index is saved the same way as the loot tree tab.
            Properties.Settings.Default.chatTreeViewTabSelectedIndex = chatTreeViewTabControl.SelectedIndex;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// ログのコピー
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            var targetDataGridView = chatDataGridView;
            foreach (DataGridViewCell item in targetDataGridView.SelectedCells)
            {
                // Each selected row replaces the clipboard contents, so the last row's log line is
                // what remains. Passing true keeps the data after the application exits.
                Clipboard.SetDataObject(targetDataGridView.Rows[item.RowIndex].Cells["logLineChatDataGridViewTextBoxColumn"].Value, true);
            }
        }
        #endregion

        #region "タブコントロール2 - ツリービュー検索"
        private void chatFromTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The sender tree filters by fromName first, then toName.
            filterChatDataGridViewByTreeSelect(e, "発言元", "fromName", "toName");
        }

        private void chatToTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The receiver tree filters by toName first, then fromName.
            filterChatDataGridViewByTreeSelect(e, "発言先", "toName", "fromName");
        }

        private void chatZoneTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The zone tree filters by zone first, then fromName.
            filterChatDataGridViewByTreeSelect(e, "ゾーン", "zone", "fromName");
        }

        private void chatTreeItemCountCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The count display option for the chat tree is saved right away.
            Properties.Settings.Default.chatCountTreeView = chatTreeItemCountCheckBox.Checked;
            Properties.Settings.Default.Save();
        }

        private void chatSecondTreeItemCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The second-level chat tree option is saved right away.
            Properties.Settings.Default.chatSecondTreeView = chatSecondTreeItemCheckBox.Checked;
            Properties.Settings.Default.Save();
        }

        #endregion

        #region "タブコントロール2 - チャット絞り込みチェックボックス"
        /// <summary>
        /// チャット絞り込みのチェックボックスのイベント
        /// </summary>
        /// <param name="sender">チェックボックスの参照渡し</param>
        /// <param name="number">checkBoxChatFilterNumberのチェックボックスでのオリジナル数値</param>
        private void filterChat(object sender, int number)
        {
            // number indexes both checkBoxChatFilterExpression and checkBoxChatFilter, so the two
            // arrays must share one order.
            CheckBox checkbox = (CheckBox)sender;
            // A null expression slot turns the box off completely: no refresh and no label change.
            if (this.checkBoxChatFilterExpression[number] != null)
            {
                // A checked box clears its expression to an empty string. An unchecked box copies
                // in the matching entry from checkBoxChatFilter.
                if (checkbox.Checked) this.checkBoxChatFilterExpression[number] = "";
                else this.checkBoxChatFilterExpression[number] = this.checkBoxChatFilter[number];
                filterChatDataGridViewByCheckBox();
                updateAllChatData();
                // After any single change the all button shows the empty box.
                allCheckChatFilterButton.Text = "□";
            }
        }

        private void sayFilterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Indexes 0 to 11 in these handlers are what ties each box to its slot in the filter
            // arrays.
            filterChat(sender, 0);
            Properties.Settings.Default.sayFilterCheckBox = sayFilterCheckBox.Checked;
            Properties.Settings.Default.Save();
        }

        private void npcSayFilterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            filterChat(sender, 1);
            Properties.Settings.Default.npcSayFilterCheckBox = npcSayFilterCheckBox.Checked;
            Properties.Settings.Default.Save();
        }

        private void guildFilterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            filterChat(sender, 2);
            Properties.Settings.Default.guildFilterCheckBox = guildFilterCheckBox.Checked;
            Properties.Settings.Default.Save();
        }

        private void officerFilterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            filterChat(sender, 3);
            Properties.Settings.Default.officerFilterCheckBox = officerFilterCheckBox.Checked;
            Properties.Settings.Default.Save();
        }

        private void tellFilterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            filterChat(sender, 4);
            Properties.Settings.Default.tellFilterCheckBox = tellFilterCheckBox.Checked;
            Properties.Settings.Default.Save();
        }

        private void groupFilterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            filterChat(sender, 5);
            Properties.Settings.Default.groupFilterCheckBox = groupFilterCheckBox.Checked;
            Properties.Settings.Default.Save();
        }

        private void raidFilterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            filterChat(sender, 6);
            Properties.Settings.Default.raidFilterCheckBox = raidFilterCheckBox.Checked;
            Properties.Settings.Default.Save();
        }

        private void oocFilterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            filterChat(sender, 7);
            Properties.Settings.Default.oocFilterCheckBox = oocFilterCheckBox.Checked;
            Properties.Settings.Default.Save();
        }

        private void shoutFilterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            filterChat(sender, 8);
            Properties.Settings.Default.shoutFilterCheckBox = shoutFilterCheckBox.Checked;
            Properties.Settings.Default.Save();
        }

        private void bgFilterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            filterChat(sender, 9);
            Properties.Settings.Default.bgFilterCheckBox = bgFilterCheckBox.Checked;
            Properties.Settings.Default.Save();
        }

        private void miscFilterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            filterChat(sender, 10);
            Properties.Settings.Default.miscFilterCheckBox = miscFilterCheckBox.Checked;
            Properties.Settings.Default.Save();
        }

        private void lfgFilterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            filterChat(sender, 11);
            Properties.Settings.Default.lfgFilterCheckBox = lfgFilterCheckBox.Checked;
            Properties.Settings.Default.Save();
        }
        #endregion
    }
}
