/*
 * Drives the stage-up panel of the mercenary window: names for the current and next stage, a row
 * of equipment slots, the stage-up button and its red-dot prompt. InitListener must run first,
 * since the click handlers read commonData and the captions it loads. UpdateData first resets
 * every slot. It then fills the slots already equipped from the mercenary's item data, and marks
 * the rest from armsData by bag contents, level and fragment counts. Clicking a slot opens the
 * goods-detail window with an Equip or Get button. onOperateBtnClick acts on the slot remembered
 * in m_curSelEquipItem. playUpgradeStageAnimation flies copies of the slot icons onto the
 * mercenary model.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ProtoCmd;

/**
 * 佣兵界面-进阶界面
 */

public class SubUIMercenaryAdvanced : MonoBehaviour
{	
    /// <summary>
    /// Shared window state, assigned once by InitListener; the click handlers dereference it.
    /// </summary>
    private MercenaryUICommonData commonData;

    /// <summary>
    /// Localized captions for the detail-window buttons; onOperateBtnClick compares the clicked
    /// button's text against them to tell which action was chosen.
    /// </summary>
    private string m_strEquip = string.Empty;
    private string m_strGet = string.Empty;

    public GameObject m_btnAdvanced;

    public UILabel m_labelCurMercenaryName;
    public UILabel m_labelNextMercenaryName;

    public MercenaryArmsItem[] m_propMercenaryEquip;
    /// <summary>
    /// Slot whose detail window was opened with an action button; onOperateBtnClick acts on it, and
    /// each slot click clears it first.
    /// </summary>
    private MercenaryArmsItem m_curSelEquipItem = null;

    public GameObject m_goAdvancedPrompt = null; //红点提示
	
    /**
	 * @描述 监听器初始化
	 */
    public void InitListener(MercenaryUICommonData _commonData)
    {
        // Only the first call takes effect, so the first commonData passed in stays in use and the
        // listeners are not assigned again.
        if (commonData == null)
        {
            commonData = _commonData;

            //启真按钮
            UIEventListener.Get(m_btnAdvanced).onClick = onUpgradeStage;   

            //装备按钮
            for (int i = 0; i < m_propMercenaryEquip.Length; i++)
            {
                m_propMercenaryEquip[i].m_Click = onEquipItemClick;
            }

            m_strEquip = LanguageMgr.Instance.GetText("EQUIP_WEAPON_ZHUANGBEI");
            m_strGet = LanguageMgr.Instance.GetText("GAD_GET");
        }
    }

    public void UpdateData(MercenaryArmsPos armsData, MercenaryCsvData csvData, MercenaryData dataInfo, bool hasMercenary)
    {
        // Sets the button from hasMercenary first; the branches below can override it.
        updateBtnEnable(hasMercenary);

        //刷新形象
        MercenaryMgr tMgr = MercenaryMgr.Instance;

            if (dataInfo != null)
            {
                // step is zero-based and curStage one-based. With step 2, curStage is 3: the
                // current name uses stage 2's colour and add count, and the next name uses stage
                // 3's.
                int curStage = (int)dataInfo.base_data.step + 1; //当前等阶
                if (curStage == 1)
                {
                    m_labelCurMercenaryName.text = CommonColor.GetMercenaryStageColor(0) + csvData.m_strName;
                }
                else
                {                    
                    m_labelCurMercenaryName.text = CommonColor.GetMercenaryStageColor((uint)(curStage - 1)) + csvData.m_strName + tMgr.GetStageAddCount(curStage - 1);
                }

                //进阶后名字
                if (curStage <= MercenaryMgr.Instance.MAX_STAGE)
                {
                    // Past MAX_STAGE the next name becomes "Max" instead, and that text is checked
                    // again when the prompt is decided at the end.
                    m_labelNextMercenaryName.text = CommonColor.GetMercenaryStageColor((uint)curStage) + csvData.m_strName + tMgr.GetStageAddCount(curStage);
                }
                else
                {
                    m_labelNextMercenaryName.text = "Max";
                    m_btnAdvanced.GetComponent<UIImageButton>().isEnabled = false;
                }

                //设置默认值
                for (int i = 0; i < m_propMercenaryEquip.Length; i++)
                {
                    // Every slot is reset before filling, so state left from a previously shown
                    // mercenary does not carry over.
                    m_propMercenaryEquip[i].SetDefaultValue();
                }

                //已装备的魂装
                MercenaryItemData itemData = dataInfo.item_data;
                for (int i = 0; i < itemData.item.Count; i++)
                {
                    // The index from the item data is used directly as the slot array index.
                    uint index = itemData.item[i].index; //位置
                    int baseId = (int)itemData.item[i].item_id; //物品baseId

                    if (GlobalDataMgr.instance.ItemDic.ContainsKey(baseId))
                    {
                        ItemData item = GlobalDataMgr.instance.ItemDic[baseId];
                        m_propMercenaryEquip[index].SetData(item);
                        m_propMercenaryEquip[index].SetHasEquipment(false);
                        // m_bIsEquip makes the armsData pass below skip this slot, and makes a
                        // click on it show the detail window only.
                        m_propMercenaryEquip[index].m_bIsEquip = true;
                    }
                    else
                    {
                        Debug.LogError("no find " + baseId + " on item table");
                    }
                }

                // With no armsData the next stage is treated as unavailable: "Max" and a disabled
                // button.
                if (armsData != null)
                {
                    m_btnAdvanced.GetComponent<UIImageButton>().isEnabled = true;
                    //可装备的魂装
                    for (int i = 0; i < m_propMercenaryEquip.Length; i++)
                    {
                        if (m_propMercenaryEquip[i].m_bIsEquip == false)
                        {
                            // armsData.m_arrayPosition[i] holds the item baseId expected in slot
                            // i.
                            if (GlobalDataMgr.instance.ItemDic.ContainsKey(armsData.m_arrayPosition[i]))
                            {
                                ItemData item = GlobalDataMgr.instance.ItemDic[armsData.m_arrayPosition[i]];

                                //背包中有装备
                                if (BagDataMgr.GetInstance().GetBagItemInfoByBaseID(item.m_baseId) != null)
                                {
                                    //等级不足灰态
                                   if (item.m_iUseLv > dataInfo.base_data.level)
                                    {
                                        // The level-too-low case gets the same pair of calls as
                                        // the no-fragments case below, which the existing comments
                                        // mark as the greyed state.
                                        m_propMercenaryEquip[i].SetCanEquip(true);
                                        m_propMercenaryEquip[i].SetHasEquipment(false);
                                    }
                                   else
                                   {
                                       m_propMercenaryEquip[i].SetHasEquipment(true);
                                   }
                                }
                                else
                                {
                                    //碎片可合成
                                    PropCompoundData tCmpItemInfo = PropCompoundData.GetCompoundData(armsData.m_arrayPosition[i]);
                                    // An item that is not in the bag can still show as available
                                    // when CanCompound accepts the number of its fragments in the
                                    // bag.
                                    bool bCanCom = false;
                                    if (tCmpItemInfo != null)
                                    {
                                        int iCount = BagDataMgr.GetInstance().GetBagInfoTotalCountByBaseId(tCmpItemInfo.m_iFragmentId);
                                        if (tCmpItemInfo.CanCompound(iCount))
                                        {
                                            bCanCom = true;
                                            m_propMercenaryEquip[i].SetHasEquipment(true);
                                        }
                                    }

                                    if (!bCanCom)
                                    {
                                        //没有碎片灰态
                                        m_propMercenaryEquip[i].SetHasEquipment(false);
                                        m_propMercenaryEquip[i].SetCanEquip(true);
                                    }
                                }

                                // The baseId is stored for every slot found in the item table,
                                // whatever its state; onEquipItemClick ignores slots whose baseId
                                // is 0.
                                m_propMercenaryEquip[i].m_iBaseId = item.m_baseId; //设置baseId
                            }
                            else
                            {
                                Debug.LogError("no find " + armsData.m_arrayPosition[i] + " on item table");
                            }
                        }

                    }
                }
                else
                {
                    m_labelNextMercenaryName.text = "Max";
                    m_btnAdvanced.GetComponent<UIImageButton>().isEnabled = false;
                }

                //进阶提示
                if (MercenaryMgr.Instance.CheckCanUpgradeStage(dataInfo.base_data.thisid) == 0 && m_labelNextMercenaryName.text != "Max")
                {
                    m_btnAdvanced.GetComponent<UIImageButton>().isEnabled = true;
                    m_goAdvancedPrompt.SetActive(true);
                }
                else
                {
                    m_btnAdvanced.GetComponent<UIImageButton>().isEnabled = false;
                    m_goAdvancedPrompt.SetActive(false);
                }
            }
            else //未招募还是默认值
            {
                //红点提示
                m_goAdvancedPrompt.SetActive(false);

                //进阶界面显示0阶信息
                m_labelCurMercenaryName.text = CommonColor.GetMercenaryStageColor(0) + csvData.m_strName;
                // A mercenary not yet recruited shows stage 0 moving to stage 1; the button keeps
                // the state updateBtnEnable gave it.
                m_labelNextMercenaryName.text = CommonColor.GetMercenaryStageColor(1) + csvData.m_strName + tMgr.GetStageAddCount(1); //进阶后名字

                //设置默认值
                for (int i = 0; i < m_propMercenaryEquip.Length; i++)
                {
                    m_propMercenaryEquip[i].SetDefaultValue();
                }
            }

    }

    public void UpdateEquipItemEffect(uint index)
    {
        // Out-of-range indices are ignored.
        if (index >= 0 && index < m_propMercenaryEquip.Length)
        {
            m_propMercenaryEquip[index].SetEffect();
        }
    }

    public void updateBtnEnable(bool _value)
    {
        m_btnAdvanced.GetComponent<UIImageButton>().isEnabled = _value;

    }

    /**
     * 进阶按钮点击处理
     */
    private void onUpgradeStage(GameObject go)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");
        // The stage-up check is repeated before sending, and commonData.m_bRePlayAni is set only
        // when the request is sent.
        if (commonData.SelMercenary != null && MercenaryMgr.Instance.CheckCanUpgradeStage(commonData.SelMercenary.thisId) == 0)
        {
            MercenaryNetwork.Instance.MercenaryUpgardeStage(commonData.SelMercenary.thisId);
            commonData.m_bRePlayAni = true;
        }
    }

    /**
     * 魂装装备按钮处理
     */
    private void onEquipItemClick(GameObject obj)
    {
        AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");

        // Cleared first, so a click that returns early leaves no stale slot for onOperateBtnClick.
        m_curSelEquipItem = null;
        MercenaryArmsItem t_selClickItem = obj.GetComponent<MercenaryArmsItem>();

        // Empty slots (baseId 0) and ids missing from the item table do nothing.
        if (t_selClickItem.m_iBaseId == 0 || !GlobalDataMgr.instance.ItemDic.ContainsKey(t_selClickItem.m_iBaseId))
        {
            return;
        }

        if (!t_selClickItem.m_bIsEquip)
        {
            ItemData item = GlobalDataMgr.instance.ItemDic[t_selClickItem.m_iBaseId];
            MercenaryData t_data = MercenaryMgr.Instance.m_dicMercenaryData[commonData.SelMercenary.thisId];

            // Level is checked before the bag, so an item above the mercenary's level only shows
            // its detail, with no button, even when it is in the bag.
            if (t_data.base_data.level < item.m_iUseLv)
            {
                t_selClickItem.ShowGoodDetail();
                return;
            }
            else if (BagDataMgr.GetInstance().GetBagItemInfoByBaseID(t_selClickItem.m_iBaseId) != null)
            {
                t_selClickItem.ShowGoodDetail();
                m_curSelEquipItem = t_selClickItem;

                List<string> strList = new List<string>();
                strList.Add(m_strEquip);

                // The detail window is looked up after ShowGoodDetail and given a single Equip
                // button that calls back onOperateBtnClick.
                CommonGoodDetailUI tCmGoodDetailUI = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eGoodDetail) as CommonGoodDetailUI;
                tCmGoodDetailUI.SetBtns(strList, onOperateBtnClick);
            }
            else if (GlobalDataMgr.instance.ItemDic.ContainsKey(t_selClickItem.m_iBaseId)) 
            {
                //碎片数量是否达到合成要求, 达到显示碎片合成界面
                bool bCmpItem = false;
                PropCompoundData tCmpItemInfo = PropCompoundData.GetCompoundData(t_selClickItem.m_iBaseId);
                if (tCmpItemInfo != null)
                {
                    int iCount = BagDataMgr.GetInstance().GetBagInfoTotalCountByBaseId(tCmpItemInfo.m_iFragmentId);
                    if (tCmpItemInfo.CanCompound(iCount))
                    {
                        bCmpItem = true;

                        GameObject m_tFatherNode = this.gameObject.transform.parent.gameObject;
                        // The compound popup is attached to this panel's parent with an offset of
                        // -650, instead of opening the detail window.
                        CompoundPropLayer.create(m_tFatherNode, t_selClickItem.m_iBaseId, -650f); //合成道具弹框
                    }
                }

                // Not in the bag and not enough fragments: the detail window gets a Get button.
                if (!bCmpItem)
                {
                    List<string> strList = new List<string>();
                    strList.Add(m_strGet);

                    t_selClickItem.ShowGoodDetail();
                    m_curSelEquipItem = t_selClickItem;

                    CommonGoodDetailUI tCmGoodDetailUI = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eGoodDetail) as CommonGoodDetailUI;
                    tCmGoodDetailUI.SetBtns(strList, onOperateBtnClick);
                }
            }
        }
        else
        {
            // An equipped slot only shows its detail.
            t_selClickItem.ShowGoodDetail();
        }
    }

    private void onOperateBtnClick(GameObject go, string text)
    {
        // With no slot selected it returns before the detail window is closed below.
        if (m_curSelEquipItem == null)
        {
            return;
        }

        if (text == m_strEquip)
        {
             AudioManager.PlayAudioByKey("ZBXQ");

            // The slot index is worked out by commonData from the selected item, and sent with the
            // mercenary id and the item baseId.
            int propIndex = commonData.getPropItemIndex(m_propMercenaryEquip, m_curSelEquipItem);
            MercenaryNetwork.Instance.EquipItemInMercenary(commonData.SelMercenary.thisId, (uint)propIndex, (uint)m_curSelEquipItem.m_iBaseId);
            commonData.m_bRePlayAni = true;
        }
        else if (text == m_strGet)
        {
            AudioManager.PlayAudioByKey("UICLIPS_COMMON_MAIN_BUTTON");

            int baseId = m_curSelEquipItem.m_iBaseId;

            // For an item made from fragments the guide shown is for the fragment id; otherwise it
            // is for the item itself.
            PropCompoundData compoundData = PropCompoundData.GetCompoundData(baseId);
            if (compoundData != null)
            {
                baseId = compoundData.m_iFragmentId;
                ItemGuide.Show(baseId, true, null);
            }
            else
            {
                ItemGuide.Show(m_curSelEquipItem.m_iBaseId, true, null);
            }
        }

        // The detail window is closed after either action, if it can still be found.
        CommonGoodDetailUI tCmGoodDetailUI = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eGoodDetail) as CommonGoodDetailUI;
        if (tCmGoodDetailUI != null)
        {
            tCmGoodDetailUI.CloseSelf();
        }

    }

    /**
     * 进阶升级播放动画
     */
    public void playUpgradeStageAnimation()
    {
        StartCoroutine(_startUpgradeStageAnimation());
    }

    private IEnumerator _startUpgradeStageAnimation()
    {
        // A 0.3 second pause comes before the icons start to fly.
        yield return new WaitForSeconds(0.3f);

        int len = m_propMercenaryEquip.Length;
        UIMercenary uiScript = null;
        // The animation only runs while the mercenary window is visible; otherwise the coroutine
        // ends and the slot icons stay as they are.
        if (UIManager.GetInstance().IsVisable(EnWndID.eMercenary))
        {
            uiScript = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eMercenary) as UIMercenary;
        }

        if (uiScript != null)
        {
            // The model's world position is turned into this panel's local space, with z fixed at
            // -10 to match the copies.
            Vector3 targetPos = gameObject.transform.InverseTransformPoint(uiScript.m_uiMercenaryInfo.m_goMenceraryController.transform.position);
            targetPos.z = -10.0f;
            float duration = 0.4f;
            for (int i = 0; i < len; ++i)
            {
                UISprite sprite = NGUITools.AddSprite(gameObject, m_propMercenaryEquip[i].m_spriteProp.atlas, m_propMercenaryEquip[i].m_spriteProp.spriteName);
                // Each copy is named by its slot index; onSpriteMoveOver uses the name "3" to
                // decide when to play the model effect.
                sprite.name = "" + i;
                sprite.MakePixelPerfect();
                Transform t = sprite.transform;
				
                Vector3 _scale = t.localScale;
                Vector3 _itemScale = m_propMercenaryEquip[i].transform.localScale;
				
                // The copy's scale is multiplied by the slot's own scale, so it starts at the
                // slot's on-screen size.
                _scale.x = _itemScale.x * _scale.x;
                _scale.y = _itemScale.y * _scale.y;
				
                t.localScale = _scale;

                Vector3 localPos = gameObject.transform.InverseTransformPoint(m_propMercenaryEquip[i].transform.position);
                localPos.z = -10.0f;
                t.localPosition = localPos;
                // Flight times are staggered by slot: slot i takes 0.4 + 0.1·i seconds, so slot 3
                // takes 0.7.
                EMove.Begin(sprite.gameObject, targetPos, duration + i * 0.1f, onSpriteMoveOver);
            }

            yield return new WaitForSeconds(0.2f);

            for (int i = 0; i < len; ++i)
            {
                // 0.2 seconds after the copies start, the original slot icons are hidden, so only
                // the flying copies remain visible.
                m_propMercenaryEquip[i].m_spriteProp.gameObject.SetActive(false);
            }
        }
    }

    // 播放特效
    private void onSpriteMoveOver(GameObject obj)
    {
        // Only the copy named "3" plays the model effect and sound; every copy is destroyed when
        // it arrives.
        if (obj.name == "3")
        {
            UIMercenary uiScript = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eMercenary) as UIMercenary;
            if (uiScript != null)
            {
                uiScript.m_uiMercenaryInfo.PlayModelEffect();
                AudioManager.PlayAudioByKey("UICLIPS_FUWEN_KY");
            }
        }

        Destroy(obj);
    }
}
