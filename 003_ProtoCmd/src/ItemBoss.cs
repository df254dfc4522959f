/*
 * Shows one world boss entry. Its enter button forwards a click-enter message to the world boss
 * window, SetBtnEnabel toggles that button, and SetReward adds prize icons to the grid.
 */
using UnityEngine;

class ItemBoss : MonoBehaviour
{
    public UILabel label_name;
    public UILabel label_level;
    public UILabel label_times;
    public GameObject grid;
    public Transform ItemJL;
    public UILabel label_Des;
    public GameObject buttonEnter1;
    void Start()
    {
        UIEventListener.Get(buttonEnter1).onClick += OnClickThis;
    }

    void OnClickThis(GameObject go)
    {
        UIManager.GetInstance().SendMsgToWndUI(EnWndID.eMagic_WorldBoss, EnWndMsgID.WND_MSG_BOSS_CLICK_ENTER);
        
    }

    public void SetBtnEnabel(bool IsTrue)
    {
        UIImageButton ib = buttonEnter1.GetComponent<UIImageButton>();
        ib.isEnabled = IsTrue;
    }

    public void SetReward(int levelId)
    {
        int[] prizeList = DictMgr.GetInstance().LevelInfoDic[levelId].PrizeList;
        // Each call adds icons without removing earlier ones. Prize ids missing from ItemDic are
        // logged as errors and skipped.
        for (int i = 0; i < prizeList.Length; i++)
        {
            if (GlobalDataMgr.instance.ItemDic.ContainsKey(prizeList[i]))
            {
                ItemData data = GlobalDataMgr.instance.ItemDic[prizeList[i]];

                PropItem pItem = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, grid);
                pItem.SetData(data);
            }
            else
            {
                Debug.LogError("GlobalDataMgr.instance.ItemDic not contain this id :" + prizeList[i]);
            }
        }
    }
    
}
