/// <summary>
/// A dungeon event's judge target (FBJudege.m_target, FBEventAction's target), cast from its number in the event tables; no member is named in the files.
/// </summary>
public enum OPTIONSOBJ
{
}
