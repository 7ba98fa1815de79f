/*
 * Builds the custom chat-channel filter list, stores each channel's checked state in the user
 * settings, and adds machine translations to chat rows. setChannelList reads channel types from
 * the cached chat table, keeps only those outside the standard set, and restores each one's
 * checked state from channelChecked. changeChannelCheck saves toggles as "NAME,True" strings,
 * which setChannelCheckFromSettingToDictionary parses back into a dictionary. Channel names are
 * upper-cased on every write and lookup, so case never splits one channel into two keys.
 * invokeCloseWatchingChatForm uses one of the delegates to run closeWatchingChatForm through
 * Invoke on the form's thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Media;
using System.Security.Cryptography.X509Certificates;


namespace EQ2LootManager
{
    public partial class Form1 : Form
    {
        private void setChannelList()
        {
            
            // The projection keeps only the type column, and anonymous types compare by value, so
            // Distinct drops rows that share the same type.
            var query =
               from row in this.chatDataTableCache.AsEnumerable()
               select new
               {
                   type = row.Field<string>("type"),
               };

            // The HashSet removes duplicates a second time, so AddRange receives each channel name
            // once.
            HashSet<string> items = new HashSet<string>();

            foreach (var q in query.Distinct())
            {
                if (this.isNotNormalTypeChannel(q.type))
                {
                    items.Add(q.type);
                }
            }

            this.customChannelFilterCheckedListBox.Items.Clear();

            if (items.Count > 0)
            {
                this.customChannelFilterCheckedListBox.Items.AddRange(items.ToArray());
            }

            // SetItemChecked raises the ItemCheck event for every item, so the flag is raised
            // before the loop and cleared after it.
            this.chatViewCondition.isStopUpdate = true;
            for (int i = 0; i < customChannelFilterCheckedListBox.Items.Count; i++)
            {
                // There are three cases for the upper-cased name: stored true gives checked,
                // stored false gives unchecked, and a name not stored at all also gives checked.
                // This means a channel seen for the first time starts checked.
                if (this.channelChecked.ContainsKey(customChannelFilterCheckedListBox.Items[i].ToString().ToUpper()) && this.channelChecked[customChannelFilterCheckedListBox.Items[i].ToString().ToUpper()])
                {
                    customChannelFilterCheckedListBox.SetItemChecked(i, true);
                }
                else if (this.channelChecked.ContainsKey(customChannelFilterCheckedListBox.Items[i].ToString().ToUpper()) && !this.channelChecked[customChannelFilterCheckedListBox.Items[i].ToString().ToUpper()])
                {
                    customChannelFilterCheckedListBox.SetItemChecked(i, false);
                }
                else
                {
                    customChannelFilterCheckedListBox.SetItemChecked(i, true);
                }
            }
            this.chatViewCondition.isStopUpdate = false;
        }

        //標準チャンネルかどうか
        private bool isNotNormalTypeChannel(string type)
        {
            // The type is converted to English before the comparison, so localized channel names
            // match the twelve standard names below. Anything outside that list counts as a custom
            // channel.
            type = Utility.getChannelTypeInEnglish(type).ToUpper();
            if (type == "SAY" || type == "NPC SAY" || type == "GUILD" || type == "OFFICER" || type == "TELL" || type == "GROUP" || type == "RAID" || type == "OOC" || type == "SHOUT" || type == "BG" || type == "MISC" || type == "LFG")
            {
                return false;
            }
            return true;
        }

        //保存された現在のチャンネルチェックをセットする
        private Dictionary<string, bool> setChannelCheckFromSettingToDictionary(Dictionary<string, bool> item, System.Collections.Specialized.StringCollection list)
        {
            // A null collection returns an empty dictionary. Otherwise the dictionary passed in is
            // replaced by a new one built from the collection, not merged into.
            if(list != null)
            {
                string[] items = list.Cast<string>().ToArray();
                item = new Dictionary<string, bool>();
                foreach (string result in items)
                {
                    // Each entry is "name,value". For example, "ooc,True" becomes key "OOC" with
                    // value true. Any value other than "true" in any case gives false. An entry
                    // with no comma makes result_s[1] throw IndexOutOfRangeException.
                    string[] result_s = result.Split(',');
                    bool v = false;
                    if (result_s[1].ToUpper() == "TRUE")
                    {
                        v = true;
                    }
                    else
                    {
                        v = false;
                    }
                    // If a name appears more than once, the later entry overwrites the earlier
                    // one.
                    if (!item.ContainsKey(result_s[0].ToUpper()))
                    {
                        item.Add(result_s[0].ToUpper(), v);
                    }
                    else
                    {
                        item[result_s[0].ToUpper()] = v;
                    }
                }
                return item;
            }
            return new Dictionary<string, bool>();
        }

        //channelのチェック情報を展開する
        private void changeChannelCheck(string name, CheckState state, Dictionary<string, bool> item)
        {
            bool isChecked = false;

            // Only CheckState.Checked counts as true, so Indeterminate is stored as false.
            if (state == CheckState.Checked)
            {
                isChecked = true;
            }
            else
            {
                isChecked = false;
            }

            // The caller's dictionary is changed in place, so its state stays in step with what is
            // saved.
            if (!item.ContainsKey(name.ToUpper()))
            {
                item.Add(name.ToUpper(), isChecked);
            }
            else
            {
                item[name.ToUpper()] = isChecked;
            }

            List<string> items = new List<string>();

            // The whole dictionary is written again on every toggle. bool.ToString gives "True" or
            // "False", which the parser above reads back case-insensitively.
            foreach (string q in item.Keys)
            {
                items.Add(q.ToUpper() + "," + item[q.ToUpper()].ToString());
            }
            System.Collections.Specialized.StringCollection strcol = new System.Collections.Specialized.StringCollection();
            strcol.AddRange(items.ToArray());
            Properties.Settings.Default.channelCheck = strcol;
            // Save writes the settings to disk at once, so each single check change is kept.
            Properties.Settings.Default.Save();

        }

        private delegate void closeDiceFormDelegate();
        private delegate void closeWatchingChatFormDelegate();
        private delegate void printWatchingFileNameDelegate();
        private delegate void updateChatDataGridViewByWatchingLogDelegate();
        private delegate void updateDataGridViewByWatchingLogDelegate();
        private delegate void updateRenewButtonDelegate();
        private delegate void updateRenewChatButtonDelegate();
        private delegate void watchStopDelegate();

        private void addTranslatedTextToChat()
        {
            List<string> result = null;
            HashSet<string> items = new HashSet<string>();
            int allLength = 0;

            // Nothing happens unless translation is switched on and the grid has rows.
            if (this.translationCheckBox.Checked && this.chatDataGridView.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in this.chatDataGridView.Rows)
                {
                    
                    // A row is a candidate only if Utility.isRatinText accepts its text and the
                    // text is longer than 5 characters.
                    if(Utility.isRatinText(row.Cells[this.textChatDataGridViewTextBoxColumn.Name].Value.ToString()) && row.Cells[this.textChatDataGridViewTextBoxColumn.Name].Value.ToString().Length > 5)
                    {
                        // Texts already translated, longer than 1000 characters, or already in the
                        // current batch are skipped.
                        if (!this.translatedDictionary.ContainsKey(row.Cells[this.textChatDataGridViewTextBoxColumn.Name].Value.ToString()) && row.Cells[this.textChatDataGridViewTextBoxColumn.Name].Value.ToString().Length <= 1000 && !items.Contains(row.Cells[this.textChatDataGridViewTextBoxColumn.Name].Value.ToString()))
                        {
                            items.Add(row.Cells[this.textChatDataGridViewTextBoxColumn.Name].Value.ToString());
                            allLength = allLength + row.Cells[this.textChatDataGridViewTextBoxColumn.Name].Value.ToString().Length;
                        }

                        // A batch is sent once it holds 100 texts or 40000 characters in total.
                        // For example, 40 texts of 1000 characters each reach the character limit
                        // first.
                        if (items.Count >= 100 || allLength >= 40000)
                        {
                            try
                            {
                                if (items.Count > 0)
                                {
                                    // The results are matched to the texts by position. This works
                                    // because the same unmodified HashSet is enumerated both here
                                    // and in the loop below.
                                    result = new List<string>(Utility.getTranslatedText(new List<string>(items.ToArray())));
                                }
                            }
                            catch (System.SystemException)
                            {
                                // On a translation error the user is told, translation is switched
                                // off, and result is cleared so nothing from this batch is stored.
                                System.Windows.Forms.MessageBox.Show("翻訳でエラーが発生しました。");

                                translationCheckBox.Checked = false;
                                result = null;
                            }
                            // c pairs each queued text with the result at the same index.
                            int c = 0;
                            foreach (string s in items)
                            {
                                if (result != null && !this.translatedDictionary.ContainsKey(s))
                                {
                                    this.translatedDictionary.Add(s, result[c]);
                                }
                                c++;
                            }
                            // The batch and its length total are reset so the next batch starts
                            // empty.
                            items = new HashSet<string>();

                            allLength = 0;
                        }
                    }
                }
                try
                {
                    // This sends whatever is left after the scan, which is fewer than a full
                    // batch.
                    if (items.Count > 0)
                    {
                        result = new List<string>(Utility.getTranslatedText(new List<string>(items.ToArray())));
                    }
                }
                catch (System.SystemException)
                {
                    System.Windows.Forms.MessageBox.Show("翻訳でエラーが発生しました。");

                    translationCheckBox.Checked = false;
                    result = null;
                }
                
                int d = 0;
                foreach(string s in items)
                {
                    if (result != null && !this.translatedDictionary.ContainsKey(s))
                    {
                        this.translatedDictionary.Add(s, result[d]);
                    }
                    d++;
                }

                // A second pass rewrites every row that now has a translation. The cell becomes
                // "[翻訳] translation" then a newline and "[原文] original", shown in MidnightBlue.
                foreach (DataGridViewRow row in this.chatDataGridView.Rows)
                {
                    if(Utility.isRatinText(row.Cells[this.textChatDataGridViewTextBoxColumn.Name].Value.ToString()) && this.translatedDictionary.ContainsKey(row.Cells[this.textChatDataGridViewTextBoxColumn.Name].Value.ToString()))
                    {
                        row.Cells[this.textChatDataGridViewTextBoxColumn.Name].Value = "[翻訳] " + this.translatedDictionary[row.Cells[this.textChatDataGridViewTextBoxColumn.Name].Value.ToString()] + "\n[原文] " + row.Cells[this.textChatDataGridViewTextBoxColumn.Name].Value.ToString();
                        row.Cells[this.textChatDataGridViewTextBoxColumn.Name].Style.ForeColor = Color.MidnightBlue;
                    }
                }
            }
        }

        public void invokeCloseWatchingChatForm()
        {
            try
            {
                // Invoke runs closeWatchingChatForm on the form's UI thread. Any exception is
                // swallowed, so a call made when the form cannot run it does nothing.
                this.Invoke(new Form1.closeWatchingChatFormDelegate(this.closeWatchingChatForm));
            }
            catch
            {

            }
        }

        private void closeWatchingChatForm()
        {
            // Unchecks the menu item that shows the chat watching window.
            this.showWatchingChatToolStripMenuItem.Checked = false;
        }
    }
}
