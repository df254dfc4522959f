using ProtoCmd;
using UnityEngine;

/// <summary>
/// The side-quest line of the main-city HUD: the first side quest accepted or ready to hand in, by
/// its task-table name and target; hidden while there is none. The labels are the HUD prefab's.
/// </summary>
public class BranchTaskUI : MonoBehaviour
{
    public UILabel m_labelName;
    public UILabel m_labelTarget;

    public void RefreshTaskInfo()
    {
        QuestData data = TaskDataMgr.Instance.GetFirstBranchTaskData();
        if (data == null || !DictMgr.GetInstance().TaskDic.ContainsKey((int)data.@base.quest_id))
        {
            gameObject.SetActive(false);
            return;
        }

        Task task = DictMgr.GetInstance().TaskDic[(int)data.@base.quest_id];
        gameObject.SetActive(true);
        if (m_labelName != null)
            m_labelName.text = task.name;
        if (m_labelTarget != null)
            m_labelTarget.text = task.target;
    }
}
