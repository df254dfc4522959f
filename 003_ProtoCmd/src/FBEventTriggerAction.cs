using UnityEngine;

/// <summary>
/// Runs the actions of a dungeon event that passed its judge: each action id of the event is looked up in
/// DictMgr.m_mapEventAction (the EventAction table) and run on its target (the trigger's resource, the
/// trigger, or the event's scene object). Actions run when the event fires.
/// </summary>
public class FBEventTriggerAction
{
    private static FBEventTriggerAction s_Instance;

    public static FBEventTriggerAction Instance()
    {
        if (s_Instance == null)
        {
            s_Instance = new FBEventTriggerAction();
        }
        return s_Instance;
    }

    public void Action(FBEventData data, EventTriggerParam param)
    {
        foreach (int actionId in data.m_listActionList)
        {
            FBEventAction action;
            if (!DictMgr.GetInstance().m_mapEventAction.TryGetValue(actionId, out action))
            {
                Debug.LogError("EventAction not found: " + actionId);
                continue;
            }
            RunAction(action, GetTarget(action, data, param), param);
        }
    }

    private object GetTarget(FBEventAction action, FBEventData data, EventTriggerParam param)
    {
        switch (action.enum_obj)
        {
            case OPTIONSOBJ.FB_TARGET_RESOURCE:
                return param.resource;
            case OPTIONSOBJ.FB_TARGET_TRIGGER:
                return param.trigger;
            case OPTIONSOBJ.FB_TARGET_SCRIPT:
                return FbEventObjMgr.GetInstance().GetObjById(data.m_eventObjId);
        }
        return null;
    }

    /// <summary>
    /// Message, sound, hiding the trigger and removing an air wall run here; the other action types
    /// (story, skill, effect, buff, monster, move) are logged and not run.
    /// </summary>
    private void RunAction(FBEventAction action, object target, EventTriggerParam param)
    {
        GameObject goTarget = target as GameObject;
        switch (action.enum_actionType)
        {
            case ACTIONTYPE.发送消息:
                EventsMgr.GetInstance().TriigerEvent(action.actionParam, param);
                break;
            case ACTIONTYPE.播放音效:
                AudioManager.PlayAudioByKey(action.actionParam);
                break;
            case ACTIONTYPE.隐藏触发者:
                GameObject goTrigger = param.trigger as GameObject;
                if (goTrigger != null)
                {
                    goTrigger.SetActive(false);
                }
                break;
            case ACTIONTYPE.删除空气墙:
                if (goTarget != null)
                {
                    Object.Destroy(goTarget);
                }
                break;
            default:
                Debug.LogWarning("EventAction " + action.m_iEventID + " (" + action.enum_actionType + ") is not run");
                break;
        }
    }
}
