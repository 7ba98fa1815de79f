//------------------------------------------------------------------------------
// アプリケーション設定 (Visual Studio の設定デザイナーが生成する形式)
//------------------------------------------------------------------------------

namespace EQ2LootManager.Properties {

    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool sayFilterCheckBox {
            get { return ((bool)(this["sayFilterCheckBox"])); }
            set { this["sayFilterCheckBox"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool npcSayFilterCheckBox {
            get { return ((bool)(this["npcSayFilterCheckBox"])); }
            set { this["npcSayFilterCheckBox"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool guildFilterCheckBox {
            get { return ((bool)(this["guildFilterCheckBox"])); }
            set { this["guildFilterCheckBox"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool officerFilterCheckBox {
            get { return ((bool)(this["officerFilterCheckBox"])); }
            set { this["officerFilterCheckBox"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool tellFilterCheckBox {
            get { return ((bool)(this["tellFilterCheckBox"])); }
            set { this["tellFilterCheckBox"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool groupFilterCheckBox {
            get { return ((bool)(this["groupFilterCheckBox"])); }
            set { this["groupFilterCheckBox"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool raidFilterCheckBox {
            get { return ((bool)(this["raidFilterCheckBox"])); }
            set { this["raidFilterCheckBox"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool oocFilterCheckBox {
            get { return ((bool)(this["oocFilterCheckBox"])); }
            set { this["oocFilterCheckBox"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool shoutFilterCheckBox {
            get { return ((bool)(this["shoutFilterCheckBox"])); }
            set { this["shoutFilterCheckBox"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bgFilterCheckBox {
            get { return ((bool)(this["bgFilterCheckBox"])); }
            set { this["bgFilterCheckBox"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool miscFilterCheckBox {
            get { return ((bool)(this["miscFilterCheckBox"])); }
            set { this["miscFilterCheckBox"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool lfgFilterCheckBox {
            get { return ((bool)(this["lfgFilterCheckBox"])); }
            set { this["lfgFilterCheckBox"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool exquisiteChest {
            get { return ((bool)(this["exquisiteChest"])); }
            set { this["exquisiteChest"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ornateChest {
            get { return ((bool)(this["ornateChest"])); }
            set { this["ornateChest"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool treasureChest {
            get { return ((bool)(this["treasureChest"])); }
            set { this["treasureChest"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool bodydrop {
            get { return ((bool)(this["bodydrop"])); }
            set { this["bodydrop"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool collection {
            get { return ((bool)(this["collection"])); }
            set { this["collection"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool token {
            get { return ((bool)(this["token"])); }
            set { this["token"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool smallChest {
            get { return ((bool)(this["smallChest"])); }
            set { this["smallChest"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ran {
            get { return ((bool)(this["ran"])); }
            set { this["ran"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool lotto {
            get { return ((bool)(this["lotto"])); }
            set { this["lotto"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool greed {
            get { return ((bool)(this["greed"])); }
            set { this["greed"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool need {
            get { return ((bool)(this["need"])); }
            set { this["need"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool nonLotto {
            get { return ((bool)(this["nonLotto"])); }
            set { this["nonLotto"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool warRune {
            get { return ((bool)(this["warRune"])); }
            set { this["warRune"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool spellBook {
            get { return ((bool)(this["spellBook"])); }
            set { this["spellBook"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool lootLogCheckBox {
            get { return ((bool)(this["lootLogCheckBox"])); }
            set { this["lootLogCheckBox"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool chatLogCheckBox {
            get { return ((bool)(this["chatLogCheckBox"])); }
            set { this["chatLogCheckBox"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool clearLootLogCheckBox {
            get { return ((bool)(this["clearLootLogCheckBox"])); }
            set { this["clearLootLogCheckBox"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool clearChatLogCheckBox {
            get { return ((bool)(this["clearChatLogCheckBox"])); }
            set { this["clearChatLogCheckBox"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool FirstLoad {
            get { return ((bool)(this["FirstLoad"])); }
            set { this["FirstLoad"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutoUpdate {
            get { return ((bool)(this["AutoUpdate"])); }
            set { this["AutoUpdate"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool StopOverNumUpdate {
            get { return ((bool)(this["StopOverNumUpdate"])); }
            set { this["StopOverNumUpdate"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool WachEQ2Log {
            get { return ((bool)(this["WachEQ2Log"])); }
            set { this["WachEQ2Log"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowWatchDiceForm {
            get { return ((bool)(this["ShowWatchDiceForm"])); }
            set { this["ShowWatchDiceForm"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DiceLogFormAllwaysOnTop {
            get { return ((bool)(this["DiceLogFormAllwaysOnTop"])); }
            set { this["DiceLogFormAllwaysOnTop"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool diceValidCheck {
            get { return ((bool)(this["diceValidCheck"])); }
            set { this["diceValidCheck"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool commandFileEnable {
            get { return ((bool)(this["commandFileEnable"])); }
            set { this["commandFileEnable"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool periodChatSearchCheckBox {
            get { return ((bool)(this["periodChatSearchCheckBox"])); }
            set { this["periodChatSearchCheckBox"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool treeItemCountCheckBox {
            get { return ((bool)(this["treeItemCountCheckBox"])); }
            set { this["treeItemCountCheckBox"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool secondTreeItemCheckBox {
            get { return ((bool)(this["secondTreeItemCheckBox"])); }
            set { this["secondTreeItemCheckBox"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chatCountTreeView {
            get { return ((bool)(this["chatCountTreeView"])); }
            set { this["chatCountTreeView"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chatSecondTreeView {
            get { return ((bool)(this["chatSecondTreeView"])); }
            set { this["chatSecondTreeView"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chatAutoUpdateChecked {
            get { return ((bool)(this["chatAutoUpdateChecked"])); }
            set { this["chatAutoUpdateChecked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chatAutoUpdateOvernumChecked {
            get { return ((bool)(this["chatAutoUpdateOvernumChecked"])); }
            set { this["chatAutoUpdateOvernumChecked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chatAutoUpdatePeriodChecked {
            get { return ((bool)(this["chatAutoUpdatePeriodChecked"])); }
            set { this["chatAutoUpdatePeriodChecked"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int lootTreeViewTabSelectedIndex {
            get { return ((int)(this["lootTreeViewTabSelectedIndex"])); }
            set { this["lootTreeViewTabSelectedIndex"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int chatTreeViewTabSelectedIndex {
            get { return ((int)(this["chatTreeViewTabSelectedIndex"])); }
            set { this["chatTreeViewTabSelectedIndex"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int mainTabSelectedIndex {
            get { return ((int)(this["mainTabSelectedIndex"])); }
            set { this["mainTabSelectedIndex"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("92")]
        public int diceFormSplit {
            get { return ((int)(this["diceFormSplit"])); }
            set { this["diceFormSplit"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int validDiceMax {
            get { return ((int)(this["validDiceMax"])); }
            set { this["validDiceMax"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int validDiceMinInterval {
            get { return ((int)(this["validDiceMinInterval"])); }
            set { this["validDiceMinInterval"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LogFolder {
            get { return ((string)(this["LogFolder"])); }
            set { this["LogFolder"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string conditionFilePath {
            get { return ((string)(this["conditionFilePath"])); }
            set { this["conditionFilePath"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string everquest2exePath {
            get { return ((string)(this["everquest2exePath"])); }
            set { this["everquest2exePath"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("gsay")]
        public string outputChatType {
            get { return ((string)(this["outputChatType"])); }
            set { this["outputChatType"] = value; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://eq2.fandom.com/wiki/Special:Search?search=")]
        public string EQ2WikiSearchURL {
            get { return ((string)(this["EQ2WikiSearchURL"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("&fulltext=Search")]
        public string EQ2WikiSearchPrefix {
            get { return ((string)(this["EQ2WikiSearchPrefix"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://wikiwiki.jp/eq2/?cmd=search&word=")]
        public string EQ2WikijpSearchURL {
            get { return ((string)(this["EQ2WikijpSearchURL"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://eq2.zam.com/search.html?q=")]
        public string EQ2ZAMSearchURL {
            get { return ((string)(this["EQ2ZAMSearchURL"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://github.com/search?q=Clockwork+Log+for+EQ2")]
        public string WebsiteURL {
            get { return ((string)(this["WebsiteURL"])); }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public System.Drawing.Point watchDiceFormLocation {
            get { return ((System.Drawing.Point)(this["watchDiceFormLocation"])); }
            set { this["watchDiceFormLocation"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public System.Drawing.Point mainFormLocation {
            get { return ((System.Drawing.Point)(this["mainFormLocation"])); }
            set { this["mainFormLocation"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("281, 411")]
        public System.Drawing.Size wathDiceFormSize {
            get { return ((System.Drawing.Size)(this["wathDiceFormSize"])); }
            set { this["wathDiceFormSize"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Collections.Specialized.StringCollection chatColors {
            get { return ((global::System.Collections.Specialized.StringCollection)(this["chatColors"])); }
            set { this["chatColors"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Collections.Specialized.StringCollection channelCheck {
            get { return ((global::System.Collections.Specialized.StringCollection)(this["channelCheck"])); }
            set { this["channelCheck"] = value; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=|DataDirectory|\\EQ2LootManagerDB.sdf")]
        public string EQ2LootManagerDBConnectionString {
            get { return ((string)(this["EQ2LootManagerDBConnectionString"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=|DataDirectory|\\EQ2LootManagerChatDB.sdf")]
        public string EQ2LootManagerChatDBConnectionString {
            get { return ((string)(this["EQ2LootManagerChatDBConnectionString"])); }
        }
    }
}
