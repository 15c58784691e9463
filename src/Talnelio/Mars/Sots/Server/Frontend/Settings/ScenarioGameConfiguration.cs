/*
 * Extends the base game configuration with one setting, the scenario script path. The path is
 * stored under ScenarioKeyFile in the section named by GameName. ReadIni and WriteIni defer to the
 * base class first. Clone makes a new instance and copies this one into it through CopyFrom.
 */
using Nini.Ini;

namespace Talnelio.Mars.Sots.Server.Frontend.Settings
{
    class ScenarioGameConfiguration : GameConfiguration
    {
        /// <summary>
        /// Relative path with a backslash separator. ReadIni uses the same text as its default when
        /// the key is absent.
        /// </summary>
        string scenarioScriptFileName = @"Scenarios\HolyLands.txt";

        public override void ReadIni(IniDocument doc)
        {
            base.ReadIni(doc);
            IniSection scenarioSection = doc.Sections[GameName];

            scenarioScriptFileName = scenarioSection.GetValue("ScenarioKeyFile", @"Scenarios\HolyLands.txt");
        }

        public override void WriteIni(IniDocument doc)
        {
            base.WriteIni(doc);
            IniSection scenarioSection = doc.Sections[GameName];

            // Set is called without a comment, so any comment already stored on this key is
            // cleared.
            scenarioSection.Set("ScenarioKeyFile", this.scenarioScriptFileName);
        }

        public string ScenarioScriptFileName
        {
            get
            {
                return scenarioScriptFileName;
            }
            set
            {
                scenarioScriptFileName = value;
            }
        }

        public override void CopyFrom(GameConfiguration baseValue)
        {
            base.CopyFrom(baseValue);

            // Requires a ScenarioGameConfiguration argument; any other type gives null, and the
            // next line throws NullReferenceException.
            ScenarioGameConfiguration other = baseValue as ScenarioGameConfiguration;

            this.scenarioScriptFileName = other.ScenarioScriptFileName;

        }

        public override object Clone()
        {
            ScenarioGameConfiguration clone = new ScenarioGameConfiguration();
            clone.CopyFrom(this);
            return clone;
        }
    }
}
