namespace LanvoNix.View.A2700.Hull.Setup
{
    /// <summary>
    /// The board a Hull setup view's calls are made for; handed to WatchableHandler.From as the
    /// calls' user state.
    /// </summary>
    public enum BoardType
    {
        LMain,
    }
}
