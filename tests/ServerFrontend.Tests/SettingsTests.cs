/*
 * Tests the INI document and the settings built on it, each in the fresh working folder that
 * WorkingFolderTest sets up, so the files written here are relative to that folder. One test
 * parses a hand-written file, saves it and reparses it to compare every item. Another builds a
 * document in memory to check how sections are added and found by name. The last two write species
 * sets and whole server settings to INI form and read them back, checking that the values match.
 */
using System;
using System.IO;
using Nini.Ini;
using Talnelio.Mars.Sots.Server.Frontend.Settings;
using Talnelio.Sots.GameStates;
using Xunit;

namespace ServerFrontend.Tests
{
    /// <summary>
    /// The INI file's reading and writing, and the settings' round trip through it.
    /// </summary>
    public class SettingsTests : WorkingFolderTest
    {
        [Fact]
        public void Ini_file_reads_values_whole_and_saves_sections_items_and_comments_back()
        {
            // The text has a comment before any section, a comment inside a section, a value with
            // spaces around it, a value holding ';' and a second '=', and a blank line.
            File.WriteAllText("in.ini", "; before any section\n[Server]\n; host settings\nHostName = My Host \nLobbyPassword=a;b=c\n\n[Game]\nKey=Value\n");
            IniDocument doc = new IniDocument("in.ini");

            // The value comes back with its surrounding spaces trimmed.
            Assert.Equal("My Host", doc.GetValue("Server", "HostName", null));
            // The ';' and the second '=' stay in the value, so a line splits only at its first
            // '='.
            Assert.Equal("a;b=c", doc.GetValue("Server", "LobbyPassword", null));
            // The default is returned when either the key or the whole section is missing.
            Assert.Equal("fallback", doc.GetValue("Server", "Missing", "fallback"));
            Assert.Equal("fallback", doc.GetValue("Missing", "HostName", "fallback"));

            doc.Save("out.ini");
            IniDocument again = new IniDocument("out.ini");
            // Item type, name, value and comment are compared pair by pair, so comment items must
            // survive a save in the same places.
            Assert.Equal(doc.Sections.Count, again.Sections.Count);
            for (int s = 0; s < doc.Sections.Count; s++)
            {
                IniSection section = doc.Sections[s];
                IniSection savedSection = again.Sections[s];
                Assert.Equal(section.Name, savedSection.Name);
                Assert.Equal(section.ItemCount, savedSection.ItemCount);
                for (int i = 0; i < section.ItemCount; i++)
                {
                    Assert.Equal(section.GetItem(i).Type, savedSection.GetItem(i).Type);
                    Assert.Equal(section.GetItem(i).Name, savedSection.GetItem(i).Name);
                    Assert.Equal(section.GetItem(i).Value, savedSection.GetItem(i).Value);
                    Assert.Equal(section.GetItem(i).Comment, savedSection.GetItem(i).Comment);
                }
            }
            // The comment line is item 0 of its section, and its text keeps the space that
            // followed ';'.
            Assert.Equal(" host settings", again.Sections["Server"].GetItem(0).Comment);
        }

        [Fact]
        public void Ini_sections_are_added_when_missing_and_replaced_by_name()
        {
            IniDocument doc = new IniDocument();
            // SetValue creates the Server section, which is not there yet.
            doc.SetValue("Server", "Port", "1");
            doc.SetValue("Server", "HostName", "Host");
            doc.Sections.Add(new IniSection("Game"));
            IniSection replacement = new IniSection("Game");
            // A second section with an existing name takes the first one's place, so the count
            // stays at 2 and the name finds the newer object.
            doc.Sections.Add(replacement);

            Assert.Equal(2, doc.Sections.Count);
            Assert.Equal(2, doc.Sections["Server"].ItemCount);
            Assert.Same(replacement, doc.Sections["Game"]);
            // The name indexer gives null, not an exception, for an unknown section.
            Assert.Null(doc.Sections["Missing"]);
        }

        [Fact]
        public void Species_sets_round_trip_through_their_ini_value_and_ignore_repeats()
        {
            SpeciesSet some = new SpeciesSet();
            some.Add(Species.Zuul);
            some.Add(Species.Liir);
            foreach (SpeciesSet set in new[] { new SpeciesSet(), some, SpeciesSet.Filled })
            {
                // Reading starts from a full set, so an empty set's value must clear species, not
                // just add to them.
                SpeciesSet read = SpeciesSet.Filled;
                read.CopyFromIniValue(set.ToIniValue());
                foreach (Species species in Enum.GetValues(typeof(Species)))
                {
                    Assert.Equal(set.Contains(species), read.Contains(species));
                }
            }
            // Zuul was added first but is written after Liir, so the order does not follow
            // insertion.
            Assert.Equal("Liir,Zuul", some.ToIniValue());

            // Adding a species already present makes no second copy, because one Remove then takes
            // it out.
            some.Add(Species.Zuul);
            some.Remove(Species.Zuul);
            // Removing a species that is absent changes nothing.
            some.Remove(Species.Human);
            Assert.Equal("Liir", some.ToIniValue());
        }

        [Fact]
        public void Every_kind_of_game_configuration_round_trips_through_the_ini_file()
        {
            ServerSettings settings = new ServerSettings();
            CustomGameConfiguration custom = new CustomGameConfiguration();
            custom.GameName = "Custom";
            custom.SystemSeparation = 9;
            custom.AllianceRules = AllianceRules.Teams;
            custom.AllowedSpecies.Remove(Species.Hiver);
            ScenarioGameConfiguration scenario = new ScenarioGameConfiguration();
            scenario.GameName = "Scenario";
            scenario.ScenarioScriptFileName = @"Scenarios\Other.txt";
            ResumeGameConfiguration resume = new ResumeGameConfiguration();
            resume.GameName = "Resume";
            settings.GameSettings.GameConfigurations.Add(custom);
            settings.GameSettings.GameConfigurations.Add(scenario);
            settings.GameSettings.GameConfigurations.Add(resume);
            // The current configuration is one of the collection's own objects.
            settings.GameSettings.CurrentGameConfiguration = scenario;
            IniDocument doc = new IniDocument();
            settings.WriteIni(doc);
            doc.Save("settings.ini");

            ServerSettings read = new ServerSettings();
            read.ReadIni(new IniDocument("settings.ini"));

            GameConfigurationCollection games = read.GameSettings.GameConfigurations;
            // Configurations are found by game name, and each one comes back as the same kind that
            // was written.
            CustomGameConfiguration readCustom = Assert.IsType<CustomGameConfiguration>(games["Custom"]);
            Assert.Equal(9, readCustom.SystemSeparation);
            // The separation of 9 is written under SystemDist as "2", not as 9, yet it reads back
            // as 9.
            Assert.Equal("2", doc.GetValue("Custom", "SystemDist", null));
            Assert.Equal(AllianceRules.Teams, readCustom.AllianceRules);
            Assert.Equal(custom.AllowedSpecies.ToIniValue(), readCustom.AllowedSpecies.ToIniValue());
            Assert.Equal(@"Scenarios\Other.txt", Assert.IsType<ScenarioGameConfiguration>(games["Scenario"]).ScenarioScriptFileName);
            // A saved-game file name that was never set reads back as an empty string.
            Assert.Equal("", Assert.IsType<ResumeGameConfiguration>(games["Resume"]).SavedGameFileName);
            // The current configuration is restored as the very object in the collection, not as a
            // copy.
            Assert.Same(games["Scenario"], read.GameSettings.CurrentGameConfiguration);
            Assert.Null(games["Missing"]);
        }
    }
}
