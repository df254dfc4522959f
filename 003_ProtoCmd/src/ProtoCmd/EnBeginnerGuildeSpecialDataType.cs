namespace ProtoCmd
{
    /// <summary>
    /// The special call a guide step makes when it starts or ends (the guide table's special call
    /// columns; 0 makes none): pause or resume the game, play a function-opening, load the scene
    /// of the quest's copy, scroll the main city's menu.
    /// </summary>
    public enum EnBeginnerGuildeSpecialDataType
    {
        NONE = 0,
        GAME_STOP = 1,
        GAME_START = 2,
        OPEN_FUNC_GUILD = 3,
        LOAD_PASS_SCENE = 4,
        JUMP_SCROLL = 5,
    }
}
