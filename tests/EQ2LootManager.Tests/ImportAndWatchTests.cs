/*
 * Tests reading log files through the menu and the reading dialog, the live log watcher and the
 * dice-watch window. All of them use files written to a logs folder under the temporary data
 * folder. line builds log lines in the format the reader expects, append grows the watched file,
 * and storedLoot reads the loot table straight from its adapter. Menu handlers and reading dialogs
 * block in ShowDialog, so helpers drive them from WinForms timers, and waitFor pumps messages
 * while it polls. Dispose stops the watcher thread and drops the watch windows before the base
 * class deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EQ2LootManager;
using EQ2LootManager.EQ2LootManagerChatDBDataSetTableAdapters;
using EQ2LootManager.EQ2LootManagerDBDataSetTableAdapters;
using EQ2LootManager.Properties;
using Xunit;

// ログファイルの読み込み、ログ監視、/ran 監視ウィンドウ
[Collection("Database")]
public class ImportAndWatchTests : Form1TestBase
{
    private readonly string logFolder;
    private readonly string logFile;

    public ImportAndWatchTests()
    {
        // directory already exists here, because the base constructor has run.
        logFolder = Path.Combine(directory, "logs");
        Directory.CreateDirectory(logFolder);
        logFile = Path.Combine(logFolder, "eq2log_Aldo.txt");
        // This runs after the base settings reset, so readers and the watcher look in this folder.
        Settings.Default.LogFolder = logFolder;
    }

    // LOG-FORMAT.md の1行: (unix時刻)[Sat Sep  7 20:24:12 2011] 本文
    private static string line(DateTime at, string body)
    {
        // The prefix is whole seconds since the Unix epoch in UTC.
        long id = (long)(at.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        // The day is padded to width 2, so a single-digit day has two spaces before it, as in the
        // format described above.
        return "(" + id + ")[" + at.ToString("ddd MMM ", CultureInfo.InvariantCulture) + at.Day.ToString().PadLeft(2)
            + at.ToString(" HH:mm:ss yyyy", CultureInfo.InvariantCulture) + "] " + body;
    }

    private void append(params string[] lines)
    {
        // AppendAllLines creates the file if it does not exist yet.
        File.AppendAllLines(logFile, lines);
    }

    private static EQ2LootManagerDBDataSet.LootDataDataTable storedLoot()
    {
        var table = new EQ2LootManagerDBDataSet.LootDataDataTable();
        new LootDataTableAdapter().Fill(table);
        return table;
    }

    // 画面の処理を回しながら、condition になるまで (長くても seconds 秒) 待つ
    private static bool waitFor(Func<bool> condition, int seconds = 20)
    {
        DateTime until = DateTime.Now.AddSeconds(seconds);
        // Sleep keeps the loop from spinning, and DoEvents lets handlers and timers run while it
        // waits.
        while (!condition() && DateTime.Now < until)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        // The condition is checked once more, so a result reached right at the deadline still
        // counts.
        return condition();
    }

    private static T privateField<T>(object target, string name)
    {
        return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
    }

    // ファイル → ログファイルを読み込む: 読み込むログの窓で chat を選び、ファイルを選ぶ。
    // 読み込みの窓は自分で閉じる (cancel なら出たところでキャンセルを押す)。30秒たっても開いている窓は閉じて false を返す
    private bool readLogFileThroughMenu(bool chat, bool cancel = false)
    {
        // ファイルの窓はログのフォルダで開く (前に開いたフォルダの記録に左右されないように)
        field<OpenFileDialog>("openFileDialog").InitialDirectory = logFolder;
        // The first window chooses the log types: loot always, chat as asked. The file-dialog
        // answer is set up before OK is pressed, because OK opens that dialog modally.
        whenDialogOpens(readType =>
        {
            ((CheckBox)readType.Controls.Find("lootLogCheckBox", true)[0]).Checked = true;
            ((CheckBox)readType.Controls.Find("chatLogCheckBox", true)[0]).Checked = chat;
            whenDialogOpens(fileDialog => chooseFile(fileDialog, logFile));
            ((Button)readType.Controls.Find("okLogTypeButton", true)[0]).PerformClick();
        });
        // Set to false only when the 30 seconds run out and the remaining windows have to be
        // closed from here.
        bool closedBySelf = true;
        DateTime until = DateTime.Now.AddSeconds(30);
        System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 20 };
        watch.Tick += (s, e) =>
        {
            FileReadingDialog reading = Application.OpenForms.OfType<FileReadingDialog>().FirstOrDefault(f => f.Visible);
            if (reading != null && cancel)
            {
                // Reset so that cancel is pressed only once.
                cancel = false;
                ((Button)reading.Controls.Find("cancelButton", true)[0]).PerformClick();
            }
            if (DateTime.Now > until)
            {
                closedBySelf = false;
                // Reversed so that windows opened later, which sit on top, close before the ones
                // under them.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).Reverse().ToList())
                {
                    dialog.Close();
                }
            }
        };
        watch.Start();
        // The call returns only after the reading dialog has closed, on its own or from the timer.
        call("OpenFileToolStripMenuItem_Click", null, EventArgs.Empty);
        watch.Stop();
        watch.Dispose();
        return closedBySelf;
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void ReadingALogStoresLootWithTheWinningDiceItsLottoRowsAndChatWhenChosen(bool chat)
    {
        DateTime t = DateTime.Today.AddHours(12);
        // Worked example: the two Random rolls come just before a loot line, so that item counts
        // as /ran won with the higher 71. Lotto lines give 必要 and 欲ばり rolls. "You" is stored as
        // the character from the log file name. The Japanese-marked greed choice is also stored as
        // 欲ばり.
        File.WriteAllLines(logFile, new[]
        {
            line(t, "You have entered Antonica."),
            line(t.AddSeconds(1), @"Random: Lendrom rolls from 1 to 100 on the magic dice...and scores a 71!"),
            line(t.AddSeconds(2), @"Random: You roll from 1 to 100 on the magic dice...and scores a 35!"),
            line(t.AddSeconds(3), @"Lendrom loots \aITEM 11 1:Velium Shard\/a from the Treasure Chest of Munderrad."),
            line(t.AddSeconds(10), @"Now rolling on \aITEM 22 2:Hoop of War\/a..."),
            line(t.AddSeconds(11), @"- Khael chooses GREED and rolls 43."),
            line(t.AddSeconds(12), @"- You choose NEED and roll 12."),
            line(t.AddSeconds(13), @"You win the lotto for \aITEM 22 2:Hoop of War\/a from the Exquisite Chest of Zylphax."),
            line(t.AddSeconds(20), @"- Zed chooses NEED and rolls 99."),
            line(t.AddSeconds(21), @"Now rolling on \aITEM 33 3:Sword\/a..."),
            line(t.AddSeconds(22), @"- Buls chooses \ra:欲望\:Greed\/r and rolls 60."),
            line(t.AddSeconds(23), @"Buls wins the lotto for \aITEM 33 3:Sword\/a from the Exquisite Chest of Zylphax."),
            line(t.AddSeconds(30), @"Chiteira loots \aITEM 44 4:Fang\/a from the corpse of a gnoll."),
            line(t.AddSeconds(31), @"\aPC -1 Ryhino:Ryhino\/a says to the group, ""hello everyone"""),
            line(t.AddSeconds(32), @"Something else happens."),
        });
        showForm();

        Assert.True(readLogFileThroughMenu(chat));

        var loot = storedLoot().AsEnumerable().Select(r => r["characterName"] + " " + r["itemName"] + " " + r["lootPattern"] + " " + r["roll"] + " " + r["placeName"]);
        Assert.Equal(new[] { "Lendrom Velium Shard /ran 71 Antonica", "Aldo Hoop of War 必要 12 Antonica",
            "Buls Sword 欲ばり 60 Antonica", "Chiteira Fang クジなし - Antonica" }, loot);
        var lotto = new EQ2LootManagerDBDataSet.LottoDataDataTable();
        new LottoDataTableAdapter().Fill(lotto);
        // Zed のダイスは Sword の NBG 開始で捨てられる
        Assert.Equal(new[] { "11 Lendrom /ran 71", "11 Aldo /ran 35", "22 Khael 欲ばり 43", "22 Aldo 必要 12", "33 Buls 欲ばり 60" },
            lotto.AsEnumerable().Select(r => r["itemID"] + " " + r["characterName"] + " " + r["nbg"] + " " + r["roll"]).OrderBy(s => s.Substring(0, 2)));
        var chatTable = new EQ2LootManagerChatDBDataSet.ChatDataDataTable();
        new ChatDataTableAdapter().Fill(chatTable);
        // Chat rows are stored only when the chat type was chosen.
        Assert.Equal(chat ? new[] { "Group Ryhino hello everyone" } : new string[0],
            chatTable.AsEnumerable().Select(r => r["type"] + " " + r["fromName"] + " " + r["text"]));
        // 読み込み後は今日の表示に戻る
        Assert.Equal(4, field<DataGridView>("lootDataGridView").Rows.Count);
    }

    [Fact]
    public void CancelStopsTheReadingAndTheDialogClosesItself()
    {
        DateTime t = DateTime.Today.AddHours(12);
        // 20000 lines keep the reading busy long enough for the cancel press to land part way
        // through.
        File.WriteAllLines(logFile, Enumerable.Range(0, 20000).Select(i =>
            line(t.AddSeconds(i), @"Chiteira loots \aITEM " + i + @" 1:Fang\/a from the corpse of a gnoll.")));
        showForm();

        Assert.True(readLogFileThroughMenu(true, cancel: true));

        // Any count below the full 20000 shows that the reading stopped early.
        Assert.InRange(storedLoot().Rows.Count, 0, 19999);
    }

    [Fact]
    public void ALineTheDatabaseRefusesStopsTheReadingWithAMessageAndTheDialogClosesItself()
    {
        File.WriteAllLines(logFile, new[] { line(DateTime.Today, @"Chiteira loots \aITEM 1 1:Fang\/a from the corpse of a gnoll.") });
        // Deleting the loot database file makes storing the row fail during reading.
        File.Delete(Path.Combine(directory, "EQ2LootManagerDB.sdf"));
        bool told = false;
        DateTime until = DateTime.Now.AddSeconds(30);
        System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 50 };
        watch.Tick += (s, e) =>
        {
            // 読み込みの窓の上に出たメッセージを閉じる。30秒たっても開いている窓は閉じる
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible
                && (!(f is FileReadingDialog) || DateTime.Now > until)).ToList())
            {
                // told becomes true when any dialog other than the reading window is closed,
                // meaning a message was shown.
                told |= !(dialog is FileReadingDialog);
                dialog.Close();
            }
        };
        watch.Start();
        // The reading dialog is built directly with new adapters, without the menu.
        using (var reading = new FileReadingDialog(new[] { logFile }, new LootDataTableAdapter(), new LottoDataTableAdapter(), new ChatDataTableAdapter()))
        {
            reading.ShowDialog();
        }
        watch.Stop();
        watch.Dispose();
        Assert.True(told);
        // Ending before the deadline means the reading window closed itself after the message,
        // rather than being closed by the timer.
        Assert.True(DateTime.Now < until);
    }

    // ログを常時監視: 監視のスレッドが今のファイルを最後まで読むまで待つ
    private void startWatching()
    {
        field<ToolStripMenuItem>("WatchLogToolStripMenuItem").Checked = true;
        // The status label shows the log file's path once the watcher has moved to that file.
        Assert.True(waitFor(() => field<ToolStripStatusLabel>("watchingFileNameToolStripStatusLabel").Text == logFile));
    }

    public override void Dispose()
    {
        // 監視のスレッドが終わるまで待ち、監視の窓を捨てる
        if (form != null)
        {
            // Unchecking stops the watcher. Its thread must end before the base class deletes the
            // folder it reads.
            field<ToolStripMenuItem>("WatchLogToolStripMenuItem").Checked = false;
            object watcher = field<object>("logFileWatcher");
            if (watcher != null)
            {
                // The thread is read from the watcher's private field.
                waitFor(() => !privateField<Thread>(watcher, "thread").IsAlive);
            }
            foreach (string name in new[] { "watchDiceForm", "watchingChatForm" })
            {
                Form window = field<Form>(name);
                if (window != null)
                {
                    // Watch windows are disposed if they still exist, so they do not outlive the
                    // test.
                    window.Dispose();
                }
            }
        }
        base.Dispose();
    }

    [Fact]
    public void LinesAppendedWhileWatchingReachTheDatabaseAndTheGridsOrTurnTheRenewButtonsRed()
    {
        // Auto update is on for loot and for chat, and chat uses its period setting.
        Settings.Default.AutoUpdate = true;
        Settings.Default.chatAutoUpdateChecked = true;
        Settings.Default.chatAutoUpdatePeriodChecked = true;
        Settings.Default.mainTabSelectedIndex = 1;   // チャットのタブで始める (ルートの表はまだ表示されていない)
        // This line is written before watching starts, and the assertions show that it is never
        // stored.
        File.WriteAllLines(logFile, new[] { line(DateTime.Now.AddHours(-1), @"You loot \aITEM 1 1:Old Ring\/a from the corpse of a gnoll.") });
        showForm();
        // Opens the watching-chat window, which later shows translated lines.
        field<ToolStripMenuItem>("showWatchingChatToolStripMenuItem").Checked = true;
        startWatching();
        var lootGrid = field<DataGridView>("lootDataGridView");
        var chatGrid = field<DataGridView>("chatDataGridView");

        // ルートとチャットが同じ読み込みに来ても、両方の表に出る
        append(line(DateTime.Now, @"Random: Lendrom rolls from 1 to 100 on the magic dice...and scores a 71!"),
            line(DateTime.Now, @"Lendrom loots \aITEM 11 1:Velium Shard\/a from the Treasure Chest of Munderrad."),
            line(DateTime.Now, @"\aPC -1 Ryhino:Ryhino\/a says to the group, ""grats"""));
        // Loot and chat lines in one append must both reach their grids. The total label counts
        // the one new loot row.
        Assert.True(waitFor(() => field<Label>("totalDataNumLabel").Text == "1件"
            && cells(chatGrid, "textChatDataGridViewTextBoxColumn").Contains("grats")));
        Assert.Contains("Velium Shard", cells(lootGrid, "itemNameDataGridViewTextBoxColumn"));
        // 監視を始める前の行は読まない
        Assert.Equal(new[] { "Velium Shard /ran 71" },
            storedLoot().AsEnumerable().Select(r => r["itemName"] + " " + r["lootPattern"] + " " + r["roll"]));
        // Black means nothing is waiting to be shown.
        Assert.Equal(Color.Black.ToArgb(), field<Button>("renewButton").ForeColor.ToArgb());

        // チャットは30分以内の表示になり、翻訳監視ウィンドウに翻訳付きで出る
        append(line(DateTime.Now, @"\aPC -1 Ryhino:Ryhino\/a says to the group, ""hello everyone"""));
        // The new chat line reaches the grid while auto update is on.
        Assert.True(waitFor(() => cells(chatGrid, "textChatDataGridViewTextBoxColumn").Contains("hello everyone")));
        Assert.Contains("[翻訳] こんにちは みなさん", privateField<TextBox>(field<Form>("watchingChatForm"), "chatTextBox").Text);
        // The chat view now starts about 30 minutes back, with one minute of slack on each side.
        Assert.InRange(field<ViewCondition>("chatViewCondition").startDate, DateTime.Now.AddMinutes(-31), DateTime.Now.AddMinutes(-29));
        // 翻訳監視ウィンドウを閉じると、メニューのチェックが外れる
        field<Form>("watchingChatForm").Close();
        // Closing the window clears the menu check and sets the field to null.
        Assert.True(waitFor(() => !field<ToolStripMenuItem>("showWatchingChatToolStripMenuItem").Checked));
        Assert.Null(field<Form>("watchingChatForm"));

        // 自動更新を切ると、データベースには入り、表示更新ボタンが赤くなる
        field<ToolStripMenuItem>("lootAutoUpdateToolStripMenuItem").PerformClick();
        // PerformClick turns off the auto update of each tab.
        field<ToolStripMenuItem>("chatAutoUpdateToolStripMenuItem").PerformClick();
        append(line(DateTime.Now, @"You loot \aITEM 22 2:Hoop of War\/a from the Exquisite Chest of Zylphax."));
        // With auto update off, the row is still stored, for 2 rows in total, but only the renew
        // button turns red.
        Assert.True(waitFor(() => field<Button>("renewButton").ForeColor.ToArgb() == Color.Red.ToArgb()));
        Assert.Equal(2, storedLoot().Rows.Count);
        Assert.DoesNotContain("Hoop of War", cells(lootGrid, "itemNameDataGridViewTextBoxColumn"));
        append(line(DateTime.Now, @"\aPC -1 Ryhino:Ryhino\/a says to the group, ""bye"""));
        // The chat renew button turns red in the same way, and the new line stays out of the grid.
        Assert.True(waitFor(() => field<Button>("renewChatButton").ForeColor.ToArgb() == Color.Red.ToArgb()));
        Assert.DoesNotContain("bye", cells(chatGrid, "textChatDataGridViewTextBoxColumn"));
    }

    [Fact]
    public void RanWindowRanksAppendedRollsShowsTheOpenedChestAndWritesTheMacroFiles()
    {
        string exeFolder = Path.Combine(directory, "EverQuest2");
        Directory.CreateDirectory(exeFolder);
        Settings.Default.everquest2exePath = Path.Combine(exeFolder, "EverQuest2.exe");
        // An empty file marks where EverQuest2.exe is, and macro files are written next to it.
        File.WriteAllText(Settings.Default.everquest2exePath, "");
        Settings.Default.commandFileEnable = true;
        Settings.Default.ShowWatchDiceForm = true;
        // The empty string is stored as it is.
        Settings.Default.outputChatType = string.Empty;   // Mono が空で保存した設定
        File.WriteAllLines(logFile, new[] { line(DateTime.Now.AddMinutes(-5), "You have entered Antonica.") });
        showForm();
        startWatching();
        Form diceForm = field<Form>("watchDiceForm");
        Assert.True(diceForm.Visible);

        DateTime t = DateTime.Now;
        // An opened chest followed by its item lines, then four rolls. Two of the rolls tie at 71.
        append(line(t, "You open the Exquisite Chest of Zylphax."),
            line(t, @"\aITEM 22 2:Hoop of War\/a"),
            line(t, @"2 \aITEM 33 3:a fractured shard\/a"),
            line(t.AddSeconds(1), "Random: Lendrom rolls from 1 to 100 on the magic dice...and scores a 71!"),
            line(t.AddSeconds(2), "Random: Buls rolls from 1 to 100 on the magic dice...and scores a 90!"),
            line(t.AddSeconds(3), "Random: You roll from 1 to 100 on the magic dice...and scores a 35!"),
            line(t.AddSeconds(4), "Random: Khael rolls from 1 to 100 on the magic dice...and scores a 71!"));

        RichTextBox dice = privateField<RichTextBox>(diceForm, "diceDataTextBox");
        Assert.True(waitFor(() => dice.Text.Contains("Aldo")));
        // The first line is a header and is skipped. The text before " (" on each line is the
        // rank, name and roll.
        var ranked = dice.Text.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Skip(1).Select(l => l.Substring(0, l.IndexOf(" (")));
        // Tied rolls share a rank and the next rank skips past them: 90 is rank 1, both 71s are
        // rank 2, and 35 is rank 4. The tie order is not fixed, so the lines are sorted before
        // comparing.
        Assert.Equal(new[] { "1 Buls 90", "2 Khael 71", "2 Lendrom 71", "4 Aldo 35" }, ranked.OrderBy(l => l));
        // The count prefix "2 " is dropped, and each item name is on its own line.
        Assert.Equal("Hoop of War\na fractured shard\n", privateField<RichTextBox>(diceForm, "openChestItemTextBox").Text);
        // マクロのファイルは EverQuest2.exe の横に書く
        string ranResult = File.ReadAllText(Path.Combine(exeFolder, "clockworklog_ranresult1.txt"));
        // Each ranked line is written to the macro file as a "gsay" command.
        Assert.Contains("gsay 1 Buls 90", ranResult);
        Assert.Contains("gsay 4 Aldo 35", ranResult);
        // The item-link macro file keeps the item's full link text.
        Assert.Contains(@"gsay \aITEM 33 3:a fractured shard\/a", File.ReadAllText(Path.Combine(exeFolder, "clockworklog_itemlink.txt")));
    }
}
