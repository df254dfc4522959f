/*
 * Binds one FBEventData to the event named by its m_strTriggerEvent, which EventsMgr delivers. On
 * each firing, the parameter goes to EventJudgeMgr, and when it passes, FBEventTriggerAction runs
 * the event. The trigger detaches itself after m_iCount passing firings.
 */
using UnityEngine;
using ProtoCmd;
using CampDefine;

public class EventTriggerParam
{
    public object resource;
    public object trigger;
    public System.Object other;
    public EventTriggerParam(object res, object tri, object other = null)
    {
        resource = res;
        trigger = tri;
        this.other = other;
    }
}

public class FBEventTrigger {
    private FBEventData m_data;
    private int m_iTriggerCount;
    public FBEventTrigger(FBEventData data)
    {
        m_data = data;
        EventsMgr.GetInstance().AttachEvent(m_data.m_strTriggerEvent, TriggerEvent);
    }

    private void TriggerEvent(object param)
    {
        EventTriggerParam tempData = (EventTriggerParam)param;
        if(EventJudgeMgr.GetInstance().IfEventCanExcute(tempData, m_data))
        {
            FBEventTriggerAction.Instance().Action(m_data, tempData);
            m_iTriggerCount++;
            // This is an exact match, so an m_iCount of zero or less is never reached and the
            // trigger stays attached.
            if (m_iTriggerCount == m_data.m_iCount)
            {
                EndEventTrigger();
            }
        }
    }

    public void EndEventTrigger()
    {
        EventsMgr.GetInstance().DetachEvent(m_data.m_strTriggerEvent, TriggerEvent);
    }

}
