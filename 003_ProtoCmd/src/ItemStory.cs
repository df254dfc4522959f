/*
 * A task row whose clicks go to one of two windows, chosen by quest type: main quests message the
 * achievement task window and every other type messages the daily task window. A button click
 * sends UIMSG_SHOWBUTTON and a row click sends ACHIEVEMENT_SELECT, each carrying taskId.
 */
using UnityEngine;
using ProtoCmd;


public class ItemStory : ItemTask
{
    public GameObject m_goRewardList;

    public ProtoCmd.QuestType type = ProtoCmd.QuestType.QUEST_TYPE_MAIN;

    public override void OnClickTask(GameObject go)
    {
        // The base handler is empty in ItemTask, so passing null there has no effect.
        base.OnClickTask(null);
        if (type == ProtoCmd.QuestType.QUEST_TYPE_MAIN)
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTask_Achivement, EnWndMsgID.UIMSG_SHOWBUTTON, taskId);
        else
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTask_EveryDay, EnWndMsgID.UIMSG_SHOWBUTTON, taskId);
    }

    public override void OnClickThis(GameObject go)
    {
        base.OnClickThis(null);
        if (type == ProtoCmd.QuestType.QUEST_TYPE_MAIN)
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTask_Achivement, EnWndMsgID.ACHIEVEMENT_SELECT, taskId);
        else
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eTask_EveryDay, EnWndMsgID.ACHIEVEMENT_SELECT, taskId);
    }

    /// <summary>
    /// Adds nothing to the base behaviour.
    /// </summary>
    public override void SetSelfActive(bool IsTrue = true)
    {
        base.SetSelfActive(IsTrue);
    }
}
