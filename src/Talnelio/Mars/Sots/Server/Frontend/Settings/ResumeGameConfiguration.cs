/*
 * Holds a game configuration that resumes a saved game, adding one saved-game file name to the
 * base settings. ReadIni and WriteIni let the base class handle its part first, then read or write
 * the SavedGameFile key in the section named after the game. CopyFrom and Clone carry the file
 * name the same way.
 */
using Nini.Ini;

namespace Talnelio.Mars.Sots.Server.Frontend.Settings
{
    class ResumeGameConfiguration : GameConfiguration
    {
        /// <summary>
        /// Starts as empty rather than null, so a configuration that never had a file set still
        /// writes the key, with an empty value.
        /// </summary>
        string savedGameFileName = string.Empty;

        public override void ReadIni(IniDocument doc)
        {
            base.ReadIni(doc);
            IniSection resumeSection = doc.Sections[GameName];

            // An absent key falls back to the empty string here as well.
            savedGameFileName = resumeSection.GetValue("SavedGameFile", string.Empty);
        }

        /// <summary>
        /// The key is written even when empty, since its presence marks the section as a resumed
        /// game when it is read back.
        /// </summary>
        public override void WriteIni(IniDocument doc)
        {
            base.WriteIni(doc);
            IniSection resumeSection = doc.Sections[GameName];

            resumeSection.Set("SavedGameFile", this.savedGameFileName);
        }

        public string SavedGameFileName
        {
            get
            {
                return savedGameFileName;
            }
            set
            {
                savedGameFileName = value;
            }
        }

        public override void CopyFrom(GameConfiguration baseValue)
        {
            base.CopyFrom(baseValue);

            ResumeGameConfiguration other = baseValue as ResumeGameConfiguration;

            this.savedGameFileName = other.SavedGameFileName;
        }

        public override object Clone()
        {
            // Clone reuses CopyFrom on a fresh object, so the base fields and the file name are
            // copied by one path.
            ResumeGameConfiguration clone = new ResumeGameConfiguration();
            clone.CopyFrom(this);
            return clone;
        }
    }
}
