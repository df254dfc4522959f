/*
 * Feeds upgrade items to the selected mercenary while an experience bar animates each unit
 * locally. InitPropItem must run before InitListener, because the listener loop walks the slot
 * array it creates. A tap consumes one unit of the selected item. Holding the button chains units
 * until release, max level, or the local item count running out, with each step getting faster.
 * Only when the chain stops is one request sent, holding one base id per unit used.
 */
using System.Collections.Generic;
using ProtoCmd;
using UnityEngine;

public class SubUIMercenaryUpgrade : MonoBehaviour
{
    private MercenaryUICommonData commonData;

    //upgrade
    public GameObject m_btnUpgrade;
    public UILabel m_labelCurLv;
    public UILabel m_labelNextLv;
    public MercenaryExpBar m_expBar;

    /// <summary>
    /// Units remaining in the current chain: 1 for a tap, -1 for a hold. A hold decrements to -2,
    /// -3 and so on and never reaches 0, so only the other stop conditions end it.
    /// </summary>
    int m_iAddTimes = -1;
    PropItem[] m_propUpgradeCost;
    bool m_bIsUpgradePress = false;
    /// <summary>
    /// Seconds per 3000 exp for one bar step. It is reset to 0.35 at each chain start and lowered
    /// by getUseTime.
    /// </summary>
    float _useTime = 0.35f;


    /// <summary>
    /// Local count of the selected item, decremented per animated step. It is compared with the
    /// real bag count to find how many units were used.
    /// </summary>
    int m_iTmpItemCount;

    int m_iAddExp;
    bool m_bIsMaxLv = false;
    float m_fLastDownTime;
    PropItem m_curSelUpgradeCostItem;

    /// <summary>
    /// Slot positions are fixed at x = -195, -69 and 58. UpdateData indexes the slots by position
    /// in costItemid, so that list must not exceed three entries.
    /// </summary>
    public void InitPropItem()
    {
        if (m_propUpgradeCost == null)
        {
            m_propUpgradeCost = new PropItem[3];

            m_propUpgradeCost[0] = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, gameObject, false);
            m_propUpgradeCost[0].transform.localPosition = new Vector3(-195, -25, 0);

            m_propUpgradeCost[1] = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, gameObject, false);
            m_propUpgradeCost[1].transform.localPosition = new Vector3(-69, -25, 0);

            m_propUpgradeCost[2] = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, gameObject, false);
            m_propUpgradeCost[2].transform.localPosition = new Vector3(58, -25, 0);
        }
    }



    public void InitListener(MercenaryUICommonData _commonData)
    {
        if (commonData == null)
        {
            commonData = _commonData;

            UIEventListener.Get(m_btnUpgrade).onClick = onUpdgradeClick;
            UIEventListener.Get(m_btnUpgrade).onLongPress = onUpgradeLongPressClick;
            UIEventListener.Get(m_btnUpgrade).onPress = onUpgradePressClick;
            foreach (var item in m_propUpgradeCost)
            {
                item.m_Click = onUpgradeCostPropItemClick;
            }
        }

    }

    /// <summary>
    /// For example, level 59 with m_iMaxLv 60 shows Lv.60 and enables the button; level 60 shows
    /// Max and disables it.
    /// </summary>
    public void UpdateData(MercenaryCsvData csvData, MercenaryData dataInfo)
    {
        int nextLv = (int)dataInfo.base_data.level + 1;
        m_labelCurLv.text = string.Format(" Lv.{0}", dataInfo.base_data.level);

        if (nextLv <= csvData.m_iMaxLv)
        {
            m_labelNextLv.text = string.Format("Lv.{0}", nextLv);
            m_btnUpgrade.GetComponent<UIImageButton>().isEnabled = true;
        }
        else
        {
            m_labelNextLv.text = "Max";
            m_btnUpgrade.GetComponent<UIImageButton>().isEnabled = false;
        }


        m_expBar.SetData(dataInfo.base_data.level, dataInfo.base_data.exp);


        int[] MercenaryUpgradeItemBaseId = MercenaryMgr.Instance.costItemid;
        for (int i = 0; i < MercenaryUpgradeItemBaseId.Length; i++)
        {
            BagItemInfo bagItemData = BagDataMgr.GetInstance().GetBagItemInfoByBaseID(MercenaryUpgradeItemBaseId[i]);
            if (bagItemData != null)
            {
                // The selection is read before SetData and reapplied after it, so refreshing
                // counts keeps the chosen slot selected.
                bool bIsSel = m_propUpgradeCost[i].Select;
                m_propUpgradeCost[i].SetData(bagItemData);
                if (bIsSel)
                    m_propUpgradeCost[i].Select = true;
            }
            else
            {
                // Items not in the bag still show their icon from the global item table, with a
                // count of 0 and no selection.
                m_propUpgradeCost[i].SetDefaultValue();
                ItemData item = GlobalDataMgr.instance.ItemDic[MercenaryUpgradeItemBaseId[i]];
                m_propUpgradeCost[i].SetData(item);
                m_propUpgradeCost[i].SetLabelCount("0");
                m_propUpgradeCost[i].Select = false;
            }

        }
    }
    public void updateBtnEnable(bool _value)
    {
        m_btnUpgrade.GetComponent<UIImageButton>().isEnabled = _value;
    }
    void onUpdgradeClick(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");

        int selBaseId = 0;
        // If several slots are selected, the last one wins. Slots with m_iBagId 0 are skipped.
        for (int i = 0; i < m_propUpgradeCost.Length; i++)
        {
            if (m_propUpgradeCost[i].Select && m_propUpgradeCost[i].m_iBagId != 0)
            {
                selBaseId = m_propUpgradeCost[i].m_iBaseId;

            }

        }


        if (selBaseId != 0)
        {
            playAddExp(selBaseId,1);
        }
    }

    void onUpgradeLongPressClick(GameObject go)
    {

        Debug.LogError("long press");
        // Acts only while the press flag from onUpgradePressClick is set and a slot has been
        // chosen through setSelUpgradeCostItem. Passing times -1 leaves the chain unbounded.
        if (m_bIsUpgradePress)
        {
            if (m_curSelUpgradeCostItem == null)
            {
                return;
            }
            Debug.LogError("curSelid:");
            playAddExp(m_curSelUpgradeCostItem.m_iBaseId, -1);
        }
    }

    void addMercenaryExpByItem(uint thisid, List<uint> ids)
    {
        if (ids.Count > 0)
        {
            MercenaryNetwork.Instance.GetMercenaryExpByItems(thisid, ids);
        }
        else
        {
            Debug.LogError("no sel item id");
        }
    }

    void playAddExp(int baseId, int times)
    {
        // Ignored while the bar is still animating, so input during a chain cannot start a second
        // one. Otherwise it snapshots the bag count and per-item exp and starts the first step;
        // onAddExpOver continues from there.
        if (!m_expBar.IsRunning)
        {
            ItemData fdata = GlobalDataMgr.instance.ItemDic[baseId];
            m_iTmpItemCount = BagDataMgr.GetInstance().GetBagInfoTotalCountByBaseId(baseId);
            m_iAddExp = fdata.m_iAttributeValue;
            m_iAddTimes = times;
            m_bIsMaxLv = false;
            _useTime = 0.35f;
            m_fLastDownTime = Time.realtimeSinceStartup;
            m_expBar.AddExp(m_iAddExp, getUseTime(m_iAddExp), onAddExpOver, onUpgradeEvent);
        }
    }

    /// <summary>
    /// Whenever more than 0.3 s has passed since the last speed-up, _useTime drops by 0.1, with a
    /// floor of 0.01. For 3000 exp, steps take 0.35 s, then 0.25, 0.15, about 0.05, then 0.01.
    /// </summary>
    float getUseTime(int exp)
    {
        float time = Time.realtimeSinceStartup;
        if ((time - m_fLastDownTime) > 0.3f)
        {

            _useTime -= 0.1f;
            if (_useTime <= 0.01f)
            {
                _useTime = 0.01f;
            }
            m_fLastDownTime = time;
        }
        float usetime = exp * _useTime / 3000;
        return usetime;
    }

    void onUpgradeEvent(string lv)
    {
        // The bar reports a reached level as a string. At or above the config max, the labels stay
        // at max and m_bIsMaxLv stops further steps.
        int curLv = int.Parse(lv);
        MercenaryCsvData csvData = DictMgr.GetInstance().m_dicMercenaryData[commonData.SelMercenary.mid];
        if (curLv >= csvData.m_iMaxLv)
        {
            m_labelCurLv.text = string.Format(" Lv.{0}", csvData.m_iMaxLv);
            m_labelNextLv.text = "Max";
            m_bIsMaxLv = true;
        }
        else
        {
            m_labelCurLv.text = string.Format(" Lv.{0}", curLv);
            m_labelNextLv.text = string.Format("Lv.{0}", curLv + 1);
        }

        m_curSelUpgradeCostItem.SetLabelCount(m_iTmpItemCount.ToString());
    }

    void onAddExpOver()
    {
        m_iTmpItemCount--;
        m_iAddTimes--;
        
        m_curSelUpgradeCostItem.SetLabelCount(m_iTmpItemCount.ToString());

        // The chain continues only while the button is held, max level is not reached, items
        // remain and times has not reached 0. A tap starts at 1 and so stops here after one step.
        if (m_bIsUpgradePress && !m_bIsMaxLv && m_iTmpItemCount > 0 && m_iAddTimes != 0)
        {
            m_expBar.AddExp(m_iAddExp, getUseTime(m_iAddExp), onAddExpOver, onUpgradeEvent);
        }
        else
        {
            int count = BagDataMgr.GetInstance().GetBagInfoTotalCountByBaseId(m_curSelUpgradeCostItem.m_iBaseId);
            if (m_iTmpItemCount <= 0)
            {
                m_iTmpItemCount = 0;
            }
            // Units used equals the real bag count minus the local count. For example, 10 in the
            // bag and 7 left locally sends three copies of the base id.
            int usedCount = count - m_iTmpItemCount;
            List<uint> selItemIds = new List<uint>();
            for (int i = 0; i < usedCount; i++)
            {
                selItemIds.Add((uint)m_curSelUpgradeCostItem.m_iBaseId);
            }

            addMercenaryExpByItem(commonData.SelMercenary.thisId, selItemIds);

            // Passing the current item toggles it off, so an exhausted item is deselected.
            if (m_iTmpItemCount == 0)
            {
                setSelUpgradeCostItem(m_curSelUpgradeCostItem);
            }

        }
    }

    void onUpgradePressClick(GameObject go, bool state)
    {
        m_bIsUpgradePress = state;
    }

    /// <summary>
    /// Acts as a toggle: choosing the current item clears the selection, while choosing another
    /// item moves it.
    /// </summary>
    private void setSelUpgradeCostItem(PropItem item)
    {
        if (m_curSelUpgradeCostItem != null && m_curSelUpgradeCostItem.Equals(item)) 
        {
            m_curSelUpgradeCostItem.Select = false;
            m_curSelUpgradeCostItem = null;
        }
        else
        {
            if (m_curSelUpgradeCostItem != null)
            {
                m_curSelUpgradeCostItem.Select = false;
            }

            m_curSelUpgradeCostItem = item;
            m_curSelUpgradeCostItem.Select = true;
        }

    }


    void onUpgradeCostPropItemClick(GameObject obj)
    {
        PropItem item = obj.GetComponent<PropItem>();
        // An item with m_iBagId 0 shows its details instead of being selectable.
        if (item.m_iBagId != 0)
        {
            setSelUpgradeCostItem(item);
        }
        else
        {
            item.ShowGoodDetail();
        }

    }

}
