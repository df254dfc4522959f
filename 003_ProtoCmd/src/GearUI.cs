/*
 * Hosts the gear window and switches among a character-info view, a fusion (mosaic) view and a
 * strengthening view according to the window id it is given. Sub-panels are prefab instances
 * created on first use and then hidden or shown, and SetUIDefault hides them all before each
 * switch. OnMsg is the entry point for results and requests from elsewhere and routes each message
 * id to the matching panel or refresh. The upgrade/inherit/star-change panel and the
 * magic-attribute panel are separate overlays, and opening one closes the other. A flag puts off
 * rebuilding the player model until the character view is next shown.
 */
using System;
using UnityEngine;
public class GearUI : WndBase
{
    /// 角色详细信息界面
    public CharactorDetailUI m_charactorDetailUI;

    /// 装备强化相关界面
    public StrengthenEquipPosUI m_bodyStrengthenUI;

    /// 换装界面
    public ChangeEquipUI m_changeEquipUI;

    /// 镶嵌界面
    public MosailcUI m_mosailcUI;


    /// <summary>
    /// Overlay for stage upgrade, magic change and inherit; it is created lazily by
    /// ShowEquipmentOperate and destroyed in OnCloseUI.
    /// </summary>
    private EquipmentOperationUI m_equipmentUpgradeUI;

    /// <summary>
    /// Magic-attribute overlay; ShowEquipmentOperate and ShowMagicAttr keep it and the operation
    /// overlay from being open together.
    /// </summary>
    private UIEquipmentMagicAttr m_equipmentMagicAttr;
    public GameObject m_goBg;

    /// <summary>
    /// View shown last; UpdateCurView, the prompt message and the detail-hide callback use it to
    /// pick which panel to update.
    /// </summary>
    public EnWndID m_curViewId;

    /// <summary>
    /// Starts true so the first character-info view builds the model; it is cleared once the model
    /// is built and set again when equipment changes while the window is inactive.
    /// </summary>
    private bool m_bUpdatePlayerModel = true;

    public static void SetUpdatePlayerModel()
    {
        // Does nothing when no gear window is registered.
        GearUI gearUI = UIManager.GetInstance().FindWndBaseByEnWndID(EnWndID.eGear) as GearUI;
        if (gearUI != null)
        {
            gearUI.m_bUpdatePlayerModel = true;
        }
    }
	// Use this for initialization
	void Start () 
    {
        // The detail panel reports its show or hide animation through OnPlayerDeltailShow.
        m_charactorDetailUI.InitListener(this);
        m_charactorDetailUI.m_delCharactorDeatilAni = OnPlayerDeltailShow;
	}

    void ShowEquipmentOperate(int bagId, EquipmentOperationUI.EquipmentOperateType type)
    {
        // The magic panel is closed and dropped before the operation panel is reused or created.
        if (m_equipmentMagicAttr != null)
        {
            m_equipmentMagicAttr.closeSelf();
            m_equipmentMagicAttr = null;
        }
        
        if (m_equipmentUpgradeUI == null)
        {
            // Created once under this window at z -300 so it sits in front; later calls reuse it
            // and only re-init it with the new bag id and type.
            GameObject obj = CommonTool.AddGameObject(PrefabPathManager.Instance.Get("EQUIPMENT_OPERATE_UI"), new Vector3(0, 0, -300f), Vector3.one, Quaternion.identity, true, gameObject, "EquipUpgradeStageLayer");
            m_equipmentUpgradeUI = obj.GetComponent<EquipmentOperationUI>();
        }
        
        m_equipmentUpgradeUI.initUI(bagId,type);
    }

    // 播放角色详细信息界面隐藏动画
    void OnPlayerDeltailShow(bool bIsShow)
    {
        // While the detail layer is shown every sub-panel hides; when it hides, the last view is
        // rebuilt through OnInitView.
        if (bIsShow)
        {
            SetUIDefault();
        }
        else
        {
            OnInitView(m_curViewId);
        }
    }

    void ShowMagicAttr(uint bagId)
    {
        
        // The operation overlay is closed and dropped first, so the two overlays are never open
        // together.
        if (m_equipmentUpgradeUI != null)
        {
            m_equipmentUpgradeUI.CloseUI();
            m_equipmentUpgradeUI = null;
        }
        if (m_equipmentMagicAttr == null)
        {
            GameObject obj = CommonTool.AddGameObject(PrefabPathManager.Instance.Get("EQUIPMENT_MAGIC_OPERATE_UI"), new Vector3(0, 0, -300f), Vector3.one, Quaternion.identity, true, gameObject, "UIEquipmentMagicAttr");
            m_equipmentMagicAttr = obj.GetComponent<UIEquipmentMagicAttr>();
        }
        m_equipmentMagicAttr.initUI(bagId);         
    }
    
    void UpdateMagicAttr()
    {
        // Only refreshes a magic panel that is already open; it never creates one.
        if (m_equipmentMagicAttr != null)
        {
            m_equipmentMagicAttr.updateInfoState();
        }
    }

    //点击具体装备装备位
    public void OnClickEquipSlot(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        EquipSlotItem equipPartItem = go.GetComponent<EquipSlotItem>();
        // While the mosaic panel is active, a slot click only logs an error.
        if (m_mosailcUI != null && m_mosailcUI.gameObject.activeSelf)
        {
            Debug.LogError("这里暂时没用!重构中~~");
        }
        else
        {
            if (m_curViewId == EnWndID.eCharacterInfo) //角色详细信息界面
            {
                // Bag id 0 means the slot is empty: the best bag item for that position is
                // equipped, or nothing happens if there is none.
                if (equipPartItem.m_iBagId == 0)//玩家装备位没有装备
                {
                    BagItemInfo bestItem = GearUIMgr.GetInstance().GetBestEquip(equipPartItem.m_equipPos);
                    if (bestItem != null)
                    {
                        GearUIMgr.GetInstance().Equip(bestItem.m_id);
                    }
                }
                else
                {
                    // A filled necklace slot opens a separate tips window; other filled slots show
                    // their own property tips.
                    if (equipPartItem.m_equipPos == ProtoCmd.EquipPostion.Necklace)
                    {
                        UIManager.GetInstance().ShowWndUI(EnWndID.eNecklaceTips, true, false, true);
                    }
                    else
                    {
                        //显示玩家玩家装备属性tips界面
                        equipPartItem.showPropDesc(false);
                    }
                }
            }
        }
    }

    // 设置装备位界面相关界面为默认状态
    void SetUIDefault()
    {
        if (m_bodyStrengthenUI != null)
        {
            m_bodyStrengthenUI.gameObject.SetActive(false);
        }

        if (m_changeEquipUI != null)
        {
            m_changeEquipUI.gameObject.SetActive(false);
        }

        if (m_mosailcUI != null)
        {
            m_mosailcUI.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// 初始化窗口状态
    /// </summary>
    /// <param name="eWndId"></param>
    void OnInitView(EnWndID eWndId)
    {
        // The detail layer is hidden and all panels are reset before m_curViewId changes, so only
        // the branch below turns panels back on.
        m_charactorDetailUI.HidePlayerDetailLayer();

        SetUIDefault();

        m_curViewId = eWndId;

        if (eWndId == EnWndID.eCharacterInfo) //角色详细信息界面
        {
            m_goBg.SetActive(true);
            m_charactorDetailUI.gameObject.SetActive(true);
            m_charactorDetailUI.InitPlayerEquipmentIconUI();

            if (m_changeEquipUI == null)
            {
                // Each panel prefab is instantiated once at z -1 under this window and kept for
                // later views.
                GameObject obj = CommonTool.AddGameObject(PrefabPathManager.Instance.Get("GEAR_EQUIPMENT_LIST_UI"), new Vector3(0, 0, -1f), Vector3.one, Quaternion.identity, true, gameObject, string.Empty);
                m_changeEquipUI = obj.GetComponent<ChangeEquipUI>();
            }

            m_changeEquipUI.gameObject.SetActive(true);
            m_changeEquipUI.UpdateEquipList(false);

            // The model is rebuilt only when flagged, not on every view switch.
            if (m_bUpdatePlayerModel)
            {
                m_charactorDetailUI.CreatePlayerModel();
                m_bUpdatePlayerModel = false;
            }
        }
        else if (eWndId == EnWndID.eGear_Changing) //融合界面
        {
            m_goBg.SetActive(true);

            m_charactorDetailUI.gameObject.SetActive(false);

            if (m_mosailcUI == null)
            {
                GameObject obj = CommonTool.AddGameObject(PrefabPathManager.Instance.Get("GEAR_MOSAIC_UI"), new Vector3(0, 0, -1f), Vector3.one, Quaternion.identity, true, gameObject, string.Empty);
                m_mosailcUI = obj.GetComponent<MosailcUI>();
            }

            m_mosailcUI.gameObject.SetActive(true);
            m_mosailcUI.ResetCurData();
        }
        else
        {
            // Any id other than the two above, eGear included, opens the strengthening view
            // without the background or the detail panel.
            m_goBg.SetActive(false);
            m_charactorDetailUI.gameObject.SetActive(false);
            if (m_bodyStrengthenUI == null)
            {
                GameObject go = CommonTool.AddGameObject(PrefabPathManager.Instance.Get("GEAR_STRENGTH_UI"), new Vector3(0, 0, -1f), Vector3.one, Quaternion.identity, true, gameObject, string.Empty);
                m_bodyStrengthenUI = go.GetComponent<StrengthenEquipPosUI>();

                // Both paths init the strength panel from the position of its currently selected
                // item; a new panel is activated after init, an existing one before.
                ProtoCmd.EquipPostion pos = m_bodyStrengthenUI.getSelItem().m_equipPos;
                m_bodyStrengthenUI.InitStrength(pos);
                m_bodyStrengthenUI.gameObject.SetActive(true);
            }
            else
            {
                if (!m_bodyStrengthenUI.gameObject.activeSelf)
                {
                    m_bodyStrengthenUI.gameObject.SetActive(true);
                }
                ProtoCmd.EquipPostion pos = m_bodyStrengthenUI.getSelItem().m_equipPos;
                m_bodyStrengthenUI.InitStrength(pos);
            }
        }

        // Registers the new id with the base window before base.OnInitUIData runs, then updates
        // the prompts for this view.
        SetMyEnWndID(eWndId);
        base.OnInitUIData();
        UpdateEquipItemPrompt(eWndId);
    }

    void UpdateCurView()
    {
        // Stats refresh for every view; the fusion view needs nothing more, eGear refreshes
        // without level data, and other views do a full refresh if the strength panel exists.
        m_charactorDetailUI.UpdatePlayerStats();
        if (m_curViewId == EnWndID.eGear_Changing)
        {
        }
        else if (m_curViewId == EnWndID.eGear)
        {
            m_bodyStrengthenUI.RefreshDataWithoutLevel();
        }
        else if (m_bodyStrengthenUI != null)
        {
            m_bodyStrengthenUI.RefreshData();
        }
    }

    //玩家装备穿戴完成后
    void OnEquipOver()
    {
        m_charactorDetailUI.UpdatePlayerStats();
        // If the window is hidden, the model rebuild waits on m_bUpdatePlayerModel; the scene
        // model and the equip list update either way.
        if (gameObject.activeSelf)
        {
            m_charactorDetailUI.CreatePlayerModel();
        }
        else
        {
            m_bUpdatePlayerModel = true;
        }
        
        m_charactorDetailUI.UpdateSencePlayerModel();
        if (m_changeEquipUI != null)
        {
            m_changeEquipUI.UpdateEquipList(false);
        }
    }

    //融合装备返回
    void OnFuseEquipOver(int resultCode)
    {
        // Result 0 is success and refreshes the list with true; any other code is appended to a
        // localized tip, e.g. code 3 shows the text followed by 3.
        if (resultCode == 0)
        {
            if (m_changeEquipUI != null)
            {
                Debug.Log("刷新界面.......");
                m_changeEquipUI.UpdateEquipList(true);
            }
        }
        else
        {
            TipsMessageMgr.GetInstance().DisplayTipsByCustom(11003, LanguageMgr.Instance.GetText("AUTO_125") + resultCode);
        }
    }

    void UpdateEquipItemPrompt(EnWndID wid)
    {
        // Each view sends its prompt to a different panel; the strength panel is skipped when
        // absent.
        if (wid == EnWndID.eGear)
        {
            if (m_bodyStrengthenUI != null)
            {
                m_bodyStrengthenUI.UpdateEquipPartPrompt(wid);
            }
        }
        else if (wid == EnWndID.eCharacterInfo)
        {
            m_charactorDetailUI.UpdateEquipSlotPrompt(wid);
        }
        else if (wid == EnWndID.eGear_Changing)
        {
            m_mosailcUI.UpdateEquipPartPrompt(wid);
        }
        
    }

    public override bool OnMsg(EnWndMsgID eMsgID, System.Object objParam = null)
    {
        // Always returns true whatever the message. Parameters arrive boxed and are cast to the
        // type each case expects, so a boxed value of another type throws when it is unboxed.
        switch (eMsgID)
        {
            case EnWndMsgID.ID_WND_MSG_UIFRAME_UPDATE_NEW_WND_ID:
                {
                    Debug.Log("-------------------------------------------------------");
                    // The new view id arrives as a boxed int.
                    EnWndID eMyId = (EnWndID)(int)objParam;
                    OnInitView(eMyId);
                }
                break;

            case EnWndMsgID.WND_MSG_GEAR_EQUIP_SLOT_OVER:
                {
                    OnEquipOver();
                    if (m_changeEquipUI != null)
                    {
                        m_changeEquipUI.onEquipOver();
                    }
                }
                break;

            case EnWndMsgID.WND_MSG_CHARACTOR_UPDATE:
                {
                    UpdateCurView();
                }
                break;
            case EnWndMsgID.WND_MSG_STRENGTH_RESULT:
                {
                    // Result codes are parsed from the parameter's string form, so a boxed int and
                    // a numeric string both work.
                    int result = int.Parse(objParam.ToString());
                    if (m_bodyStrengthenUI!= null)
                    {
                        m_bodyStrengthenUI.OnStrengthenResult(result);
                    }
                }
                break;
            case EnWndMsgID.WND_MSG_ADVANCE_RESULT:
                {
                    int result = int.Parse(objParam.ToString());
                    if (m_bodyStrengthenUI != null)
                    {
                        m_bodyStrengthenUI.OnAdvanceResult(result);
                    }
                }
                break;
            case EnWndMsgID.WND_MSG_MOSAIC_RESULT:
                {
                    int result = int.Parse(objParam.ToString());
                    if (m_mosailcUI != null)
                    {
                        // Stats refresh only when the mosaic panel exists.
                        m_charactorDetailUI.UpdatePlayerStats();
                        m_mosailcUI.OnMosailcResult(result);
                    }
                }
                break;
            case EnWndMsgID.WND_MSG_FUSE_EQUIP_RESULT:
                {
                    int result = int.Parse(objParam.ToString());
                    OnFuseEquipOver(result);
                }
                break;
            case EnWndMsgID.WND_MSG_MERGEGEM_RESULT:
                {
                    int result = int.Parse(objParam.ToString());
                    if (m_mosailcUI != null)
                    {
                        m_mosailcUI.OnMergeGemResult(result);
                    }
                }
                break;
            case EnWndMsgID.WND_MSG_EQUIP_PROMPT:
                {
                    UpdateEquipItemPrompt(m_curViewId);
                }
                break;

            case EnWndMsgID.WND_MSG_RELOAD_PARTLIST: //切换装备位
                {
                    // Switching equipment position only changes the detail panel's selection.
                    ProtoCmd.EquipPostion iReq = (ProtoCmd.EquipPostion)(int)objParam;
                    m_charactorDetailUI.SetSelItem(iReq);
                }
                break;
            case EnWndMsgID.WND_MSG_RESP_ROLL_RESULT:
                {
                    m_changeEquipUI.StartRoll((ProtoCmd.EquipImproveReformResultClientCmd)objParam);
                }
                break;

            case EnWndMsgID.WND_MSG_FORGE_ALL_MATERIAL:
                {
                    m_changeEquipUI.ShowSuccinctMessage();
                }
                break;
            //处理属性强化－强化成功界面信息
            case EnWndMsgID.WND_MSG_SHOW_PROPERTY_IMPROVE:
                {
                    if (m_changeEquipUI != null)
                    {
                        m_changeEquipUI.UpdateEquipList(false);
                    }
                }
                break;
            case EnWndMsgID.WND_MSG_UPDATE_GEAR_ITEM:
                {
                    if (m_changeEquipUI != null)
                    {
                        m_changeEquipUI.UpdateEquipList(false);
                    }
                }
                break;
            case EnWndMsgID.WND_MSG_GEAR_CHANGE_EQUIPMENT:
                {
                    if (m_changeEquipUI != null)
                    {
                        m_changeEquipUI.ChangeEquipment((int)objParam);
                    }
                }
                break;
            case EnWndMsgID.WND_MSG_RESP_FETCH_LIST:
                {
                    //装备选项界面操作消息选择项

                    m_changeEquipUI.OnEquTipOperate((EquTipsOpParam)objParam);
                }
                break;
            case EnWndMsgID.WND_MSG_RESP_COMPOUND_GEMERY:
                { //执行合成影响信息
                    if (m_mosailcUI != null && m_mosailcUI.gameObject.activeSelf)
                    {
                        int dataVO = (int)objParam;
                        m_mosailcUI.ShowCompoundUI(dataVO);
                    }
                }
                break;
            case EnWndMsgID.WND_MSG_RESP_SUCCINCT_OVER:
                {
                    if (m_changeEquipUI != null && m_changeEquipUI.gameObject.activeSelf)
                    {
                        m_changeEquipUI.onSuccinctOver();
                    }
                }
                break;
            //处理装备升阶界面信息
            case EnWndMsgID.WND_MSG_SHOW_EQUIPMENT_UPGRADE:
                {
                    // These three cases open the same operation overlay for the given bag id, each
                    // in a different mode.
                    int bagId = (int)objParam;
                    ShowEquipmentOperate(bagId, EquipmentOperationUI.EquipmentOperateType.UpgradeStage);
                }
                break;
            //处理装备附魔转换界面信息
            case EnWndMsgID.WND_MSG_SHOW_EQUIPMENT_CHANGE_STAR:
                {
                    int bagId = (int)objParam;
                    ShowEquipmentOperate(bagId, EquipmentOperationUI.EquipmentOperateType.MagicChange);
                }
                break;
            //处理装备传承界面信息
            case EnWndMsgID.WND_MSG_SHOW_EQUIPMENT_INHERIT:
                {
                    int bagId = (int)objParam;
                    ShowEquipmentOperate(bagId, EquipmentOperationUI.EquipmentOperateType.Inherit);
                }
                break;
            //评价装备回调成功
            case EnWndMsgID.WND_MSG_SHOW_EQUIPMENT_ESTIMATE:
                {
                    // A successful estimate is handled like a finished equip.
                    OnEquipOver();
                }
                break;
            //处理装备操作（升阶，传承，转星）
            case EnWndMsgID.WND_MSG_EQUIPMENT_OPERATE_RESULT:
                {
                    // Operation results are ignored unless the operation overlay is open; the
                    // equip list refreshes after the animation starts.
                    if (m_equipmentUpgradeUI != null)
                    {
                        ProtoCmd.EquipGoldTransferClientCmd dataVO = (ProtoCmd.EquipGoldTransferClientCmd)objParam;
                        onEquipmentOperateOver(dataVO);
                        if (m_changeEquipUI != null)
                        {
                            m_changeEquipUI.UpdateEquipList(false);
                        }
                    }
                }
                break;
            //重新显示装备附魔的位置
            case EnWndMsgID.WND_MSG_SHOW_EQUIPMENT_MAGIC:
                {
                    int bagId = (int)objParam;
                    ShowMagicAttr((uint)bagId);
                }
                break;
            //处理附魔转换界面
            case EnWndMsgID.WND_MSG_EQUIPMENT_MAGIC_RESULT:
                {
                    int bagId = (int)objParam;
                    // Only a bag id of 0 refreshes the open magic panel; other values do nothing.
                    if (bagId == 0)
                    {
                        UpdateMagicAttr();
                    }
                }
                break;
        }
        return true;
    }
    

    void onEquipmentOperateOver(ProtoCmd.EquipGoldTransferClientCmd rev)
    {
        // The animation uses the new item id from the reply.
        int bagId = (int)rev.new_id;
        if (rev.action == ProtoCmd.EquipGoldAction.EquipGoldAction_Upgrade)
        {
            // Upgrade picks a success or failure tip from rev.result; inherit and transfer always
            // pass their single tip id together with the result; any other action is ignored.
            int tipID = 0;
            if (rev.result)
            {
                tipID = (int)(ProtoCmd.FriendOpTipInfo.EQUIPMENT_UPGRADE_STAGE_SUCCESSED);
            }
            else
            {
                tipID = (int)(ProtoCmd.FriendOpTipInfo.EQUIPMENT_UPGRADE_STAGE_FAILED);
            }
            m_equipmentUpgradeUI.StartAnimation(bagId, tipID, rev.result);

        }
        else if (rev.action == ProtoCmd.EquipGoldAction.EquipGoldAction_Inherit)
        {

            m_equipmentUpgradeUI.StartAnimation(bagId, (int)(ProtoCmd.FriendOpTipInfo.EQUIPMENT_UPGRADE_STAGE_TRANSFERRED), rev.result);

        }
        else if (rev.action == ProtoCmd.EquipGoldAction.EquipGoldAction_Transfer)
        {
            m_equipmentUpgradeUI.StartAnimation(bagId, (int)(ProtoCmd.FriendOpTipInfo.EQUIPMENT_UPGRADE_STAGE_CHANGESTAR), rev.result);

        }
    }

    /// <summary>
    /// 初始数据
    /// </summary>
    public override void OnInitUIData()
    {
        // Base initialisation runs first, then stats, then the view stored in myID is built.
        base.OnInitUIData();
        m_charactorDetailUI.UpdatePlayerStats();
        OnInitView(myID);
    }
    
    public override void OnShow(EnWndID wnId)
    {
        // For eGear a visible strength panel takes the show call, otherwise a visible mosaic
        // panel, otherwise the base window; eGear_Changing checks only the mosaic panel.
        if (wnId == EnWndID.eGear)
        {
            if (m_bodyStrengthenUI != null && m_bodyStrengthenUI.gameObject.activeSelf)
            {
                m_bodyStrengthenUI.OnShow();
            }
            else if (m_mosailcUI != null && m_mosailcUI.gameObject.activeSelf)
            {
                m_mosailcUI.OnShow();
            }
            else
            {
                base.OnShow(wnId);
            }
        }
        else if (wnId == EnWndID.eGear_Changing)
        {
            if (m_mosailcUI != null && m_mosailcUI.gameObject.activeSelf)
            {
                m_mosailcUI.OnShow();
            }
            else
            {
                base.OnShow(wnId);
            }
        }
        else
        {
            base.OnShow(wnId);
        }
    }

    //释放界面做的处理
    public override void OnCloseUI()
    {
        base.OnCloseUI();

        // Apart from the base close, only the operation overlay is destroyed and its reference
        // cleared here.
        if (m_equipmentUpgradeUI != null)
        {
            Destroy(m_equipmentUpgradeUI.gameObject);
            m_equipmentUpgradeUI = null;
        }
    }
}


//融合弹框传递参数数据
public class CompoundData
{

    public int m_iBagId;//强化ID
    public int m_iCount;//强化数量
}
