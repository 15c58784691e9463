namespace Talnelio.Mars.Sots.Server.Frontend.Settings
{
    /// <summary>
    /// The playable species. The INI lists the allowed ones by these names.
    /// </summary>
    enum Species
    {
        Human,
        Hiver,
        Liir,
        Morrigi,
        Tarka,
        Zuul
    }
}
