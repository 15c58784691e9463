using System;
using Nini.Ini;

namespace Talnelio.Mars.Sots.Server.Frontend.Settings
{
	/// <summary>
	/// Game configurations.
	/// </summary>
	abstract class GameConfiguration : ICloneable
	{
		/// <summary>
		/// Clone this object.
		/// </summary>
		/// <returns>A clone of this configuration.</returns>
		public abstract object Clone();

		/// <summary>
		/// Read contents of a Nini doc into this object.
		/// </summary>
		/// <param name="doc"></param>
		public virtual void ReadIni(IniDocument doc)
		{
			// If there is no game name then we cannot find our key names.
			if (this.gameName == null)
			{
				throw new ArgumentNullException("GameName must be set before calling ReadIni because this also doubles as the configuration key name.");
			}

			// Get the game section.
			IniSection gameSection = doc.Sections[this.gameName];

			this.allianceRules = ReadIniCompositeAllianceRules(gameSection);
			// Missing keys fall back to the same values as the field initializers, so an empty
			// section reads the same as a new object. Convert.ToInt32 throws FormatException on
			// non-numeric text and OverflowException outside the int range.
			this.randomEncounterOdds = Convert.ToInt32(gameSection.GetValue("RandomEncOdds", "100"));
			this.aiDifficulty = ReadIniAIDifficulty(gameSection);
			// CombatTime is in seconds, so the default 240 is four minutes.
			this.combatTime = Convert.ToInt32(gameSection.GetValue("CombatTime", "240"));
			this.turnTime = Convert.ToInt32(gameSection.GetValue("TurnTime", "0"));
			this.queryBaseTime = Convert.ToInt32(gameSection.GetValue("QueryTimeBase", "0"));
			this.queryExtraTimePerEncounter = Convert.ToInt32(gameSection.GetValue("QueryTimeExtra", "10"));
		}

		/// <summary>
		/// Write the contents of this object into a Nini doc.
		/// </summary>
		/// <param name="doc"></param>
		public virtual void WriteIni(IniDocument doc)
		{
			// Create a new section and add it to the document. The game
			// configuration section is always recreated and replaces any
			// sections existing on load, so nothing needs to be cleaned up.
			IniSection gameSection = new IniSection(this.gameName);
			doc.Sections.Add(gameSection);

			// Alliance rules are stored as two flags; the writer sets at most one of them to
			// "True".
			WriteIniCompositeAllianceRules(gameSection, this.allianceRules);
			gameSection.Set("RandomEncOdds", this.randomEncounterOdds.ToString());
			WriteIniAIDifficulty(gameSection, this.aiDifficulty);
			gameSection.Set("CombatTime", this.combatTime.ToString());
			gameSection.Set("TurnTime", this.turnTime.ToString());
			gameSection.Set("QueryTimeBase", this.queryBaseTime.ToString());
			gameSection.Set("QueryTimeExtra", this.queryExtraTimePerEncounter.ToString());
		}


		#region Type Conversions
		private static void WriteIniCompositeAllianceRules(IniSection section, AllianceRules value)
		{
			switch (value)
			{
				case AllianceRules.Alliances:
					section.Set("EnableAlliances", "True");
					section.Set("EnableTeams", "False");
					break;
				case AllianceRules.Individuals:
					section.Set("EnableAlliances", "False");
					section.Set("EnableTeams", "False");
					break;
				case AllianceRules.Teams:
					section.Set("EnableAlliances", "False");
					section.Set("EnableTeams", "True");
					break;
				default:
					// Only the three named values can be written; any other AllianceRules value,
					// such as one cast from an int, throws after the section has already been
					// added to the document.
					throw new ArgumentException();
			}
		}

		private static AllianceRules ReadIniCompositeAllianceRules(IniSection section)
		{
			// EnableAlliances is checked first and defaults to "True", so a section with neither
			// key reads as Alliances, and EnableTeams only counts when EnableAlliances is "False".
			bool alliances = Convert.ToBoolean(section.GetValue("EnableAlliances", "True"));
			if (alliances)
			{
				return AllianceRules.Alliances;
			}
			bool teams = Convert.ToBoolean(section.GetValue("EnableTeams", "False"));
			if (teams)
			{
				return AllianceRules.Teams;
			}
			return AllianceRules.Individuals;
		}

		private static void WriteIniAIDifficulty(IniSection section, AIDifficulty value)
		{
			switch (value)
			{
				case AIDifficulty.Easy:
					section.Set("AIDifficulty", "AI_EASY");
					break;
				case AIDifficulty.Normal:
					section.Set("AIDifficulty", "AI_NORMAL");
					break;
				case AIDifficulty.Difficult:
					section.Set("AIDifficulty", "AI_DIFFICULT");
					break;
				default:
					// Any value outside the three cases throws here, after the alliance and odds
					// keys are already set in the section.
					throw new ArgumentException();
			}
		}

		private static AIDifficulty ReadIniAIDifficulty(IniSection section)
		{
			// Names match in any case, and a missing or unrecognised value reads as Normal rather
			// than failing; the writer always emits upper case.
			string aiDifficulty = section.GetValue("AIDifficulty", "AI_NORMAL");
			if (aiDifficulty.Equals("AI_EASY", StringComparison.OrdinalIgnoreCase))
			{
				return AIDifficulty.Easy;
			}
			if (aiDifficulty.Equals("AI_NORMAL", StringComparison.OrdinalIgnoreCase))
			{
				return AIDifficulty.Normal;
			}
			if (aiDifficulty.Equals("AI_DIFFICULT", StringComparison.OrdinalIgnoreCase))
			{
				return AIDifficulty.Difficult;
			}
			return AIDifficulty.Normal;
		}
		#endregion

		/// <summary>
		/// Gets or sets the game's name.
		/// </summary>
		/// <remarks>This doubles as the game's list box item in the list display, so it's relationship
		/// with the key name is a little more complicated than that of other game parameters.
		/// </remarks>
		public string GameName
		{
			get
			{
				return this.gameName;
			}
			set
			{
				// Renaming changes the section that ReadIni reads and WriteIni adds; WriteIni does
				// not remove a section under the old name.
				this.gameName = value;
			}
		}

		/// <summary>
		/// Gets or sets the alliance rules.
		/// </summary>
		public AllianceRules AllianceRules
		{
			get
			{
				return this.allianceRules;
			}
			set
			{
				this.allianceRules = value;
			}
		}

		/// <summary>
		/// Gets or sets the random encounter odds.
		/// </summary>
		public int RandomEncounterOdds
		{
			get
			{
				return this.randomEncounterOdds;
			}
			set
			{
				this.randomEncounterOdds = value;
			}
		}

		/// <summary>
		/// Gets or sets the AI team difficulty level.
		/// </summary>
		public AIDifficulty AIDifficulty
		{
			get
			{
				return this.aiDifficulty;
			}
			set
			{
				this.aiDifficulty = value;
			}
		}

		/// <summary>
		/// Gets or sets the combat duration in seconds.
		/// </summary>
		public int CombatTime
		{
			get
			{
				return this.combatTime;
			}
			set
			{
				this.combatTime = value;
			}
		}

		/// <summary>
		/// Gets or sets the time each turn will take.
		/// </summary>
		public int TurnTime
		{
			get
			{
				return this.turnTime;
			}
			set
			{
				this.turnTime = value;
			}
		}

		/// <summary>
		/// Gets or sets the base time an empire has to query combat models.
		/// </summary>
		public int CombatQueryBaseTime
		{
			get
			{
				return this.queryBaseTime;
			}
			set
			{
				this.queryBaseTime = value;
			}
		}

		/// <summary>
		/// Gets or sets the extra time per combat encounter.
		/// </summary>
		public int CombatQueryExtraTimePerEncounter
		{
			get
			{
				return this.queryExtraTimePerEncounter;
			}
			set
			{
				this.queryExtraTimePerEncounter = value;
			}
		}

		/// <summary>
		/// Override for ToString() to return the game name for display in the host list.
		/// </summary>
		/// <returns>The game name.</returns>
		public override string ToString()
		{
			// Returns null until GameName is assigned.
			return this.gameName;
		}

		/// <summary>
		/// Copy the settings from the supplied game configuration object.
		/// </summary>
		/// <param name="value">Game configuration object to copy.</param>
		public virtual void CopyFrom(GameConfiguration value)
		{
			// GameName is copied too, so after CopyFrom both objects write to a section of the
			// same name.
			GameName = value.GameName;
			this.AllianceRules = value.AllianceRules;
			RandomEncounterOdds = value.RandomEncounterOdds;
			this.AIDifficulty = value.AIDifficulty;
			CombatTime = value.CombatTime;
			TurnTime = value.TurnTime;
			CombatQueryBaseTime = value.CombatQueryBaseTime;
			CombatQueryExtraTimePerEncounter = value.CombatQueryExtraTimePerEncounter;
		}

		/// <summary>
		/// Default alliance rules.
		/// </summary>
		private AllianceRules allianceRules = AllianceRules.Alliances;
		/// <summary>
		/// Default random encounter odds.
		/// </summary>
		private int randomEncounterOdds = 100;
		/// <summary>
		/// Default AI difficulty.
		/// </summary>
		private AIDifficulty aiDifficulty = AIDifficulty.Normal;
		/// <summary>
		/// Default combat time.
		/// </summary>
		private int combatTime = 240;
		/// <summary>
		/// Extra combat query time for each encounter.
		/// </summary>
		private int queryExtraTimePerEncounter = 10;
		/// <summary>
		/// Both default to 0, matching the "0" defaults in ReadIni.
		/// </summary>
		private int turnTime;
		private int queryBaseTime;
		/// <summary>
		/// Null until set; ReadIni throws ArgumentNullException while it is null.
		/// </summary>
		private string gameName;
	}

}
