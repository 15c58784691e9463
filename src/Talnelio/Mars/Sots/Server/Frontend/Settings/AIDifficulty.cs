namespace Talnelio.Mars.Sots.Server.Frontend.Settings
{
    /// <summary>
    /// AI team difficulty. The INI stores it as AI_EASY, AI_NORMAL or AI_DIFFICULT.
    /// </summary>
    enum AIDifficulty
    {
        Easy,
        Normal,
        Difficult
    }
}
