/// <summary>
/// Lists top-level game states, with MENU as the zero value.
/// </summary>
public enum GameState
{
    MENU,
    GAME,
    PAUSE,
    MINE_MADNESS
}
