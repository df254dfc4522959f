/*
 * Builds and refreshes a scrolling grid of achievement rows from the AchievementManager singleton
 * and reacts to window messages. UpdateAchievementItem is the refresh path: it creates or reuses
 * one ItemAchievementR row per achievement id, caching rows in DicAchievementItem by id, then
 * destroys cached rows whose id appears in the finished table and re-lays out the grid. A network
 * notice of a new achievement schedules that refresh 1.5 seconds later. Selection messages move
 * the pressed highlight between cached rows, and activeness messages refresh the chest states of
 * the attached ActivenessUI.
 */
using UnityEngine;
using System.Collections;
using ProtoCmd;
using System.Collections.Generic;

class AchievementUI : WndBase
{
    public Transform achievementGrid;
    /// <summary>
    /// Init skips the refresh only when this list is non-empty, and only ShowAchievementItem adds
    /// rows to it.
    /// </summary>
    ArrayList list_AchievementItem = new ArrayList();
    /// <summary>
    /// Keyed by the achievement id, which is the value stored in dic_AchievementIdData, not that
    /// dictionary's key; SelectItem finds rows here.
    /// </summary>
    Dictionary<int, GameObject> DicAchievementItem = new Dictionary<int, GameObject>();
    public GameObject m_goActive;

    public GameObject m_goMoveEffect;
    public GameObject m_goExplosionEffect;

    public GameObject m_maskCollision;

    /// <summary>
    /// Achievement id of the row whose press sprite is showing; 0 means no row is selected.
    /// </summary>
    private int CurTaskId = 0;
    public ActivenessUI m_goActivenessUI;

    void Start()
    {

    }

    /// <summary>
    /// Rows are refreshed before the activeness panel is initialised with false; showUpAnimation
    /// and a high activeness value later call it with true.
    /// </summary>
    public override void OnInitUIData()
    {
        base.OnInitUIData();
        Init();

        m_goActivenessUI.InitActiveness(false);
    }

    void Init()
    {
        if (list_AchievementItem.Count > 0) { return; }

        UpdateAchievementItem();

    }

    /// <summary>
    /// Instantiates a new row for every entry on each call, reusing nothing. Pending achievements
    /// come first; finished ones follow, each filled from its FinishAchievementData with the reach
    /// sprite shown and its scale tween disabled, and named "3_" plus the key.
    /// </summary>
    void ShowAchievementItem()
    {
        AchievementManager AchMgr = AchievementManager.GetSingleton();

        foreach (int Id in AchMgr.dic_AchievementIdData.Keys)
        {
            GameObject AchievementItem = CommonTool.AddGameObject("Prefabs/UI/ItemAchievementR",
                new Vector3(0, 0, -0.04f), Vector3.one, Quaternion.identity, true, achievementGrid.gameObject);
            ItemAchievementR itemAchevementR = AchievementItem.GetComponent<ItemAchievementR>();
            // The value, not the key, indexes the CSV data and the claimed, progress and total
            // dictionaries below.
            int achievementID = AchMgr.dic_AchievementIdData[Id];
            AchieveData achieveData = AchievementManager.GetSingleton().GetAchieveCsvData(achievementID);
            Debug.Log("AchieveData id " + achievementID + "  " + AchMgr.dic_AchievementIdGetIf[achievementID]);
            Debug.Log("Achieve  " + achieveData.Name + "  " + achieveData.rewardValue);
            itemAchevementR.InitDataInfo(achieveData.Icon, achieveData.Name, achieveData.rewardType,
                    achieveData.rewardValue, AchMgr.dic_AchievementIdGetIf[achievementID],
                    AchMgr.dic_AchievementIDschedule[achievementID], AchMgr.dic_AchievementIDscheduleSum[achievementID],
                    achievementID);
            if (AchMgr.dic_AchievementIdGetIf[achievementID])
            {
                AchievementItem.name = "1_" + achievementID;
            }
            else
            {
                AchievementItem.name = "2_" + achievementID;
            }
            list_AchievementItem.Add(AchievementItem);

        }

        foreach (KeyValuePair<int, FinishAchievementData> pair in AchievementManager.GetSingleton().dic_AchievementData)
        {
            GameObject finishAchievementItem = CommonTool.AddGameObject("Prefabs/UI/ItemAchievementR",
                new Vector3(0, 0, -0.04f), Vector3.one, Quaternion.identity, true, achievementGrid.gameObject);
            ItemAchievementR itemdarkAchevementR = finishAchievementItem.GetComponent<ItemAchievementR>();
            itemdarkAchevementR.InitDataInfo(pair.Value);
            itemdarkAchevementR.sprite_Reach.GetComponent<ScaleTweenOn>().enabled = false;
            itemdarkAchevementR.sprite_Reach.SetActive(true);
            finishAchievementItem.name = "3_" + pair.Key;
            list_AchievementItem.Add(finishAchievementItem);
        }

        UIGrid grid = achievementGrid.GetComponent<UIGrid>();
        grid.Reposition();
    }

    public override void OnShowOver()
    {

    }


    /// <summary>
    /// For each achievement id, reuses the cached row or instantiates and caches a new one, then
    /// fills it from the CSV row and the manager's claimed flag and progress counts. If the CSV row
    /// is missing, an error is logged and the row stays cached but unfilled. Rows are named by
    /// claimed state, so id 1005 becomes "1_1005" once claimed and "2_1005" otherwise.
    /// </summary>
    void UpdateAchievementItem()
    {
        AchievementManager AchMgr = AchievementManager.GetSingleton();

        foreach (int id in AchMgr.dic_AchievementIdData.Keys)
        {
            GameObject AchievementItem = null;
            int achievementID = AchMgr.dic_AchievementIdData[id];
            if (DicAchievementItem.ContainsKey(achievementID))
            {
                AchievementItem = DicAchievementItem[achievementID];
            }
            else
            {
                AchievementItem = CommonTool.AddGameObject("Prefabs/UI/ItemAchievementR",
                   new Vector3(0, 0, -0.04f), Vector3.one, Quaternion.identity, true, achievementGrid.gameObject);
                DicAchievementItem.Add(achievementID, AchievementItem);
            }
            
            ItemAchievementR itemAchevementR = AchievementItem.GetComponent<ItemAchievementR>();
            AchieveData achieveData = AchievementManager.GetSingleton().GetAchieveCsvData(achievementID);
            if (achieveData == null)
            {
                Debug.LogError("no find data: " + achievementID);
                continue;
            }
            
            itemAchevementR.InitDataInfo(achieveData.Icon, achieveData.Name, achieveData.rewardType,
                    achieveData.rewardValue, AchMgr.dic_AchievementIdGetIf[achievementID],
                    AchMgr.dic_AchievementIDschedule[achievementID], AchMgr.dic_AchievementIDscheduleSum[achievementID],
                    achievementID);

            // The new badge is shown once: the manager's isNew flag is cleared here, so the next
            // refresh hides it. Ids absent from dic_AchievementItem keep whatever badge state the
            // row already had.
            if (AchievementManager.GetSingleton().dic_AchievementItem.ContainsKey(achievementID))
            {
                if (AchievementManager.GetSingleton().dic_AchievementItem[achievementID].isNew)
                {
                    itemAchevementR.spriteNew.gameObject.SetActive(true);
                    AchievementManager.GetSingleton().dic_AchievementItem[achievementID].isNew = false;
                }
                else
                {
                    itemAchevementR.spriteNew.gameObject.SetActive(false);
                }
            }

            if (AchMgr.dic_AchievementIdGetIf[achievementID])
            {
                AchievementItem.name = "1_" + achievementID;
            }
            else
            {
                AchievementItem.name = "2_" + achievementID;
            }
            
        }

        // DestroyImmediate, unlike Destroy, removes the row at once, so the Reposition below lays
        // out the grid without it.
        foreach (KeyValuePair<int, FinishAchievementData> pair in AchievementManager.GetSingleton().dic_AchievementData)
        {
            if (DicAchievementItem.ContainsKey(pair.Key))
            {
                GameObject finishAchievementItem = DicAchievementItem[pair.Key];
                GameObject.DestroyImmediate(finishAchievementItem);
                DicAchievementItem.Remove(pair.Key);
            }
        }

        // After layout, the scroll panel is reset to its start and the collision mask is hidden.
        UIGrid grid = achievementGrid.GetComponent<UIGrid>();
        grid.Reposition();
        achievementGrid.transform.parent.GetComponent<UIDraggablePanel>().ResetPosition();
        m_maskCollision.SetActive(false);

    }

    /// <summary>
    /// Clears the highlight on the previous row if it is still cached. The lookup for the new row
    /// is unguarded, so taskId must be a cached achievement id.
    /// </summary>
    void SelectItem(uint taskId)
    {
        if (CurTaskId != 0)
        {
            if (DicAchievementItem.ContainsKey(CurTaskId))
            {
                DicAchievementItem[CurTaskId].GetComponent<ItemAchievementR>().spritePress.gameObject.SetActive(false);
            }
        }
        DicAchievementItem[(int)taskId].GetComponent<ItemAchievementR>().spritePress.gameObject.SetActive(true);
        CurTaskId = (int)taskId;
    }

    /// <summary>
    /// Returns true for every message, handled or not.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.WND_MSG_NET_GetNewAchievement:
                {
                    // Invoke calls the method by name, so the name must match
                    // UpdateAchievementItem exactly.
                    Invoke("UpdateAchievementItem", 1.5f);
                    break;
                }
            case EnWndMsgID.ACHIEVEMENT_SELECT:
                {
                    // objParam must be a boxed uint; the cast unboxes it.
                    SelectItem((uint)objParam);
                    break;
                }
            case EnWndMsgID.ACTIVENESS_UPDATE:
                {
                    for (int i = 0; i < m_goActivenessUI.chest.Count; i++)
                    {
                        m_goActivenessUI.chest[i].GetComponent<ActivenessItem>().UpdateRewardState();
                    }
                    // Only an activeness value above 300 re-initialises the panel with true.
                    if (GiftMgr.GetInstance().CurActiveValue > 300)
                    {
                        m_goActivenessUI.InitActiveness(true);
                    }
                    break;
                }
        }
        return true;
    }

    public override void OnShow(EnWndID wnId)
    {
        // Plays the list animation on the grid each time the window is shown.
        ListViewEffect.Instance.ShowListView(achievementGrid.gameObject);
    }

    /// <summary>
    /// Shows the explosion effect for 0.5 seconds through a one-shot timer; showUpAnimation then
    /// hides it and re-initialises the activeness panel with true.
    /// </summary>
    public void showExplosionAnimation()
    {
        m_goExplosionEffect.SetActive(true);
        EngineX.TimeSystem.TimerManager.GetInstance().StartTimer(0.5f, 1, showUpAnimation);
    }

    void showUpAnimation()
    {
        m_goExplosionEffect.SetActive(false);
        m_goActivenessUI.InitActiveness(true);
    }
}
