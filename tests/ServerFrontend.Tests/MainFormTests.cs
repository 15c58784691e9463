/*
 * Drives the server control panel's main window through its controls as a user would, and checks
 * both the window's state and the INI file it saves. Each test opens a MainForm in the working
 * folder that the WorkingFolderTest base supplies, often after writing an INI file there first.
 * SavedIni rereads that file from disk, so assertions see what was written rather than what is in
 * memory. Dispose kills any server process the form left running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Nini.Ini;
using Talnelio.Mars.Sots.Server.Frontend;
using Talnelio.Mars.Sots.Server.Frontend.Settings;
using Xunit;

namespace ServerFrontend.Tests
{
    /// <summary>
    /// The control panel's jobs, each worked through the main window as a user works it.
    /// </summary>
    public class MainFormTests : WorkingFolderTest
    {
        /// <summary>
        /// Four sections: Server names Beta as the current game, and each game section holds a key
        /// that the start test shows decides its kind. MaxPlayers gives a custom game,
        /// ScenarioKeyFile a scenario and SavedGameFile a resumed game. The lobby password holds
        /// ';' and '=' to prove that only the first '=' splits a line.
        /// </summary>
        private const string ThreeGames =
            "[Server]\nLanOnly=True\nPort=4000\nHostName=Home\nEnablePlayerPasswords=True\nLobbyPassword=a;b=c\nGameName=Beta\n" +
            "[Alpha]\nMaxPlayers=6\n" +
            "[Beta]\nScenarioKeyFile=Scenarios\\Two.txt\n" +
            "[Gamma]\nSavedGameFile=SavedGames\\old.sav\n";

        /// <summary>
        /// Kept in a field so that Dispose can reach the form's server process even after a test
        /// fails.
        /// </summary>
        private MainForm form;

        public override void Dispose()
        {
            // A test that failed while serving leaves no server behind.
            Process server = Ui.Field<Process>(form, "serverProcess");
            // HasExited is checked first, because Kill on a process that has already ended throws.
            if (server != null && !server.HasExited)
            {
                server.Kill();
            }
            // Tests that already closed or disposed the form also reach here, and a second Dispose
            // on a form does nothing.
            form.Dispose();
            base.Dispose();
        }

        private MainForm Open()
        {
            form = new MainForm();
            form.Show();
            // Lets queued window messages run before the test reads any control.
            Application.DoEvents();
            return form;
        }

        private ComboBox Games
        {
            get { return Ui.Find<ComboBox>(form, "gameConfigurationComboBox"); }
        }

        private Button Launch
        {
            get { return Ui.Find<Button>(form, "launchServerButton"); }
        }

        private string[] GameNames
        {
            // The items are the configuration objects themselves, and their ToString gives the
            // game name; the name and type asserts both rely on this.
            get { return Games.Items.Cast<object>().Select(item => item.ToString()).ToArray(); }
        }

        private IniDocument SavedIni
        {
            // Builds a new document on each read, so it reflects the file as it is on disk at that
            // moment.
            get { return new IniDocument(IniPath); }
        }

        [Fact]
        public void Start_fills_the_window_from_the_ini_file_and_selects_the_current_game()
        {
            File.WriteAllText(IniPath, ThreeGames);
            Open();

            Assert.Equal("Home", Ui.Find<TextBox>(form, "hostNameTextBox").Text);
            Assert.True(Ui.Find<CheckBox>(form, "lanCheckBox").Checked);
            Assert.True(Ui.Find<CheckBox>(form, "enablePlayerPasswordsCheckBox").Checked);
            Assert.Equal("4000", Ui.Find<TextBox>(form, "portNumberTextBox").Text);
            Assert.Equal("a;b=c", Ui.Find<TextBox>(form, "lobbyPasswordTextBox").Text);
            // Games keep their INI section order, and the Server section is not listed.
            Assert.Equal(new[] { "Alpha", "Beta", "Gamma" }, GameNames);
            Assert.IsType<CustomGameConfiguration>(Games.Items[0]);
            Assert.IsType<ScenarioGameConfiguration>(Games.Items[1]);
            Assert.IsType<ResumeGameConfiguration>(Games.Items[2]);
            // The GameName value in the Server section picks the selected game, and having a
            // selected game enables Start.
            Assert.Equal("Beta", Games.SelectedItem.ToString());
            Assert.True(Launch.Enabled);
            form.Dispose();
        }

        [Fact]
        public void First_start_without_an_ini_file_writes_one()
        {
            Open();

            // The file is read back before the form is closed or disposed, so opening alone must
            // write it, with LaunchPad as the host name.
            Assert.Equal("LaunchPad", SavedIni.GetValue("Server", "HostName", null));
            Assert.Empty(GameNames);
            // With no games there is nothing to select, so Start stays disabled.
            Assert.False(Launch.Enabled);
            form.Dispose();
        }

        [Fact]
        public void Host_parameters_are_trimmed_clamped_refused_when_empty_and_saved()
        {
            Open();
            TextBox hostName = Ui.Find<TextBox>(form, "hostNameTextBox");
            TextBox port = Ui.Find<TextBox>(form, "portNumberTextBox");
            TextBox lobbyPassword = Ui.Find<TextBox>(form, "lobbyPasswordTextBox");

            // Surrounding spaces must be trimmed from an accepted name.
            Assert.True(Ui.Type(hostName, "  My Host  "));
            Assert.Equal("My Host", hostName.Text);
            bool accepted = true;
            // Blank input must bring up a message, answered with OK here, and must be refused. The
            // settings keep the last accepted name.
            Ui.WithDialogs(() => accepted = Ui.Type(hostName, "   "), message => message.DialogResult = DialogResult.OK);
            Assert.False(accepted);
            Assert.Equal("My Host", Ui.Field<ServerSettings>(form, "settings").HostParameters.HostName);
            // Closing validates the box again, so the user puts a name back first.
            Ui.Type(hostName, "My Host");

            // Unparsable text must leave 3369 in the box, and 70000 is clamped down to 65535.
            Ui.Type(port, "not a port");
            Assert.Equal("3369", port.Text);
            Ui.Type(port, "70000");
            Assert.Equal("65535", port.Text);
            // The password is saved trimmed, and its ';' and '=' survive a reread. The reader
            // splits only at the first '=' and treats ';' as a comment only at the start of a
            // line.
            Ui.Type(lobbyPassword, "  pw;x=1  ");
            Ui.Find<CheckBox>(form, "lanCheckBox").Checked = true;
            Ui.Find<CheckBox>(form, "enablePlayerPasswordsCheckBox").Checked = true;
            // Closing the form is what saves these host settings to the file read below.
            form.Close();

            IniDocument ini = SavedIni;
            Assert.Equal("My Host", ini.GetValue("Server", "HostName", null));
            Assert.Equal("65535", ini.GetValue("Server", "Port", null));
            Assert.Equal("pw;x=1", ini.GetValue("Server", "LobbyPassword", null));
            Assert.Equal("True", ini.GetValue("Server", "LanOnly", null));
            Assert.Equal("True", ini.GetValue("Server", "EnablePlayerPasswords", null));
        }

        /// <summary>
        /// Adds one game through two dialogs, the kind picker and then the editor; okPick and
        /// okEdit choose OK or Cancel in each.
        /// </summary>
        private void Add(string kindRadioButton, bool okPick, bool okEdit)
        {
            Action<Form> pick = dialog =>
            {
                Ui.Find<RadioButton>(dialog, kindRadioButton).Checked = true;
                Ui.Click(dialog, okPick ? "okButton" : "cancelButton");
            };
            Action<Form> edit = dialog => Ui.Click(dialog, okEdit ? "okButton" : "cancelButton");
            // Cancelling the first dialog opens no second one.
            Ui.WithDialogs(() => Ui.Click(form, "addGameConfigurationButton"), okPick ? new[] { pick, edit } : new[] { pick });
        }

        [Fact]
        public void Add_creates_each_kind_under_a_unique_name_and_cancel_adds_nothing()
        {
            Open();

            Add("customGameRadioButton", true, true);
            Add("scenarioRadioButton", true, true);
            Add("resumeGameRadioButton", true, true);
            Add("customGameRadioButton", true, true);
            Add("scenarioRadioButton", false, true);
            Add("scenarioRadioButton", true, false);

            // The fourth add repeats New Custom Game, so the name gets 2 appended. The two
            // cancelled adds, one at the picker and one at the editor, leave no game behind.
            Assert.Equal(new[] { "New Custom Game", "New Scenario", "New Resumed Game", "New Custom Game2" }, GameNames);
            Assert.IsType<ScenarioGameConfiguration>(Games.Items[1]);
            Assert.IsType<ResumeGameConfiguration>(Games.Items[2]);
            // The last added game becomes the selected game, and closing saves it as the current
            // GameName.
            Assert.Equal("New Custom Game2", Games.SelectedItem.ToString());
            Assert.True(Launch.Enabled);
            form.Close();
            Assert.Equal("New Custom Game2", SavedIni.GetValue("Server", "GameName", null));
        }

        private void Edit(Action<Form> step)
        {
            Ui.WithDialogs(() => Ui.Click(form, "editGameConfigurationButton"), step);
        }

        [Fact]
        public void Edit_writes_every_page_of_each_kind_on_ok_only()
        {
            File.WriteAllText(IniPath, ThreeGames);
            Directory.CreateDirectory("Scenarios");
            File.WriteAllText(Path.Combine("Scenarios", "One.txt"), "");
            File.WriteAllText(Path.Combine("Scenarios", "Two.txt"), "");
            Directory.CreateDirectory("SavedGames");
            File.WriteAllText(Path.Combine("SavedGames", "new.sav"), "");
            Open();

            Ui.Choose(Games, Games.Items[0]);
            Edit(dialog =>
            {
                Ui.Find<TextBox>(dialog, "gameNameTextBox").Text = "beta";
                Ui.Find<ComboBox>(dialog, "aiDifficultyComboBox").SelectedItem = AIDifficulty.Difficult;
                Ui.Type(Ui.Find<TextBox>(dialog, "numPlayersTextBox"), "7");
                CheckedListBox species = Ui.Find<CheckedListBox>(dialog, "allowedSpeciesCheckedListBox");
                species.SetItemChecked(species.Items.IndexOf(Species.Zuul), false);
                Ui.Type(Ui.Find<TextBox>(dialog, "initialSavingsTextBox"), "1000");
                Ui.Click(dialog, "okButton");
            });
            CustomGameConfiguration custom = (CustomGameConfiguration)Games.SelectedItem;
            // Beta already exists, and names clash in any case, so the renamed game is stored as
            // beta2.
            Assert.Equal("beta2", custom.GameName);
            Assert.Equal(AIDifficulty.Difficult, custom.AIDifficulty);
            Assert.Equal(7, custom.NumPlayers);
            // Unchecking Zuul must remove it from AllowedSpecies.
            Assert.False(custom.AllowedSpecies.Contains(Species.Zuul));
            Assert.Equal(1000, custom.InitialSavings);

            Edit(dialog =>
            {
                Ui.Find<TextBox>(dialog, "gameNameTextBox").Text = "Changed";
                Ui.Type(Ui.Find<TextBox>(dialog, "numPlayersTextBox"), "2");
                Ui.Click(dialog, "cancelButton");
            });
            // Changes made in the editor before Cancel must not reach the configuration.
            Assert.Equal("beta2", custom.GameName);
            Assert.Equal(7, custom.NumPlayers);

            Ui.Choose(Games, Games.Items.Cast<object>().Single(item => item.ToString() == "Beta"));
            string shownScenario = null;
            Edit(dialog =>
            {
                ComboBox scenarios = Ui.Find<ComboBox>(dialog, "scenarioFileComboBox");
                shownScenario = (string)scenarios.SelectedItem;
                scenarios.SelectedItem = @"Scenarios\One.txt";
                TextBox name = Ui.Find<TextBox>(dialog, "gameNameTextBox");
                name.Text = "";
                // Setting the text one character at a time raises TextChanged for each prefix. The
                // final name must still be exactly "Two words".
                foreach (char key in "Two words")
                {
                    name.Text += key;
                }
                Ui.Click(dialog, "okButton");
            });
            // The editor must first show the scenario read from the INI, before the change.
            Assert.Equal(@"Scenarios\Two.txt", shownScenario);
            Assert.Equal(@"Scenarios\One.txt", ((ScenarioGameConfiguration)Games.SelectedItem).ScenarioScriptFileName);
            Assert.Equal("Two words", ((ScenarioGameConfiguration)Games.SelectedItem).GameName);

            Ui.Choose(Games, Games.Items.Cast<object>().Single(item => item.ToString() == "Gamma"));
            // BeginInvoke posts the clicks to the editor's message loop, so this step returns
            // before the modal file dialog opens and blocks. The next step then fills in that file
            // dialog.
            Ui.WithDialogs(() => Ui.Click(form, "editGameConfigurationButton"),
                dialog => dialog.BeginInvoke((MethodInvoker)delegate
                {
                    Ui.Click(dialog, "savedGameFileBrowseButton");
                    Ui.Click(dialog, "okButton");
                }),
                fileDialog =>
                {
                    fileDialog.Controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = "new.sav";
                    fileDialog.Controls.OfType<Button>().Single(button => button.Text == "Open").PerformClick();
                });
            // The chosen file must be stored as a path relative to the working folder,
            // SavedGames\new.sav.
            Assert.Equal(Path.Combine("SavedGames", "new.sav"), ((ResumeGameConfiguration)Games.SelectedItem).SavedGameFileName);
            form.Dispose();
        }

        [Fact]
        public void Delete_selects_the_neighbour_and_disables_start_when_none_is_left()
        {
            File.WriteAllText(IniPath, ThreeGames);
            Open();

            // Beta, the current game from the INI, is deleted first. The next item then takes its
            // place, and once it is the last one left, the previous item does.
            Ui.Click(form, "deleteGameConfigurationButton");
            Assert.Equal(new[] { "Alpha", "Gamma" }, GameNames);
            Assert.Equal("Gamma", Games.SelectedItem.ToString());
            Ui.Click(form, "deleteGameConfigurationButton");
            Assert.Equal("Alpha", Games.SelectedItem.ToString());
            Ui.Click(form, "deleteGameConfigurationButton");
            Assert.Empty(GameNames);
            Assert.False(Launch.Enabled);
            form.Close();
            // Only the Server section must remain in the saved file.
            Assert.Equal(1, SavedIni.Sections.Count);
        }

        [Fact]
        public void Choosing_a_game_makes_it_current_and_enables_start()
        {
            // There is no Server section, so there is no current game: nothing is selected, and
            // Start stays disabled until a game is chosen.
            File.WriteAllText(IniPath, "[Alpha]\n[Beta]\n");
            Open();
            Assert.False(Launch.Enabled);

            Ui.Choose(Games, Games.Items[1]);
            Assert.True(Launch.Enabled);
            form.Close();
            // Choosing a game must also make it the GameName saved on close.
            Assert.Equal("Beta", SavedIni.GetValue("Server", "GameName", null));
        }

        [Fact]
        public void Closing_saves_the_settings_and_reopening_shows_them()
        {
            Open();
            Ui.Type(Ui.Find<TextBox>(form, "hostNameTextBox"), "Saved Host");
            Add("scenarioRadioButton", true, true);
            form.Close();

            Open();
            // Host settings and the added scenario must both come back from the file written on
            // close.
            Assert.Equal("Saved Host", Ui.Find<TextBox>(form, "hostNameTextBox").Text);
            Assert.Equal(new[] { "New Scenario" }, GameNames);
            Assert.Equal("New Scenario", Games.SelectedItem.ToString());
            form.Dispose();
        }

        [Fact]
        public void Start_runs_the_server_with_saved_settings_and_stop_or_its_end_returns_to_start()
        {
            // A first start, with no INI file, as the timer must tick on that path too.
            Open();
            Add("customGameRadioButton", true, true);
            Ui.Type(Ui.Find<TextBox>(form, "hostNameTextBox"), "Serving Host");

            // Start must save the settings first, as the INI read below shows. It then runs
            // sots_server.exe from the test folder with /stealth.
            Launch.PerformClick();
            // The form releases its own Process object when the server stops, so the test waits
            // on one of its own.
            Process started = Ui.Field<Process>(form, "serverProcess");
            // A separate Process object for the same id stays usable after the form releases its
            // own.
            Process server = Process.GetProcessById(started.Id);
            Assert.False(server.HasExited);
            Assert.Equal(Path.Combine(Folder, "sots_server.exe"), started.StartInfo.FileName);
            Assert.Equal("/stealth", started.StartInfo.Arguments);
            Assert.Equal("Serving Host", SavedIni.GetValue("Server", "HostName", null));
            Assert.Equal("Stop", Launch.Text);
            // The title changes to Serving plus the game name some time after start, so the test
            // polls for up to three seconds.
            Assert.True(Ui.WaitFor(() => form.Text.StartsWith("Serving New Custom Game"), 3000));

            Launch.PerformClick();
            // Stop must end the server process, set the button back to Start and restore the
            // title.
            Assert.True(server.WaitForExit(5000));
            Assert.Equal("Start", Launch.Text);
            Assert.Equal("SotS Dedicated Server", form.Text);

            Launch.PerformClick();
            server = Ui.Field<Process>(form, "serverProcess");
            // A server that ends on its own, here by being killed outside the form, must also
            // return the window to Start.
            server.Kill();
            Assert.True(Ui.WaitFor(() => Launch.Text == "Start", 3000));
            Assert.Equal("SotS Dedicated Server", form.Text);

            Launch.PerformClick();
            server = Process.GetProcessById(Ui.Field<Process>(form, "serverProcess").Id);
            // Closing the window while serving must stop the server as well.
            form.Close();
            Assert.True(server.WaitForExit(5000));
        }
    }
}
