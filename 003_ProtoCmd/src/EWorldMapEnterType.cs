/// <summary>
/// Why the world map is opened: for a task's copy, for a daily task, or to find a material's level.
/// </summary>
public enum EWorldMapEnterType
{
    EN_ENTER_TYPE_TASK,
    EN_ENTER_TYPE_DAILY_TASK,
    EN_ENTER_TYPE_MATERIAL,
}
