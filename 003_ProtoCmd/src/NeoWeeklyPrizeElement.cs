/*
 * Fills one row of the weekly recharge window through one of two Init overloads. The three-value
 * overload draws a sample row: ranks 1 to 3 turn on a badge from m_listTopSp (rank 2 turns on
 * entry 1), any other rank uses the GENERAL_0131 label, and both weekly values are shown. The
 * range overload draws a prize tier: the label shows a single rank when min equals max and the
 * range otherwise, one prop icon is added per reward item found in ItemDic, and m_bg is then
 * hidden.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 充值排行榜ITEM
/// </summary>
public class NeoWeeklyPrizeElement : MonoBehaviour
{
    // 排名
    public UILabel m_labelTop;
    public UIGrid m_grid;

    public UILabel m_labelCurWeekly;
    public UILabel m_labelLastWeekly;

    public GameObject m_bg;

    public List<GameObject> m_listTopSp = new List<GameObject>();

    private void Start()
    {

    }

    private void Update()
    {

    }

    public void Init(uint top, uint curWeekly, uint lastWeekly)
    {
        if (top > 0 && top < 4)
        {
            m_listTopSp[(int)top - 1].SetActive(true);
        }
        else
        {
            m_labelTop.text = string.Format(LanguageMgr.Instance.GetText("GENERAL_0131"), top);
            m_labelTop.gameObject.SetActive(true);
        }

        m_labelCurWeekly.text = curWeekly.ToString();
        m_labelLastWeekly.text = lastWeekly.ToString();
        m_labelCurWeekly.gameObject.SetActive(true);
        m_labelLastWeekly.gameObject.SetActive(true);
    }

    public void Init(uint min, uint max, List<SimpleItemData> itemList)
    {
        LanguageMgr mgr = LanguageMgr.Instance;
        m_labelTop.text = (min == max) ?
            string.Format(mgr.GetText("GENERAL_0131"), min) :
            string.Format(mgr.GetText("WEEKRANK_RANK_DISTANT"), min, max);
        m_labelTop.gameObject.SetActive(true);

        PropItem item = null;
        RoleClass mainClass = (RoleClass)PlayerManager.Instance.GetMainPlayerProp().career;

        for (int i = 0; i < itemList.Count; i++)
        {
            int id = itemList[i].m_iBaseId;
            if (!GlobalDataMgr.instance.ItemDic.ContainsKey(id))
            {
                continue;
            }
            ItemData data = GlobalDataMgr.instance.ItemDic[id];
            RoleClass itemClass = data.GetCareer();
            // Items for a different career are left out, while ROLE_NONE items show for every
            // player.
            if (mainClass != itemClass && itemClass != RoleClass.ROLE_NONE)
            {
                continue;
            }
            item = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, m_grid.gameObject, false);
            item.SetData(data);
            item.m_labelCount.text = itemList[i].m_iCount.ToString();
        }
        m_grid.Reposition();
        m_bg.SetActive(false);
    }
}
