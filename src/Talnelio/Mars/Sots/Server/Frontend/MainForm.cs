/*
 * Provides a window that edits host parameters and a list of game configurations held in one
 * ServerSettings object, keeps them in an INI file, and starts or kills a separate server
 * executable. The constructor resolves both file paths, loads the INI file or writes one, and
 * starts a one-second timer that polls the server process. Text box edits pass through a
 * Validating handler, which normalizes or rejects the text, and then a Validated handler, which
 * copies it into the settings. The serverProcess reference and the serverProcessStarted flag are
 * shared by UpdateServerProcess, KillServerProcess and ReplaceServerProcess. Each of those ends by
 * calling ServerProcessStopped or ServerProcessStarted to update the button and the title.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using Talnelio.Mars.Sots.Server.Frontend.Settings;
using Nini.Ini;

namespace Talnelio.Mars.Sots.Server.Frontend
{
    public class MainForm : Form
    {
        /// <summary>
        /// InitializeComponent must run first so the controls exist before LoadSettings fills them.
        /// The title is captured right after it, before anything changes it, so
        /// ServerProcessStopped can restore it later.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            originalTitleText = Text;

            // GetFullPath resolves the relative name against the current working directory.
            // File.Exists and Process.Start then use one fixed absolute path, even if the working
            // directory changes later. A missing executable only raises a warning here; the form
            // still opens.
            serverExeFileName = Path.GetFullPath(serverExeFileName);
            CheckServerExeExists();

            serverIniFileName = Path.GetFullPath(serverIniFileName);

            // When no INI file exists, the current settings object is written out, so a later
            // LoadSettings or a launch finds a file. The controls keep their designer text in that
            // case.
            if(File.Exists(serverIniFileName))
            {
                LoadSettings();
            }
            else
            {
                SaveSettings();
            }

            // Each tick calls UpdateServerProcess, so an exited server is noticed within about a
            // second and the title spinner advances once per second.
            syncTimer.Tick += new EventHandler(syncTimer_Tick);
            syncTimer.Interval = 1000;
            syncTimer.Start();

            // Sets the button to "Start" and enables it only if the loaded settings have a current
            // configuration.
            ServerProcessStopped();
        }

        /// <summary>
        /// The dialog edits a clone. On OK, the name is made unique while skipping the
        /// configuration being edited, and the edited values are then copied into the existing
        /// object, which the settings list and the combo box already reference.
        /// </summary>
        private void editGameConfigurationButton_Click(object sender, EventArgs e)
        {
            if(settings.GameSettings.CurrentGameConfiguration != null)
            {
                using(GameConfigurationForm gameConfigurationForm = new GameConfigurationForm())
                {
                    gameConfigurationForm.GameConfiguration = settings.GameSettings.CurrentGameConfiguration.Clone() as GameConfiguration;

                    if(gameConfigurationForm.ShowDialog() == DialogResult.OK)
                    {
                        // Name must always be unique; all names are case insensitive.
                        gameConfigurationForm.GameConfiguration.GameName =
                            FixGameName(gameConfigurationForm.GameConfiguration.GameName, settings.GameSettings.CurrentGameConfiguration);

                        // Changes the actual game configuration object; I'd like to have kept the object
                        // untouched until the user accepted his changes, thus cloning the object, but
                        // neither Lists nor Binary Relations are cloneable, so I can't.
                        settings.GameSettings.CurrentGameConfiguration.CopyFrom(gameConfigurationForm.GameConfiguration);

                        // Refresh list box
                        gameConfigurationComboBox.Items.Remove(settings.GameSettings.CurrentGameConfiguration);
                        // The item was removed and is re-added at the end of the list so the combo
                        // box shows its possibly changed name; reselecting it keeps it as the
                        // current configuration.
                        gameConfigurationComboBox.Items.Add(settings.GameSettings.CurrentGameConfiguration);
                        gameConfigurationComboBox.SelectedItem = settings.GameSettings.CurrentGameConfiguration;
                    }
                }
            }
        }

        /// <summary>
        /// The toggle follows the serverProcessStarted flag, which the timer clears once the
        /// process has exited.
        /// </summary>
        private void launchServerButton_Click(object sender, EventArgs e)
        {
            if(serverProcessStarted)
            {
                KillServerProcess();
            }
            else
            {
                ReplaceServerProcess();
            }
        }

        private void lanCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            settings.HostParameters.Lan = lanCheckBox.Checked;
        }

        private void enablePlayerPasswordsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            settings.HostParameters.EnablePlayerPasswords = enablePlayerPasswordsCheckBox.Checked;
        }

        private void portNumberTextBox_Validated(object sender, EventArgs e)
        {
            // Validating has already replaced the text with a whole number from 0 to 65535, or
            // with the default, so this conversion gets text it can parse.
            settings.HostParameters.PortNumber = Convert.ToUInt16(portNumberTextBox.Text);
        }

        /// <summary>
        /// Never cancels; bad input is corrected instead. For example, "-5" becomes "0", "70000"
        /// becomes "65535", "12.7" rounds to "13", and empty or non-numeric text throws and falls
        /// back to "3369".
        /// </summary>
        private void portNumberTextBox_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                decimal tempValue = Convert.ToDecimal(portNumberTextBox.Text);

                if(tempValue < 0)
                {
                    tempValue = 0;
                }
                else if(tempValue > 65535)
                {
                    tempValue = 65535;
                }

                portNumberTextBox.Text = Convert.ToUInt16(tempValue).ToString();
            }
            catch
            {
                portNumberTextBox.Text = "3369";
            }
        }

        /// <summary>
        /// Never cancels, so an empty lobby password is accepted.
        /// </summary>
        private void lobbyPasswordTextBox_Validating(object sender, CancelEventArgs e)
        {
            // I might as well have this one done.
            lobbyPasswordTextBox.Text = lobbyPasswordTextBox.Text.Trim();
        }

        private void lobbyPasswordTextBox_Validated(object sender, EventArgs e)
        {
            settings.HostParameters.LobbyPassword = lobbyPasswordTextBox.Text;
        }

        /// <summary>
        /// Cancelling keeps focus in the box, and the Validated handler is skipped, until a name
        /// with at least one non-whitespace character is entered.
        /// </summary>
        private void hostNameTextBox_Validating(object sender, CancelEventArgs e)
        {
            // No host names with only whitespace characters, please.
            hostNameTextBox.Text = hostNameTextBox.Text.Trim();

            if(hostNameTextBox.Text.Equals(string.Empty))
            {
                e.Cancel = true;

                MessageBox.Show(this, "You must supply a valid (non-empty) host name.",
                    "No Host Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void hostNameTextBox_Validated(object sender, EventArgs e)
        {
            settings.HostParameters.HostName = hostNameTextBox.Text;
        }

        /// <summary>
        /// Compares with ignore by reference, so only that exact object is skipped. The name
        /// comparison is ordinal and case-insensitive.
        /// </summary>
        private bool IsGameNameConflicting(string name, GameConfiguration ignore)
        {
            foreach(GameConfiguration gameConfiguration in settings.GameSettings.GameConfigurations)
            {
                // ignore is normally a reference to the current game configuration being edited by our caller.
                if((gameConfiguration != ignore) && name.Equals(gameConfiguration.GameName, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The counter is always appended to the original name, never to the previous attempt.
        /// Example: with "game" and "Game2" taken, "Game" is tried, then "Game2", and "Game3" is
        /// returned.
        /// </summary>
        private string FixGameName(string name, GameConfiguration ignore)
        {
            string tempName = name;

            int count = 2;

            while(IsGameNameConflicting(tempName, ignore))
            {
                tempName = name + count;
                ++count;
            }

            return tempName;
        }

        /// <summary>
        /// The new configuration is edited directly, without a clone, and is dropped if either
        /// dialog is cancelled.
        /// </summary>
        private void addGameConfigurationButton_Click(object sender, EventArgs e)
        {
            using(NewGameConfigurationForm newGameConfigurationForm = new NewGameConfigurationForm())
            {
                if(newGameConfigurationForm.ShowDialog(this) == DialogResult.OK)
                {
                    GameConfiguration newGameConfiguration = newGameConfigurationForm.NewGameConfiguration();

                    // Name must always be unique; all names are case insensitive.
                    newGameConfiguration.GameName = FixGameName(newGameConfiguration.GameName, newGameConfiguration);

                    using(GameConfigurationForm gameConfigurationForm = new GameConfigurationForm())
                    {
                        gameConfigurationForm.GameConfiguration = newGameConfiguration;

                        if(gameConfigurationForm.ShowDialog() == DialogResult.OK)
                        {
                            // Name must always be unique; all names are case insensitive.
                            newGameConfiguration.GameName = FixGameName(newGameConfiguration.GameName, newGameConfiguration);

                            settings.GameSettings.GameConfigurations.Add(newGameConfiguration);
                            gameConfigurationComboBox.ResetText();
                            // Items.Add returns the new item's index, which selects it. Setting
                            // SelectedIndex from code does not raise SelectionChangeCommitted, so
                            // the settings and the button are synchronized explicitly below.
                            gameConfigurationComboBox.SelectedIndex = gameConfigurationComboBox.Items.Add(newGameConfiguration);

                            SynchronizeCurrentGameConfiguration();
                            SynchronizeLaunchButton();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the entry from both the combo box and the settings list, then selects the entry
        /// now at the old position or the last entry. Example: with 3 entries, deleting index 2
        /// leaves 2, and Min(2, 1) selects index 1. If the list becomes empty, nothing is selected,
        /// the current configuration becomes null and launching is disabled.
        /// </summary>
        private void deleteGameConfigurationButton_Click(object sender, EventArgs e)
        {
            if(gameConfigurationComboBox.SelectedIndex != -1)
            {
                int oldIndex = gameConfigurationComboBox.SelectedIndex;

                GameConfiguration removeConfig = gameConfigurationComboBox.SelectedItem as GameConfiguration;
                gameConfigurationComboBox.Items.RemoveAt(gameConfigurationComboBox.SelectedIndex);
                settings.GameSettings.GameConfigurations.Remove(removeConfig);


                if(gameConfigurationComboBox.Items.Count > 0)
                {
                    oldIndex = Math.Min(oldIndex, gameConfigurationComboBox.Items.Count - 1);
                    gameConfigurationComboBox.SelectedIndex = oldIndex;
                }
            }

            SynchronizeCurrentGameConfiguration();
            SynchronizeLaunchButton();
        }

        /// <summary>
        /// The launch button is enabled exactly when a current configuration exists, whether or not
        /// a server is running.
        /// </summary>
        private void SynchronizeLaunchButton()
        {
            if(settings.GameSettings.CurrentGameConfiguration != null)
            {
                launchServerButton.Enabled = true;
            }
            else
            {
                launchServerButton.Enabled = false;
            }
        }

        /// <summary>
        /// The combo box selection is the source of truth; no selection clears the current
        /// configuration.
        /// </summary>
        private void SynchronizeCurrentGameConfiguration()
        {
            if(gameConfigurationComboBox.SelectedIndex != -1)
            {
                GameConfiguration selectedItem = gameConfigurationComboBox.SelectedItem as GameConfiguration;
                settings.GameSettings.CurrentGameConfiguration = selectedItem;
            }
            else
            {
                settings.GameSettings.CurrentGameConfiguration = null;
            }
        }

        private void gameConfigurationComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SynchronizeCurrentGameConfiguration();
            SynchronizeLaunchButton();
        }

        void ServerProcessStopped()
        {
            launchServerButton.Text = "Start";

            Text = originalTitleText;

            SynchronizeLaunchButton();
        }

        /// <summary>
        /// Only stores the running title; the timer writes it to the window with the spinner. This
        /// needs a non-null current configuration, which the enabled launch button guarantees.
        /// </summary>
        void ServerProcessStarted()
        {
            launchServerButton.Text = "Stop";

            launchedTitleText = "Serving " + settings.GameSettings.CurrentGameConfiguration.GameName;
        }

        /// <summary>
        /// Does nothing while no launch is recorded. A null process counts as exited, so a failed
        /// start is cleaned up on the next tick.
        /// </summary>
        void UpdateServerProcess()
        {
            if(serverProcessStarted)
            {
                if(serverProcess == null || serverProcess.HasExited)
                {
                    serverProcess?.Dispose();
                    serverProcess = null;
                    serverProcessStarted = false;

                    ServerProcessStopped();
                }
                else
                {
                    // Taking the modulo before indexing keeps the frame in 0..1, so the title
                    // alternates between ending in '.' and ending in a space on each tick.
                    spinnerFrame %= spinnerChars.Length;
                    Text = launchedTitleText + spinnerChars[spinnerFrame];
                    ++spinnerFrame;
                }
            }
        }

        void KillServerProcess()
        {
            if(serverProcess != null && !serverProcess.HasExited)
            {
                // Kill can still throw if the process exits between the HasExited check and this
                // call.
                try
                {
                    // Killing the process isn't the cleanest way to stop a server.
                    // It would be cleaner to open a channel to the server process on some other protocol and
                    // shut it down cleanly, dispose of it properly, etc.
                    // Currently however the sots_server.exe does not support this.
                    serverProcess.Kill();
                }
                catch(InvalidOperationException)
                {
                    // No big deal, the process is already dead, and we're about to make sure
                    // this reference goes away, so we're fine.
                }
            }

            // The process is released whether or not the kill happened.
            serverProcess?.Dispose();
            serverProcess = null;

            // The UI reset runs only if a launch was recorded, so repeated calls do not redo it.
            if(serverProcessStarted)
            {
                serverProcessStarted = false;

                ServerProcessStopped();
            }
        }

        /// <summary>
        /// The old process is killed first, so the form tracks at most one process. Settings are
        /// saved before starting so the INI file matches the form. If the executable is missing,
        /// nothing starts, the flag stays false and no message is shown.
        /// </summary>
        void ReplaceServerProcess()
        {
            KillServerProcess();

            SaveSettings();

            if(File.Exists(serverExeFileName))
            {
                serverProcess = Process.Start(serverExeFileName, "/stealth");

                serverProcessStarted = true;

                ServerProcessStarted();
            }
        }

        /// <summary>
        /// Reads the INI file into the settings, then copies the values into the controls. The
        /// combo box is filled in list order, and the stored current configuration is selected.
        /// </summary>
        void LoadSettings()
        {
            settings.ReadIni(new IniDocument(serverIniFileName));

            hostNameTextBox.Text = settings.HostParameters.HostName;
            lanCheckBox.Checked = settings.HostParameters.Lan;
            enablePlayerPasswordsCheckBox.Checked = settings.HostParameters.EnablePlayerPasswords;
            portNumberTextBox.Text = settings.HostParameters.PortNumber.ToString();
            lobbyPasswordTextBox.Text = settings.HostParameters.LobbyPassword;

            gameConfigurationComboBox.Items.Clear();
            gameConfigurationComboBox.Items.AddRange(settings.GameSettings.GameConfigurations.ToArray());
            gameConfigurationComboBox.SelectedItem = settings.GameSettings.CurrentGameConfiguration;
        }

        private void syncTimer_Tick(object sender, EventArgs e)
        {
            UpdateServerProcess();
        }

        /// <summary>
        /// Builds a fresh document from the settings alone and overwrites the whole file.
        /// </summary>
        void SaveSettings()
        {
            IniDocument iniDocument = new IniDocument();
            iniDocument.FileType = IniFileType.WindowsStyle;
            settings.WriteIni(iniDocument);

            iniDocument.Save(serverIniFileName);
        }

        /// <summary>
        /// Reports the full resolved path so the user can see where the executable was expected.
        /// </summary>
        bool CheckServerExeExists()
        {
            if(!File.Exists(serverExeFileName))
            {
                MessageBox.Show(this, String.Format("The Sword of the Stars standalone server application\n'{0}'\ncan not be found, so it will not be possible to launch a game.\n\nPlease reinstall to fix this problem.", serverExeFileName), "Server Application Not Found",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Any running server is killed and the settings are saved whenever the window closes.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            KillServerProcess();
            SaveSettings();
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and positions the controls and hooks every event handler above, including the
        /// Validating and Validated pairs for the three text boxes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.hostParametersGroup = new System.Windows.Forms.GroupBox();
            this.hostNameLabel = new System.Windows.Forms.Label();
            this.lobbyPasswordLabel = new System.Windows.Forms.Label();
            this.portNumberLabel = new System.Windows.Forms.Label();
            this.hostNameTextBox = new System.Windows.Forms.TextBox();
            this.lobbyPasswordTextBox = new System.Windows.Forms.TextBox();
            this.portNumberTextBox = new System.Windows.Forms.TextBox();
            this.enablePlayerPasswordsCheckBox = new System.Windows.Forms.CheckBox();
            this.lanCheckBox = new System.Windows.Forms.CheckBox();
            this.gameSettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.deleteGameConfigurationButton = new System.Windows.Forms.Button();
            this.addGameConfigurationButton = new System.Windows.Forms.Button();
            this.editGameConfigurationButton = new System.Windows.Forms.Button();
            this.gameConfigurationComboBox = new System.Windows.Forms.ComboBox();
            this.gameConfigurationLabel = new System.Windows.Forms.Label();
            this.launchServerButton = new System.Windows.Forms.Button();
            this.liveChangesDisclaimerTextBox = new System.Windows.Forms.TextBox();
            this.hostParametersGroup.SuspendLayout();
            this.gameSettingsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // hostParametersGroup
            // 
            this.hostParametersGroup.Controls.Add(this.hostNameLabel);
            this.hostParametersGroup.Controls.Add(this.lobbyPasswordLabel);
            this.hostParametersGroup.Controls.Add(this.portNumberLabel);
            this.hostParametersGroup.Controls.Add(this.hostNameTextBox);
            this.hostParametersGroup.Controls.Add(this.lobbyPasswordTextBox);
            this.hostParametersGroup.Controls.Add(this.portNumberTextBox);
            this.hostParametersGroup.Controls.Add(this.enablePlayerPasswordsCheckBox);
            this.hostParametersGroup.Controls.Add(this.lanCheckBox);
            this.hostParametersGroup.Location = new System.Drawing.Point(12, 12);
            this.hostParametersGroup.Name = "hostParametersGroup";
            this.hostParametersGroup.Size = new System.Drawing.Size(424, 156);
            this.hostParametersGroup.TabIndex = 0;
            this.hostParametersGroup.TabStop = false;
            this.hostParametersGroup.Text = "Host Parameters";
            // 
            // hostNameLabel
            // 
            this.hostNameLabel.AutoSize = true;
            this.hostNameLabel.Location = new System.Drawing.Point(6, 22);
            this.hostNameLabel.Name = "hostNameLabel";
            this.hostNameLabel.Size = new System.Drawing.Size(60, 13);
            this.hostNameLabel.TabIndex = 2;
            this.hostNameLabel.Text = "Host Name";
            // 
            // lobbyPasswordLabel
            // 
            this.lobbyPasswordLabel.AutoSize = true;
            this.lobbyPasswordLabel.Location = new System.Drawing.Point(6, 127);
            this.lobbyPasswordLabel.Name = "lobbyPasswordLabel";
            this.lobbyPasswordLabel.Size = new System.Drawing.Size(85, 13);
            this.lobbyPasswordLabel.TabIndex = 2;
            this.lobbyPasswordLabel.Text = "Lobby Password";
            // 
            // portNumberLabel
            // 
            this.portNumberLabel.AutoSize = true;
            this.portNumberLabel.Location = new System.Drawing.Point(6, 101);
            this.portNumberLabel.Name = "portNumberLabel";
            this.portNumberLabel.Size = new System.Drawing.Size(66, 13);
            this.portNumberLabel.TabIndex = 2;
            this.portNumberLabel.Text = "Port Number";
            // 
            // hostNameTextBox
            // 
            this.hostNameTextBox.Location = new System.Drawing.Point(112, 19);
            this.hostNameTextBox.MaxLength = 32;
            this.hostNameTextBox.Name = "hostNameTextBox";
            this.hostNameTextBox.Size = new System.Drawing.Size(306, 20);
            this.hostNameTextBox.TabIndex = 1;
            this.hostNameTextBox.Text = "LaunchPad";
            this.hostNameTextBox.Validated += new System.EventHandler(this.hostNameTextBox_Validated);
            this.hostNameTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.hostNameTextBox_Validating);
            // 
            // lobbyPasswordTextBox
            // 
            this.lobbyPasswordTextBox.Location = new System.Drawing.Point(112, 124);
            this.lobbyPasswordTextBox.MaxLength = 20;
            this.lobbyPasswordTextBox.Name = "lobbyPasswordTextBox";
            this.lobbyPasswordTextBox.Size = new System.Drawing.Size(306, 20);
            this.lobbyPasswordTextBox.TabIndex = 1;
            this.lobbyPasswordTextBox.Validated += new System.EventHandler(this.lobbyPasswordTextBox_Validated);
            this.lobbyPasswordTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.lobbyPasswordTextBox_Validating);
            // 
            // portNumberTextBox
            // 
            this.portNumberTextBox.Location = new System.Drawing.Point(112, 98);
            this.portNumberTextBox.MaxLength = 6;
            this.portNumberTextBox.Name = "portNumberTextBox";
            this.portNumberTextBox.Size = new System.Drawing.Size(72, 20);
            this.portNumberTextBox.TabIndex = 1;
            this.portNumberTextBox.Text = "3369";
            this.portNumberTextBox.Validated += new System.EventHandler(this.portNumberTextBox_Validated);
            this.portNumberTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.portNumberTextBox_Validating);
            // 
            // enablePlayerPasswordsCheckBox
            // 
            this.enablePlayerPasswordsCheckBox.AutoSize = true;
            this.enablePlayerPasswordsCheckBox.Location = new System.Drawing.Point(9, 71);
            this.enablePlayerPasswordsCheckBox.Name = "enablePlayerPasswordsCheckBox";
            this.enablePlayerPasswordsCheckBox.Size = new System.Drawing.Size(145, 17);
            this.enablePlayerPasswordsCheckBox.TabIndex = 0;
            this.enablePlayerPasswordsCheckBox.Text = "Enable Player Passwords";
            this.enablePlayerPasswordsCheckBox.UseVisualStyleBackColor = true;
            this.enablePlayerPasswordsCheckBox.CheckedChanged += new System.EventHandler(this.enablePlayerPasswordsCheckBox_CheckedChanged);
            // 
            // lanCheckBox
            // 
            this.lanCheckBox.AutoSize = true;
            this.lanCheckBox.Location = new System.Drawing.Point(9, 48);
            this.lanCheckBox.Name = "lanCheckBox";
            this.lanCheckBox.Size = new System.Drawing.Size(47, 17);
            this.lanCheckBox.TabIndex = 0;
            this.lanCheckBox.Text = "LAN";
            this.lanCheckBox.UseVisualStyleBackColor = true;
            this.lanCheckBox.CheckedChanged += new System.EventHandler(this.lanCheckBox_CheckedChanged);
            // 
            // gameSettingsGroupBox
            // 
            this.gameSettingsGroupBox.Controls.Add(this.deleteGameConfigurationButton);
            this.gameSettingsGroupBox.Controls.Add(this.addGameConfigurationButton);
            this.gameSettingsGroupBox.Controls.Add(this.editGameConfigurationButton);
            this.gameSettingsGroupBox.Controls.Add(this.gameConfigurationComboBox);
            this.gameSettingsGroupBox.Controls.Add(this.gameConfigurationLabel);
            this.gameSettingsGroupBox.Location = new System.Drawing.Point(12, 174);
            this.gameSettingsGroupBox.Name = "gameSettingsGroupBox";
            this.gameSettingsGroupBox.Size = new System.Drawing.Size(424, 80);
            this.gameSettingsGroupBox.TabIndex = 1;
            this.gameSettingsGroupBox.TabStop = false;
            this.gameSettingsGroupBox.Text = "Game Settings";
            // 
            // deleteGameConfigurationButton
            // 
            this.deleteGameConfigurationButton.Location = new System.Drawing.Point(268, 46);
            this.deleteGameConfigurationButton.Name = "deleteGameConfigurationButton";
            this.deleteGameConfigurationButton.Size = new System.Drawing.Size(72, 24);
            this.deleteGameConfigurationButton.TabIndex = 3;
            this.deleteGameConfigurationButton.Text = "&Delete...";
            this.deleteGameConfigurationButton.UseVisualStyleBackColor = true;
            this.deleteGameConfigurationButton.Click += new System.EventHandler(this.deleteGameConfigurationButton_Click);
            // 
            // addGameConfigurationButton
            // 
            this.addGameConfigurationButton.Location = new System.Drawing.Point(190, 46);
            this.addGameConfigurationButton.Name = "addGameConfigurationButton";
            this.addGameConfigurationButton.Size = new System.Drawing.Size(72, 24);
            this.addGameConfigurationButton.TabIndex = 3;
            this.addGameConfigurationButton.Text = "&Add...";
            this.addGameConfigurationButton.UseVisualStyleBackColor = true;
            this.addGameConfigurationButton.Click += new System.EventHandler(this.addGameConfigurationButton_Click);
            // 
            // editGameConfigurationButton
            // 
            this.editGameConfigurationButton.Location = new System.Drawing.Point(112, 46);
            this.editGameConfigurationButton.Name = "editGameConfigurationButton";
            this.editGameConfigurationButton.Size = new System.Drawing.Size(72, 24);
            this.editGameConfigurationButton.TabIndex = 3;
            this.editGameConfigurationButton.Text = "&Edit...";
            this.editGameConfigurationButton.UseVisualStyleBackColor = true;
            this.editGameConfigurationButton.Click += new System.EventHandler(this.editGameConfigurationButton_Click);
            // 
            // gameConfigurationComboBox
            // 
            this.gameConfigurationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gameConfigurationComboBox.FormattingEnabled = true;
            this.gameConfigurationComboBox.Location = new System.Drawing.Point(112, 19);
            this.gameConfigurationComboBox.Name = "gameConfigurationComboBox";
            this.gameConfigurationComboBox.Size = new System.Drawing.Size(306, 21);
            this.gameConfigurationComboBox.TabIndex = 0;
            this.gameConfigurationComboBox.SelectionChangeCommitted += new System.EventHandler(this.gameConfigurationComboBox_SelectionChangeCommitted);
            // 
            // gameConfigurationLabel
            // 
            this.gameConfigurationLabel.AutoSize = true;
            this.gameConfigurationLabel.Location = new System.Drawing.Point(6, 22);
            this.gameConfigurationLabel.Name = "gameConfigurationLabel";
            this.gameConfigurationLabel.Size = new System.Drawing.Size(100, 13);
            this.gameConfigurationLabel.TabIndex = 2;
            this.gameConfigurationLabel.Text = "Game Configuration";
            // 
            // launchServerButton
            // 
            this.launchServerButton.BackColor = System.Drawing.SystemColors.ControlLight;
            this.launchServerButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.launchServerButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.launchServerButton.Location = new System.Drawing.Point(12, 314);
            this.launchServerButton.Name = "launchServerButton";
            this.launchServerButton.Size = new System.Drawing.Size(424, 42);
            this.launchServerButton.TabIndex = 3;
            this.launchServerButton.UseVisualStyleBackColor = false;
            this.launchServerButton.Click += new System.EventHandler(this.launchServerButton_Click);
            // 
            // liveChangesDisclaimerTextBox
            // 
            this.liveChangesDisclaimerTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.liveChangesDisclaimerTextBox.Location = new System.Drawing.Point(21, 289);
            this.liveChangesDisclaimerTextBox.Multiline = true;
            this.liveChangesDisclaimerTextBox.Name = "liveChangesDisclaimerTextBox";
            this.liveChangesDisclaimerTextBox.ReadOnly = true;
            this.liveChangesDisclaimerTextBox.Size = new System.Drawing.Size(409, 19);
            this.liveChangesDisclaimerTextBox.TabIndex = 4;
            this.liveChangesDisclaimerTextBox.Text = "Note: Changes made while the server is running will not take effect until it is res" +
                "tarted.";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 368);
            this.Controls.Add(this.liveChangesDisclaimerTextBox);
            this.Controls.Add(this.launchServerButton);
            this.Controls.Add(this.gameSettingsGroupBox);
            this.Controls.Add(this.hostParametersGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "SotS Dedicated Server";
            this.hostParametersGroup.ResumeLayout(false);
            this.hostParametersGroup.PerformLayout();
            this.gameSettingsGroupBox.ResumeLayout(false);
            this.gameSettingsGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The single settings model that every handler writes into and that SaveSettings
        /// serializes.
        /// </summary>
        private ServerSettings settings = new ServerSettings();
        private IContainer components;
        private GroupBox hostParametersGroup;
        private Label portNumberLabel;
        private TextBox portNumberTextBox;
        private CheckBox lanCheckBox;
        private GroupBox gameSettingsGroupBox;
        private ComboBox gameConfigurationComboBox;
        private Label gameConfigurationLabel;
        private Button deleteGameConfigurationButton;
        private Button addGameConfigurationButton;
        private Button editGameConfigurationButton;
        private Button launchServerButton;
        private Label lobbyPasswordLabel;
        private TextBox lobbyPasswordTextBox;
        private CheckBox enablePlayerPasswordsCheckBox;
        private Label hostNameLabel;
        private TextBox hostNameTextBox;
        private TextBox liveChangesDisclaimerTextBox;
        private string originalTitleText;
        private string launchedTitleText;
        /// <summary>
        /// Spinner frames appended to the title while the server runs.
        /// </summary>
        private readonly char[] spinnerChars = new char[] { '.', ' ' };
        private int spinnerFrame = 0;
        /// <summary>
        /// Relative names, made absolute in the constructor.
        /// </summary>
        private string serverIniFileName = "sots_server.ini";
        private string serverExeFileName = "sots_server.exe";
        private Process serverProcess = null;
        /// <summary>
        /// True from a launch until the process is found exited or killed; serverProcess can be
        /// null while this is true.
        /// </summary>
        private bool serverProcessStarted = false;

        /// <summary>
        /// A Windows Forms timer, so its ticks run on the UI thread and can update controls
        /// directly.
        /// </summary>
        private Timer syncTimer = new Timer();
    }
}
