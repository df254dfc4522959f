/// <summary>
/// Names of the game events (EventsMgr) raised when the bag changes or the player gives a command. The
/// readouts that listen write the same names in their event lists ("UPDATE_BACKPACK;REMOVE_BAGINFO").
/// </summary>
public static class EventsDefine
{
    public const string UPDATE_BACKPACK = "UPDATE_BACKPACK";
    public const string REMOVE_BAGINFO = "REMOVE_BAGINFO";
    public const string CHANGE_EQUIP_OVER = "CHANGE_EQUIP_OVER";
    public const string PLAYER_GET_COMMAND = "PLAYER_GET_COMMAND";
    public const string UPDATE_SERIESLOGIN = "UPDATE_SERIESLOGIN";
}
