/// <summary>
/// A dungeon event's judge target (FBJudege.m_target, FBEventAction's target), cast from its number in the event tables; 1 the event's resource, 2 its trigger, 3 the scene object registered under the event's object id.
/// </summary>
public enum OPTIONSOBJ
{
    FB_TARGET_RESOURCE = 1,
    FB_TARGET_TRIGGER = 2,
    FB_TARGET_SCRIPT = 3,
}
