/*
 * Declares the state of the main window class: the WinForms controls of a loot view and a chat
 * view, and the BindingSource and table adapter fields that join them to two typed DataSets. Each
 * view has a month calendar, tree views on a tab control, a DataGridViewExtend grid, a search box
 * and filter check boxes. The SQL WHERE fragments for the filter boxes sit in paired string arrays
 * of equal length, so one index reaches both a condition and its matching name test. Cache tables,
 * last node paths, saved line, caret and scroll positions, and ignore flags carry each view's
 * state between refreshes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.Media;
using System.Deployment.Application;

namespace EQ2LootManager
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Declared with no initializer, so it is null until the form's setup code assigns it. The
        /// same holds for every control field declared after it, so none of them can be touched
        /// before that setup has run.
        /// </summary>
        private IContainer components;
        private ToolStripMenuItem FileToolStripMenuItem;
        private ToolStripMenuItem OpenFileToolStripMenuItem;
        private MenuStrip menuStrip2;
        private SplitContainer splitContainer1;
        private BindingSource eQ2LootManagerDBDataSetBindingSource;
        /// <summary>
        /// Typed DataSet for loot records. The adapters declared for it are typed to its LootData
        /// and LottoData tables, while chat records go to the separate EQ2LootManagerChatDBDataSet
        /// declared further down, so a query or schema change on one side does not carry over to
        /// the other.
        /// </summary>
        private EQ2LootManagerDBDataSet eQ2LootManagerDBDataSet;
        private BindingSource lootDataBindingSource;
        private EQ2LootManager.EQ2LootManagerDBDataSetTableAdapters.LootDataTableAdapter lootDataTableAdapter;
        /// <summary>
        /// Calendar for the loot view. The flag isIgnoringByLootCalendarChanged starts false, so
        /// refreshes caused by calendar changes are not suppressed until code sets it.
        /// stopUpdateLootByCalendarCheckBox, declared further down, is the check box for the same
        /// concern.
        /// </summary>
        private MonthCalendar LootMonthCalendar;
        private Label lootPeriodLabel;
        /// <summary>
        /// Holds four pages and four tree views, declared next. The tree fields are numbered apart
        /// from the pages, and treeView3 and treeView4 come after tabPage4, so field order does not
        /// show which page holds which tree.
        /// </summary>
        private TabControl lootTreeViewTabControl;
        private TabPage tabPage1;
        private TreeView treeView1;
        private TabPage tabPage2;
        private TreeView treeView2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TreeView treeView3;
        private TreeView treeView4;
        private Button button1;
        private GroupBox groupBox1;
        /// <summary>
        /// checkBox1 to checkBox14 are named only by number. The lists lootFilterCheckBox and
        /// lootLikeFilterCheckBox start null, so these declarations do not fix which WHERE fragment
        /// a numbered box stands for; that depends on how those lists are filled.
        /// </summary>
        private CheckBox checkBox5;
        private CheckBox checkBox4;
        private CheckBox checkBox3;
        private CheckBox checkBox2;
        private CheckBox checkBox1;
        private TextBox lootSearchTextBox;
        private CheckBox checkBox6;
        /// <summary>
        /// In checkBoxLootFilter the sixth fragment excludes the five lootPattern values named
        /// before it. Adding a new pattern value means adding its own fragment and also extending
        /// that exclusion. Otherwise rows with the new value fall under the sixth, catch-all
        /// condition. Inserting a fragment also shifts every later index in the paired arrays.
        /// </summary>
        private Button lootSearchButton;
        private CheckBox checkBox7;
        /// <summary>
        /// Manager type generated in the loot DataSet's adapter namespace. The chat DataSet
        /// declares only its own ChatDataTableAdapter and no manager, so chat saves cannot go
        /// through this field.
        /// </summary>
        private EQ2LootManager.EQ2LootManagerDBDataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private ToolStripMenuItem ログ監視ToolStripMenuItem;
        /// <summary>
        /// Log watching menu. logFileWatcher holds the EQ2LogFileWatcher and watchingFileName the
        /// watched file's name; both are null at start. watchingFileNameToolStripStatusLabel in
        /// statusStrip1 is the label whose name ties it to that file name.
        /// </summary>
        private ToolStripMenuItem WatchLogToolStripMenuItem;
        private ToolStripMenuItem lootAutoUpdateToolStripMenuItem;
        private ToolStripMenuItem SelectLogFolderToolStripMenuItem;
        private FolderBrowserDialog folderBrowserDialog1;
        private FolderBrowserDialog logFileFolderBrowserDialog;
        private OpenFileDialog openFileDialog;
        private Button renewButton;
        private ToolStripMenuItem lootAutoUpdateOverNumToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem EndToolStripMenuItem;
        private ToolStripMenuItem データベースToolStripMenuItem;
        private ToolStripMenuItem PrintDBPathToolStripMenuItem;
        private ToolStripMenuItem ClerDBToolStripMenuItem;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel watchingFileNameToolStripStatusLabel;
        private ToolStripMenuItem showWatchDiceFormToolStripMenuItem;
        /// <summary>
        /// watchDiceForm is declared as a WatchDiceForm and starts null. Code that reaches the dice
        /// log form from these menu items must allow for it not having been created yet. A modeless
        /// WinForms form that the user closes is disposed and cannot be shown again.
        /// </summary>
        private ToolStripMenuItem diceLogFormAlwaysOnTopToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Going by their items, the loot grid's context menus are grouped by column kind: item
        /// name, date and time, place, and source. They offer copy entries, searches on outside
        /// sites, and searches that carry a value into the loot or chat view.
        /// </summary>
        private ContextMenuStrip itemNameContextMenuStrip;
        private ToolStripMenuItem CopyItemLinkToolStripMenuItem;
        private ToolStripMenuItem searchItemNameByEQ2ZAMToolStripMenuItem;
        private ToolStripMenuItem CopyItemInEnglishToolStripMenuItem;
        private ToolStripMenuItem CopyItemInJapanseToolStripMenuItem;
        private ContextMenuStrip dateTimeContextMenuStrip;
        private ToolStripMenuItem CopyLogLineToolStripMenuItem;
        private ContextMenuStrip placeContextMenuStrip;
        private ToolStripMenuItem CopyPlaceNameInEnglishToolStripMenuItem;
        private ToolStripMenuItem CopyPlaceNameToolStripMenuItem;
        private ContextMenuStrip fromContextMenuStrip;
        private ToolStripMenuItem CopyFromInEnglishToolStripMenuItem;
        private ToolStripMenuItem CopyFromToolStripMenuItem;
        private ToolStripMenuItem searchFromByEQ2ZAMToolStripMenuItem;
        private ToolStripMenuItem searchPlaceNameByEQ2ZAMToolStripMenuItem;
        private ToolStripMenuItem CopyCoordinatesToolStripMenuItem;
        private ToolStripMenuItem InfoToolStripMenuItem;
        private ToolStripMenuItem OpenWebToolStripMenuItem;
        private ToolStripMenuItem UpdateNewsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem searchItemNameByEQ2WikiToolStripMenuItem;
        private ToolStripMenuItem searchItemNameByEQ2WikijpToolStripMenuItem;
        private ToolStripMenuItem searchItemNameByEQ2WikijpENToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem searchFromByEQ2WikiToolStripMenuItem;
        private ToolStripMenuItem searchFromByEQ2WikijpToolStripMenuItem;
        private ToolStripMenuItem searchFromByEQ2WikijpENToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem searchPlaceNameByEQ2WikiToolStripMenuItem;
        private ToolStripMenuItem searchPlaceNameByEQ2WikijpToolStripMenuItem;
        private ToolStripMenuItem searchPlaceNameByEQ2WikijpENToolStripMenuItem;
        /// <summary>
        /// LottoData gets its own BindingSource and table adapter, separate from LootData. The two
        /// tables can be bound and filled independently, although both belong to the same loot
        /// DataSet instance.
        /// </summary>
        private BindingSource lottoDataBindingSource;
        private EQ2LootManager.EQ2LootManagerDBDataSetTableAdapters.LottoDataTableAdapter lottoDataTableAdapter;
        private SplitContainer splitContainer2;
        private CheckBox checkBox8;
        private CheckBox checkBox9;
        private CheckBox checkBox10;
        private CheckBox checkBox11;
        private CheckBox checkBox12;
        private SplitContainer splitContainer3;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Button allCheckLootFilterButton;
        private TabControl tabControl2;
        private TabPage tabPage6;
        private GroupBox groupBox6;
        /// <summary>
        /// Statistics labels for ran, nbg, greed and need: counts and averages in this group, then
        /// win counts and rates, then participation counts and rates. The win group also has
        /// byeWinNumLabel, and its count labels do not match its rate labels one for one.
        /// </summary>
        private Label ranNumLabel;
        private Label nbgNumLabel;
        private Label nbgAverageLabel;
        private Label greedNumLabel;
        private Label greedAverageLabel;
        private Label needNumLabel;
        private Label needAverageLabel;
        private Label ranAverageLabel;
        private Label label46;
        private Label label51;
        private Label label48;
        private Label label49;
        private GroupBox groupBox5;
        private Label needWinNumLabel;
        private Label ranWinNumLabel;
        private Label greedWinNumLabel;
        private Label label42;
        private Label byeWinNumLabel;
        private Label label41;
        private Label label40;
        private Label nbgWinRateLabel;
        private Label label39;
        private Label greedWinRateLabel;
        private Label ranWinRateLabel;
        private Label needWinRateLabel;
        private GroupBox groupBox4;
        private Label needParticipateNumLabel;
        private Label greedParticipateNumLabel;
        private Label nbgParticipateNumLabel;
        private Label ranParticipateNumLabel;
        private Label nbgParticipateRateLabel;
        private Label greedParticipateRateLabel;
        private Label needParticipateRateLabel;
        private Label ranParticipateRateLabel;
        private Label label22;
        private Label label21;
        private Label label20;
        private Label label3;
        private ComboBox personalStatisticsComboBox;
        private TabPage tabPage8;
        private Label label17;
        private Label label6;
        private Label label2;
        private Label label14;
        private Label label15;
        private Label label13;
        private Label label19;
        private Label label5;
        private Label label10;
        private Label label8;
        private Label totalDataNumLabel;
        private Label label12;
        private Label label11;
        private Label label4;
        private Label label16;
        private Label label9;
        private Label uranaiLabel;
        private Button showSelectConditionFormButton;
        private Button selectConditionButton;
        private ComboBox conditionComboBox;
        private ToolStripMenuItem clearWindowPositionToolStripMenuItem;
        private ToolStripMenuItem outputDataWithCSVToolStripMenuItem;
        private SaveFileDialog saveCSVFileDialog;
        /// <summary>
        /// The chat view declares the same pair of tree options, chatTreeItemCountCheckBox and
        /// chatSecondTreeItemCheckBox. A change to how one view builds its trees has a matching
        /// control on the other side.
        /// </summary>
        private CheckBox lootTreeItemCountCheckBox;
        private CheckBox lootSecondTreeItemCheckBox;
        /// <summary>
        /// Loot grid of type DataGridViewExtend, not a plain DataGridView field. The loot column
        /// fields from dateTimeDataGridViewTextBoxColumn to logLineDataGridViewTextBoxColumn carry
        /// no Chat marker in their names. That marker is what tells them apart from the chat grid's
        /// columns.
        /// </summary>
        private DataGridViewExtend lootDataGridView;
        private ToolStripMenuItem optionToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private TabControl mainTabControl;
        private TabPage tabPage5;
        private TabPage tabPage7;
        private SplitContainer splitContainer4;
        private SplitContainer splitContainer5;
        private CheckBox chatSecondTreeItemCheckBox;
        private CheckBox chatTreeItemCountCheckBox;
        private MonthCalendar chatMonthCalendar;
        private SplitContainer splitContainer6;
        private DataGridViewExtend chatDataGridView;
        private GroupBox groupBox7;
        private Button chatSearchButton;
        private TextBox chatSearchTextBox;
        private GroupBox groupBox8;
        private Button renewChatButton;
        private Label chatPeriodLabel;
        private Button chatAllPeriodButton;
        private GroupBox groupBox12;
        private Button allCheckChatFilterButton;
        /// <summary>
        /// Twelve type filter boxes are declared here, counting shoutFilterCheckBox further down,
        /// and checkBoxChatFilter has twelve type fragments. The boxes are declared in a different
        /// order from that array, so field order does not show which fragment a box selects.
        /// </summary>
        private CheckBox oocFilterCheckBox;
        private CheckBox miscFilterCheckBox;
        private CheckBox tellFilterCheckBox;
        private CheckBox bgFilterCheckBox;
        private CheckBox groupFilterCheckBox;
        private CheckBox lfgFilterCheckBox;
        private CheckBox officerFilterCheckBox;
        private CheckBox guildFilterCheckBox;
        private CheckBox raidFilterCheckBox;
        private CheckBox npcSayFilterCheckBox;
        private CheckBox sayFilterCheckBox;
        /// <summary>
        /// Chat records use their own typed DataSet, BindingSource and ChatDataTableAdapter.
        /// chatDataTableCache is typed to this DataSet's ChatDataDataTable, not to the loot one.
        /// </summary>
        private BindingSource chatDataBindingSource;
        private EQ2LootManagerChatDBDataSet eQ2LootManagerChatDBDataSet;
        private EQ2LootManager.EQ2LootManagerChatDBDataSetTableAdapters.ChatDataTableAdapter chatDataTableAdapter;
        private ContextMenuStrip typeChatDGVContextMenuStrip;
        private ToolStripMenuItem colorToolStripMenuItem;
        /// <summary>
        /// Row colors go into chatRowColors, a string-keyed Color map that starts null. A lookup
        /// before the map is created throws NullReferenceException, and its indexer throws
        /// KeyNotFoundException for a missing key. clearChatTypeColorToolStripMenuItem is declared
        /// further down next to this color entry.
        /// </summary>
        private ColorDialog colorDialog1;
        /// <summary>
        /// Chat trees come in three pages: from, to and zone. lastSelectedChatNodePath, which
        /// starts null, is the chat counterpart of lastSelectedLootNodePath. The two views keep
        /// their tree selections apart.
        /// </summary>
        private TabControl chatTreeViewTabControl;
        private TabPage chatFromTabPage;
        private TreeView chatFromTreeView;
        private TabPage chatToTabPage;
        private TreeView chatToTreeView;
        private TabPage chatZoneTabPage;
        private TreeView chatZoneTreeView;
        private ContextMenuStrip chatDateTimeContextMenuStrip;
        private ToolStripMenuItem toolStripMenuItem2;
        private CheckBox shoutFilterCheckBox;
        private ToolStripMenuItem chatAutoUpdateToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem chatAutoUpdatePeriodToolStripMenuItem;
        private ToolStripMenuItem chatAutoUpdateOvernumToolStripMenuItem;
        private Label chatStartTimePeriodLabel;
        private Label chatEndTimePeriodLabel;
        private CheckBox stopUpdateLootByCalendarCheckBox;
        private CheckBox stopUpdateChatByCalendarCheckBox;
        private ContextMenuStrip chatTextContextMenuStrip;
        private ToolStripMenuItem copyChatTextToolStripMenuItem;
        /// <summary>
        /// Custom channels are listed in a CheckedListBox, not in fixed check boxes, so their count
        /// is not set by these declarations. channelChecked, a string-to-bool map that starts null,
        /// is the field for their checked state.
        /// </summary>
        private CheckedListBox customChannelFilterCheckedListBox;
        private CheckBox periodChatSearchcCeckBox;
        private ContextMenuStrip chatZoneContextMenuStrip;
        private ContextMenuStrip fromNameContextMenuStrip;
        private ContextMenuStrip toNameContextMenuStrip;
        private ToolStripMenuItem fiveMinutesChatSearchToolStripMenuItem;
        private ToolStripMenuItem chatToNameSearchToChatToolStripMenuItem;
        private ToolStripMenuItem chatToNameSearchToLootToolStripMenuItem;
        private ToolStripMenuItem chatZoneSearchToChatToolStripMenuItem;
        private ToolStripMenuItem chatZoneSearchToLootToolStripMenuItem;
        private ToolStripMenuItem chatFromNameSearchToChatToolStripMenuItem;
        private ToolStripMenuItem chatFromNameSearchToLootToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem lootFromSearchToLootToolStripMenuItem;
        private ToolStripMenuItem lootFromSearchToChatToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem lootPlaceSearchToLootToolStripMenuItem;
        private ToolStripMenuItem lootPlaceSearchToChatToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem lootDateTimeSearchToChatToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem tenMinutesChatSearchToolStripMenuItem;
        private ToolStripMenuItem thirtyMinutesChatSearchToolStripMenuItem;
        private ContextMenuStrip characterLootContextMenuStrip;
        private ToolStripMenuItem characterLootSearchToLootToolStripMenuItem;
        private ToolStripMenuItem characterLootSearchToChatToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem itemLootSearchToLootToolStripMenuItem;
        private ToolStripMenuItem itemLootSearchToChatToolStripMenuItem;
        private DataGridViewTextBoxColumn dateTimeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn itemIDDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn characterNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn itemLinkDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn itemNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn itemNameByEnglishDataGridViewTextBoxColumn;
        /// <summary>
        /// A button column among text columns. Clicks on a DataGridViewButtonColumn cell are raised
        /// through the grid's CellContentClick and CellClick events, not by the column, so the
        /// action for ItemLinkButton and CoordinatesButton belongs in grid handlers.
        /// </summary>
        private DataGridViewButtonColumn ItemLinkButton;
        private DataGridViewTextBoxColumn placeNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn placeNameByEnglishDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fromDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fromByEnglishDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn coordinatesDataGridViewTextBoxColumn;
        private DataGridViewButtonColumn CoordinatesButton;
        /// <summary>
        /// rank does not follow the DataGridViewTextBoxColumn naming of the other loot columns, so
        /// a search for column fields by that suffix misses it.
        /// </summary>
        private DataGridViewTextBoxColumn rank;
        private DataGridViewTextBoxColumn lootPatternDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn rollDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn logLineDataGridViewTextBoxColumn;
        private ToolStripMenuItem clearChatTypeColorToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem dateTimeChatSearchToLootToolStripMenuItem;
        /// <summary>
        /// Chat view option. translatedDictionary, a string-to-string map declared further down,
        /// starts null, so any translation lookup must run only after it is created.
        /// </summary>
        private CheckBox translationCheckBox;
        private DataGridViewTextBoxColumn dateTimeChatDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn zoneChatDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn zoneByEnglishChatDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn idChatDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn typeChatDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn channelChatDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fromNameChatDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn toNameChatDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn logLineChatDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fileNameChatDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn rowChatDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn commentChatDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn textChatDataGridViewTextBoxColumn;
        private ToolStripMenuItem showWatchingChatToolStripMenuItem;
        private CheckBox checkBox13;
        private CheckBox checkBox14;
        private Label label23;
        private Label label18;
        private Label label7;
        private Label label1;

        /// <summary>
        /// No access modifier is given, so in C# these fields are private like the rest. Loot and
        /// chat each have their own ViewCondition, both null until assigned, so the two views'
        /// conditions never share one instance by default.
        /// </summary>
        ViewCondition lootViewCondition = null;
        ViewCondition chatViewCondition = null;

        // チェックボックスフィルターの、SELECT文のWHEREに指定する文字列
        private string[] checkBoxLootFilter = { "lootPattern = '獲得'",
                                                "lootPattern = '入手情報'",
                                                "lootPattern = '入手情報2'",
                                                "lootPattern = 'ハ!!'",
                                                "lootPattern = 'メモ'",
                                                "lootPattern <> '獲得' AND lootPattern <> '入手情報' AND lootPattern <> '入手情報2' AND lootPattern <> 'ハ!!' AND lootPattern <> 'メモ'"
                                              };

        // SELECT文のWHEREに指定する文字列で、アイテム名を指定する必要があるもの
        private string[] checkBoxLootFilterExpression = { "itemName = @p1",
                                                          "itemName = @p1",
                                                          "itemName = @p1",
                                                          "itemName = @p1",
                                                          "itemName = @p1",
                                                          "itemName <> @p1"
                                                        };

        // チェックボックスフィルターの、SELECT文のWHEREに指定する文字列 Like指定
        private string[] checkBoxLootLikeFilter = { "lootPattern LIKE @p1",
                                                    "lootPattern LIKE @p1",
                                                    "lootPattern LIKE @p1",
                                                    "lootPattern LIKE @p1",
                                                    "lootPattern LIKE @p1",
                                                    "lootPattern NOT LIKE @p1",
                                                    "itemName LIKE @p2",
                                                    "itemName LIKE @p2",
                                                    "itemName LIKE @p2",
                                                    "itemName LIKE @p2",
                                                    "itemName LIKE @p2",
                                                    "itemName NOT LIKE @p2"
                                                  };

        // SELECT文のWHEREに指定する文字列で、ギルドログ、レイドログの発言者名を指定する必要があるもの Like指定
        private string[] checkBoxLootFilterLikeExpression = { "characterName = @p1",
                                                              "characterName = @p1",
                                                              "characterName = @p1",
                                                              "characterName = @p1",
                                                              "characterName = @p1",
                                                              "characterName <> @p1",
                                                              "itemName = @p2",
                                                              "itemName = @p2",
                                                              "itemName = @p2",
                                                              "itemName = @p2",
                                                              "itemName = @p2",
                                                              "itemName <> @p2",
                                                            };

        // チェックボックスループフィルターList
        private List<CheckBox> lootFilterCheckBox = null;

        // チェックボックスループフィルター Like指定List
        private List<CheckBox> lootLikeFilterCheckBox = null;

        // チェックボックスのON、OFFによるWHEREの文字列生成
        private string expressionByLootFilterCheckBox = null;

        // チェックボックスのON、OFFによるLikeWHEREの文字列生成
        private string expressionByLootLikeFilterCheckBox = null;

        // ダイスログ監視
        private EQ2LogFileWatcher logFileWatcher = null;

        // 監視中のファイル名
        private string watchingFileName = null;

        // ダイスログフォーム
        private WatchDiceForm watchDiceForm = null;

        // ソートのためのDatatableキャッシュ
        private EQ2LootManagerDBDataSet.LootDataDataTable lootDataTableCache = null;

        // 最後に選択した最終ノードのパス文字列
        private string lastSelectedLootNodePath = null;

        // 条件設定ファイルのクラスの定義(ゲーム毎に必要)
        private ConditionSet conditionSet = null;

        // ログデータのカレンダー変更による更新を無視するかどうか
        private bool isIgnoringByLootCalendarChanged = false;

        // 終了処理を済ませたかどうか
        private bool applicationClosed = false;

        // ログデータの文字列とカーソル位置保存用
        private string currentLootLine;
        /// <summary>
        /// Caret column paired with currentLootLine. An int field defaults to 0, so before anything
        /// is saved it points at the start of the line, while currentLootLine itself is still null.
        /// </summary>
        private int currentLootLineCol;

        // ログデータのスクロールバー位置保存用
        private int lootScrolledPosition = 0;

        // チェックボックスフィルターの、SELECT文のWHEREに指定する文字列
        private string[] checkBoxChatFilter = { "type = 'say'",
                                                "type = 'npcSay'",
                                                "type = 'raid'",
                                                "type = 'guild'",
                                                "type = 'officer'",
                                                "type = 'lfg'",
                                                "type = 'group'",
                                                "type = 'bg'",
                                                "type = 'tell'",
                                                "type = 'misc'",
                                                "type = 'ooc'",
                                                "type = 'shout'"
                                              };

        // SELECT文のWHEREに指定する文字列で、発言者名を指定する必要があるもの
        private string[] checkBoxChatFilterExpression = { "fromName = @p1",
                                                          "fromName = @p1",
                                                          "fromName = @p1",
                                                          "fromName = @p1",
                                                          "fromName = @p1",
                                                          "fromName = @p1",
                                                          "fromName = @p1",
                                                          "fromName = @p1",
                                                          "fromName = @p1",
                                                          "fromName = @p1",
                                                          "fromName = @p1",
                                                          "fromName = @p1"
                                                        };

        // チェックボックスループフィルターList
        private List<CheckBox> chatFilterCheckBox = null;

        // チェックボックスのON、OFFによるWHEREの文字列生成
        private string expressionByChatFilterCheckBox = null;

        // ログ出力文字列の日本語化 辞書
        private Dictionary<string, string> translatedDictionary = null;

        // チャットログフォーム
        private WatchingChatForm watchingChatForm = null;

        // チャットログの文字列とカーソル位置保存用
        private string currentChatLine;
        /// <summary>
        /// Chat counterpart of the loot caret column, also 0 by default. It is paired with
        /// currentChatLine and with chatScrolledPosition, which is explicitly set to 0.
        /// </summary>
        private int currentChatLineCol;

        // チャットログのスクロールバー位置保存用
        private int chatScrolledPosition = 0;

        // チャットログのカレンダー変更による更新を無視するかどうか
        private bool isIgnoringByChatCalendarChanged = false;

        // チャットデータのソートのためのDatatableキャッシュ
        private EQ2LootManagerChatDBDataSet.ChatDataDataTable chatDataTableCache = null;

        // 最後に選択した最終ノードのパス文字列
        private string lastSelectedChatNodePath = null;

        // チャットの行の背景色選択保存用
        private Dictionary<string, Color> chatRowColors = null;

        // ソートのためのチャットチャンネルフィルター選択状態保存用
        private Dictionary<string, bool> channelChecked = null;

    }
}
