/*
 * Shows the sacrifice ranking and the player's own place, using data from NeoTopModel.
 * OnInitUIData requests the data, and Update requests it again every 30 seconds. When the
 * WM_CARD_TOP_LIST message arrives, UpdateTopInfo walks TopSacList in order, reusing the row for
 * each rank in TopItems or creating it from the prefab. It then sets the bottom label.
 */
using System.Collections.Generic;
using ProtoCmd;
using UnityEngine;

public class SacRankUI : WndBase {

	public GameObject m_goGrid;
	public UILabel[] m_labelBottom;
    /// <summary>
    /// Row objects keyed by rank starting at 1. Each row is created once and refilled on later
    /// updates.
    /// </summary>
    private Dictionary<int, GameObject> TopItems = new Dictionary<int, GameObject>();
	private float LastUpdatTime;
	private string ItemSacRankPrefabPath = "Prefabs/UI_New/Sacrifice/ItemSacRank";

	void Start () {
	    LastUpdatTime = Time.realtimeSinceStartup;
        m_labelBottom[1].text = LanguageMgr.Instance.GetText("SAC_RANKING_TIME_TEXT");
	}

    public override void OnInitUIData()
    {
        base.OnInitUIData();
        RequestUpdateSacTop();
    }


    private void UpdateTopInfo()
    {
        int rank = 0;
        // Stays -1 when the player's id is not in the list, which selects the not-ranked text.
        int myRank = -1;
        foreach(SacrificeRankData i in NeoTopModel.GetSingleton().TopSacList)
        {
            rank ++;
            if(TopItems.ContainsKey(rank))
            {
                UpdateSingleSacItem(rank,i);    
            }
            else
            {
                GameObject ob = AddNewTopSacItem(rank, i);
                TopItems.Add(rank,ob);
            }
            if(i.charid == PlayerManager.Instance.m_uintMainActorId)
            {
                myRank = rank;
            }
        }
        if(myRank == -1)
        {
			string text =LanguageMgr.Instance.GetText("SACRIFICE_RANK_INFOR");
			m_labelBottom[0].text = text;
        }
		else
		{
			m_labelBottom[0].text = string.Format(LanguageMgr.Instance.GetText("ARMY_YIJIE_MY_RANKING"),myRank.ToString());
		}
        m_goGrid.GetComponent<UIGrid>().repositionNow = true;
    }

    private GameObject AddNewTopSacItem(int rank,SacrificeRankData data)
    {
        GameObject ob = CommonTool.AddGameObject(ItemSacRankPrefabPath, 
        Vector3.zero, Vector3.one, Quaternion.identity,true,m_goGrid,rank.ToString("00"));
        ItemSacRank item = ob.GetComponent<ItemSacRank>();
        item.InitItem(rank,data);
        return ob;
    }

    private void UpdateSingleSacItem(int rank, SacrificeRankData data)
    {
		ItemSacRank item = TopItems[rank].GetComponent<ItemSacRank>();
        item.InitItem(rank,data);

    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {

        switch (eMsgID)
        {
            case EnWndMsgID.WM_CARD_TOP_LIST://更新最新数据
                {
                    UpdateTopInfo();
                    break;
                }
        }
        // Returns true for every message, handled or not.
        return true;
    }

    private void RequestUpdateSacTop()
    {
       NeoTopModel.GetSingleton().RequestTopSacrifice();
    }

    private void Update()
    {
		// Requests new data once more than 30 seconds of real time have passed since the last
		// request, so the time scale has no effect.
		if(Time.realtimeSinceStartup - LastUpdatTime > 30)
		{
			RequestUpdateSacTop();
			LastUpdatTime = Time.realtimeSinceStartup;
		}

		// Asks the grid to reposition on every frame.
		m_goGrid.GetComponent<UIGrid>().repositionNow = true;
	}
}
