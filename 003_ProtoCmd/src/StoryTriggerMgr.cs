/*
 * Keeps the ids of active story triggers as the server reports them, chooses which one applies to
 * a given level and trigger id, and shows it through the UI. The flow is: StoryNetWork fills the
 * list, CheckStoryTrigger returns a matching id or 0, ShowStory opens the dialog and sends the
 * finish request, and the server's finish reply removes the id through RemoveStory.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ProtoCmd;


class StoryTriggerMgr
{

    private static StoryTriggerMgr instance = null;

    public static StoryTriggerMgr Instance
    {
        get
        {
            if (instance == null)
                instance = new StoryTriggerMgr();
            return instance;
        }
    }

    public delegate void OnStoryCallback();
    /// <summary>
    /// Set by ShowStory and replaced on every call. Nothing in this class invokes it.
    /// </summary>
    public OnStoryCallback storyCallback = null;

    public List<int> storyList = new List<int>();
    /// <summary>
    /// Sets the story trigger.
    /// 设置服务器端的剧情触发器
    /// </summary>
    public void SetStoryTrigger(ProtoCmd.RefreshStoryListClientCmd rev)
    {
        // A full refresh replaces whatever ids were held before.
        storyList.Clear();
        foreach (StoryData data in rev.doing_list)
        {
            storyList.Add((int)data.id);
        }
    }

    public void RemoveStory(int id)
    {
        // List.Remove deletes only the first occurrence, and AddStoryTrigger does not prevent
        // duplicates.
        storyList.Remove(id);
    }

    /// <summary>
    /// Shows the story.
    /// 显示剧情
    /// </summary>
    /// <param name="storyId">Story identifier.</param>
    /// <param name="callBack">Call back.</param>
    public void ShowStory(int storyId, OnStoryCallback callBack = null)
    {
        // 0 means no story, matching what CheckStoryTrigger returns when nothing applies.
        if (storyId != 0)
        {
            Instance.storyCallback = callBack;
            UIManager.GetInstance().ShowWndUI(EnWndID.eStory_Dialog, true, false, false);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eStory_Dialog , EnWndMsgID.UIMSG_SHOWSTORY , storyId);
            // 已经触发了 删除触发器
            StoryNetWork.GetInstance().SendRequestFinishStory(storyId);
        }
        else
        {
            Debug.Log("没有触发剧情");
        }
    }

    /// <summary>
    /// Shows the story delay.
    /// 延时显示剧情
    /// </summary>
    public void ShowStoryDelay(float waitTime, int id)
    {
    }

    private IEnumerator<YieldInstruction> ShowStoryIEnumerator(float waitTime, int id)
    {
        yield return new WaitForSeconds(waitTime);
        ShowStory(id);
    }

    public void AddStoryTrigger(AddDoingStoryClientCmd rev)
    {
        int Story = (int)(rev.data.id);
        storyList.Add(Story);
    }

    ///GetStoryTrigger
    public List<int> GetCurStoryTrigger()
    {
        // Returns the live list rather than a copy, so callers that modify it change this
        // manager's state.
        return storyList;
    }

    /// <summary>
    /// Returns the first id in list order whose table row matches. Type 2 needs only Condition
    /// equal to level. Type 1 also needs SubCondition equal to TriggerId, plus a taskId of 0 or
    /// equal to the current main quest id. For example, level 5 and TriggerId 3 select a type 1 row
    /// with Condition 5, SubCondition 3 and taskId 0.
    /// </summary>
    public int CheckStoryTrigger(int level, int TriggerId=0)
    {
        List<int> curStoryList = GetCurStoryTrigger();
        Debug.Log("storyList.Count " + storyList.Count);
        if (curStoryList.Count == 0)
            return 0;

        QuestData data = TaskDataMgr.Instance.GetMainData();

        foreach (int item in curStoryList)
        {
            // 在触发期
            if (DictMgr.GetInstance().StoryList.ContainsKey(item))
            {
                StoryDialog story = DictMgr.GetInstance().StoryList[item];
                if (story.type == 2)
                {
                    if (story.Condition == level)
                    {
                        return item;
                    }
                }
                else if (story.type == 1)
                {
                    if (story.Condition == level && story.SubCondition == TriggerId)
                    {
                        // && binds tighter than ||, so a taskId of 0 matches even when there is no
                        // main quest data.
                        if (data != null && data.@base.quest_id == DictMgr.GetInstance().StoryList[item].taskId || DictMgr.GetInstance().StoryList[item].taskId == 0)
                        {
                            return item;
                        }
                    }
                }
            }            
            else
            {
                // An id missing from the story table is logged and skipped, and the scan goes on
                // with the next id.
                Debug.LogError("没有这个剧情ID，请修改配表:" + item);
            }
        }

        return 0;
    }
}
