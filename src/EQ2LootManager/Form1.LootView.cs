/*
 * Builds the loot tab's view from several parts: a binding-source filter from the loot checkboxes,
 * four trees grouped from the rows that filter passes, the personal-statistics character list, and
 * grid narrowing when a tree node is selected. Nodes are found again by a path string of tab text
 * and node names, so a selection survives a reload when the same names reappear. The refresh
 * repeats the last kind of load and restores the cursor cell and scroll position. setTreeView,
 * findTreeNode and getTreeSelectExpression are shared with the chat tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace EQ2LootManager
{
    public partial class Form1 : Form
    {
        #region ルート一覧の表示

        //チェックボックスフィルターをAND でつなぎ、グリッドの行フィルターにする
        private void filterDataGridViewByCheckBox()
        {
            if (lootViewCondition.isStopUpdate)
            {
                return;
            }

            List<string> expressions = new List<string>();
            // Both the plain and the LIKE checkbox arrays hold an empty slot for a box that adds
            // no condition; only non-empty slots are joined.
            foreach (string expression in checkBoxLootFilterExpression)
            {
                if (!string.IsNullOrEmpty(expression))
                {
                    expressions.Add(expression);
                }
            }
            foreach (string expression in checkBoxLootFilterLikeExpression)
            {
                if (!string.IsNullOrEmpty(expression))
                {
                    expressions.Add(expression);
                }
            }
            expressionByLootFilterCheckBox = string.Join(" AND ", expressions);

            lootDataBindingSource.Filter = expressionByLootFilterCheckBox;
        }

        //表示中の行から、ツリー、個人統計のキャラクター、ルート毎の取得数を作り直す
        private void updateAllLootData()
        {
            if (lootViewCondition.isStopUpdate)
            {
                return;
            }

            // The tree rows use the checkbox filter alone, and an empty expression selects every
            // row.
            DataRow[] rows = eQ2LootManagerDBDataSet.LootData.Select(expressionByLootFilterCheckBox);

            // ツリーを作り直す(選択されたノードはなくなるので、チェックボックスフィルターだけに戻す)
            lootDataBindingSource.Filter = expressionByLootFilterCheckBox;
            // skipEmpty is false here, so a row with an empty name still gets a node with an empty
            // key.
            setTreeView(treeView1, rows, "characterName", "placeName", lootTreeItemCountCheckBox, lootSecondTreeItemCheckBox, false);
            setTreeView(treeView2, rows, "placeName", "characterName", lootTreeItemCountCheckBox, lootSecondTreeItemCheckBox, false);
            setTreeView(treeView3, rows, "placeName", "itemName", lootTreeItemCountCheckBox, lootSecondTreeItemCheckBox, false);
            setTreeView(treeView4, rows, "placeName", "from", lootTreeItemCountCheckBox, lootSecondTreeItemCheckBox, false);

            // 最後に選択したノードを選択しなおす(AfterSelectでグリッドが絞り込まれる)
            TreeNode node = findTreeNode(lootTreeViewTabControl, lastSelectedLootNodePath);
            if (node != null)
            {
                node.TreeView.SelectedNode = node;
            }
            else
            {
                lastSelectedLootNodePath = string.Empty;
            }

            // 個人統計のキャラクター(ルートを得た人とダイスを振った人)
            HashSet<string> lootKeys = new HashSet<string>();
            // SortedSet gives the combo box alphabetical order and drops duplicate names.
            SortedSet<string> characterNames = new SortedSet<string>();
            foreach (DataRow row in rows)
            {
                // A loot row is identified by its time text and item ID joined by a tab. Lotto
                // rows with the same pair add the people who rolled to the list.
                lootKeys.Add(row["dateTime"].ToString() + "\t" + row["itemID"].ToString());
                characterNames.Add(row["characterName"].ToString());
            }
            foreach (DataRow row in eQ2LootManagerDBDataSet.LottoData.Rows)
            {
                if (lootKeys.Contains(row["dateTime"].ToString() + "\t" + row["itemID"].ToString()))
                {
                    characterNames.Add(row["characterName"].ToString());
                }
            }
            // The current name is read before Items.Clear, so it can be selected again if it is
            // still present.
            string selectedCharacter = personalStatisticsComboBox.Text;
            personalStatisticsComboBox.Items.Clear();
            personalStatisticsComboBox.Items.AddRange(characterNames.ToArray());
            if (characterNames.Contains(selectedCharacter))
            {
                personalStatisticsComboBox.SelectedItem = selectedCharacter;
            }
            else
            {
                // 選んでいたキャラクターがいなくなったら、行のないキャラクターと同じ表示にし、占いは出さない
                setPersonalStatistics(string.Empty);
                uranaiLabel.Text = string.Empty;
            }

            // ルート毎の取得数を算出
            setLootNumPerRank();
        }

        //ツリーを「1階層目 → 2階層目」で作る。ノードのNameに値、Textに表示(件数つき)。
        //skipEmpty のときは名前のない行を出さない。ルートとチャットのタブで使う
        private void setTreeView(TreeView treeView, DataRow[] rows, string firstColumn, string secondColumn,
            CheckBox countCheckBox, CheckBox secondCheckBox, bool skipEmpty)
        {
            treeView.BeginUpdate();
            treeView.SelectedNode = null; // Mono の Clear は次のノードを選んで AfterSelect を起こす
            treeView.Nodes.Clear();

            // Groups are ordered by their key text. The same query shape builds the second level
            // from each first-level group.
            var firstGroups =
                from row in rows
                where !skipEmpty || row[firstColumn].ToString() != string.Empty
                group row by row[firstColumn].ToString() into g
                orderby g.Key
                select g;

            foreach (var firstGroup in firstGroups)
            {
                // The node key is the raw value, which findTreeNode looks up through the
                // collection's string indexer. The node text may also carry a count.
                TreeNode firstNode = treeView.Nodes.Add(firstGroup.Key, getTreeNodeText(firstGroup.Key, firstGroup.Count(), countCheckBox));
                // When secondCheckBox is checked, only first-level nodes are built.
                if (!secondCheckBox.Checked)
                {
                    var secondGroups =
                        from row in firstGroup
                        where !skipEmpty || row[secondColumn].ToString() != string.Empty
                        group row by row[secondColumn].ToString() into g
                        orderby g.Key
                        select g;

                    foreach (var secondGroup in secondGroups)
                    {
                        firstNode.Nodes.Add(secondGroup.Key, getTreeNodeText(secondGroup.Key, secondGroup.Count(), countCheckBox));
                    }
                }
            }
            treeView.EndUpdate();
        }

        //ノードの表示文字列「名前 (件数)」、件数を省略するときは名前だけ
        private string getTreeNodeText(string name, int count, CheckBox countCheckBox)
        {
            // A checked box suppresses the count. For example, name X with 3 rows shows "X (3)"
            // when the box is unchecked and "X" when it is checked.
            if (countCheckBox.Checked)
            {
                return name;
            }
            return name + " (" + count.ToString() + ")";
        }

        //「タブ名\1階層目[\2階層目]」のパスからノードを探す
        private TreeNode findTreeNode(TabControl tabControl, string nodePath)
        {
            // For example, with separator \ the path "Tab\A\B" matches the tab whose text is Tab,
            // then looks up A at the top level and B under it. Any name that is not found returns
            // null.
            if (string.IsNullOrEmpty(nodePath))
            {
                return null;
            }
            foreach (TabPage tabPage in tabControl.TabPages)
            {
                TreeView treeView = tabPage.Controls.OfType<TreeView>().FirstOrDefault();
                // Only the first TreeView on each tab page is searched.
                if (treeView == null || !nodePath.StartsWith(tabPage.Text + treeView.PathSeparator))
                {
                    continue;
                }
                string[] names = nodePath.Substring(tabPage.Text.Length + treeView.PathSeparator.Length)
                    .Split(new string[] { treeView.PathSeparator }, StringSplitOptions.None);
                TreeNodeCollection nodes = treeView.Nodes;
                TreeNode node = null;
                foreach (string name in names)
                {
                    node = nodes[name];
                    if (node == null)
                    {
                        return null;
                    }
                    nodes = node.Nodes;
                }
                return node;
            }
            return null;
        }

        //選択したノードの行だけを表す行フィルター (チェックボックスフィルターの中で)。nodePath にノードのパスを返す
        private string getTreeSelectExpression(TreeNode node, string tabName, string firstColumn, string secondColumn,
            string checkBoxExpression, out string nodePath)
        {
            string expression;
            // A top-level node filters on the first column only; a child node filters on its
            // parent's value and its own. For example, child B under A'C gives "[first] = 'A''C'
            // AND [second] = 'B'".
            if (node.Parent == null)
            {
                expression = "[" + firstColumn + "] = '" + node.Name.Replace("'", "''") + "'";
                nodePath = tabName + node.TreeView.PathSeparator + node.Name;
            }
            else
            {
                expression = "[" + firstColumn + "] = '" + node.Parent.Name.Replace("'", "''") + "'"
                    + " AND [" + secondColumn + "] = '" + node.Name.Replace("'", "''") + "'";
                nodePath = tabName + node.TreeView.PathSeparator + node.Parent.Name
                    + node.TreeView.PathSeparator + node.Name;
            }

            if (!string.IsNullOrEmpty(checkBoxExpression))
            {
                // Parentheses keep the checkbox clauses grouped together before the node clauses
                // are joined with AND.
                expression = "(" + checkBoxExpression + ") AND " + expression;
            }
            return expression;
        }

        //ツリーで選択したノードの行だけを、チェックボックスフィルターの中で表示する
        private void filterLootDataGridViewByTreeSelect(TreeViewEventArgs e, string tabName, string firstColumn, string secondColumn)
        {
            string expression = getTreeSelectExpression(e.Node, tabName, firstColumn, secondColumn,
                expressionByLootFilterCheckBox, out lastSelectedLootNodePath);
            lootDataBindingSource.Filter = expression;

            // ルート毎の取得数を算出
            setLootNumPerRank();
        }

        //表示更新ボタン：最後の表示をもう一度行う。カーソル行とスクロール位置は保つ
        private void updateLootDataGridView()
        {
            // The cursor cell and a local copy of the scroll position are taken before the reload
            // replaces the grid rows.
            storeLootCurrentCell();
            int scrolledPosition = lootScrolledPosition;

            switch (lootViewCondition.lastSearchType)
            {
                case UpdateDataType.Search:
                    updateLootDataBySearch(lootViewCondition.lastSearchWord);
                    break;
                case UpdateDataType.Condition:
                    // Passing false skips rereading the condition file; the condition is then
                    // looked up by the stored name.
                    updateDataByCondition(lootViewCondition.lastSearchWord, false);
                    break;
                case UpdateDataType.ThisMonth:
                case UpdateDataType.All:
                    updateLootDataByDate(lootViewCondition.lastSearchType);
                    break;
                default:
                    // 起動時、期間指定、全削除の後は、いまの期間で表示しなおす
                    updateLootDataByDate(UpdateDataType.Period);
                    break;
            }

            restoreLootCurrentCell();
            // The position is applied only when it is a row index above zero and below the row
            // count, since the reload may return fewer rows.
            if (scrolledPosition > 0 && scrolledPosition < lootDataGridView.Rows.Count)
            {
                lootDataGridView.FirstDisplayedScrollingRowIndex = scrolledPosition;
            }
        }

        #endregion ルート一覧の表示

        #region ルートの期間とカレンダー

        //検索や全期間の前に、カレンダーの太字と期間を消す(見つかったものから作り直す)
        private void clearLootDate()
        {
            LootMonthCalendar.RemoveAllBoldedDates();
            LootMonthCalendar.UpdateBoldedDates();
            lootViewCondition.startDate = DateTime.Today;
            lootViewCondition.endDate = DateTime.Today;
        }

        //カレンダーの選択を表示期間にする(カレンダーの変更による更新はしない)
        private void setLootCalendarSelected()
        {
            // The flag brackets the selection change so that the calendar's change handler does
            // not start another load.
            isIgnoringByLootCalendarChanged = true;
            LootMonthCalendar.SelectionRange = new SelectionRange(lootViewCondition.startDate.Date, lootViewCondition.endDate.Date);
            isIgnoringByLootCalendarChanged = false;
        }

        //ルートのあった日
        private HashSet<DateTime> getPlayedLootDates(EQ2LootManagerDBDataSet.LootDataDataTable dataTable)
        {
            HashSet<DateTime> playedDates = new HashSet<DateTime>();
            foreach (DataRow row in dataTable.Rows)
            {
                playedDates.Add(row.Field<DateTime>("dateTime").Date);
            }
            return playedDates;
        }

        //atの前後minutes分を表示期間にする
        private void setLootMinutes(double minutes, DateTime at)
        {
            // For example, minutes 30 at 20:15 gives a period from 19:45 to 20:45.
            lootViewCondition.startDate = at.AddMinutes(-minutes);
            lootViewCondition.endDate = at.AddMinutes(minutes);
        }

        #endregion ルートの期間とカレンダー

        #region ルートのセル

        //選択中のセルの行の英語名(ないときは空文字列)
        private string getNameInEnglish(string column, string englishColumn)
        {
            // The loop returns on the first selected cell, so only that cell's row is read.
            foreach (DataGridViewCell cell in lootDataGridView.SelectedCells)
            {
                return lootDataGridView.Rows[cell.RowIndex].Cells[englishColumn].Value.ToString();
            }
            return string.Empty;
        }

        //選択中のセルの行の日本語名(ないときは空文字列)
        private string getNameInJapanese(string column, string englishColumn)
        {
            foreach (DataGridViewCell cell in lootDataGridView.SelectedCells)
            {
                string name = lootDataGridView.Rows[cell.RowIndex].Cells[column].Value.ToString();
                // When Utility.isRatinText is true for the name, the result is empty instead of
                // the name.
                if (Utility.isRatinText(name))
                {
                    return string.Empty;
                }
                return name;
            }
            return string.Empty;
        }

        private void CopyItemLinkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridView dgv = lootDataGridView;
            // Each selected cell overwrites the clipboard, so the link from the last cell
            // enumerated remains. The true argument keeps the data after the application exits.
            foreach (DataGridViewCell c in dgv.SelectedCells)
            {
                Clipboard.SetDataObject(dgv.Rows[c.RowIndex].Cells["itemLinkDataGridViewTextBoxColumn"].Value, true);
            }
        }

        #endregion ルートのセル

        // キャラクター名
        // データベースからのLotto結果の、必要と欲ばりを合わせたダイス平均を返す
        private double getNBGLottoDiceAverage(string characterName)
        {
            // Only loot rows present in the grid take part, so the average follows the grid's
            // current filter, and rolls of 0 are left out. For example, rolls of 40 and 80 give
            // 60.
            var rolls = (from lottoRow in eQ2LootManagerDBDataSet.LottoData.AsEnumerable()
                         join DataGridViewRow lootRow in lootDataGridView.Rows
                             on new { a = lottoRow.Field<DateTime>("dateTime"),
                                      b = lottoRow.Field<string>("itemID") }
                                 equals new { a = (DateTime)lootRow.Cells["dateTimeDataGridViewTextBoxColumn"].Value,
                                              b = (string)lootRow.Cells["itemIDDataGridViewTextBoxColumn"].Value}
                         where lottoRow.Field<string>("characterName") == characterName &&
                                (lottoRow.Field<string>("nbg") == "必要" ||
                                 lottoRow.Field<string>("nbg") == "欲ばり") &&
                                lottoRow.Field<int>("roll") != 0
                         select lottoRow.Field<int>("roll")).ToList();

            // Returns 0 when the character has no qualifying roll.
            if (rolls.Count > 0)
            {
                return rolls.Average();
            }
            else
            {
                return 0;
            }
        }
    }
}
