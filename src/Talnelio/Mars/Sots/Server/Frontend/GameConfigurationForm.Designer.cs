namespace Talnelio.Mars.Sots.Server.Frontend
{
	partial class GameConfigurationForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GameConfigurationForm));
            this.gameNameLabel = new System.Windows.Forms.Label();
            this.gameNameTextBox = new System.Windows.Forms.TextBox();
            this.allianceRulesLabel = new System.Windows.Forms.Label();
            this.allianceRulesComboBox = new System.Windows.Forms.ComboBox();
            this.randomEncounterOddsTrackBar = new System.Windows.Forms.TrackBar();
            this.randomEncounterOddsLabel = new System.Windows.Forms.Label();
            this.randomEncounterOddsTextBox = new System.Windows.Forms.TextBox();
            this.aiDifficultyComboBox = new System.Windows.Forms.ComboBox();
            this.aiDifficultyLabel = new System.Windows.Forms.Label();
            this.combatTimeLabel = new System.Windows.Forms.Label();
            this.combatTimeTrackBar = new System.Windows.Forms.TrackBar();
            this.combatTimeTextBox = new System.Windows.Forms.TextBox();
            this.turnTimeLabel = new System.Windows.Forms.Label();
            this.turnTimeTrackBar = new System.Windows.Forms.TrackBar();
            this.turnTimeTextBox = new System.Windows.Forms.TextBox();
            this.queryBaseTimeLabel = new System.Windows.Forms.Label();
            this.queryBaseTimeTrackBar = new System.Windows.Forms.TrackBar();
            this.queryBaseTimeTextBox = new System.Windows.Forms.TextBox();
            this.queryExtraTimeLabel = new System.Windows.Forms.Label();
            this.queryExtraTimeTrackBar = new System.Windows.Forms.TrackBar();
            this.queryExtraTimeTextBox = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.basicSettingsTabPage = new System.Windows.Forms.TabPage();
            this.basicSettingsDisclaimerTextBox = new System.Windows.Forms.TextBox();
            this.customGameTabPage1 = new System.Windows.Forms.TabPage();
            this.customMapFileBrowseButton = new System.Windows.Forms.Button();
            this.customMapFileTextBox = new System.Windows.Forms.TextBox();
            this.customMapFileLabel = new System.Windows.Forms.Label();
            this.mapShapeLabel = new System.Windows.Forms.Label();
            this.mapShapeComboBox = new System.Windows.Forms.ComboBox();
            this.researchModifierLabel = new System.Windows.Forms.Label();
            this.incomeModifierLabel = new System.Windows.Forms.Label();
            this.resourceModifierLabel = new System.Windows.Forms.Label();
            this.sizeModifierLabel = new System.Windows.Forms.Label();
            this.separationLabel = new System.Windows.Forms.Label();
            this.numSystemsLabel = new System.Windows.Forms.Label();
            this.numPlayersLabel = new System.Windows.Forms.Label();
            this.researchRateTextBox = new System.Windows.Forms.TextBox();
            this.incomeRateTextBox = new System.Windows.Forms.TextBox();
            this.resourceModifierTextBox = new System.Windows.Forms.TextBox();
            this.sizeModifierTextBox = new System.Windows.Forms.TextBox();
            this.separationTextBox = new System.Windows.Forms.TextBox();
            this.numSystemsTextBox = new System.Windows.Forms.TextBox();
            this.numPlayersTextBox = new System.Windows.Forms.TextBox();
            this.researchRateTrackBar = new System.Windows.Forms.TrackBar();
            this.incomeRateTrackBar = new System.Windows.Forms.TrackBar();
            this.resourceModifierTrackBar = new System.Windows.Forms.TrackBar();
            this.sizeModifierTrackBar = new System.Windows.Forms.TrackBar();
            this.separationTrackBar = new System.Windows.Forms.TrackBar();
            this.numSystemsTrackBar = new System.Windows.Forms.TrackBar();
            this.numPlayersTrackBar = new System.Windows.Forms.TrackBar();
            this.allowedSpeciesCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.allowedSpeciesLabel = new System.Windows.Forms.Label();
            this.customGameTabPage2 = new System.Windows.Forms.TabPage();
            this.initialTechnologiesLabel = new System.Windows.Forms.Label();
            this.initialColoniesLabel = new System.Windows.Forms.Label();
            this.initialTechnologiesTextBox = new System.Windows.Forms.TextBox();
            this.initialSavingsTextBox = new System.Windows.Forms.TextBox();
            this.initialColoniesTextBox = new System.Windows.Forms.TextBox();
            this.initialTechnologiesTrackBar = new System.Windows.Forms.TrackBar();
            this.initialSavingsTrackBar = new System.Windows.Forms.TrackBar();
            this.initialColoniesTrackBar = new System.Windows.Forms.TrackBar();
            this.initialSavingsLabel = new System.Windows.Forms.Label();
            this.scenarioTabPage = new System.Windows.Forms.TabPage();
            this.scenarioFileComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.resumeGameTabPage = new System.Windows.Forms.TabPage();
            this.savedGameFileBrowseButton = new System.Windows.Forms.Button();
            this.savedGameFileTextBox = new System.Windows.Forms.TextBox();
            this.savedGameFileLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.randomEncounterOddsTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combatTimeTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.turnTimeTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.queryBaseTimeTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.queryExtraTimeTrackBar)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.basicSettingsTabPage.SuspendLayout();
            this.customGameTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.researchRateTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.incomeRateTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resourceModifierTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sizeModifierTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separationTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSystemsTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPlayersTrackBar)).BeginInit();
            this.customGameTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.initialTechnologiesTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.initialSavingsTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.initialColoniesTrackBar)).BeginInit();
            this.scenarioTabPage.SuspendLayout();
            this.resumeGameTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // gameNameLabel
            // 
            this.gameNameLabel.AutoSize = true;
            this.gameNameLabel.Location = new System.Drawing.Point(6, 13);
            this.gameNameLabel.Name = "gameNameLabel";
            this.gameNameLabel.Size = new System.Drawing.Size(66, 13);
            this.gameNameLabel.TabIndex = 0;
            this.gameNameLabel.Text = "Game Name";
            // 
            // gameNameTextBox
            // 
            this.gameNameTextBox.Location = new System.Drawing.Point(159, 10);
            this.gameNameTextBox.MaxLength = 32;
            this.gameNameTextBox.Name = "gameNameTextBox";
            this.gameNameTextBox.Size = new System.Drawing.Size(459, 20);
            this.gameNameTextBox.TabIndex = 1;
            this.gameNameTextBox.TextChanged += new System.EventHandler(this.gameNameTextBox_TextChanged);
            // 
            // allianceRulesLabel
            // 
            this.allianceRulesLabel.AutoSize = true;
            this.allianceRulesLabel.Location = new System.Drawing.Point(6, 39);
            this.allianceRulesLabel.Name = "allianceRulesLabel";
            this.allianceRulesLabel.Size = new System.Drawing.Size(74, 13);
            this.allianceRulesLabel.TabIndex = 0;
            this.allianceRulesLabel.Text = "Alliance Rules";
            // 
            // allianceRulesComboBox
            // 
            this.allianceRulesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.allianceRulesComboBox.FormattingEnabled = true;
            this.allianceRulesComboBox.Location = new System.Drawing.Point(159, 36);
            this.allianceRulesComboBox.Name = "allianceRulesComboBox";
            this.allianceRulesComboBox.Size = new System.Drawing.Size(459, 21);
            this.allianceRulesComboBox.TabIndex = 2;
            this.allianceRulesComboBox.SelectedValueChanged += new System.EventHandler(this.allianceRulesComboBox_SelectedValueChanged);
            // 
            // randomEncounterOddsTrackBar
            // 
            this.randomEncounterOddsTrackBar.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.randomEncounterOddsTrackBar.LargeChange = 25;
            this.randomEncounterOddsTrackBar.Location = new System.Drawing.Point(218, 63);
            this.randomEncounterOddsTrackBar.Maximum = 200;
            this.randomEncounterOddsTrackBar.Name = "randomEncounterOddsTrackBar";
            this.randomEncounterOddsTrackBar.Size = new System.Drawing.Size(400, 50);
            this.randomEncounterOddsTrackBar.TabIndex = 5;
            this.randomEncounterOddsTrackBar.TickFrequency = 5;
            this.randomEncounterOddsTrackBar.ValueChanged += new System.EventHandler(this.randomEncounterOddsTrackBar_ValueChanged);
            // 
            // randomEncounterOddsLabel
            // 
            this.randomEncounterOddsLabel.AutoSize = true;
            this.randomEncounterOddsLabel.Location = new System.Drawing.Point(6, 70);
            this.randomEncounterOddsLabel.Name = "randomEncounterOddsLabel";
            this.randomEncounterOddsLabel.Size = new System.Drawing.Size(144, 13);
            this.randomEncounterOddsLabel.TabIndex = 0;
            this.randomEncounterOddsLabel.Text = "Random Encounter Odds (%)";
            // 
            // randomEncounterOddsTextBox
            // 
            this.randomEncounterOddsTextBox.Location = new System.Drawing.Point(159, 67);
            this.randomEncounterOddsTextBox.Name = "randomEncounterOddsTextBox";
            this.randomEncounterOddsTextBox.Size = new System.Drawing.Size(53, 20);
            this.randomEncounterOddsTextBox.TabIndex = 6;
            this.randomEncounterOddsTextBox.Validated += new System.EventHandler(this.randomEncounterOddsTextBox_Validated);
            // 
            // aiDifficultyComboBox
            // 
            this.aiDifficultyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.aiDifficultyComboBox.FormattingEnabled = true;
            this.aiDifficultyComboBox.Location = new System.Drawing.Point(159, 119);
            this.aiDifficultyComboBox.Name = "aiDifficultyComboBox";
            this.aiDifficultyComboBox.Size = new System.Drawing.Size(459, 21);
            this.aiDifficultyComboBox.TabIndex = 2;
            this.aiDifficultyComboBox.SelectedValueChanged += new System.EventHandler(this.aiDifficultyComboBox_SelectedValueChanged);
            // 
            // aiDifficultyLabel
            // 
            this.aiDifficultyLabel.AutoSize = true;
            this.aiDifficultyLabel.Location = new System.Drawing.Point(6, 122);
            this.aiDifficultyLabel.Name = "aiDifficultyLabel";
            this.aiDifficultyLabel.Size = new System.Drawing.Size(60, 13);
            this.aiDifficultyLabel.TabIndex = 0;
            this.aiDifficultyLabel.Text = "AI Difficulty";
            // 
            // combatTimeLabel
            // 
            this.combatTimeLabel.AutoSize = true;
            this.combatTimeLabel.Location = new System.Drawing.Point(6, 153);
            this.combatTimeLabel.Name = "combatTimeLabel";
            this.combatTimeLabel.Size = new System.Drawing.Size(83, 13);
            this.combatTimeLabel.TabIndex = 0;
            this.combatTimeLabel.Text = "Combat Time (s)";
            // 
            // combatTimeTrackBar
            // 
            this.combatTimeTrackBar.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.combatTimeTrackBar.LargeChange = 60;
            this.combatTimeTrackBar.Location = new System.Drawing.Point(218, 146);
            this.combatTimeTrackBar.Maximum = 600;
            this.combatTimeTrackBar.Minimum = 60;
            this.combatTimeTrackBar.Name = "combatTimeTrackBar";
            this.combatTimeTrackBar.Size = new System.Drawing.Size(400, 50);
            this.combatTimeTrackBar.SmallChange = 15;
            this.combatTimeTrackBar.TabIndex = 5;
            this.combatTimeTrackBar.TickFrequency = 15;
            this.combatTimeTrackBar.Value = 240;
            this.combatTimeTrackBar.ValueChanged += new System.EventHandler(this.combatTimeTrackBar_ValueChanged);
            // 
            // combatTimeTextBox
            // 
            this.combatTimeTextBox.Location = new System.Drawing.Point(159, 150);
            this.combatTimeTextBox.Name = "combatTimeTextBox";
            this.combatTimeTextBox.Size = new System.Drawing.Size(53, 20);
            this.combatTimeTextBox.TabIndex = 6;
            this.combatTimeTextBox.Validated += new System.EventHandler(this.combatTimeTextBox_Validated);
            // 
            // turnTimeLabel
            // 
            this.turnTimeLabel.AutoSize = true;
            this.turnTimeLabel.Location = new System.Drawing.Point(6, 209);
            this.turnTimeLabel.Name = "turnTimeLabel";
            this.turnTimeLabel.Size = new System.Drawing.Size(69, 13);
            this.turnTimeLabel.TabIndex = 0;
            this.turnTimeLabel.Text = "Turn Time (s)";
            // 
            // turnTimeTrackBar
            // 
            this.turnTimeTrackBar.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.turnTimeTrackBar.LargeChange = 60;
            this.turnTimeTrackBar.Location = new System.Drawing.Point(218, 202);
            this.turnTimeTrackBar.Maximum = 601;
            this.turnTimeTrackBar.Minimum = 60;
            this.turnTimeTrackBar.Name = "turnTimeTrackBar";
            this.turnTimeTrackBar.Size = new System.Drawing.Size(400, 50);
            this.turnTimeTrackBar.SmallChange = 15;
            this.turnTimeTrackBar.TabIndex = 5;
            this.turnTimeTrackBar.TickFrequency = 15;
            this.turnTimeTrackBar.Value = 601;
            this.turnTimeTrackBar.ValueChanged += new System.EventHandler(this.turnTimeTrackBar_ValueChanged);
            // 
            // turnTimeTextBox
            // 
            this.turnTimeTextBox.Location = new System.Drawing.Point(159, 206);
            this.turnTimeTextBox.Name = "turnTimeTextBox";
            this.turnTimeTextBox.Size = new System.Drawing.Size(53, 20);
            this.turnTimeTextBox.TabIndex = 6;
            this.turnTimeTextBox.Validated += new System.EventHandler(this.turnTimeTextBox_Validated);
            // 
            // queryBaseTimeLabel
            // 
            this.queryBaseTimeLabel.AutoSize = true;
            this.queryBaseTimeLabel.Location = new System.Drawing.Point(6, 265);
            this.queryBaseTimeLabel.Name = "queryBaseTimeLabel";
            this.queryBaseTimeLabel.Size = new System.Drawing.Size(102, 13);
            this.queryBaseTimeLabel.TabIndex = 0;
            this.queryBaseTimeLabel.Text = "Query Base Time (s)";
            // 
            // queryBaseTimeTrackBar
            // 
            this.queryBaseTimeTrackBar.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.queryBaseTimeTrackBar.LargeChange = 60;
            this.queryBaseTimeTrackBar.Location = new System.Drawing.Point(218, 258);
            this.queryBaseTimeTrackBar.Maximum = 120;
            this.queryBaseTimeTrackBar.Name = "queryBaseTimeTrackBar";
            this.queryBaseTimeTrackBar.Size = new System.Drawing.Size(400, 50);
            this.queryBaseTimeTrackBar.SmallChange = 15;
            this.queryBaseTimeTrackBar.TabIndex = 5;
            this.queryBaseTimeTrackBar.TickFrequency = 15;
            this.queryBaseTimeTrackBar.ValueChanged += new System.EventHandler(this.queryBaseTimeTrackBar_ValueChanged);
            // 
            // queryBaseTimeTextBox
            // 
            this.queryBaseTimeTextBox.Location = new System.Drawing.Point(159, 262);
            this.queryBaseTimeTextBox.Name = "queryBaseTimeTextBox";
            this.queryBaseTimeTextBox.Size = new System.Drawing.Size(53, 20);
            this.queryBaseTimeTextBox.TabIndex = 6;
            this.queryBaseTimeTextBox.Validated += new System.EventHandler(this.queryBaseTimeTextBox_Validated);
            // 
            // queryExtraTimeLabel
            // 
            this.queryExtraTimeLabel.AutoSize = true;
            this.queryExtraTimeLabel.Location = new System.Drawing.Point(6, 321);
            this.queryExtraTimeLabel.Name = "queryExtraTimeLabel";
            this.queryExtraTimeLabel.Size = new System.Drawing.Size(102, 13);
            this.queryExtraTimeLabel.TabIndex = 0;
            this.queryExtraTimeLabel.Text = "Query Extra Time (s)";
            // 
            // queryExtraTimeTrackBar
            // 
            this.queryExtraTimeTrackBar.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.queryExtraTimeTrackBar.LargeChange = 15;
            this.queryExtraTimeTrackBar.Location = new System.Drawing.Point(218, 314);
            this.queryExtraTimeTrackBar.Maximum = 30;
            this.queryExtraTimeTrackBar.Name = "queryExtraTimeTrackBar";
            this.queryExtraTimeTrackBar.Size = new System.Drawing.Size(400, 50);
            this.queryExtraTimeTrackBar.SmallChange = 5;
            this.queryExtraTimeTrackBar.TabIndex = 5;
            this.queryExtraTimeTrackBar.TickFrequency = 5;
            this.queryExtraTimeTrackBar.Value = 10;
            this.queryExtraTimeTrackBar.ValueChanged += new System.EventHandler(this.queryExtraTimeTrackBar_ValueChanged);
            // 
            // queryExtraTimeTextBox
            // 
            this.queryExtraTimeTextBox.Location = new System.Drawing.Point(159, 318);
            this.queryExtraTimeTextBox.Name = "queryExtraTimeTextBox";
            this.queryExtraTimeTextBox.Size = new System.Drawing.Size(53, 20);
            this.queryExtraTimeTextBox.TabIndex = 6;
            this.queryExtraTimeTextBox.Validated += new System.EventHandler(this.queryExtraTimeTextBox_Validated);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.basicSettingsTabPage);
            this.tabControl1.Controls.Add(this.customGameTabPage1);
            this.tabControl1.Controls.Add(this.customGameTabPage2);
            this.tabControl1.Controls.Add(this.scenarioTabPage);
            this.tabControl1.Controls.Add(this.resumeGameTabPage);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(635, 557);
            this.tabControl1.TabIndex = 7;
            // 
            // basicSettingsTabPage
            // 
            this.basicSettingsTabPage.Controls.Add(this.basicSettingsDisclaimerTextBox);
            this.basicSettingsTabPage.Controls.Add(this.gameNameLabel);
            this.basicSettingsTabPage.Controls.Add(this.allianceRulesLabel);
            this.basicSettingsTabPage.Controls.Add(this.queryExtraTimeTextBox);
            this.basicSettingsTabPage.Controls.Add(this.aiDifficultyLabel);
            this.basicSettingsTabPage.Controls.Add(this.queryBaseTimeTextBox);
            this.basicSettingsTabPage.Controls.Add(this.randomEncounterOddsLabel);
            this.basicSettingsTabPage.Controls.Add(this.turnTimeTextBox);
            this.basicSettingsTabPage.Controls.Add(this.gameNameTextBox);
            this.basicSettingsTabPage.Controls.Add(this.combatTimeTextBox);
            this.basicSettingsTabPage.Controls.Add(this.combatTimeLabel);
            this.basicSettingsTabPage.Controls.Add(this.randomEncounterOddsTextBox);
            this.basicSettingsTabPage.Controls.Add(this.allianceRulesComboBox);
            this.basicSettingsTabPage.Controls.Add(this.queryExtraTimeTrackBar);
            this.basicSettingsTabPage.Controls.Add(this.turnTimeLabel);
            this.basicSettingsTabPage.Controls.Add(this.queryBaseTimeTrackBar);
            this.basicSettingsTabPage.Controls.Add(this.aiDifficultyComboBox);
            this.basicSettingsTabPage.Controls.Add(this.turnTimeTrackBar);
            this.basicSettingsTabPage.Controls.Add(this.queryBaseTimeLabel);
            this.basicSettingsTabPage.Controls.Add(this.combatTimeTrackBar);
            this.basicSettingsTabPage.Controls.Add(this.randomEncounterOddsTrackBar);
            this.basicSettingsTabPage.Controls.Add(this.queryExtraTimeLabel);
            this.basicSettingsTabPage.Location = new System.Drawing.Point(4, 22);
            this.basicSettingsTabPage.Name = "basicSettingsTabPage";
            this.basicSettingsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.basicSettingsTabPage.Size = new System.Drawing.Size(627, 531);
            this.basicSettingsTabPage.TabIndex = 0;
            this.basicSettingsTabPage.Text = "Basic Settings";
            this.basicSettingsTabPage.UseVisualStyleBackColor = true;
            // 
            // basicSettingsDisclaimerTextBox
            // 
            this.basicSettingsDisclaimerTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.basicSettingsDisclaimerTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.basicSettingsDisclaimerTextBox.Location = new System.Drawing.Point(9, 505);
            this.basicSettingsDisclaimerTextBox.Name = "basicSettingsDisclaimerTextBox";
            this.basicSettingsDisclaimerTextBox.ReadOnly = true;
            this.basicSettingsDisclaimerTextBox.Size = new System.Drawing.Size(609, 13);
            this.basicSettingsDisclaimerTextBox.TabIndex = 7;
            this.basicSettingsDisclaimerTextBox.Text = "Note: Some basic settings may be ignored by specific scenarios.";
            // 
            // customGameTabPage1
            // 
            this.customGameTabPage1.Controls.Add(this.customMapFileBrowseButton);
            this.customGameTabPage1.Controls.Add(this.customMapFileTextBox);
            this.customGameTabPage1.Controls.Add(this.customMapFileLabel);
            this.customGameTabPage1.Controls.Add(this.mapShapeLabel);
            this.customGameTabPage1.Controls.Add(this.mapShapeComboBox);
            this.customGameTabPage1.Controls.Add(this.researchModifierLabel);
            this.customGameTabPage1.Controls.Add(this.incomeModifierLabel);
            this.customGameTabPage1.Controls.Add(this.resourceModifierLabel);
            this.customGameTabPage1.Controls.Add(this.sizeModifierLabel);
            this.customGameTabPage1.Controls.Add(this.separationLabel);
            this.customGameTabPage1.Controls.Add(this.numSystemsLabel);
            this.customGameTabPage1.Controls.Add(this.numPlayersLabel);
            this.customGameTabPage1.Controls.Add(this.researchRateTextBox);
            this.customGameTabPage1.Controls.Add(this.incomeRateTextBox);
            this.customGameTabPage1.Controls.Add(this.resourceModifierTextBox);
            this.customGameTabPage1.Controls.Add(this.sizeModifierTextBox);
            this.customGameTabPage1.Controls.Add(this.separationTextBox);
            this.customGameTabPage1.Controls.Add(this.numSystemsTextBox);
            this.customGameTabPage1.Controls.Add(this.numPlayersTextBox);
            this.customGameTabPage1.Controls.Add(this.researchRateTrackBar);
            this.customGameTabPage1.Controls.Add(this.incomeRateTrackBar);
            this.customGameTabPage1.Controls.Add(this.resourceModifierTrackBar);
            this.customGameTabPage1.Controls.Add(this.sizeModifierTrackBar);
            this.customGameTabPage1.Controls.Add(this.separationTrackBar);
            this.customGameTabPage1.Controls.Add(this.numSystemsTrackBar);
            this.customGameTabPage1.Controls.Add(this.numPlayersTrackBar);
            this.customGameTabPage1.Controls.Add(this.allowedSpeciesCheckedListBox);
            this.customGameTabPage1.Controls.Add(this.allowedSpeciesLabel);
            this.customGameTabPage1.Location = new System.Drawing.Point(4, 22);
            this.customGameTabPage1.Name = "customGameTabPage1";
            this.customGameTabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.customGameTabPage1.Size = new System.Drawing.Size(627, 531);
            this.customGameTabPage1.TabIndex = 1;
            this.customGameTabPage1.Text = "Custom Game 1/2";
            this.customGameTabPage1.UseVisualStyleBackColor = true;
            // 
            // customMapFileBrowseButton
            // 
            this.customMapFileBrowseButton.Location = new System.Drawing.Point(596, 162);
            this.customMapFileBrowseButton.Name = "customMapFileBrowseButton";
            this.customMapFileBrowseButton.Size = new System.Drawing.Size(25, 23);
            this.customMapFileBrowseButton.TabIndex = 13;
            this.customMapFileBrowseButton.Text = "...";
            this.customMapFileBrowseButton.UseVisualStyleBackColor = true;
            this.customMapFileBrowseButton.Click += new System.EventHandler(this.customMapFileBrowseButton_Click);
            // 
            // customMapFileTextBox
            // 
            this.customMapFileTextBox.Location = new System.Drawing.Point(162, 164);
            this.customMapFileTextBox.Name = "customMapFileTextBox";
            this.customMapFileTextBox.Size = new System.Drawing.Size(428, 20);
            this.customMapFileTextBox.TabIndex = 12;
            // 
            // customMapFileLabel
            // 
            this.customMapFileLabel.AutoSize = true;
            this.customMapFileLabel.Location = new System.Drawing.Point(6, 167);
            this.customMapFileLabel.Name = "customMapFileLabel";
            this.customMapFileLabel.Size = new System.Drawing.Size(85, 13);
            this.customMapFileLabel.TabIndex = 10;
            this.customMapFileLabel.Text = "Custom Map File";
            // 
            // mapShapeLabel
            // 
            this.mapShapeLabel.AutoSize = true;
            this.mapShapeLabel.Location = new System.Drawing.Point(6, 138);
            this.mapShapeLabel.Name = "mapShapeLabel";
            this.mapShapeLabel.Size = new System.Drawing.Size(62, 13);
            this.mapShapeLabel.TabIndex = 10;
            this.mapShapeLabel.Text = "Map Shape";
            // 
            // mapShapeComboBox
            // 
            this.mapShapeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mapShapeComboBox.FormattingEnabled = true;
            this.mapShapeComboBox.Location = new System.Drawing.Point(162, 135);
            this.mapShapeComboBox.Name = "mapShapeComboBox";
            this.mapShapeComboBox.Size = new System.Drawing.Size(459, 21);
            this.mapShapeComboBox.TabIndex = 11;
            this.mapShapeComboBox.SelectedValueChanged += new System.EventHandler(this.mapShapeComboBox_SelectedValueChanged);
            // 
            // researchModifierLabel
            // 
            this.researchModifierLabel.AutoSize = true;
            this.researchModifierLabel.Location = new System.Drawing.Point(6, 478);
            this.researchModifierLabel.Name = "researchModifierLabel";
            this.researchModifierLabel.Size = new System.Drawing.Size(96, 13);
            this.researchModifierLabel.TabIndex = 7;
            this.researchModifierLabel.Text = "Research Rate (%)";
            // 
            // incomeModifierLabel
            // 
            this.incomeModifierLabel.AutoSize = true;
            this.incomeModifierLabel.Location = new System.Drawing.Point(6, 422);
            this.incomeModifierLabel.Name = "incomeModifierLabel";
            this.incomeModifierLabel.Size = new System.Drawing.Size(59, 13);
            this.incomeModifierLabel.TabIndex = 7;
            this.incomeModifierLabel.Text = "Income (%)";
            // 
            // resourceModifierLabel
            // 
            this.resourceModifierLabel.AutoSize = true;
            this.resourceModifierLabel.Location = new System.Drawing.Point(6, 366);
            this.resourceModifierLabel.Name = "resourceModifierLabel";
            this.resourceModifierLabel.Size = new System.Drawing.Size(118, 13);
            this.resourceModifierLabel.TabIndex = 7;
            this.resourceModifierLabel.Text = "System Resources (±%)";
            // 
            // sizeModifierLabel
            // 
            this.sizeModifierLabel.AutoSize = true;
            this.sizeModifierLabel.Location = new System.Drawing.Point(6, 310);
            this.sizeModifierLabel.Name = "sizeModifierLabel";
            this.sizeModifierLabel.Size = new System.Drawing.Size(87, 13);
            this.sizeModifierLabel.TabIndex = 7;
            this.sizeModifierLabel.Text = "System Size (±%)";
            // 
            // separationLabel
            // 
            this.separationLabel.AutoSize = true;
            this.separationLabel.Location = new System.Drawing.Point(6, 254);
            this.separationLabel.Name = "separationLabel";
            this.separationLabel.Size = new System.Drawing.Size(111, 13);
            this.separationLabel.TabIndex = 7;
            this.separationLabel.Text = "System Separation (ly)";
            // 
            // numSystemsLabel
            // 
            this.numSystemsLabel.AutoSize = true;
            this.numSystemsLabel.Location = new System.Drawing.Point(6, 198);
            this.numSystemsLabel.Name = "numSystemsLabel";
            this.numSystemsLabel.Size = new System.Drawing.Size(98, 13);
            this.numSystemsLabel.TabIndex = 7;
            this.numSystemsLabel.Text = "Number of Systems";
            // 
            // numPlayersLabel
            // 
            this.numPlayersLabel.AutoSize = true;
            this.numPlayersLabel.Location = new System.Drawing.Point(6, 16);
            this.numPlayersLabel.Name = "numPlayersLabel";
            this.numPlayersLabel.Size = new System.Drawing.Size(93, 13);
            this.numPlayersLabel.TabIndex = 7;
            this.numPlayersLabel.Text = "Number of Players";
            // 
            // researchRateTextBox
            // 
            this.researchRateTextBox.Location = new System.Drawing.Point(162, 475);
            this.researchRateTextBox.Name = "researchRateTextBox";
            this.researchRateTextBox.Size = new System.Drawing.Size(53, 20);
            this.researchRateTextBox.TabIndex = 9;
            this.researchRateTextBox.Validated += new System.EventHandler(this.researchRateTextBox_Validated);
            // 
            // incomeRateTextBox
            // 
            this.incomeRateTextBox.Location = new System.Drawing.Point(162, 419);
            this.incomeRateTextBox.Name = "incomeRateTextBox";
            this.incomeRateTextBox.Size = new System.Drawing.Size(53, 20);
            this.incomeRateTextBox.TabIndex = 9;
            this.incomeRateTextBox.Validated += new System.EventHandler(this.incomeRateTextBox_Validated);
            // 
            // resourceModifierTextBox
            // 
            this.resourceModifierTextBox.Location = new System.Drawing.Point(162, 363);
            this.resourceModifierTextBox.Name = "resourceModifierTextBox";
            this.resourceModifierTextBox.Size = new System.Drawing.Size(53, 20);
            this.resourceModifierTextBox.TabIndex = 9;
            this.resourceModifierTextBox.Validated += new System.EventHandler(this.resourceModifierTextBox_Validated);
            // 
            // sizeModifierTextBox
            // 
            this.sizeModifierTextBox.Location = new System.Drawing.Point(162, 307);
            this.sizeModifierTextBox.Name = "sizeModifierTextBox";
            this.sizeModifierTextBox.Size = new System.Drawing.Size(53, 20);
            this.sizeModifierTextBox.TabIndex = 9;
            this.sizeModifierTextBox.Validated += new System.EventHandler(this.sizeModifierTextBox_Validated);
            // 
            // separationTextBox
            // 
            this.separationTextBox.Location = new System.Drawing.Point(162, 251);
            this.separationTextBox.Name = "separationTextBox";
            this.separationTextBox.Size = new System.Drawing.Size(53, 20);
            this.separationTextBox.TabIndex = 9;
            this.separationTextBox.Validated += new System.EventHandler(this.separationTextBox_Validated);
            // 
            // numSystemsTextBox
            // 
            this.numSystemsTextBox.Location = new System.Drawing.Point(162, 195);
            this.numSystemsTextBox.Name = "numSystemsTextBox";
            this.numSystemsTextBox.Size = new System.Drawing.Size(53, 20);
            this.numSystemsTextBox.TabIndex = 9;
            this.numSystemsTextBox.Validated += new System.EventHandler(this.numSystemsTextBox_Validated);
            // 
            // numPlayersTextBox
            // 
            this.numPlayersTextBox.Location = new System.Drawing.Point(162, 13);
            this.numPlayersTextBox.Name = "numPlayersTextBox";
            this.numPlayersTextBox.Size = new System.Drawing.Size(53, 20);
            this.numPlayersTextBox.TabIndex = 9;
            this.numPlayersTextBox.Validated += new System.EventHandler(this.numPlayersTextBox_Validated);
            // 
            // researchRateTrackBar
            // 
            this.researchRateTrackBar.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.researchRateTrackBar.LargeChange = 10;
            this.researchRateTrackBar.Location = new System.Drawing.Point(221, 471);
            this.researchRateTrackBar.Maximum = 150;
            this.researchRateTrackBar.Minimum = 50;
            this.researchRateTrackBar.Name = "researchRateTrackBar";
            this.researchRateTrackBar.Size = new System.Drawing.Size(400, 50);
            this.researchRateTrackBar.SmallChange = 5;
            this.researchRateTrackBar.TabIndex = 8;
            this.researchRateTrackBar.TickFrequency = 10;
            this.researchRateTrackBar.Value = 100;
            this.researchRateTrackBar.ValueChanged += new System.EventHandler(this.researchRateTrackBar_ValueChanged);
            // 
            // incomeRateTrackBar
            // 
            this.incomeRateTrackBar.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.incomeRateTrackBar.LargeChange = 10;
            this.incomeRateTrackBar.Location = new System.Drawing.Point(221, 415);
            this.incomeRateTrackBar.Maximum = 150;
            this.incomeRateTrackBar.Minimum = 50;
            this.incomeRateTrackBar.Name = "incomeRateTrackBar";
            this.incomeRateTrackBar.Size = new System.Drawing.Size(400, 50);
            this.incomeRateTrackBar.SmallChange = 5;
            this.incomeRateTrackBar.TabIndex = 8;
            this.incomeRateTrackBar.TickFrequency = 10;
            this.incomeRateTrackBar.Value = 100;
            this.incomeRateTrackBar.ValueChanged += new System.EventHandler(this.incomeRateTrackBar_ValueChanged);
            // 
            // resourceModifierTrackBar
            // 
            this.resourceModifierTrackBar.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.resourceModifierTrackBar.Location = new System.Drawing.Point(221, 359);
            this.resourceModifierTrackBar.Maximum = 20;
            this.resourceModifierTrackBar.Minimum = -20;
            this.resourceModifierTrackBar.Name = "resourceModifierTrackBar";
            this.resourceModifierTrackBar.Size = new System.Drawing.Size(400, 50);
            this.resourceModifierTrackBar.TabIndex = 8;
            this.resourceModifierTrackBar.TickFrequency = 5;
            this.resourceModifierTrackBar.ValueChanged += new System.EventHandler(this.resourceModifierTrackBar_ValueChanged);
            // 
            // sizeModifierTrackBar
            // 
            this.sizeModifierTrackBar.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.sizeModifierTrackBar.Location = new System.Drawing.Point(221, 303);
            this.sizeModifierTrackBar.Maximum = 35;
            this.sizeModifierTrackBar.Minimum = -35;
            this.sizeModifierTrackBar.Name = "sizeModifierTrackBar";
            this.sizeModifierTrackBar.Size = new System.Drawing.Size(400, 50);
            this.sizeModifierTrackBar.TabIndex = 8;
            this.sizeModifierTrackBar.TickFrequency = 5;
            this.sizeModifierTrackBar.ValueChanged += new System.EventHandler(this.sizeModifierTrackBar_ValueChanged);
            // 
            // separationTrackBar
            // 
            this.separationTrackBar.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.separationTrackBar.LargeChange = 1;
            this.separationTrackBar.Location = new System.Drawing.Point(221, 247);
            this.separationTrackBar.Maximum = 9;
            this.separationTrackBar.Minimum = 5;
            this.separationTrackBar.Name = "separationTrackBar";
            this.separationTrackBar.Size = new System.Drawing.Size(400, 50);
            this.separationTrackBar.TabIndex = 8;
            this.separationTrackBar.Value = 7;
            this.separationTrackBar.ValueChanged += new System.EventHandler(this.separationTrackBar_ValueChanged);
            // 
            // numSystemsTrackBar
            // 
            this.numSystemsTrackBar.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.numSystemsTrackBar.LargeChange = 25;
            this.numSystemsTrackBar.Location = new System.Drawing.Point(221, 191);
            this.numSystemsTrackBar.Maximum = 350;
            this.numSystemsTrackBar.Minimum = 16;
            this.numSystemsTrackBar.Name = "numSystemsTrackBar";
            this.numSystemsTrackBar.Size = new System.Drawing.Size(400, 50);
            this.numSystemsTrackBar.TabIndex = 8;
            this.numSystemsTrackBar.TickFrequency = 10;
            this.numSystemsTrackBar.Value = 100;
            this.numSystemsTrackBar.ValueChanged += new System.EventHandler(this.numSystemsTrackBar_ValueChanged);
            // 
            // numPlayersTrackBar
            // 
            this.numPlayersTrackBar.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.numPlayersTrackBar.LargeChange = 4;
            this.numPlayersTrackBar.Location = new System.Drawing.Point(221, 9);
            this.numPlayersTrackBar.Maximum = 8;
            this.numPlayersTrackBar.Minimum = 2;
            this.numPlayersTrackBar.Name = "numPlayersTrackBar";
            this.numPlayersTrackBar.Size = new System.Drawing.Size(400, 50);
            this.numPlayersTrackBar.TabIndex = 8;
            this.numPlayersTrackBar.Value = 4;
            this.numPlayersTrackBar.ValueChanged += new System.EventHandler(this.numPlayersTrackBar_ValueChanged);
            // 
            // allowedSpeciesCheckedListBox
            // 
            this.allowedSpeciesCheckedListBox.FormattingEnabled = true;
            this.allowedSpeciesCheckedListBox.Location = new System.Drawing.Point(162, 65);
            this.allowedSpeciesCheckedListBox.MultiColumn = true;
            this.allowedSpeciesCheckedListBox.Name = "allowedSpeciesCheckedListBox";
            this.allowedSpeciesCheckedListBox.Size = new System.Drawing.Size(459, 64);
            this.allowedSpeciesCheckedListBox.Sorted = true;
            this.allowedSpeciesCheckedListBox.TabIndex = 1;
            this.allowedSpeciesCheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.allowedSpeciesCheckedListBox_ItemCheck);
            // 
            // allowedSpeciesLabel
            // 
            this.allowedSpeciesLabel.AutoSize = true;
            this.allowedSpeciesLabel.Location = new System.Drawing.Point(6, 65);
            this.allowedSpeciesLabel.Name = "allowedSpeciesLabel";
            this.allowedSpeciesLabel.Size = new System.Drawing.Size(85, 13);
            this.allowedSpeciesLabel.TabIndex = 0;
            this.allowedSpeciesLabel.Text = "Allowed Species";
            // 
            // customGameTabPage2
            // 
            this.customGameTabPage2.Controls.Add(this.initialTechnologiesLabel);
            this.customGameTabPage2.Controls.Add(this.initialColoniesLabel);
            this.customGameTabPage2.Controls.Add(this.initialTechnologiesTextBox);
            this.customGameTabPage2.Controls.Add(this.initialSavingsTextBox);
            this.customGameTabPage2.Controls.Add(this.initialColoniesTextBox);
            this.customGameTabPage2.Controls.Add(this.initialTechnologiesTrackBar);
            this.customGameTabPage2.Controls.Add(this.initialSavingsTrackBar);
            this.customGameTabPage2.Controls.Add(this.initialColoniesTrackBar);
            this.customGameTabPage2.Controls.Add(this.initialSavingsLabel);
            this.customGameTabPage2.Location = new System.Drawing.Point(4, 22);
            this.customGameTabPage2.Name = "customGameTabPage2";
            this.customGameTabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.customGameTabPage2.Size = new System.Drawing.Size(627, 531);
            this.customGameTabPage2.TabIndex = 3;
            this.customGameTabPage2.Text = "Custom Game 2/2";
            this.customGameTabPage2.UseVisualStyleBackColor = true;
            // 
            // initialTechnologiesLabel
            // 
            this.initialTechnologiesLabel.AutoSize = true;
            this.initialTechnologiesLabel.Location = new System.Drawing.Point(6, 125);
            this.initialTechnologiesLabel.Name = "initialTechnologiesLabel";
            this.initialTechnologiesLabel.Size = new System.Drawing.Size(98, 13);
            this.initialTechnologiesLabel.TabIndex = 13;
            this.initialTechnologiesLabel.Text = "Initial Technologies";
            // 
            // initialColoniesLabel
            // 
            this.initialColoniesLabel.AutoSize = true;
            this.initialColoniesLabel.Location = new System.Drawing.Point(6, 69);
            this.initialColoniesLabel.Name = "initialColoniesLabel";
            this.initialColoniesLabel.Size = new System.Drawing.Size(74, 13);
            this.initialColoniesLabel.TabIndex = 13;
            this.initialColoniesLabel.Text = "Initial Colonies";
            // 
            // initialTechnologiesTextBox
            // 
            this.initialTechnologiesTextBox.Location = new System.Drawing.Point(162, 122);
            this.initialTechnologiesTextBox.Name = "initialTechnologiesTextBox";
            this.initialTechnologiesTextBox.Size = new System.Drawing.Size(53, 20);
            this.initialTechnologiesTextBox.TabIndex = 15;
            this.initialTechnologiesTextBox.Validated += new System.EventHandler(this.initialTechnologiesTextBox_Validated);
            // 
            // initialSavingsTextBox
            // 
            this.initialSavingsTextBox.Location = new System.Drawing.Point(162, 10);
            this.initialSavingsTextBox.Name = "initialSavingsTextBox";
            this.initialSavingsTextBox.Size = new System.Drawing.Size(86, 20);
            this.initialSavingsTextBox.TabIndex = 15;
            this.initialSavingsTextBox.Validated += new System.EventHandler(this.initialSavingsTextBox_Validated);
            // 
            // initialColoniesTextBox
            // 
            this.initialColoniesTextBox.Location = new System.Drawing.Point(162, 66);
            this.initialColoniesTextBox.Name = "initialColoniesTextBox";
            this.initialColoniesTextBox.Size = new System.Drawing.Size(53, 20);
            this.initialColoniesTextBox.TabIndex = 15;
            this.initialColoniesTextBox.Validated += new System.EventHandler(this.initialColoniesTextBox_Validated);
            // 
            // initialTechnologiesTrackBar
            // 
            this.initialTechnologiesTrackBar.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.initialTechnologiesTrackBar.Location = new System.Drawing.Point(221, 118);
            this.initialTechnologiesTrackBar.Maximum = 15;
            this.initialTechnologiesTrackBar.Name = "initialTechnologiesTrackBar";
            this.initialTechnologiesTrackBar.Size = new System.Drawing.Size(400, 50);
            this.initialTechnologiesTrackBar.TabIndex = 14;
            this.initialTechnologiesTrackBar.ValueChanged += new System.EventHandler(this.initialTechnologiesTrackBar_ValueChanged);
            // 
            // initialSavingsTrackBar
            // 
            this.initialSavingsTrackBar.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.initialSavingsTrackBar.LargeChange = 1000000;
            this.initialSavingsTrackBar.Location = new System.Drawing.Point(254, 6);
            this.initialSavingsTrackBar.Maximum = 10000000;
            this.initialSavingsTrackBar.Name = "initialSavingsTrackBar";
            this.initialSavingsTrackBar.Size = new System.Drawing.Size(367, 50);
            this.initialSavingsTrackBar.SmallChange = 50000;
            this.initialSavingsTrackBar.TabIndex = 14;
            this.initialSavingsTrackBar.TickFrequency = 1000000;
            this.initialSavingsTrackBar.Value = 50000;
            this.initialSavingsTrackBar.ValueChanged += new System.EventHandler(this.initialSavingsTrackBar_ValueChanged);
            // 
            // initialColoniesTrackBar
            // 
            this.initialColoniesTrackBar.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.initialColoniesTrackBar.LargeChange = 1;
            this.initialColoniesTrackBar.Location = new System.Drawing.Point(221, 62);
            this.initialColoniesTrackBar.Minimum = 1;
            this.initialColoniesTrackBar.Name = "initialColoniesTrackBar";
            this.initialColoniesTrackBar.Size = new System.Drawing.Size(400, 50);
            this.initialColoniesTrackBar.TabIndex = 14;
            this.initialColoniesTrackBar.Value = 1;
            this.initialColoniesTrackBar.ValueChanged += new System.EventHandler(this.initialColoniesTrackBar_ValueChanged);
            // 
            // initialSavingsLabel
            // 
            this.initialSavingsLabel.AutoSize = true;
            this.initialSavingsLabel.Location = new System.Drawing.Point(6, 13);
            this.initialSavingsLabel.Name = "initialSavingsLabel";
            this.initialSavingsLabel.Size = new System.Drawing.Size(72, 13);
            this.initialSavingsLabel.TabIndex = 10;
            this.initialSavingsLabel.Text = "Initial Savings";
            // 
            // scenarioTabPage
            // 
            this.scenarioTabPage.Controls.Add(this.scenarioFileComboBox);
            this.scenarioTabPage.Controls.Add(this.label1);
            this.scenarioTabPage.Location = new System.Drawing.Point(4, 22);
            this.scenarioTabPage.Name = "scenarioTabPage";
            this.scenarioTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.scenarioTabPage.Size = new System.Drawing.Size(627, 531);
            this.scenarioTabPage.TabIndex = 2;
            this.scenarioTabPage.Text = "Scenario";
            this.scenarioTabPage.UseVisualStyleBackColor = true;
            // 
            // scenarioFileComboBox
            // 
            this.scenarioFileComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scenarioFileComboBox.FormattingEnabled = true;
            this.scenarioFileComboBox.Location = new System.Drawing.Point(162, 10);
            this.scenarioFileComboBox.Name = "scenarioFileComboBox";
            this.scenarioFileComboBox.Size = new System.Drawing.Size(459, 21);
            this.scenarioFileComboBox.TabIndex = 4;
            this.scenarioFileComboBox.SelectedValueChanged += new System.EventHandler(this.scenarioFileComboBox_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Scenario File";
            // 
            // resumeGameTabPage
            // 
            this.resumeGameTabPage.Controls.Add(this.savedGameFileBrowseButton);
            this.resumeGameTabPage.Controls.Add(this.savedGameFileTextBox);
            this.resumeGameTabPage.Controls.Add(this.savedGameFileLabel);
            this.resumeGameTabPage.Location = new System.Drawing.Point(4, 22);
            this.resumeGameTabPage.Name = "resumeGameTabPage";
            this.resumeGameTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.resumeGameTabPage.Size = new System.Drawing.Size(627, 531);
            this.resumeGameTabPage.TabIndex = 4;
            this.resumeGameTabPage.Text = "Resume Game";
            this.resumeGameTabPage.UseVisualStyleBackColor = true;
            // 
            // savedGameFileBrowseButton
            // 
            this.savedGameFileBrowseButton.Location = new System.Drawing.Point(596, 10);
            this.savedGameFileBrowseButton.Name = "savedGameFileBrowseButton";
            this.savedGameFileBrowseButton.Size = new System.Drawing.Size(25, 23);
            this.savedGameFileBrowseButton.TabIndex = 16;
            this.savedGameFileBrowseButton.Text = "...";
            this.savedGameFileBrowseButton.UseVisualStyleBackColor = true;
            this.savedGameFileBrowseButton.Click += new System.EventHandler(this.savedGameFileBrowseButton_Click);
            // 
            // savedGameFileTextBox
            // 
            this.savedGameFileTextBox.Location = new System.Drawing.Point(162, 12);
            this.savedGameFileTextBox.Name = "savedGameFileTextBox";
            this.savedGameFileTextBox.Size = new System.Drawing.Size(428, 20);
            this.savedGameFileTextBox.TabIndex = 15;
            // 
            // savedGameFileLabel
            // 
            this.savedGameFileLabel.AutoSize = true;
            this.savedGameFileLabel.Location = new System.Drawing.Point(6, 15);
            this.savedGameFileLabel.Name = "savedGameFileLabel";
            this.savedGameFileLabel.Size = new System.Drawing.Size(93, 13);
            this.savedGameFileLabel.TabIndex = 14;
            this.savedGameFileLabel.Text = "Game To Resume";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(401, 575);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(118, 23);
            this.okButton.TabIndex = 8;
            this.okButton.Text = "&OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(525, 575);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(118, 23);
            this.cancelButton.TabIndex = 8;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // GameConfigurationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(657, 610);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GameConfigurationForm";
            this.ShowInTaskbar = false;
            this.Text = "Game Configuration";
            ((System.ComponentModel.ISupportInitialize)(this.randomEncounterOddsTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combatTimeTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.turnTimeTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.queryBaseTimeTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.queryExtraTimeTrackBar)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.basicSettingsTabPage.ResumeLayout(false);
            this.basicSettingsTabPage.PerformLayout();
            this.customGameTabPage1.ResumeLayout(false);
            this.customGameTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.researchRateTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.incomeRateTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resourceModifierTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sizeModifierTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separationTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSystemsTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPlayersTrackBar)).EndInit();
            this.customGameTabPage2.ResumeLayout(false);
            this.customGameTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.initialTechnologiesTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.initialSavingsTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.initialColoniesTrackBar)).EndInit();
            this.scenarioTabPage.ResumeLayout(false);
            this.scenarioTabPage.PerformLayout();
            this.resumeGameTabPage.ResumeLayout(false);
            this.resumeGameTabPage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label gameNameLabel;
        private System.Windows.Forms.TextBox gameNameTextBox;
        private System.Windows.Forms.Label allianceRulesLabel;
        private System.Windows.Forms.ComboBox allianceRulesComboBox;
        private System.Windows.Forms.TrackBar randomEncounterOddsTrackBar;
        private System.Windows.Forms.Label randomEncounterOddsLabel;
        private System.Windows.Forms.TextBox randomEncounterOddsTextBox;
        private System.Windows.Forms.ComboBox aiDifficultyComboBox;
        private System.Windows.Forms.Label aiDifficultyLabel;
        private System.Windows.Forms.Label combatTimeLabel;
        private System.Windows.Forms.TrackBar combatTimeTrackBar;
        private System.Windows.Forms.TextBox combatTimeTextBox;
        private System.Windows.Forms.Label turnTimeLabel;
        private System.Windows.Forms.TrackBar turnTimeTrackBar;
        private System.Windows.Forms.TextBox turnTimeTextBox;
        private System.Windows.Forms.Label queryBaseTimeLabel;
        private System.Windows.Forms.TrackBar queryBaseTimeTrackBar;
        private System.Windows.Forms.TextBox queryBaseTimeTextBox;
        private System.Windows.Forms.Label queryExtraTimeLabel;
        private System.Windows.Forms.TrackBar queryExtraTimeTrackBar;
        private System.Windows.Forms.TextBox queryExtraTimeTextBox;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage basicSettingsTabPage;
        private System.Windows.Forms.TabPage customGameTabPage1;
        private System.Windows.Forms.TabPage scenarioTabPage;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.ComboBox scenarioFileComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox allowedSpeciesCheckedListBox;
        private System.Windows.Forms.Label allowedSpeciesLabel;
        private System.Windows.Forms.Label numPlayersLabel;
        private System.Windows.Forms.TextBox numPlayersTextBox;
        private System.Windows.Forms.TrackBar numPlayersTrackBar;
        private System.Windows.Forms.Label mapShapeLabel;
        private System.Windows.Forms.ComboBox mapShapeComboBox;
        private System.Windows.Forms.Button customMapFileBrowseButton;
        private System.Windows.Forms.TextBox customMapFileTextBox;
        private System.Windows.Forms.Label customMapFileLabel;
        private System.Windows.Forms.Label numSystemsLabel;
        private System.Windows.Forms.TextBox numSystemsTextBox;
        private System.Windows.Forms.TrackBar numSystemsTrackBar;
        private System.Windows.Forms.Label separationLabel;
        private System.Windows.Forms.TextBox separationTextBox;
        private System.Windows.Forms.TrackBar separationTrackBar;
        private System.Windows.Forms.Label sizeModifierLabel;
        private System.Windows.Forms.TextBox sizeModifierTextBox;
        private System.Windows.Forms.TrackBar sizeModifierTrackBar;
        private System.Windows.Forms.Label resourceModifierLabel;
        private System.Windows.Forms.TextBox resourceModifierTextBox;
        private System.Windows.Forms.TrackBar resourceModifierTrackBar;
        private System.Windows.Forms.Label incomeModifierLabel;
        private System.Windows.Forms.TextBox incomeRateTextBox;
        private System.Windows.Forms.TrackBar incomeRateTrackBar;
        private System.Windows.Forms.Label researchModifierLabel;
        private System.Windows.Forms.TextBox researchRateTextBox;
        private System.Windows.Forms.TrackBar researchRateTrackBar;
        private System.Windows.Forms.TabPage customGameTabPage2;
        private System.Windows.Forms.Label initialSavingsLabel;
        private System.Windows.Forms.Label initialColoniesLabel;
        private System.Windows.Forms.TextBox initialColoniesTextBox;
        private System.Windows.Forms.TrackBar initialColoniesTrackBar;
        private System.Windows.Forms.Label initialTechnologiesLabel;
        private System.Windows.Forms.TextBox initialTechnologiesTextBox;
        private System.Windows.Forms.TrackBar initialTechnologiesTrackBar;
        private System.Windows.Forms.TextBox initialSavingsTextBox;
        private System.Windows.Forms.TrackBar initialSavingsTrackBar;
        private System.Windows.Forms.TabPage resumeGameTabPage;
        private System.Windows.Forms.Button savedGameFileBrowseButton;
        private System.Windows.Forms.TextBox savedGameFileTextBox;
        private System.Windows.Forms.Label savedGameFileLabel;
        private System.Windows.Forms.TextBox basicSettingsDisclaimerTextBox;
    }
}
