/*
 * Drives one equipment dialog that serves three operations: stage upgrade, magic change and
 * inherit, chosen by EquipmentOperateType. initUI shows the operate layer and fills the source,
 * target and cost PropItems and the gold label from the bag item and the equipment or magical
 * change tables. The operate button checks costs with checkCanUpgradeStage before sending a
 * GearNetwork request. StartAnimation flies copies of the source and cost icons onto the target,
 * plays the per-type effect, and after a timer switches to the result layer built by
 * initResultLayer. The result button either closes the dialog or reruns initUI in magic change
 * mode.
 */
using UnityEngine;
using System.Collections;
using EngineX.TimeSystem;

public class EquipmentOperationUI : MonoBehaviour
{
    /// <summary>
    /// The operation the dialog is set up for; initUI sets it, and onResultOperateClick changes it
    /// to MagicChange before calling initUI again.
    /// </summary>
    public enum EquipmentOperateType
    {
        UpgradeStage = 1,
        MagicChange = 2,
        Inherit = 3
    }

    public UILabel m_labelTitle;
    public UILabel m_labelPrompt;
    public UILabel m_labelRate;

    /// <summary>
    /// Assigned in the scene, while the source and target PropItems below are created by the first
    /// initUI call under this GameObject.
    /// </summary>
    public PropItem m_propitemCost;
    private PropItem m_propitemEquipSrc;
    private PropItem m_propitemEquipTarget;
    public UILabel m_labelCostGold;
    public GameObject m_btnOperate;
    public GameObject m_btnMask;
    public GameObject m_goResultMask;

    public EquipmentOperateType m_operateType = EquipmentOperateType.UpgradeStage;
    public int m_iBagId = 0;

    public GameObject m_goOperateLayer;
    public GameObject m_goOperateResultLayer;
    public GameObject m_goShengjieEffect;
    public GameObject m_goHuanhuaEffect;
    public GameObject m_goChuanchengEffect;

    public UILabel m_labelResultTitle;
    public UILabel m_labelAdvanAttr;
    public UILabel m_labelMagicLv;
    public GameObject m_btnOperateResult;
    public GameObject m_goArrow;

    /// <summary>
    /// Item level and magic change level of the equipment, saved by initUIByType in Inherit mode
    /// and read by initResultLayer to key the inherit reward lookup.
    /// </summary>
    public int m_iMagicLv;
    public int m_iGoodLv;

    /// <summary>
    /// Message id, result bag id and success flag handed over by StartAnimation. onEffecetOver
    /// shows the message once and resets the id to 0; toResultLayer reads the other two and clears
    /// the flag.
    /// </summary>
    private int m_iDisplayMsgid = 0;
    private int m_iTargetBagid = 0;
    private bool m_bSuccess = false;
    /// <summary>
    /// Can run more than once on the same instance, because the result button calls it again for
    /// magic change. Every call therefore restores layers, positions, effects and item states
    /// before filling in data.
    /// </summary>
    public void initUI(int bagId, EquipmentOperateType operaType)
    {
        m_goOperateLayer.SetActive(true);
        m_goOperateResultLayer.SetActive(false);
        m_operateType = operaType;
        m_iBagId = bagId;

        // The PropItems and button handlers are created only on the first call. Later calls
        // instead undo what the animation and result layer left behind: sprites hidden by
        // _startAnimation, click handlers set earlier, and a target hidden by the result layer.
        if (m_propitemEquipSrc == null)
        {
            m_propitemEquipSrc = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, this.gameObject, false);
            m_propitemEquipSrc.transform.localPosition = new Vector3(-139f, 107f, -5f);

            m_propitemEquipTarget = PropItemMgr.Instance.AddPropItem<PropItem>(PropItemType.Base, this.gameObject, false);
            m_propitemEquipTarget.transform.localPosition = new Vector3(0f, -36.1f, -5f);

            UIEventListener.Get(m_btnOperate).onClick = onUpgradeStageClick;
            UIEventListener.Get(m_btnMask).onClick = onCloseClick;
            UIEventListener.Get(m_goResultMask).onClick = onCloseClick;
            UIEventListener.Get(m_btnOperateResult).onClick = onResultOperateClick;
        }
        else
        {
            m_propitemEquipSrc.SetDefaultValue();
            m_propitemEquipTarget.SetDefaultValue();
            m_propitemEquipSrc.m_spriteProp.gameObject.SetActive(true);
            m_propitemEquipTarget.m_spriteProp.gameObject.SetActive(true);
            m_propitemCost.m_spriteProp.gameObject.SetActive(true);
            m_propitemEquipSrc.m_Click = null;
            m_propitemEquipTarget.m_Click = null;
            if (!m_propitemEquipTarget.gameObject.activeSelf)
            {
                m_propitemEquipTarget.gameObject.SetActive(true);
            }
        }

        // Positions are set again on every call, since initResultLayer moves both items.
        m_propitemEquipSrc.transform.localPosition = new Vector3(-139f, 107f, -5f);
        m_propitemEquipTarget.transform.localPosition = new Vector3(0f, -36.1f, -5f);
        

        m_goShengjieEffect.SetActive(false);
        m_goHuanhuaEffect.SetActive(false);
        m_goChuanchengEffect.SetActive(false);
        // Runs before the cost lookup; in Inherit mode it also stores m_iGoodLv and m_iMagicLv.
        initUIByType();

        BagItemInfo bagEquipInfo = BagDataMgr.Get(bagId);
        if (bagEquipInfo != null)
        {
            m_propitemEquipSrc.SetData(bagEquipInfo);
            int costItemId = -1;
            int costItemCount = -1;
            int costGold = -1;
            // Only the ref outputs are used here. When no cost row is found, costItemId stays -1
            // and the cost item, target and gold label are not filled.
            int state = checkCanUpgradeStage(ref costItemId, ref costItemCount, ref costGold);
            if (costItemId != -1)
            {
                int costCount = BagDataMgr.GetInstance().GetBagInfoTotalCountByBaseId(costItemId);

                ItemData costItemData;
                costItemData = GlobalDataMgr.instance.ItemDic[costItemId];
                m_propitemCost.SetData(costItemData);
                // Shows owned over required; for example, owning 3 of 5 needed gives 3/5.
                m_propitemCost.SetLabelCount(string.Format("{0}/{1}", costCount, costItemCount));
                if (operaType == EquipmentOperateType.UpgradeStage)
                {
                    //升阶装备
                    EquipmentData equipData = GlobalDataMgr.instance.EquipmentDic[bagEquipInfo.itemData.m_baseId];
                    ItemData targetEquipInfo = GlobalDataMgr.instance.ItemDic[equipData.m_iNextUpgradeStageId];
                    m_propitemEquipTarget.SetData(targetEquipInfo);
                }
                else if (operaType == EquipmentOperateType.MagicChange)
                {
                    //幻化
                    m_propitemEquipTarget.m_Click = onTargetItemClick;
                    // In magic change the target preview shows the very bag item being changed,
                    // while upgrade and inherit show the table item named by m_iNextUpgradeStageId
                    // or m_iNextInheritId.
                    m_propitemEquipTarget.SetData(bagEquipInfo);
                }
                else if (operaType == EquipmentOperateType.Inherit)
                {
                    //传承
                    EquipmentData equipData = GlobalDataMgr.instance.EquipmentDic[bagEquipInfo.itemData.m_baseId];
                    ItemData targetEquipInfo = GlobalDataMgr.instance.ItemDic[equipData.m_iNextInheritId];
                    m_propitemEquipTarget.SetData(targetEquipInfo);
                }

                m_labelCostGold.text = costGold.ToString();


                Color labelColor = m_propitemCost.m_labelCount.color;
                // The count turns red when owned items fall short, for example 3 owned against 5
                // needed; otherwise the label keeps its current color. The gold label below
                // follows the same rule against the player's money.
                if (costCount < costItemCount)
                {
                    labelColor = Color.red;
                }
                m_propitemCost.m_labelCount.color = labelColor;

                labelColor = m_labelCostGold.color;
                if ((int)GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money < costGold)
                {
                    labelColor = Color.red;
                }
                m_labelCostGold.color = labelColor;
            }
        }
        else
        {
            Debug.Log("no find bag id: " + bagId);
        }
    }

    /// <summary>
    /// Fills the result layer for the current m_operateType. bagid is read only by the upgrade and
    /// inherit branches, since magic change reloads the source's own bag item, and isSuccess only
    /// changes the magic change title.
    /// </summary>
    public void initResultLayer(int bagid, bool isSuccess)
    {
        if (m_operateType == EquipmentOperateType.MagicChange)
        {
            m_propitemEquipTarget.gameObject.SetActive(false);
            m_goArrow.SetActive(false);
            if (isSuccess)
            {
                m_labelResultTitle.text = LanguageMgr.Instance.GetText("GOLDEQUIP_HUANHUA_SUCCESS");
            }
            else
            {
                m_labelResultTitle.text = LanguageMgr.Instance.GetText("GOLDEQUIP_HUANHUA_FAIL");
            }
            
            // Magic change shows only the updated source item, centered, so the target and arrow
            // are hidden.
            Transform trans = m_propitemEquipSrc.transform;
            trans.localPosition = new Vector3(0, 27, 0);
            BagItemInfo equipBag = BagDataMgr.Get(m_propitemEquipSrc.m_iBagId);
            m_propitemEquipSrc.SetData(equipBag);

            UILabel resultBtnLabel = m_btnOperateResult.GetComponentInChildren<UILabel>();
            if (resultBtnLabel != null)
            {
                // At or above the maximum magic change level the button reads as confirm and
                // closes the dialog. Below it, the button carries the magic change text, which
                // onResultOperateClick matches to open another round on the same item.
                int maxLv = GearUIMgr.GetInstance().GetMagicChangeMaxLv(equipBag);
                if (equipBag.m_goldTransLv >= maxLv)
                {
                    resultBtnLabel.text = LanguageMgr.Instance.GetText("TEXT_YES");
                }
                else 
                {
                    resultBtnLabel.text = LanguageMgr.Instance.GetText("GOLDEQUIP_HUANHUA");

                    // Looks up the next level's cost and, when the player owns fewer items than it
                    // needs, asks TimeLimitedSys to check the gold-transfer trigger.
                    int key = MagicalChangeData.GetKey(equipBag.itemData.m_ItemLevel, equipBag.m_goldTransLv + 1);
                    MagicalChangeData changeData = DictMgr.GetInstance().m_dicMagicalChangeData[key];
                    int costCount = BagDataMgr.GetInstance().GetBagInfoTotalCountByBaseId(changeData.m_iCostItemId);
                    if (costCount < changeData.m_iCostItemCount)
                    {
                        TimeLimitedSys.Instance.CheckTriggerTimelimited(ProtoCmd.SysTriggerType.SysTriggerType_GoldTransfer, ProtoCmd.TriggerType.TriggerType_Sys);
                    }
                }

            }

            if (equipBag != null)
            {
                string sLv = LanguageMgr.Instance.GetText("GOLDEQUIP_HUANHUA_LEVEL");
                m_labelMagicLv.text = string.Format(sLv, equipBag.m_goldTransLv);
            }

            // The bonus shown is the one for the level just reached; with no table row for it, the
            // label is cleared.
            int goldTransKey = MagicalChangeData.GetKey(equipBag.itemData.m_ItemLevel, equipBag.m_goldTransLv);
            if (DictMgr.GetInstance().m_dicMagicalChangeData.ContainsKey(goldTransKey))
            {
                MagicalChangeData changData = DictMgr.GetInstance().m_dicMagicalChangeData[goldTransKey];
                string sPromt = LanguageMgr.Instance.GetText("GOLDEQUIP_HUANHUA_TEXT");
                m_labelAdvanAttr.text = string.Format(sPromt, changData.m_iAddPercent);
            }
            else
            {
                m_labelAdvanAttr.text = string.Empty;
            }
        }
        else if (m_operateType == EquipmentOperateType.UpgradeStage)
        {
            m_propitemEquipTarget.gameObject.SetActive(true);
            m_goArrow.SetActive(true);
            m_labelResultTitle.text = LanguageMgr.Instance.GetText("GOLDEQUIP_SHENGJIE_SUCCESS");
            Transform trans = m_propitemEquipSrc.transform;
            trans.localPosition = new Vector3(-120f, 0, -5f);
            trans = m_propitemEquipTarget.transform;
            trans.localPosition = new Vector3(120, 0, -5f);
            // The source is reset to the table data for its base id, while the target shows the
            // resulting bag item from bagid; clicking the source calls onTargetItemClick.
            m_propitemEquipSrc.SetData(GlobalDataMgr.instance.ItemDic[m_propitemEquipSrc.m_iBaseId]);
            m_propitemEquipSrc.m_Click = onTargetItemClick;
            BagItemInfo targetBagInfo = BagDataMgr.Get(bagid);
            m_propitemEquipTarget.SetData(targetBagInfo);

            UILabel resultBtnLabel = m_btnOperateResult.GetComponentInChildren<UILabel>();
            if (resultBtnLabel != null)
            {
                resultBtnLabel.text = LanguageMgr.Instance.GetText("TEXT_YES");
            }
            m_labelAdvanAttr.text = string.Empty;
            m_labelMagicLv.text = string.Empty;
        }
        else if (m_operateType == EquipmentOperateType.Inherit)
        {
            m_goArrow.SetActive(false);

            m_labelResultTitle.text = LanguageMgr.Instance.GetText("GOLDEQUIP_INHERIT_SUCCESS");
            int getItemid = 0;
            int getItemCount = 0;

            // The reward comes from the magical change row for the levels saved before the
            // operation. Without a row the count stays 0, so the else branch shows only the source
            // item, centered.
            int key = MagicalChangeData.GetKey(m_iGoodLv, m_iMagicLv);
            if (DictMgr.GetInstance().m_dicMagicalChangeData.ContainsKey(key))
            {
                MagicalChangeData changeData = DictMgr.GetInstance().m_dicMagicalChangeData[key];
                getItemid = changeData.m_iRewardItemId;
                getItemCount = changeData.m_iRewardCount;
            }

            BagItemInfo equipBag = BagDataMgr.Get(bagid);
            string getPromt = string.Empty;
            // Both an existing item entry and a nonzero count are needed to show the reward on the
            // right with its count.
            if (GlobalDataMgr.instance.ItemDic.ContainsKey(getItemid) && getItemCount != 0)
            {
                m_propitemEquipTarget.gameObject.SetActive(true);
                Transform trans = m_propitemEquipSrc.transform;
                trans.localPosition = new Vector3(-120f, 0f, -5f);
                trans = m_propitemEquipTarget.transform;
                trans.localPosition = new Vector3(120f, 0f, -5f);
                ItemData getItemData = GlobalDataMgr.instance.ItemDic[getItemid];
                m_propitemEquipTarget.SetData(getItemData);
                m_propitemEquipTarget.SetLabelCount(getItemCount.ToString());
                string sGet = LanguageMgr.Instance.GetText("GOLDEQUIP_INHERIT_GET");
                getPromt = string.Format(sGet, equipBag.itemData.m_ItemLevel, getItemCount);
            }
            else
            {
                m_propitemEquipTarget.gameObject.SetActive(false);
                Transform trans = m_propitemEquipSrc.transform;
                trans.localPosition = new Vector3(0, 27, -5f);
                string sGet = LanguageMgr.Instance.GetText("GOLDEQUIP_INHERIT_GETONE");
                getPromt = string.Format(sGet, equipBag.itemData.m_ItemLevel);
            }
            
            m_propitemEquipSrc.SetData(equipBag);

            UILabel resultBtnLabel = m_btnOperateResult.GetComponentInChildren<UILabel>();
            if (resultBtnLabel != null)
            {
                resultBtnLabel.text = LanguageMgr.Instance.GetText("TEXT_YES");
            }
            
            m_labelMagicLv.text = string.Empty;
            m_labelAdvanAttr.text = getPromt;
        }
    }

    /// <summary>
    /// Fills the result layer from the values saved by StartAnimation, then hides the operate layer
    /// and clears m_iBagId and m_bSuccess.
    /// </summary>
    private void toResultLayer()
    {
        m_goOperateResultLayer.SetActive(true);
        initResultLayer(m_iTargetBagid, m_bSuccess);

        m_goOperateLayer.SetActive(false);
        m_iBagId = 0;
        m_bSuccess = false;
    }

    private void onTargetItemClick(GameObject obj)
    {
    }

    /// <summary>
    /// Sets title, prompt, rate text and the operate button caption for m_operateType. Magic change
    /// builds its prompt from the table row for the next level; if there is no row, the prompt and
    /// rate keep their earlier text.
    /// </summary>
    private void initUIByType()
    {
        string btnString = string.Empty;
        if (m_operateType == EquipmentOperateType.UpgradeStage)
        {
            m_labelTitle.text = LanguageMgr.Instance.GetText("GOLDEQUIP_SHENGJIE_EQUIP");
            m_labelPrompt.text = LanguageMgr.Instance.GetText("GOLDEQUIP_SHENGJIE_TEXT");
            m_labelRate.text = string.Empty;
            btnString = LanguageMgr.Instance.GetText("GOLDEQUIP_SHENGJIE");
            
        }
        else if (m_operateType == EquipmentOperateType.MagicChange)
        {
            BagItemInfo bagEquipInfo = BagDataMgr.Get(m_iBagId);
            DictMgr mgr = DictMgr.GetInstance();
            m_labelTitle.text = LanguageMgr.Instance.GetText("GOLDEQUIP_HUANHUA_EQUIP");
            int lv = bagEquipInfo.m_goldTransLv;
            int nextLv = lv + 1;
            int key = MagicalChangeData.GetKey(bagEquipInfo.itemData.m_ItemLevel, nextLv);
            if (mgr.m_dicMagicalChangeData.ContainsKey(key))
            {
                MagicalChangeData changeData = mgr.m_dicMagicalChangeData[key];
                string sPromt = LanguageMgr.Instance.GetText("GOLDEQUIP_HUANHUA_TEXT");
                m_labelPrompt.text = string.Format(sPromt, changeData.m_iAddPercent);
                m_labelRate.text = string.Empty;
            }

            btnString = LanguageMgr.Instance.GetText("GOLDEQUIP_HUANHUA");
        }
        else if (m_operateType == EquipmentOperateType.Inherit)
        {
            m_labelTitle.text = LanguageMgr.Instance.GetText("GOLDEQUIP_INHERIT_EQUIP");
            m_labelRate.text = LanguageMgr.Instance.GetText("GOLDEQUIP_PERCENT");
            m_labelPrompt.text = string.Empty;
            btnString = LanguageMgr.Instance.GetText("GOLDEQUIP_INHERIT");

            // The prompt names the level of the item this equipment inherits into.
            BagItemInfo bagEquipInfo = BagDataMgr.Get(m_iBagId);
            if (bagEquipInfo != null)
            {
                EquipmentData equipData = GlobalDataMgr.instance.EquipmentDic[bagEquipInfo.itemData.m_baseId];
                int targetItemid = equipData.m_iNextInheritId;
                if (GlobalDataMgr.instance.ItemDic.ContainsKey(targetItemid))
                {
                    ItemData targetItemData = GlobalDataMgr.instance.ItemDic[targetItemid];
                    string sActive = LanguageMgr.Instance.GetText("GOLDEQUIP_INHERIT_TEXT");
                    m_labelPrompt.text = string.Format(sActive, targetItemData.m_ItemLevel);
                }

                m_iGoodLv = bagEquipInfo.itemData.m_ItemLevel;
                m_iMagicLv = bagEquipInfo.m_goldTransLv;
            }
        }

        UILabel operateLabel = m_btnOperate.GetComponentInChildren<UILabel>();
        if (operateLabel != null)
        {
            operateLabel.text = btnString;
        }
    }

    /// <summary>
    /// Fills cost item id, count and gold for m_operateType. It returns 0 when the player has
    /// enough of both, -1 when items are short, -2 when gold is short, and -3 when the bag item is
    /// missing or no cost row was found. Callers must preset costItemId to -1, because that value
    /// alone signals no row. For example, 5 needed and 3 owned gives -1 before gold is checked.
    /// </summary>
    private int checkCanUpgradeStage(ref int costItemId, ref int costItemCount, ref int costGold)
    {
        BagItemInfo bagEquipInfo = BagDataMgr.Get(m_iBagId);
        if (bagEquipInfo != null)
        {
            if (m_operateType == EquipmentOperateType.UpgradeStage)
            {
                if (GlobalDataMgr.instance.EquipmentDic.ContainsKey(bagEquipInfo.itemData.m_baseId))
                {
                    EquipmentData equipData = GlobalDataMgr.instance.EquipmentDic[bagEquipInfo.itemData.m_baseId];
                    costItemId = equipData.m_iUpgradeCostItem;
                    costItemCount = equipData.m_iUpgradeCostItemCount;
                    costGold = equipData.m_iUpgradeCostCoin;
                }
            }
            else if (m_operateType == EquipmentOperateType.MagicChange)
            {
                DictMgr mgr = DictMgr.GetInstance();
                int lv = bagEquipInfo.m_goldTransLv;
                int nextLv = lv + 1;
                int key = MagicalChangeData.GetKey(bagEquipInfo.itemData.m_ItemLevel, nextLv);
                if (mgr.m_dicMagicalChangeData.ContainsKey(key))
                {
                    MagicalChangeData changeData = mgr.m_dicMagicalChangeData[key];
                    costItemId = changeData.m_iCostItemId;
                    costItemCount = changeData.m_iCostItemCount;
                    costGold = changeData.m_iCostGold;
                }
            }
            else if (m_operateType == EquipmentOperateType.Inherit)
            {
                if (GlobalDataMgr.instance.EquipmentDic.ContainsKey(bagEquipInfo.itemData.m_baseId))
                {
                    EquipmentData equipData = GlobalDataMgr.instance.EquipmentDic[bagEquipInfo.itemData.m_baseId];
                    costItemId = equipData.m_iInheritCostItem;
                    costItemCount = equipData.m_iInheritCostItemCount;
                    costGold = equipData.m_iInheritCostCoin;
                }
            }


            if (costItemId != -1)
            {
                Color labelColor = m_propitemCost.m_labelCount.color;
                int costCount = BagDataMgr.GetInstance().GetBagInfoTotalCountByBaseId(costItemId);
                if (costCount < costItemCount)
                {
                    return -1;
                }
                if ((int)GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money < costGold)
                {
                    return -2;
                }

                return 0;
            }
        }
        return -3;
    }

    /// <summary>
    /// Picks the action by comparing the button caption with the localized texts set by
    /// initResultLayer. The magic change caption reopens the dialog in MagicChange mode for the
    /// source's bag item, the confirm caption closes it, and any other text does nothing.
    /// </summary>
    private void onResultOperateClick(GameObject obj)
    {
        UILabel operateLabel = obj.GetComponentInChildren<UILabel>();
        if (operateLabel != null)
        {
            string text = operateLabel.text;
            if (text == LanguageMgr.Instance.GetText("GOLDEQUIP_HUANHUA"))
            {
                m_operateType = EquipmentOperateType.MagicChange;
                initUI(m_propitemEquipSrc.m_iBagId, m_operateType);
            }
            else if (text == LanguageMgr.Instance.GetText("TEXT_YES"))
            {
                CloseUI();
            }
        }
    }

    /// <summary>
    /// Sends the request only when checkCanUpgradeStage returns 0, with a sound per operation; the
    /// animation and result layer start when StartAnimation is called. A state of -3 shows nothing.
    /// </summary>
    private void onUpgradeStageClick(GameObject obj)
    {
        int costItemId = -1;
        int costItemCount = -1;
        int costGold = -1;
        int state = checkCanUpgradeStage(ref costItemId, ref costItemCount, ref costGold);

        if (state == 0)
        {
            if (m_operateType == EquipmentOperateType.UpgradeStage)
            {
                AudioManager.PlayAudioByKey("SHENGJIE");
                GearNetwork.GetInstance().SendGoldTransferEquipment((uint)m_iBagId, ProtoCmd.EquipGoldAction.EquipGoldAction_Upgrade);
            }
            else if (m_operateType == EquipmentOperateType.MagicChange)
            {
                AudioManager.PlayAudioByKey("DUANZAO");
                GearNetwork.GetInstance().SendGoldTransferEquipment((uint)m_iBagId, ProtoCmd.EquipGoldAction.EquipGoldAction_Transfer);
            }
            else if (m_operateType == EquipmentOperateType.Inherit)
            {
                // Inherit also needs the player level to reach the target item's level. A level 40
                // player with a level 50 target gets tip 16011 with 50, and no request is sent.
                ItemData targetItemData = GlobalDataMgr.instance.ItemDic[m_propitemEquipTarget.m_iBaseId];
                FightProp mainPlayerProp = PlayerManager.Instance.GetMainPlayerProp();
                if (mainPlayerProp.level < targetItemData.m_ItemLevel)
                {
                    TipsMessageMgr.GetInstance().DisplayTipsById(16011, targetItemData.m_ItemLevel);
                    return;
                }

                AudioManager.PlayAudioByKey("BIGSKILL_JIHUO");

                GearNetwork.GetInstance().SendGoldTransferEquipment((uint)m_iBagId, ProtoCmd.EquipGoldAction.EquipGoldAction_Inherit);
            }
        }
        else if (state == -1)
        {
            // Items short (-1) and gold short (-2) each show their own tip.
            TipsMessageMgr.GetInstance().DisplayTipsById(57);
        }
        else if (state == -2)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(30);
        }
    }

    private void onCloseClick(GameObject obj)
    {
        CloseUI();
    }

    /// <summary>
    /// Destroys the whole dialog GameObject, including the PropItems that initUI created under it.
    /// </summary>
    public void CloseUI()
    {
        Destroy(this.gameObject);
    }

    /// <summary>
    /// Moves the mask's collider forward to z -50 and removes its close handler, so a click on the
    /// mask does nothing while the animation runs; setCollisionDefault restores both the centre and
    /// the handler.
    /// </summary>
    private void setCollisionFront()
    {
        BoxCollider collider = m_btnMask.GetComponent<BoxCollider>();
        collider.center = new Vector3(0, 0, -50);
        UIEventListener.Get(m_btnMask).onClick = null;
    }

    private void setCollisionDefault()
    {
        BoxCollider collider = m_btnMask.GetComponent<BoxCollider>();
        collider.center = new Vector3(0, 0, 0);
        UIEventListener.Get(m_btnMask).onClick = onCloseClick;
    }

    /// <summary>
    /// After 0.3 s it adds copies of the source and cost sprites at their slots with z -10, moves
    /// both onto the target slot over 0.4 s with EMove, and hides the originals, which initUI shows
    /// again on its next run. Only the first copy's arrival continues the sequence.
    /// </summary>
    IEnumerator _startAnimation()
    {
        setCollisionFront();
        yield return new WaitForSeconds(0.3f);

        UISprite sprite1 = NGUITools.AddSprite(
            gameObject, m_propitemEquipSrc.m_spriteProp.atlas, m_propitemEquipSrc.m_spriteProp.spriteName);
        UISprite sprite2 = NGUITools.AddSprite(
            gameObject, m_propitemCost.m_spriteProp.atlas, m_propitemCost.m_spriteProp.spriteName);

        Vector3 pos1 = m_propitemEquipSrc.transform.localPosition;
        Vector3 pos2 = m_propitemCost.transform.localPosition;
        pos1.z = pos2.z = -10f;
        sprite1.transform.localPosition = pos1;
        sprite2.transform.localPosition = pos2;
        Vector3 targetPos = m_propitemEquipTarget.transform.localPosition;
        targetPos.z = -10f;
        EMove.Begin(sprite1.gameObject, targetPos, 0.4f, onSprite1MoveOver);
        EMove.Begin(sprite2.gameObject, targetPos, 0.4f, onSprite2MoveOver);
        m_propitemEquipSrc.m_spriteProp.gameObject.SetActive(false);
        m_propitemCost.m_spriteProp.gameObject.SetActive(false);
        yield return 0;
    }

    /// <summary>
    /// Called with the result of the operation; the stored values wait until the effect ends.
    /// </summary>
    public void StartAnimation(int bagId, int id, bool success)
    {
        m_iTargetBagid = bagId;
        m_iDisplayMsgid = id;
        m_bSuccess = success;
        StartCoroutine(_startAnimation());        
    }

    /// <summary>
    /// Turns on the effect for the operation and starts a one-shot timer before onEffecetOver: 1.5
    /// s for upgrade, 2 s for magic change or inherit, or 1 s otherwise. The moving copy is then
    /// destroyed.
    /// </summary>
    private void onSprite1MoveOver(GameObject obj)
    {
        float delay = 1f;
        if (m_operateType == EquipmentOperateType.UpgradeStage)
        {
            m_goShengjieEffect.SetActive(true);
            delay = 1.5f;
        }
        else if (m_operateType == EquipmentOperateType.MagicChange)
        {
            m_goHuanhuaEffect.SetActive(true);
            delay = 2f;
        }
        else if (m_operateType == EquipmentOperateType.Inherit)
        {
            m_goChuanchengEffect.SetActive(true);
            delay = 2f;
        }
        TimerManager.GetInstance().StartTimer(delay, 1, onEffecetOver);
        Destroy(obj);
    }

    /// <summary>
    /// Shows the stored message at most once, gives the mask back its normal collider and close
    /// handler, then swaps to the result layer.
    /// </summary>
    private void onEffecetOver()
    {
        if (m_iDisplayMsgid != 0)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(m_iDisplayMsgid);
            m_iDisplayMsgid = 0;
        }
        setCollisionDefault();
        toResultLayer();
    }

    /// <summary>
    /// The cost copy only needs removing; sprite1's arrival drives the rest.
    /// </summary>
    private void onSprite2MoveOver(GameObject obj)
    {
        Destroy(obj);
    }
}
