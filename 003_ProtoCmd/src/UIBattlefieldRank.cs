/*
 * Shows the battlefield score ranking, with the local player's own row pinned at the bottom.
 * OnInitUIData first fills that row with rank 0 and asks TeamWorkNet for the list. The list
 * arrives later as WM_INIT_BATTLE_RANK through OnMsg, which rebuilds the rows and, if the player's
 * name appears, gives the pinned row that rank.
 */
using ProtoCmd;
using FensaVio.Common.Util;
using System.Collections.Generic;
using UnityEngine;
public class UIBattlefieldRank : WndBase
{
    public GameObject m_goList;
    public GameObject m_goRankItemPrefab;

    public BattleRankItem m_myBattleItem;
    public UILabel m_labelBottom;
    void Start()
    {
        m_labelBottom.text = LanguageMgr.Instance.GetText("RANKING_TIME_TEXT");

    }
    void Update()
    {
    }

    /// <summary>
    /// Builds a rank entry from the main player's current properties, with the name converted to
    /// UTF-8 bytes.
    /// </summary>
    private BattleScoreRankData getMyRank()
    {
        FightProp myInfo = PlayerManager.Instance.GetMainPlayerProp();
        return new BattleScoreRankData()
        {
            fight = (uint)myInfo.IFight,
            level = (uint)myInfo.level,
            name = CommonTool.Utf8StringToBytes(myInfo.name),
            pid = myInfo.uid,
            role = (uint)myInfo.career
        };
    }
    private void initData(List<BattleScoreRankData> lstData)
    {
        // A null or empty list leaves the old rows and the pinned row unchanged.
        if (lstData == null || lstData.Count == 0)
            return;
        PropItemMgr.Instance.ClearObj(m_goList);
        int myRank = -1;
        FightProp myInfo = PlayerManager.Instance.GetMainPlayerProp();
        // Ranks start at 1 in list order, so the third entry is rank 3.
        int index = 1;
        foreach (BattleScoreRankData value in lstData)
        {
            GameObject obj = PropItemMgr.Instance.GetGameObject(m_goList, m_goRankItemPrefab);
            BattleRankItem item = obj.GetComponent<BattleRankItem>();
            string name = item.InitData(value, index, false);
            // The player is matched by the name InitData returns; if several rows match, the last
            // one's rank is kept.
            if (myInfo.name == name)
            {
                myRank = index;
            }
            index++;
        }
        m_goList.GetComponent<UIGrid>().repositionNow = true;
        // Still -1 means no match, and the pinned row then gets rank 0, as in initMyBattlefield.
        if (myRank != -1)
        {
            m_myBattleItem.InitData(getMyRank(), myRank,true);
        }
        else
            m_myBattleItem.InitData(getMyRank(), 0,true);
    }
    private void initMyBattlefield()
    {
        m_myBattleItem.InitData(getMyRank(), 0,true);
    }

    public override void OnInitUIData()
    {
        base.OnInitUIData();
        initMyBattlefield();
        TeamWorkNet.GetInstance().RequestBattlefieldRankList();
        this.transform.localPosition = new Vector3(0, 0, -50);
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.WM_INIT_BATTLE_RANK:
                List<BattleScoreRankData> lstData = (List<BattleScoreRankData>)objParam;
                initData(lstData);
                break;
        }
        return true;
    }
}
