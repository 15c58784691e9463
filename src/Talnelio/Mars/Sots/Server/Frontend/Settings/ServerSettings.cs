using System;
using Nini.Ini;
using System.Collections.Generic;

namespace Talnelio.Mars.Sots.Server.Frontend.Settings
{
	/// <summary>
	/// A collection of game configuration objects.
	/// </summary>
	class GameSettings
	{
		/// <summary>
		/// Read contents of a Nini doc into this collection.
		/// </summary>
		/// <param name="doc"></param>
		public void ReadIni(IniDocument doc)
		{
			// Reset state.
			currentGameConfiguration = null;
			gameConfigurations.Clear();

			// Get a list of the game configurations, the section names, not including the server name.
			List<IniSection> gameConfigurationSections = new List<IniSection>();
			for (int i = 0; i < doc.Sections.Count; ++i)
			{
				IniSection section = doc.Sections[i];
				// Every section other than "Server", matched in any case, is taken as a game
				// setup, so any extra section in the file also becomes a game.
				if (section.Name.Equals("Server", StringComparison.OrdinalIgnoreCase) == false)
				{
					gameConfigurationSections.Add(section);
				}
			}

			// Load the games from the document.
			for (int i = 0; i < gameConfigurationSections.Count; ++i)
			{
				// Create the game configuration object and track it.
				GameConfiguration game = NewGameConfiguration(gameConfigurationSections[i]);
				// The name must be set before ReadIni, which throws without it and uses it as the
				// key of the section to read.
				game.GameName = gameConfigurationSections[i].Name;
				game.ReadIni(doc);
				gameConfigurations.Add(game);
			}

			// Set the current game.
			currentGameConfiguration = gameConfigurations[doc.GetValue("Server", "GameName", string.Empty)];
		}

		/// <summary>
		/// Write the contents of this collection into a Nini doc.
		/// </summary>
		/// <param name="doc"></param>
		public void WriteIni(IniDocument doc)
		{
			// Write the current game to the document.
			if (currentGameConfiguration != null)
			{
				// With no current game this key is left as it is, so any GameName already in the
				// document stays unchanged.
				doc.SetValue("Server", "GameName", currentGameConfiguration.GameName);
			}

			// Write the games to the document.
			foreach (GameConfiguration game in gameConfigurations)
			{
				// Each game adds its own section named after its GameName, so two games with the
				// same name target the same section name.
				game.WriteIni(doc);
			}
		}

		/// <summary>
		/// Gets the collection of games.
		/// </summary>
		public GameConfigurationCollection GameConfigurations
		{
			get
			{
				return this.gameConfigurations;
			}
		}

		/// <summary>
		/// Gets or sets the current game.
		/// </summary>
		public GameConfiguration CurrentGameConfiguration
		{
			get
			{
				return this.currentGameConfiguration;
			}
			set
			{
				SetCurrentGameConfiguration(value);
			}
		}

		/// <summary>
		/// Sets the game.
		/// </summary>
		/// <param name="value"></param>
		private void SetCurrentGameConfiguration(GameConfiguration value)
		{
			// If the game changes then set the new value, otherwise nothing to do.
			if (Object.ReferenceEquals(this.currentGameConfiguration, value) == false)
			{
				// Confirm ownership.
				if (this.gameConfigurations.Contains(value) == false)
				{
					// Only a game already in this collection may become current; assigning the
					// reference that is already current, null included, returns before this check.
					throw new ArgumentException("Supplied CurrentGameConfiguration does not belong to this object.");
				}

				// Set the game.
				this.currentGameConfiguration = value;
			}
		}

		/// <summary>
		/// Creates a new game configuration object.
		/// </summary>
		/// <param name="gameSection"></param>
		/// <returns></returns>
		private static GameConfiguration NewGameConfiguration(IniSection gameSection)
		{
			// Peek to see if ScenarioKeyFile is defined.
			if (gameSection.Contains("ScenarioKeyFile"))
			{
				// Create the object.
				return new ScenarioGameConfiguration();
			}

			// Peek to see if SaveGameFile is defined.
			if (gameSection.Contains("SavedGameFile"))
			{
				// Create the object.
				return new ResumeGameConfiguration();
			}

			// Create the object.
			return new CustomGameConfiguration();
		}

		/// <summary>
		/// Collection of game configurations.
		/// </summary>
		private GameConfigurationCollection gameConfigurations = new GameConfigurationCollection();

		/// <summary>
		/// The game currently being hosted or being configured.
		/// </summary>
		private GameConfiguration currentGameConfiguration;

		public GameSettings()
		{
			// Keeps CurrentGameConfiguration from pointing at a game that has left the collection.
			this.gameConfigurations.ItemRemoved += new GameConfigurationRemovedEventHandler(gameConfigurations_ItemRemoved);
		}

		void gameConfigurations_ItemRemoved(object sender, GameConfiguration value)
		{
			// If the game being removed is the current game then reset to no game selected.
			if (Object.ReferenceEquals(value, this.currentGameConfiguration))
			{
				this.currentGameConfiguration = null;
			}
		}
	}

	/// <summary>
	/// System settings for hosting a LaunchPad service.
	/// </summary>
	class ServerSettings
	{
		public HostParameters HostParameters
		{
			get
			{
				return this.hostParameters;
			}
		}

		public GameSettings GameSettings
		{
			get
			{
				return this.gameSettings;
			}
		}

		/// <summary>
		/// Read contents of a Nini doc into this object.
		/// </summary>
		/// <param name="doc"></param>
		public void ReadIni(IniDocument doc)
		{
			// Host values and the current game name both live in the "Server" section; games come
			// from every other section.
			this.hostParameters.ReadIni(doc);
			this.gameSettings.ReadIni(doc);
		}

		/// <summary>
		/// Write the contents of this object into a Nini doc.
		/// </summary>
		/// <param name="doc"></param>
		public void WriteIni(IniDocument doc)
		{
			// Both writers set keys in the "Server" section, and each game then adds its own
			// section.
			this.hostParameters.WriteIni(doc);
			this.gameSettings.WriteIni(doc);
		}

		/// <summary>
		/// Host network parameters.
		/// </summary>
		private HostParameters hostParameters = new HostParameters();

		/// <summary>
		/// Game settings.
		/// </summary>
		private GameSettings gameSettings = new GameSettings();
	}

	/// <summary>
	/// Host network parameters.
	/// </summary>
	class HostParameters
	{
		/// <summary>
		/// Read contents of a Nini doc into this object.
		/// </summary>
		/// <param name="doc"></param>
		public void ReadIni(IniDocument doc)
		{
			// Get values from ini.
			this.lan = Convert.ToBoolean(doc.GetValue("Server", "LanOnly", "False"));
			// Convert.ToUInt16 throws FormatException for non-numeric text and OverflowException
			// outside 0 to 65535; the default matches the field initializer.
			this.portNumber = Convert.ToUInt16(doc.GetValue("Server", "Port", "3369"));
			// A missing key gives "LaunchPad", as a fresh object that has not been read holds.
			this.hostName = doc.GetValue("Server", "HostName", "LaunchPad");
			// Convert.ToBoolean accepts "True" or "False" in any case and throws FormatException
			// on other text; bool.ToString on write gives the same words, so the flags round-trip.
			this.enablePlayerPasswords = Convert.ToBoolean(doc.GetValue("Server", "EnablePlayerPasswords", "False"));
			this.lobbyPassword = doc.GetValue("Server", "LobbyPassword", string.Empty);
		}

		/// <summary>
		/// Write the contents of this object into a Nini doc.
		/// </summary>
		/// <param name="doc"></param>
		public void WriteIni(IniDocument doc)
		{
			// Add value to ini.
			doc.SetValue("Server", "LanOnly", this.lan.ToString());
			// Writes the decimal form that ReadIni parses back with Convert.ToUInt16.
			doc.SetValue("Server", "Port", this.portNumber.ToString());
			doc.SetValue("Server", "HostName", this.hostName);
			doc.SetValue("Server", "EnablePlayerPasswords", this.enablePlayerPasswords.ToString());
			doc.SetValue("Server", "LobbyPassword", this.lobbyPassword);
		}


		/// <summary>
		/// Gets or sets whether this host is a Lan game or private game.
		/// </summary>
		public bool Lan
		{
			get
			{
				return this.lan;
			}
			set
			{
				this.lan = value;
			}
		}

		/// <summary>
		/// Gets or sets whether player passwords are required.
		/// </summary>
		public bool EnablePlayerPasswords
		{
			get
			{
				return this.enablePlayerPasswords;
			}
			set
			{
				this.enablePlayerPasswords = value;
			}
		}

		/// <summary>
		/// IP Port the game server list are running at.
		/// </summary>
		public ushort PortNumber
		{
			get
			{
				return this.portNumber;
			}
			set
			{
				this.portNumber = value;
			}
		}

		/// <summary>
		/// Gets or sets the host name of the lobby or server.
		/// </summary>
		public string HostName
		{
			get
			{
				return this.hostName;
			}
			set
			{
				this.hostName = value;
			}
		}

		/// <summary>
		/// Gets or sets the password to connect to the lobby or server.
		/// </summary>
		/// <remarks>This password is not encrypted, and does not correspond to
		/// player passwords.</remarks>
		public string LobbyPassword
		{
			get
			{
				return this.lobbyPassword;
			}
			set
			{
				this.lobbyPassword = value;
			}
		}

		/// <summary>
		/// The IP Port for sending commands over sockets.
		/// </summary>
		private ushort portNumber = 3369;
		/// <summary>
		/// Name used by the directory listing service. Not the player name.
		/// </summary>
		private string hostName = "LaunchPad";
		private string lobbyPassword = String.Empty;
		/// <summary>
		/// Both flags start false, matching the "False" defaults used by ReadIni.
		/// </summary>
		private bool lan;
		private bool enablePlayerPasswords;
	}

}
