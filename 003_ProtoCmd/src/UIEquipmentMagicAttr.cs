/*
 * Popup for re-rolling an equipment item's reform attributes, identified by its bag id. initUI
 * stores the id and creates the equipment and material PropItems and click handlers, but only on
 * the first call; it then draws the cost and the attribute lines. The money and material costs
 * come from global values. They are checked when drawn, with red text when short, and again in
 * checkCanMagic before onMagicClick sends the wash request. updateInfoState redraws both parts and
 * plays the effect, and a click on the mask destroys the popup.
 */
using UnityEngine;
using ProtoCmd;
/**
 * 神装洗练.
 */

public class UIEquipmentMagicAttr : MonoBehaviour
{
    private const int COST_MATERIAL_ID = 5300006; //消耗材料的id
    public UILabel m_labelName;     //装备名称
    public UILabel m_labelAttr;     //装备属性
    public UILabel m_labelCostCoin;   //道具或金币消耗
    public GameObject m_btnMagic; //洗练按钮

    /// <summary>
    /// Created lazily in initUI and reused on later calls. Its null state marks whether setup has
    /// run.
    /// </summary>
    private PropItem m_propItemEquip; //洗练装备
    private PropItem m_propItemCost;   //消耗材料

    public GameObject m_goEffect;
    public GameObject m_goMask;

    private  uint m_uiOperateId; //洗练装备bagid

    //初始化ui.
    public void initUI(uint bagId)
    {
        m_uiOperateId = bagId;
        // This guard keeps repeated initUI calls from adding duplicate PropItems.
        if (m_propItemEquip == null)
        {
            m_propItemEquip = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, this.gameObject, false);
            Transform tr = m_propItemEquip.transform;
            tr.localPosition = new Vector3(- 114f, 101.4f, -1);

            m_propItemCost = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, this.gameObject, false);
            tr = m_propItemCost.transform;
            tr.localPosition = new Vector3(-114, -82f, -1);

            //添加事件.
            UIEventListener.Get(m_btnMagic).onClick = onMagicClick;
            UIEventListener.Get(m_goMask).onClick = onCloseClick;
        }

        //消耗道具信息
        displayCostInfo();
        //装备属性信息
        displayEquipmentInfo();

    }

    //消耗道具信息.
    private void displayCostInfo()
    {
        // Example: a cost of 500 with 300 held shows the text in red as the localized label
        // followed by ':300/500'.
        ulong costMoney = (ulong)GlobalValueMgr.GetInt("REFORM_EQUP_MONEY_COST", 0);
        //元宝信息
        ulong hasGold = GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money;
        if (costMoney > hasGold) { 
            m_labelCostCoin.color = Color.red;
            m_labelCostCoin.text = LanguageMgr.Instance.GetText("GENERAL_0126") + string.Format(":{0}/{1}", hasGold, costMoney);
        } else {

            m_labelCostCoin.color = Color.white;
            m_labelCostCoin.text = LanguageMgr.Instance.GetText("EQUIP_WEAPON_USE", costMoney);
        }

        // If the material id is missing from the item table, the material slot is not filled and
        // its count label keeps its earlier text.
        if (GlobalDataMgr.instance.ItemDic.ContainsKey(COST_MATERIAL_ID)) {
            ItemData data = GlobalDataMgr.instance.ItemDic[COST_MATERIAL_ID];
            m_propItemCost.SetData(data);
            int totalCost=BagDataMgr.GetInstance().GetBagInfoTotalCountByBaseId(COST_MATERIAL_ID);
            int needCost = GlobalValueMgr.GetInt("REFORM_EQUP_ITEM_COST", 0);
            m_propItemCost.SetLabelCount(string.Format("{0}/{1}", totalCost, needCost));
            if (totalCost < needCost)
            {
                m_propItemCost.m_labelCount.color = Color.red;
            }
            else {
                m_propItemCost.m_labelCount.color = Color.white;
            }
        }

    }

    //装备属性信息.
    private void displayEquipmentInfo()
    {
        // The bag id is cast to int for the lookup. If no item is found, the name, icon and
        // attributes keep their previous values.
        BagItemInfo bagInfo = BagDataMgr.Get((int)m_uiOperateId);
        if (bagInfo == null)
        {
            Debug.Log("no find bagid:" + m_uiOperateId);
            return;
        }

        //名称
        m_labelName.text = CommonColor.GetItemQualityColor(bagInfo.itemData.m_qulity) + bagInfo.itemData.m_name;//名称.

        //item
        m_propItemEquip.SetData(bagInfo);
        string tip = string.Empty;
        // Each attribute pair becomes one line colored by its quality; for example, a pair with
        // value 12 gives the attribute name, ' : 12' and a newline. With no reform data yet, four
        // placeholder lines are shown instead.
        if (bagInfo.ReformAttr != null)
        {
            foreach (ProtoCmd.ItemAttrPair pair in bagInfo.ReformAttr.attr_pair)
            {
                string propName = CommonTool.GetEquipBaseAttrName(pair.type);
                string propValue = pair.val.ToString();
                CommonColor.GetItemQualityColor((int)pair.quality);
                tip += (CommonColor.GetItemQualityColor((int)pair.quality) + propName + " : " + propValue);
                tip += "\n";
            }
        }
        else {
            tip += LanguageMgr.Instance.GetText("REFORM_UNKNOWN");
            tip += "\n";
            tip += LanguageMgr.Instance.GetText("REFORM_UNKNOWN");
            tip += "\n";
            tip += LanguageMgr.Instance.GetText("REFORM_UNKNOWN");
            tip += "\n";
            tip += LanguageMgr.Instance.GetText("REFORM_UNKNOWN");
        }
        m_labelAttr.text = tip;

    }

    private bool checkCanMagic()
    {
        ulong costMoney = (ulong)GlobalValueMgr.GetInt("REFORM_EQUP_MONEY_COST", 0);
        ulong hasGold = GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money;
        // Only a material shortage shows tip 92; when money is short, the method returns false
        // without a message.
        if (hasGold >= costMoney)
        {
            int totalCost = BagDataMgr.GetInstance().GetBagInfoTotalCountByBaseId(COST_MATERIAL_ID);
            int needCost = GlobalValueMgr.GetInt("REFORM_EQUP_ITEM_COST", 0);
            if(totalCost >= needCost)
                return true;
            else
            {
                TipsMessageMgr.GetInstance().DisplayTipsById(92);//材料不足
            }
        }
        
        return false;
    }
    /// <summary>
    /// Redraws costs and attributes from the current bag and money data, then emits the particle
    /// effect if one is assigned.
    /// </summary>
    public void updateInfoState() {
        //消耗道具信息
        displayCostInfo();
        //装备属性信息
        displayEquipmentInfo();
        if (m_goEffect != null)
        {
            ParticleTool.EmmitPartical(m_goEffect);
        }
    }
    public void closeSelf() {
        Destroy(this.gameObject);
    }
    private void onMagicClick(GameObject obj)
    {
        if (checkCanMagic())
        {
            GearNetwork.GetInstance().sendEquipmentMagicWash(m_uiOperateId);
            // Hides the effect object once the wash request has been sent.
            if (m_goEffect.activeSelf)
            {
                m_goEffect.SetActive(false);
            }
        }

    }

    private void onCloseClick(GameObject obj)
    {
        closeSelf();
    }

}
