/*
 * Event handlers for the loot window. The filter checkboxes switch entries in two
 * filter-expression arrays between empty and their stored filter text, then re-filter the grid,
 * refresh the totals and save the checkbox state to user settings. The month calendar reloads the
 * played-date marks when a new month is shown and, unless updates are paused, requeries loot for
 * the selected range. Menu handlers save options, start or stop the log watcher, and copy or
 * web-search names from the selected grid cell, with the context-menu handler enabling only the
 * items whose name lookup is non-empty.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace EQ2LootManager
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Checking stores an empty string in slot 5 and unchecking restores the stored filter text
        /// checkBoxLootFilter[5]. The slot number and the checkbox number differ by one for
        /// checkBox6–checkBox9 and checkBox12; checkBox11 and checkBox10 use slots 9 and 10
        /// respectively.
        /// </summary>
        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            // When slot 5 is null the whole handler is skipped, so neither the filter arrays nor
            // the saved setting change for that toggle.
            if (checkBoxLootFilterExpression[5] != null)
            {
                if (cb.Checked)
                {
                    checkBoxLootFilterExpression[5] = "";
                }
                else
                {
                    checkBoxLootFilterExpression[5] = checkBoxLootFilter[5];
                }
                // The grid is re-filtered from the updated expression array before
                // updateAllLootData runs.
                filterDataGridViewByCheckBox();
                updateAllLootData();
                // Any single filter toggle resets the all-check button's caption to the □ glyph,
                // whatever it showed before.
                allCheckLootFilterButton.Text = "□";
                // The saved value is read back from checkBox6 itself rather than from the cast
                // sender, and Save writes it to the user settings at once.
                Properties.Settings.Default.token = checkBox6.Checked;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Same steps as checkBox6, using slot 6 and the smallChest setting.
        /// </summary>
        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if (checkBoxLootFilterExpression[6] != null)
            {
                if (cb.Checked)
                {
                    checkBoxLootFilterExpression[6] = "";
                }
                else
                {
                    checkBoxLootFilterExpression[6] = checkBoxLootFilter[6];
                }
                filterDataGridViewByCheckBox();
                updateAllLootData();
                allCheckLootFilterButton.Text = "□";
                Properties.Settings.Default.smallChest = checkBox7.Checked;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Same steps as checkBox6, using slot 7 and the ran setting.
        /// </summary>
        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if (checkBoxLootFilterExpression[7] != null)
            {
                if (cb.Checked)
                {
                    checkBoxLootFilterExpression[7] = "";
                }
                else
                {
                    checkBoxLootFilterExpression[7] = checkBoxLootFilter[7];
                }
                filterDataGridViewByCheckBox();
                updateAllLootData();
                allCheckLootFilterButton.Text = "□";
                Properties.Settings.Default.ran = checkBox8.Checked;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Same steps as checkBox6, using slot 8 and the lotto setting.
        /// </summary>
        private void checkBox9_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if (checkBoxLootFilterExpression[8] != null)
            {
                if (cb.Checked)
                {
                    checkBoxLootFilterExpression[8] = "";
                }
                else
                {
                    checkBoxLootFilterExpression[8] = checkBoxLootFilter[8];
                }
                filterDataGridViewByCheckBox();
                updateAllLootData();
                allCheckLootFilterButton.Text = "□";
                Properties.Settings.Default.lotto = checkBox9.Checked;
                Properties.Settings.Default.Save();
            }
        }
        
        /// <summary>
        /// checkBox11 owns slot 9 and the need setting, so slot order does not follow the checkbox
        /// numbers here.
        /// </summary>
        private void checkBox11_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if (checkBoxLootFilterExpression[9] != null)
            {
                if (cb.Checked)
                {
                    checkBoxLootFilterExpression[9] = "";
                }
                else
                {
                    checkBoxLootFilterExpression[9] = checkBoxLootFilter[9];
                }
                filterDataGridViewByCheckBox();
                updateAllLootData();
                allCheckLootFilterButton.Text = "□";
                Properties.Settings.Default.need = checkBox11.Checked;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// checkBox10 owns slot 10 and the greed setting; compare checkBox11 just above, which owns
        /// slot 9.
        /// </summary>
        private void checkBox10_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if (checkBoxLootFilterExpression[10] != null)
            {
                if (cb.Checked)
                {
                    checkBoxLootFilterExpression[10] = "";
                }
                else
                {
                    checkBoxLootFilterExpression[10] = checkBoxLootFilter[10];
                }
                filterDataGridViewByCheckBox();
                updateAllLootData();
                allCheckLootFilterButton.Text = "□";
                Properties.Settings.Default.greed = checkBox10.Checked;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Same steps as checkBox6, using slot 11 and the nonLotto setting.
        /// </summary>
        private void checkBox12_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if (checkBoxLootFilterExpression[11] != null)
            {
                if (cb.Checked)
                {
                    checkBoxLootFilterExpression[11] = "";
                }
                else
                {
                    checkBoxLootFilterExpression[11] = checkBoxLootFilter[11];
                }
                filterDataGridViewByCheckBox();
                updateAllLootData();
                allCheckLootFilterButton.Text = "□";
                Properties.Settings.Default.nonLotto = checkBox12.Checked;
                Properties.Settings.Default.Save();
            }
        }
        
        /// <summary>
        /// Works on the Like arrays with the opposite sense to the handlers above: checking puts
        /// checkBoxLootLikeFilter[0] into the expression, and unchecking clears it to an empty
        /// string.
        /// </summary>
        private void checkBox13_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if (checkBoxLootFilterLikeExpression[0] != null)
            {
                // Note the negation: an unchecked box is the case that empties the slot.
                if (!cb.Checked)
                {
                    checkBoxLootFilterLikeExpression[0] = "";
                }
                else
                {
                    checkBoxLootFilterLikeExpression[0] = checkBoxLootLikeFilter[0];
                }
                filterDataGridViewByCheckBox();
                updateAllLootData();
                allCheckLootFilterButton.Text = "□";
                Properties.Settings.Default.warRune = checkBox13.Checked;
                Properties.Settings.Default.Save();
            }
            
        }

        /// <summary>
        /// Same inverted logic as checkBox13, using Like slot 1 and the spellBook setting.
        /// </summary>
        private void checkBox14_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if (checkBoxLootFilterLikeExpression[1] != null)
            {
                if (!cb.Checked)
                {
                    checkBoxLootFilterLikeExpression[1] = "";
                }
                else
                {
                    checkBoxLootFilterLikeExpression[1] = checkBoxLootLikeFilter[1];
                }
                filterDataGridViewByCheckBox();
                updateAllLootData();
                allCheckLootFilterButton.Text = "□";
                Properties.Settings.Default.spellBook = checkBox14.Checked;
                Properties.Settings.Default.Save();
            }

        }

        /// <summary>
        /// Keeps two things in step with the calendar: the played-date marks for whichever month
        /// the selection moved into, and the loot query range stored in lootViewCondition.
        /// </summary>
        private void monthCalendar1_DateChanged(object sender, DateRangeEventArgs e)
        {
            // While this flag is set, selection changes are ignored entirely, so neither the marks
            // nor the loot data are refreshed.
            if (!isIgnoringByLootCalendarChanged)
            {
                if ((LootMonthCalendar.SelectionStart != DateTime.MinValue) && (LootMonthCalendar.SelectionEnd != DateTime.MinValue))
                {
                    DateTime newMonth = DateTime.MinValue;
                    // Only the month number is compared. If the start month differs from the
                    // stored start, the start's month is used; otherwise a change in the end month
                    // picks the end's month. If neither changed, newMonth stays MinValue and the
                    // calendar marks are not reloaded.
                    if (lootViewCondition.startDate.Month != e.Start.Month)
                    {
                        newMonth = e.Start;
                    }
                    else if (lootViewCondition.endDate.Month != e.End.Month)
                    {
                        newMonth = e.End;
                    }

                    // Update Dates checked
                    if (newMonth != DateTime.MinValue)
                    {
                        // Builds whole-month bounds from the first day at 00:00:00 to the last day
                        // at 23:59:59; for a February in a leap year DaysInMonth gives 29, so the
                        // end is the 29th at 23:59:59.
                        DateTime startDate = new DateTime(newMonth.Year, newMonth.Month, 1, 0, 0, 0);
                        DateTime endDate = new DateTime(newMonth.Year, newMonth.Month, DateTime.DaysInMonth(newMonth.Year, newMonth.Month), 23, 59, 59);
                        // A fresh table is filled just for marking the calendar, so the tables
                        // behind the grid are not refilled by this query.
                        EQ2LootManagerDBDataSet.LootDataDataTable ldt = new EQ2LootManagerDBDataSet.LootDataDataTable();
                        lootDataTableAdapter.FillByDate(ldt, startDate, endDate);
                        checkPlayedDatesToCalendar(LootMonthCalendar, ldt);
                    }

                    // With the stop checkbox ticked, only the calendar marks are refreshed and
                    // lootViewCondition keeps its old range.
                    if (!stopUpdateLootByCalendarCheckBox.Checked)
                    {
                        // We will acquire the data speciefied by date.
                        lootViewCondition.startDate = e.Start;
                        // Extends the end to the last second of the selected end day: an end of
                        // day 15 at midnight becomes day 15 at 23:59:59, so loot from the whole
                        // final day is included.
                        lootViewCondition.endDate = e.End.Date.AddDays(1).AddSeconds(-1);
                        updateLootDataByDate(UpdateDataType.Period);
                    }
                }
            }
        }

        private void PrintDBPathToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CurrentDeployment is only available when the application runs as a ClickOnce
            // deployment; otherwise it throws InvalidDeploymentException.
            System.Deployment.Application.ApplicationDeployment ad = System.Deployment.Application.ApplicationDeployment.CurrentDeployment;
            string dataDir = ad.DataDirectory;
            // Passing true keeps the copied path on the clipboard after the application exits.
            Clipboard.SetDataObject(dataDir, true);
            MessageBox.Show(dataDir + "\n（クリップボードにコピーしました。）");
        }

        private void SelectLogFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openSelectLogFolder();
        }

        /// <summary>
        /// Opens the folder picker preselected on the saved log folder when one is stored. Only an
        /// OK result saves the new path; cancelling leaves the setting as it was.
        /// </summary>
        private void openSelectLogFolder()
        {
            if (Properties.Settings.Default.LogFolder != string.Empty)
            {
                logFileFolderBrowserDialog.SelectedPath = Properties.Settings.Default.LogFolder;
            }
            DialogResult dr = logFileFolderBrowserDialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                Properties.Settings.Default.LogFolder = logFileFolderBrowserDialog.SelectedPath;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Checking saves the watch setting, builds a new watcher over the three table adapters,
        /// wires the dice form into it and then starts its thread. Unchecking saves the setting,
        /// updates the dice form and asks the watcher to stop.
        /// </summary>
        private void WatchLogToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (WatchLogToolStripMenuItem.Checked)
                {
                    Properties.Settings.Default.WachEQ2Log = true;
                    Properties.Settings.Default.Save();
                    // A new watcher replaces the field on every check, and any earlier instance is
                    // not referenced again here.
                    logFileWatcher = new EQ2LogFileWatcher(this, lootDataTableAdapter, lottoDataTableAdapter, chatDataTableAdapter);

                    if (watchDiceForm != null)
                    {
                        // Showing and immediately hiding the dice form gives it a window handle
                        // without leaving it on screen, before the watcher and the state calls
                        // below use it.
                        if (!watchDiceForm.IsHandleCreated)
                        {
                            watchDiceForm.Show();
                            watchDiceForm.Visible = false;
                        }
                        logFileWatcher.setDiceLogForm(watchDiceForm);
                        watchDiceForm.invokeShowWatchingStateText(WatchLogToolStripMenuItem.Checked);
                        watchDiceForm.setWatching(true);
                    }

                    // The thread is started only after the dice form has been handed to the
                    // watcher.
                    logFileWatcher.ThreadStart();

                }
                else
                {
                    Properties.Settings.Default.WachEQ2Log = false;
                    Properties.Settings.Default.Save();
                    // A dice form that never got a handle is skipped when stopping.
                    if (watchDiceForm != null && watchDiceForm.IsHandleCreated)
                    {
                        watchDiceForm.invokeShowWatchingStateText(WatchLogToolStripMenuItem.Checked);
                        watchDiceForm.setWatching(false);
                    }
                    // RequestStop leaves the field set, so the watcher object stays referenced
                    // until the next check replaces it.
                    if (logFileWatcher != null)
                    {
                        logFileWatcher.RequestStop();
                    }
                }
            }
            catch (Exception ex)
            {
                // On any exception the watcher is closed and dropped, the saved log folder is
                // cleared so the folder picker will open with no preselection, and the full
                // exception text is shown.
                if (logFileWatcher != null)
                {
                    logFileWatcher.close();
                    logFileWatcher = null;
                }
                Properties.Settings.Default.LogFolder = string.Empty;
                Properties.Settings.Default.Save();
                MessageBox.Show(ex.ToString());
            }
        }

        private void RenewDataToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // Reads lootAutoUpdateToolStripMenuItem, not the sender, and mirrors its checked state
            // into the AutoUpdate setting.
            if (lootAutoUpdateToolStripMenuItem.Checked)
            {
                Properties.Settings.Default.AutoUpdate = true;
                Properties.Settings.Default.Save();
            }
            else
            {
                Properties.Settings.Default.AutoUpdate = false;
                Properties.Settings.Default.Save();
            }
        }

        // サブメニューを持つ項目のチェックを切り替える (Mono はその CheckOnClick を無視する)
        private void dropDownMenuItemCheck_Click(object sender, EventArgs e)
        {
            // The sender must be a ToolStripMenuItem; any other sender throws InvalidCastException
            // at this cast.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // Setting Checked raises the item's CheckedChanged event, so handlers attached to that
            // event run as though the user had checked it.
            item.Checked = !item.Checked;
        }

        private void renewButton_Click(object sender, EventArgs e)
        {
            // Refreshes the grid on demand by calling updateLootDataGridView.
            updateLootDataGridView();
        }

        private void AutoUpdateOverNumToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors lootAutoUpdateOverNumToolStripMenuItem's checked state into the
            // StopOverNumUpdate setting.
            if (lootAutoUpdateOverNumToolStripMenuItem.Checked)
            {
                Properties.Settings.Default.StopOverNumUpdate = true;
                Properties.Settings.Default.Save();
            }
            else
            {
                Properties.Settings.Default.StopOverNumUpdate = false;
                Properties.Settings.Default.Save();
            }
        }

        private void lootDataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Only right clicks on data cells are handled; header clicks have a row or column
            // index of -1 and are skipped.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // Selecting only the clicked cell matters because the copy and search handlers
                // read from the current selection.
                dgv.ClearSelection();
                dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                // Mono は列のメニューを開かず CellContextMenuStripNeeded も起こさないので、グリッドのメニューにする
                DataGridViewCellContextMenuStripNeededEventArgs args = new DataGridViewCellContextMenuStripNeededEventArgs(e.ColumnIndex, e.RowIndex);
                // The column's own menu is the default, which the context-menu handler below can
                // still replace before it is shown.
                args.ContextMenuStrip = dgv.Columns[e.ColumnIndex].ContextMenuStrip;
                lootDataGridView_CellContextMenuStripNeeded(dgv, args);
                // The grid keeps this menu after the click, so it stays assigned until the next
                // right click on a data cell.
                dgv.ContextMenuStrip = args.ContextMenuStrip;
            }
        }

        private void CopyLogLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridView dgv = lootDataGridView;
            // Each selected cell overwrites the clipboard, so the last cell's row wins; after a
            // right click only one cell is selected.
            foreach (DataGridViewCell c in dgv.SelectedCells)
            {
                Clipboard.SetDataObject(dgv.Rows[c.RowIndex].Cells["logLineDataGridViewTextBoxColumn"].Value, true);
            }
        }

        private void CopyPlaceNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridView dgv = lootDataGridView;
            foreach (DataGridViewCell cell in dgv.SelectedCells)
            {
                // getNameInJapanese is given only the column names, not the loop cell, so every
                // pass copies the same value; an empty result leaves the clipboard unchanged.
                string name = getNameInJapanese("placeNameDataGridViewTextBoxColumn", "placeNameByEnglishDataGridViewTextBoxColumn");
                if (name != string.Empty)
                {
                    Clipboard.SetDataObject(name, true);
                }
            }
        }

        /// <summary>
        /// Same pattern with getNameInEnglish on the place-name columns.
        /// </summary>
        private void CopyPlaceNameInEnglishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridView dgv = lootDataGridView;
            foreach (DataGridViewCell cell in dgv.SelectedCells)
            {
                string name = getNameInEnglish("placeNameDataGridViewTextBoxColumn", "placeNameByEnglishDataGridViewTextBoxColumn");
                if (name != string.Empty)
                {
                    Clipboard.SetDataObject(name, true);
                }
            }

        }

        /// <summary>
        /// Copies the English form of the from column, skipping empty results.
        /// </summary>
        private void CopyFromInEnglishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridView dgv = lootDataGridView;
            foreach (DataGridViewCell cell in dgv.SelectedCells)
            {
                string name = getNameInEnglish("fromDataGridViewTextBoxColumn", "fromByEnglishDataGridViewTextBoxColumn");
                if (name != string.Empty)
                {
                    Clipboard.SetDataObject(name, true);
                }
            }
        }

        /// <summary>
        /// Copies the Japanese form of the from column, skipping empty results.
        /// </summary>
        private void CopyFromToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridView dgv = lootDataGridView;
            foreach (DataGridViewCell cell in dgv.SelectedCells)
            {
                string name = getNameInJapanese("fromDataGridViewTextBoxColumn", "fromByEnglishDataGridViewTextBoxColumn");
                if (name != string.Empty)
                {
                    Clipboard.SetDataObject(name, true);
                }
            }
        }

        /// <summary>
        /// Copies the English item name, skipping empty results.
        /// </summary>
        private void CopyItemNameInEnglishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridView dgv = lootDataGridView;
            foreach (DataGridViewCell cell in dgv.SelectedCells)
            {
                string name = getNameInEnglish("itemNameDataGridViewTextBoxColumn", "itemNameByEnglishDataGridViewTextBoxColumn");
                if (name != string.Empty)
                {
                    Clipboard.SetDataObject(name, true);
                }
            }
        }

        /// <summary>
        /// Copies the Japanese item name, skipping empty results.
        /// </summary>
        private void CopyItemNameInJapanseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridView dgv = lootDataGridView;
            foreach (DataGridViewCell cell in dgv.SelectedCells)
            {
                string name = getNameInJapanese("itemNameDataGridViewTextBoxColumn", "itemNameByEnglishDataGridViewTextBoxColumn");
                if (name != string.Empty)
                {
                    Clipboard.SetDataObject(name, true);
                }
            }
        }

        private void CopyCoordinatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridView dgv = lootDataGridView;
            foreach (DataGridViewCell c in dgv.SelectedCells)
            {
                // Prefixes the coordinates cell with "/way "; a coordinates value of "100, 20,
                // -300" becomes "/way 100, 20, -300", and a null value yields "/way " alone.
                string cmdWay = "/way " + dgv.Rows[c.RowIndex].Cells["coordinatesDataGridViewTextBoxColumn"].Value;
                Clipboard.SetDataObject(cmdWay, true);
            }
        }

        /// <summary>
        /// Builds tooltips for data cells only. Name columns show the displayed value and the
        /// matching ByEnglish column on two lines, the date column shows the full log line, and the
        /// loot-pattern and roll columns list the lotto entries for that row.
        /// </summary>
        private void lootDataGridView_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if (dgv.Columns[e.ColumnIndex] == dgv.Columns["itemNameDataGridViewTextBoxColumn"])
                {
                    e.ToolTipText = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() +
                                "\n" +
                                dgv.Rows[e.RowIndex].Cells["itemNameByEnglishDataGridViewTextBoxColumn"].Value.ToString();
                }
                else if (dgv.Columns[e.ColumnIndex] == dgv.Columns["placeNameDataGridViewTextBoxColumn"])
                {
                    e.ToolTipText = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() +
                                "\n" +
                                dgv.Rows[e.RowIndex].Cells["placeNameByEnglishDataGridViewTextBoxColumn"].Value.ToString();
                }
                else if (dgv.Columns[e.ColumnIndex] == dgv.Columns["fromDataGridViewTextBoxColumn"])
                {
                    e.ToolTipText = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() +
                                "\n" +
                                dgv.Rows[e.RowIndex].Cells["fromByEnglishDataGridViewTextBoxColumn"].Value.ToString();
                }
                else if (dgv.Columns[e.ColumnIndex] == dgv.Columns["dateTimeDataGridViewTextBoxColumn"])
                {
                    e.ToolTipText = dgv.Rows[e.RowIndex].Cells["logLineDataGridViewTextBoxColumn"].Value.ToString();
                }
                else if (dgv.Columns[e.ColumnIndex] == dgv.Columns["lootPatternDataGridViewTextBoxColumn"]
                      || dgv.Columns[e.ColumnIndex] == dgv.Columns["rollDataGridViewTextBoxColumn"])
                {
                    // Searches only the LottoData rows already loaded into
                    // eQ2LootManagerDBDataSet, matching both the exact dateTime and the itemID of
                    // the hovered grid row.
                    EnumerableRowCollection<EQ2LootManagerDBDataSet.LottoDataRow> query =
                         from row in eQ2LootManagerDBDataSet.LottoData.AsEnumerable()
                         where row.Field<DateTime>("dateTime") == (DateTime)dgv.Rows[e.RowIndex].Cells["dateTimeDataGridViewTextBoxColumn"].Value &&
                               row.Field<string>("itemID") == dgv.Rows[e.RowIndex].Cells["itemIDDataGridViewTextBoxColumn"].Value.ToString()
                         select row;

                    // Starting from empty means a row with no matching lotto entries gets no
                    // tooltip text.
                    e.ToolTipText = string.Empty;
                    foreach (EQ2LootManagerDBDataSet.LottoDataRow r in query)
                    {
                        int roll = r.Field<int>("roll");
                        string rollText = roll.ToString();
                        // A roll of 0 is shown as "-", so each line reads like "<character> <nbg>
                        // -" for a zero roll or ends with the number otherwise.
                        if (rollText == "0") rollText = "-";
                        e.ToolTipText += r.Field<string>("characterName") + " " + r.Field<string>("nbg") + " " + rollText + "\n";
                    }
                }
            }
        }

        /// <summary>
        /// CellMouseDown selects the cell before calling this, and the name lookups receive only
        /// column names. Only the item-name, place-name and from columns change menu items; clicks
        /// on other columns leave the enabled states from the previous call.
        /// </summary>
        private void lootDataGridView_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if (dgv.Columns[e.ColumnIndex] == dgv.Columns["itemNameDataGridViewTextBoxColumn"])
                {
                    string nameInEnglish = getNameInEnglish("itemNameDataGridViewTextBoxColumn", "itemNameByEnglishDataGridViewTextBoxColumn");
                    string nameInJapanese = getNameInJapanese("itemNameDataGridViewTextBoxColumn", "itemNameByEnglishDataGridViewTextBoxColumn");
                    // An empty English name disables the English copy item and all three searches
                    // that use the English name.
                    if (nameInEnglish == string.Empty)
                    {
                        CopyItemInEnglishToolStripMenuItem.Enabled = false;
                        searchItemNameByEQ2ZAMToolStripMenuItem.Enabled = false;
                        searchItemNameByEQ2WikijpENToolStripMenuItem.Enabled = false;
                        searchItemNameByEQ2WikiToolStripMenuItem.Enabled = false;
                    }
                    else
                    {
                        CopyItemInEnglishToolStripMenuItem.Enabled = true;
                        searchItemNameByEQ2ZAMToolStripMenuItem.Enabled = true;
                        searchItemNameByEQ2WikijpENToolStripMenuItem.Enabled = true;
                        searchItemNameByEQ2WikiToolStripMenuItem.Enabled = true;
                    }
                    // An empty Japanese name disables the Japanese copy item and the one search
                    // that uses it.
                    if (nameInJapanese == string.Empty)
                    {
                        CopyItemInJapanseToolStripMenuItem.Enabled = false;
                        searchItemNameByEQ2WikijpToolStripMenuItem.Enabled = false;
                    }
                    else
                    {
                        CopyItemInJapanseToolStripMenuItem.Enabled = true;
                        searchItemNameByEQ2WikijpToolStripMenuItem.Enabled = true;
                    }

                }
                else if (dgv.Columns[e.ColumnIndex] == dgv.Columns["placeNameDataGridViewTextBoxColumn"])
                {
                    string nameInEnglish = getNameInEnglish("placeNameDataGridViewTextBoxColumn", "placeNameByEnglishDataGridViewTextBoxColumn");
                    string nameInJapanese = getNameInJapanese("placeNameDataGridViewTextBoxColumn", "placeNameByEnglishDataGridViewTextBoxColumn");
                    if (nameInEnglish == string.Empty)
                    {
                        CopyPlaceNameInEnglishToolStripMenuItem.Enabled = false;
                        searchPlaceNameByEQ2ZAMToolStripMenuItem.Enabled = false;
                        searchPlaceNameByEQ2WikijpENToolStripMenuItem.Enabled = false;
                        searchPlaceNameByEQ2WikiToolStripMenuItem.Enabled = false;
                    }
                    else
                    {
                        CopyPlaceNameInEnglishToolStripMenuItem.Enabled = true;
                        searchPlaceNameByEQ2ZAMToolStripMenuItem.Enabled = true;
                        searchPlaceNameByEQ2WikijpENToolStripMenuItem.Enabled = true;
                        searchPlaceNameByEQ2WikiToolStripMenuItem.Enabled = true;
                    }
                    if (nameInJapanese == string.Empty)
                    {
                        CopyPlaceNameToolStripMenuItem.Enabled = false;
                        searchPlaceNameByEQ2WikijpToolStripMenuItem.Enabled = false;
                    }
                    else
                    {
                        CopyPlaceNameToolStripMenuItem.Enabled = true;
                        searchPlaceNameByEQ2WikijpToolStripMenuItem.Enabled = true;
                    }

                }
                else if (dgv.Columns[e.ColumnIndex] == dgv.Columns["fromDataGridViewTextBoxColumn"])
                {
                    string fromInEnglish = getNameInEnglish("fromDataGridViewTextBoxColumn", "fromByEnglishDataGridViewTextBoxColumn");
                    string fromInJapanese = getNameInJapanese("fromDataGridViewTextBoxColumn", "fromByEnglishDataGridViewTextBoxColumn");
                    if (fromInEnglish == string.Empty)
                    {
                        CopyFromInEnglishToolStripMenuItem.Enabled = false;
                        searchFromByEQ2ZAMToolStripMenuItem.Enabled = false;
                        searchFromByEQ2WikijpENToolStripMenuItem.Enabled = false;
                        searchFromByEQ2WikiToolStripMenuItem.Enabled = false;
                    }
                    else
                    {
                        CopyFromInEnglishToolStripMenuItem.Enabled = true;
                        searchFromByEQ2ZAMToolStripMenuItem.Enabled = true;
                        searchFromByEQ2WikijpENToolStripMenuItem.Enabled = true;
                        searchFromByEQ2WikiToolStripMenuItem.Enabled = true;
                    }
                    if (fromInJapanese == string.Empty)
                    {
                        CopyFromToolStripMenuItem.Enabled = false;
                        searchFromByEQ2WikijpToolStripMenuItem.Enabled = false;
                    }
                    else
                    {
                        CopyFromToolStripMenuItem.Enabled = true;
                        searchFromByEQ2WikijpToolStripMenuItem.Enabled = true;
                    }
                    // The coordinates copy item is only updated for the from column, so for other
                    // columns it keeps its last state.
                    if (dgv.Rows[e.RowIndex].Cells["coordinatesDataGridViewTextBoxColumn"].Value.ToString() == string.Empty)
                    {
                        CopyCoordinatesToolStripMenuItem.Enabled = false;
                    }
                    else
                    {
                        CopyCoordinatesToolStripMenuItem.Enabled = true;
                    }
                }
            }
        }

        private void searchItemNameByEQ2ZAMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every search handler follows the same steps: the name is looked up, empty names do
            // nothing, spaces become "+", the setting URL and term are joined, and the result is
            // escaped and opened.
            string searchStr = getNameInEnglish("itemNameDataGridViewTextBoxColumn", "itemNameByEnglishDataGridViewTextBoxColumn");
            if (searchStr != string.Empty)
            {
                // "Bright Sword" becomes "Bright+Sword"; EscapeUriString leaves "+" as is and
                // percent-encodes characters such as Japanese text as UTF-8.
                searchStr = searchStr.Replace(" ", "+");
                string url = Uri.EscapeUriString(Properties.Settings.Default.EQ2ZAMSearchURL + searchStr);
                // Process.Start hands the URL to the system so it opens in the default browser.
                System.Diagnostics.Process.Start(url);
            }
        }

        private void searchItemNameByEQ2WikiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string searchStr = getNameInEnglish("itemNameDataGridViewTextBoxColumn", "itemNameByEnglishDataGridViewTextBoxColumn");
            if (searchStr != string.Empty)
            {
                searchStr = searchStr.Replace(" ", "+");
                // EQ2WikiSearchPrefix is appended after the search term, so its text ends up at
                // the end of the URL.
                string url = Uri.EscapeUriString(Properties.Settings.Default.EQ2WikiSearchURL + searchStr + Properties.Settings.Default.EQ2WikiSearchPrefix);
                System.Diagnostics.Process.Start(url);
            }
        }

        private void searchItemNameByEQ2WikijpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The one item search that uses the Japanese name; it shares the EQ2WikijpSearchURL
            // base with the handler below.
            string searchStr = getNameInJapanese("itemNameDataGridViewTextBoxColumn", "itemNameByEnglishDataGridViewTextBoxColumn");
            if (searchStr != string.Empty)
            {
                searchStr = searchStr.Replace(" ", "+");
                string url = Uri.EscapeUriString(Properties.Settings.Default.EQ2WikijpSearchURL + searchStr + Properties.Settings.Default.EQ2WikiSearchPrefix);
                System.Diagnostics.Process.Start(url);
            }
        }

        private void searchItemNameByEQ2WikijpENToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the English item name with the same EQ2WikijpSearchURL base and appended prefix
            // as the Japanese search above.
            string searchStr = getNameInEnglish("itemNameDataGridViewTextBoxColumn", "itemNameByEnglishDataGridViewTextBoxColumn");
            if (searchStr != string.Empty)
            {
                searchStr = searchStr.Replace(" ", "+");
                string url = Uri.EscapeUriString(Properties.Settings.Default.EQ2WikijpSearchURL + searchStr + Properties.Settings.Default.EQ2WikiSearchPrefix);
                System.Diagnostics.Process.Start(url);
            }
        }

        private void searchPlaceNameByEQ2ZAMToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Place-name search with EQ2ZAMSearchURL and nothing appended after the term.
            string searchStr = getNameInEnglish("placeNameDataGridViewTextBoxColumn", "placeNameByEnglishDataGridViewTextBoxColumn");
            if (searchStr != string.Empty)
            {
                searchStr = searchStr.Replace(" ", "+");
                string url = Uri.EscapeUriString(Properties.Settings.Default.EQ2ZAMSearchURL + searchStr);
                System.Diagnostics.Process.Start(url);
            }
        }

        private void searchPlaceNameByEQ2WikiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Place-name search with EQ2WikiSearchURL, appending EQ2WikiSearchPrefix after the
            // term.
            string searchStr = getNameInEnglish("placeNameDataGridViewTextBoxColumn", "placeNameByEnglishDataGridViewTextBoxColumn");
            if (searchStr != string.Empty)
            {
                searchStr = searchStr.Replace(" ", "+");
                string url = Uri.EscapeUriString(Properties.Settings.Default.EQ2WikiSearchURL + searchStr + Properties.Settings.Default.EQ2WikiSearchPrefix);
                System.Diagnostics.Process.Start(url);
            }
        }

        private void searchPlaceNameByEQ2WikijpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Japanese place name against EQ2WikijpSearchURL.
            string searchStr = getNameInJapanese("placeNameDataGridViewTextBoxColumn", "placeNameByEnglishDataGridViewTextBoxColumn");
            if (searchStr != string.Empty)
            {
                searchStr = searchStr.Replace(" ", "+");
                string url = Uri.EscapeUriString(Properties.Settings.Default.EQ2WikijpSearchURL + searchStr + Properties.Settings.Default.EQ2WikiSearchPrefix);
                System.Diagnostics.Process.Start(url);
            }
        }

        private void searchPlaceNameByEQ2WikijpENToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // English place name against EQ2WikijpSearchURL.
            string searchStr = getNameInEnglish("placeNameDataGridViewTextBoxColumn", "placeNameByEnglishDataGridViewTextBoxColumn");
            if (searchStr != string.Empty)
            {
                searchStr = searchStr.Replace(" ", "+");
                string url = Uri.EscapeUriString(Properties.Settings.Default.EQ2WikijpSearchURL + searchStr + Properties.Settings.Default.EQ2WikiSearchPrefix);
                System.Diagnostics.Process.Start(url);
            }
        }

        private void searchFromByEQ2ZAMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // From-column search using the English name and EQ2ZAMSearchURL.
            string searchStr = getNameInEnglish("fromDataGridViewTextBoxColumn", "fromByEnglishDataGridViewTextBoxColumn");
            if (searchStr != string.Empty)
            {
                searchStr = searchStr.Replace(" ", "+");
                string url = Uri.EscapeUriString(Properties.Settings.Default.EQ2ZAMSearchURL + searchStr);
                System.Diagnostics.Process.Start(url);
            }
        }

        private void searchFromByEQ2WikiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // From-column search using the English name, EQ2WikiSearchURL and the appended
            // EQ2WikiSearchPrefix.
            string searchStr = getNameInEnglish("fromDataGridViewTextBoxColumn", "fromByEnglishDataGridViewTextBoxColumn");
            if (searchStr != string.Empty)
            {
                searchStr = searchStr.Replace(" ", "+");
                string url = Uri.EscapeUriString(Properties.Settings.Default.EQ2WikiSearchURL + searchStr + Properties.Settings.Default.EQ2WikiSearchPrefix);
                System.Diagnostics.Process.Start(url);
            }
        }
    }
}
