/*
 * Edits one game configuration object in place through a tabbed dialog. The object is assigned
 * through the GameConfiguration property before the form is shown. OnShown removes the tab pages
 * that do not fit the object's runtime type, fills the species list and combo boxes, and then
 * copies every setting into the controls. Every control handler follows one pattern: it writes the
 * control's value into gameConfig and then calls that page's synchronize method, which writes the
 * stored values back into all of the page's controls. As a result, the configuration object always
 * decides what the user sees. Typed numbers are clamped to the range of the paired track bar
 * before they are stored.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using Talnelio.Mars.Sots.Server.Frontend.Settings;

namespace Talnelio.Mars.Sots.Server.Frontend
{
    internal partial class GameConfigurationForm : Form
    {
        /// <summary>
        /// The one object that every handler reads and writes, so the controls only mirror it. It
        /// is null until the property is set, and OnShown's synchronize step reads its fields, so
        /// it must be assigned before the form is shown.
        /// </summary>
        private Settings.GameConfiguration gameConfig = null;
        /// <summary>
        /// Shown in the turn time box when TurnTime is 0. Typed back in any letter case, it also
        /// means no limit.
        /// </summary>
        private readonly string noTimeLimit = "unlimited";

        #region Constructors

        /// <summary>
        /// Only builds the controls. No values are loaded here because the configuration has not
        /// been assigned yet; loading happens in OnShown.
        /// </summary>
        public GameConfigurationForm()
        {
            InitializeComponent();
        }

        #endregion
        #region Properties

        /// <summary>
        /// The setter stores the reference and nothing else, so the controls do not change until
        /// the next synchronize call. The getter returns the same object the handlers have been
        /// editing, so callers read the user's choices from it after the dialog closes.
        /// </summary>
        public Settings.GameConfiguration GameConfiguration
        {
            get { return gameConfig; }
            set { gameConfig = value; }
        }

        #endregion
        #region Helper Functions

        /// <summary>
        /// Adds one item for each Species value. The designer sets Sorted to true, so the list
        /// order follows display text rather than enum order. For that reason the code casts each
        /// entry in Items back to Species instead of assuming an index matches an enum position.
        /// For configurations that are not custom, the newly added items all stay unchecked.
        /// </summary>
        private void PopulateAllowedSpeciesCheckList()
        {
            // Clear the list first
            allowedSpeciesCheckedListBox.Items.Clear();

            // Fetch all the species values in the Species type enum
            Settings.Species[] values = (Settings.Species[])Enum.GetValues(typeof(Settings.Species));

            // Populate the checked list box with the species
            foreach (Settings.Species value in values)
            {
                allowedSpeciesCheckedListBox.Items.Add(value);
            }

            // Make sure the values that are already in the game configuration
            // are in the checked list box
            if (gameConfig is CustomGameConfiguration)
            {
                for (int i = 0; i < allowedSpeciesCheckedListBox.Items.Count; i++)
                {
                    if ((gameConfig as CustomGameConfiguration).AllowedSpecies.Contains((Settings.Species)allowedSpeciesCheckedListBox.Items[i]))
                    {
                        allowedSpeciesCheckedListBox.SetItemChecked(i, true);
                    }
                    else
                    {
                        allowedSpeciesCheckedListBox.SetItemChecked(i, false);
                    }
                }
            }
        }

        /// <summary>
        /// Pages are removed, not hidden, so only the pages for the configuration's type remain; a
        /// custom configuration keeps both custom pages. Their controls still exist, and each
        /// synchronize method checks the type itself. A removal is not undone if a configuration of
        /// another type is assigned later.
        /// </summary>
        private void PrepareTabPages()
        {
            if (!(gameConfig is CustomGameConfiguration))
            {
                tabControl1.Controls.Remove(customGameTabPage1);
                tabControl1.Controls.Remove(customGameTabPage2);
            }

            if (!(gameConfig is ScenarioGameConfiguration))
            {
                tabControl1.Controls.Remove(scenarioTabPage);
            }

            if (!(gameConfig is ResumeGameConfiguration))
            {
                tabControl1.Controls.Remove(resumeGameTabPage);
            }
            else
            {
                // Need to disable some controls on the Basic Settings page when
                // resuming a saved game.
                allianceRulesLabel.Enabled                  = false;
                allianceRulesComboBox.Enabled               = false;
                aiDifficultyLabel.Enabled                   = false;
                aiDifficultyComboBox.Enabled                = false;
                randomEncounterOddsLabel.Enabled            = false;
                randomEncounterOddsTextBox.Enabled          = false;
                randomEncounterOddsTrackBar.Enabled         = false;
            }

            // Allowed Races/Species
            PopulateAllowedSpeciesCheckList();
        }

        /// <summary>
        /// Each list is cleared first, so calling this again does not duplicate items. The alliance
        /// and AI items are enum values, so the handlers' Enum.Parse of ToString() gets back the
        /// same value. The map shape and scenario items are plain strings, so MapShape and
        /// ScenarioScriptFileName must match one of them exactly, including letter case, for
        /// SelectedItem to find it.
        /// </summary>
        private void PopulateComboBoxes()
        {
            allianceRulesComboBox.Items.Clear();
            foreach (Settings.AllianceRules value in Enum.GetValues(typeof(Settings.AllianceRules)))
            {
                allianceRulesComboBox.Items.Add(value);
            }

            aiDifficultyComboBox.Items.Clear();
            foreach (Settings.AIDifficulty value in Enum.GetValues(typeof(Settings.AIDifficulty)))
            {
                aiDifficultyComboBox.Items.Add(value);
            }

            mapShapeComboBox.Items.Clear();
            foreach (string value in Settings.MapShapes.Values)
            {
                mapShapeComboBox.Items.Add(value);
            }

            scenarioFileComboBox.Items.Clear();
            foreach (string value in Settings.Scenarios.Values)
            {
                scenarioFileComboBox.Items.Add(value);
            }
        }

        /// <summary>
        /// Clamp the value in the given text box so it will lie between the
        /// minimum and maximum value of the track bar.
        /// </summary>
        private int ClampTextBox(TextBox textBox, TrackBar trackBar)
        {
            // int.Parse throws FormatException for empty or non-numeric text and OverflowException
            // for values beyond int. Nothing here catches these, so every caller wraps the call
            // and then resynchronizes, which puts the previous value back. Example: with a 50–150
            // track bar, "200" returns 150 and "-5" returns 50.
            int value = int.Parse(textBox.Text);
            if (value < trackBar.Minimum)
            {
                return trackBar.Minimum;
            }
            if (value > trackBar.Maximum)
            {
                return trackBar.Maximum;
            }
            return value;
        }

        #endregion
        #region Event Handlers

        /// <summary>
        /// The order matters. Combo items must exist before synchronize assigns SelectedItem,
        /// otherwise nothing can be selected. Each assignment during synchronize can also raise the
        /// handlers, which store the same values again.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            PrepareTabPages();
            PopulateComboBoxes();

            SynchronizeAllTabPages();
        }

        #endregion
        #region Synchronizer Functions

        /// <summary>
        /// Writes each text box before its track bar. A TrackBar raises ValueChanged only when its
        /// value actually differs; the handler then stores that value and calls this method again,
        /// which finds the controls already matching and goes no deeper. TrackBar.Value throws
        /// ArgumentOutOfRangeException outside Minimum to Maximum, so the configuration values must
        /// lie in the designer ranges, for example CombatTime between 60 and 600.
        /// </summary>
        private void basicSettingsTabPage_Synchronize()
        {
            // The box keeps what the user typed while it trims to the stored name, so a space
            // typed between words stays and the caret does not move.
            if (gameNameTextBox.Text.Trim() != gameConfig.GameName)
                gameNameTextBox.Text                    = gameConfig.GameName;
            allianceRulesComboBox.SelectedItem          = gameConfig.AllianceRules;
            randomEncounterOddsTextBox.Text             = gameConfig.RandomEncounterOdds.ToString();
            randomEncounterOddsTrackBar.Value           = gameConfig.RandomEncounterOdds;
            aiDifficultyComboBox.SelectedItem           = gameConfig.AIDifficulty;

            combatTimeTextBox.Text                      = gameConfig.CombatTime.ToString();
            combatTimeTrackBar.Value                    = gameConfig.CombatTime;
            
            // TurnTime 0 means no limit. The track bar's Maximum of 601 is one step above the
            // highest real limit of 600 and stands for no limit. So 0 is shown as the noTimeLimit
            // text with the slider at 601, and never as the number 601.
            if (gameConfig.TurnTime == 0)
            {
                turnTimeTextBox.Text                    = noTimeLimit;
                turnTimeTrackBar.Value                  = turnTimeTrackBar.Maximum;
            }
            else
            {
                turnTimeTextBox.Text                    = gameConfig.TurnTime.ToString();
                turnTimeTrackBar.Value                  = gameConfig.TurnTime;
            }

            queryBaseTimeTextBox.Text                   = gameConfig.CombatQueryBaseTime.ToString();
            queryBaseTimeTrackBar.Value                 = gameConfig.CombatQueryBaseTime;
            
            queryExtraTimeTextBox.Text                  = gameConfig.CombatQueryExtraTimePerEncounter.ToString();
            queryExtraTimeTrackBar.Value                = gameConfig.CombatQueryExtraTimePerEncounter;
        }

        /// <summary>
        /// Does nothing unless the configuration is custom. The species loop repeats the check
        /// logic of PopulateAllowedSpeciesCheckList, so changes to AllowedSpecies made after the
        /// list was filled also show up. Track bar assignments here call back into this method in
        /// the same way as on the basic page.
        /// </summary>
        private void customGameTabPage1_Synchronize()
        {
            if (gameConfig is CustomGameConfiguration)
            {
                CustomGameConfiguration customGameConfig    = gameConfig as CustomGameConfiguration;
                numPlayersTextBox.Text                      = customGameConfig.NumPlayers.ToString();
                numPlayersTrackBar.Value                    = customGameConfig.NumPlayers;

                // Allowed Species
                for (int i = 0; i < allowedSpeciesCheckedListBox.Items.Count; i++)
                {
                    Settings.Species species = (Settings.Species)allowedSpeciesCheckedListBox.Items[i];
                    if (customGameConfig.AllowedSpecies.Contains(species))
                    {
                        allowedSpeciesCheckedListBox.SetItemChecked(i, true);
                    }
                    else
                    {
                        allowedSpeciesCheckedListBox.SetItemChecked(i, false);
                    }
                }

                mapShapeComboBox.SelectedItem               = customGameConfig.MapShape;
                // The comparison ignores case, so "custom" or "CUSTOM" enables the map file label,
                // box and browse button; any other shape disables all three. CustomMapFileName is
                // still shown either way. MapShape must not be null, because Equals is called on
                // it.
                bool enableCustomMapFileControls            = customGameConfig.MapShape.Equals("Custom", StringComparison.OrdinalIgnoreCase);
                customMapFileLabel.Enabled                  = enableCustomMapFileControls;
                customMapFileTextBox.Enabled                = enableCustomMapFileControls;
                customMapFileBrowseButton.Enabled           = enableCustomMapFileControls;
                customMapFileTextBox.Text                   = customGameConfig.CustomMapFileName;

                numSystemsTextBox.Text                      = customGameConfig.NumSystems.ToString();
                numSystemsTrackBar.Value                    = customGameConfig.NumSystems;
                
                separationTextBox.Text                      = customGameConfig.SystemSeparation.ToString();
                separationTrackBar.Value                    = customGameConfig.SystemSeparation;
                
                sizeModifierTextBox.Text                    = customGameConfig.SystemSizeModifier.ToString();
                sizeModifierTrackBar.Value                  = customGameConfig.SystemSizeModifier;
                
                resourceModifierTextBox.Text                = customGameConfig.SystemResourceModifier.ToString();
                resourceModifierTrackBar.Value              = customGameConfig.SystemResourceModifier;
                
                incomeRateTextBox.Text                      = customGameConfig.PlayerIncomeRate.ToString();
                incomeRateTrackBar.Value                    = customGameConfig.PlayerIncomeRate;
                
                researchRateTextBox.Text                    = customGameConfig.PlayerResearchRate.ToString();
                researchRateTrackBar.Value                  = customGameConfig.PlayerResearchRate;
            }
        }

        /// <summary>
        /// The track bar ranges here are savings 0 to 10,000,000, colonies 1 up to TrackBar's
        /// default Maximum of 10, and technologies 0 to 15. The stored values must fit inside these
        /// ranges.
        /// </summary>
        private void customGameTabPage2_Synchronize()
        {
            if (gameConfig is CustomGameConfiguration)
            {
                CustomGameConfiguration customGameConfig    = gameConfig as CustomGameConfiguration;
                
                initialSavingsTextBox.Text                  = customGameConfig.InitialSavings.ToString();
                initialSavingsTrackBar.Value                = customGameConfig.InitialSavings;

                initialColoniesTextBox.Text                 = customGameConfig.InitialColonies.ToString();
                initialColoniesTrackBar.Value               = customGameConfig.InitialColonies;

                initialTechnologiesTextBox.Text             = customGameConfig.InitialTechs.ToString();
                initialTechnologiesTrackBar.Value           = customGameConfig.InitialTechs;
            }
        }

        private void scenarioTabPage_Synchronize()
        {
            if (gameConfig is ScenarioGameConfiguration)
            {
                ScenarioGameConfiguration scenarioGameConfig    = gameConfig as ScenarioGameConfiguration;
                scenarioFileComboBox.SelectedItem               = scenarioGameConfig.ScenarioScriptFileName;
            }
        }

        private void resumeGameTabPage_Synchronize()
        {
            if (gameConfig is ResumeGameConfiguration)
            {
                ResumeGameConfiguration resumeGameConfig        = gameConfig as ResumeGameConfiguration;
                savedGameFileTextBox.Text                       = resumeGameConfig.SavedGameFileName;
            }
        }


        /// <summary>
        /// Every page method checks the configuration type itself, so all five can be called for
        /// any kind of configuration. The ones that do not apply do nothing, and the basic page is
        /// always written.
        /// </summary>
        private void SynchronizeAllTabPages()
        {
            basicSettingsTabPage_Synchronize();
            customGameTabPage1_Synchronize();
            customGameTabPage2_Synchronize();
            scenarioTabPage_Synchronize();
            resumeGameTabPage_Synchronize();
        }

        #endregion
        #region Event Handlers - Basic Settings Page

        /// <summary>
        /// When nothing is selected, SelectedItem is null and ToString throws. The empty catch then
        /// leaves AIDifficulty as it was, and the resynchronize puts the combo back on the stored
        /// value. The alliance rules handler works the same way.
        /// </summary>
        private void aiDifficultyComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                gameConfig.AIDifficulty = (Settings.AIDifficulty)Enum.Parse(typeof(Settings.AIDifficulty), aiDifficultyComboBox.SelectedItem.ToString());
            }
            catch
            {
            }

            basicSettingsTabPage_Synchronize();
        }

        /// <summary>
        /// Validated is raised after focus leaves the box. Example with a stored value of 30:
        /// typing "abc" fails to parse, the value stays 30, and the box shows "30" again. Typing
        /// "500" is clamped to the track bar maximum of 120.
        /// </summary>
        private void queryBaseTimeTextBox_Validated(object sender, EventArgs e)
        {
            try
            {
                gameConfig.CombatQueryBaseTime = ClampTextBox(queryBaseTimeTextBox, queryBaseTimeTrackBar);
            }
            catch
            {
            }

            basicSettingsTabPage_Synchronize();
        }

        /// <summary>
        /// The track bar itself keeps its value within Minimum and Maximum, so no clamping is
        /// needed on this path.
        /// </summary>
        private void queryBaseTimeTrackBar_ValueChanged(object sender, EventArgs e)
        {
            gameConfig.CombatQueryBaseTime = queryBaseTimeTrackBar.Value;
            basicSettingsTabPage_Synchronize();
        }

        /// <summary>
        /// The range is 0 to 30, so typing "45" stores 30.
        /// </summary>
        private void queryExtraTimeTextBox_Validated(object sender, EventArgs e)
        {
            try
            {
                gameConfig.CombatQueryExtraTimePerEncounter = ClampTextBox(queryExtraTimeTextBox, queryExtraTimeTrackBar);
            }
            catch
            {
            }

            basicSettingsTabPage_Synchronize();
        }

        private void queryExtraTimeTrackBar_ValueChanged(object sender, EventArgs e)
        {
            gameConfig.CombatQueryExtraTimePerEncounter = queryExtraTimeTrackBar.Value;
            basicSettingsTabPage_Synchronize();
        }

        /// <summary>
        /// Returns true for "unlimited" in any letter case, or for text that parses to zero, such
        /// as "0" or "00". For non-numeric text like "abc" the parse exception is swallowed and the
        /// result is false. The caller then meets the same parse failure in ClampTextBox.
        /// </summary>
        private bool NoTimeLimit(string text)
        {
            if (text.Equals(noTimeLimit, StringComparison.OrdinalIgnoreCase)){
                return true;
            }

            bool retVal = false;
            try
            {
                if (int.Parse(text) == 0)
                {
                    retVal = true;
                }
            }
            catch
            {
            }

            return retVal;
        }

        /// <summary>
        /// Traces: "Unlimited" stores 0. "700" is clamped to 601, which equals Maximum, so it also
        /// stores 0 and the box then shows the noTimeLimit text. "30" is clamped up to 60. "abc"
        /// passes through NoTimeLimit as false, ClampTextBox throws, TurnTime is left unchanged,
        /// and synchronize restores the earlier text.
        /// </summary>
        private void turnTimeTextBox_Validated(object sender, EventArgs e)
        {
            try
            {
                if (NoTimeLimit(turnTimeTextBox.Text.Trim()))
                {
                    // Unlimited time - so set to zero
                    gameConfig.TurnTime = 0;
                }
                else
                {
                    gameConfig.TurnTime = ClampTextBox(turnTimeTextBox, turnTimeTrackBar);
                    if (gameConfig.TurnTime == turnTimeTrackBar.Maximum)
                    {
                        gameConfig.TurnTime = 0;
                    }
                }
            }
            catch
            {
            }

            basicSettingsTabPage_Synchronize();
        }

        /// <summary>
        /// The slider at 601 stores 0 for no limit; any position from 60 to 600 is stored as
        /// seconds.
        /// </summary>
        private void turnTimeTrackBar_ValueChanged(object sender, EventArgs e)
        {
            gameConfig.TurnTime = turnTimeTrackBar.Value;
            if (gameConfig.TurnTime == turnTimeTrackBar.Maximum)
            {
                gameConfig.TurnTime = 0;
            }
            basicSettingsTabPage_Synchronize();
        }

        /// <summary>
        /// The range is 60 to 600, so typing "30" stores 60.
        /// </summary>
        private void combatTimeTextBox_Validated(object sender, EventArgs e)
        {
            try
            {
                gameConfig.CombatTime = ClampTextBox(combatTimeTextBox, combatTimeTrackBar);
            }
            catch
            {
            }

            basicSettingsTabPage_Synchronize();
        }

        private void combatTimeTrackBar_ValueChanged(object sender, EventArgs e)
        {
            gameConfig.CombatTime = combatTimeTrackBar.Value;
            basicSettingsTabPage_Synchronize();
        }

        /// <summary>
        /// The range is 0 to 200. These controls are disabled for resumed games, so this handler is
        /// then only reached through synchronize.
        /// </summary>
        private void randomEncounterOddsTextBox_Validated(object sender, EventArgs e)
        {
            try
            {
                gameConfig.RandomEncounterOdds = ClampTextBox(randomEncounterOddsTextBox, randomEncounterOddsTrackBar);
            }
            catch
            {
            }

            basicSettingsTabPage_Synchronize();
        }

        private void randomEncounterOddsTrackBar_ValueChanged(object sender, EventArgs e)
        {
            gameConfig.RandomEncounterOdds = randomEncounterOddsTrackBar.Value;
            basicSettingsTabPage_Synchronize();
        }

        private void allianceRulesComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                gameConfig.AllianceRules = (Settings.AllianceRules)Enum.Parse(typeof(Settings.AllianceRules), allianceRulesComboBox.SelectedItem.ToString());
            }
            catch
            {
            }

            basicSettingsTabPage_Synchronize();
        }

        private void gameNameTextBox_TextChanged(object sender, EventArgs e)
        {
            // The synchronize call below writes GameName back into the box only when the box
            // text does not trim to it, so it raises TextChanged again only then.
            gameConfig.GameName = gameNameTextBox.Text.Trim();
            basicSettingsTabPage_Synchronize();
        }

        #endregion
        #region Event Handlers - Custom Game 1 Page

        /// <summary>
        /// For configurations that are not custom, the as-cast yields null, and setting the
        /// property throws NullReferenceException, which the empty catch swallows. The follow-up
        /// synchronize then does nothing. Every Custom Game page handler below relies on this. The
        /// player range is 2 to 8, so typing "9" stores 8.
        /// </summary>
        private void numPlayersTextBox_Validated(object sender, EventArgs e)
        {
            try
            {
                (gameConfig as CustomGameConfiguration).NumPlayers = ClampTextBox(numPlayersTextBox, numPlayersTrackBar);
            }
            catch
            {
            }

            customGameTabPage1_Synchronize();
        }

        private void numPlayersTrackBar_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                (gameConfig as CustomGameConfiguration).NumPlayers = numPlayersTrackBar.Value;
            }
            catch
            {
            }
            customGameTabPage1_Synchronize();
        }

        /// <summary>
        /// A null SelectedItem or a non-custom configuration ends up in the catch. Otherwise, the
        /// resynchronize turns the map file controls on or off according to the new shape.
        /// </summary>
        private void mapShapeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                (gameConfig as CustomGameConfiguration).MapShape = mapShapeComboBox.SelectedItem.ToString();
            }
            catch
            {
            }

            customGameTabPage1_Synchronize();
        }

        /// <summary>
        /// The range is 16 to 350 systems.
        /// </summary>
        private void numSystemsTextBox_Validated(object sender, EventArgs e)
        {
            try
            {
                (gameConfig as CustomGameConfiguration).NumSystems = ClampTextBox(numSystemsTextBox, numSystemsTrackBar);
            }
            catch
            {
            }

            customGameTabPage1_Synchronize();
        }

        private void numSystemsTrackBar_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                (gameConfig as CustomGameConfiguration).NumSystems = numSystemsTrackBar.Value;
            }
            catch
            {
            }
            
            customGameTabPage1_Synchronize();
        }

        /// <summary>
        /// The range is 5 to 9.
        /// </summary>
        private void separationTextBox_Validated(object sender, EventArgs e)
        {
            try
            {
                (gameConfig as CustomGameConfiguration).SystemSeparation = ClampTextBox(separationTextBox, separationTrackBar);
            }
            catch
            {
            }

            customGameTabPage1_Synchronize();
        }

        private void separationTrackBar_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                (gameConfig as CustomGameConfiguration).SystemSeparation = separationTrackBar.Value;
            }
            catch
            {
            }
            
            customGameTabPage1_Synchronize();
        }

        /// <summary>
        /// The range is -35 to 35, so typing "-50" stores -35.
        /// </summary>
        private void sizeModifierTextBox_Validated(object sender, EventArgs e)
        {
            try
            {
                (gameConfig as CustomGameConfiguration).SystemSizeModifier = ClampTextBox(sizeModifierTextBox, sizeModifierTrackBar);
            }
            catch
            {
            }

            customGameTabPage1_Synchronize();
        }

        private void sizeModifierTrackBar_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                (gameConfig as CustomGameConfiguration).SystemSizeModifier = sizeModifierTrackBar.Value;
            }
            catch
            {
            }

            customGameTabPage1_Synchronize();
        }

        /// <summary>
        /// The range is -20 to 20.
        /// </summary>
        private void resourceModifierTextBox_Validated(object sender, EventArgs e)
        {
            try
            {
                (gameConfig as CustomGameConfiguration).SystemResourceModifier = ClampTextBox(resourceModifierTextBox, resourceModifierTrackBar);
            }
            catch
            {
            }

            customGameTabPage1_Synchronize();
        }

        private void resourceModifierTrackBar_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                (gameConfig as CustomGameConfiguration).SystemResourceModifier = resourceModifierTrackBar.Value;
            }
            catch
            {
            }
            
            customGameTabPage1_Synchronize();
        }

        /// <summary>
        /// The range is 50 to 150.
        /// </summary>
        private void incomeRateTextBox_Validated(object sender, EventArgs e)
        {
            try
            {
                (gameConfig as CustomGameConfiguration).PlayerIncomeRate = ClampTextBox(incomeRateTextBox, incomeRateTrackBar);
            }
            catch
            {
            }

            customGameTabPage1_Synchronize();
        }

        private void incomeRateTrackBar_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                (gameConfig as CustomGameConfiguration).PlayerIncomeRate = incomeRateTrackBar.Value;
            }
            catch
            {
            }
            
            customGameTabPage1_Synchronize();
        }

        private void researchRateTextBox_Validated(object sender, EventArgs e)
        {
            try
            {
                (gameConfig as CustomGameConfiguration).PlayerResearchRate = ClampTextBox(researchRateTextBox, researchRateTrackBar);
            }
            catch
            {
            }

            customGameTabPage1_Synchronize();
        }

        private void researchRateTrackBar_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                (gameConfig as CustomGameConfiguration).PlayerResearchRate = researchRateTrackBar.Value;
            }
            catch
            {
            }
            
            customGameTabPage1_Synchronize();
        }

        #endregion
        #region Event Handlers - Custom Game 2 Page

        /// <summary>
        /// The range is 0 to 10,000,000. The box is wider than the other number boxes so that these
        /// larger figures fit.
        /// </summary>
        private void initialSavingsTextBox_Validated(object sender, EventArgs e)
        {
            try
            {
                (gameConfig as CustomGameConfiguration).InitialSavings = ClampTextBox(initialSavingsTextBox, initialSavingsTrackBar);
            }
            catch
            {
            }

            customGameTabPage2_Synchronize();
        }

        private void initialSavingsTrackBar_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                (gameConfig as CustomGameConfiguration).InitialSavings = initialSavingsTrackBar.Value;
            }
            catch
            {
            }
            
            customGameTabPage2_Synchronize();
        }

        /// <summary>
        /// The minimum is 1, so typing "0" stores 1.
        /// </summary>
        private void initialColoniesTextBox_Validated(object sender, EventArgs e)
        {
            try
            {
                (gameConfig as CustomGameConfiguration).InitialColonies = ClampTextBox(initialColoniesTextBox, initialColoniesTrackBar);
            }
            catch
            {
            }

            customGameTabPage2_Synchronize();
        }

        private void initialColoniesTrackBar_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                (gameConfig as CustomGameConfiguration).InitialColonies = initialColoniesTrackBar.Value;
            }
            catch
            {
            }
            
            customGameTabPage2_Synchronize();
        }

        /// <summary>
        /// The range is 0 to 15.
        /// </summary>
        private void initialTechnologiesTextBox_Validated(object sender, EventArgs e)
        {
            try
            {
                (gameConfig as CustomGameConfiguration).InitialTechs = ClampTextBox(initialTechnologiesTextBox, initialTechnologiesTrackBar);
            }
            catch
            {
            }

            customGameTabPage2_Synchronize();
        }

        private void initialTechnologiesTrackBar_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                (gameConfig as CustomGameConfiguration).InitialTechs = initialTechnologiesTrackBar.Value;
            }
            catch
            {
            }
            
            customGameTabPage2_Synchronize();
        }
        #endregion
        #region Event Handlers - Custom Map File

        private void customMapFileBrowseButton_Click(object sender, EventArgs e)
        {
            CustomGameConfiguration customGameConfig = gameConfig as CustomGameConfiguration;
            if (customGameConfig != null)
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.InitialDirectory = "Maps";
                ofd.Filter = "Custom Map Files (*.csv)|*.csv";
                ofd.RestoreDirectory = true;

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // Only the file name is kept, placed under the relative Maps folder. Picking
                    // D:\downloads\big.csv gives Maps\big.csv, which is stored only if that file
                    // exists there; otherwise nothing changes. RestoreDirectory returns the
                    // process's current directory to its earlier value after the dialog, so the
                    // relative path is checked against the same folder afterwards.
                    string filename = Path.Combine("Maps", Path.GetFileName(ofd.FileName.Trim()));

                    if (File.Exists(filename))
                    {
                        customGameConfig.CustomMapFileName = filename;
                        customGameTabPage1_Synchronize();
                    }
                }
                ofd.Dispose();
            }
        }

        #endregion
        #region Event Handlers - Resume Game
        private void savedGameFileBrowseButton_Click(object sender, EventArgs e)
        {
            ResumeGameConfiguration resumeGameConfig = gameConfig as ResumeGameConfiguration;
            if (resumeGameConfig != null)
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.InitialDirectory = "SavedGames";
                ofd.Filter = "Saved Game Files (*.sav)|*.sav";
                ofd.RestoreDirectory = true;

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // Like the map browse step, this keeps only the file name under the relative
                    // SavedGames folder and stores it only if that file exists.
                    string filename = Path.Combine("SavedGames", Path.GetFileName(ofd.FileName.Trim()));

                    if (File.Exists(filename))
                    {
                        resumeGameConfig.SavedGameFileName = filename;
                        resumeGameTabPage_Synchronize();
                    }
                }
                ofd.Dispose();
            }
        }
        #endregion
        #region Event Handlers - Scenario

        /// <summary>
        /// Unlike the other handlers, the resynchronize sits inside the try block. So when the
        /// store fails, because nothing is selected or the configuration is not a scenario, no
        /// resync happens.
        /// </summary>
        private void scenarioFileComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                (gameConfig as ScenarioGameConfiguration).ScenarioScriptFileName = scenarioFileComboBox.SelectedItem.ToString();
                scenarioTabPage_Synchronize();
            }
            catch
            {
            }
        }

        #endregion
        #region Event Handlers - Allowed Species
        /// <summary>
        /// ItemCheck is raised before the check state changes, so the new state comes from
        /// e.NewValue rather than from the list. SetItemChecked calls in the populate and
        /// synchronize code also raise this event when they change an item. The species is read
        /// from Items because the list is sorted.
        /// </summary>
        private void allowedSpeciesCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (gameConfig is CustomGameConfiguration)
            {
                Settings.Species species = (Settings.Species)allowedSpeciesCheckedListBox.Items[e.Index];
                if (e.NewValue == CheckState.Checked)
                {
                    (gameConfig as CustomGameConfiguration).AllowedSpecies.Add(species);
                }
                else
                {
                    (gameConfig as CustomGameConfiguration).AllowedSpecies.Remove(species);
                }
            }
        }

        #endregion

    }
}
