/*
 * Marks story trigger points: StoryTrigger holds an id and transform data, and StoryTriggerObj,
 * when the main actor enters, looks up a story for the next level and this id, then after the
 * story's delay ends the actor's path, opens the story dialog and reports the story as finished.
 */
using UnityEngine;
using System.Collections;

public class StoryTrigger
{
    public int m_id;

    //坐标
    public Postion m_pos;
    //旋转
    public Rotation m_rot;
    //缩放
    public Scale m_scale;

    public StoryTrigger()
    {
        m_pos = new Postion();
        m_rot = new Rotation();
        m_scale = new Scale();
    }
}

public class StoryTriggerObj : MonoBehaviour
{
    public int id;

    void OnTriggerEnter(Collider other)
    {
        // Colliders that are themselves triggers are ignored.
        if (other.isTrigger)
            return;
        EntityViewProp component = other.gameObject.GetComponent<EntityViewProp>();
        if (null != component && component.ThisUID == PlayerManager.Instance.m_uintMainActorId)
        {
            int nextLevelID = (int)GameApp.GetInstance().NextLevelID;
            int storyId = StoryTriggerMgr.Instance.CheckStoryTrigger(nextLevelID, id);
            // A story id of 0 means no story matched, and only a log line is written.
            if (storyId != 0)
            {
                StartCoroutine(WaitAndHide(DictMgr.GetInstance().StoryList[storyId].m_delay, storyId));
            }
            else
            {
                Debug.Log("没有触发剧情");
            }
        }
    }
        
    IEnumerator WaitAndHide(float waitTime, int storyId)
    {
        yield return new WaitForSeconds(waitTime);
        PlayerManager.Instance.GetMainActorView().Controller.ReachPathTarget();

        //显示剧情
        UIManager.GetInstance().ShowWndUI(EnWndID.eStory_Dialog, true, false, false);
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eStory_Dialog, EnWndMsgID.UIMSG_SHOWSTORY, storyId);

        StoryNetWork.GetInstance().SendRequestFinishStory(storyId);
    }
}
