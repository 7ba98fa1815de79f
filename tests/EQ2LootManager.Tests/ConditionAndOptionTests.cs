/*
 * Drives the main window through its private fields and through handlers called by name: applying
 * a saved condition, the option window, the update notes and clearing only the chat log. Each test
 * stores rows or settings, calls showForm, invokes a handler, then checks grids, labels, open
 * windows and Settings.Default. The constructor points the condition file into directory, so the
 * window reads what saveConditions wrote. Modal dialogs are answered by callbacks given to
 * whenDialogOpens before the handler that opens them runs.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EQ2LootManager;
using EQ2LootManager.EQ2LootManagerChatDBDataSetTableAdapters;
using EQ2LootManager.EQ2LootManagerDBDataSetTableAdapters;
using EQ2LootManager.Properties;
using Xunit;

// 抽出条件の適用、オプション設定、データベースの初期化
[Collection("Database")]
public class ConditionAndOptionTests : Form1TestBase
{
    /// <summary>
    /// Midnight on the first of the current month; lastDay goes one month on and one day back, so
    /// in a 30-day month it is day 30.
    /// </summary>
    private static readonly DateTime firstDay = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
    private static readonly DateTime lastDay = firstDay.AddMonths(1).AddDays(-1);

    /// <summary>
    /// Names checkBox1 through checkBox14, used to check that a condition leaves only the filter
    /// boxes it names checked.
    /// </summary>
    private static readonly string[] filterBoxes = Enumerable.Range(1, 14).Select(i => "checkBox" + i).ToArray();

    private DataGridView grid { get { return field<DataGridView>("lootDataGridView"); } }

    /// <summary>
    /// xUnit makes a new instance for each test, so every test writes its conditions inside
    /// directory.
    /// </summary>
    public ConditionAndOptionTests()
    {
        Settings.Default.conditionFilePath = Path.Combine(directory, "抽出条件.xml");
    }

    // 条件を ConditionSet で条件ファイルに保存する
    private static void saveConditions(params Tuple<string, Condition>[] conditions)
    {
        // One serialize call writes the whole set, so the file holds exactly the names passed
        // here.
        ConditionSet set = new ConditionSet();
        foreach (var condition in conditions)
        {
            set.add(condition.Item1, condition.Item2);
        }
        set.serialize();
    }

    // 条件コンボボックスで名前を選んで「条件で検索」を押す
    private void searchByCondition(string key)
    {
        // Text is set rather than SelectedItem, so a name missing from the list can be tried too.
        field<ComboBox>("conditionComboBox").Text = key;
        call("selectConditionButton_Click", null, EventArgs.Empty);
    }

    /// <summary>
    /// Find with true also searches nested containers; Single throws when no control, or more than
    /// one, has the name.
    /// </summary>
    private static T control<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true).Single();
    }

    [Fact]
    public void ConditionOfThisMonthOneCharacterAndRanShowsOnlyThoseRowsAndChecksOnlyRan()
    {
        // Only Sword passes: Buls fails the character, Hoop of War is 必要 rather than /ran, and Old
        // Ring falls the day before firstDay, outside 今月.
        addLoot(firstDay.AddHours(9), "Aldo", "Sword", "特殊", "/ran", 50);
        addLoot(firstDay.AddHours(10), "Buls", "Shield", "特殊", "/ran", 40);
        addLoot(firstDay.AddHours(11), "Aldo", "Hoop of War", "特殊", "必要", 70);
        addLoot(firstDay.AddDays(-1).AddHours(12), "Aldo", "Old Ring", "特殊", "/ran", 30);
        Condition condition = new Condition();
        condition.setPeriod("今月");
        condition.addCharacter("Aldo");
        condition.addFilterCheck("/ran");
        saveConditions(Tuple.Create("Aldoの/ran", condition));
        showForm();

        searchByCondition("Aldoの/ran");
        Assert.Equal(new[] { "Sword" }, cells(grid, "itemNameDataGridViewTextBoxColumn"));
        // The /ran filter appears as checkBox8, and every other filter box ends unchecked.
        Assert.Equal(new[] { "checkBox8" }, filterBoxes.Where(b => field<CheckBox>(b).Checked));
        Assert.Equal(firstDay.ToShortDateString() + " ～ " + lastDay.ToShortDateString(), field<Label>("lootPeriodLabel").Text);
        Assert.Equal("1件", field<Label>("totalDataNumLabel").Text);
        // Each character is listed with its row count in parentheses.
        Assert.Equal(new[] { "Aldo (1)" }, field<TreeView>("treeView1").Nodes.Cast<TreeNode>().Select(n => n.Text));

        // 保存されていない名前では表示はそのまま
        searchByCondition("ないもの");
        Assert.Equal(new[] { "Sword" }, cells(grid, "itemNameDataGridViewTextBoxColumn"));
    }

    [Fact]
    public void DayOfWeekKeepsOnlyThatDaysRowsAndNoPeriodSpansTheRowsFound()
    {
        addLoot(firstDay.AddHours(9), "Aldo", "First Day", "特殊");
        addLoot(firstDay.AddDays(1).AddHours(9), "Aldo", "Second Day", "特殊");
        // firstDay and firstDay plus seven share a weekday, firstDay plus one does not, and
        // firstDay minus forty is outside the month; only the last two rows are in Qeynos.
        addLoot(firstDay.AddDays(7).AddHours(9), "Aldo", "A Week Later", "特殊", place: "Qeynos");
        addLoot(firstDay.AddDays(-40), "Aldo", "Long Ago", "特殊", place: "Qeynos");
        Condition byDay = new Condition();
        byDay.setPeriod("今月");
        // DayOfWeek counts Sunday as 0, matching the string's order; a Tuesday gives index 2, so
        // 火.
        byDay.addDayOfWeek("日月火水木金土"[(int)firstDay.DayOfWeek].ToString());
        byDay.addFilterCheck("クジなし");
        Condition byZone = new Condition();
        byZone.addPlace("Qeynos");
        byZone.addFilterCheck("クジなし");
        saveConditions(Tuple.Create("曜日", byDay), Tuple.Create("ゾーン", byZone));
        showForm();

        searchByCondition("曜日");
        Assert.Equal(new[] { "First Day", "A Week Later" }, cells(grid, "itemNameDataGridViewTextBoxColumn"));

        // 期間のない条件は全期間から選び、期間は見つかった最初の日から最後の日まで
        searchByCondition("ゾーン");
        // Both Qeynos rows come back, oldest first, including the one from before this month.
        Assert.Equal(new[] { "Long Ago", "A Week Later" }, cells(grid, "itemNameDataGridViewTextBoxColumn"));
        Assert.Equal(firstDay.AddDays(-40).ToShortDateString() + " ～ " + firstDay.AddDays(7).ToShortDateString(),
            field<Label>("lootPeriodLabel").Text);
    }

    [Fact]
    public void OptionWindowShowsAndSavesExePathChosenAndDiceRange()
    {
        string exe = Path.Combine(directory, "EverQuest2.exe");
        File.WriteAllText(exe, "");
        Settings.Default.validDiceMax = 100;
        showForm();

        call("optionToolStripMenuItem_Click", null, EventArgs.Empty);
        // The handler returns with the window still open, so the test finds it in
        // Application.OpenForms and drives it.
        OptionForm option = Application.OpenForms.OfType<OptionForm>().Single();
        Assert.Equal(100, control<NumericUpDown>(option, "validDiceMaxNumericUpDown").Value);

        // The file dialog is modal, so its answer must be registered before the click that opens
        // it.
        whenDialogOpens(dialog => chooseFile(dialog, exe));
        control<Button>(option, "everquest2exePathButton").PerformClick();
        control<NumericUpDown>(option, "validDiceMaxNumericUpDown").Value = 1000;
        control<NumericUpDown>(option, "validDiceMinIntervalNumericUpDown").Value = 99;
        control<Button>(option, "okOptionButton").PerformClick();
        // DoEvents runs pending window messages before the open windows are counted.
        Application.DoEvents();

        Assert.Equal(exe, Settings.Default.everquest2exePath);
        Assert.Equal(1000, Settings.Default.validDiceMax);
        Assert.Equal(99, Settings.Default.validDiceMinInterval);
        Assert.Empty(Application.OpenForms.OfType<OptionForm>());
    }

    [Fact]
    public void UpdateNewsShowsTheShippedNotesOnTheFirstStartOnlyAndFromTheMenu()
    {
        string notes = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpdateNews.txt"));
        // With FirstLoad true, showing the form opens the notes and sets FirstLoad back to false.
        Settings.Default.FirstLoad = true;
        showForm();

        UpdateNewsForm news = Application.OpenForms.OfType<UpdateNewsForm>().Single();
        Assert.StartsWith("Clockwork Log for EQ2", notes);
        Assert.Equal(notes, control<TextBox>(news, "updateNewsTextBox").Text);
        Assert.False(Settings.Default.FirstLoad);
        control<Button>(news, "closeButton").PerformClick();
        Application.DoEvents();
        Assert.Empty(Application.OpenForms.OfType<UpdateNewsForm>());

        // The menu item opens the notes again although FirstLoad is now false.
        call("UpdateNewsToolStripMenuItem_Click", null, EventArgs.Empty);
        news = Application.OpenForms.OfType<UpdateNewsForm>().Single();
        news.Close();
    }

    [Fact]
    public void ClearingOnlyChatEmptiesChatKeepsLootAndTheImportChoice()
    {
        addLoot(DateTime.Today.AddHours(1), "Aldo", "Sword");
        // One loot row and one chat row, so the clear can be seen removing only the chat.
        new ChatData(DateTime.Today.AddHours(2), "Antonica", "Antonica", "1", "Say", "", "Aldo", "", "You say, \"hi\"",
            "eq2log_Aldo.txt", 2, "", "hi").setDataToDB(new ChatDataTableAdapter());
        Settings.Default.lootLogCheckBox = true;
        Settings.Default.chatLogCheckBox = true;
        // Both logs are chosen for import, while the clear choice starts as loot only; the dialog
        // below flips it to chat only.
        Settings.Default.clearLootLogCheckBox = true;
        Settings.Default.clearChatLogCheckBox = false;
        showForm();

        // 消去するログの選択でチャットだけにして「消去」、確認に「はい」
        whenDialogOpens(clearType =>
        {
            control<CheckBox>(clearType, "lootLogCheckBox").Checked = false;
            control<CheckBox>(clearType, "chatLogCheckBox").Checked = true;
            // The confirmation opens only when OK is pressed, so its answer is registered inside
            // the first callback, just before the click.
            whenDialogOpens(confirm => confirm.DialogResult = DialogResult.Yes);
            control<Button>(clearType, "okLogTypeButton").PerformClick();
        });
        call("ClerDBToolStripMenuItem_Click", null, EventArgs.Empty);

        // Fresh adapters read the database itself: no chat rows and the one loot row remain.
        var chat = new EQ2LootManagerChatDBDataSet().ChatData;
        Assert.Equal(0, new ChatDataTableAdapter().Fill(chat));
        Assert.Equal(0, field<DataGridView>("chatDataGridView").Rows.Count);
        var loot = new EQ2LootManagerDBDataSet().LootData;
        Assert.Equal(1, new LootDataTableAdapter().Fill(loot));
        Assert.Equal(new[] { "Sword" }, cells(grid, "itemNameDataGridViewTextBoxColumn"));
        // The import choice is untouched, and the clear choice is saved as the dialog left it.
        Assert.True(Settings.Default.lootLogCheckBox && Settings.Default.chatLogCheckBox);
        Assert.False(Settings.Default.clearLootLogCheckBox);
        Assert.True(Settings.Default.clearChatLogCheckBox);
    }
}
