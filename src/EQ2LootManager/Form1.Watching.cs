using System;
using System.Drawing;
using System.Windows.Forms;

namespace EQ2LootManager
{
    public partial class Form1 : Form
    {
        #region ログ監視からの呼び出し

        //ログ監視が止まったとき(EQ2LogFileWatcherのスレッドから呼ばれる)
        public void invokeWatchStop()
        {
            // Any failure of the cross-thread call is swallowed here, so a stop reported while the
            // form is closing never reaches the watcher thread.
            try
            {
                this.Invoke(new Form1.watchStopDelegate(this.watchStop));
            }
            catch
            {

            }
        }

        private void watchStop()
        {
            this.WatchLogToolStripMenuItem.Checked = false;
        }

        //監視中のファイル名をステータスバーに出す(停止したときは空)
        public void invokePrintWatchingFileName(string fileName)
        {
            // The name is stored in a field before Invoke because the delegate takes no argument;
            // the UI thread reads it back in printWatchingFileName.
            this.watchingFileName = fileName;
            try
            {
                this.Invoke(new Form1.printWatchingFileNameDelegate(this.printWatchingFileName));
            }
            catch
            {

            }
        }

        private void printWatchingFileName()
        {
            this.watchingFileNameToolStripStatusLabel.Text = this.watchingFileName;
        }

        // /ran監視ウィンドウが閉じられたとき
        public void invokeCloseDiceForm()
        {
            try
            {
                this.Invoke(new Form1.closeDiceFormDelegate(this.closeDiceForm));
            }
            catch
            {

            }
        }

        private void closeDiceForm()
        {
            this.showWatchDiceFormToolStripMenuItem.Checked = false;
        }

        //監視中のログに新しいルートが出たとき
        public void invokeUpdateNewLootDataFromWatchingLog()
        {
            try
            {
                // Only failures while the form is disposed or has no handle are swallowed; any
                // other exception from the update propagates back to the watcher thread.
                this.Invoke(new Form1.updateDataGridViewByWatchingLogDelegate(this.updateDataGridViewByWatchingLog));
            }
            catch (Exception) when (this.IsDisposed || !this.IsHandleCreated)
            {
                //窓が閉じられた後は更新しない (更新の失敗はログ監視に返して知らせる)
            }
        }

        private void updateDataGridViewByWatchingLog()
        {
            // The grid refreshes only when auto-update is on and the 1000-row cap is off or not
            // yet reached, e.g. 999 rows still refresh while 1000 rows just turn the button red.
            if (this.lootAutoUpdateToolStripMenuItem.Checked
                && !(this.lootAutoUpdateOverNumToolStripMenuItem.Checked && this.lootDataGridView.Rows.Count >= 1000))
            {
                this.updateLootDataGridView();
            }
            else
            {
                //新しいデータがあることを表示更新ボタンの色で知らせる
                this.renewButton.ForeColor = Color.Red;
            }
        }

        //監視中のログに新しいチャットが出たとき
        public void invokeUpdateNewChatDataFromWatchingLog()
        {
            try
            {
                this.Invoke(new Form1.updateChatDataGridViewByWatchingLogDelegate(this.updateChatDataGridViewByWatchingLog));
            }
            catch (Exception) when (this.IsDisposed || !this.IsHandleCreated)
            {
                //窓が閉じられた後は更新しない (更新の失敗はログ監視に返して知らせる)
            }
        }

        private void updateChatDataGridViewByWatchingLog()
        {
            if (this.chatAutoUpdateToolStripMenuItem.Checked
                && !(this.chatAutoUpdateOvernumToolStripMenuItem.Checked && this.chatDataGridView.Rows.Count >= 1000))
            {
                // Period mode narrows the grid to the last 30 minutes before reloading.
                if (this.chatAutoUpdatePeriodToolStripMenuItem.Checked)
                {
                    //30分以内のログのみ表示
                    this.setMinutes(30, DateTime.Now);
                    this.updateChatDataByDate(UpdateDataType.Period);
                }
                else
                {
                    this.updateChatDataGridView();
                }
            }
            else
            {
                this.renewChatButton.ForeColor = Color.Red;
            }

            //翻訳監視ウィンドウに新しいチャットを出す
            if (this.watchingChatForm != null && this.watchingChatForm.IsHandleCreated)
            {
                EQ2LootManagerChatDBDataSet.ChatDataDataTable latestChat = new EQ2LootManagerChatDBDataSet.ChatDataDataTable();
                // The window gets chat from 30 minutes before to 30 minutes after now, whatever
                // the grid settings above decided.
                this.chatDataTableAdapter.FillByDate(latestChat, DateTime.Now.AddMinutes(-30), DateTime.Now.AddMinutes(30));
                this.watchingChatForm.showLatestChat(latestChat);
            }
        }

        #endregion ログ監視からの呼び出し
    }
}
