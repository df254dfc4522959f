/*
 * Shows one abyss entry. Clicking enter sends MSG_ABYSS_DETAIL with this entry's id to the
 * eMagic_Diyu window, SetButtonEnter toggles the button, and SetReward replaces the grid's icons
 * with a level's prizes.
 */
using System.Collections.Generic;
using UnityEngine;

class ItemDiyu : MonoBehaviour
{
    public UILabel label_name;
    public UILabel label_times;
    public int id;
    public GameObject buttonEnter1;

    public GameObject grid;
    private List<GameObject> m_ListJL = new List<GameObject>();
    // Use this for initialization
    void Start()
    {

        UIEventListener.Get(buttonEnter1).onClick += OnClickThis;
    }
    public void SetButtonEnter(bool isTrue)
    {
        UIImageButton ib = buttonEnter1.GetComponent<UIImageButton>();
        ib.isEnabled = isTrue;
    }
    void OnClickThis(GameObject go)
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMagic_Diyu, EnWndMsgID.MSG_ABYSS_DETAIL, id);
    }

    public void SetReward(int levelId)
    {
        int[] prizeList = DictMgr.GetInstance().LevelInfoDic[levelId].PrizeList;

        foreach (var item in m_ListJL)
        {
            Object.DestroyImmediate(item);
        }

        m_ListJL.Clear();

        for (int i = 0; i < prizeList.Length; i++)
        {
            // Only prize entries at indices 0 to 2 are used, so at most three icons appear. An
            // unknown id among them leaves one fewer; for example, a missing index 1 yields two.
            if (GlobalDataMgr.instance.ItemDic.ContainsKey(prizeList[i]) && i <= 2)
            {
                ItemData data = GlobalDataMgr.instance.ItemDic[prizeList[i]];

                PropItem pItem = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, grid);
                pItem.SetData(data);
                m_ListJL.Add(pItem.gameObject);
            }
        }

        grid.GetComponent<UIGrid>().repositionNow = true;
    }
 
}
