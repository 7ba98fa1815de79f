/*
 * Event handlers for the chat tab: they toggle channel filters, save the auto-update menu choices
 * to user settings, reload chat rows for the range picked on the calendar, and run menu actions
 * that take a value from the row of each selected cell. That value (time, sender, recipient or
 * zone) feeds a new chat or loot query. The handlers share chatViewCondition, which holds the
 * view's date range and an isStopUpdate flag, along with watchingChatForm and the remembered
 * scroll positions. Bulk check changes are made while isStopUpdate is true, and the flag is
 * cleared before the explicit refresh calls.
 */
using System;
using System.Windows.Forms;
using EQ2LootManager.Properties;

namespace EQ2LootManager {
    public partial class Form1 : Form {

        // check / uncheck all chat message channel 
        private void allCheckChatFilterButton_Click(object sender, EventArgs e) {
            // Decides the direction of the toggle: one checked standard box or custom channel is
            // enough to make the click uncheck everything.
            bool isOneChecked = false;
            // this prevents update data multiple time.
            chatViewCondition.isStopUpdate = true;

            // if at least one are checked, "uncheck all" if not, "check all".
            foreach (CheckBox cb in chatFilterCheckBox) {
                // The scan stops at the first checked box, because one is enough.
                if (cb.Checked) {
                    isOneChecked = true;
                    break;
                }
            }
            // Custom channels count as well, so if every standard box is clear but one custom item
            // is checked, the click still unchecks all.
            if (customChannelFilterCheckedListBox.CheckedItems.Count > 0) {
                isOneChecked = true;
            }

            // check or uncheck all, then set new text of button.
            if (isOneChecked) {
                foreach (CheckBox cb in chatFilterCheckBox) {
                    cb.Checked = false;
                }
                for (int i = 0; i < customChannelFilterCheckedListBox.Items.Count; ++i) {
                    customChannelFilterCheckedListBox.SetItemChecked(i, false);
                }
                // The button text is set to one glyph after unchecking all and to the other after
                // checking all, so it tracks the state that was just applied.
                allCheckChatFilterButton.Text = "レ";
            } else {
                foreach (CheckBox cb in chatFilterCheckBox) {
                    cb.Checked = true;
                }
                for (int i = 0; i < customChannelFilterCheckedListBox.Items.Count; ++i) {
                    customChannelFilterCheckedListBox.SetItemChecked(i, true);
                }
                allCheckChatFilterButton.Text = "□";
            }

            // update
            chatViewCondition.isStopUpdate = false;
            // Runs only after the flag is cleared, so the grid is filtered and reloaded once
            // rather than once per changed box.
            filterChatDataGridViewByCheckBox();
            updateAllChatData();
        }

        private void chatAutoUpdateToolStripMenuItem_CheckedChanged(object sender, EventArgs e) {
            // Each auto-update menu item saves its checked state as soon as it changes, so the
            // choice survives a restart.
            Settings.Default.chatAutoUpdateChecked = chatAutoUpdateToolStripMenuItem.Checked;
            Settings.Default.Save();
        }

        private void chatAutoUpdatePeriodToolStripMenuItem_CheckedChanged(object sender, EventArgs e) {
            Settings.Default.chatAutoUpdatePeriodChecked = chatAutoUpdatePeriodToolStripMenuItem.Checked;
            Settings.Default.Save();
        }

        private void chatAutoUpdateOvernumToolStripMenuItem_CheckedChanged(object sender, EventArgs e) {
            Settings.Default.chatAutoUpdateOvernumChecked = chatAutoUpdateOvernumToolStripMenuItem.Checked;
            Settings.Default.Save();
        }

        // when calendar date changed, update data
        private void chatMonthCalendar_DateChanged(object sender, DateRangeEventArgs e) {
            // This flag lets other code move the calendar without starting a reload.
            if (!isIgnoringByChatCalendarChanged) {
                // do not update if StartDate or EndDate is minimum value
                if (chatMonthCalendar.SelectionStart != DateTime.MinValue && chatMonthCalendar.SelectionEnd != DateTime.MinValue) {
                    // MinValue is the marker for "the shown month did not change".
                    DateTime changedMonthDate = DateTime.MinValue;
                    // if changed month (displaying month is not current start or end month)
                    if (chatViewCondition.startDate.Month != e.Start.Month) {
                        changedMonthDate = e.Start;
                    } else if (chatViewCondition.endDate.Month != e.End.Month) {
                        changedMonthDate = e.End;
                    }
                    // update date
                    if (changedMonthDate != DateTime.MinValue) {
                        DateTime startOfMonth = new DateTime(changedMonthDate.Year, changedMonthDate.Month, 1, 0, 0, 0);
                        DateTime endOfMonth = new DateTime(changedMonthDate.Year, changedMonthDate.Month, DateTime.DaysInMonth(changedMonthDate.Year, changedMonthDate.Month), 23, 59, 59);
                        // load played data in this range
                        EQ2LootManagerChatDBDataSet.ChatDataDataTable data = new EQ2LootManagerChatDBDataSet.ChatDataDataTable();
                        // Loads every chat row of that whole month so each day with data can be
                        // marked on the calendar, independent of the chat view's own range.
                        chatDataTableAdapter.FillByDate(data, startOfMonth, endOfMonth);
                        // Mark each played dates
                        checkPlayedDatesToCalendar(chatMonthCalendar, data);
                    }
                    // When this box is checked, the user can browse the calendar and see marked
                    // days without changing the chat grid.
                    if (!stopUpdateChatByCalendarCheckBox.Checked) {
                        chatViewCondition.startDate = e.Start;
                        // Moves the end to the last second of the selected end day: day D at 00:00
                        // becomes D at 23:59:59, so the whole day is included.
                        chatViewCondition.endDate = e.End.Date.AddDays(1).AddSeconds(-1);
                        updateChatDataByDate(UpdateDataType.Period);
                    }
                }
            }
        }

        private void copyChatTextToolStripMenuItem_Click(object sender, EventArgs e) {
            DataGridView dgv = chatDataGridView;
            // Each selected cell copies its row's text, and each call replaces the clipboard, so
            // with several cells selected the last one visited stays. Passing true keeps the data
            // on the clipboard after the application exits.
            foreach (DataGridViewCell cell in dgv.SelectedCells) {
                Clipboard.SetDataObject(dgv.Rows[cell.RowIndex].Cells["textChatDataGridViewTextBoxColumn"].Value, true);
            }
        }

        private void customChannelFilterCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e) {
            // ItemCheck fires before the item's checked state changes, so e.NewValue is passed
            // instead of reading CheckedItems.
            changeChannelCheck(customChannelFilterCheckedListBox.Items[e.Index].ToString(), e.NewValue, channelChecked);
            filterChatDataGridViewByCheckBox();
            updateAllChatData();
            // A single custom item change resets the button to the same text it gets after
            // check-all.
            allCheckChatFilterButton.Text = "□";
        }

        private void fiveMinutesChatSearchToolStripMenuItem_Click(object sender, EventArgs e) {
            DataGridView dgv = chatDataGridView;
            foreach (DataGridViewCell cell in dgv.SelectedCells) {
                // Centers a period on the row's timestamp and reruns the query for each selected
                // cell in turn, so the last cell's time decides the final view.
                setMinutes(0.5, (DateTime)dgv.Rows[cell.RowIndex].Cells["dateTimeChatDataGridViewTextBoxColumn"].Value);
                updateChatDataByDate(UpdateDataType.Period);
            }
        }

        private void tenMinutesChatSearchToolStripMenuItem_Click(object sender, EventArgs e) {
            DataGridView dgv = chatDataGridView;
            foreach (DataGridViewCell cell in dgv.SelectedCells) {
                // Same as above with a different span argument passed to setMinutes.
                setMinutes(5, (DateTime)dgv.Rows[cell.RowIndex].Cells["dateTimeChatDataGridViewTextBoxColumn"].Value);
                updateChatDataByDate(UpdateDataType.Period);
            }
        }

        private void thirtyMinutesChatSearchToolStripMenuItem_Click(object sender, EventArgs e) {
            DataGridView dgv = chatDataGridView;
            foreach (DataGridViewCell cell in dgv.SelectedCells) {
                // Uses setThisHour instead of setMinutes to build the period around the row's
                // timestamp.
                setThisHour((DateTime)dgv.Rows[cell.RowIndex].Cells["dateTimeChatDataGridViewTextBoxColumn"].Value);
                updateChatDataByDate(UpdateDataType.Period);
            }
        }

        private void chatToNameSearchToChatToolStripMenuItem_Click(object sender, EventArgs e) {
            DataGridView dgv = chatDataGridView;
            foreach (DataGridViewCell cell in dgv.SelectedCells) {
                // Searches chat for the recipient name in the selected row.
                updateChatDataBySearch((string)dgv.Rows[cell.RowIndex].Cells["toNameChatDataGridViewTextBoxColumn"].Value);
            }
        }

        private void chatToNameSearchToLootToolStripMenuItem_Click(object sender, EventArgs e) {
            DataGridView dgv = chatDataGridView;
            foreach (DataGridViewCell cell in dgv.SelectedCells) {
                updateLootDataBySearch((string)dgv.Rows[cell.RowIndex].Cells["toNameChatDataGridViewTextBoxColumn"].Value);
                // Shows the first tab after loading the loot results.
                mainTabControl.SelectedIndex = 0;
            }
        }

        private void chatZoneSearchToChatToolStripMenuItem_Click(object sender, EventArgs e) {
            DataGridView dgv = chatDataGridView;
            foreach (DataGridViewCell cell in dgv.SelectedCells) {
                // Searches chat for the zone text of the selected row.
                updateChatDataBySearch((string)dgv.Rows[cell.RowIndex].Cells["zoneChatDataGridViewTextBoxColumn"].Value);
            }
        }

        private void chatZoneSearchToLootToolStripMenuItem_Click(object sender, EventArgs e) {
            DataGridView dgv = chatDataGridView;
            foreach (DataGridViewCell cell in dgv.SelectedCells) {
                // Searches loot for the zone of the selected row, then shows the first tab.
                updateLootDataBySearch((string)dgv.Rows[cell.RowIndex].Cells["zoneChatDataGridViewTextBoxColumn"].Value);
                mainTabControl.SelectedIndex = 0;
            }
        }

        private void chatFromNameSearchToChatToolStripMenuItem_Click(object sender, EventArgs e) {
            DataGridView dgv = chatDataGridView;
            foreach (DataGridViewCell cell in dgv.SelectedCells) {
                // Searches chat for the sender name of the selected row.
                updateChatDataBySearch((string)dgv.Rows[cell.RowIndex].Cells["fromNameChatDataGridViewTextBoxColumn"].Value);
            }
        }

        private void chatFromNameSearchToLootToolStripMenuItem_Click(object sender, EventArgs e) {
            DataGridView dgv = chatDataGridView;
            foreach (DataGridViewCell cell in dgv.SelectedCells) {
                // Searches loot for the sender name of the selected row, then shows the first tab.
                updateLootDataBySearch((string)dgv.Rows[cell.RowIndex].Cells["fromNameChatDataGridViewTextBoxColumn"].Value);
                mainTabControl.SelectedIndex = 0;
            }
        }

        private void clearChatTypeColorToolStripMenuItem_Click(object sender, EventArgs e) {
            // Clears the in-memory colors and replaces the saved collection with an empty one, so
            // the current session and later runs both start with no custom colors.
            chatRowColors.Clear();
            Settings.Default.chatColors = new System.Collections.Specialized.StringCollection();
            Settings.Default.Save();
        }

        private void dateTimeChatSearchToLootToolStripMenuItem_Click(object sender, EventArgs e) {
            DataGridView dgv = chatDataGridView;
            foreach (DataGridViewCell cell in dgv.SelectedCells) {
                // Builds a loot period around the chat row's time through setLootMinutes, queries
                // loot by that period and switches to the first tab.
                setLootMinutes(5, (DateTime)dgv.Rows[cell.RowIndex].Cells["dateTimeChatDataGridViewTextBoxColumn"].Value);
                updateLootDataByDate(UpdateDataType.Period);
                mainTabControl.SelectedIndex = 0;
            }
        }

        private void translationCheckBox_CheckedChanged(object sender, EventArgs e) {
            // Redraws the grid so the change to the translation box takes effect on the rows
            // already shown.
            updateChatDataGridView();
        }

        // open form that show only latest messages
        private void showWatchingChatToolStripMenuItem_CheckedChanged(object sender, EventArgs e) {
            // A null watchingChatForm means no window is open. The null check stops a second
            // window from opening, and setting the field back to null after Close lets the next
            // check create a fresh one.
            if (showWatchingChatToolStripMenuItem.Checked && watchingChatForm == null) {
                watchingChatForm = new WatchingChatForm(this);
                watchingChatForm.Show();
            } else if (!showWatchingChatToolStripMenuItem.Checked && watchingChatForm != null) {
                watchingChatForm.Close();
                watchingChatForm = null;
            }
        }

        private void lootDataGridView_Scroll(object sender, ScrollEventArgs e) {
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll) {
                // Only vertical scrolling is recorded; horizontal scroll events leave the saved
                // position unchanged.
                lootScrolledPosition = e.NewValue;
            }
        }

        private void chatDataGridView_Scroll(object sender, ScrollEventArgs e) {
            if (e.ScrollOrientation == ScrollOrientation.VerticalScroll) {
                // Stores the chat grid's vertical offset the same way as the loot grid's.
                chatScrolledPosition = e.NewValue;
            }
        }

        #region Windows フォーム デザイナによって生成されたコード

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            // Disposes the container components only on an explicit Dispose call, not during
            // finalization.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
