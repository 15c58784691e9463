namespace Talnelio.Mars.Sots.Server.Frontend.Settings
{
    /// <summary>
    /// How players may side with each other. The INI stores it as the EnableAlliances and
    /// EnableTeams flags.
    /// </summary>
    enum AllianceRules
    {
        Alliances,
        Individuals,
        Teams
    }
}
