/*
 * Fills the final battle's match list from the guild groups that LegionMgr holds. updateUI first
 * empties the list container, then creates one labelled row per member entry of every group and
 * asks the grid to lay the rows out again. Visiable shows or hides the whole panel.
 */
using System.Collections.Generic;
using ProtoCmd;
using UnityEngine;

/// <summary>
/// The final battle's list of matches: one row per pairing of the guild war groups
/// (LegionMgr.m_lstGuildGroup), "inviter VS invitee".
/// </summary>
public class UILegionBattleList : MonoBehaviour
{
    public GameObject m_goBattleList = null;
    public GameObject m_goBattleItemPrefab = null;

    public bool Visiable
    {
        get
        {
            return gameObject.activeSelf;
        }

        set
        {
            gameObject.SetActive(value);
        }
    }

    public void updateUI()
    {
        // Clearing comes before the null check, so a missing group list leaves the list empty
        // rather than showing stale rows.
        PropItemMgr.Instance.ClearObj(m_goBattleList);
        List<GuildGroup> groups = LegionMgr.Instance.m_lstGuildGroup;
        if (groups == null)
        {
            return;
        }
        int index = 0;
        foreach (GuildGroup group in groups)
        {
            foreach (GuildMember match in group.members)
            {
                GameObject item = PropItemMgr.Instance.GetGameObject(m_goBattleList, m_goBattleItemPrefab);
                // Row names count on across groups, so groups of 2 and 3 entries give rows named 0
                // to 4.
                item.name = index.ToString();
                item.GetComponent<UILabel>().text = string.Format("{0}  VS  {1}",
                    CommonTool.Utf8BytesToString(match.inviter), CommonTool.Utf8BytesToString(match.invitee));
                index++;
            }
        }
        // Setting repositionNow makes the grid lay out the new rows on its next update.
        m_goBattleList.GetComponent<UIGrid>().repositionNow = true;
    }
}
