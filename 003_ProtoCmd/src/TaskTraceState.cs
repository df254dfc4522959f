/// <summary>
/// What the quest tracker has to show, from the quests held (TaskDataMgr.TraceNewMission): a
/// quest to submit outranks one in progress, which outranks one that can only be accepted.
/// </summary>
public enum TaskTraceState
{
    TraceState_None,
    TraceState_HaveCanSubmit,
    TraceState_NoSubmitHaveDoing,
    TraceState_NoSubmitAndDoing,
}
