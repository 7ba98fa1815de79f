/*
 * Drives the chat tab of the main form from stored rows to what the grid shows. Each test stores
 * chat rows through the program's own ChatData.setDataToDB, builds the form with showForm, then
 * changes controls or calls private handlers by name. It then reads back the grid's text column,
 * the period and count labels, and the row colours. The constructor selects the chat tab and
 * empties the saved colour and channel lists before any form exists, so each test starts from the
 * same settings. The expected lists follow the order in which the rows were added, which is also
 * their time order.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EQ2LootManager;
using EQ2LootManager.EQ2LootManagerChatDBDataSetTableAdapters;
using EQ2LootManager.Properties;
using Xunit;

// チャットタブと翻訳
[Collection("Database")]
public class Form1ChatTabTests : Form1TestBase
{
    /// <summary>
    /// today places rows in the default single-day view. past is a fixed moment well away from
    /// today, so its rows appear only in an all-period view or a search over all chat.
    /// </summary>
    private static readonly DateTime today = DateTime.Today;
    private static readonly DateTime past = new DateTime(2011, 9, 17, 20, 0, 0);

    /// <summary>
    /// Shared by every addChat call in one test, so each row gets a distinct id, line number and
    /// line prefix. xUnit builds a new instance for each test, so the count starts again at 0.
    /// </summary>
    private int chatRow = 0;

    /// <summary>
    /// The control is looked up again on each use, so this works only after showForm has set form.
    /// </summary>
    private DataGridView grid { get { return field<DataGridView>("chatDataGridView"); } }

    /// <summary>
    /// Cells are converted with Convert.ToString, so an empty cell reads as an empty string rather
    /// than null.
    /// </summary>
    private System.Collections.Generic.List<string> texts { get { return cells(grid, "textChatDataGridViewTextBoxColumn"); } }

    public Form1ChatTabTests()
    {
        // This runs after the base constructor's resetSettings. Index 1 makes the form open on the
        // chat tab, so the chat grid is already filled when showForm returns.
        Settings.Default.mainTabSelectedIndex = 1;
        Settings.Default.chatColors = new StringCollection();
        Settings.Default.channelCheck = new StringCollection();
    }

    // チャットを1行入れる (ChatData.setDataToDB)
    private void addChat(DateTime at, string type, string fromName, string text, string toName = "", string channel = "")
    {
        // The counter goes up before use, so the first row of a test is numbered 1.
        chatRow++;
        // The raw line repeats the row number, the time and the text as a log line would. The last
        // argument is the plain text that the grid's text column shows and that the tests compare.
        new ChatData(at, "Antonica", "Antonica", chatRow.ToString(), type, channel, fromName, toName,
            "(" + chatRow + ")[" + at + "] " + text, "eq2log_Aldo.txt", chatRow, "", text)
            .setDataToDB(new ChatDataTableAdapter());
    }

    [Fact]
    public void DayChatShowsItsLinesWithTheTypeColours()
    {
        // Each entry is "TYPE,#colour" with the type in upper case. Say and Group rows get these
        // colours, while Guild has no entry. The row from yesterday stays out of the default view
        // of today.
        Settings.Default.chatColors = new StringCollection { "SAY,#FFC0C0", "GROUP,#C0FFC0" };
        addChat(today.AddHours(10), "Say", "Ryhino", "hi");
        addChat(today.AddHours(11), "Group", "Mia", "inc");
        addChat(today.AddHours(12), "Guild", "Khael", "gz");
        addChat(today.AddDays(-1).AddHours(12), "Say", "Ryhino", "yesterday");
        showForm();

        Assert.Equal(new[] { "hi", "inc", "gz" }, texts);
        // The period label joins the start and end dates with " ～ ". The default view covers today
        // only.
        Assert.Equal(today.ToShortDateString() + " ～ " + today.ToShortDateString(), field<Label>("chatPeriodLabel").Text);
        // The group box caption counts the rows shown: three here, because the row from yesterday
        // is left out.
        Assert.Equal("表示 3件", field<GroupBox>("groupBox8").Text);
        var colours = grid.Rows.Cast<DataGridViewRow>().Select(r =>
        {
            // Reading FormattedValue makes the grid format this cell, which raises CellFormatting
            // before the row's BackColor is read.
            var formatted = r.Cells["typeChatDataGridViewTextBoxColumn"].FormattedValue;
            return r.DefaultCellStyle.BackColor.ToArgb();
        });
        // The expected order follows the rows "hi", "inc" and "gz". The Guild row has no colour
        // entry and stays white.
        Assert.Equal(new[] { ColorTranslator.FromHtml("#FFC0C0").ToArgb(), ColorTranslator.FromHtml("#C0FFC0").ToArgb(), Color.White.ToArgb() },
            colours);
    }

    [Fact]
    public void SearchBySpeakerFindsTheirLinesOverAllChatOrWithinTheShownPeriod()
    {
        // This row lies outside today, so only the search over all chat can find it.
        addChat(past, "Say", "Ryhino", "old hello");
        addChat(today.AddHours(10), "Say", "Ryhino", "hi");
        addChat(today.AddHours(11), "Tell", "Mia", "psst", toName: "Aldo");
        showForm();
        var periodOnly = field<CheckBox>("periodChatSearchcCeckBox");
        field<TextBox>("chatSearchTextBox").Text = "Ryhino";

        // With the period check off, the search covers all stored chat. The period label then
        // widens from the earliest match to the latest.
        periodOnly.Checked = false;
        call("chatSearchButton_Click", null, EventArgs.Empty);
        Assert.Equal(new[] { "old hello", "hi" }, texts);
        Assert.Equal(past.ToShortDateString() + " ～ " + today.ToShortDateString(), field<Label>("chatPeriodLabel").Text);

        // 期間内のみ: 今日の表示の中だけ
        call("updateChatDataByDate", UpdateDataType.First);
        // After the reset, the shown period is today again. The period-only search therefore drops
        // the old row and keeps only today's line.
        periodOnly.Checked = true;
        call("chatSearchButton_Click", null, EventArgs.Empty);
        Assert.Equal(new[] { "hi" }, texts);
    }

    [Fact]
    public void EachTypeBoxHidesItsTypeAndACustomChannelsCheckHidesThatChannel()
    {
        // boxes and types are paired by index. Each box's control name is its entry followed by
        // "FilterCheckBox".
        var boxes = new[] { "say", "npcSay", "guild", "officer", "tell", "group", "raid", "ooc", "shout", "bg", "misc", "lfg" };
        var types = new[] { "Say", "NPC Say", "Guild", "Officer", "Tell", "Group", "Raid", "OOC", "Shout", "BG", "Misc", "LFG" };
        for (int i = 0; i < types.Length; i++)
        {
            // Rows are one minute apart in the same order as types, so the grid keeps that order.
            addChat(today.AddHours(1).AddMinutes(i), types[i], "Speaker", types[i] + " line");
        }
        // This row has a custom channel number. The channel list shows it by its type name,
        // "Auction".
        addChat(today.AddHours(2), "Auction", "Trader", "Auction line", channel: "10");
        showForm();
        // Twelve typed rows plus one channel row give 13.
        Assert.Equal(13, grid.Rows.Count);

        for (int i = 0; i < boxes.Length; i++)
        {
            var box = field<CheckBox>(boxes[i] + "FilterCheckBox");
            box.Checked = false;
            // Only one box is off at a time, because each one is checked again before the next.
            // Each box hides just its own type, and the channel row stays in every case.
            Assert.Equal(types.Where(t => t != types[i]).Select(t => t + " line").Concat(new[] { "Auction line" }), texts);
            box.Checked = true;
        }

        var channels = field<CheckedListBox>("customChannelFilterCheckedListBox");
        Assert.Equal(new[] { "Auction" }, channels.Items.Cast<string>());
        Assert.True(channels.GetItemChecked(0));
        channels.SetItemChecked(0, false);
        // Unchecking the only channel removes the Auction row and leaves the twelve typed lines.
        Assert.Equal(types.Select(t => t + " line"), texts);

        // チャンネルのチェックは保存され、表示しなおしても隠したまま
        call("updateChatDataByDate", UpdateDataType.First);
        // The unchecked state was saved, so after the reload the channel stays hidden and 12 rows
        // remain.
        Assert.False(channels.GetItemChecked(0));
        Assert.Equal(12, grid.Rows.Count);
    }

    [Fact]
    public void SpeakerTreeNarrowsTheGridBySpeakerAndReceiver()
    {
        addChat(today.AddHours(1), "Say", "Ryhino", "a");
        addChat(today.AddHours(2), "Tell", "Mia", "b", toName: "Aldo");
        addChat(today.AddHours(3), "Tell", "Aldo", "c", toName: "Mia");
        addChat(today.AddHours(4), "Say", "Mia", "d");
        showForm();
        var tree = field<TreeView>("chatFromTreeView");
        // Top nodes are speakers in alphabetical order, each with the number of rows it sent. "Mia
        // (2)" counts one Tell and one Say.
        Assert.Equal(new[] { "Aldo (1)", "Mia (2)", "Ryhino (1)" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));

        tree.SelectedNode = tree.Nodes["Mia"];
        // DoEvents lets the selection event run before the grid is read.
        Application.DoEvents();
        // A speaker node keeps the rows sent by that speaker, so rows "b" and "d" remain.
        Assert.Equal(new[] { "b", "d" }, texts);

        // A child node is a receiver under its sender. It narrows the grid to the single Tell
        // between the two, row "b".
        tree.SelectedNode = tree.Nodes["Mia"].Nodes["Aldo"];
        Application.DoEvents();
        Assert.Equal(new[] { "b" }, texts);
        Assert.Equal("表示 1件", field<GroupBox>("groupBox8").Text);
    }

    [Fact]
    public void DateCellDoubleClickShowsThirtyMinutesEitherSide()
    {
        // Offsets of -31, -25, 0, +29 and +31 minutes test the edges of the ±30 minute window
        // around "here". The first and last rows fall outside it.
        addChat(past.AddMinutes(-31), "Say", "Aldo", "too early");
        addChat(past.AddMinutes(-25), "Say", "Aldo", "before");
        addChat(past, "Say", "Aldo", "here");
        addChat(past.AddMinutes(29), "Say", "Aldo", "after");
        addChat(past.AddMinutes(31), "Say", "Aldo", "too late");
        showForm();
        // The rows are not from today, so the all-period view is needed before any of them can be
        // double-clicked.
        call("chatAllPeriodButton_Click", null, EventArgs.Empty);
        Assert.Equal(5, grid.Rows.Count);

        int column = grid.Columns["dateTimeChatDataGridViewTextBoxColumn"].Index;
        // The row index is found by text, so the double-click lands on "here" whatever its
        // position.
        call("chatDataGridView_CellDoubleClick", grid, new DataGridViewCellEventArgs(column, texts.IndexOf("here")));

        Assert.Equal(new[] { "before", "here", "after" }, texts);
        // The window's edges are shown as long times exactly 30 minutes before and after the
        // clicked row.
        Assert.Equal(past.AddMinutes(-30).ToLongTimeString(), field<Label>("chatStartTimePeriodLabel").Text);
        Assert.Equal(past.AddMinutes(30).ToLongTimeString(), field<Label>("chatEndTimePeriodLabel").Text);
    }

    [Fact]
    public void TranslationBoxShowsLatinLinesTranslatedWithTheirOriginalAndLeavesJapaneseLines()
    {
        // Two Latin-script lines and one Japanese line, with one of the Latin lines on the day
        // before today.
        addChat(today.AddHours(10), "Say", "Ryhino", "hello everyone, Ryhino here");
        addChat(today.AddHours(11), "Say", "Aldo", "こんばんは、皆さん");
        addChat(today.AddDays(-1).AddHours(12), "Say", "Mia", "good night all");
        showForm();
        var translation = field<CheckBox>("translationCheckBox");

        translation.Checked = true;
        // A translated cell holds "[翻訳] " with the translation, a newline, then "[原文] " with the
        // original. The Japanese line is left as it is.
        Assert.Equal(new[] { "[翻訳] こんにちは みなさん, Ryhino ここ\n[原文] hello everyone, Ryhino here", "こんばんは、皆さん" }, texts);

        translation.Checked = false;
        // Turning translation off brings back the stored text unchanged.
        Assert.Equal(new[] { "hello everyone, Ryhino here", "こんばんは、皆さん" }, texts);

        // 別の日を選んでも、その日の英語の行に翻訳が付く
        translation.Checked = true;
        // Translation stays on when SetDate moves the view to another day, so that day's Latin
        // line is translated too.
        field<MonthCalendar>("chatMonthCalendar").SetDate(today.AddDays(-1));
        Assert.Equal(new[] { "[翻訳] 良い 夜 全員\n[原文] good night all" }, texts);
    }
}
