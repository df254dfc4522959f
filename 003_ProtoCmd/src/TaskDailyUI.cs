/*
 * Daily task window. OnInitUIData asks the server for the daily list, and the reply arrives as
 * WND_MSG_NET_GetDailyFromField. The first reply is shown at once; later replies are stored and
 * shown 1.5 seconds later through Invoke. A rebuild clears the grid, keeps only entries that have
 * a WitchDailyWorkTable row, orders them by m_sortNum and creates ItemDailyWork rows, then
 * RefreshCard adds card rows from VIPCardManager. ItemDic maps task id to row, both for the
 * selection highlight and so a card row can replace a daily row with the same id.
 */
using UnityEngine;
using ProtoCmd;
using System.Collections.Generic;
using System;

class TaskDailyUI : WndBase
{
    public Transform dailyGrid;
    public GameObject m_goActive;
    public GameObject m_goMoveEffect;
    public GameObject m_goExplosionEffect;
    public GameObject m_maskCollision;
    /// <summary>
    /// Rows keyed by daily or card id; cleared at the start of each rebuild.
    /// </summary>
    Dictionary<uint, GameObject> ItemDic = new Dictionary<uint, GameObject>();
    private int CurTaskId = 0;
    public ActivenessUI m_goActivenessUI;

    /// <summary>
    /// False until the first server reply has been shown.
    /// </summary>
    private bool m_bIsFirst = false;
    /// <summary>
    /// Latest reply, held for the delayed updateList call.
    /// </summary>
    UpdateDaily m_dailyData;

    void Start()
    {

    }

    public override void OnInitUIData()
    {
        base.OnInitUIData();
        m_goActivenessUI.InitActiveness(false);
        FieldSceneNetwork.GetInstance().RequestGetDailyFromWitch();
    }

    void ClearDailyItem()
    {
        for (int i = 0; i < TaskDataMgr.Instance.list_DailyItem.Count; i++)
        {
            UnityEngine.GameObject.Destroy((GameObject)TaskDataMgr.Instance.list_DailyItem[i]);
        }
        TaskDataMgr.Instance.list_DailyItem.Clear();
    }

    /// <summary>
    /// Example: ids 7 (sort 3), 2 (sort 1) and 9 (no table row) produce rows for 2 then 7, and 9 is
    /// dropped. The nested loop matches each sorted table row back to its server entry so the row
    /// is filled from server data.
    /// </summary>
    void ShowDailyInfoDetail(UpdateDaily dailyRev)
    {
        PropItemMgr.Instance.ClearObj(dailyGrid.gameObject);
        ItemDic.Clear();
        GameObject dailyWork = CommonTool.LoadResource("Prefabs/UI/ItemDailyWork") as GameObject;
        List<WitchDailyWorkTable> dailys = new List<WitchDailyWorkTable>();
        for (int i = 0; i < dailyRev.daily.Count; i++)
        {
            if (isCanOpenDaily(dailyRev.daily[i].id) != null)
            {
                dailys.Add(isCanOpenDaily(dailyRev.daily[i].id));
            }
        }

        if (dailys.Count != 0)
        {
            dailys.Sort(delegate(WitchDailyWorkTable a, WitchDailyWorkTable b)
            {
                // Sorts by m_sortNum in ascending order.
                return a.m_sortNum < b.m_sortNum ? -1 : 1;
            });

            for (int i = 0; i < dailys.Count; i++)
            {
                for (int j = 0; j < dailyRev.daily.Count; j++)
                {
                    if (dailys[i].id == dailyRev.daily[j].id)
                    {
                        GameObject item = PropItemMgr.Instance.GetGameObject(dailyGrid.gameObject, dailyWork);
                        item.GetComponent<ItemDailyWork>().Init(dailyRev.daily[j], dailys[i].m_sortNum);

                        ItemDic.Add((uint)dailyRev.daily[j].id, item);
                    }
                }
            }
        }
        
        RefreshCard();
        

        dailyGrid.GetComponent<UIGrid>().Reposition();
        dailyGrid.transform.parent.GetComponent<UIDraggablePanel>().ResetPosition();
        m_maskCollision.SetActive(false);
    }

    /// <summary>
    /// Returns the table row for the id, or null when there is none.
    /// </summary>
    public WitchDailyWorkTable isCanOpenDaily(int dailyId)
    {
        if (DictMgr.GetInstance().mWitchDailyWorkTable.ContainsKey(dailyId))
        {
            return DictMgr.GetInstance().mWitchDailyWorkTable[dailyId];
        }
        else
        {
           
            return null;
        }
    }

    /// <summary>
    /// The lookup for the new row is unguarded, so taskId must already be in ItemDic.
    /// </summary>
    void SelectItem(uint taskId)
    {
        if (CurTaskId != 0 && ItemDic.ContainsKey((uint)CurTaskId))
        {
            ItemDic[(uint)CurTaskId].GetComponent<ItemTask>().spritePress.gameObject.SetActive(false);
        }
        ItemDic[(uint)taskId].GetComponent<ItemTask>().spritePress.gameObject.SetActive(true);
        CurTaskId = (int)taskId;
    }

    private void updateList()
    {
        ShowDailyInfoDetail(m_dailyData);
    }

    /// <summary>
    /// Returns true for every message, handled or not.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.WND_MSG_NET_GetDailyFromField:
                {
                    if (m_bIsFirst == false)
                    {
                        ShowDailyInfoDetail((UpdateDaily)objParam);
                        m_bIsFirst = true;
                    }
                    else
                    {
                        m_dailyData = (UpdateDaily)objParam;
                        Invoke("updateList", 1.5f);
                    }
                    break;
                }
            case EnWndMsgID.ACHIEVEMENT_SELECT:
                {
                    // objParam must be a boxed uint.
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
            case EnWndMsgID.UIMSG_RefreshMysticalCard:
                {
                    RefreshCard();
                    break;
                }
               
        }
        return true;
    }
    /// <summary>
    /// Card entries with state 2 are skipped. For each other card, a row is created first, and its
    /// Init result decides whether the row is kept. A kept row replaces and destroys any row with
    /// the same id in ItemDic, or is added to it; a row that is not kept is destroyed at once. The
    /// grid is then re-laid out and the collision mask hidden.
    /// </summary>
    void RefreshCard()
    {
        GameObject dailyWork = CommonTool.LoadResource("Prefabs/UI/ItemDailyWork") as GameObject;
        if (VIPCardManager.GetSingleton().m_cardList != null)
        {
            List<DailyState> dailys =VIPCardManager.GetSingleton().m_cardList;
            for (int i = 0; i < dailys.Count; i++)
            {
                if (dailys[i].state == 2)
                {
                    continue;
                }
                GameObject item = PropItemMgr.Instance.GetGameObject(dailyGrid.gameObject, dailyWork);
                bool dailyType = item.GetComponent<ItemDailyWork>().Init(dailys[i], 0);
                if (dailyType)
                {
                    if (ItemDic.ContainsKey((uint)dailys[i].id))
                    {
                        GameObject ma1 = ItemDic[(uint)dailys[i].id];
                        UnityEngine.GameObject.DestroyImmediate(ma1);
                        ItemDic[(uint)dailys[i].id] = item;
                    }
                    else
                    {
                        ItemDic.Add((uint)dailys[i].id, item);
                    }
                }
                else
                {
                    UnityEngine.GameObject.DestroyImmediate(item);
                }
            }
        }

        dailyGrid.GetComponent<UIGrid>().Reposition();
        dailyGrid.transform.parent.GetComponent<UIDraggablePanel>().ResetPosition();
        m_maskCollision.SetActive(false);
    }
    public override void OnShow(EnWndID wnId)
    {
        ListViewEffect.Instance.ShowListView(dailyGrid.gameObject);
    }

    /// <summary>
    /// Shows the explosion effect for 0.5 seconds through a one-shot timer, then re-initialises the
    /// activeness panel with true.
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
