/// <summary>The mode numbers that Form1.MenuSet switches on.</summary>
public static class MONOGRAPH_CONFIG
{
    public const int MODE_DEMO = 1;
    public const int MODE_ROBOTDESIGN = 3;
    public const int MODE_STAGEDESIGN = 4;
    public const int MODE_BATTLE = 201;
    public const int MODE_BATTLE_RUN = 202;
    /// <summary>
    /// A battle round that ends before the last round switches here, and GameMode then counts up
    /// the round.
    /// </summary>
    public const int MODE_BATTLE_NEXT = 2021;
    public const int MODE_BATTLE_WIN = 204;
    /// <summary>
    /// A dash that passes its stage time limit also returns here.
    /// </summary>
    public const int MODE_GAMEDASH = 301;
    public const int MODE_DASH_RUN = 302;
    public const int MODE_DASH_GOAL = 304;
}
