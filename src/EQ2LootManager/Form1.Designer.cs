using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Text.RegularExpressions;
using System.Linq;

namespace EQ2LootManager
{
    public partial class Form1 : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            OpenFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            outputDataWithCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            menuStrip2 = new System.Windows.Forms.MenuStrip();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            clearWindowPositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            clearChatTypeColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            EndToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ログ監視ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            WatchLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            SelectLogFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            lootAutoUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            lootAutoUpdateOverNumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            chatAutoUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            chatAutoUpdatePeriodToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            chatAutoUpdateOvernumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            showWatchDiceFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            diceLogFormAlwaysOnTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            showWatchingChatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            optionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            データベースToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            PrintDBPathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ClerDBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            InfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            OpenWebToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            UpdateNewsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            splitContainer3 = new System.Windows.Forms.SplitContainer();
            stopUpdateLootByCalendarCheckBox = new System.Windows.Forms.CheckBox();
            lootSecondTreeItemCheckBox = new System.Windows.Forms.CheckBox();
            lootTreeItemCountCheckBox = new System.Windows.Forms.CheckBox();
            lootTreeViewTabControl = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            treeView1 = new System.Windows.Forms.TreeView();
            tabPage2 = new System.Windows.Forms.TabPage();
            treeView2 = new System.Windows.Forms.TreeView();
            tabPage3 = new System.Windows.Forms.TabPage();
            treeView4 = new System.Windows.Forms.TreeView();
            tabPage4 = new System.Windows.Forms.TabPage();
            treeView3 = new System.Windows.Forms.TreeView();
            LootMonthCalendar = new System.Windows.Forms.MonthCalendar();
            splitContainer2 = new System.Windows.Forms.SplitContainer();
            lootDataGridView = new EQ2LootManager.DataGridViewExtend();
            dateTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dateTimeContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
            CopyLogLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            lootDateTimeSearchToChatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            itemIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            characterNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            characterLootContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
            characterLootSearchToLootToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            characterLootSearchToChatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            itemLinkDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            itemNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            itemNameContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
            CopyItemLinkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            searchItemNameByEQ2ZAMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            searchItemNameByEQ2WikiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            searchItemNameByEQ2WikijpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            searchItemNameByEQ2WikijpENToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            CopyItemInEnglishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            CopyItemInJapanseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            itemLootSearchToLootToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            itemLootSearchToChatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            itemNameByEnglishDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ItemLinkButton = new System.Windows.Forms.DataGridViewButtonColumn();
            placeNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            placeContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
            searchPlaceNameByEQ2ZAMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            searchPlaceNameByEQ2WikiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            searchPlaceNameByEQ2WikijpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            searchPlaceNameByEQ2WikijpENToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            CopyPlaceNameInEnglishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            CopyPlaceNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            lootPlaceSearchToLootToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            lootPlaceSearchToChatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            placeNameByEnglishDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            fromDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            fromContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
            CopyCoordinatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            searchFromByEQ2ZAMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            searchFromByEQ2WikiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            searchFromByEQ2WikijpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            searchFromByEQ2WikijpENToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            CopyFromInEnglishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            CopyFromToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            lootFromSearchToLootToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            lootFromSearchToChatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            fromByEnglishDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            coordinatesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            CoordinatesButton = new System.Windows.Forms.DataGridViewButtonColumn();
            rank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            lootPatternDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            rollDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            logLineDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            lootDataBindingSource = new System.Windows.Forms.BindingSource(components);
            eQ2LootManagerDBDataSet = new EQ2LootManager.EQ2LootManagerDBDataSet();
            selectConditionButton = new System.Windows.Forms.Button();
            conditionComboBox = new System.Windows.Forms.ComboBox();
            showSelectConditionFormButton = new System.Windows.Forms.Button();
            groupBox3 = new System.Windows.Forms.GroupBox();
            lootSearchButton = new System.Windows.Forms.Button();
            lootSearchTextBox = new System.Windows.Forms.TextBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            renewButton = new System.Windows.Forms.Button();
            lootPeriodLabel = new System.Windows.Forms.Label();
            button1 = new System.Windows.Forms.Button();
            tabControl2 = new System.Windows.Forms.TabControl();
            tabPage6 = new System.Windows.Forms.TabPage();
            uranaiLabel = new System.Windows.Forms.Label();
            groupBox6 = new System.Windows.Forms.GroupBox();
            ranNumLabel = new System.Windows.Forms.Label();
            nbgNumLabel = new System.Windows.Forms.Label();
            nbgAverageLabel = new System.Windows.Forms.Label();
            greedNumLabel = new System.Windows.Forms.Label();
            greedAverageLabel = new System.Windows.Forms.Label();
            needNumLabel = new System.Windows.Forms.Label();
            needAverageLabel = new System.Windows.Forms.Label();
            ranAverageLabel = new System.Windows.Forms.Label();
            label46 = new System.Windows.Forms.Label();
            label51 = new System.Windows.Forms.Label();
            label48 = new System.Windows.Forms.Label();
            label49 = new System.Windows.Forms.Label();
            groupBox5 = new System.Windows.Forms.GroupBox();
            needWinNumLabel = new System.Windows.Forms.Label();
            ranWinNumLabel = new System.Windows.Forms.Label();
            greedWinNumLabel = new System.Windows.Forms.Label();
            label42 = new System.Windows.Forms.Label();
            byeWinNumLabel = new System.Windows.Forms.Label();
            label41 = new System.Windows.Forms.Label();
            label40 = new System.Windows.Forms.Label();
            nbgWinRateLabel = new System.Windows.Forms.Label();
            label39 = new System.Windows.Forms.Label();
            greedWinRateLabel = new System.Windows.Forms.Label();
            ranWinRateLabel = new System.Windows.Forms.Label();
            needWinRateLabel = new System.Windows.Forms.Label();
            groupBox4 = new System.Windows.Forms.GroupBox();
            needParticipateNumLabel = new System.Windows.Forms.Label();
            greedParticipateNumLabel = new System.Windows.Forms.Label();
            nbgParticipateNumLabel = new System.Windows.Forms.Label();
            ranParticipateNumLabel = new System.Windows.Forms.Label();
            nbgParticipateRateLabel = new System.Windows.Forms.Label();
            greedParticipateRateLabel = new System.Windows.Forms.Label();
            needParticipateRateLabel = new System.Windows.Forms.Label();
            ranParticipateRateLabel = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            personalStatisticsComboBox = new System.Windows.Forms.ComboBox();
            tabPage8 = new System.Windows.Forms.TabPage();
            label17 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            totalDataNumLabel = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            allCheckLootFilterButton = new System.Windows.Forms.Button();
            checkBox6 = new System.Windows.Forms.CheckBox();
            checkBox13 = new System.Windows.Forms.CheckBox();
            checkBox14 = new System.Windows.Forms.CheckBox();
            label23 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            checkBox12 = new System.Windows.Forms.CheckBox();
            checkBox8 = new System.Windows.Forms.CheckBox();
            checkBox9 = new System.Windows.Forms.CheckBox();
            checkBox10 = new System.Windows.Forms.CheckBox();
            checkBox11 = new System.Windows.Forms.CheckBox();
            checkBox7 = new System.Windows.Forms.CheckBox();
            checkBox5 = new System.Windows.Forms.CheckBox();
            checkBox4 = new System.Windows.Forms.CheckBox();
            checkBox3 = new System.Windows.Forms.CheckBox();
            checkBox2 = new System.Windows.Forms.CheckBox();
            checkBox1 = new System.Windows.Forms.CheckBox();
            folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            logFileFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            openFileDialog = new System.Windows.Forms.OpenFileDialog();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            watchingFileNameToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            lottoDataBindingSource = new System.Windows.Forms.BindingSource(components);
            eQ2LootManagerDBDataSetBindingSource = new System.Windows.Forms.BindingSource(components);
            saveCSVFileDialog = new System.Windows.Forms.SaveFileDialog();
            lootDataTableAdapter = new EQ2LootManager.EQ2LootManagerDBDataSetTableAdapters.LootDataTableAdapter();
            tableAdapterManager = new EQ2LootManager.EQ2LootManagerDBDataSetTableAdapters.TableAdapterManager();
            lottoDataTableAdapter = new EQ2LootManager.EQ2LootManagerDBDataSetTableAdapters.LottoDataTableAdapter();
            mainTabControl = new System.Windows.Forms.TabControl();
            tabPage5 = new System.Windows.Forms.TabPage();
            tabPage7 = new System.Windows.Forms.TabPage();
            splitContainer4 = new System.Windows.Forms.SplitContainer();
            splitContainer5 = new System.Windows.Forms.SplitContainer();
            stopUpdateChatByCalendarCheckBox = new System.Windows.Forms.CheckBox();
            chatSecondTreeItemCheckBox = new System.Windows.Forms.CheckBox();
            chatTreeItemCountCheckBox = new System.Windows.Forms.CheckBox();
            chatTreeViewTabControl = new System.Windows.Forms.TabControl();
            chatFromTabPage = new System.Windows.Forms.TabPage();
            chatFromTreeView = new System.Windows.Forms.TreeView();
            chatToTabPage = new System.Windows.Forms.TabPage();
            chatToTreeView = new System.Windows.Forms.TreeView();
            chatZoneTabPage = new System.Windows.Forms.TabPage();
            chatZoneTreeView = new System.Windows.Forms.TreeView();
            chatMonthCalendar = new System.Windows.Forms.MonthCalendar();
            splitContainer6 = new System.Windows.Forms.SplitContainer();
            chatDataGridView = new DataGridViewExtend();
            dateTimeChatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            chatDateTimeContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            fiveMinutesChatSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tenMinutesChatSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            thirtyMinutesChatSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            dateTimeChatSearchToLootToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            zoneChatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            chatZoneContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
            chatZoneSearchToChatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            chatZoneSearchToLootToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            zoneByEnglishChatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            idChatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            typeChatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            typeChatDGVContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
            colorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            channelChatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            fromNameChatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            fromNameContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
            chatFromNameSearchToChatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            chatFromNameSearchToLootToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toNameChatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            toNameContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
            chatToNameSearchToChatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            chatToNameSearchToLootToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            logLineChatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            fileNameChatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            rowChatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            commentChatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            textChatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            chatTextContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
            copyChatTextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            chatDataBindingSource = new System.Windows.Forms.BindingSource(components);
            eQ2LootManagerChatDBDataSet = new EQ2LootManager.EQ2LootManagerChatDBDataSet();
            translationCheckBox = new System.Windows.Forms.CheckBox();
            groupBox7 = new System.Windows.Forms.GroupBox();
            periodChatSearchcCeckBox = new System.Windows.Forms.CheckBox();
            chatSearchButton = new System.Windows.Forms.Button();
            chatSearchTextBox = new System.Windows.Forms.TextBox();
            groupBox8 = new System.Windows.Forms.GroupBox();
            chatEndTimePeriodLabel = new System.Windows.Forms.Label();
            chatStartTimePeriodLabel = new System.Windows.Forms.Label();
            renewChatButton = new System.Windows.Forms.Button();
            chatPeriodLabel = new System.Windows.Forms.Label();
            chatAllPeriodButton = new System.Windows.Forms.Button();
            groupBox12 = new System.Windows.Forms.GroupBox();
            customChannelFilterCheckedListBox = new System.Windows.Forms.CheckedListBox();
            shoutFilterCheckBox = new System.Windows.Forms.CheckBox();
            allCheckChatFilterButton = new System.Windows.Forms.Button();
            oocFilterCheckBox = new System.Windows.Forms.CheckBox();
            miscFilterCheckBox = new System.Windows.Forms.CheckBox();
            tellFilterCheckBox = new System.Windows.Forms.CheckBox();
            bgFilterCheckBox = new System.Windows.Forms.CheckBox();
            groupFilterCheckBox = new System.Windows.Forms.CheckBox();
            lfgFilterCheckBox = new System.Windows.Forms.CheckBox();
            officerFilterCheckBox = new System.Windows.Forms.CheckBox();
            guildFilterCheckBox = new System.Windows.Forms.CheckBox();
            raidFilterCheckBox = new System.Windows.Forms.CheckBox();
            npcSayFilterCheckBox = new System.Windows.Forms.CheckBox();
            sayFilterCheckBox = new System.Windows.Forms.CheckBox();
            chatDataTableAdapter = new EQ2LootManager.EQ2LootManagerChatDBDataSetTableAdapters.ChatDataTableAdapter();
            colorDialog1 = new System.Windows.Forms.ColorDialog();
            menuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainer3)).BeginInit();
            splitContainer3.Panel1.SuspendLayout();
            splitContainer3.Panel2.SuspendLayout();
            splitContainer3.SuspendLayout();
            lootTreeViewTabControl.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            tabPage3.SuspendLayout();
            tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainer2)).BeginInit();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lootDataGridView)).BeginInit();
            dateTimeContextMenuStrip.SuspendLayout();
            characterLootContextMenuStrip.SuspendLayout();
            itemNameContextMenuStrip.SuspendLayout();
            placeContextMenuStrip.SuspendLayout();
            fromContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lootDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(eQ2LootManagerDBDataSet)).BeginInit();
            groupBox3.SuspendLayout();
            groupBox2.SuspendLayout();
            tabControl2.SuspendLayout();
            tabPage6.SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBox4.SuspendLayout();
            tabPage8.SuspendLayout();
            groupBox1.SuspendLayout();
            statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lottoDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(eQ2LootManagerDBDataSetBindingSource)).BeginInit();
            mainTabControl.SuspendLayout();
            tabPage5.SuspendLayout();
            tabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainer4)).BeginInit();
            splitContainer4.Panel1.SuspendLayout();
            splitContainer4.Panel2.SuspendLayout();
            splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainer5)).BeginInit();
            splitContainer5.Panel1.SuspendLayout();
            splitContainer5.Panel2.SuspendLayout();
            splitContainer5.SuspendLayout();
            chatTreeViewTabControl.SuspendLayout();
            chatFromTabPage.SuspendLayout();
            chatToTabPage.SuspendLayout();
            chatZoneTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainer6)).BeginInit();
            splitContainer6.Panel1.SuspendLayout();
            splitContainer6.Panel2.SuspendLayout();
            splitContainer6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chatDataGridView)).BeginInit();
            chatDateTimeContextMenuStrip.SuspendLayout();
            chatZoneContextMenuStrip.SuspendLayout();
            this.typeChatDGVContextMenuStrip.SuspendLayout();
            fromNameContextMenuStrip.SuspendLayout();
            toNameContextMenuStrip.SuspendLayout();
            chatTextContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chatDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(eQ2LootManagerChatDBDataSet)).BeginInit();
            groupBox7.SuspendLayout();
            groupBox8.SuspendLayout();
            groupBox12.SuspendLayout();
            this.SuspendLayout();
            // 
            // FileToolStripMenuItem
            // 
            this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenFileToolStripMenuItem,
            this.outputDataWithCSVToolStripMenuItem});
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
            this.FileToolStripMenuItem.Text = "ファイル";
            // 
            // OpenFileToolStripMenuItem
            // 
            this.OpenFileToolStripMenuItem.Name = "OpenFileToolStripMenuItem";
            this.OpenFileToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.OpenFileToolStripMenuItem.Text = "ログファイルを読み込む";
            this.OpenFileToolStripMenuItem.Click += new System.EventHandler(this.OpenFileToolStripMenuItem_Click);
            // 
            // outputDataWithCSVToolStripMenuItem
            // 
            this.outputDataWithCSVToolStripMenuItem.Name = "outputDataWithCSVToolStripMenuItem";
            this.outputDataWithCSVToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.outputDataWithCSVToolStripMenuItem.Text = "表示データをCSVで出力";
            this.outputDataWithCSVToolStripMenuItem.Click += new System.EventHandler(this.outputDataWithCSVToolStripMenuItem_Click);
            // 
            // menuStrip2
            // 
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.FileToolStripMenuItem,
            this.ログ監視ToolStripMenuItem,
            this.データベースToolStripMenuItem,
            this.InfoToolStripMenuItem});
            this.menuStrip2.Location = new System.Drawing.Point(0, 0);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new System.Drawing.Size(1069, 26);
            this.menuStrip2.TabIndex = 1;
            this.menuStrip2.Text = "menuStrip2";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearWindowPositionToolStripMenuItem,
            this.clearChatTypeColorToolStripMenuItem,
            this.EndToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(56, 22);
            this.toolStripMenuItem1.Text = "アプリ";
            // 
            // clearWindowPositionToolStripMenuItem
            // 
            this.clearWindowPositionToolStripMenuItem.Name = "clearWindowPositionToolStripMenuItem";
            this.clearWindowPositionToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.clearWindowPositionToolStripMenuItem.Text = "ウィンドウ位置を初期化";
            this.clearWindowPositionToolStripMenuItem.Click += new System.EventHandler(this.clearWindowPositionToolStripMenuItem_Click);
            // 
            // clearChatTypeColorToolStripMenuItem
            // 
            this.clearChatTypeColorToolStripMenuItem.Name = "clearChatTypeColorToolStripMenuItem";
            this.clearChatTypeColorToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.clearChatTypeColorToolStripMenuItem.Text = "チャット種別の色分けを初期化";
            this.clearChatTypeColorToolStripMenuItem.Click += new System.EventHandler(this.clearChatTypeColorToolStripMenuItem_Click);
            // 
            // EndToolStripMenuItem
            // 
            this.EndToolStripMenuItem.Name = "EndToolStripMenuItem";
            this.EndToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.EndToolStripMenuItem.Text = "終了";
            this.EndToolStripMenuItem.Click += new System.EventHandler(this.EndApplicationToolStripMenuItem_Click);
            // 
            // ログ監視ToolStripMenuItem
            // 
            this.ログ監視ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.WatchLogToolStripMenuItem,
            this.SelectLogFolderToolStripMenuItem,
            this.toolStripSeparator8,
            this.lootAutoUpdateToolStripMenuItem,
            this.chatAutoUpdateToolStripMenuItem,
            this.toolStripSeparator1,
            this.showWatchDiceFormToolStripMenuItem,
            this.showWatchingChatToolStripMenuItem,
            this.toolStripSeparator7,
            this.optionToolStripMenuItem});
            this.ログ監視ToolStripMenuItem.Name = "ログ監視ToolStripMenuItem";
            this.ログ監視ToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
            this.ログ監視ToolStripMenuItem.Text = "ログ監視";
            // 
            // WatchLogToolStripMenuItem
            // 
            this.WatchLogToolStripMenuItem.CheckOnClick = true;
            this.WatchLogToolStripMenuItem.Name = "WatchLogToolStripMenuItem";
            this.WatchLogToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.WatchLogToolStripMenuItem.Text = "ログを常時監視";
            this.WatchLogToolStripMenuItem.CheckedChanged += new System.EventHandler(this.WatchLogToolStripMenuItem_CheckedChanged);
            // 
            // SelectLogFolderToolStripMenuItem
            // 
            this.SelectLogFolderToolStripMenuItem.Name = "SelectLogFolderToolStripMenuItem";
            this.SelectLogFolderToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.SelectLogFolderToolStripMenuItem.Text = "監視フォルダ選択";
            this.SelectLogFolderToolStripMenuItem.Click += new System.EventHandler(this.SelectLogFolderToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(205, 6);
            // 
            // lootAutoUpdateToolStripMenuItem
            // 
            this.lootAutoUpdateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lootAutoUpdateOverNumToolStripMenuItem});
            this.lootAutoUpdateToolStripMenuItem.Name = "lootAutoUpdateToolStripMenuItem";
            this.lootAutoUpdateToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.lootAutoUpdateToolStripMenuItem.Text = "ルート表示を自動更新";
            this.lootAutoUpdateToolStripMenuItem.CheckedChanged += new System.EventHandler(this.RenewDataToolStripMenuItem_CheckedChanged);
            this.lootAutoUpdateToolStripMenuItem.Click += new System.EventHandler(this.dropDownMenuItemCheck_Click);
            // 
            // lootAutoUpdateOverNumToolStripMenuItem
            // 
            this.lootAutoUpdateOverNumToolStripMenuItem.Checked = true;
            this.lootAutoUpdateOverNumToolStripMenuItem.CheckOnClick = true;
            this.lootAutoUpdateOverNumToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lootAutoUpdateOverNumToolStripMenuItem.Name = "lootAutoUpdateOverNumToolStripMenuItem";
            this.lootAutoUpdateOverNumToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.lootAutoUpdateOverNumToolStripMenuItem.Text = "表示件数が1000以上のときは更新しない";
            this.lootAutoUpdateOverNumToolStripMenuItem.CheckedChanged += new System.EventHandler(this.AutoUpdateOverNumToolStripMenuItem_CheckedChanged);
            // 
            // chatAutoUpdateToolStripMenuItem
            // 
            this.chatAutoUpdateToolStripMenuItem.Checked = global::EQ2LootManager.Properties.Settings.Default.chatAutoUpdateChecked;
            this.chatAutoUpdateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chatAutoUpdatePeriodToolStripMenuItem,
            this.chatAutoUpdateOvernumToolStripMenuItem});
            this.chatAutoUpdateToolStripMenuItem.Name = "chatAutoUpdateToolStripMenuItem";
            this.chatAutoUpdateToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.chatAutoUpdateToolStripMenuItem.Text = "チャット表示を自動更新";
            this.chatAutoUpdateToolStripMenuItem.CheckedChanged += new System.EventHandler(this.chatAutoUpdateToolStripMenuItem_CheckedChanged);
            this.chatAutoUpdateToolStripMenuItem.Click += new System.EventHandler(this.dropDownMenuItemCheck_Click);
            // 
            // chatAutoUpdatePeriodToolStripMenuItem
            // 
            this.chatAutoUpdatePeriodToolStripMenuItem.Checked = global::EQ2LootManager.Properties.Settings.Default.chatAutoUpdatePeriodChecked;
            this.chatAutoUpdatePeriodToolStripMenuItem.CheckOnClick = true;
            this.chatAutoUpdatePeriodToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chatAutoUpdatePeriodToolStripMenuItem.Name = "chatAutoUpdatePeriodToolStripMenuItem";
            this.chatAutoUpdatePeriodToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.chatAutoUpdatePeriodToolStripMenuItem.Text = "30分以内のログのみ表示";
            this.chatAutoUpdatePeriodToolStripMenuItem.CheckedChanged += new System.EventHandler(this.chatAutoUpdatePeriodToolStripMenuItem_CheckedChanged);
            // 
            // chatAutoUpdateOvernumToolStripMenuItem
            // 
            this.chatAutoUpdateOvernumToolStripMenuItem.Checked = global::EQ2LootManager.Properties.Settings.Default.chatAutoUpdateOvernumChecked;
            this.chatAutoUpdateOvernumToolStripMenuItem.CheckOnClick = true;
            this.chatAutoUpdateOvernumToolStripMenuItem.Name = "chatAutoUpdateOvernumToolStripMenuItem";
            this.chatAutoUpdateOvernumToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.chatAutoUpdateOvernumToolStripMenuItem.Text = "表示件数が1000以上のときは更新しない";
            this.chatAutoUpdateOvernumToolStripMenuItem.CheckedChanged += new System.EventHandler(this.chatAutoUpdateOvernumToolStripMenuItem_CheckedChanged);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(205, 6);
            // 
            // showWatchDiceFormToolStripMenuItem
            // 
            this.showWatchDiceFormToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.diceLogFormAlwaysOnTopToolStripMenuItem});
            this.showWatchDiceFormToolStripMenuItem.Name = "showWatchDiceFormToolStripMenuItem";
            this.showWatchDiceFormToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.showWatchDiceFormToolStripMenuItem.Text = "/ran監視ウィンドウ常駐";
            this.showWatchDiceFormToolStripMenuItem.CheckedChanged += new System.EventHandler(this.showWatchDiceFormToolStripMenuItem_CheckedChanged);
            this.showWatchDiceFormToolStripMenuItem.Click += new System.EventHandler(this.dropDownMenuItemCheck_Click);
            // 
            // diceLogFormAlwaysOnTopToolStripMenuItem
            // 
            this.diceLogFormAlwaysOnTopToolStripMenuItem.Checked = true;
            this.diceLogFormAlwaysOnTopToolStripMenuItem.CheckOnClick = true;
            this.diceLogFormAlwaysOnTopToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.diceLogFormAlwaysOnTopToolStripMenuItem.Name = "diceLogFormAlwaysOnTopToolStripMenuItem";
            this.diceLogFormAlwaysOnTopToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.diceLogFormAlwaysOnTopToolStripMenuItem.Text = "常にトップに表示";
            this.diceLogFormAlwaysOnTopToolStripMenuItem.CheckedChanged += new System.EventHandler(this.diceLogFormAlwaysOnTopToolStripMenuItem_CheckedChanged);
            // 
            // showWatchingChatToolStripMenuItem
            // 
            this.showWatchingChatToolStripMenuItem.CheckOnClick = true;
            this.showWatchingChatToolStripMenuItem.Name = "showWatchingChatToolStripMenuItem";
            this.showWatchingChatToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.showWatchingChatToolStripMenuItem.Text = "翻訳監視ウィンドウ常駐";
            this.showWatchingChatToolStripMenuItem.CheckedChanged += new System.EventHandler(this.showWatchingChatToolStripMenuItem_CheckedChanged);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(205, 6);
            // 
            // optionToolStripMenuItem
            // 
            this.optionToolStripMenuItem.Name = "optionToolStripMenuItem";
            this.optionToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.optionToolStripMenuItem.Text = "オプション設定";
            this.optionToolStripMenuItem.Click += new System.EventHandler(this.optionToolStripMenuItem_Click);
            // 
            // データベースToolStripMenuItem
            // 
            this.データベースToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintDBPathToolStripMenuItem,
            this.ClerDBToolStripMenuItem});
            this.データベースToolStripMenuItem.Name = "データベースToolStripMenuItem";
            this.データベースToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.データベースToolStripMenuItem.Text = "データベース";
            // 
            // PrintDBPathToolStripMenuItem
            // 
            this.PrintDBPathToolStripMenuItem.Name = "PrintDBPathToolStripMenuItem";
            this.PrintDBPathToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.PrintDBPathToolStripMenuItem.Text = "データベースのパスを表示";
            this.PrintDBPathToolStripMenuItem.Click += new System.EventHandler(this.PrintDBPathToolStripMenuItem_Click);
            // 
            // ClerDBToolStripMenuItem
            // 
            this.ClerDBToolStripMenuItem.Name = "ClerDBToolStripMenuItem";
            this.ClerDBToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.ClerDBToolStripMenuItem.Text = "データベースを初期化";
            this.ClerDBToolStripMenuItem.Click += new System.EventHandler(this.ClerDBToolStripMenuItem_Click);
            // 
            // InfoToolStripMenuItem
            // 
            this.InfoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenWebToolStripMenuItem,
            this.UpdateNewsToolStripMenuItem});
            this.InfoToolStripMenuItem.Name = "InfoToolStripMenuItem";
            this.InfoToolStripMenuItem.Size = new System.Drawing.Size(44, 22);
            this.InfoToolStripMenuItem.Text = "情報";
            // 
            // OpenWebToolStripMenuItem
            // 
            this.OpenWebToolStripMenuItem.Name = "OpenWebToolStripMenuItem";
            this.OpenWebToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.OpenWebToolStripMenuItem.Text = "Webページを開く";
            this.OpenWebToolStripMenuItem.Click += new System.EventHandler(this.OpenWebToolStripMenuItem_Click);
            // 
            // UpdateNewsToolStripMenuItem
            // 
            this.UpdateNewsToolStripMenuItem.Name = "UpdateNewsToolStripMenuItem";
            this.UpdateNewsToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.UpdateNewsToolStripMenuItem.Text = "アップデートのお知らせ";
            this.UpdateNewsToolStripMenuItem.Click += new System.EventHandler(this.UpdateNewsToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer3);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.splitContainer1.Size = new System.Drawing.Size(1055, 656);
            this.splitContainer1.SplitterDistance = 232;
            this.splitContainer1.TabIndex = 3;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.stopUpdateLootByCalendarCheckBox);
            this.splitContainer3.Panel1.Controls.Add(this.lootSecondTreeItemCheckBox);
            this.splitContainer3.Panel1.Controls.Add(this.lootTreeItemCountCheckBox);
            this.splitContainer3.Panel1.Controls.Add(this.lootTreeViewTabControl);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.LootMonthCalendar);
            this.splitContainer3.Size = new System.Drawing.Size(232, 656);
            this.splitContainer3.SplitterDistance = 461;
            this.splitContainer3.TabIndex = 0;
            // 
            // stopUpdateLootByCalendarCheckBox
            // 
            this.stopUpdateLootByCalendarCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.stopUpdateLootByCalendarCheckBox.AutoSize = true;
            this.stopUpdateLootByCalendarCheckBox.Location = new System.Drawing.Point(10, 443);
            this.stopUpdateLootByCalendarCheckBox.Name = "stopUpdateLootByCalendarCheckBox";
            this.stopUpdateLootByCalendarCheckBox.Size = new System.Drawing.Size(180, 19);
            this.stopUpdateLootByCalendarCheckBox.TabIndex = 10;
            this.stopUpdateLootByCalendarCheckBox.Text = "カレンダー選択による更新を停止";
            this.stopUpdateLootByCalendarCheckBox.UseVisualStyleBackColor = true;
            // 
            // lootSecondTreeItemCheckBox
            // 
            this.lootSecondTreeItemCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lootSecondTreeItemCheckBox.AutoSize = true;
            this.lootSecondTreeItemCheckBox.Location = new System.Drawing.Point(121, 425);
            this.lootSecondTreeItemCheckBox.Name = "lootSecondTreeItemCheckBox";
            this.lootSecondTreeItemCheckBox.Size = new System.Drawing.Size(102, 19);
            this.lootSecondTreeItemCheckBox.TabIndex = 8;
            this.lootSecondTreeItemCheckBox.Text = "2階層目を省略";
            this.lootSecondTreeItemCheckBox.UseVisualStyleBackColor = true;
            this.lootSecondTreeItemCheckBox.CheckedChanged += new System.EventHandler(this.secondTreeItemCheckBox_CheckedChanged);
            // 
            // lootTreeItemCountCheckBox
            // 
            this.lootTreeItemCountCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lootTreeItemCountCheckBox.AutoSize = true;
            this.lootTreeItemCountCheckBox.Location = new System.Drawing.Point(10, 425);
            this.lootTreeItemCountCheckBox.Name = "lootTreeItemCountCheckBox";
            this.lootTreeItemCountCheckBox.Size = new System.Drawing.Size(83, 19);
            this.lootTreeItemCountCheckBox.TabIndex = 7;
            this.lootTreeItemCountCheckBox.Text = "件数を省略";
            this.lootTreeItemCountCheckBox.UseVisualStyleBackColor = true;
            this.lootTreeItemCountCheckBox.CheckedChanged += new System.EventHandler(this.treeItemCountCheckBox_CheckedChanged);
            // 
            // lootTreeViewTabControl
            // 
            this.lootTreeViewTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lootTreeViewTabControl.Controls.Add(this.tabPage1);
            this.lootTreeViewTabControl.Controls.Add(this.tabPage2);
            this.lootTreeViewTabControl.Controls.Add(this.tabPage3);
            this.lootTreeViewTabControl.Controls.Add(this.tabPage4);
            this.lootTreeViewTabControl.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", global::EQ2LootManager.Properties.Settings.Default, "lootTreeViewTabSelectedIndex", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lootTreeViewTabControl.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lootTreeViewTabControl.Location = new System.Drawing.Point(3, 3);
            this.lootTreeViewTabControl.Name = "lootTreeViewTabControl";
            this.lootTreeViewTabControl.SelectedIndex = global::EQ2LootManager.Properties.Settings.Default.lootTreeViewTabSelectedIndex;
            this.lootTreeViewTabControl.Size = new System.Drawing.Size(229, 418);
            this.lootTreeViewTabControl.TabIndex = 6;
            this.lootTreeViewTabControl.SelectedIndexChanged += new System.EventHandler(this.lootTreeViewTabControl_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.treeView1);
            this.tabPage1.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(221, 390);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "キャラクター";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.treeView1.Location = new System.Drawing.Point(3, 3);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(215, 384);
            this.treeView1.TabIndex = 4;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.treeView2);
            this.tabPage2.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(221, 390);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "ゾーン";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // treeView2
            // 
            this.treeView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView2.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.treeView2.Location = new System.Drawing.Point(3, 3);
            this.treeView2.Name = "treeView2";
            this.treeView2.Size = new System.Drawing.Size(215, 384);
            this.treeView2.TabIndex = 0;
            this.treeView2.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView2_AfterSelect);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.treeView4);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(221, 390);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "取得元";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // treeView4
            // 
            this.treeView4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView4.Location = new System.Drawing.Point(3, 3);
            this.treeView4.Name = "treeView4";
            this.treeView4.Size = new System.Drawing.Size(215, 384);
            this.treeView4.TabIndex = 0;
            this.treeView4.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView4_AfterSelect);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.treeView3);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(221, 390);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "アイテム";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // treeView3
            // 
            this.treeView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView3.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.treeView3.Location = new System.Drawing.Point(3, 3);
            this.treeView3.Name = "treeView3";
            this.treeView3.Size = new System.Drawing.Size(215, 384);
            this.treeView3.TabIndex = 0;
            this.treeView3.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView3_AfterSelect);
            // 
            // LootMonthCalendar
            // 
            this.LootMonthCalendar.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LootMonthCalendar.Location = new System.Drawing.Point(7, 2);
            this.LootMonthCalendar.MaxSelectionCount = 3650;
            this.LootMonthCalendar.Name = "LootMonthCalendar";
            this.LootMonthCalendar.TabIndex = 3;
            this.LootMonthCalendar.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateChanged);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.AutoScroll = true;
            this.splitContainer2.Panel1.Controls.Add(this.lootDataGridView);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.selectConditionButton);
            this.splitContainer2.Panel2.Controls.Add(this.conditionComboBox);
            this.splitContainer2.Panel2.Controls.Add(this.showSelectConditionFormButton);
            this.splitContainer2.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer2.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer2.Panel2.Controls.Add(this.tabControl2);
            this.splitContainer2.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer2.Size = new System.Drawing.Size(819, 656);
            this.splitContainer2.SplitterDistance = 421;
            this.splitContainer2.TabIndex = 0;
            // 
            // lootDataGridView
            // 
            this.lootDataGridView.AllowUserToAddRows = false;
            this.lootDataGridView.AllowUserToDeleteRows = false;
            this.lootDataGridView.AllowUserToOrderColumns = true;
            this.lootDataGridView.AutoGenerateColumns = false;
            this.lootDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dateTimeDataGridViewTextBoxColumn,
            this.idDataGridViewTextBoxColumn,
            this.itemIDDataGridViewTextBoxColumn,
            this.characterNameDataGridViewTextBoxColumn,
            this.itemLinkDataGridViewTextBoxColumn,
            this.itemNameDataGridViewTextBoxColumn,
            this.itemNameByEnglishDataGridViewTextBoxColumn,
            this.ItemLinkButton,
            this.placeNameDataGridViewTextBoxColumn,
            this.placeNameByEnglishDataGridViewTextBoxColumn,
            this.fromDataGridViewTextBoxColumn,
            this.fromByEnglishDataGridViewTextBoxColumn,
            this.coordinatesDataGridViewTextBoxColumn,
            this.CoordinatesButton,
            this.rank,
            this.lootPatternDataGridViewTextBoxColumn,
            this.rollDataGridViewTextBoxColumn,
            this.logLineDataGridViewTextBoxColumn});
            this.lootDataGridView.DataSource = this.lootDataBindingSource;
            this.lootDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lootDataGridView.Location = new System.Drawing.Point(0, 0);
            this.lootDataGridView.Name = "lootDataGridView";
            this.lootDataGridView.ReadOnly = true;
            this.lootDataGridView.RowHeadersVisible = false;
            this.lootDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.lootDataGridView.RowTemplate.Height = 21;
            this.lootDataGridView.Size = new System.Drawing.Size(819, 421);
            this.lootDataGridView.TabIndex = 0;
            this.lootDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.lootDataGridView_CellContentClick);
            this.lootDataGridView.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.lootDataGridView_CellContextMenuStripNeeded);
            this.lootDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.lootDataGridView_CellDoubleClick);
            this.lootDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.lootDataGridView_CellFormatting);
            this.lootDataGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.lootDataGridView_CellMouseDown);
            this.lootDataGridView.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.lootDataGridView_CellToolTipTextNeeded);
            this.lootDataGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.lootDataGridView_Scroll);
            // 
            // dateTimeDataGridViewTextBoxColumn
            // 
            this.dateTimeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dateTimeDataGridViewTextBoxColumn.ContextMenuStrip = this.dateTimeContextMenuStrip;
            this.dateTimeDataGridViewTextBoxColumn.DataPropertyName = "dateTime";
            this.dateTimeDataGridViewTextBoxColumn.FillWeight = 77.22612F;
            this.dateTimeDataGridViewTextBoxColumn.HeaderText = "日時";
            this.dateTimeDataGridViewTextBoxColumn.Name = "dateTimeDataGridViewTextBoxColumn";
            this.dateTimeDataGridViewTextBoxColumn.ReadOnly = true;
            this.dateTimeDataGridViewTextBoxColumn.Width = 115;
            // 
            // dateTimeContextMenuStrip
            // 
            this.dateTimeContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CopyLogLineToolStripMenuItem,
            this.toolStripSeparator11,
            this.lootDateTimeSearchToChatToolStripMenuItem});
            this.dateTimeContextMenuStrip.Name = "dateTimeContextMenuStrip";
            this.dateTimeContextMenuStrip.Size = new System.Drawing.Size(216, 54);
            // 
            // CopyLogLineToolStripMenuItem
            // 
            this.CopyLogLineToolStripMenuItem.Name = "CopyLogLineToolStripMenuItem";
            this.CopyLogLineToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.CopyLogLineToolStripMenuItem.Text = "ログ全文をコピー";
            this.CopyLogLineToolStripMenuItem.Click += new System.EventHandler(this.CopyLogLineToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(212, 6);
            // 
            // lootDateTimeSearchToChatToolStripMenuItem
            // 
            this.lootDateTimeSearchToChatToolStripMenuItem.Name = "lootDateTimeSearchToChatToolStripMenuItem";
            this.lootDateTimeSearchToChatToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.lootDateTimeSearchToChatToolStripMenuItem.Text = "チャットの前後5分を検索";
            this.lootDateTimeSearchToChatToolStripMenuItem.Click += new System.EventHandler(this.lootDateTimeSearchToChatToolStripMenuItem_Click);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "id";
            this.idDataGridViewTextBoxColumn.HeaderText = "id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // itemIDDataGridViewTextBoxColumn
            // 
            this.itemIDDataGridViewTextBoxColumn.DataPropertyName = "itemID";
            this.itemIDDataGridViewTextBoxColumn.HeaderText = "itemID";
            this.itemIDDataGridViewTextBoxColumn.Name = "itemIDDataGridViewTextBoxColumn";
            this.itemIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.itemIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // characterNameDataGridViewTextBoxColumn
            // 
            this.characterNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.characterNameDataGridViewTextBoxColumn.ContextMenuStrip = this.characterLootContextMenuStrip;
            this.characterNameDataGridViewTextBoxColumn.DataPropertyName = "characterName";
            this.characterNameDataGridViewTextBoxColumn.FillWeight = 44.12922F;
            this.characterNameDataGridViewTextBoxColumn.HeaderText = "キャラクター";
            this.characterNameDataGridViewTextBoxColumn.Name = "characterNameDataGridViewTextBoxColumn";
            this.characterNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // characterLootContextMenuStrip
            // 
            this.characterLootContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.characterLootSearchToLootToolStripMenuItem,
            this.characterLootSearchToChatToolStripMenuItem});
            this.characterLootContextMenuStrip.Name = "characterLootContextMenuStrip";
            this.characterLootContextMenuStrip.Size = new System.Drawing.Size(173, 48);
            // 
            // characterLootSearchToLootToolStripMenuItem
            // 
            this.characterLootSearchToLootToolStripMenuItem.Name = "characterLootSearchToLootToolStripMenuItem";
            this.characterLootSearchToLootToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.characterLootSearchToLootToolStripMenuItem.Text = "ルートから検索";
            this.characterLootSearchToLootToolStripMenuItem.Click += new System.EventHandler(this.characterLootSearchToLootToolStripMenuItem_Click);
            // 
            // characterLootSearchToChatToolStripMenuItem
            // 
            this.characterLootSearchToChatToolStripMenuItem.Name = "characterLootSearchToChatToolStripMenuItem";
            this.characterLootSearchToChatToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.characterLootSearchToChatToolStripMenuItem.Text = "チャットから検索";
            this.characterLootSearchToChatToolStripMenuItem.Click += new System.EventHandler(this.characterLootSearchToChatToolStripMenuItem_Click);
            // 
            // itemLinkDataGridViewTextBoxColumn
            // 
            this.itemLinkDataGridViewTextBoxColumn.DataPropertyName = "itemLink";
            this.itemLinkDataGridViewTextBoxColumn.FillWeight = 35.53299F;
            this.itemLinkDataGridViewTextBoxColumn.HeaderText = "Item Link";
            this.itemLinkDataGridViewTextBoxColumn.Name = "itemLinkDataGridViewTextBoxColumn";
            this.itemLinkDataGridViewTextBoxColumn.ReadOnly = true;
            this.itemLinkDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.itemLinkDataGridViewTextBoxColumn.Visible = false;
            // 
            // itemNameDataGridViewTextBoxColumn
            // 
            this.itemNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.itemNameDataGridViewTextBoxColumn.ContextMenuStrip = this.itemNameContextMenuStrip;
            this.itemNameDataGridViewTextBoxColumn.DataPropertyName = "itemName";
            this.itemNameDataGridViewTextBoxColumn.FillWeight = 121.3553F;
            this.itemNameDataGridViewTextBoxColumn.HeaderText = "アイテム";
            this.itemNameDataGridViewTextBoxColumn.Name = "itemNameDataGridViewTextBoxColumn";
            this.itemNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // itemNameContextMenuStrip
            // 
            this.itemNameContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CopyItemLinkToolStripMenuItem,
            this.toolStripSeparator2,
            this.searchItemNameByEQ2ZAMToolStripMenuItem,
            this.searchItemNameByEQ2WikiToolStripMenuItem,
            this.searchItemNameByEQ2WikijpToolStripMenuItem,
            this.searchItemNameByEQ2WikijpENToolStripMenuItem,
            this.toolStripSeparator3,
            this.CopyItemInEnglishToolStripMenuItem,
            this.CopyItemInJapanseToolStripMenuItem,
            this.toolStripSeparator13,
            this.itemLootSearchToLootToolStripMenuItem,
            this.itemLootSearchToChatToolStripMenuItem});
            this.itemNameContextMenuStrip.Name = "itemNameContextMenuStrip";
            this.itemNameContextMenuStrip.Size = new System.Drawing.Size(223, 220);
            // 
            // CopyItemLinkToolStripMenuItem
            // 
            this.CopyItemLinkToolStripMenuItem.Name = "CopyItemLinkToolStripMenuItem";
            this.CopyItemLinkToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.CopyItemLinkToolStripMenuItem.Text = "アイテムリンクをコピー";
            this.CopyItemLinkToolStripMenuItem.Click += new System.EventHandler(this.CopyItemLinkToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(219, 6);
            // 
            // searchItemNameByEQ2ZAMToolStripMenuItem
            // 
            this.searchItemNameByEQ2ZAMToolStripMenuItem.Name = "searchItemNameByEQ2ZAMToolStripMenuItem";
            this.searchItemNameByEQ2ZAMToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.searchItemNameByEQ2ZAMToolStripMenuItem.Text = "EQ2 ZAMで検索";
            this.searchItemNameByEQ2ZAMToolStripMenuItem.Click += new System.EventHandler(this.searchItemNameByEQ2ZAMToolStripMenuItem_Click);
            // 
            // searchItemNameByEQ2WikiToolStripMenuItem
            // 
            this.searchItemNameByEQ2WikiToolStripMenuItem.Name = "searchItemNameByEQ2WikiToolStripMenuItem";
            this.searchItemNameByEQ2WikiToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.searchItemNameByEQ2WikiToolStripMenuItem.Text = "EQ2 Wiki(英)で検索";
            this.searchItemNameByEQ2WikiToolStripMenuItem.Click += new System.EventHandler(this.searchItemNameByEQ2WikiToolStripMenuItem_Click);
            // 
            // searchItemNameByEQ2WikijpToolStripMenuItem
            // 
            this.searchItemNameByEQ2WikijpToolStripMenuItem.Name = "searchItemNameByEQ2WikijpToolStripMenuItem";
            this.searchItemNameByEQ2WikijpToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.searchItemNameByEQ2WikijpToolStripMenuItem.Text = "EQ2 Wiki(日)で検索";
            this.searchItemNameByEQ2WikijpToolStripMenuItem.Click += new System.EventHandler(this.searchItemNameByEQ2WikijpToolStripMenuItem_Click);
            // 
            // searchItemNameByEQ2WikijpENToolStripMenuItem
            // 
            this.searchItemNameByEQ2WikijpENToolStripMenuItem.Name = "searchItemNameByEQ2WikijpENToolStripMenuItem";
            this.searchItemNameByEQ2WikijpENToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.searchItemNameByEQ2WikijpENToolStripMenuItem.Text = "EQ2 Wiki(日)を英名で検索";
            this.searchItemNameByEQ2WikijpENToolStripMenuItem.Click += new System.EventHandler(this.searchItemNameByEQ2WikijpENToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(219, 6);
            // 
            // CopyItemInEnglishToolStripMenuItem
            // 
            this.CopyItemInEnglishToolStripMenuItem.Name = "CopyItemInEnglishToolStripMenuItem";
            this.CopyItemInEnglishToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.CopyItemInEnglishToolStripMenuItem.Text = "アイテム名(英)をコピー";
            this.CopyItemInEnglishToolStripMenuItem.Click += new System.EventHandler(this.CopyItemNameInEnglishToolStripMenuItem_Click);
            // 
            // CopyItemInJapanseToolStripMenuItem
            // 
            this.CopyItemInJapanseToolStripMenuItem.Name = "CopyItemInJapanseToolStripMenuItem";
            this.CopyItemInJapanseToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.CopyItemInJapanseToolStripMenuItem.Text = "アイテム名をコピー";
            this.CopyItemInJapanseToolStripMenuItem.Click += new System.EventHandler(this.CopyItemNameInJapanseToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(219, 6);
            // 
            // itemLootSearchToLootToolStripMenuItem
            // 
            this.itemLootSearchToLootToolStripMenuItem.Name = "itemLootSearchToLootToolStripMenuItem";
            this.itemLootSearchToLootToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.itemLootSearchToLootToolStripMenuItem.Text = "ルートから検索";
            this.itemLootSearchToLootToolStripMenuItem.Click += new System.EventHandler(this.itemLootSearchToLootToolStripMenuItem_Click);
            // 
            // itemLootSearchToChatToolStripMenuItem
            // 
            this.itemLootSearchToChatToolStripMenuItem.Name = "itemLootSearchToChatToolStripMenuItem";
            this.itemLootSearchToChatToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.itemLootSearchToChatToolStripMenuItem.Text = "チャットから検索";
            this.itemLootSearchToChatToolStripMenuItem.Click += new System.EventHandler(this.itemLootSearchToChatToolStripMenuItem_Click);
            // 
            // itemNameByEnglishDataGridViewTextBoxColumn
            // 
            this.itemNameByEnglishDataGridViewTextBoxColumn.DataPropertyName = "itemNameByEnglish";
            this.itemNameByEnglishDataGridViewTextBoxColumn.HeaderText = "アイテム(英)";
            this.itemNameByEnglishDataGridViewTextBoxColumn.Name = "itemNameByEnglishDataGridViewTextBoxColumn";
            this.itemNameByEnglishDataGridViewTextBoxColumn.ReadOnly = true;
            this.itemNameByEnglishDataGridViewTextBoxColumn.Visible = false;
            // 
            // ItemLinkButton
            // 
            this.ItemLinkButton.FillWeight = 38.99828F;
            this.ItemLinkButton.HeaderText = "ID";
            this.ItemLinkButton.Name = "ItemLinkButton";
            this.ItemLinkButton.ReadOnly = true;
            this.ItemLinkButton.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ItemLinkButton.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ItemLinkButton.Text = "コピー";
            this.ItemLinkButton.UseColumnTextForButtonValue = true;
            this.ItemLinkButton.Visible = false;
            // 
            // placeNameDataGridViewTextBoxColumn
            // 
            this.placeNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.placeNameDataGridViewTextBoxColumn.ContextMenuStrip = this.placeContextMenuStrip;
            this.placeNameDataGridViewTextBoxColumn.DataPropertyName = "placeName";
            this.placeNameDataGridViewTextBoxColumn.FillWeight = 77.22612F;
            this.placeNameDataGridViewTextBoxColumn.HeaderText = "ゾーン";
            this.placeNameDataGridViewTextBoxColumn.Name = "placeNameDataGridViewTextBoxColumn";
            this.placeNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // placeContextMenuStrip
            // 
            this.placeContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchPlaceNameByEQ2ZAMToolStripMenuItem,
            this.searchPlaceNameByEQ2WikiToolStripMenuItem,
            this.searchPlaceNameByEQ2WikijpToolStripMenuItem,
            this.searchPlaceNameByEQ2WikijpENToolStripMenuItem,
            this.toolStripSeparator6,
            this.CopyPlaceNameInEnglishToolStripMenuItem,
            this.CopyPlaceNameToolStripMenuItem,
            this.toolStripSeparator10,
            this.lootPlaceSearchToLootToolStripMenuItem,
            this.lootPlaceSearchToChatToolStripMenuItem});
            this.placeContextMenuStrip.Name = "placeContextMenuStrip";
            this.placeContextMenuStrip.Size = new System.Drawing.Size(223, 192);
            // 
            // searchPlaceNameByEQ2ZAMToolStripMenuItem
            // 
            this.searchPlaceNameByEQ2ZAMToolStripMenuItem.Name = "searchPlaceNameByEQ2ZAMToolStripMenuItem";
            this.searchPlaceNameByEQ2ZAMToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.searchPlaceNameByEQ2ZAMToolStripMenuItem.Text = "EQ2 ZAMで検索";
            this.searchPlaceNameByEQ2ZAMToolStripMenuItem.Click += new System.EventHandler(this.searchPlaceNameByEQ2ZAMToolStripMenuItem_Click_1);
            // 
            // searchPlaceNameByEQ2WikiToolStripMenuItem
            // 
            this.searchPlaceNameByEQ2WikiToolStripMenuItem.Name = "searchPlaceNameByEQ2WikiToolStripMenuItem";
            this.searchPlaceNameByEQ2WikiToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.searchPlaceNameByEQ2WikiToolStripMenuItem.Text = "EQ2 Wiki(英)で検索";
            this.searchPlaceNameByEQ2WikiToolStripMenuItem.Click += new System.EventHandler(this.searchPlaceNameByEQ2WikiToolStripMenuItem_Click);
            // 
            // searchPlaceNameByEQ2WikijpToolStripMenuItem
            // 
            this.searchPlaceNameByEQ2WikijpToolStripMenuItem.Name = "searchPlaceNameByEQ2WikijpToolStripMenuItem";
            this.searchPlaceNameByEQ2WikijpToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.searchPlaceNameByEQ2WikijpToolStripMenuItem.Text = "EQ2 Wiki(日)で検索";
            this.searchPlaceNameByEQ2WikijpToolStripMenuItem.Click += new System.EventHandler(this.searchPlaceNameByEQ2WikijpToolStripMenuItem_Click);
            // 
            // searchPlaceNameByEQ2WikijpENToolStripMenuItem
            // 
            this.searchPlaceNameByEQ2WikijpENToolStripMenuItem.Name = "searchPlaceNameByEQ2WikijpENToolStripMenuItem";
            this.searchPlaceNameByEQ2WikijpENToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.searchPlaceNameByEQ2WikijpENToolStripMenuItem.Text = "EQ2 Wiki(日)を英名で検索";
            this.searchPlaceNameByEQ2WikijpENToolStripMenuItem.Click += new System.EventHandler(this.searchPlaceNameByEQ2WikijpENToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(219, 6);
            // 
            // CopyPlaceNameInEnglishToolStripMenuItem
            // 
            this.CopyPlaceNameInEnglishToolStripMenuItem.Name = "CopyPlaceNameInEnglishToolStripMenuItem";
            this.CopyPlaceNameInEnglishToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.CopyPlaceNameInEnglishToolStripMenuItem.Text = "ゾーン名(英)をコピー";
            this.CopyPlaceNameInEnglishToolStripMenuItem.Click += new System.EventHandler(this.CopyPlaceNameInEnglishToolStripMenuItem_Click);
            // 
            // CopyPlaceNameToolStripMenuItem
            // 
            this.CopyPlaceNameToolStripMenuItem.Name = "CopyPlaceNameToolStripMenuItem";
            this.CopyPlaceNameToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.CopyPlaceNameToolStripMenuItem.Text = "ゾーン名をコピー";
            this.CopyPlaceNameToolStripMenuItem.Click += new System.EventHandler(this.CopyPlaceNameToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(219, 6);
            // 
            // lootPlaceSearchToLootToolStripMenuItem
            // 
            this.lootPlaceSearchToLootToolStripMenuItem.Name = "lootPlaceSearchToLootToolStripMenuItem";
            this.lootPlaceSearchToLootToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.lootPlaceSearchToLootToolStripMenuItem.Text = "ルートから検索";
            this.lootPlaceSearchToLootToolStripMenuItem.Click += new System.EventHandler(this.lootPlaceSearchToLootToolStripMenuItem_Click);
            // 
            // lootPlaceSearchToChatToolStripMenuItem
            // 
            this.lootPlaceSearchToChatToolStripMenuItem.Name = "lootPlaceSearchToChatToolStripMenuItem";
            this.lootPlaceSearchToChatToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.lootPlaceSearchToChatToolStripMenuItem.Text = "チャットから検索";
            this.lootPlaceSearchToChatToolStripMenuItem.Click += new System.EventHandler(this.lootPlaceSearchToChatToolStripMenuItem_Click);
            // 
            // placeNameByEnglishDataGridViewTextBoxColumn
            // 
            this.placeNameByEnglishDataGridViewTextBoxColumn.DataPropertyName = "placeNameByEnglish";
            this.placeNameByEnglishDataGridViewTextBoxColumn.HeaderText = "ゾーン(英)";
            this.placeNameByEnglishDataGridViewTextBoxColumn.Name = "placeNameByEnglishDataGridViewTextBoxColumn";
            this.placeNameByEnglishDataGridViewTextBoxColumn.ReadOnly = true;
            this.placeNameByEnglishDataGridViewTextBoxColumn.Visible = false;
            // 
            // fromDataGridViewTextBoxColumn
            // 
            this.fromDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.fromDataGridViewTextBoxColumn.ContextMenuStrip = this.fromContextMenuStrip;
            this.fromDataGridViewTextBoxColumn.DataPropertyName = "from";
            this.fromDataGridViewTextBoxColumn.FillWeight = 88.25844F;
            this.fromDataGridViewTextBoxColumn.HeaderText = "取得元";
            this.fromDataGridViewTextBoxColumn.Name = "fromDataGridViewTextBoxColumn";
            this.fromDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // fromContextMenuStrip
            // 
            this.fromContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CopyCoordinatesToolStripMenuItem,
            this.toolStripSeparator4,
            this.searchFromByEQ2ZAMToolStripMenuItem,
            this.searchFromByEQ2WikiToolStripMenuItem,
            this.searchFromByEQ2WikijpToolStripMenuItem,
            this.searchFromByEQ2WikijpENToolStripMenuItem,
            this.toolStripSeparator5,
            this.CopyFromInEnglishToolStripMenuItem,
            this.CopyFromToolStripMenuItem,
            this.toolStripSeparator9,
            this.lootFromSearchToLootToolStripMenuItem,
            this.lootFromSearchToChatToolStripMenuItem});
            this.fromContextMenuStrip.Name = "fromContextMenuStrip";
            this.fromContextMenuStrip.Size = new System.Drawing.Size(223, 220);
            // 
            // CopyCoordinatesToolStripMenuItem
            // 
            this.CopyCoordinatesToolStripMenuItem.Name = "CopyCoordinatesToolStripMenuItem";
            this.CopyCoordinatesToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.CopyCoordinatesToolStripMenuItem.Text = "取得座標をコピー";
            this.CopyCoordinatesToolStripMenuItem.Click += new System.EventHandler(this.CopyCoordinatesToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(219, 6);
            // 
            // searchFromByEQ2ZAMToolStripMenuItem
            // 
            this.searchFromByEQ2ZAMToolStripMenuItem.Name = "searchFromByEQ2ZAMToolStripMenuItem";
            this.searchFromByEQ2ZAMToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.searchFromByEQ2ZAMToolStripMenuItem.Text = "EQ2 ZAMで検索";
            this.searchFromByEQ2ZAMToolStripMenuItem.Click += new System.EventHandler(this.searchFromByEQ2ZAMToolStripMenuItem_Click);
            // 
            // searchFromByEQ2WikiToolStripMenuItem
            // 
            this.searchFromByEQ2WikiToolStripMenuItem.Name = "searchFromByEQ2WikiToolStripMenuItem";
            this.searchFromByEQ2WikiToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.searchFromByEQ2WikiToolStripMenuItem.Text = "EQ2 Wiki(英)で検索";
            this.searchFromByEQ2WikiToolStripMenuItem.Click += new System.EventHandler(this.searchFromByEQ2WikiToolStripMenuItem_Click);
            // 
            // searchFromByEQ2WikijpToolStripMenuItem
            // 
            this.searchFromByEQ2WikijpToolStripMenuItem.Name = "searchFromByEQ2WikijpToolStripMenuItem";
            this.searchFromByEQ2WikijpToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.searchFromByEQ2WikijpToolStripMenuItem.Text = "EQ2 Wiki(日)で検索";
            this.searchFromByEQ2WikijpToolStripMenuItem.Click += new System.EventHandler(this.searchFromByEQ2WikijpToolStripMenuItem_Click);
            // 
            // searchFromByEQ2WikijpENToolStripMenuItem
            // 
            this.searchFromByEQ2WikijpENToolStripMenuItem.Name = "searchFromByEQ2WikijpENToolStripMenuItem";
            this.searchFromByEQ2WikijpENToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.searchFromByEQ2WikijpENToolStripMenuItem.Text = "EQ2 Wiki(日)を英名で検索";
            this.searchFromByEQ2WikijpENToolStripMenuItem.Click += new System.EventHandler(this.searchFromByEQ2WikijpENToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(219, 6);
            // 
            // CopyFromInEnglishToolStripMenuItem
            // 
            this.CopyFromInEnglishToolStripMenuItem.Name = "CopyFromInEnglishToolStripMenuItem";
            this.CopyFromInEnglishToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.CopyFromInEnglishToolStripMenuItem.Text = "取得元(英)をコピー";
            this.CopyFromInEnglishToolStripMenuItem.Click += new System.EventHandler(this.CopyFromInEnglishToolStripMenuItem_Click);
            // 
            // CopyFromToolStripMenuItem
            // 
            this.CopyFromToolStripMenuItem.Name = "CopyFromToolStripMenuItem";
            this.CopyFromToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.CopyFromToolStripMenuItem.Text = "取得元をコピー";
            this.CopyFromToolStripMenuItem.Click += new System.EventHandler(this.CopyFromToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(219, 6);
            // 
            // lootFromSearchToLootToolStripMenuItem
            // 
            this.lootFromSearchToLootToolStripMenuItem.Name = "lootFromSearchToLootToolStripMenuItem";
            this.lootFromSearchToLootToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.lootFromSearchToLootToolStripMenuItem.Text = "ルートから検索";
            this.lootFromSearchToLootToolStripMenuItem.Click += new System.EventHandler(this.lootFromSearchToLootToolStripMenuItem_Click);
            // 
            // lootFromSearchToChatToolStripMenuItem
            // 
            this.lootFromSearchToChatToolStripMenuItem.Name = "lootFromSearchToChatToolStripMenuItem";
            this.lootFromSearchToChatToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.lootFromSearchToChatToolStripMenuItem.Text = "チャットから検索";
            this.lootFromSearchToChatToolStripMenuItem.Click += new System.EventHandler(this.lootFromSearchToChatToolStripMenuItem_Click);
            // 
            // fromByEnglishDataGridViewTextBoxColumn
            // 
            this.fromByEnglishDataGridViewTextBoxColumn.DataPropertyName = "fromByEnglish";
            this.fromByEnglishDataGridViewTextBoxColumn.HeaderText = "取得元(英)";
            this.fromByEnglishDataGridViewTextBoxColumn.Name = "fromByEnglishDataGridViewTextBoxColumn";
            this.fromByEnglishDataGridViewTextBoxColumn.ReadOnly = true;
            this.fromByEnglishDataGridViewTextBoxColumn.Visible = false;
            // 
            // coordinatesDataGridViewTextBoxColumn
            // 
            this.coordinatesDataGridViewTextBoxColumn.DataPropertyName = "coordinates";
            this.coordinatesDataGridViewTextBoxColumn.FillWeight = 37.93314F;
            this.coordinatesDataGridViewTextBoxColumn.HeaderText = "座標";
            this.coordinatesDataGridViewTextBoxColumn.Name = "coordinatesDataGridViewTextBoxColumn";
            this.coordinatesDataGridViewTextBoxColumn.ReadOnly = true;
            this.coordinatesDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.coordinatesDataGridViewTextBoxColumn.Visible = false;
            // 
            // CoordinatesButton
            // 
            this.CoordinatesButton.FillWeight = 41.08374F;
            this.CoordinatesButton.HeaderText = "座標";
            this.CoordinatesButton.Name = "CoordinatesButton";
            this.CoordinatesButton.ReadOnly = true;
            this.CoordinatesButton.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CoordinatesButton.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CoordinatesButton.Text = "コピー";
            this.CoordinatesButton.UseColumnTextForButtonValue = true;
            this.CoordinatesButton.Visible = false;
            // 
            // rank
            // 
            this.rank.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.rank.DataPropertyName = "rank";
            this.rank.FillWeight = 77.22612F;
            this.rank.HeaderText = "ドロップ種別";
            this.rank.Name = "rank";
            this.rank.ReadOnly = true;
            this.rank.Width = 105;
            // 
            // lootPatternDataGridViewTextBoxColumn
            // 
            this.lootPatternDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.lootPatternDataGridViewTextBoxColumn.DataPropertyName = "lootPattern";
            this.lootPatternDataGridViewTextBoxColumn.FillWeight = 44.12922F;
            this.lootPatternDataGridViewTextBoxColumn.HeaderText = "ルート種別";
            this.lootPatternDataGridViewTextBoxColumn.Name = "lootPatternDataGridViewTextBoxColumn";
            this.lootPatternDataGridViewTextBoxColumn.ReadOnly = true;
            this.lootPatternDataGridViewTextBoxColumn.Width = 65;
            // 
            // rollDataGridViewTextBoxColumn
            // 
            this.rollDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.rollDataGridViewTextBoxColumn.DataPropertyName = "roll";
            this.rollDataGridViewTextBoxColumn.FillWeight = 22.41484F;
            this.rollDataGridViewTextBoxColumn.HeaderText = "目";
            this.rollDataGridViewTextBoxColumn.Name = "rollDataGridViewTextBoxColumn";
            this.rollDataGridViewTextBoxColumn.ReadOnly = true;
            this.rollDataGridViewTextBoxColumn.Width = 34;
            // 
            // logLineDataGridViewTextBoxColumn
            // 
            this.logLineDataGridViewTextBoxColumn.DataPropertyName = "logLine";
            this.logLineDataGridViewTextBoxColumn.HeaderText = "ログ";
            this.logLineDataGridViewTextBoxColumn.Name = "logLineDataGridViewTextBoxColumn";
            this.logLineDataGridViewTextBoxColumn.ReadOnly = true;
            this.logLineDataGridViewTextBoxColumn.Visible = false;
            // 
            // lootDataBindingSource
            // 
            this.lootDataBindingSource.DataMember = "LootData";
            this.lootDataBindingSource.DataSource = this.eQ2LootManagerDBDataSet;
            // 
            // eQ2LootManagerDBDataSet
            // 
            this.eQ2LootManagerDBDataSet.DataSetName = "EQ2LootManagerDBDataSet";
            this.eQ2LootManagerDBDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // selectConditionButton
            // 
            this.selectConditionButton.Location = new System.Drawing.Point(195, 201);
            this.selectConditionButton.Name = "selectConditionButton";
            this.selectConditionButton.Size = new System.Drawing.Size(75, 23);
            this.selectConditionButton.TabIndex = 16;
            this.selectConditionButton.Text = "条件で検索";
            this.selectConditionButton.UseVisualStyleBackColor = true;
            this.selectConditionButton.Click += new System.EventHandler(this.selectConditionButton_Click);
            // 
            // conditionComboBox
            // 
            this.conditionComboBox.FormattingEnabled = true;
            this.conditionComboBox.Location = new System.Drawing.Point(8, 201);
            this.conditionComboBox.Name = "conditionComboBox";
            this.conditionComboBox.Size = new System.Drawing.Size(180, 23);
            this.conditionComboBox.TabIndex = 15;
            this.conditionComboBox.DropDown += new System.EventHandler(this.conditionComboBox_DropDown);
            // 
            // showSelectConditionFormButton
            // 
            this.showSelectConditionFormButton.Location = new System.Drawing.Point(295, 201);
            this.showSelectConditionFormButton.Name = "showSelectConditionFormButton";
            this.showSelectConditionFormButton.Size = new System.Drawing.Size(75, 23);
            this.showSelectConditionFormButton.TabIndex = 14;
            this.showSelectConditionFormButton.Text = "条件を編集";
            this.showSelectConditionFormButton.UseVisualStyleBackColor = true;
            this.showSelectConditionFormButton.Click += new System.EventHandler(this.showSelectConditionFormButton_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lootSearchButton);
            this.groupBox3.Controls.Add(this.lootSearchTextBox);
            this.groupBox3.Location = new System.Drawing.Point(194, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(182, 80);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "検索";
            // 
            // lootSearchButton
            // 
            this.lootSearchButton.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lootSearchButton.Location = new System.Drawing.Point(101, 51);
            this.lootSearchButton.Name = "lootSearchButton";
            this.lootSearchButton.Size = new System.Drawing.Size(75, 23);
            this.lootSearchButton.TabIndex = 10;
            this.lootSearchButton.Text = "検索";
            this.lootSearchButton.UseVisualStyleBackColor = true;
            this.lootSearchButton.Click += new System.EventHandler(this.Searchbutton_Click);
            // 
            // lootSearchTextBox
            // 
            this.lootSearchTextBox.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lootSearchTextBox.Location = new System.Drawing.Point(7, 22);
            this.lootSearchTextBox.Name = "lootSearchTextBox";
            this.lootSearchTextBox.Size = new System.Drawing.Size(169, 23);
            this.lootSearchTextBox.TabIndex = 2;
            this.lootSearchTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SearchTextBox_KeyPress);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.renewButton);
            this.groupBox2.Controls.Add(this.lootPeriodLabel);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Location = new System.Drawing.Point(8, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(180, 80);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "表示";
            // 
            // renewButton
            // 
            this.renewButton.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.renewButton.Location = new System.Drawing.Point(6, 51);
            this.renewButton.Name = "renewButton";
            this.renewButton.Size = new System.Drawing.Size(75, 23);
            this.renewButton.TabIndex = 11;
            this.renewButton.Text = "表示更新";
            this.renewButton.UseVisualStyleBackColor = true;
            this.renewButton.Click += new System.EventHandler(this.renewButton_Click);
            // 
            // lootPeriodLabel
            // 
            this.lootPeriodLabel.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lootPeriodLabel.Location = new System.Drawing.Point(6, 15);
            this.lootPeriodLabel.Name = "lootPeriodLabel";
            this.lootPeriodLabel.Size = new System.Drawing.Size(168, 20);
            this.lootPeriodLabel.TabIndex = 5;
            this.lootPeriodLabel.Text = "全期間";
            this.lootPeriodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button1.Location = new System.Drawing.Point(99, 51);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 7;
            this.button1.Text = "全期間";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabControl2.Location = new System.Drawing.Point(382, 3);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(446, 230);
            this.tabControl2.TabIndex = 3;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.uranaiLabel);
            this.tabPage6.Controls.Add(this.groupBox6);
            this.tabPage6.Controls.Add(this.groupBox5);
            this.tabPage6.Controls.Add(this.groupBox4);
            this.tabPage6.Controls.Add(this.personalStatisticsComboBox);
            this.tabPage6.Location = new System.Drawing.Point(4, 23);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(438, 203);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "個人データ";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // uranaiLabel
            // 
            this.uranaiLabel.AutoSize = true;
            this.uranaiLabel.Font = new System.Drawing.Font("Meiryo UI", 7F);
            this.uranaiLabel.Location = new System.Drawing.Point(152, 10);
            this.uranaiLabel.Name = "uranaiLabel";
            this.uranaiLabel.Size = new System.Drawing.Size(0, 13);
            this.uranaiLabel.TabIndex = 7;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.ranNumLabel);
            this.groupBox6.Controls.Add(this.nbgNumLabel);
            this.groupBox6.Controls.Add(this.nbgAverageLabel);
            this.groupBox6.Controls.Add(this.greedNumLabel);
            this.groupBox6.Controls.Add(this.greedAverageLabel);
            this.groupBox6.Controls.Add(this.needNumLabel);
            this.groupBox6.Controls.Add(this.needAverageLabel);
            this.groupBox6.Controls.Add(this.ranAverageLabel);
            this.groupBox6.Controls.Add(this.label46);
            this.groupBox6.Controls.Add(this.label51);
            this.groupBox6.Controls.Add(this.label48);
            this.groupBox6.Controls.Add(this.label49);
            this.groupBox6.Location = new System.Drawing.Point(294, 35);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(136, 162);
            this.groupBox6.TabIndex = 6;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "サイコロ値";
            // 
            // ranNumLabel
            // 
            this.ranNumLabel.Location = new System.Drawing.Point(18, 31);
            this.ranNumLabel.Name = "ranNumLabel";
            this.ranNumLabel.Size = new System.Drawing.Size(111, 14);
            this.ranNumLabel.TabIndex = 39;
            this.ranNumLabel.Text = "(100000回)";
            this.ranNumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nbgNumLabel
            // 
            this.nbgNumLabel.Location = new System.Drawing.Point(17, 139);
            this.nbgNumLabel.Name = "nbgNumLabel";
            this.nbgNumLabel.Size = new System.Drawing.Size(111, 14);
            this.nbgNumLabel.TabIndex = 38;
            this.nbgNumLabel.Text = "(100000回)";
            this.nbgNumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nbgAverageLabel
            // 
            this.nbgAverageLabel.Location = new System.Drawing.Point(78, 125);
            this.nbgAverageLabel.Name = "nbgAverageLabel";
            this.nbgAverageLabel.Size = new System.Drawing.Size(50, 14);
            this.nbgAverageLabel.TabIndex = 37;
            this.nbgAverageLabel.Text = "100";
            this.nbgAverageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // greedNumLabel
            // 
            this.greedNumLabel.Location = new System.Drawing.Point(18, 104);
            this.greedNumLabel.Name = "greedNumLabel";
            this.greedNumLabel.Size = new System.Drawing.Size(111, 14);
            this.greedNumLabel.TabIndex = 36;
            this.greedNumLabel.Text = "(100000回)";
            this.greedNumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // greedAverageLabel
            // 
            this.greedAverageLabel.Location = new System.Drawing.Point(79, 90);
            this.greedAverageLabel.Name = "greedAverageLabel";
            this.greedAverageLabel.Size = new System.Drawing.Size(50, 14);
            this.greedAverageLabel.TabIndex = 35;
            this.greedAverageLabel.Text = "100";
            this.greedAverageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // needNumLabel
            // 
            this.needNumLabel.Location = new System.Drawing.Point(17, 67);
            this.needNumLabel.Name = "needNumLabel";
            this.needNumLabel.Size = new System.Drawing.Size(111, 14);
            this.needNumLabel.TabIndex = 34;
            this.needNumLabel.Text = "(100000回)";
            this.needNumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // needAverageLabel
            // 
            this.needAverageLabel.Location = new System.Drawing.Point(78, 53);
            this.needAverageLabel.Name = "needAverageLabel";
            this.needAverageLabel.Size = new System.Drawing.Size(50, 14);
            this.needAverageLabel.TabIndex = 33;
            this.needAverageLabel.Text = "100";
            this.needAverageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ranAverageLabel
            // 
            this.ranAverageLabel.Location = new System.Drawing.Point(78, 17);
            this.ranAverageLabel.Name = "ranAverageLabel";
            this.ranAverageLabel.Size = new System.Drawing.Size(50, 14);
            this.ranAverageLabel.TabIndex = 28;
            this.ranAverageLabel.Text = "100";
            this.ranAverageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(6, 17);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(52, 14);
            this.label46.TabIndex = 24;
            this.label46.Text = "/ran平均";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(6, 126);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(52, 14);
            this.label51.TabIndex = 27;
            this.label51.Text = "NBG平均";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(5, 54);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(51, 14);
            this.label48.TabIndex = 25;
            this.label48.Text = "必要平均";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(5, 90);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(51, 14);
            this.label49.TabIndex = 26;
            this.label49.Text = "欲望平均";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.needWinNumLabel);
            this.groupBox5.Controls.Add(this.ranWinNumLabel);
            this.groupBox5.Controls.Add(this.greedWinNumLabel);
            this.groupBox5.Controls.Add(this.label42);
            this.groupBox5.Controls.Add(this.byeWinNumLabel);
            this.groupBox5.Controls.Add(this.label41);
            this.groupBox5.Controls.Add(this.label40);
            this.groupBox5.Controls.Add(this.nbgWinRateLabel);
            this.groupBox5.Controls.Add(this.label39);
            this.groupBox5.Controls.Add(this.greedWinRateLabel);
            this.groupBox5.Controls.Add(this.ranWinRateLabel);
            this.groupBox5.Controls.Add(this.needWinRateLabel);
            this.groupBox5.Location = new System.Drawing.Point(152, 35);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(136, 162);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "ロット勝率";
            // 
            // needWinNumLabel
            // 
            this.needWinNumLabel.Location = new System.Drawing.Point(24, 68);
            this.needWinNumLabel.Name = "needWinNumLabel";
            this.needWinNumLabel.Size = new System.Drawing.Size(106, 14);
            this.needWinNumLabel.TabIndex = 23;
            this.needWinNumLabel.Text = "(100000/100000)";
            this.needWinNumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ranWinNumLabel
            // 
            this.ranWinNumLabel.Location = new System.Drawing.Point(24, 31);
            this.ranWinNumLabel.Name = "ranWinNumLabel";
            this.ranWinNumLabel.Size = new System.Drawing.Size(106, 14);
            this.ranWinNumLabel.TabIndex = 20;
            this.ranWinNumLabel.Text = "(100000/100000)";
            this.ranWinNumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // greedWinNumLabel
            // 
            this.greedWinNumLabel.Location = new System.Drawing.Point(24, 104);
            this.greedWinNumLabel.Name = "greedWinNumLabel";
            this.greedWinNumLabel.Size = new System.Drawing.Size(106, 14);
            this.greedWinNumLabel.TabIndex = 22;
            this.greedWinNumLabel.Text = "(100000/100000)";
            this.greedWinNumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(6, 17);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(52, 14);
            this.label42.TabIndex = 12;
            this.label42.Text = "/ran勝利";
            // 
            // byeWinNumLabel
            // 
            this.byeWinNumLabel.Location = new System.Drawing.Point(24, 139);
            this.byeWinNumLabel.Name = "byeWinNumLabel";
            this.byeWinNumLabel.Size = new System.Drawing.Size(106, 14);
            this.byeWinNumLabel.TabIndex = 21;
            this.byeWinNumLabel.Text = "(100000/100000)";
            this.byeWinNumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(5, 54);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(51, 14);
            this.label41.TabIndex = 13;
            this.label41.Text = "必要勝利";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(5, 90);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(51, 14);
            this.label40.TabIndex = 14;
            this.label40.Text = "欲望勝利";
            // 
            // nbgWinRateLabel
            // 
            this.nbgWinRateLabel.Location = new System.Drawing.Point(80, 126);
            this.nbgWinRateLabel.Name = "nbgWinRateLabel";
            this.nbgWinRateLabel.Size = new System.Drawing.Size(50, 14);
            this.nbgWinRateLabel.TabIndex = 19;
            this.nbgWinRateLabel.Text = "100.0%";
            this.nbgWinRateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 125);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(63, 14);
            this.label39.TabIndex = 15;
            this.label39.Text = "NBG不戦勝";
            // 
            // greedWinRateLabel
            // 
            this.greedWinRateLabel.Location = new System.Drawing.Point(80, 90);
            this.greedWinRateLabel.Name = "greedWinRateLabel";
            this.greedWinRateLabel.Size = new System.Drawing.Size(50, 14);
            this.greedWinRateLabel.TabIndex = 18;
            this.greedWinRateLabel.Text = "100.0%";
            this.greedWinRateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ranWinRateLabel
            // 
            this.ranWinRateLabel.Location = new System.Drawing.Point(80, 17);
            this.ranWinRateLabel.Name = "ranWinRateLabel";
            this.ranWinRateLabel.Size = new System.Drawing.Size(50, 14);
            this.ranWinRateLabel.TabIndex = 16;
            this.ranWinRateLabel.Text = "100.0%";
            this.ranWinRateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // needWinRateLabel
            // 
            this.needWinRateLabel.Location = new System.Drawing.Point(80, 54);
            this.needWinRateLabel.Name = "needWinRateLabel";
            this.needWinRateLabel.Size = new System.Drawing.Size(50, 14);
            this.needWinRateLabel.TabIndex = 17;
            this.needWinRateLabel.Text = "100.0%";
            this.needWinRateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.needParticipateNumLabel);
            this.groupBox4.Controls.Add(this.greedParticipateNumLabel);
            this.groupBox4.Controls.Add(this.nbgParticipateNumLabel);
            this.groupBox4.Controls.Add(this.ranParticipateNumLabel);
            this.groupBox4.Controls.Add(this.nbgParticipateRateLabel);
            this.groupBox4.Controls.Add(this.greedParticipateRateLabel);
            this.groupBox4.Controls.Add(this.needParticipateRateLabel);
            this.groupBox4.Controls.Add(this.ranParticipateRateLabel);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Location = new System.Drawing.Point(10, 35);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(136, 162);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "ロット参加率";
            // 
            // needParticipateNumLabel
            // 
            this.needParticipateNumLabel.Location = new System.Drawing.Point(24, 67);
            this.needParticipateNumLabel.Name = "needParticipateNumLabel";
            this.needParticipateNumLabel.Size = new System.Drawing.Size(106, 14);
            this.needParticipateNumLabel.TabIndex = 11;
            this.needParticipateNumLabel.Text = "(100000/100000)";
            this.needParticipateNumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // greedParticipateNumLabel
            // 
            this.greedParticipateNumLabel.Location = new System.Drawing.Point(24, 104);
            this.greedParticipateNumLabel.Name = "greedParticipateNumLabel";
            this.greedParticipateNumLabel.Size = new System.Drawing.Size(106, 14);
            this.greedParticipateNumLabel.TabIndex = 10;
            this.greedParticipateNumLabel.Text = "(100000/100000)";
            this.greedParticipateNumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nbgParticipateNumLabel
            // 
            this.nbgParticipateNumLabel.Location = new System.Drawing.Point(24, 139);
            this.nbgParticipateNumLabel.Name = "nbgParticipateNumLabel";
            this.nbgParticipateNumLabel.Size = new System.Drawing.Size(106, 14);
            this.nbgParticipateNumLabel.TabIndex = 9;
            this.nbgParticipateNumLabel.Text = "(100000/100000)";
            this.nbgParticipateNumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ranParticipateNumLabel
            // 
            this.ranParticipateNumLabel.Location = new System.Drawing.Point(24, 30);
            this.ranParticipateNumLabel.Name = "ranParticipateNumLabel";
            this.ranParticipateNumLabel.Size = new System.Drawing.Size(106, 14);
            this.ranParticipateNumLabel.TabIndex = 8;
            this.ranParticipateNumLabel.Text = "(100000/100000)";
            this.ranParticipateNumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nbgParticipateRateLabel
            // 
            this.nbgParticipateRateLabel.Location = new System.Drawing.Point(72, 125);
            this.nbgParticipateRateLabel.Name = "nbgParticipateRateLabel";
            this.nbgParticipateRateLabel.Size = new System.Drawing.Size(58, 14);
            this.nbgParticipateRateLabel.TabIndex = 7;
            this.nbgParticipateRateLabel.Text = "100.0%";
            this.nbgParticipateRateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // greedParticipateRateLabel
            // 
            this.greedParticipateRateLabel.Location = new System.Drawing.Point(72, 89);
            this.greedParticipateRateLabel.Name = "greedParticipateRateLabel";
            this.greedParticipateRateLabel.Size = new System.Drawing.Size(57, 14);
            this.greedParticipateRateLabel.TabIndex = 6;
            this.greedParticipateRateLabel.Text = "100.0%";
            this.greedParticipateRateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // needParticipateRateLabel
            // 
            this.needParticipateRateLabel.Location = new System.Drawing.Point(72, 53);
            this.needParticipateRateLabel.Name = "needParticipateRateLabel";
            this.needParticipateRateLabel.Size = new System.Drawing.Size(57, 14);
            this.needParticipateRateLabel.TabIndex = 5;
            this.needParticipateRateLabel.Text = "100.0%";
            this.needParticipateRateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ranParticipateRateLabel
            // 
            this.ranParticipateRateLabel.Location = new System.Drawing.Point(72, 16);
            this.ranParticipateRateLabel.Name = "ranParticipateRateLabel";
            this.ranParticipateRateLabel.Size = new System.Drawing.Size(58, 14);
            this.ranParticipateRateLabel.TabIndex = 4;
            this.ranParticipateRateLabel.Text = "100.0%";
            this.ranParticipateRateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 126);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(52, 14);
            this.label22.TabIndex = 3;
            this.label22.Text = "NBG参加";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(5, 90);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(51, 14);
            this.label21.TabIndex = 2;
            this.label21.Text = "欲望参加";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(5, 53);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(51, 14);
            this.label20.TabIndex = 1;
            this.label20.Text = "必要参加";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "/ran参加";
            // 
            // personalStatisticsComboBox
            // 
            this.personalStatisticsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.personalStatisticsComboBox.FormattingEnabled = true;
            this.personalStatisticsComboBox.Location = new System.Drawing.Point(10, 6);
            this.personalStatisticsComboBox.Name = "personalStatisticsComboBox";
            this.personalStatisticsComboBox.Size = new System.Drawing.Size(136, 22);
            this.personalStatisticsComboBox.TabIndex = 1;
            this.personalStatisticsComboBox.SelectedIndexChanged += new System.EventHandler(this.personalStatisticsComboBox_SelectedIndexChanged);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.label17);
            this.tabPage8.Controls.Add(this.label6);
            this.tabPage8.Controls.Add(this.label2);
            this.tabPage8.Controls.Add(this.label14);
            this.tabPage8.Controls.Add(this.label15);
            this.tabPage8.Controls.Add(this.label13);
            this.tabPage8.Controls.Add(this.label19);
            this.tabPage8.Controls.Add(this.label5);
            this.tabPage8.Controls.Add(this.label10);
            this.tabPage8.Controls.Add(this.label8);
            this.tabPage8.Controls.Add(this.totalDataNumLabel);
            this.tabPage8.Controls.Add(this.label12);
            this.tabPage8.Controls.Add(this.label11);
            this.tabPage8.Controls.Add(this.label4);
            this.tabPage8.Controls.Add(this.label16);
            this.tabPage8.Controls.Add(this.label9);
            this.tabPage8.Location = new System.Drawing.Point(4, 23);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(438, 203);
            this.tabPage8.TabIndex = 3;
            this.tabPage8.Text = "データ件数";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label17.Location = new System.Drawing.Point(355, 46);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(62, 18);
            this.label17.TabIndex = 31;
            this.label17.Text = "0件";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(148, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(86, 14);
            this.label6.TabIndex = 21;
            this.label6.Text = "Treasure Chest";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 14);
            this.label2.TabIndex = 17;
            this.label2.Text = "取得件数";
            // 
            // label14
            // 
            this.label14.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label14.Location = new System.Drawing.Point(242, 61);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 18);
            this.label14.TabIndex = 27;
            this.label14.Text = "0件";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label15.Location = new System.Drawing.Point(355, 16);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(62, 18);
            this.label15.TabIndex = 28;
            this.label15.Text = "0件";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label13.Location = new System.Drawing.Point(242, 46);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(70, 18);
            this.label13.TabIndex = 26;
            this.label13.Text = "0件";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(148, 63);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(70, 14);
            this.label19.TabIndex = 30;
            this.label19.Text = "Small Chest";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(148, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 14);
            this.label5.TabIndex = 20;
            this.label5.Text = "Ornate Chest";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(318, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 14);
            this.label10.TabIndex = 24;
            this.label10.Text = "特殊";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(318, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 14);
            this.label8.TabIndex = 22;
            this.label8.Text = "死体";
            // 
            // totalDataNumLabel
            // 
            this.totalDataNumLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.totalDataNumLabel.Location = new System.Drawing.Point(71, 16);
            this.totalDataNumLabel.Name = "totalDataNumLabel";
            this.totalDataNumLabel.Size = new System.Drawing.Size(62, 18);
            this.totalDataNumLabel.TabIndex = 16;
            this.totalDataNumLabel.Text = "0件";
            this.totalDataNumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label12.Location = new System.Drawing.Point(242, 31);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 18);
            this.label12.TabIndex = 25;
            this.label12.Text = "0件";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label11.Location = new System.Drawing.Point(242, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 18);
            this.label11.TabIndex = 19;
            this.label11.Text = "0件";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(148, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 14);
            this.label4.TabIndex = 18;
            this.label4.Text = "Exquisite Chest";
            // 
            // label16
            // 
            this.label16.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label16.Location = new System.Drawing.Point(355, 31);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(62, 18);
            this.label16.TabIndex = 29;
            this.label16.Text = "0件";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(318, 33);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 14);
            this.label9.TabIndex = 23;
            this.label9.Text = "採集";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.allCheckLootFilterButton);
            this.groupBox1.Controls.Add(this.checkBox6);
            this.groupBox1.Controls.Add(this.checkBox13);
            this.groupBox1.Controls.Add(this.checkBox14);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.checkBox12);
            this.groupBox1.Controls.Add(this.checkBox8);
            this.groupBox1.Controls.Add(this.checkBox9);
            this.groupBox1.Controls.Add(this.checkBox10);
            this.groupBox1.Controls.Add(this.checkBox11);
            this.groupBox1.Controls.Add(this.checkBox7);
            this.groupBox1.Controls.Add(this.checkBox5);
            this.groupBox1.Controls.Add(this.checkBox4);
            this.groupBox1.Controls.Add(this.checkBox3);
            this.groupBox1.Controls.Add(this.checkBox2);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Location = new System.Drawing.Point(8, 95);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(368, 102);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "フィルタ";
            // 
            // allCheckLootFilterButton
            // 
            this.allCheckLootFilterButton.Font = new System.Drawing.Font("Meiryo UI", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.allCheckLootFilterButton.Location = new System.Drawing.Point(45, -1);
            this.allCheckLootFilterButton.Name = "allCheckLootFilterButton";
            this.allCheckLootFilterButton.Size = new System.Drawing.Size(20, 20);
            this.allCheckLootFilterButton.TabIndex = 11;
            this.allCheckLootFilterButton.Text = "□";
            this.allCheckLootFilterButton.UseVisualStyleBackColor = true;
            this.allCheckLootFilterButton.Click += new System.EventHandler(this.allCheckButton_Click);
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Checked = true;
            this.checkBox6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox6.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox6.Location = new System.Drawing.Point(67, 79);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(70, 18);
            this.checkBox6.TabIndex = 5;
            this.checkBox6.Text = "トークン類";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            // 
            // checkBox13
            // 
            this.checkBox13.AutoSize = true;
            this.checkBox13.Checked = true;
            this.checkBox13.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox13.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox13.Location = new System.Drawing.Point(251, 79);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(91, 18);
            this.checkBox13.TabIndex = 12;
            this.checkBox13.Text = "戦のルーンのみ";
            this.checkBox13.UseVisualStyleBackColor = true;
            this.checkBox13.CheckedChanged += new System.EventHandler(this.checkBox13_CheckedChanged);
            // 
            // checkBox14
            // 
            this.checkBox14.AutoSize = true;
            this.checkBox14.Checked = true;
            this.checkBox14.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox14.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox14.Location = new System.Drawing.Point(143, 79);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(102, 18);
            this.checkBox14.TabIndex = 13;
            this.checkBox14.Text = "Spell Bookのみ";
            this.checkBox14.UseVisualStyleBackColor = true;
            this.checkBox14.CheckedChanged += new System.EventHandler(this.checkBox14_CheckedChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label23.Location = new System.Drawing.Point(6, 80);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(62, 14);
            this.label23.TabIndex = 15;
            this.label23.Text = "アイテム種別";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label18.Location = new System.Drawing.Point(6, 60);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(55, 14);
            this.label18.TabIndex = 14;
            this.label18.Text = "ルート種別";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(6, 41);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 14);
            this.label7.TabIndex = 13;
            this.label7.Text = "取得元(他)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(6, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 14);
            this.label1.TabIndex = 12;
            this.label1.Text = "取得元(Chest)";
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.Checked = true;
            this.checkBox12.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox12.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox12.Location = new System.Drawing.Point(303, 59);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(60, 18);
            this.checkBox12.TabIndex = 10;
            this.checkBox12.Text = "クジなし";
            this.checkBox12.UseVisualStyleBackColor = true;
            this.checkBox12.CheckedChanged += new System.EventHandler(this.checkBox12_CheckedChanged);
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Checked = true;
            this.checkBox8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox8.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox8.Location = new System.Drawing.Point(67, 59);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(49, 18);
            this.checkBox8.TabIndex = 10;
            this.checkBox8.Text = "/ran";
            this.checkBox8.UseVisualStyleBackColor = true;
            this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Checked = true;
            this.checkBox9.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox9.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox9.Location = new System.Drawing.Point(122, 59);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(62, 18);
            this.checkBox9.TabIndex = 9;
            this.checkBox9.Text = "クジ引き";
            this.checkBox9.UseVisualStyleBackColor = true;
            this.checkBox9.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged);
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Checked = true;
            this.checkBox10.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox10.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox10.Location = new System.Drawing.Point(244, 59);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(53, 18);
            this.checkBox10.TabIndex = 8;
            this.checkBox10.Text = "欲ばり";
            this.checkBox10.UseVisualStyleBackColor = true;
            this.checkBox10.CheckedChanged += new System.EventHandler(this.checkBox10_CheckedChanged);
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.Checked = true;
            this.checkBox11.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox11.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox11.Location = new System.Drawing.Point(190, 59);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(48, 18);
            this.checkBox11.TabIndex = 7;
            this.checkBox11.Text = "必要";
            this.checkBox11.UseVisualStyleBackColor = true;
            this.checkBox11.CheckedChanged += new System.EventHandler(this.checkBox11_CheckedChanged);
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Checked = true;
            this.checkBox7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox7.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox7.Location = new System.Drawing.Point(303, 22);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(56, 18);
            this.checkBox7.TabIndex = 6;
            this.checkBox7.Text = "Small";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Checked = true;
            this.checkBox5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox5.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox5.Location = new System.Drawing.Point(122, 40);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(48, 18);
            this.checkBox5.TabIndex = 4;
            this.checkBox5.Text = "採集";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Checked = true;
            this.checkBox4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox4.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox4.Location = new System.Drawing.Point(67, 40);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(48, 18);
            this.checkBox4.TabIndex = 3;
            this.checkBox4.Text = "死体";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Checked = true;
            this.checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox3.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox3.Location = new System.Drawing.Point(230, 22);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(72, 18);
            this.checkBox3.TabIndex = 2;
            this.checkBox3.Text = "Treasure";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox2.Location = new System.Drawing.Point(162, 22);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(62, 18);
            this.checkBox2.TabIndex = 1;
            this.checkBox2.Text = "Ornate";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox1.Location = new System.Drawing.Point(91, 22);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(74, 18);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "Exquisite";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // logFileFolderBrowserDialog
            // 
            this.logFileFolderBrowserDialog.Description = "EQ2のログフォルダを選択";
            this.logFileFolderBrowserDialog.ShowNewFolderButton = false;
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.watchingFileNameToolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 720);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1069, 23);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // watchingFileNameToolStripStatusLabel
            // 
            this.watchingFileNameToolStripStatusLabel.Name = "watchingFileNameToolStripStatusLabel";
            this.watchingFileNameToolStripStatusLabel.Size = new System.Drawing.Size(92, 18);
            this.watchingFileNameToolStripStatusLabel.Text = "ログ監視停止中";
            // 
            // lottoDataBindingSource
            // 
            this.lottoDataBindingSource.DataMember = "LottoData";
            this.lottoDataBindingSource.DataSource = this.eQ2LootManagerDBDataSetBindingSource;
            // 
            // eQ2LootManagerDBDataSetBindingSource
            // 
            this.eQ2LootManagerDBDataSetBindingSource.DataSource = this.eQ2LootManagerDBDataSet;
            this.eQ2LootManagerDBDataSetBindingSource.Position = 0;
            // 
            // lootDataTableAdapter
            // 
            this.lootDataTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.Connection = null;
            this.tableAdapterManager.ItemDataTableAdapter = null;
            this.tableAdapterManager.LootDataTableAdapter = null;
            this.tableAdapterManager.LottoDataTableAdapter = null;
            this.tableAdapterManager.UpdateOrder = EQ2LootManager.EQ2LootManagerDBDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // lottoDataTableAdapter
            // 
            this.lottoDataTableAdapter.ClearBeforeFill = true;
            // 
            // mainTabControl
            // 
            this.mainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainTabControl.Controls.Add(this.tabPage5);
            this.mainTabControl.Controls.Add(this.tabPage7);
            this.mainTabControl.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", global::EQ2LootManager.Properties.Settings.Default, "mainTabSelectedIndex", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mainTabControl.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mainTabControl.Location = new System.Drawing.Point(0, 27);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedIndex = global::EQ2LootManager.Properties.Settings.Default.mainTabSelectedIndex;
            this.mainTabControl.Size = new System.Drawing.Size(1069, 690);
            this.mainTabControl.TabIndex = 5;
            this.mainTabControl.SelectedIndexChanged += new System.EventHandler(this.mainTabControl_SelectedIndexChanged);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.splitContainer1);
            this.tabPage5.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabPage5.Location = new System.Drawing.Point(4, 24);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1061, 662);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "ルート";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.splitContainer4);
            this.tabPage7.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabPage7.Location = new System.Drawing.Point(4, 24);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(1061, 662);
            this.tabPage7.TabIndex = 1;
            this.tabPage7.Text = "チャット";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer4.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.splitContainer4.Location = new System.Drawing.Point(3, 3);
            this.splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.AutoScroll = true;
            this.splitContainer4.Panel1.Controls.Add(this.splitContainer5);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.AutoScroll = true;
            this.splitContainer4.Panel2.Controls.Add(this.splitContainer6);
            this.splitContainer4.Panel2.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.splitContainer4.Size = new System.Drawing.Size(1055, 656);
            this.splitContainer4.SplitterDistance = 232;
            this.splitContainer4.TabIndex = 4;
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.Controls.Add(this.stopUpdateChatByCalendarCheckBox);
            this.splitContainer5.Panel1.Controls.Add(this.chatSecondTreeItemCheckBox);
            this.splitContainer5.Panel1.Controls.Add(this.chatTreeItemCountCheckBox);
            this.splitContainer5.Panel1.Controls.Add(this.chatTreeViewTabControl);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.chatMonthCalendar);
            this.splitContainer5.Size = new System.Drawing.Size(232, 656);
            this.splitContainer5.SplitterDistance = 461;
            this.splitContainer5.TabIndex = 0;
            // 
            // stopUpdateChatByCalendarCheckBox
            // 
            this.stopUpdateChatByCalendarCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.stopUpdateChatByCalendarCheckBox.AutoSize = true;
            this.stopUpdateChatByCalendarCheckBox.Location = new System.Drawing.Point(10, 443);
            this.stopUpdateChatByCalendarCheckBox.Name = "stopUpdateChatByCalendarCheckBox";
            this.stopUpdateChatByCalendarCheckBox.Size = new System.Drawing.Size(180, 19);
            this.stopUpdateChatByCalendarCheckBox.TabIndex = 9;
            this.stopUpdateChatByCalendarCheckBox.Text = "カレンダー選択による更新を停止";
            this.stopUpdateChatByCalendarCheckBox.UseVisualStyleBackColor = true;
            // 
            // chatSecondTreeItemCheckBox
            // 
            this.chatSecondTreeItemCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chatSecondTreeItemCheckBox.AutoSize = true;
            this.chatSecondTreeItemCheckBox.Checked = global::EQ2LootManager.Properties.Settings.Default.chatSecondTreeView;
            this.chatSecondTreeItemCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::EQ2LootManager.Properties.Settings.Default, "chatSecondTreeView", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chatSecondTreeItemCheckBox.Location = new System.Drawing.Point(121, 425);
            this.chatSecondTreeItemCheckBox.Name = "chatSecondTreeItemCheckBox";
            this.chatSecondTreeItemCheckBox.Size = new System.Drawing.Size(102, 19);
            this.chatSecondTreeItemCheckBox.TabIndex = 8;
            this.chatSecondTreeItemCheckBox.Text = "2階層目を省略";
            this.chatSecondTreeItemCheckBox.UseVisualStyleBackColor = true;
            this.chatSecondTreeItemCheckBox.CheckedChanged += new System.EventHandler(this.chatSecondTreeItemCheckBox_CheckedChanged);
            // 
            // chatTreeItemCountCheckBox
            // 
            this.chatTreeItemCountCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chatTreeItemCountCheckBox.AutoSize = true;
            this.chatTreeItemCountCheckBox.Checked = global::EQ2LootManager.Properties.Settings.Default.chatCountTreeView;
            this.chatTreeItemCountCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::EQ2LootManager.Properties.Settings.Default, "chatCountTreeView", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chatTreeItemCountCheckBox.Location = new System.Drawing.Point(10, 425);
            this.chatTreeItemCountCheckBox.Name = "chatTreeItemCountCheckBox";
            this.chatTreeItemCountCheckBox.Size = new System.Drawing.Size(83, 19);
            this.chatTreeItemCountCheckBox.TabIndex = 7;
            this.chatTreeItemCountCheckBox.Text = "件数を省略";
            this.chatTreeItemCountCheckBox.UseVisualStyleBackColor = true;
            this.chatTreeItemCountCheckBox.CheckedChanged += new System.EventHandler(this.chatTreeItemCountCheckBox_CheckedChanged);
            // 
            // chatTreeViewTabControl
            // 
            this.chatTreeViewTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chatTreeViewTabControl.Controls.Add(this.chatFromTabPage);
            this.chatTreeViewTabControl.Controls.Add(this.chatToTabPage);
            this.chatTreeViewTabControl.Controls.Add(this.chatZoneTabPage);
            this.chatTreeViewTabControl.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", global::EQ2LootManager.Properties.Settings.Default, "chatTreeViewTabSelectedIndex", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chatTreeViewTabControl.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chatTreeViewTabControl.Location = new System.Drawing.Point(3, 3);
            this.chatTreeViewTabControl.Name = "chatTreeViewTabControl";
            this.chatTreeViewTabControl.SelectedIndex = global::EQ2LootManager.Properties.Settings.Default.chatTreeViewTabSelectedIndex;
            this.chatTreeViewTabControl.Size = new System.Drawing.Size(229, 418);
            this.chatTreeViewTabControl.TabIndex = 6;
            this.chatTreeViewTabControl.SelectedIndexChanged += new System.EventHandler(this.chatTreeViewTabControl_SelectedIndexChanged);
            // 
            // chatFromTabPage
            // 
            this.chatFromTabPage.Controls.Add(this.chatFromTreeView);
            this.chatFromTabPage.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chatFromTabPage.Location = new System.Drawing.Point(4, 24);
            this.chatFromTabPage.Name = "chatFromTabPage";
            this.chatFromTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.chatFromTabPage.Size = new System.Drawing.Size(221, 390);
            this.chatFromTabPage.TabIndex = 0;
            this.chatFromTabPage.Text = "発言元";
            this.chatFromTabPage.UseVisualStyleBackColor = true;
            // 
            // chatFromTreeView
            // 
            this.chatFromTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chatFromTreeView.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chatFromTreeView.Location = new System.Drawing.Point(3, 3);
            this.chatFromTreeView.Name = "chatFromTreeView";
            this.chatFromTreeView.Size = new System.Drawing.Size(215, 384);
            this.chatFromTreeView.TabIndex = 4;
            this.chatFromTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.chatFromTreeView_AfterSelect);
            // 
            // chatToTabPage
            // 
            this.chatToTabPage.Controls.Add(this.chatToTreeView);
            this.chatToTabPage.Font = new System.Drawing.Font("Meiryo UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chatToTabPage.Location = new System.Drawing.Point(4, 24);
            this.chatToTabPage.Name = "chatToTabPage";
            this.chatToTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.chatToTabPage.Size = new System.Drawing.Size(221, 390);
            this.chatToTabPage.TabIndex = 1;
            this.chatToTabPage.Text = "発言先";
            this.chatToTabPage.UseVisualStyleBackColor = true;
            // 
            // chatToTreeView
            // 
            this.chatToTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chatToTreeView.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chatToTreeView.Location = new System.Drawing.Point(3, 3);
            this.chatToTreeView.Name = "chatToTreeView";
            this.chatToTreeView.Size = new System.Drawing.Size(215, 384);
            this.chatToTreeView.TabIndex = 0;
            this.chatToTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.chatToTreeView_AfterSelect);
            // 
            // chatZoneTabPage
            // 
            this.chatZoneTabPage.Controls.Add(this.chatZoneTreeView);
            this.chatZoneTabPage.Location = new System.Drawing.Point(4, 24);
            this.chatZoneTabPage.Name = "chatZoneTabPage";
            this.chatZoneTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.chatZoneTabPage.Size = new System.Drawing.Size(221, 390);
            this.chatZoneTabPage.TabIndex = 2;
            this.chatZoneTabPage.Text = "ゾーン";
            this.chatZoneTabPage.UseVisualStyleBackColor = true;
            // 
            // chatZoneTreeView
            // 
            this.chatZoneTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chatZoneTreeView.Location = new System.Drawing.Point(3, 3);
            this.chatZoneTreeView.Name = "chatZoneTreeView";
            this.chatZoneTreeView.Size = new System.Drawing.Size(215, 384);
            this.chatZoneTreeView.TabIndex = 0;
            this.chatZoneTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.chatZoneTreeView_AfterSelect);
            // 
            // chatMonthCalendar
            // 
            this.chatMonthCalendar.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chatMonthCalendar.Location = new System.Drawing.Point(7, 2);
            this.chatMonthCalendar.MaxSelectionCount = 3650;
            this.chatMonthCalendar.Name = "chatMonthCalendar";
            this.chatMonthCalendar.TabIndex = 3;
            this.chatMonthCalendar.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.chatMonthCalendar_DateChanged);
            // 
            // splitContainer6
            // 
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer6.Location = new System.Drawing.Point(0, 0);
            this.splitContainer6.Name = "splitContainer6";
            this.splitContainer6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer6.Panel1
            // 
            this.splitContainer6.Panel1.AutoScroll = true;
            this.splitContainer6.Panel1.Controls.Add(this.chatDataGridView);
            // 
            // splitContainer6.Panel2
            // 
            this.splitContainer6.Panel2.AutoScroll = true;
            this.splitContainer6.Panel2.Controls.Add(this.translationCheckBox);
            this.splitContainer6.Panel2.Controls.Add(this.groupBox7);
            this.splitContainer6.Panel2.Controls.Add(this.groupBox8);
            this.splitContainer6.Panel2.Controls.Add(this.groupBox12);
            this.splitContainer6.Size = new System.Drawing.Size(819, 656);
            this.splitContainer6.SplitterDistance = 421;
            this.splitContainer6.TabIndex = 0;
            // 
            // chatDataGridView
            // 
            this.chatDataGridView.AllowUserToAddRows = false;
            this.chatDataGridView.AllowUserToDeleteRows = false;
            this.chatDataGridView.AllowUserToOrderColumns = true;
            this.chatDataGridView.AutoGenerateColumns = false;
            this.chatDataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.chatDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.chatDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dateTimeChatDataGridViewTextBoxColumn,
            this.zoneChatDataGridViewTextBoxColumn,
            this.zoneByEnglishChatDataGridViewTextBoxColumn,
            this.idChatDataGridViewTextBoxColumn,
            this.typeChatDataGridViewTextBoxColumn,
            this.channelChatDataGridViewTextBoxColumn,
            this.fromNameChatDataGridViewTextBoxColumn,
            this.toNameChatDataGridViewTextBoxColumn,
            this.logLineChatDataGridViewTextBoxColumn,
            this.fileNameChatDataGridViewTextBoxColumn,
            this.rowChatDataGridViewTextBoxColumn,
            this.commentChatDataGridViewTextBoxColumn,
            this.textChatDataGridViewTextBoxColumn});
            this.chatDataGridView.DataSource = this.chatDataBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.chatDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.chatDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chatDataGridView.Location = new System.Drawing.Point(0, 0);
            this.chatDataGridView.Name = "chatDataGridView";
            this.chatDataGridView.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.chatDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.chatDataGridView.RowHeadersVisible = false;
            this.chatDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.chatDataGridView.RowTemplate.Height = 21;
            this.chatDataGridView.Size = new System.Drawing.Size(819, 421);
            this.chatDataGridView.TabIndex = 0;
            this.chatDataGridView.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.chatDataGridView_CellContextMenuStripNeeded);
            this.chatDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.chatDataGridView_CellDoubleClick);
            this.chatDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.chatDataGridView_CellFormatting);
            this.chatDataGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.chatDataGridView_CellMouseDown);
            this.chatDataGridView.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.chatDataGridView_CellToolTipTextNeeded);
            this.chatDataGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.chatDataGridView_Scroll);
            // 
            // dateTimeChatDataGridViewTextBoxColumn
            // 
            this.dateTimeChatDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dateTimeChatDataGridViewTextBoxColumn.ContextMenuStrip = this.chatDateTimeContextMenuStrip;
            this.dateTimeChatDataGridViewTextBoxColumn.DataPropertyName = "dateTime";
            dataGridViewCellStyle4.Format = "G";
            dataGridViewCellStyle4.NullValue = null;
            this.dateTimeChatDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.dateTimeChatDataGridViewTextBoxColumn.HeaderText = "日時";
            this.dateTimeChatDataGridViewTextBoxColumn.Name = "dateTimeChatDataGridViewTextBoxColumn";
            this.dateTimeChatDataGridViewTextBoxColumn.ReadOnly = true;
            this.dateTimeChatDataGridViewTextBoxColumn.Width = 136;
            // 
            // chatDateTimeContextMenuStrip
            // 
            this.chatDateTimeContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripSeparator12,
            this.fiveMinutesChatSearchToolStripMenuItem,
            this.tenMinutesChatSearchToolStripMenuItem,
            this.thirtyMinutesChatSearchToolStripMenuItem,
            this.toolStripSeparator14,
            this.dateTimeChatSearchToLootToolStripMenuItem});
            this.chatDateTimeContextMenuStrip.Name = "chatDateTimeContextMenuStrip";
            this.chatDateTimeContextMenuStrip.Size = new System.Drawing.Size(204, 126);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(203, 22);
            this.toolStripMenuItem2.Text = "ログの全文をコピー";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(200, 6);
            // 
            // fiveMinutesChatSearchToolStripMenuItem
            // 
            this.fiveMinutesChatSearchToolStripMenuItem.Name = "fiveMinutesChatSearchToolStripMenuItem";
            this.fiveMinutesChatSearchToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.fiveMinutesChatSearchToolStripMenuItem.Text = "前後1分を検索";
            this.fiveMinutesChatSearchToolStripMenuItem.Click += new System.EventHandler(this.fiveMinutesChatSearchToolStripMenuItem_Click);
            // 
            // tenMinutesChatSearchToolStripMenuItem
            // 
            this.tenMinutesChatSearchToolStripMenuItem.Name = "tenMinutesChatSearchToolStripMenuItem";
            this.tenMinutesChatSearchToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.tenMinutesChatSearchToolStripMenuItem.Text = "前後10分を検索";
            this.tenMinutesChatSearchToolStripMenuItem.Click += new System.EventHandler(this.tenMinutesChatSearchToolStripMenuItem_Click);
            // 
            // thirtyMinutesChatSearchToolStripMenuItem
            // 
            this.thirtyMinutesChatSearchToolStripMenuItem.Name = "thirtyMinutesChatSearchToolStripMenuItem";
            this.thirtyMinutesChatSearchToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.thirtyMinutesChatSearchToolStripMenuItem.Text = "前後30分を検索";
            this.thirtyMinutesChatSearchToolStripMenuItem.Click += new System.EventHandler(this.thirtyMinutesChatSearchToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(200, 6);
            // 
            // dateTimeChatSearchToLootToolStripMenuItem
            // 
            this.dateTimeChatSearchToLootToolStripMenuItem.Name = "dateTimeChatSearchToLootToolStripMenuItem";
            this.dateTimeChatSearchToLootToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.dateTimeChatSearchToLootToolStripMenuItem.Text = "前後5分のルートを検索";
            this.dateTimeChatSearchToLootToolStripMenuItem.Click += new System.EventHandler(this.dateTimeChatSearchToLootToolStripMenuItem_Click);
            // 
            // zoneChatDataGridViewTextBoxColumn
            // 
            this.zoneChatDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.zoneChatDataGridViewTextBoxColumn.ContextMenuStrip = this.chatZoneContextMenuStrip;
            this.zoneChatDataGridViewTextBoxColumn.DataPropertyName = "zone";
            this.zoneChatDataGridViewTextBoxColumn.FillWeight = 60F;
            this.zoneChatDataGridViewTextBoxColumn.HeaderText = "ゾーン";
            this.zoneChatDataGridViewTextBoxColumn.Name = "zoneChatDataGridViewTextBoxColumn";
            this.zoneChatDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // chatZoneContextMenuStrip
            // 
            this.chatZoneContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chatZoneSearchToChatToolStripMenuItem,
            this.chatZoneSearchToLootToolStripMenuItem});
            this.chatZoneContextMenuStrip.Name = "chatZoneContextMenuStrip";
            this.chatZoneContextMenuStrip.Size = new System.Drawing.Size(173, 48);
            // 
            // chatZoneSearchToChatToolStripMenuItem
            // 
            this.chatZoneSearchToChatToolStripMenuItem.Name = "chatZoneSearchToChatToolStripMenuItem";
            this.chatZoneSearchToChatToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.chatZoneSearchToChatToolStripMenuItem.Text = "チャットから検索";
            this.chatZoneSearchToChatToolStripMenuItem.Click += new System.EventHandler(this.chatZoneSearchToChatToolStripMenuItem_Click);
            // 
            // chatZoneSearchToLootToolStripMenuItem
            // 
            this.chatZoneSearchToLootToolStripMenuItem.Name = "chatZoneSearchToLootToolStripMenuItem";
            this.chatZoneSearchToLootToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.chatZoneSearchToLootToolStripMenuItem.Text = "ルートから検索";
            this.chatZoneSearchToLootToolStripMenuItem.Click += new System.EventHandler(this.chatZoneSearchToLootToolStripMenuItem_Click);
            // 
            // zoneByEnglishChatDataGridViewTextBoxColumn
            // 
            this.zoneByEnglishChatDataGridViewTextBoxColumn.DataPropertyName = "zoneByEnglish";
            this.zoneByEnglishChatDataGridViewTextBoxColumn.HeaderText = "zoneByEnglish";
            this.zoneByEnglishChatDataGridViewTextBoxColumn.Name = "zoneByEnglishChatDataGridViewTextBoxColumn";
            this.zoneByEnglishChatDataGridViewTextBoxColumn.ReadOnly = true;
            this.zoneByEnglishChatDataGridViewTextBoxColumn.Visible = false;
            // 
            // idChatDataGridViewTextBoxColumn
            // 
            this.idChatDataGridViewTextBoxColumn.DataPropertyName = "id";
            this.idChatDataGridViewTextBoxColumn.HeaderText = "id";
            this.idChatDataGridViewTextBoxColumn.Name = "idChatDataGridViewTextBoxColumn";
            this.idChatDataGridViewTextBoxColumn.ReadOnly = true;
            this.idChatDataGridViewTextBoxColumn.Visible = false;
            // 
            // typeChatDataGridViewTextBoxColumn
            // 
            this.typeChatDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.typeChatDataGridViewTextBoxColumn.ContextMenuStrip = this.typeChatDGVContextMenuStrip;
            this.typeChatDataGridViewTextBoxColumn.DataPropertyName = "type";
            this.typeChatDataGridViewTextBoxColumn.FillWeight = 60F;
            this.typeChatDataGridViewTextBoxColumn.HeaderText = "種別";
            this.typeChatDataGridViewTextBoxColumn.Name = "typeChatDataGridViewTextBoxColumn";
            this.typeChatDataGridViewTextBoxColumn.ReadOnly = true;
            this.typeChatDataGridViewTextBoxColumn.Width = 60;
            // 
            // typeChatDGVContextMenuStrip
            // 
            this.typeChatDGVContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.colorToolStripMenuItem});
            this.typeChatDGVContextMenuStrip.Name = "chatDGVTypeContextMenuStrip";
            this.typeChatDGVContextMenuStrip.Size = new System.Drawing.Size(125, 26);
            // 
            // colorToolStripMenuItem
            // 
            this.colorToolStripMenuItem.Name = "colorToolStripMenuItem";
            this.colorToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.colorToolStripMenuItem.Text = "色を指定";
            this.colorToolStripMenuItem.Click += new System.EventHandler(this.colorToolStripMenuItem_Click);
            // 
            // channelChatDataGridViewTextBoxColumn
            // 
            this.channelChatDataGridViewTextBoxColumn.DataPropertyName = "channel";
            this.channelChatDataGridViewTextBoxColumn.HeaderText = "channel";
            this.channelChatDataGridViewTextBoxColumn.Name = "channelChatDataGridViewTextBoxColumn";
            this.channelChatDataGridViewTextBoxColumn.ReadOnly = true;
            this.channelChatDataGridViewTextBoxColumn.Visible = false;
            // 
            // fromNameChatDataGridViewTextBoxColumn
            // 
            this.fromNameChatDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.fromNameChatDataGridViewTextBoxColumn.ContextMenuStrip = this.fromNameContextMenuStrip;
            this.fromNameChatDataGridViewTextBoxColumn.DataPropertyName = "fromName";
            this.fromNameChatDataGridViewTextBoxColumn.FillWeight = 50F;
            this.fromNameChatDataGridViewTextBoxColumn.HeaderText = "発言元";
            this.fromNameChatDataGridViewTextBoxColumn.Name = "fromNameChatDataGridViewTextBoxColumn";
            this.fromNameChatDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // fromNameContextMenuStrip
            // 
            this.fromNameContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chatFromNameSearchToChatToolStripMenuItem,
            this.chatFromNameSearchToLootToolStripMenuItem});
            this.fromNameContextMenuStrip.Name = "fromNameContextMenuStrip";
            this.fromNameContextMenuStrip.Size = new System.Drawing.Size(173, 48);
            // 
            // chatFromNameSearchToChatToolStripMenuItem
            // 
            this.chatFromNameSearchToChatToolStripMenuItem.Name = "chatFromNameSearchToChatToolStripMenuItem";
            this.chatFromNameSearchToChatToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.chatFromNameSearchToChatToolStripMenuItem.Text = "チャットから検索";
            this.chatFromNameSearchToChatToolStripMenuItem.Click += new System.EventHandler(this.chatFromNameSearchToChatToolStripMenuItem_Click);
            // 
            // chatFromNameSearchToLootToolStripMenuItem
            // 
            this.chatFromNameSearchToLootToolStripMenuItem.Name = "chatFromNameSearchToLootToolStripMenuItem";
            this.chatFromNameSearchToLootToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.chatFromNameSearchToLootToolStripMenuItem.Text = "ルートから検索";
            this.chatFromNameSearchToLootToolStripMenuItem.Click += new System.EventHandler(this.chatFromNameSearchToLootToolStripMenuItem_Click);
            // 
            // toNameChatDataGridViewTextBoxColumn
            // 
            this.toNameChatDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.toNameChatDataGridViewTextBoxColumn.ContextMenuStrip = this.toNameContextMenuStrip;
            this.toNameChatDataGridViewTextBoxColumn.DataPropertyName = "toName";
            this.toNameChatDataGridViewTextBoxColumn.FillWeight = 50F;
            this.toNameChatDataGridViewTextBoxColumn.HeaderText = "発言先";
            this.toNameChatDataGridViewTextBoxColumn.Name = "toNameChatDataGridViewTextBoxColumn";
            this.toNameChatDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // toNameContextMenuStrip
            // 
            this.toNameContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chatToNameSearchToChatToolStripMenuItem,
            this.chatToNameSearchToLootToolStripMenuItem});
            this.toNameContextMenuStrip.Name = "toNameContextMenuStrip";
            this.toNameContextMenuStrip.Size = new System.Drawing.Size(173, 48);
            // 
            // chatToNameSearchToChatToolStripMenuItem
            // 
            this.chatToNameSearchToChatToolStripMenuItem.Name = "chatToNameSearchToChatToolStripMenuItem";
            this.chatToNameSearchToChatToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.chatToNameSearchToChatToolStripMenuItem.Text = "チャットから検索";
            this.chatToNameSearchToChatToolStripMenuItem.Click += new System.EventHandler(this.chatToNameSearchToChatToolStripMenuItem_Click);
            // 
            // chatToNameSearchToLootToolStripMenuItem
            // 
            this.chatToNameSearchToLootToolStripMenuItem.Name = "chatToNameSearchToLootToolStripMenuItem";
            this.chatToNameSearchToLootToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.chatToNameSearchToLootToolStripMenuItem.Text = "ルートから検索";
            this.chatToNameSearchToLootToolStripMenuItem.Click += new System.EventHandler(this.chatToNameSearchToLootToolStripMenuItem_Click);
            // 
            // logLineChatDataGridViewTextBoxColumn
            // 
            this.logLineChatDataGridViewTextBoxColumn.DataPropertyName = "logLine";
            this.logLineChatDataGridViewTextBoxColumn.HeaderText = "logLine";
            this.logLineChatDataGridViewTextBoxColumn.Name = "logLineChatDataGridViewTextBoxColumn";
            this.logLineChatDataGridViewTextBoxColumn.ReadOnly = true;
            this.logLineChatDataGridViewTextBoxColumn.Visible = false;
            // 
            // fileNameChatDataGridViewTextBoxColumn
            // 
            this.fileNameChatDataGridViewTextBoxColumn.DataPropertyName = "fileName";
            this.fileNameChatDataGridViewTextBoxColumn.HeaderText = "fileName";
            this.fileNameChatDataGridViewTextBoxColumn.Name = "fileNameChatDataGridViewTextBoxColumn";
            this.fileNameChatDataGridViewTextBoxColumn.ReadOnly = true;
            this.fileNameChatDataGridViewTextBoxColumn.Visible = false;
            // 
            // rowChatDataGridViewTextBoxColumn
            // 
            this.rowChatDataGridViewTextBoxColumn.DataPropertyName = "row";
            this.rowChatDataGridViewTextBoxColumn.HeaderText = "row";
            this.rowChatDataGridViewTextBoxColumn.Name = "rowChatDataGridViewTextBoxColumn";
            this.rowChatDataGridViewTextBoxColumn.ReadOnly = true;
            this.rowChatDataGridViewTextBoxColumn.Visible = false;
            // 
            // commentChatDataGridViewTextBoxColumn
            // 
            this.commentChatDataGridViewTextBoxColumn.DataPropertyName = "comment";
            this.commentChatDataGridViewTextBoxColumn.HeaderText = "comment";
            this.commentChatDataGridViewTextBoxColumn.Name = "commentChatDataGridViewTextBoxColumn";
            this.commentChatDataGridViewTextBoxColumn.ReadOnly = true;
            this.commentChatDataGridViewTextBoxColumn.Visible = false;
            // 
            // textChatDataGridViewTextBoxColumn
            // 
            this.textChatDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.textChatDataGridViewTextBoxColumn.ContextMenuStrip = this.chatTextContextMenuStrip;
            this.textChatDataGridViewTextBoxColumn.DataPropertyName = "text";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.textChatDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.textChatDataGridViewTextBoxColumn.FillWeight = 300F;
            this.textChatDataGridViewTextBoxColumn.HeaderText = "発言内容";
            this.textChatDataGridViewTextBoxColumn.Name = "textChatDataGridViewTextBoxColumn";
            this.textChatDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // chatTextContextMenuStrip
            // 
            this.chatTextContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyChatTextToolStripMenuItem});
            this.chatTextContextMenuStrip.Name = "chatTextContextMenuStrip";
            this.chatTextContextMenuStrip.Size = new System.Drawing.Size(149, 26);
            // 
            // copyChatTextToolStripMenuItem
            // 
            this.copyChatTextToolStripMenuItem.Name = "copyChatTextToolStripMenuItem";
            this.copyChatTextToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.copyChatTextToolStripMenuItem.Text = "ログをコピー";
            this.copyChatTextToolStripMenuItem.Click += new System.EventHandler(this.copyChatTextToolStripMenuItem_Click);
            // 
            // chatDataBindingSource
            // 
            this.chatDataBindingSource.DataMember = "ChatData";
            this.chatDataBindingSource.DataSource = this.eQ2LootManagerChatDBDataSet;
            // 
            // eQ2LootManagerChatDBDataSet
            // 
            this.eQ2LootManagerChatDBDataSet.DataSetName = "EQ2LootManagerChatDBDataSet";
            this.eQ2LootManagerChatDBDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // translationCheckBox
            // 
            this.translationCheckBox.AutoSize = true;
            this.translationCheckBox.Location = new System.Drawing.Point(694, 18);
            this.translationCheckBox.Name = "translationCheckBox";
            this.translationCheckBox.Size = new System.Drawing.Size(120, 19);
            this.translationCheckBox.TabIndex = 14;
            this.translationCheckBox.Text = "英語テキストの翻訳";
            this.translationCheckBox.UseVisualStyleBackColor = true;
            this.translationCheckBox.CheckedChanged += new System.EventHandler(this.translationCheckBox_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.periodChatSearchcCeckBox);
            this.groupBox7.Controls.Add(this.chatSearchButton);
            this.groupBox7.Controls.Add(this.chatSearchTextBox);
            this.groupBox7.Location = new System.Drawing.Point(194, 8);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(182, 84);
            this.groupBox7.TabIndex = 13;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "検索";
            // 
            // periodChatSearchcCeckBox
            // 
            this.periodChatSearchcCeckBox.AutoSize = true;
            this.periodChatSearchcCeckBox.Checked = global::EQ2LootManager.Properties.Settings.Default.periodChatSearchCheckBox;
            this.periodChatSearchcCeckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::EQ2LootManager.Properties.Settings.Default, "periodChatSearchCheckBox", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.periodChatSearchcCeckBox.Location = new System.Drawing.Point(7, 55);
            this.periodChatSearchcCeckBox.Name = "periodChatSearchcCeckBox";
            this.periodChatSearchcCeckBox.Size = new System.Drawing.Size(83, 19);
            this.periodChatSearchcCeckBox.TabIndex = 11;
            this.periodChatSearchcCeckBox.Text = "期間内のみ";
            this.periodChatSearchcCeckBox.UseVisualStyleBackColor = true;
            // 
            // chatSearchButton
            // 
            this.chatSearchButton.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chatSearchButton.Location = new System.Drawing.Point(101, 51);
            this.chatSearchButton.Name = "chatSearchButton";
            this.chatSearchButton.Size = new System.Drawing.Size(75, 23);
            this.chatSearchButton.TabIndex = 10;
            this.chatSearchButton.Text = "検索";
            this.chatSearchButton.UseVisualStyleBackColor = true;
            this.chatSearchButton.Click += new System.EventHandler(this.chatSearchButton_Click);
            // 
            // chatSearchTextBox
            // 
            this.chatSearchTextBox.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chatSearchTextBox.Location = new System.Drawing.Point(7, 22);
            this.chatSearchTextBox.Name = "chatSearchTextBox";
            this.chatSearchTextBox.Size = new System.Drawing.Size(169, 23);
            this.chatSearchTextBox.TabIndex = 2;
            this.chatSearchTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chatSearchTextBox_KeyPress);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.chatEndTimePeriodLabel);
            this.groupBox8.Controls.Add(this.chatStartTimePeriodLabel);
            this.groupBox8.Controls.Add(this.renewChatButton);
            this.groupBox8.Controls.Add(this.chatPeriodLabel);
            this.groupBox8.Controls.Add(this.chatAllPeriodButton);
            this.groupBox8.Location = new System.Drawing.Point(8, 8);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(180, 84);
            this.groupBox8.TabIndex = 12;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "表示";
            // 
            // chatEndTimePeriodLabel
            // 
            this.chatEndTimePeriodLabel.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chatEndTimePeriodLabel.Location = new System.Drawing.Point(95, 32);
            this.chatEndTimePeriodLabel.Name = "chatEndTimePeriodLabel";
            this.chatEndTimePeriodLabel.Size = new System.Drawing.Size(75, 20);
            this.chatEndTimePeriodLabel.TabIndex = 13;
            this.chatEndTimePeriodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chatStartTimePeriodLabel
            // 
            this.chatStartTimePeriodLabel.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chatStartTimePeriodLabel.Location = new System.Drawing.Point(8, 32);
            this.chatStartTimePeriodLabel.Name = "chatStartTimePeriodLabel";
            this.chatStartTimePeriodLabel.Size = new System.Drawing.Size(75, 20);
            this.chatStartTimePeriodLabel.TabIndex = 12;
            this.chatStartTimePeriodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // renewChatButton
            // 
            this.renewChatButton.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.renewChatButton.Location = new System.Drawing.Point(6, 51);
            this.renewChatButton.Name = "renewChatButton";
            this.renewChatButton.Size = new System.Drawing.Size(75, 23);
            this.renewChatButton.TabIndex = 11;
            this.renewChatButton.Text = "表示更新";
            this.renewChatButton.UseVisualStyleBackColor = true;
            this.renewChatButton.Click += new System.EventHandler(this.renewChatButton_Click);
            // 
            // chatPeriodLabel
            // 
            this.chatPeriodLabel.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chatPeriodLabel.Location = new System.Drawing.Point(6, 15);
            this.chatPeriodLabel.Name = "chatPeriodLabel";
            this.chatPeriodLabel.Size = new System.Drawing.Size(168, 20);
            this.chatPeriodLabel.TabIndex = 5;
            this.chatPeriodLabel.Text = "全期間";
            this.chatPeriodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chatAllPeriodButton
            // 
            this.chatAllPeriodButton.Font = new System.Drawing.Font("Meiryo UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chatAllPeriodButton.Location = new System.Drawing.Point(99, 51);
            this.chatAllPeriodButton.Name = "chatAllPeriodButton";
            this.chatAllPeriodButton.Size = new System.Drawing.Size(75, 23);
            this.chatAllPeriodButton.TabIndex = 7;
            this.chatAllPeriodButton.Text = "全期間";
            this.chatAllPeriodButton.UseVisualStyleBackColor = true;
            this.chatAllPeriodButton.Click += new System.EventHandler(this.chatAllPeriodButton_Click);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.customChannelFilterCheckedListBox);
            this.groupBox12.Controls.Add(this.shoutFilterCheckBox);
            this.groupBox12.Controls.Add(this.allCheckChatFilterButton);
            this.groupBox12.Controls.Add(this.oocFilterCheckBox);
            this.groupBox12.Controls.Add(this.miscFilterCheckBox);
            this.groupBox12.Controls.Add(this.tellFilterCheckBox);
            this.groupBox12.Controls.Add(this.bgFilterCheckBox);
            this.groupBox12.Controls.Add(this.groupFilterCheckBox);
            this.groupBox12.Controls.Add(this.lfgFilterCheckBox);
            this.groupBox12.Controls.Add(this.officerFilterCheckBox);
            this.groupBox12.Controls.Add(this.guildFilterCheckBox);
            this.groupBox12.Controls.Add(this.raidFilterCheckBox);
            this.groupBox12.Controls.Add(this.npcSayFilterCheckBox);
            this.groupBox12.Controls.Add(this.sayFilterCheckBox);
            this.groupBox12.Location = new System.Drawing.Point(8, 92);
            this.groupBox12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox12.Size = new System.Drawing.Size(368, 135);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "通常チャットのフィルタ";
            // 
            // customChannelFilterCheckedListBox
            // 
            this.customChannelFilterCheckedListBox.CheckOnClick = true;
            this.customChannelFilterCheckedListBox.FormattingEnabled = true;
            this.customChannelFilterCheckedListBox.HorizontalScrollbar = true;
            this.customChannelFilterCheckedListBox.Location = new System.Drawing.Point(222, 16);
            this.customChannelFilterCheckedListBox.Name = "customChannelFilterCheckedListBox";
            this.customChannelFilterCheckedListBox.Size = new System.Drawing.Size(113, 112);
            this.customChannelFilterCheckedListBox.Sorted = true;
            this.customChannelFilterCheckedListBox.TabIndex = 14;
            this.customChannelFilterCheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.customChannelFilterCheckedListBox_ItemCheck);
            // 
            // shoutFilterCheckBox
            // 
            this.shoutFilterCheckBox.AutoSize = true;
            this.shoutFilterCheckBox.Checked = global::EQ2LootManager.Properties.Settings.Default.shoutFilterCheckBox;
            this.shoutFilterCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.shoutFilterCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::EQ2LootManager.Properties.Settings.Default, "shoutFilterCheckBox", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.shoutFilterCheckBox.Location = new System.Drawing.Point(156, 68);
            this.shoutFilterCheckBox.Name = "shoutFilterCheckBox";
            this.shoutFilterCheckBox.Size = new System.Drawing.Size(60, 19);
            this.shoutFilterCheckBox.TabIndex = 12;
            this.shoutFilterCheckBox.Text = "Shout";
            this.shoutFilterCheckBox.UseVisualStyleBackColor = true;
            this.shoutFilterCheckBox.CheckedChanged += new System.EventHandler(this.shoutFilterCheckBox_CheckedChanged);
            // 
            // allCheckChatFilterButton
            // 
            this.allCheckChatFilterButton.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.allCheckChatFilterButton.Location = new System.Drawing.Point(340, 105);
            this.allCheckChatFilterButton.Name = "allCheckChatFilterButton";
            this.allCheckChatFilterButton.Size = new System.Drawing.Size(22, 23);
            this.allCheckChatFilterButton.TabIndex = 11;
            this.allCheckChatFilterButton.Text = "□";
            this.allCheckChatFilterButton.UseVisualStyleBackColor = true;
            this.allCheckChatFilterButton.Click += new System.EventHandler(this.allCheckChatFilterButton_Click);
            // 
            // oocFilterCheckBox
            // 
            this.oocFilterCheckBox.AutoSize = true;
            this.oocFilterCheckBox.Checked = global::EQ2LootManager.Properties.Settings.Default.oocFilterCheckBox;
            this.oocFilterCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.oocFilterCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::EQ2LootManager.Properties.Settings.Default, "oocFilterCheckBox", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.oocFilterCheckBox.Location = new System.Drawing.Point(6, 68);
            this.oocFilterCheckBox.Name = "oocFilterCheckBox";
            this.oocFilterCheckBox.Size = new System.Drawing.Size(52, 19);
            this.oocFilterCheckBox.TabIndex = 10;
            this.oocFilterCheckBox.Text = "OOC";
            this.oocFilterCheckBox.UseVisualStyleBackColor = true;
            this.oocFilterCheckBox.CheckedChanged += new System.EventHandler(this.oocFilterCheckBox_CheckedChanged);
            // 
            // miscFilterCheckBox
            // 
            this.miscFilterCheckBox.AutoSize = true;
            this.miscFilterCheckBox.Checked = global::EQ2LootManager.Properties.Settings.Default.miscFilterCheckBox;
            this.miscFilterCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.miscFilterCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::EQ2LootManager.Properties.Settings.Default, "miscFilterCheckBox", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.miscFilterCheckBox.Location = new System.Drawing.Point(74, 93);
            this.miscFilterCheckBox.Name = "miscFilterCheckBox";
            this.miscFilterCheckBox.Size = new System.Drawing.Size(57, 19);
            this.miscFilterCheckBox.TabIndex = 10;
            this.miscFilterCheckBox.Text = "MISC";
            this.miscFilterCheckBox.UseVisualStyleBackColor = true;
            this.miscFilterCheckBox.CheckedChanged += new System.EventHandler(this.miscFilterCheckBox_CheckedChanged);
            // 
            // tellFilterCheckBox
            // 
            this.tellFilterCheckBox.AutoSize = true;
            this.tellFilterCheckBox.Checked = global::EQ2LootManager.Properties.Settings.Default.tellFilterCheckBox;
            this.tellFilterCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tellFilterCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::EQ2LootManager.Properties.Settings.Default, "tellFilterCheckBox", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tellFilterCheckBox.Location = new System.Drawing.Point(6, 43);
            this.tellFilterCheckBox.Name = "tellFilterCheckBox";
            this.tellFilterCheckBox.Size = new System.Drawing.Size(46, 19);
            this.tellFilterCheckBox.TabIndex = 9;
            this.tellFilterCheckBox.Text = "Tell";
            this.tellFilterCheckBox.UseVisualStyleBackColor = true;
            this.tellFilterCheckBox.CheckedChanged += new System.EventHandler(this.tellFilterCheckBox_CheckedChanged);
            // 
            // bgFilterCheckBox
            // 
            this.bgFilterCheckBox.AutoSize = true;
            this.bgFilterCheckBox.Checked = global::EQ2LootManager.Properties.Settings.Default.bgFilterCheckBox;
            this.bgFilterCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.bgFilterCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::EQ2LootManager.Properties.Settings.Default, "bgFilterCheckBox", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.bgFilterCheckBox.Location = new System.Drawing.Point(6, 93);
            this.bgFilterCheckBox.Name = "bgFilterCheckBox";
            this.bgFilterCheckBox.Size = new System.Drawing.Size(43, 19);
            this.bgFilterCheckBox.TabIndex = 7;
            this.bgFilterCheckBox.Text = "BG";
            this.bgFilterCheckBox.UseVisualStyleBackColor = true;
            this.bgFilterCheckBox.CheckedChanged += new System.EventHandler(this.bgFilterCheckBox_CheckedChanged);
            // 
            // groupFilterCheckBox
            // 
            this.groupFilterCheckBox.AutoSize = true;
            this.groupFilterCheckBox.Checked = global::EQ2LootManager.Properties.Settings.Default.groupFilterCheckBox;
            this.groupFilterCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.groupFilterCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::EQ2LootManager.Properties.Settings.Default, "groupFilterCheckBox", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.groupFilterCheckBox.Location = new System.Drawing.Point(74, 43);
            this.groupFilterCheckBox.Name = "groupFilterCheckBox";
            this.groupFilterCheckBox.Size = new System.Drawing.Size(61, 19);
            this.groupFilterCheckBox.TabIndex = 6;
            this.groupFilterCheckBox.Text = "Group";
            this.groupFilterCheckBox.UseVisualStyleBackColor = true;
            this.groupFilterCheckBox.CheckedChanged += new System.EventHandler(this.groupFilterCheckBox_CheckedChanged);
            // 
            // lfgFilterCheckBox
            // 
            this.lfgFilterCheckBox.AutoSize = true;
            this.lfgFilterCheckBox.Checked = global::EQ2LootManager.Properties.Settings.Default.lfgFilterCheckBox;
            this.lfgFilterCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lfgFilterCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::EQ2LootManager.Properties.Settings.Default, "lfgFilterCheckBox", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lfgFilterCheckBox.Location = new System.Drawing.Point(156, 93);
            this.lfgFilterCheckBox.Name = "lfgFilterCheckBox";
            this.lfgFilterCheckBox.Size = new System.Drawing.Size(49, 19);
            this.lfgFilterCheckBox.TabIndex = 5;
            this.lfgFilterCheckBox.Text = "LFG";
            this.lfgFilterCheckBox.UseVisualStyleBackColor = true;
            this.lfgFilterCheckBox.CheckedChanged += new System.EventHandler(this.lfgFilterCheckBox_CheckedChanged);
            // 
            // officerFilterCheckBox
            // 
            this.officerFilterCheckBox.AutoSize = true;
            this.officerFilterCheckBox.Checked = global::EQ2LootManager.Properties.Settings.Default.officerFilterCheckBox;
            this.officerFilterCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.officerFilterCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::EQ2LootManager.Properties.Settings.Default, "officerFilterCheckBox", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.officerFilterCheckBox.Location = new System.Drawing.Point(74, 68);
            this.officerFilterCheckBox.Name = "officerFilterCheckBox";
            this.officerFilterCheckBox.Size = new System.Drawing.Size(64, 19);
            this.officerFilterCheckBox.TabIndex = 4;
            this.officerFilterCheckBox.Text = "Officer";
            this.officerFilterCheckBox.UseVisualStyleBackColor = true;
            this.officerFilterCheckBox.CheckedChanged += new System.EventHandler(this.officerFilterCheckBox_CheckedChanged);
            // 
            // guildFilterCheckBox
            // 
            this.guildFilterCheckBox.AutoSize = true;
            this.guildFilterCheckBox.Checked = global::EQ2LootManager.Properties.Settings.Default.guildFilterCheckBox;
            this.guildFilterCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.guildFilterCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::EQ2LootManager.Properties.Settings.Default, "guildFilterCheckBox", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.guildFilterCheckBox.Location = new System.Drawing.Point(156, 18);
            this.guildFilterCheckBox.Name = "guildFilterCheckBox";
            this.guildFilterCheckBox.Size = new System.Drawing.Size(55, 19);
            this.guildFilterCheckBox.TabIndex = 3;
            this.guildFilterCheckBox.Text = "Guild";
            this.guildFilterCheckBox.UseVisualStyleBackColor = true;
            this.guildFilterCheckBox.CheckedChanged += new System.EventHandler(this.guildFilterCheckBox_CheckedChanged);
            // 
            // raidFilterCheckBox
            // 
            this.raidFilterCheckBox.AutoSize = true;
            this.raidFilterCheckBox.Checked = global::EQ2LootManager.Properties.Settings.Default.raidFilterCheckBox;
            this.raidFilterCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.raidFilterCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::EQ2LootManager.Properties.Settings.Default, "raidFilterCheckBox", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.raidFilterCheckBox.Location = new System.Drawing.Point(156, 43);
            this.raidFilterCheckBox.Name = "raidFilterCheckBox";
            this.raidFilterCheckBox.Size = new System.Drawing.Size(51, 19);
            this.raidFilterCheckBox.TabIndex = 2;
            this.raidFilterCheckBox.Text = "Raid";
            this.raidFilterCheckBox.UseVisualStyleBackColor = true;
            this.raidFilterCheckBox.CheckedChanged += new System.EventHandler(this.raidFilterCheckBox_CheckedChanged);
            // 
            // npcSayFilterCheckBox
            // 
            this.npcSayFilterCheckBox.AutoSize = true;
            this.npcSayFilterCheckBox.Checked = global::EQ2LootManager.Properties.Settings.Default.npcSayFilterCheckBox;
            this.npcSayFilterCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.npcSayFilterCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::EQ2LootManager.Properties.Settings.Default, "npcSayFilterCheckBox", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.npcSayFilterCheckBox.Location = new System.Drawing.Point(74, 18);
            this.npcSayFilterCheckBox.Name = "npcSayFilterCheckBox";
            this.npcSayFilterCheckBox.Size = new System.Drawing.Size(76, 19);
            this.npcSayFilterCheckBox.TabIndex = 1;
            this.npcSayFilterCheckBox.Text = "NPC Say";
            this.npcSayFilterCheckBox.UseVisualStyleBackColor = true;
            this.npcSayFilterCheckBox.CheckedChanged += new System.EventHandler(this.npcSayFilterCheckBox_CheckedChanged);
            // 
            // sayFilterCheckBox
            // 
            this.sayFilterCheckBox.AutoSize = true;
            this.sayFilterCheckBox.Checked = global::EQ2LootManager.Properties.Settings.Default.sayFilterCheckBox;
            this.sayFilterCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sayFilterCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::EQ2LootManager.Properties.Settings.Default, "sayFilterCheckBox", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.sayFilterCheckBox.Location = new System.Drawing.Point(6, 18);
            this.sayFilterCheckBox.Name = "sayFilterCheckBox";
            this.sayFilterCheckBox.Size = new System.Drawing.Size(48, 19);
            this.sayFilterCheckBox.TabIndex = 0;
            this.sayFilterCheckBox.Text = "Say";
            this.sayFilterCheckBox.UseVisualStyleBackColor = true;
            this.sayFilterCheckBox.CheckedChanged += new System.EventHandler(this.sayFilterCheckBox_CheckedChanged);
            // 
            // chatDataTableAdapter
            // 
            this.chatDataTableAdapter.ClearBeforeFill = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1069, 743);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip2);
            this.Controls.Add(this.mainTabControl);
            this.Location = global::EQ2LootManager.Properties.Settings.Default.mainFormLocation;
            this.Name = "Form1";
            this.Text = "Clockwork Log for EQ2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.lootTreeViewTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lootDataGridView)).EndInit();
            this.dateTimeContextMenuStrip.ResumeLayout(false);
            this.characterLootContextMenuStrip.ResumeLayout(false);
            this.itemNameContextMenuStrip.ResumeLayout(false);
            this.placeContextMenuStrip.ResumeLayout(false);
            this.fromContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lootDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eQ2LootManagerDBDataSet)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lottoDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eQ2LootManagerDBDataSetBindingSource)).EndInit();
            this.mainTabControl.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel1.PerformLayout();
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.chatTreeViewTabControl.ResumeLayout(false);
            this.chatFromTabPage.ResumeLayout(false);
            this.chatToTabPage.ResumeLayout(false);
            this.chatZoneTabPage.ResumeLayout(false);
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            this.splitContainer6.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).EndInit();
            this.splitContainer6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chatDataGridView)).EndInit();
            this.chatDateTimeContextMenuStrip.ResumeLayout(false);
            this.chatZoneContextMenuStrip.ResumeLayout(false);
            this.typeChatDGVContextMenuStrip.ResumeLayout(false);
            this.fromNameContextMenuStrip.ResumeLayout(false);
            this.toNameContextMenuStrip.ResumeLayout(false);
            this.chatTextContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chatDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eQ2LootManagerChatDBDataSet)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
