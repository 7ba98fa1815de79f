namespace EQ2LootManager
{
    partial class SelectConditionsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.specifiedDateGropBox = new System.Windows.Forms.GroupBox();
            this.beforePeriodRadioButton = new System.Windows.Forms.RadioButton();
            this.lastTwoDaysRadioButton = new System.Windows.Forms.RadioButton();
            this.enableDateCheckBox = new System.Windows.Forms.CheckBox();
            this.dayOfWeekGroupBox = new System.Windows.Forms.GroupBox();
            this.allDayOfWeekCheckButton = new System.Windows.Forms.Button();
            this.sundayCheckBox = new System.Windows.Forms.CheckBox();
            this.saturdayCheckBox = new System.Windows.Forms.CheckBox();
            this.fridayCheckBox = new System.Windows.Forms.CheckBox();
            this.tursdayCheckBox = new System.Windows.Forms.CheckBox();
            this.wednesdayCheckBox = new System.Windows.Forms.CheckBox();
            this.TuesdayCheckBox = new System.Windows.Forms.CheckBox();
            this.mondayCheckBox = new System.Windows.Forms.CheckBox();
            this.thisYearRadioButton = new System.Windows.Forms.RadioButton();
            this.fixedEndToTodayCheckBox = new System.Windows.Forms.CheckBox();
            this.thisMonthRadioButton = new System.Windows.Forms.RadioButton();
            this.thisWeekRadioButton = new System.Windows.Forms.RadioButton();
            this.todayRadioButton = new System.Windows.Forms.RadioButton();
            this.specifiedDateRadioButton = new System.Windows.Forms.RadioButton();
            this.endDateLabel = new System.Windows.Forms.Label();
            this.startDateLabel = new System.Windows.Forms.Label();
            this.endDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.startDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.characterCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.placeCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.fromCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.allFiltersCheckButton = new System.Windows.Forms.Button();
            this.nonLottoCheckBox = new System.Windows.Forms.CheckBox();
            this.ranCheckBox = new System.Windows.Forms.CheckBox();
            this.lottoCheckBox = new System.Windows.Forms.CheckBox();
            this.greedCheckBox = new System.Windows.Forms.CheckBox();
            this.needCheckBox = new System.Windows.Forms.CheckBox();
            this.smallChestCheckBox = new System.Windows.Forms.CheckBox();
            this.tokenCheckBox = new System.Windows.Forms.CheckBox();
            this.collectionCheckBox = new System.Windows.Forms.CheckBox();
            this.bodyDropCheckBox = new System.Windows.Forms.CheckBox();
            this.TresureChestCheckBox = new System.Windows.Forms.CheckBox();
            this.ornateChestCheckBox = new System.Windows.Forms.CheckBox();
            this.exquisiteChestCheckBox = new System.Windows.Forms.CheckBox();
            this.enableCharacterCheckBox = new System.Windows.Forms.CheckBox();
            this.enablePlaceCheckBox = new System.Windows.Forms.CheckBox();
            this.enableFromCheckBox = new System.Windows.Forms.CheckBox();
            this.conditionsComboBox = new System.Windows.Forms.ComboBox();
            this.copyConditionButton = new System.Windows.Forms.Button();
            this.deleteConditionButton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.conditionFilePathLabel = new System.Windows.Forms.Label();
            this.saveFilePathButton = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.saveConditionButton = new System.Windows.Forms.Button();
            this.closeFormButton = new System.Windows.Forms.Button();
            this.clearConditionButton = new System.Windows.Forms.Button();
            this.enableItemNameCheckBox = new System.Windows.Forms.CheckBox();
            this.itemCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.allcharacterCheckButton = new System.Windows.Forms.Button();
            this.allPlaceCheckButton = new System.Windows.Forms.Button();
            this.allFromCheckButton = new System.Windows.Forms.Button();
            this.allItemCheckButton = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.addCharacterTextBox = new System.Windows.Forms.TextBox();
            this.addPlaceTextBox = new System.Windows.Forms.TextBox();
            this.addFromTextBox = new System.Windows.Forms.TextBox();
            this.addItemTextBox = new System.Windows.Forms.TextBox();
            this.addCharacterButton = new System.Windows.Forms.Button();
            this.addPlaceButton = new System.Windows.Forms.Button();
            this.addFrombutton = new System.Windows.Forms.Button();
            this.addItemButton = new System.Windows.Forms.Button();
            this.loadCharacterButton = new System.Windows.Forms.Button();
            this.loadPlaceButton = new System.Windows.Forms.Button();
            this.loadFromButton = new System.Windows.Forms.Button();
            this.loadItemButton = new System.Windows.Forms.Button();
            this.itemListDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.eQ2LootManagerDBDataSet = new EQ2LootManager.EQ2LootManagerDBDataSet();
            this.characterListDataTableAdapter = new EQ2LootManager.EQ2LootManagerDBDataSetTableAdapters.CharacterListDataTableAdapter();
            this.fromListDataTableAdapter = new EQ2LootManager.EQ2LootManagerDBDataSetTableAdapters.FromListDataTableAdapter();
            this.placeListDataTableAdapter = new EQ2LootManager.EQ2LootManagerDBDataSetTableAdapters.PlaceListDataTableAdapter();
            this.characterListDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fromListDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.placeListDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.itemListDataTableAdapter = new EQ2LootManager.EQ2LootManagerDBDataSetTableAdapters.itemListDataTableAdapter();
            this.specifiedDateGropBox.SuspendLayout();
            this.dayOfWeekGroupBox.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemListDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eQ2LootManagerDBDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.characterListDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromListDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.placeListDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // specifiedDateGropBox
            // 
            this.specifiedDateGropBox.Controls.Add(this.beforePeriodRadioButton);
            this.specifiedDateGropBox.Controls.Add(this.lastTwoDaysRadioButton);
            this.specifiedDateGropBox.Controls.Add(this.enableDateCheckBox);
            this.specifiedDateGropBox.Controls.Add(this.dayOfWeekGroupBox);
            this.specifiedDateGropBox.Controls.Add(this.thisYearRadioButton);
            this.specifiedDateGropBox.Controls.Add(this.fixedEndToTodayCheckBox);
            this.specifiedDateGropBox.Controls.Add(this.thisMonthRadioButton);
            this.specifiedDateGropBox.Controls.Add(this.thisWeekRadioButton);
            this.specifiedDateGropBox.Controls.Add(this.todayRadioButton);
            this.specifiedDateGropBox.Controls.Add(this.specifiedDateRadioButton);
            this.specifiedDateGropBox.Controls.Add(this.endDateLabel);
            this.specifiedDateGropBox.Controls.Add(this.startDateLabel);
            this.specifiedDateGropBox.Controls.Add(this.endDateTimePicker);
            this.specifiedDateGropBox.Controls.Add(this.startDateTimePicker);
            this.specifiedDateGropBox.Location = new System.Drawing.Point(15, 15);
            this.specifiedDateGropBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.specifiedDateGropBox.Name = "specifiedDateGropBox";
            this.specifiedDateGropBox.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.specifiedDateGropBox.Size = new System.Drawing.Size(245, 263);
            this.specifiedDateGropBox.TabIndex = 0;
            this.specifiedDateGropBox.TabStop = false;
            // 
            // beforePeriodRadioButton
            // 
            this.beforePeriodRadioButton.AutoSize = true;
            this.beforePeriodRadioButton.Enabled = false;
            this.beforePeriodRadioButton.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.beforePeriodRadioButton.Location = new System.Drawing.Point(13, 64);
            this.beforePeriodRadioButton.Name = "beforePeriodRadioButton";
            this.beforePeriodRadioButton.Size = new System.Drawing.Size(77, 18);
            this.beforePeriodRadioButton.TabIndex = 28;
            this.beforePeriodRadioButton.Text = "時間を指定";
            this.beforePeriodRadioButton.UseVisualStyleBackColor = true;
            // 
            // lastTwoDaysRadioButton
            // 
            this.lastTwoDaysRadioButton.AutoSize = true;
            this.lastTwoDaysRadioButton.Enabled = false;
            this.lastTwoDaysRadioButton.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lastTwoDaysRadioButton.Location = new System.Drawing.Point(13, 41);
            this.lastTwoDaysRadioButton.Name = "lastTwoDaysRadioButton";
            this.lastTwoDaysRadioButton.Size = new System.Drawing.Size(76, 18);
            this.lastTwoDaysRadioButton.TabIndex = 27;
            this.lastTwoDaysRadioButton.Text = "昨日と今日";
            this.lastTwoDaysRadioButton.UseVisualStyleBackColor = true;
            // 
            // enableDateCheckBox
            // 
            this.enableDateCheckBox.AutoSize = true;
            this.enableDateCheckBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.enableDateCheckBox.Location = new System.Drawing.Point(6, 0);
            this.enableDateCheckBox.Name = "enableDateCheckBox";
            this.enableDateCheckBox.Size = new System.Drawing.Size(70, 18);
            this.enableDateCheckBox.TabIndex = 11;
            this.enableDateCheckBox.Text = "期間指定";
            this.enableDateCheckBox.UseVisualStyleBackColor = true;
            this.enableDateCheckBox.CheckedChanged += new System.EventHandler(this.enableDateCheckBox_CheckedChanged);
            // 
            // dayOfWeekGroupBox
            // 
            this.dayOfWeekGroupBox.Controls.Add(this.allDayOfWeekCheckButton);
            this.dayOfWeekGroupBox.Controls.Add(this.sundayCheckBox);
            this.dayOfWeekGroupBox.Controls.Add(this.saturdayCheckBox);
            this.dayOfWeekGroupBox.Controls.Add(this.fridayCheckBox);
            this.dayOfWeekGroupBox.Controls.Add(this.tursdayCheckBox);
            this.dayOfWeekGroupBox.Controls.Add(this.wednesdayCheckBox);
            this.dayOfWeekGroupBox.Controls.Add(this.TuesdayCheckBox);
            this.dayOfWeekGroupBox.Controls.Add(this.mondayCheckBox);
            this.dayOfWeekGroupBox.Enabled = false;
            this.dayOfWeekGroupBox.Location = new System.Drawing.Point(3, 186);
            this.dayOfWeekGroupBox.Name = "dayOfWeekGroupBox";
            this.dayOfWeekGroupBox.Size = new System.Drawing.Size(233, 72);
            this.dayOfWeekGroupBox.TabIndex = 10;
            this.dayOfWeekGroupBox.TabStop = false;
            this.dayOfWeekGroupBox.Text = "曜日指定";
            // 
            // allDayOfWeekCheckButton
            // 
            this.allDayOfWeekCheckButton.Location = new System.Drawing.Point(198, 42);
            this.allDayOfWeekCheckButton.Name = "allDayOfWeekCheckButton";
            this.allDayOfWeekCheckButton.Size = new System.Drawing.Size(21, 20);
            this.allDayOfWeekCheckButton.TabIndex = 27;
            this.allDayOfWeekCheckButton.Text = "□";
            this.allDayOfWeekCheckButton.UseVisualStyleBackColor = true;
            this.allDayOfWeekCheckButton.Click += new System.EventHandler(this.allDayOfWeekCheckButton_Click);
            // 
            // sundayCheckBox
            // 
            this.sundayCheckBox.AutoSize = true;
            this.sundayCheckBox.Checked = true;
            this.sundayCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sundayCheckBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sundayCheckBox.Location = new System.Drawing.Point(127, 44);
            this.sundayCheckBox.Name = "sundayCheckBox";
            this.sundayCheckBox.Size = new System.Drawing.Size(37, 18);
            this.sundayCheckBox.TabIndex = 16;
            this.sundayCheckBox.Text = "日";
            this.sundayCheckBox.UseVisualStyleBackColor = true;
            // 
            // saturdayCheckBox
            // 
            this.saturdayCheckBox.AutoSize = true;
            this.saturdayCheckBox.Checked = true;
            this.saturdayCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.saturdayCheckBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.saturdayCheckBox.Location = new System.Drawing.Point(72, 44);
            this.saturdayCheckBox.Name = "saturdayCheckBox";
            this.saturdayCheckBox.Size = new System.Drawing.Size(37, 18);
            this.saturdayCheckBox.TabIndex = 15;
            this.saturdayCheckBox.Text = "土";
            this.saturdayCheckBox.UseVisualStyleBackColor = true;
            // 
            // fridayCheckBox
            // 
            this.fridayCheckBox.AutoSize = true;
            this.fridayCheckBox.Checked = true;
            this.fridayCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fridayCheckBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fridayCheckBox.Location = new System.Drawing.Point(21, 44);
            this.fridayCheckBox.Name = "fridayCheckBox";
            this.fridayCheckBox.Size = new System.Drawing.Size(37, 18);
            this.fridayCheckBox.TabIndex = 14;
            this.fridayCheckBox.Text = "金";
            this.fridayCheckBox.UseVisualStyleBackColor = true;
            // 
            // tursdayCheckBox
            // 
            this.tursdayCheckBox.AutoSize = true;
            this.tursdayCheckBox.Checked = true;
            this.tursdayCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tursdayCheckBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tursdayCheckBox.Location = new System.Drawing.Point(177, 21);
            this.tursdayCheckBox.Name = "tursdayCheckBox";
            this.tursdayCheckBox.Size = new System.Drawing.Size(37, 18);
            this.tursdayCheckBox.TabIndex = 13;
            this.tursdayCheckBox.Text = "木";
            this.tursdayCheckBox.UseVisualStyleBackColor = true;
            // 
            // wednesdayCheckBox
            // 
            this.wednesdayCheckBox.AutoSize = true;
            this.wednesdayCheckBox.Checked = true;
            this.wednesdayCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.wednesdayCheckBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.wednesdayCheckBox.Location = new System.Drawing.Point(127, 21);
            this.wednesdayCheckBox.Name = "wednesdayCheckBox";
            this.wednesdayCheckBox.Size = new System.Drawing.Size(37, 18);
            this.wednesdayCheckBox.TabIndex = 12;
            this.wednesdayCheckBox.Text = "水";
            this.wednesdayCheckBox.UseVisualStyleBackColor = true;
            // 
            // TuesdayCheckBox
            // 
            this.TuesdayCheckBox.AutoSize = true;
            this.TuesdayCheckBox.Checked = true;
            this.TuesdayCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.TuesdayCheckBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TuesdayCheckBox.Location = new System.Drawing.Point(72, 21);
            this.TuesdayCheckBox.Name = "TuesdayCheckBox";
            this.TuesdayCheckBox.Size = new System.Drawing.Size(37, 18);
            this.TuesdayCheckBox.TabIndex = 11;
            this.TuesdayCheckBox.Text = "火";
            this.TuesdayCheckBox.UseVisualStyleBackColor = true;
            // 
            // mondayCheckBox
            // 
            this.mondayCheckBox.AutoSize = true;
            this.mondayCheckBox.Checked = true;
            this.mondayCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mondayCheckBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mondayCheckBox.Location = new System.Drawing.Point(21, 21);
            this.mondayCheckBox.Name = "mondayCheckBox";
            this.mondayCheckBox.Size = new System.Drawing.Size(37, 18);
            this.mondayCheckBox.TabIndex = 10;
            this.mondayCheckBox.Text = "月";
            this.mondayCheckBox.UseVisualStyleBackColor = true;
            // 
            // thisYearRadioButton
            // 
            this.thisYearRadioButton.AutoSize = true;
            this.thisYearRadioButton.Enabled = false;
            this.thisYearRadioButton.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.thisYearRadioButton.Location = new System.Drawing.Point(177, 21);
            this.thisYearRadioButton.Name = "thisYearRadioButton";
            this.thisYearRadioButton.Size = new System.Drawing.Size(47, 18);
            this.thisYearRadioButton.TabIndex = 9;
            this.thisYearRadioButton.Text = "今年";
            this.thisYearRadioButton.UseVisualStyleBackColor = true;
            // 
            // fixedEndToTodayCheckBox
            // 
            this.fixedEndToTodayCheckBox.AutoSize = true;
            this.fixedEndToTodayCheckBox.Enabled = false;
            this.fixedEndToTodayCheckBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fixedEndToTodayCheckBox.Location = new System.Drawing.Point(81, 162);
            this.fixedEndToTodayCheckBox.Name = "fixedEndToTodayCheckBox";
            this.fixedEndToTodayCheckBox.Size = new System.Drawing.Size(135, 18);
            this.fixedEndToTodayCheckBox.TabIndex = 5;
            this.fixedEndToTodayCheckBox.Text = "終了日を必ず今日にする";
            this.fixedEndToTodayCheckBox.UseVisualStyleBackColor = true;
            this.fixedEndToTodayCheckBox.CheckedChanged += new System.EventHandler(this.fixedEndToTodayCheckBox_CheckedChanged);
            // 
            // thisMonthRadioButton
            // 
            this.thisMonthRadioButton.AutoSize = true;
            this.thisMonthRadioButton.Enabled = false;
            this.thisMonthRadioButton.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.thisMonthRadioButton.Location = new System.Drawing.Point(122, 21);
            this.thisMonthRadioButton.Name = "thisMonthRadioButton";
            this.thisMonthRadioButton.Size = new System.Drawing.Size(47, 18);
            this.thisMonthRadioButton.TabIndex = 8;
            this.thisMonthRadioButton.Text = "今月";
            this.thisMonthRadioButton.UseVisualStyleBackColor = true;
            // 
            // thisWeekRadioButton
            // 
            this.thisWeekRadioButton.AutoSize = true;
            this.thisWeekRadioButton.Enabled = false;
            this.thisWeekRadioButton.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.thisWeekRadioButton.Location = new System.Drawing.Point(67, 21);
            this.thisWeekRadioButton.Name = "thisWeekRadioButton";
            this.thisWeekRadioButton.Size = new System.Drawing.Size(47, 18);
            this.thisWeekRadioButton.TabIndex = 7;
            this.thisWeekRadioButton.Text = "今週";
            this.thisWeekRadioButton.UseVisualStyleBackColor = true;
            // 
            // todayRadioButton
            // 
            this.todayRadioButton.AutoSize = true;
            this.todayRadioButton.Checked = true;
            this.todayRadioButton.Enabled = false;
            this.todayRadioButton.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.todayRadioButton.Location = new System.Drawing.Point(13, 21);
            this.todayRadioButton.Name = "todayRadioButton";
            this.todayRadioButton.Size = new System.Drawing.Size(47, 18);
            this.todayRadioButton.TabIndex = 6;
            this.todayRadioButton.TabStop = true;
            this.todayRadioButton.Text = "今日";
            this.todayRadioButton.UseVisualStyleBackColor = true;
            // 
            // specifiedDateRadioButton
            // 
            this.specifiedDateRadioButton.AutoSize = true;
            this.specifiedDateRadioButton.Enabled = false;
            this.specifiedDateRadioButton.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.specifiedDateRadioButton.Location = new System.Drawing.Point(13, 88);
            this.specifiedDateRadioButton.Name = "specifiedDateRadioButton";
            this.specifiedDateRadioButton.Size = new System.Drawing.Size(77, 18);
            this.specifiedDateRadioButton.TabIndex = 4;
            this.specifiedDateRadioButton.Text = "日付を指定";
            this.specifiedDateRadioButton.UseVisualStyleBackColor = true;
            this.specifiedDateRadioButton.CheckedChanged += new System.EventHandler(this.specifiedDateRadioButton_CheckedChanged);
            // 
            // endDateLabel
            // 
            this.endDateLabel.AutoSize = true;
            this.endDateLabel.Enabled = false;
            this.endDateLabel.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.endDateLabel.Location = new System.Drawing.Point(32, 139);
            this.endDateLabel.Name = "endDateLabel";
            this.endDateLabel.Size = new System.Drawing.Size(40, 14);
            this.endDateLabel.TabIndex = 3;
            this.endDateLabel.Text = "終了日";
            // 
            // startDateLabel
            // 
            this.startDateLabel.AutoSize = true;
            this.startDateLabel.Enabled = false;
            this.startDateLabel.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.startDateLabel.Location = new System.Drawing.Point(32, 111);
            this.startDateLabel.Name = "startDateLabel";
            this.startDateLabel.Size = new System.Drawing.Size(40, 14);
            this.startDateLabel.TabIndex = 2;
            this.startDateLabel.Text = "開始日";
            // 
            // endDateTimePicker
            // 
            this.endDateTimePicker.Enabled = false;
            this.endDateTimePicker.Location = new System.Drawing.Point(81, 135);
            this.endDateTimePicker.Name = "endDateTimePicker";
            this.endDateTimePicker.Size = new System.Drawing.Size(146, 21);
            this.endDateTimePicker.TabIndex = 1;
            // 
            // startDateTimePicker
            // 
            this.startDateTimePicker.Enabled = false;
            this.startDateTimePicker.Location = new System.Drawing.Point(81, 107);
            this.startDateTimePicker.Name = "startDateTimePicker";
            this.startDateTimePicker.Size = new System.Drawing.Size(146, 21);
            this.startDateTimePicker.TabIndex = 0;
            // 
            // characterCheckedListBox
            // 
            this.characterCheckedListBox.CheckOnClick = true;
            this.characterCheckedListBox.Enabled = false;
            this.characterCheckedListBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.characterCheckedListBox.FormattingEnabled = true;
            this.characterCheckedListBox.HorizontalScrollbar = true;
            this.characterCheckedListBox.Location = new System.Drawing.Point(267, 34);
            this.characterCheckedListBox.Name = "characterCheckedListBox";
            this.characterCheckedListBox.Size = new System.Drawing.Size(120, 164);
            this.characterCheckedListBox.TabIndex = 1;
            // 
            // placeCheckedListBox
            // 
            this.placeCheckedListBox.CheckOnClick = true;
            this.placeCheckedListBox.Enabled = false;
            this.placeCheckedListBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.placeCheckedListBox.FormattingEnabled = true;
            this.placeCheckedListBox.HorizontalScrollbar = true;
            this.placeCheckedListBox.Location = new System.Drawing.Point(393, 34);
            this.placeCheckedListBox.Name = "placeCheckedListBox";
            this.placeCheckedListBox.Size = new System.Drawing.Size(120, 164);
            this.placeCheckedListBox.TabIndex = 3;
            // 
            // fromCheckedListBox
            // 
            this.fromCheckedListBox.CheckOnClick = true;
            this.fromCheckedListBox.Enabled = false;
            this.fromCheckedListBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fromCheckedListBox.FormattingEnabled = true;
            this.fromCheckedListBox.HorizontalScrollbar = true;
            this.fromCheckedListBox.Location = new System.Drawing.Point(519, 34);
            this.fromCheckedListBox.Name = "fromCheckedListBox";
            this.fromCheckedListBox.Size = new System.Drawing.Size(120, 164);
            this.fromCheckedListBox.TabIndex = 5;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.allFiltersCheckButton);
            this.groupBox3.Controls.Add(this.nonLottoCheckBox);
            this.groupBox3.Controls.Add(this.ranCheckBox);
            this.groupBox3.Controls.Add(this.lottoCheckBox);
            this.groupBox3.Controls.Add(this.greedCheckBox);
            this.groupBox3.Controls.Add(this.needCheckBox);
            this.groupBox3.Controls.Add(this.smallChestCheckBox);
            this.groupBox3.Controls.Add(this.tokenCheckBox);
            this.groupBox3.Controls.Add(this.collectionCheckBox);
            this.groupBox3.Controls.Add(this.bodyDropCheckBox);
            this.groupBox3.Controls.Add(this.TresureChestCheckBox);
            this.groupBox3.Controls.Add(this.ornateChestCheckBox);
            this.groupBox3.Controls.Add(this.exquisiteChestCheckBox);
            this.groupBox3.Location = new System.Drawing.Point(15, 279);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Size = new System.Drawing.Size(368, 105);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "フィルタ";
            // 
            // allFiltersCheckButton
            // 
            this.allFiltersCheckButton.Location = new System.Drawing.Point(335, 73);
            this.allFiltersCheckButton.Name = "allFiltersCheckButton";
            this.allFiltersCheckButton.Size = new System.Drawing.Size(21, 20);
            this.allFiltersCheckButton.TabIndex = 28;
            this.allFiltersCheckButton.Text = "□";
            this.allFiltersCheckButton.UseVisualStyleBackColor = true;
            this.allFiltersCheckButton.Click += new System.EventHandler(this.allFiltersCheckButton_Click);
            // 
            // nonLottoCheckBox
            // 
            this.nonLottoCheckBox.AutoSize = true;
            this.nonLottoCheckBox.Checked = true;
            this.nonLottoCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.nonLottoCheckBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nonLottoCheckBox.Location = new System.Drawing.Point(239, 75);
            this.nonLottoCheckBox.Name = "nonLottoCheckBox";
            this.nonLottoCheckBox.Size = new System.Drawing.Size(60, 18);
            this.nonLottoCheckBox.TabIndex = 10;
            this.nonLottoCheckBox.Text = "クジなし";
            this.nonLottoCheckBox.UseVisualStyleBackColor = true;
            // 
            // ranCheckBox
            // 
            this.ranCheckBox.AutoSize = true;
            this.ranCheckBox.Checked = true;
            this.ranCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ranCheckBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ranCheckBox.Location = new System.Drawing.Point(8, 75);
            this.ranCheckBox.Name = "ranCheckBox";
            this.ranCheckBox.Size = new System.Drawing.Size(49, 18);
            this.ranCheckBox.TabIndex = 10;
            this.ranCheckBox.Text = "/ran";
            this.ranCheckBox.UseVisualStyleBackColor = true;
            // 
            // lottoCheckBox
            // 
            this.lottoCheckBox.AutoSize = true;
            this.lottoCheckBox.Checked = true;
            this.lottoCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lottoCheckBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lottoCheckBox.Location = new System.Drawing.Point(60, 75);
            this.lottoCheckBox.Name = "lottoCheckBox";
            this.lottoCheckBox.Size = new System.Drawing.Size(62, 18);
            this.lottoCheckBox.TabIndex = 9;
            this.lottoCheckBox.Text = "クジ引き";
            this.lottoCheckBox.UseVisualStyleBackColor = true;
            // 
            // greedCheckBox
            // 
            this.greedCheckBox.AutoSize = true;
            this.greedCheckBox.Checked = true;
            this.greedCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.greedCheckBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.greedCheckBox.Location = new System.Drawing.Point(183, 75);
            this.greedCheckBox.Name = "greedCheckBox";
            this.greedCheckBox.Size = new System.Drawing.Size(53, 18);
            this.greedCheckBox.TabIndex = 8;
            this.greedCheckBox.Text = "欲ばり";
            this.greedCheckBox.UseVisualStyleBackColor = true;
            // 
            // needCheckBox
            // 
            this.needCheckBox.AutoSize = true;
            this.needCheckBox.Checked = true;
            this.needCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.needCheckBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.needCheckBox.Location = new System.Drawing.Point(130, 75);
            this.needCheckBox.Name = "needCheckBox";
            this.needCheckBox.Size = new System.Drawing.Size(48, 18);
            this.needCheckBox.TabIndex = 7;
            this.needCheckBox.Text = "必要";
            this.needCheckBox.UseVisualStyleBackColor = true;
            // 
            // smallChestCheckBox
            // 
            this.smallChestCheckBox.AutoSize = true;
            this.smallChestCheckBox.Checked = true;
            this.smallChestCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.smallChestCheckBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.smallChestCheckBox.Location = new System.Drawing.Point(8, 48);
            this.smallChestCheckBox.Name = "smallChestCheckBox";
            this.smallChestCheckBox.Size = new System.Drawing.Size(89, 18);
            this.smallChestCheckBox.TabIndex = 6;
            this.smallChestCheckBox.Text = "Small Chest";
            this.smallChestCheckBox.UseVisualStyleBackColor = true;
            // 
            // tokenCheckBox
            // 
            this.tokenCheckBox.AutoSize = true;
            this.tokenCheckBox.Checked = true;
            this.tokenCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tokenCheckBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tokenCheckBox.Location = new System.Drawing.Point(211, 48);
            this.tokenCheckBox.Name = "tokenCheckBox";
            this.tokenCheckBox.Size = new System.Drawing.Size(70, 18);
            this.tokenCheckBox.TabIndex = 5;
            this.tokenCheckBox.Text = "トークン類";
            this.tokenCheckBox.UseVisualStyleBackColor = true;
            // 
            // collectionCheckBox
            // 
            this.collectionCheckBox.AutoSize = true;
            this.collectionCheckBox.Checked = true;
            this.collectionCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.collectionCheckBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.collectionCheckBox.Location = new System.Drawing.Point(157, 48);
            this.collectionCheckBox.Name = "collectionCheckBox";
            this.collectionCheckBox.Size = new System.Drawing.Size(48, 18);
            this.collectionCheckBox.TabIndex = 4;
            this.collectionCheckBox.Text = "採集";
            this.collectionCheckBox.UseVisualStyleBackColor = true;
            // 
            // bodyDropCheckBox
            // 
            this.bodyDropCheckBox.AutoSize = true;
            this.bodyDropCheckBox.Checked = true;
            this.bodyDropCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.bodyDropCheckBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bodyDropCheckBox.Location = new System.Drawing.Point(103, 48);
            this.bodyDropCheckBox.Name = "bodyDropCheckBox";
            this.bodyDropCheckBox.Size = new System.Drawing.Size(48, 18);
            this.bodyDropCheckBox.TabIndex = 3;
            this.bodyDropCheckBox.Text = "死体";
            this.bodyDropCheckBox.UseVisualStyleBackColor = true;
            // 
            // TresureChestCheckBox
            // 
            this.TresureChestCheckBox.AutoSize = true;
            this.TresureChestCheckBox.Checked = true;
            this.TresureChestCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.TresureChestCheckBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TresureChestCheckBox.Location = new System.Drawing.Point(239, 21);
            this.TresureChestCheckBox.Name = "TresureChestCheckBox";
            this.TresureChestCheckBox.Size = new System.Drawing.Size(105, 18);
            this.TresureChestCheckBox.TabIndex = 2;
            this.TresureChestCheckBox.Text = "Treasure Chest";
            this.TresureChestCheckBox.UseVisualStyleBackColor = true;
            // 
            // ornateChestCheckBox
            // 
            this.ornateChestCheckBox.AutoSize = true;
            this.ornateChestCheckBox.Checked = true;
            this.ornateChestCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ornateChestCheckBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ornateChestCheckBox.Location = new System.Drawing.Point(130, 21);
            this.ornateChestCheckBox.Name = "ornateChestCheckBox";
            this.ornateChestCheckBox.Size = new System.Drawing.Size(95, 18);
            this.ornateChestCheckBox.TabIndex = 1;
            this.ornateChestCheckBox.Text = "Ornate Chest";
            this.ornateChestCheckBox.UseVisualStyleBackColor = true;
            // 
            // exquisiteChestCheckBox
            // 
            this.exquisiteChestCheckBox.AutoSize = true;
            this.exquisiteChestCheckBox.Checked = true;
            this.exquisiteChestCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.exquisiteChestCheckBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.exquisiteChestCheckBox.Location = new System.Drawing.Point(8, 21);
            this.exquisiteChestCheckBox.Name = "exquisiteChestCheckBox";
            this.exquisiteChestCheckBox.Size = new System.Drawing.Size(107, 18);
            this.exquisiteChestCheckBox.TabIndex = 0;
            this.exquisiteChestCheckBox.Text = "Exquisite Chest";
            this.exquisiteChestCheckBox.UseVisualStyleBackColor = true;
            // 
            // enableCharacterCheckBox
            // 
            this.enableCharacterCheckBox.AutoSize = true;
            this.enableCharacterCheckBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.enableCharacterCheckBox.Location = new System.Drawing.Point(269, 15);
            this.enableCharacterCheckBox.Name = "enableCharacterCheckBox";
            this.enableCharacterCheckBox.Size = new System.Drawing.Size(97, 18);
            this.enableCharacterCheckBox.TabIndex = 8;
            this.enableCharacterCheckBox.Text = "キャラクター指定";
            this.enableCharacterCheckBox.UseVisualStyleBackColor = true;
            this.enableCharacterCheckBox.CheckedChanged += new System.EventHandler(this.enableCharacterCheckBox_CheckedChanged);
            // 
            // enablePlaceCheckBox
            // 
            this.enablePlaceCheckBox.AutoSize = true;
            this.enablePlaceCheckBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.enablePlaceCheckBox.Location = new System.Drawing.Point(396, 15);
            this.enablePlaceCheckBox.Name = "enablePlaceCheckBox";
            this.enablePlaceCheckBox.Size = new System.Drawing.Size(74, 18);
            this.enablePlaceCheckBox.TabIndex = 9;
            this.enablePlaceCheckBox.Text = "ゾーン指定";
            this.enablePlaceCheckBox.UseVisualStyleBackColor = true;
            this.enablePlaceCheckBox.CheckedChanged += new System.EventHandler(this.enablePlaceCheckBox_CheckedChanged);
            // 
            // enableFromCheckBox
            // 
            this.enableFromCheckBox.AutoSize = true;
            this.enableFromCheckBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.enableFromCheckBox.Location = new System.Drawing.Point(522, 15);
            this.enableFromCheckBox.Name = "enableFromCheckBox";
            this.enableFromCheckBox.Size = new System.Drawing.Size(81, 18);
            this.enableFromCheckBox.TabIndex = 10;
            this.enableFromCheckBox.Text = "取得元指定";
            this.enableFromCheckBox.UseVisualStyleBackColor = true;
            this.enableFromCheckBox.CheckedChanged += new System.EventHandler(this.enableFromCheckBox_CheckedChanged);
            // 
            // conditionsComboBox
            // 
            this.conditionsComboBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.conditionsComboBox.FormattingEnabled = true;
            this.conditionsComboBox.Location = new System.Drawing.Point(6, 21);
            this.conditionsComboBox.Name = "conditionsComboBox";
            this.conditionsComboBox.Size = new System.Drawing.Size(150, 22);
            this.conditionsComboBox.TabIndex = 11;
            this.conditionsComboBox.SelectedIndexChanged += new System.EventHandler(this.conditionsComboBox_SelectedIndexChanged);
            // 
            // copyConditionButton
            // 
            this.copyConditionButton.Location = new System.Drawing.Point(162, 48);
            this.copyConditionButton.Name = "copyConditionButton";
            this.copyConditionButton.Size = new System.Drawing.Size(75, 21);
            this.copyConditionButton.TabIndex = 13;
            this.copyConditionButton.Text = "複製";
            this.copyConditionButton.UseVisualStyleBackColor = true;
            this.copyConditionButton.Click += new System.EventHandler(this.copyConditionButton_Click);
            // 
            // deleteConditionButton
            // 
            this.deleteConditionButton.Location = new System.Drawing.Point(162, 75);
            this.deleteConditionButton.Name = "deleteConditionButton";
            this.deleteConditionButton.Size = new System.Drawing.Size(75, 21);
            this.deleteConditionButton.TabIndex = 14;
            this.deleteConditionButton.Text = "削除";
            this.deleteConditionButton.UseVisualStyleBackColor = true;
            this.deleteConditionButton.Click += new System.EventHandler(this.deleteConditionButton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(15, 388);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 14);
            this.label3.TabIndex = 15;
            this.label3.Text = "抽出条件の保存先：";
            // 
            // conditionFilePathLabel
            // 
            this.conditionFilePathLabel.AutoSize = true;
            this.conditionFilePathLabel.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.conditionFilePathLabel.Location = new System.Drawing.Point(125, 388);
            this.conditionFilePathLabel.Name = "conditionFilePathLabel";
            this.conditionFilePathLabel.Size = new System.Drawing.Size(37, 14);
            this.conditionFilePathLabel.TabIndex = 16;
            this.conditionFilePathLabel.Text = "c:\\...";
            // 
            // saveFilePathButton
            // 
            this.saveFilePathButton.Location = new System.Drawing.Point(15, 406);
            this.saveFilePathButton.Name = "saveFilePathButton";
            this.saveFilePathButton.Size = new System.Drawing.Size(75, 21);
            this.saveFilePathButton.TabIndex = 17;
            this.saveFilePathButton.Text = "変更";
            this.saveFilePathButton.UseVisualStyleBackColor = true;
            this.saveFilePathButton.Click += new System.EventHandler(this.saveFilePathButton_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.saveConditionButton);
            this.groupBox4.Controls.Add(this.conditionsComboBox);
            this.groupBox4.Controls.Add(this.copyConditionButton);
            this.groupBox4.Controls.Add(this.deleteConditionButton);
            this.groupBox4.Location = new System.Drawing.Point(528, 279);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(243, 105);
            this.groupBox4.TabIndex = 18;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "抽出条件セット";
            // 
            // saveConditionButton
            // 
            this.saveConditionButton.Location = new System.Drawing.Point(162, 21);
            this.saveConditionButton.Name = "saveConditionButton";
            this.saveConditionButton.Size = new System.Drawing.Size(75, 21);
            this.saveConditionButton.TabIndex = 15;
            this.saveConditionButton.Text = "保存";
            this.saveConditionButton.UseVisualStyleBackColor = true;
            this.saveConditionButton.Click += new System.EventHandler(this.saveConditionButton_Click);
            // 
            // closeFormButton
            // 
            this.closeFormButton.Location = new System.Drawing.Point(690, 406);
            this.closeFormButton.Name = "closeFormButton";
            this.closeFormButton.Size = new System.Drawing.Size(75, 21);
            this.closeFormButton.TabIndex = 19;
            this.closeFormButton.Text = "閉じる";
            this.closeFormButton.UseVisualStyleBackColor = true;
            this.closeFormButton.Click += new System.EventHandler(this.closeFormButton_Click);
            // 
            // clearConditionButton
            // 
            this.clearConditionButton.Location = new System.Drawing.Point(609, 406);
            this.clearConditionButton.Name = "clearConditionButton";
            this.clearConditionButton.Size = new System.Drawing.Size(75, 21);
            this.clearConditionButton.TabIndex = 20;
            this.clearConditionButton.Text = "条件を消去";
            this.clearConditionButton.UseVisualStyleBackColor = true;
            this.clearConditionButton.Click += new System.EventHandler(this.clearConditionButton_Click);
            // 
            // enableItemNameCheckBox
            // 
            this.enableItemNameCheckBox.AutoSize = true;
            this.enableItemNameCheckBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.enableItemNameCheckBox.Location = new System.Drawing.Point(648, 15);
            this.enableItemNameCheckBox.Name = "enableItemNameCheckBox";
            this.enableItemNameCheckBox.Size = new System.Drawing.Size(81, 18);
            this.enableItemNameCheckBox.TabIndex = 22;
            this.enableItemNameCheckBox.Text = "アイテム指定";
            this.enableItemNameCheckBox.UseVisualStyleBackColor = true;
            this.enableItemNameCheckBox.CheckedChanged += new System.EventHandler(this.enableItemNameCheckBox_CheckedChanged);
            // 
            // itemCheckedListBox
            // 
            this.itemCheckedListBox.CheckOnClick = true;
            this.itemCheckedListBox.Enabled = false;
            this.itemCheckedListBox.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.itemCheckedListBox.FormattingEnabled = true;
            this.itemCheckedListBox.HorizontalScrollbar = true;
            this.itemCheckedListBox.Location = new System.Drawing.Point(645, 34);
            this.itemCheckedListBox.Name = "itemCheckedListBox";
            this.itemCheckedListBox.Size = new System.Drawing.Size(120, 164);
            this.itemCheckedListBox.TabIndex = 21;
            // 
            // allcharacterCheckButton
            // 
            this.allcharacterCheckButton.Location = new System.Drawing.Point(369, 13);
            this.allcharacterCheckButton.Name = "allcharacterCheckButton";
            this.allcharacterCheckButton.Size = new System.Drawing.Size(21, 20);
            this.allcharacterCheckButton.TabIndex = 23;
            this.allcharacterCheckButton.Text = "レ";
            this.allcharacterCheckButton.UseVisualStyleBackColor = true;
            this.allcharacterCheckButton.Click += new System.EventHandler(this.allcharacterNameCheckButton_Click);
            // 
            // allPlaceCheckButton
            // 
            this.allPlaceCheckButton.Location = new System.Drawing.Point(492, 13);
            this.allPlaceCheckButton.Name = "allPlaceCheckButton";
            this.allPlaceCheckButton.Size = new System.Drawing.Size(21, 20);
            this.allPlaceCheckButton.TabIndex = 24;
            this.allPlaceCheckButton.Text = "レ";
            this.allPlaceCheckButton.UseVisualStyleBackColor = true;
            this.allPlaceCheckButton.Click += new System.EventHandler(this.allPlaceCheckButton_Click);
            // 
            // allFromCheckButton
            // 
            this.allFromCheckButton.Location = new System.Drawing.Point(618, 13);
            this.allFromCheckButton.Name = "allFromCheckButton";
            this.allFromCheckButton.Size = new System.Drawing.Size(21, 20);
            this.allFromCheckButton.TabIndex = 25;
            this.allFromCheckButton.Text = "レ";
            this.allFromCheckButton.UseVisualStyleBackColor = true;
            this.allFromCheckButton.Click += new System.EventHandler(this.allFromCheckButton_Click);
            // 
            // allItemCheckButton
            // 
            this.allItemCheckButton.Location = new System.Drawing.Point(744, 13);
            this.allItemCheckButton.Name = "allItemCheckButton";
            this.allItemCheckButton.Size = new System.Drawing.Size(21, 20);
            this.allItemCheckButton.TabIndex = 26;
            this.allItemCheckButton.Text = "レ";
            this.allItemCheckButton.UseVisualStyleBackColor = true;
            this.allItemCheckButton.Click += new System.EventHandler(this.allItemCheckButton_Click);
            // 
            // addCharacterTextBox
            // 
            this.addCharacterTextBox.Location = new System.Drawing.Point(267, 211);
            this.addCharacterTextBox.Name = "addCharacterTextBox";
            this.addCharacterTextBox.Size = new System.Drawing.Size(121, 21);
            this.addCharacterTextBox.TabIndex = 27;
            this.addCharacterTextBox.TextChanged += new System.EventHandler(this.addCharacterTextBox_TextChanged);
            // 
            // addPlaceTextBox
            // 
            this.addPlaceTextBox.Location = new System.Drawing.Point(393, 211);
            this.addPlaceTextBox.Name = "addPlaceTextBox";
            this.addPlaceTextBox.Size = new System.Drawing.Size(121, 21);
            this.addPlaceTextBox.TabIndex = 28;
            this.addPlaceTextBox.TextChanged += new System.EventHandler(this.addPlaceTextBox_TextChanged);
            // 
            // addFromTextBox
            // 
            this.addFromTextBox.Location = new System.Drawing.Point(519, 211);
            this.addFromTextBox.Name = "addFromTextBox";
            this.addFromTextBox.Size = new System.Drawing.Size(121, 21);
            this.addFromTextBox.TabIndex = 29;
            this.addFromTextBox.TextChanged += new System.EventHandler(this.addFromTextBox_TextChanged);
            // 
            // addItemTextBox
            // 
            this.addItemTextBox.Location = new System.Drawing.Point(644, 211);
            this.addItemTextBox.Name = "addItemTextBox";
            this.addItemTextBox.Size = new System.Drawing.Size(121, 21);
            this.addItemTextBox.TabIndex = 30;
            this.addItemTextBox.TextChanged += new System.EventHandler(this.addItemTextBox_TextChanged);
            // 
            // addCharacterButton
            // 
            this.addCharacterButton.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.addCharacterButton.Location = new System.Drawing.Point(345, 238);
            this.addCharacterButton.Name = "addCharacterButton";
            this.addCharacterButton.Size = new System.Drawing.Size(38, 21);
            this.addCharacterButton.TabIndex = 31;
            this.addCharacterButton.Text = "追加";
            this.addCharacterButton.UseVisualStyleBackColor = true;
            this.addCharacterButton.Click += new System.EventHandler(this.addCharacterButton_Click);
            // 
            // addPlaceButton
            // 
            this.addPlaceButton.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.addPlaceButton.Location = new System.Drawing.Point(471, 238);
            this.addPlaceButton.Name = "addPlaceButton";
            this.addPlaceButton.Size = new System.Drawing.Size(38, 21);
            this.addPlaceButton.TabIndex = 32;
            this.addPlaceButton.Text = "追加";
            this.addPlaceButton.UseVisualStyleBackColor = true;
            this.addPlaceButton.Click += new System.EventHandler(this.addPlaceButton_Click);
            // 
            // addFrombutton
            // 
            this.addFrombutton.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.addFrombutton.Location = new System.Drawing.Point(598, 238);
            this.addFrombutton.Name = "addFrombutton";
            this.addFrombutton.Size = new System.Drawing.Size(38, 21);
            this.addFrombutton.TabIndex = 33;
            this.addFrombutton.Text = "追加";
            this.addFrombutton.UseVisualStyleBackColor = true;
            this.addFrombutton.Click += new System.EventHandler(this.addFrombutton_Click);
            // 
            // addItemButton
            // 
            this.addItemButton.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.addItemButton.Location = new System.Drawing.Point(723, 238);
            this.addItemButton.Name = "addItemButton";
            this.addItemButton.Size = new System.Drawing.Size(38, 21);
            this.addItemButton.TabIndex = 34;
            this.addItemButton.Text = "追加";
            this.addItemButton.UseVisualStyleBackColor = true;
            this.addItemButton.Click += new System.EventHandler(this.addItemButton_Click);
            // 
            // loadCharacterButton
            // 
            this.loadCharacterButton.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.loadCharacterButton.Location = new System.Drawing.Point(267, 238);
            this.loadCharacterButton.Name = "loadCharacterButton";
            this.loadCharacterButton.Size = new System.Drawing.Size(38, 21);
            this.loadCharacterButton.TabIndex = 35;
            this.loadCharacterButton.Text = "読込";
            this.loadCharacterButton.UseVisualStyleBackColor = true;
            this.loadCharacterButton.Click += new System.EventHandler(this.loadCharacterButton_Click);
            // 
            // loadPlaceButton
            // 
            this.loadPlaceButton.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.loadPlaceButton.Location = new System.Drawing.Point(393, 238);
            this.loadPlaceButton.Name = "loadPlaceButton";
            this.loadPlaceButton.Size = new System.Drawing.Size(38, 21);
            this.loadPlaceButton.TabIndex = 36;
            this.loadPlaceButton.Text = "読込";
            this.loadPlaceButton.UseVisualStyleBackColor = true;
            this.loadPlaceButton.Click += new System.EventHandler(this.loadPlaceButton_Click);
            // 
            // loadFromButton
            // 
            this.loadFromButton.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.loadFromButton.Location = new System.Drawing.Point(519, 238);
            this.loadFromButton.Name = "loadFromButton";
            this.loadFromButton.Size = new System.Drawing.Size(38, 21);
            this.loadFromButton.TabIndex = 37;
            this.loadFromButton.Text = "読込";
            this.loadFromButton.UseVisualStyleBackColor = true;
            this.loadFromButton.Click += new System.EventHandler(this.loadFromButton_Click);
            // 
            // loadItemButton
            // 
            this.loadItemButton.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.loadItemButton.Location = new System.Drawing.Point(645, 238);
            this.loadItemButton.Name = "loadItemButton";
            this.loadItemButton.Size = new System.Drawing.Size(38, 21);
            this.loadItemButton.TabIndex = 38;
            this.loadItemButton.Text = "読込";
            this.loadItemButton.UseVisualStyleBackColor = true;
            this.loadItemButton.Click += new System.EventHandler(this.loadItemButton_Click);
            // 
            // itemListDataBindingSource
            // 
            this.itemListDataBindingSource.DataSource = this.eQ2LootManagerDBDataSet;
            this.itemListDataBindingSource.Position = 0;
            // 
            // eQ2LootManagerDBDataSet
            // 
            this.eQ2LootManagerDBDataSet.DataSetName = "EQ2LootManagerDBDataSet";
            this.eQ2LootManagerDBDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // characterListDataTableAdapter
            // 
            this.characterListDataTableAdapter.ClearBeforeFill = true;
            // 
            // fromListDataTableAdapter
            // 
            this.fromListDataTableAdapter.ClearBeforeFill = true;
            // 
            // placeListDataTableAdapter
            // 
            this.placeListDataTableAdapter.ClearBeforeFill = true;
            // 
            // characterListDataBindingSource
            // 
            this.characterListDataBindingSource.DataMember = "CharacterListData";
            this.characterListDataBindingSource.DataSource = this.eQ2LootManagerDBDataSet;
            // 
            // fromListDataBindingSource
            // 
            this.fromListDataBindingSource.DataMember = "FromListData";
            this.fromListDataBindingSource.DataSource = this.eQ2LootManagerDBDataSet;
            // 
            // placeListDataBindingSource
            // 
            this.placeListDataBindingSource.DataMember = "PlaceListData";
            this.placeListDataBindingSource.DataSource = this.eQ2LootManagerDBDataSet;
            // 
            // itemListDataTableAdapter
            // 
            this.itemListDataTableAdapter.ClearBeforeFill = true;
            // 
            // SelectConditionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 439);
            this.Controls.Add(this.loadItemButton);
            this.Controls.Add(this.loadFromButton);
            this.Controls.Add(this.loadPlaceButton);
            this.Controls.Add(this.loadCharacterButton);
            this.Controls.Add(this.addItemButton);
            this.Controls.Add(this.addFrombutton);
            this.Controls.Add(this.addPlaceButton);
            this.Controls.Add(this.addCharacterButton);
            this.Controls.Add(this.addItemTextBox);
            this.Controls.Add(this.addFromTextBox);
            this.Controls.Add(this.addPlaceTextBox);
            this.Controls.Add(this.addCharacterTextBox);
            this.Controls.Add(this.allItemCheckButton);
            this.Controls.Add(this.allFromCheckButton);
            this.Controls.Add(this.allPlaceCheckButton);
            this.Controls.Add(this.allcharacterCheckButton);
            this.Controls.Add(this.enableItemNameCheckBox);
            this.Controls.Add(this.itemCheckedListBox);
            this.Controls.Add(this.clearConditionButton);
            this.Controls.Add(this.closeFormButton);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.saveFilePathButton);
            this.Controls.Add(this.conditionFilePathLabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.enableFromCheckBox);
            this.Controls.Add(this.enablePlaceCheckBox);
            this.Controls.Add(this.enableCharacterCheckBox);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.fromCheckedListBox);
            this.Controls.Add(this.placeCheckedListBox);
            this.Controls.Add(this.characterCheckedListBox);
            this.Controls.Add(this.specifiedDateGropBox);
            this.Font = new System.Drawing.Font("Meiryo UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SelectConditionsForm";
            this.Text = "抽出条件設定";
            this.Load += new System.EventHandler(this.SelectConditionsFrom_Load);
            this.specifiedDateGropBox.ResumeLayout(false);
            this.specifiedDateGropBox.PerformLayout();
            this.dayOfWeekGroupBox.ResumeLayout(false);
            this.dayOfWeekGroupBox.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.itemListDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eQ2LootManagerDBDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.characterListDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromListDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.placeListDataBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox specifiedDateGropBox;
        private System.Windows.Forms.GroupBox dayOfWeekGroupBox;
        private System.Windows.Forms.CheckBox sundayCheckBox;
        private System.Windows.Forms.CheckBox saturdayCheckBox;
        private System.Windows.Forms.CheckBox fridayCheckBox;
        private System.Windows.Forms.CheckBox tursdayCheckBox;
        private System.Windows.Forms.CheckBox wednesdayCheckBox;
        private System.Windows.Forms.CheckBox TuesdayCheckBox;
        private System.Windows.Forms.CheckBox mondayCheckBox;
        private System.Windows.Forms.RadioButton thisYearRadioButton;
        private System.Windows.Forms.CheckBox fixedEndToTodayCheckBox;
        private System.Windows.Forms.RadioButton thisMonthRadioButton;
        private System.Windows.Forms.RadioButton thisWeekRadioButton;
        private System.Windows.Forms.RadioButton todayRadioButton;
        private System.Windows.Forms.RadioButton specifiedDateRadioButton;
        private System.Windows.Forms.Label endDateLabel;
        private System.Windows.Forms.Label startDateLabel;
        private System.Windows.Forms.DateTimePicker endDateTimePicker;
        private System.Windows.Forms.DateTimePicker startDateTimePicker;
        private System.Windows.Forms.CheckedListBox characterCheckedListBox;
        private System.Windows.Forms.CheckedListBox placeCheckedListBox;
        private System.Windows.Forms.CheckedListBox fromCheckedListBox;
        private System.Windows.Forms.CheckBox enableDateCheckBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox nonLottoCheckBox;
        private System.Windows.Forms.CheckBox ranCheckBox;
        private System.Windows.Forms.CheckBox lottoCheckBox;
        private System.Windows.Forms.CheckBox greedCheckBox;
        private System.Windows.Forms.CheckBox needCheckBox;
        private System.Windows.Forms.CheckBox smallChestCheckBox;
        private System.Windows.Forms.CheckBox tokenCheckBox;
        private System.Windows.Forms.CheckBox collectionCheckBox;
        private System.Windows.Forms.CheckBox bodyDropCheckBox;
        private System.Windows.Forms.CheckBox TresureChestCheckBox;
        private System.Windows.Forms.CheckBox ornateChestCheckBox;
        private System.Windows.Forms.CheckBox exquisiteChestCheckBox;
        private System.Windows.Forms.CheckBox enableCharacterCheckBox;
        private System.Windows.Forms.CheckBox enablePlaceCheckBox;
        private System.Windows.Forms.CheckBox enableFromCheckBox;
        private System.Windows.Forms.ComboBox conditionsComboBox;
        private System.Windows.Forms.Button copyConditionButton;
        private System.Windows.Forms.Button deleteConditionButton;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label conditionFilePathLabel;
        private System.Windows.Forms.Button saveFilePathButton;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button closeFormButton;
        private System.Windows.Forms.Button clearConditionButton;
        private System.Windows.Forms.Button saveConditionButton;
        private EQ2LootManagerDBDataSetTableAdapters.CharacterListDataTableAdapter characterListDataTableAdapter;
        private EQ2LootManagerDBDataSetTableAdapters.FromListDataTableAdapter fromListDataTableAdapter;
        private EQ2LootManagerDBDataSetTableAdapters.PlaceListDataTableAdapter placeListDataTableAdapter;
        private System.Windows.Forms.BindingSource characterListDataBindingSource;
        private EQ2LootManagerDBDataSet eQ2LootManagerDBDataSet;
        private System.Windows.Forms.BindingSource fromListDataBindingSource;
        private System.Windows.Forms.BindingSource placeListDataBindingSource;
        private System.Windows.Forms.CheckBox enableItemNameCheckBox;
        private System.Windows.Forms.CheckedListBox itemCheckedListBox;
        private System.Windows.Forms.Button allcharacterCheckButton;
        private System.Windows.Forms.Button allPlaceCheckButton;
        private System.Windows.Forms.Button allFromCheckButton;
        private System.Windows.Forms.Button allItemCheckButton;
        private System.Windows.Forms.Button allDayOfWeekCheckButton;
        private System.Windows.Forms.Button allFiltersCheckButton;
        private System.Windows.Forms.RadioButton lastTwoDaysRadioButton;
        private EQ2LootManagerDBDataSetTableAdapters.itemListDataTableAdapter itemListDataTableAdapter;
        private System.Windows.Forms.BindingSource itemListDataBindingSource;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.TextBox addCharacterTextBox;
        private System.Windows.Forms.TextBox addPlaceTextBox;
        private System.Windows.Forms.TextBox addFromTextBox;
        private System.Windows.Forms.TextBox addItemTextBox;
        private System.Windows.Forms.Button addCharacterButton;
        private System.Windows.Forms.Button addPlaceButton;
        private System.Windows.Forms.Button addFrombutton;
        private System.Windows.Forms.Button addItemButton;
        private System.Windows.Forms.Button loadCharacterButton;
        private System.Windows.Forms.Button loadPlaceButton;
        private System.Windows.Forms.Button loadFromButton;
        private System.Windows.Forms.Button loadItemButton;
        private System.Windows.Forms.RadioButton beforePeriodRadioButton;
    }
}
