/*
 * Exercises the loot tab of the main form. It covers the start-up view and calendar bolding,
 * monthly counts per rank, search, filter boxes and tree navigation. It also covers per-character
 * statistics, renewing, link copy, CSV export and the uranaiLabel text. Each test stores loot rows
 * with addLoot, and dice with addDice where needed, then builds the form with showForm. It then
 * drives controls or calls private handlers by name and checks grid cells, labels and saved
 * settings. today and firstDay put rows on today, elsewhere in this month or before it, so the
 * day, month and all-date views can be told apart.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using EQ2LootManager;
using EQ2LootManager.Properties;
using Xunit;

// 起動とルートタブ
[Collection("Database")]
public class Form1LootTabTests : Form1TestBase
{
    /// <summary>
    /// firstDay is the first of the current month. When today is the 1st the two are equal, and the
    /// start-up test allows for that case.
    /// </summary>
    private static readonly DateTime today = DateTime.Today;
    private static readonly DateTime firstDay = new DateTime(today.Year, today.Month, 1);

    private DataGridView grid { get { return field<DataGridView>("lootDataGridView"); } }

    /// <summary>
    /// Builds one (character, roll kind, value) entry for addDice. A value of 0 stands for taking
    /// part without dice.
    /// </summary>
    private static Tuple<string, string, int> dice(string name, string type, int value)
    {
        return Tuple.Create(name, type, value);
    }

    [Fact]
    public void StartShowsTodayAndBoldsPlayedDaysThenMonthViewCountsPerRank()
    {
        // These rows sit on the first of the month, on today twice and on the day before the month
        // began. They use several rank names, including English and Japanese ones.
        addLoot(firstDay.AddHours(9), "Aldo", "Hoop of War", "Exquisite Chest");
        addLoot(today.AddHours(10), "Buls", "Velium Shard", "精緻な箱");
        addLoot(today.AddHours(11), "Aldo", "Fang", "死体");
        addLoot(firstDay.AddDays(-1), "Aldo", "Old Ring");
        showForm();

        Assert.Equal("Clockwork Log for EQ2", form.Text);
        // The day view shows today's two rows, plus the row on firstDay when today is the 1st.
        Assert.Equal(today == firstDay ? 3 : 2, grid.Rows.Count);
        var bolded = field<MonthCalendar>("LootMonthCalendar").BoldedDates;
        // Days of this month that have rows are bolded. The day before the month began is not
        // bolded, even though it has a row.
        Assert.Contains(today, bolded);
        Assert.Contains(firstDay, bolded);
        Assert.DoesNotContain(firstDay.AddDays(-1), bolded);

        // The month view takes the first-of-month row and today's rows but not last month's row,
        // giving three items in time order.
        call("updateLootDataByDate", UpdateDataType.ThisMonth);
        Assert.Equal(new[] { "Hoop of War", "Velium Shard", "Fang" }, cells(grid, "itemNameDataGridViewTextBoxColumn"));
        var rankLabels = new[] { "label11", "label12", "label13", "label14", "label15", "label16", "label17", "totalDataNumLabel" };
        // label11 to label17 count rows per rank, and totalDataNumLabel counts all of them. Three
        // rows give counts of 1, 1 and 1 spread over three rank labels, with a total of 3.
        Assert.Equal(new[] { "1件", "1件", "0件", "0件", "1件", "0件", "0件", "3件" }, rankLabels.Select(l => field<Label>(l).Text));

        // 同じランクの英語名と日本語名の行は足して数える
        addLoot(today.AddHours(12), "Buls", "Jade Ring", "精巧な箱");
        // Worked example: the two added rows each add one to one of the first two labels, taking
        // them from 1 and 1 to 2 and 2. The total goes from 3 to 5.
        addLoot(today.AddHours(13), "Buls", "Ruby", "Ornate Chest");
        call("updateLootDataByDate", UpdateDataType.ThisMonth);
        Assert.Equal(new[] { "2件", "2件", "0件", "0件", "1件", "0件", "0件", "5件" }, rankLabels.Select(l => field<Label>(l).Text));
    }

    [Fact]
    public void SearchFindsRowsByItemAndByCharacterOverAllDates()
    {
        // Three days before the 1st at 20:00 is always in the previous month, so the default day
        // view never shows this row.
        DateTime lastMonth = firstDay.AddDays(-3).AddHours(20);
        addLoot(lastMonth, "Aldo", "Hoop of War");
        addLoot(today.AddHours(1), "Buls", "Velium Shard");
        showForm();
        var searchBox = field<TextBox>("lootSearchTextBox");

        // The search text matches item names over all dates, not just the period on screen.
        searchBox.Text = "Hoop";
        call("Searchbutton_Click", null, EventArgs.Empty);
        Assert.Equal(new[] { "Aldo" }, cells(grid, "characterNameDataGridViewTextBoxColumn"));
        // 期間は見つかった日になる
        Assert.Equal(lastMonth.ToShortDateString() + " ～ " + lastMonth.ToShortDateString(), field<Label>("lootPeriodLabel").Text);

        // The same box also matches character names.
        searchBox.Text = "Buls";
        call("Searchbutton_Click", null, EventArgs.Empty);
        Assert.Equal(new[] { "Velium Shard" }, cells(grid, "itemNameDataGridViewTextBoxColumn"));
    }

    [Fact]
    public void FilterBoxHidesItsRowsOnlyBoxesNarrowAndAllButtonBringsRowsBack()
    {
        // Rows with a /ran, a 必要 and the default クジなし pattern, so that single boxes can hide or
        // pick out each one.
        addLoot(today.AddHours(1), "Aldo", "Sword", lootPattern: "/ran", roll: 50);
        addLoot(today.AddHours(2), "Aldo", "Thornskin (上級)", lootPattern: "必要", roll: 70);
        addLoot(today.AddHours(3), "Buls", "Fang");
        showForm();
        Assert.Equal(3, grid.Rows.Count);

        field<CheckBox>("checkBox8").Checked = false;   // /ran
        Assert.Equal(new[] { "Thornskin (上級)", "Fang" }, cells(grid, "itemNameDataGridViewTextBoxColumn"));
        // The total label follows the filtered rows, not the stored ones.
        Assert.Equal("2件", field<Label>("totalDataNumLabel").Text);

        // This stacks with the hidden /ran box. Of the two rows left, only the one the form treats
        // as a Spell Book row remains.
        field<CheckBox>("checkBox14").Checked = true;   // Spell Bookのみ
        Assert.Equal(new[] { "Thornskin (上級)" }, cells(grid, "itemNameDataGridViewTextBoxColumn"));

        var allButton = field<Button>("allCheckLootFilterButton");
        call("allCheckButton_Click", allButton, EventArgs.Empty);   // 1つでもチェックがあれば全部外す
        // After clearing, the button text becomes "レ", and the next click checks every box.
        Assert.Equal("レ", allButton.Text);
        Assert.Empty(cells(grid, "itemNameDataGridViewTextBoxColumn"));
        call("allCheckButton_Click", allButton, EventArgs.Empty);   // 全部チェック
        Assert.Equal(3, grid.Rows.Count);
        // Checking all turns the hiding boxes back on but leaves the Spell Book-only box off, and
        // both states are saved to settings.
        Assert.True(Settings.Default.ran);
        Assert.False(Settings.Default.spellBook);
    }

    [Fact]
    public void TreeNodeNarrowsGridAndStaysSelectedOnRenewUntilTreeOptionsDropIt()
    {
        // Three rows for one character in two places, plus one row for a second character, so both
        // tree levels have counts above 1.
        addLoot(today.AddHours(1), "Aldo", "Sword", place: "Antonica");
        addLoot(today.AddHours(2), "Aldo", "Shield", place: "Antonica");
        addLoot(today.AddHours(3), "Aldo", "Helm", place: "Qeynos");
        addLoot(today.AddHours(4), "Buls", "Fang", place: "Antonica");
        showForm();
        var characterTree = field<TreeView>("treeView1");
        // The character tree lists characters with row counts, and each character has child nodes
        // per place.
        Assert.Equal(new[] { "Aldo (3)", "Buls (1)" }, characterTree.Nodes.Cast<TreeNode>().Select(n => n.Text));
        Assert.Equal(new[] { "Antonica (2)", "Qeynos (1)" }, characterTree.Nodes["Aldo"].Nodes.Cast<TreeNode>().Select(n => n.Text));
        // treeView2 groups by place first, so Antonica counts all three of its rows across both
        // characters.
        Assert.Equal(new[] { "Antonica (3)", "Qeynos (1)" }, field<TreeView>("treeView2").Nodes.Cast<TreeNode>().Select(n => n.Text));

        // DoEvents lets AfterSelect run. Selecting a character keeps only that character's rows.
        characterTree.SelectedNode = characterTree.Nodes["Aldo"];
        Application.DoEvents();
        Assert.Equal(new[] { "Sword", "Shield", "Helm" }, cells(grid, "itemNameDataGridViewTextBoxColumn"));
        // Renew reloads the data but keeps the selected node, so the narrowed rows stay.
        call("renewButton_Click", null, EventArgs.Empty);
        Assert.Equal(new[] { "Sword", "Shield", "Helm" }, cells(grid, "itemNameDataGridViewTextBoxColumn"));
        // A place node under a character narrows to that character in that place, leaving one row.
        characterTree.SelectedNode = characterTree.Nodes["Aldo"].Nodes["Qeynos"];
        Application.DoEvents();
        Assert.Equal(new[] { "Helm" }, cells(grid, "itemNameDataGridViewTextBoxColumn"));

        // The item tree lives on another tab page, which is selected first.
        field<TabControl>("lootTreeViewTabControl").SelectedTab = field<TabPage>("tabPage4");
        var itemTree = field<TreeView>("treeView3");   // アイテムのタブ: ゾーン → アイテム
        itemTree.SelectedNode = itemTree.Nodes["Antonica"].Nodes["Fang"];
        Application.DoEvents();
        Assert.Equal(new[] { "Buls" }, cells(grid, "characterNameDataGridViewTextBoxColumn"));

        // Renew also keeps a selection made in the item tree.
        call("renewButton_Click", null, EventArgs.Empty);
        Assert.Equal(new[] { "Fang" }, cells(grid, "itemNameDataGridViewTextBoxColumn"));

        // 件数と2階層目を省略すると、選んでいた2階層目のノードはもうないので全部を表示する
        field<CheckBox>("lootTreeItemCountCheckBox").Checked = true;
        // Both options are saved to settings as soon as they are checked.
        field<CheckBox>("lootSecondTreeItemCheckBox").Checked = true;
        Assert.True(Settings.Default.treeItemCountCheckBox);
        Assert.True(Settings.Default.secondTreeItemCheckBox);
        call("renewButton_Click", null, EventArgs.Empty);
        // With the count hidden, node text is the bare name. With the second level dropped, the
        // selected place node no longer exists, so the selection is dropped and all four rows
        // return.
        Assert.Equal(new[] { "Aldo", "Buls" }, characterTree.Nodes.Cast<TreeNode>().Select(n => n.Text));
        Assert.Empty(characterTree.Nodes["Aldo"].Nodes);
        Assert.Equal(4, grid.Rows.Count);
    }

    [Fact]
    public void PersonalStatisticsGiveRatesAndAveragesOfTheRowsShown()
    {
        // Each loot row is matched with its dice by time and item, through the "id-" + item key
        // that addLoot and addDice share.
        addLoot(today.AddHours(1), "Aldo", "Sword", lootPattern: "/ran", roll: 80);
        addDice(today.AddHours(1), "Sword", dice("Aldo", "/ran", 80), dice("Buls", "/ran", 30));
        addLoot(today.AddHours(2), "Buls", "Shield", lootPattern: "必要", roll: 70);
        addDice(today.AddHours(2), "Shield", dice("Aldo", "必要", 40), dice("Buls", "必要", 70));
        addLoot(today.AddHours(3), "Aldo", "Helm", lootPattern: "欲ばり", roll: 60);
        addDice(today.AddHours(3), "Helm", dice("Aldo", "欲ばり", 60), dice("Buls", "欲ばり", 20));
        // This win has a dice entry of 0, counted as joining without a roll.
        addLoot(today.AddHours(4), "Aldo", "Ring", lootPattern: "必要");   // ダイスなしで獲得
        addDice(today.AddHours(4), "Ring", dice("Aldo", "必要", 0));
        addLoot(today.AddHours(5), "Cid", "Fang");
        showForm();
        var characters = field<ComboBox>("personalStatisticsComboBox");
        // The combo lists each character with a row in view, in alphabetical order. The third one
        // has loot but no dice.
        Assert.Equal(new[] { "Aldo", "Buls", "Cid" }, characters.Items.Cast<string>());

        characters.SelectedItem = "Aldo";
        Application.DoEvents();
        // Rates use one decimal and a percent sign, so 200.0 / 3 appears as 66.7%.
        Func<double, string> rate = r => r.ToString("0.0") + "%";
        // Worked example for the first character. There is one /ran lottery, and three 必要 or 欲ばり
        // lotteries (Shield, Helm, Ring). They joined 必要 twice (Shield, Ring), 欲ばり once (Helm) and
        // NBG in all three. Wins are /ran 1/1, 必要 0/1 (Shield was lost, and Ring had no roll) and
        // 欲ばり 1/1, with one win without dice out of three. Real rolls are 80 for /ran, 40 for 必要
        // and 60 for 欲ばり, and the NBG average is (40+60)/2 = 50.
        var expected = new[]
        {
            "1回/1回", "2回/3回", "1回/3回", "3回/3回",                 // 参加: /ran 必要 欲ばり NBG
            rate(100), rate(200.0 / 3), rate(100.0 / 3), rate(100),
            "1回/1回", "0回/1回", "1回/1回", "1回/3回",                 // 勝利: /ran 必要 欲ばり ダイスなし
            rate(100), rate(0), rate(100), rate(100.0 / 3),
            "1回", "1回", "1回", "2回",                                 // ダイスを振った回数と平均
            80.0.ToString("0.0"), 40.0.ToString("0.0"), 60.0.ToString("0.0"), 50.0.ToString("0.0"),
        };
        // Label names line up index for index with expected.
        var labels = new[]
        {
            "ranParticipateNumLabel", "needParticipateNumLabel", "greedParticipateNumLabel", "nbgParticipateNumLabel",
            "ranParticipateRateLabel", "needParticipateRateLabel", "greedParticipateRateLabel", "nbgParticipateRateLabel",
            "ranWinNumLabel", "needWinNumLabel", "greedWinNumLabel", "byeWinNumLabel",
            "ranWinRateLabel", "needWinRateLabel", "greedWinRateLabel", "nbgWinRateLabel",
            "ranNumLabel", "needNumLabel", "greedNumLabel", "nbgNumLabel",
            "ranAverageLabel", "needAverageLabel", "greedAverageLabel", "nbgAverageLabel",
        };
        Assert.Equal(expected, labels.Select(l => field<Label>(l).Text));

        // ダイスのない人は平均が "-"
        characters.SelectedItem = "Cid";
        Application.DoEvents();
        // A character with no dice shows "-" instead of an average.
        Assert.Equal("-", field<Label>("nbgAverageLabel").Text);

        // 欲ばりを選んで必要に負けたクジだけを表示する。選んでいた Cid はいないので、その数も占いも残さない
        addLoot(today.AddHours(6), "Buls", "Lance", lootPattern: "必要", roll: 90);
        // A 必要 roll of 90 beats a 欲ばり roll of 50 on a single new item.
        addDice(today.AddHours(6), "Lance", dice("Buls", "必要", 90), dice("Khael", "欲ばり", 50));
        field<TextBox>("lootSearchTextBox").Text = "Lance";
        call("Searchbutton_Click", null, EventArgs.Empty);
        // The search result no longer holds the selected character, so the combo is cleared. The
        // labels then count no joins against the one shown lottery, and uranaiLabel is blank.
        Assert.Equal(string.Empty, characters.Text);
        Assert.Equal("0回/1回", field<Label>("nbgParticipateNumLabel").Text);
        Assert.Equal(string.Empty, field<Label>("uranaiLabel").Text);
        // 欲ばりの参加率は必要と欲ばりのクジの総数で割る
        characters.SelectedItem = "Khael";
        Application.DoEvents();
        // The only shown lottery is a 必要 one, yet the 欲ばり player's rate is 1/1 = 100%. The 欲ばり
        // denominator is the number of 必要 and 欲ばり lotteries together.
        Assert.Equal(new[] { "1回/1回", rate(100) },
            new[] { "greedParticipateNumLabel", "greedParticipateRateLabel" }.Select(l => field<Label>(l).Text));
    }

    [Fact]
    public void RenewButtonPicksUpRowsAddedSinceForThePeriodAndForTheLastSearch()
    {
        addLoot(today.AddHours(1), "Aldo", "Hoop of War");
        showForm();
        // A row stored after the form has loaded does not appear in the grid until renew.
        addLoot(today.AddHours(2), "Buls", "Velium Shard");
        Assert.Equal(1, grid.Rows.Count);
        call("renewButton_Click", null, EventArgs.Empty);
        Assert.Equal(new[] { "Hoop of War", "Velium Shard" }, cells(grid, "itemNameDataGridViewTextBoxColumn"));

        field<TextBox>("lootSearchTextBox").Text = "Aldo";
        // After a search, renew repeats that search over all dates, so a row from more than a
        // month back appears, first in time order.
        call("Searchbutton_Click", null, EventArgs.Empty);
        addLoot(firstDay.AddDays(-40), "Aldo", "Old Ring");
        call("renewButton_Click", null, EventArgs.Empty);
        Assert.Equal(new[] { "Old Ring", "Hoop of War" }, cells(grid, "itemNameDataGridViewTextBoxColumn"));
        // Black is the renew button's colour when nothing is waiting to be shown.
        Assert.Equal(System.Drawing.Color.Black, field<Button>("renewButton").ForeColor);
    }

    [Fact]
    public void ItemLinkCopyAndCsvExportWriteTheRowsShown()
    {
        // An item name with quotes, to check the quote doubling in the CSV.
        addLoot(today.AddHours(1), "Aldo", "Hoop of \"War\"", lootPattern: "必要", roll: 55);
        addLoot(today.AddHours(2), "Buls", "Velium Shard", lootPattern: "/ran", roll: 12);
        addLoot(today.AddHours(3), "Cid", "Fang");
        showForm();
        // Hiding クジなし takes away the Fang row, so row 1 is Velium Shard.
        field<CheckBox>("checkBox12").Checked = false;   // クジなしを隠す

        // 右クリックでセルを選び、列のメニューをグリッドのメニューにする (Mono は列のメニューを開かない)
        call("lootDataGridView_CellMouseDown", grid, new DataGridViewCellMouseEventArgs(grid.Columns["itemNameDataGridViewTextBoxColumn"].Index, 1, 0, 0,
            new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
        // The right-click on an item cell puts the item-name menu on the grid itself.
        Assert.Same(field<ContextMenuStrip>("itemNameContextMenuStrip"), grid.ContextMenuStrip);
        Assert.False(field<ToolStripMenuItem>("CopyItemInJapanseToolStripMenuItem").Enabled);
        call("CopyItemLinkToolStripMenuItem_Click", null, EventArgs.Empty);
        // The copied text is the row's itemLink cell, which addLoot built as "\aITEM n 2:name\/a".
        Assert.Equal(grid.Rows[1].Cells["itemLinkDataGridViewTextBoxColumn"].Value, Clipboard.GetText());
        Assert.EndsWith(":Velium Shard\\/a", Clipboard.GetText());
        // 選ばれたセルが無いときの Ctrl+C は何もコピーしない
        grid.CurrentCell = null;
        // 0x100 is the Win32 WM_KEYDOWN message, with Keys.C as the key.
        Message ctrlC = Message.Create(grid.Handle, 0x100, (IntPtr)Keys.C, IntPtr.Zero);
        // ProcessCmdKey is protected, so it is called by reflection. It reports Ctrl+C as handled
        // even with no current cell, and the clipboard keeps the earlier link.
        Assert.True((bool)grid.GetType().GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(grid, new object[] { ctrlC, Keys.Control | Keys.C }));
        Assert.EndsWith(":Velium Shard\\/a", Clipboard.GetText());

        // 保存ダイアログには、ファイル名を入れて保存を押す
        string csv = Path.Combine(directory, "loot.csv");
        // The answer must be set up before the call, because the save dialog blocks the call until
        // it closes.
        whenDialogOpens(dialog => chooseFile(dialog, csv));
        call("outputDataWithCSVToolStripMenuItem_Click", null, EventArgs.Empty);

        // The file is written in Shift_JIS and has no header line, so only the two visible rows
        // appear.
        var lines = File.ReadAllLines(csv, Encoding.GetEncoding("Shift_JIS"));
        Assert.Equal(2, lines.Length);
        // Each line is quoted and joined with "," between fields. Stripping the outer quotes and
        // splitting on the inner separator gives field 1 as the character, 3 as the item, 11 as
        // the pattern and 12 as the roll.
        var fields = lines.Select(l => l.Trim('"').Split(new[] { "\",\"" }, StringSplitOptions.None)).ToList();
        Assert.Equal(new[] { "Aldo", "Buls" }, fields.Select(f => f[1]));
        // 値の中の " は "" にする
        Assert.Equal(new[] { "Hoop of \"\"War\"\"", "Velium Shard" }, fields.Select(f => f[3]));
        Assert.Equal(new[] { "必要", "/ran" }, fields.Select(f => f[11]));
        Assert.Equal(new[] { "55", "12" }, fields.Select(f => f[12]));
    }

    [Fact]
    public void FortuneIsTheSameTwiceInADay()
    {
        addLoot(today.AddHours(1), "Aldo", "Sword");
        addLoot(today.AddHours(2), "Buls", "Fang");
        showForm();
        var characters = field<ComboBox>("personalStatisticsComboBox");
        var fortune = field<Label>("uranaiLabel");

        characters.SelectedItem = "Aldo";
        Application.DoEvents();
        // The text is read after DoEvents, so the combo's change handler has run.
        string first = fortune.Text;
        characters.SelectedItem = "Buls";
        characters.SelectedItem = "Aldo";
        Application.DoEvents();
        Assert.NotEqual(string.Empty, first);
        Assert.Equal(first, fortune.Text);
        // A separate Uranai instance gives the same text for the same name on the same day, so the
        // label does not depend on the form's state.
        Assert.Equal(first, new Uranai().getUranaiText("Aldo"));
    }
}
