/*
 * Window for the other-world score ranking. OnInitUIData requests the list from the server, and
 * the reply arrives as a message carrying that list. InitData turns the list into rows ranked from
 * 1 in list order. The user's rank line comes from comparing each row's returned legion name with
 * the user's own legion name.
 */
using ProtoCmd;
using System.Collections.Generic;
using UnityEngine;
public class UIOtherWorldRank : WndBase
{
    public GameObject m_goList;
    public GameObject m_goRankItemPrefab;
    public UILabel m_labelUserRank;

    public UIOtherWorldRank()
    {
    }

    public void InitData(List<OtherWorldScoreRankData> lstData)
    {
        // On an empty or null list, the old rows are not cleared; only the label changes.
        if (lstData == null || lstData.Count == 0)
        {
            this.m_labelUserRank.text = LanguageMgr.Instance.GetText("TEXT_NO_IN_RANKLIST");
        }
        else
        {
            PropItemMgr.Instance.ClearObj(this.m_goList);
            string myLegionName = string.Empty;
            if (LegionMgr.Instance.HasLegion)
            {
                myLegionName = LegionNetwork.GetInstance().Detail.LegionName;
            }
            // -1 means the user's legion wasn't found; it also stays -1 without a legion, since
            // the name is then empty.
            int myRank = -1;
            int rank = 1;
            foreach (OtherWorldScoreRankData data in lstData)
            {
                GameObject gameObject = PropItemMgr.Instance.GetGameObject(this.m_goList, this.m_goRankItemPrefab);
                string rowLegionName = gameObject.GetComponent<OtherWorldRankItem>().initData(data, rank);
                // The match is decided by name equality, so two legions with the same name would
                // give the later rank.
                if ((myLegionName != string.Empty) && (myLegionName == rowLegionName))
                {
                    myRank = rank;
                }
                rank++;
            }
            this.m_goList.GetComponent<UIGrid>().repositionNow = true;
            if (myRank != -1)
            {
                this.m_labelUserRank.text = string.Format(LanguageMgr.Instance.GetText("TEXT_MY_RANK"), myRank);
            }
            else
            {
                this.m_labelUserRank.text = LanguageMgr.Instance.GetText("TEXT_NO_IN_RANKLIST");
            }
        }
    }

    public override void OnInitUIData()
    {
        base.OnInitUIData();
        TeamWorkNet.GetInstance().RequestOtherWorldRankList();
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.WND_MSG_ROLE_TEAM_OTHER_WORLD_RANK_LIST:
                {
                    // This cast expects the message to carry that list type; a null value goes on
                    // to InitData's empty branch.
                    List<OtherWorldScoreRankData> info = (List<OtherWorldScoreRankData>)objParam;
                    this.InitData(info);
                    break;
                }
        }
        return true;
    }
}
