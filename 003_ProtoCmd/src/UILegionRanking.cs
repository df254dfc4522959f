/*
 * Shows a legion level ranking from a list of GuildLevelRankData. InitData makes the panel visible
 * and rebuilds the pooled rows, giving each entry a LegionRankingItem with a rank counted from 1.
 * A no-data marker appears instead when the list is null or empty.
 */
using UnityEngine;
using System.Collections.Generic;

public class UILegionRanking : MonoBehaviour {

    public GameObject m_btnClose;
    public GameObject m_ContentGrid;
    public GameObject m_goItemPrefab;
    public GameObject m_goNoData;

    void Start() {
        UIEventListener.Get(m_btnClose).onClick = onCloseClick;
    }

    public void InitData(List<ProtoCmd.GuildLevelRankData> rankingdata) {
        this.Visiable = true;
        updateRankingList(rankingdata);
    }
    /// <summary>
    /// 显示或者隐藏界面
    /// </summary>
    public bool Visiable {
        get { return this.gameObject.activeSelf; }
        set { this.gameObject.SetActive(value); }
    }

    private void updateRankingList(List<ProtoCmd.GuildLevelRankData> rankingdata) {
        PropItemMgr.Instance.ClearObj(m_ContentGrid);

        // Null and empty lists are handled the same way: the grid is left empty and the scroll
        // reset is skipped.
        if (rankingdata == null || rankingdata.Count == 0) {
            m_goNoData.SetActive(true);
            return;
        }
        int rank = 1;
        foreach (ProtoCmd.GuildLevelRankData LegionData in rankingdata) {
            GameObject go = PropItemMgr.Instance.GetGameObject(m_ContentGrid, m_goItemPrefab);
            LegionRankingItem item = go.GetComponent<LegionRankingItem>();
            item.InitData(LegionData, rank);
            rank += 1;
        }
        m_goNoData.SetActive(false);
        // Row backgrounds are set after RepositionForList, by each child's index in the returned
        // order rather than by its rank.
        List<Transform> childList = m_ContentGrid.GetComponent<UIGrid>().RepositionForList();
        for (int i = 0; i < childList.Count; i++) {
            LegionRankingItem UILegionRankingItem = childList[i].GetComponent<LegionRankingItem>();
            UILegionRankingItem.SetSpriteBg(i);
        }
        // Returns the parent draggable panel to its start position after the rows are refilled.
        m_ContentGrid.transform.parent.GetComponent<UIDraggablePanel>().ResetPosition();
    }

    void onCloseClick(GameObject go) {
        Visiable = false;
    }

}
