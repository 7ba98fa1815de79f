/*
 * Checks conditions written to and read back from the XML condition file, copying and removing
 * them, Utility.sanitize, and the condition window SelectConditionsForm. The constructor makes a
 * fresh temp folder, points the AppDomain data DataDirectory and
 * Settings.Default.conditionFilePath into it and creates the databases there; Dispose undoes those
 * steps and deletes the folder. The window test sets private controls by reflection and clicks
 * buttons as a user would, then reads the saved file through a new ConditionSet.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EQ2LootManager;
using EQ2LootManager.EQ2LootManagerDBDataSetTableAdapters;
using Xunit;

// Settings.Default.conditionFilePath と DataDirectory を変えるので "Database" コレクションに入れる
[Collection("Database")]
public class ConditionTests : IDisposable
{
    /// <summary>
    /// The "N" format gives 32 hex digits with no hyphens, so each test instance gets its own
    /// folder.
    /// </summary>
    private readonly string directory = Path.Combine(Path.GetTempPath(), "eq2cond-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// Settings.Default is shared by the whole process, so the old path is kept for Dispose to put
    /// back.
    /// </summary>
    private readonly string savedConditionFilePath = EQ2LootManager.Properties.Settings.Default.conditionFilePath;
    private string conditionFile { get { return Path.Combine(directory, "抽出条件.xml"); } }

    public ConditionTests()
    {
        Directory.CreateDirectory(directory);
        // ApplicationDeployment.DataDirectory reads this AppDomain value, so the databases are
        // looked for in the temp folder.
        AppDomain.CurrentDomain.SetData("DataDirectory", directory);
        DatabaseSchema.createDatabasesIfMissing();
        EQ2LootManager.Properties.Settings.Default.conditionFilePath = conditionFile;
    }

    public void Dispose()
    {
        EQ2LootManager.Properties.Settings.Default.conditionFilePath = savedConditionFilePath;
        // With the value cleared, ApplicationDeployment.DataDirectory falls back to the
        // application's base folder.
        AppDomain.CurrentDomain.SetData("DataDirectory", null);
        // true deletes the folder with the condition file and the database files in it.
        Directory.Delete(directory, true);
    }

    private static T control<T>(Form form, string name)
    {
        // Reads a private instance field by name; a wrong name makes GetField give null and
        // GetValue then throws NullReferenceException.
        return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    [Fact]
    public void SerializedConditionsComeBackIntoANewSet()
    {
        var hunt = new Condition();
        // The 17th is saved as a plain date but comes back as 23:59:59 that day, as checked below.
        hunt.setPeriod("日付を指定", new DateTime(2011, 9, 10), new DateTime(2011, 9, 17), false);
        hunt.addDayOfWeek("土");
        hunt.addDayOfWeek("日");
        hunt.addCharacter("Aldo");
        hunt.addPlace("Antonica");
        hunt.addFrom("Zylphax");
        hunt.addItemName("Hoop of War");
        hunt.addFilterCheck("Treasure Chest");
        hunt.addFilterCheck("必要");
        var month = new Condition();
        month.setPeriod("今月");
        var since = new Condition();
        // With the end fixed to today, the empty end date is ignored and reading gives today at
        // 23:59:59.
        since.setPeriod("日付を指定", new DateTime(2011, 9, 10), new DateTime(), true);
        var set = new ConditionSet();
        set.add("狩り", hunt);
        set.add("今月分", month);
        set.add("以降", since);
        set.add("期間なし", new Condition());
        set.serialize();
        // 前に保存したファイルとして、今日の年の日付を昔 (2012年) に書き換える
        DateTime today = DateTime.Today;
        // Every element whose text starts with today's year, such as the stored dates of 今月, now
        // looks as if saved years earlier; the 2011 dates do not match and stay.
        File.WriteAllText(conditionFile, File.ReadAllText(conditionFile).Replace(">" + today.Year + "-", ">2012-"));

        var read = new ConditionSet();
        read.deserialize();
        // Keys come back in the order they were added.
        Assert.Equal(new[] { "狩り", "今月分", "以降", "期間なし" }, read.getKeys());
        Condition c = read.getCondition("狩り");
        Assert.Equal("狩り", c.key);
        Assert.Equal(new object[] { "日付を指定", new DateTime(2011, 9, 10), new DateTime(2011, 9, 17, 23, 59, 59), false },
            new object[] { c.getPeriod().pattern, c.getPeriod().startDate, c.getPeriod().endDate, c.getPeriod().fixedEndToToday });
        Assert.Equal(new[] { "土", "日" }, c.dayOfWeek);
        // The four lists are joined in the order character, place, from, item, each holding one
        // name.
        Assert.Equal(new[] { "Aldo", "Antonica", "Zylphax", "Hoop of War" }, c.character.Concat(c.place).Concat(c.from).Concat(c.item));
        Assert.Equal(new[] { "Treasure Chest", "必要" }, c.filterCheck);
        // 今月は読んだ日の月、終了日を必ず今日にする条件は今日で終わる
        Assert.Equal(new DateTime(today.Year, today.Month, 1), read.getCondition("今月分").getPeriod().startDate);
        Assert.Equal(new DateTime(today.Year, today.Month, DateTime.DaysInMonth(today.Year, today.Month), 23, 59, 59),
            read.getCondition("今月分").getPeriod().endDate);
        Assert.Equal(new DateTime(2011, 9, 10), read.getCondition("以降").getPeriod().startDate);
        Assert.Equal(today.AddHours(23).AddMinutes(59).AddSeconds(59), read.getCondition("以降").getPeriod().endDate);
        // A condition with no period gives null, while its lists are empty rather than null.
        Assert.Null(read.getCondition("期間なし").getPeriod());
        Assert.Empty(read.getCondition("期間なし").character);
    }

    [Fact]
    public void CopyMakesAnIndependentKeyAndRemoveDropsTheSavedOne()
    {
        var hunt = new Condition();
        hunt.addCharacter("Aldo");
        var set = new ConditionSet();
        set.add("狩り", hunt);
        // The first copy gets コピー狩り; the second finds that name taken and gives コピーコピー狩り.
        Assert.True(set.copy("狩り"));
        Assert.True(set.copy("狩り"));
        Assert.Equal(new[] { "狩り", "コピー狩り", "コピーコピー狩り" }, set.getKeys());
        // Adding to one copy leaves the original and the other copy unchanged.
        set.getCondition("コピー狩り").addCharacter("Buls");
        Assert.Equal(new[] { "Aldo" }, hunt.character);
        Assert.Equal(new[] { "Aldo" }, set.getCondition("コピーコピー狩り").character);
        set.serialize();

        // The file is written again after the remove, so the new set reads only the two names
        // left.
        Assert.True(set.remove("コピー狩り"));
        set.serialize();
        var read = new ConditionSet();
        read.deserialize();
        Assert.Equal(new[] { "狩り", "コピーコピー狩り" }, read.getKeys());
    }

    [Fact]
    public void SanitizeTrimsAndDropsWhatXmlCannotHold()
    {
        Assert.Equal(string.Empty, Utility.sanitize(" \t "));
        // The control character and U+FFFE are dropped and the ends trimmed, keeping the inner
        // space.
        Assert.Equal("Aldo 狩り", Utility.sanitize(" Aldo\u0001 狩り\uFFFE "));
        // サロゲートペアは残し、片割れだけのものは除く
        Assert.Equal("𩸽", Utility.sanitize("\uDC00𩸽\uD800"));
    }

    [Fact]
    public void ConditionsWindowSavesTheChosenConditionAndLoadsItBack()
    {
        // A stored row for Buls gives loadCharacterButton a name to load from the database.
        new LootItemData("1316290652", @"\aITEM 1 2:Hoop of War\/a", "Hoop of War", "Antonica", "1.00, 2.00, 3.00", "Zylphax", "Treasure Chest",
            "Buls", "", new DateTime(2011, 9, 17, 20, 0, 0), "line 1", "Hoop of War", "Antonica", "Zylphax", "クジ引き", "eq2log_Buls.txt", 1, "", "id-1")
            .setDataToDB(new LootDataTableAdapter(), "必要", 55);
        // 条件ファイルが無いと画面を開くときにメッセージが出るので、空の条件を保存しておく
        new ConditionSet().serialize();

        using (var form = new SelectConditionsForm(""))
        {
            form.Show();
            // Saved under 狩り, so the spaces around the typed name are trimmed.
            control<ComboBox>(form, "conditionsComboBox").Text = " 狩り ";
            control<CheckBox>(form, "enableDateCheckBox").Checked = true;
            control<RadioButton>(form, "specifiedDateRadioButton").Checked = true;
            control<DateTimePicker>(form, "startDateTimePicker").Value = new DateTime(2011, 9, 10);
            control<DateTimePicker>(form, "endDateTimePicker").Value = new DateTime(2011, 9, 17);
            // Pressing this from the starting state leaves no day checked, so only Saturday is
            // saved.
            control<Button>(form, "allDayOfWeekCheckButton").PerformClick();
            control<CheckBox>(form, "saturdayCheckBox").Checked = true;
            // キャラクタは DB から読み込んだものと、手で足したもの
            control<CheckBox>(form, "enableCharacterCheckBox").Checked = true;
            control<Button>(form, "loadCharacterButton").PerformClick();
            control<TextBox>(form, "addCharacterTextBox").Text = " Aldo ";
            control<Button>(form, "addCharacterButton").PerformClick();
            // Both the loaded Buls and the typed Aldo end checked, while the filter button below
            // leaves only 必要.
            control<Button>(form, "allcharacterCheckButton").PerformClick();
            control<Button>(form, "allFiltersCheckButton").PerformClick();
            control<CheckBox>(form, "needCheckBox").Checked = true;
            control<Button>(form, "saveConditionButton").PerformClick();
            control<ComboBox>(form, "conditionsComboBox").Text = "今週分";
            control<RadioButton>(form, "thisWeekRadioButton").Checked = true;
            control<Button>(form, "saveConditionButton").PerformClick();
            control<ComboBox>(form, "conditionsComboBox").Text = "今日まで";
            control<RadioButton>(form, "specifiedDateRadioButton").Checked = true;
            control<CheckBox>(form, "fixedEndToTodayCheckBox").Checked = true;
            control<Button>(form, "saveConditionButton").PerformClick();
            // The combo box lists the three names in the order they were saved.
            Assert.Equal(new object[] { "狩り", "今週分", "今日まで" }, control<ComboBox>(form, "conditionsComboBox").Items.Cast<object>());
        }

        var saved = new ConditionSet();
        saved.deserialize();
        Condition c = saved.getCondition("狩り");
        Assert.Equal("日付を指定", c.getPeriod().pattern);
        // The name loaded from the database comes first, the typed one after.
        Assert.Equal(new[] { "Buls", "Aldo" }, c.character);
        Assert.Equal(new[] { "土" }, c.dayOfWeek);
        Assert.Equal(new[] { "必要" }, c.filterCheck);
        // Places were never enabled, so the list is empty.
        Assert.Empty(c.place);

        using (var form = new SelectConditionsForm("狩り"))
        {
            form.Show();
            Assert.True(control<CheckBox>(form, "enableDateCheckBox").Checked);
            Assert.True(control<RadioButton>(form, "specifiedDateRadioButton").Checked);
            // Date drops any time of day the picker holds.
            Assert.Equal(new DateTime(2011, 9, 10), control<DateTimePicker>(form, "startDateTimePicker").Value.Date);
            Assert.Equal(new DateTime(2011, 9, 17), control<DateTimePicker>(form, "endDateTimePicker").Value.Date);
            Assert.Equal(new[] { true, false }, new[] { "saturdayCheckBox", "sundayCheckBox" }.Select(n => control<CheckBox>(form, n).Checked));
            Assert.Equal(new[] { true, false }, new[] { "needCheckBox", "greedCheckBox" }.Select(n => control<CheckBox>(form, n).Checked));
            var characters = control<CheckedListBox>(form, "characterCheckedListBox");
            Assert.Equal(new object[] { "Buls", "Aldo" }, characters.CheckedItems.Cast<object>());
            Assert.False(control<CheckBox>(form, "enablePlaceCheckBox").Checked);
            // 読み込んだ項目も、追加の欄に打った文字で絞り込める
            control<TextBox>(form, "addCharacterTextBox").Text = "al";
            Assert.Equal(new object[] { "Aldo" }, characters.CheckedItems.Cast<object>());
            control<TextBox>(form, "addCharacterTextBox").Text = "";
            Assert.Equal(new object[] { "Buls", "Aldo" }, characters.CheckedItems.Cast<object>());
            // 別の期間の条件を選ぶと、その期間のラジオボタンにチェックが付く
            control<ComboBox>(form, "conditionsComboBox").SelectedItem = "今週分";
            Assert.True(control<RadioButton>(form, "thisWeekRadioButton").Checked);
            // 終了日を今日に固定した条件の後に、固定しない条件を選ぶと、固定が外れて終了日が戻る
            control<ComboBox>(form, "conditionsComboBox").SelectedItem = "今日まで";
            // Choosing a condition fixed to today disables the end picker; choosing 狩り afterwards
            // enables it again and restores its own end date.
            Assert.False(control<DateTimePicker>(form, "endDateTimePicker").Enabled);
            control<ComboBox>(form, "conditionsComboBox").SelectedItem = "狩り";
            Assert.False(control<CheckBox>(form, "fixedEndToTodayCheckBox").Checked);
            Assert.True(control<DateTimePicker>(form, "endDateTimePicker").Enabled);
            Assert.Equal(new DateTime(2011, 9, 17), control<DateTimePicker>(form, "endDateTimePicker").Value.Date);
        }
    }
}
