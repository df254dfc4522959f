/// <summary>
/// What the NPC dialog window shows: an NPC's chat lines or a task's dialog.
/// </summary>
public enum DialogType
{
    chatDialog,
    taskDialog,
}
