/*
 * Extends the base game configuration with custom-galaxy settings: allowed species, player and
 * system counts, map layout, and starting resources. ReadIni and WriteIni let the base class
 * handle its part first. They then read or write the section named by GameName, using the same key
 * names in both directions. Each numeric value is parsed with Convert.ToInt32 and falls back to a
 * fixed default when its key is absent. Clone builds a new instance and fills it through CopyFrom,
 * which copies every setting from the source.
 */
using System;
using System.Windows.Forms;
using Nini.Ini;
using Talnelio.Sots.GameStates;

namespace Talnelio.Mars.Sots.Server.Frontend.Settings
{
    class CustomGameConfiguration : GameConfiguration
    {
        /// <summary>
        /// Offset between the stored separation and the INI SystemDist value. A file value of 0
        /// maps to a separation of 7, and a separation of 9 is written back as 2.
        /// </summary>
        private const int separationMedian = 7;

        /// <summary>
        /// Created once in the constructor and never replaced. CopyFrom copies species into this
        /// set instead of swapping the reference.
        /// </summary>
        SpeciesSet allowedSpecies;
        int numPlayers = 4;
        int numSystems = 100;
        int separation = separationMedian;
        int sizeModifier;
        int resourceModifier;
        int incomeRate = 100;
        int researchRate = 100;
        string mapShape = "Sphere";
        string customMapFileName = string.Empty;
        int initialSavings = 50000;
        int initialColonies = 1;
        int initialTechs = 0;

        public CustomGameConfiguration()
            : base()
        {
            // The set is filled before any INI is read, so a new instance starts from Fill's
            // contents.
            allowedSpecies = new SpeciesSet();
            allowedSpecies.Fill();
        }

        public override void ReadIni(IniDocument doc)
        {
            base.ReadIni(doc);
            IniSection customSection = doc.Sections[GameName];

            // When the key is missing, the default is the INI form of SpeciesSet.Filled, and the
            // set is copied from that text.
            AllowedSpecies.CopyFromIniValue(customSection.GetValue("AvailableSpecies", SpeciesSet.Filled.ToIniValue()));

            // Convert.ToInt32 throws FormatException for text that is not a number and
            // OverflowException for values outside the int range. A key present with an empty
            // value gets no default, because GetValue substitutes only for a missing key.
            numPlayers = Convert.ToInt32(customSection.GetValue("MaxPlayers", "4"));
            numSystems = Convert.ToInt32(customSection.GetValue("NumSystems", "100"));
            // The file stores separation relative to the median; adding separationMedian makes it
            // absolute. For example, -2 in the file gives 5.
            separation = Convert.ToInt32(customSection.GetValue("SystemDist", "0")) + separationMedian;
            sizeModifier = Convert.ToInt32(customSection.GetValue("SystemSize", "0"));
            resourceModifier = Convert.ToInt32(customSection.GetValue("SystemRes", "0"));
            incomeRate = Convert.ToInt32(customSection.GetValue("IncomeMod", "100"));
            researchRate = Convert.ToInt32(customSection.GetValue("ResearchMod", "100"));
            mapShape = customSection.GetValue("MapShape", "Sphere");
            // The default is an empty file name, which stays in place when there is no MapFile
            // key.
            customMapFileName = customSection.GetValue("MapFile", String.Empty);
            initialSavings = Convert.ToInt32(customSection.GetValue("InitialSavings", "50000"));
            initialColonies = Convert.ToInt32(customSection.GetValue("InitialColonies", "1"));
            initialTechs = Convert.ToInt32(customSection.GetValue("InitialTechs", "0"));
        }

        public override void WriteIni(IniDocument doc)
        {
            base.WriteIni(doc);
            IniSection customSection = doc.Sections[GameName];

            // Each two-argument Set passes a null comment, so any comment already stored on these
            // keys is cleared on write.
            customSection.Set("AvailableSpecies", AllowedSpecies.ToIniValue());
            customSection.Set("MaxPlayers", numPlayers.ToString());
            customSection.Set("NumSystems", numSystems.ToString());
            // Converts back to the relative form ReadIni expects, so reading then writing leaves
            // SystemDist unchanged.
            customSection.Set("SystemDist", (separation - separationMedian).ToString());
            customSection.Set("SystemSize", sizeModifier.ToString());
            customSection.Set("SystemRes", resourceModifier.ToString());
            customSection.Set("IncomeMod", incomeRate.ToString());
            customSection.Set("ResearchMod", researchRate.ToString());
            customSection.Set("MapShape", mapShape);
            customSection.Set("MapFile", customMapFileName);
            customSection.Set("InitialSavings", initialSavings.ToString());
            customSection.Set("InitialColonies", initialColonies.ToString());
            customSection.Set("InitialTechs", initialTechs.ToString());
        }

        public SpeciesSet AllowedSpecies
        {
            get
            {
                return allowedSpecies;
            }
        }

        public int NumPlayers
        {
            get
            {
                return numPlayers;
            }
            set
            {
                numPlayers = value;
            }
        }

        public int NumSystems
        {
            get
            {
                return numSystems;
            }
            set
            {
                numSystems = value;
            }
        }

        /// <summary>
        /// This is the absolute value; the INI SystemDist value is this minus separationMedian.
        /// </summary>
        public int SystemSeparation
        {
            get
            {
                return separation;
            }
            set
            {
                separation = value;
            }
        }

        public int SystemSizeModifier
        {
            get
            {
                return sizeModifier;
            }
            set
            {
                sizeModifier = value;
            }
        }

        public int SystemResourceModifier
        {
            get
            {
                return resourceModifier;
            }
            set
            {
                resourceModifier = value;
            }
        }

        public int PlayerIncomeRate
        {
            get
            {
                return incomeRate;
            }
            set
            {
                incomeRate = value;
            }
        }

        public int PlayerResearchRate
        {
            get
            {
                return researchRate;
            }
            set
            {
                researchRate = value;
            }
        }

        public string MapShape
        {
            get
            {
                return mapShape;
            }
            set
            {
                mapShape = value;
            }
        }

        public string CustomMapFileName
        {
            get
            {
                return customMapFileName;
            }
            set
            {
                customMapFileName = value;
            }
        }

        public int InitialSavings
        {
            get
            {
                return initialSavings;
            }
            set
            {
                initialSavings = value;
            }
        }

        public int InitialColonies
        {
            get
            {
                return initialColonies;
            }
            set
            {
                initialColonies = value;
            }
        }

        public int InitialTechs
        {
            get
            {
                return initialTechs;
            }
            set
            {
                initialTechs = value;
            }
        }

        

        /// <summary>
        /// Copies base-class state first, then every custom setting, assigning each through its
        /// property.
        /// </summary>
        public override void CopyFrom(GameConfiguration baseValue)
        {
            base.CopyFrom(baseValue);

            // Precondition: baseValue must be a CustomGameConfiguration. For any other type, as
            // gives null and the dereference below throws NullReferenceException.
            CustomGameConfiguration other = baseValue as CustomGameConfiguration;

            // Don't assign AllowedSpecies, since it's a reference assignment.
            // CopyFrom does the thing we want - copies the values.
            this.AllowedSpecies.CopyFrom(other.AllowedSpecies);
            this.NumPlayers = other.NumPlayers;
            this.NumSystems = other.NumSystems;
            this.SystemSeparation = other.SystemSeparation;
            this.SystemSizeModifier = other.SystemSizeModifier;
            this.SystemResourceModifier = other.SystemResourceModifier;
            this.PlayerIncomeRate = other.PlayerIncomeRate;
            this.PlayerResearchRate = other.PlayerResearchRate;
            this.MapShape = other.MapShape;
            this.CustomMapFileName = other.CustomMapFileName;
            this.InitialSavings = other.InitialSavings;
            this.InitialColonies = other.InitialColonies;
            this.InitialTechs = other.InitialTechs;
        }

        public override object Clone()
        {
            // The new instance starts with defaults and a filled species set; CopyFrom then
            // overwrites all of it from this instance.
            CustomGameConfiguration clone = new CustomGameConfiguration();
            clone.CopyFrom(this);
            return clone;
        }
    }
}
