/*
 * Drives the equipment-position enhancement panel, which works in two modes: strengthening a
 * position's level, or advancing (grading) it once its grade falls below what the next level
 * demands. Clicking a part goes through InitStrength, which uses isUpGrade to choose InitGrade or
 * InitData. Each of those stores m_equipPos, works out material and money costs into result codes,
 * refreshes the stat labels with a preview of the gain, and highlights the chosen part. The
 * buttons send requests through GearUIMgr or GearNetwork and disable themselves. Replies come back
 * through OnStrengthenResult and OnAdvanceResult, which refresh the panel and play effects; a
 * timer then re-enables the buttons.
 */
using System;
using System.Collections.Generic;
using EngineX.TimeSystem;
using ProtoCmd;
using UnityEngine;
using System.Collections;

public class StrengthenEquipPosUI : MonoBehaviour
{
    
    /// <summary>
    /// Holds the eleven stat labels (lable1..lable11) that updatePlayerInfo fills and SetAttrValue
    /// overwrites with a preview of the gain.
    /// </summary>
    public PlayerStatsDetail m_playerState;

    public List<GameObject> ItemGuideList = new List<GameObject>();

    public GameObject m_goBtnTraining;
    public GameObject m_goBtnFasterTraining;
    public GameObject m_BtnGrade;
    public UISprite m_SpritePart;

    public UILabel m_labelCostGold;
    public UILabel m_labelStrengh;
    public UILabel m_labelCanStrenth;
    public UILabel m_labelLv;
    public UILabel m_labelGrade;

    /// <summary>
    /// Material slots used in order: slot i shows order.m_arrayMaterialId[i] in
    /// InitCostGradeMaterails, so there must be at least as many slots as that array has entries.
    /// </summary>
    public PropItem[] m_goCostMaterials;
    public GameObject m_goSettingButton;
    /// <summary>
    /// Parent of the pooled level icons; their names follow "&lt;prefix&gt;_&lt;number&gt;", which
    /// GetLevelIconName and StartCompoundLevelIconAnimation parse.
    /// </summary>
    public GameObject m_goLevelRoot;
    public GameObject m_goLevelItemPrefab;

    public GameObject m_StrenthLayer;
    public GameObject m_GradeLayer;

    public StrengthenPartItem m_Weapon;
    public StrengthenPartItem m_ShoulderArmor;
    public StrengthenPartItem m_Helmet;
    public StrengthenPartItem m_ChestArmor;
    public StrengthenPartItem m_ArmArmor;
    public StrengthenPartItem m_Belt;
    public StrengthenPartItem m_Boots;

    /// <summary>
    /// The part currently drawn as selected; SetSelectEquipPart clears its Select flag before
    /// choosing a new one.
    /// </summary>
    StrengthenPartItem m_curSelItem;
    ProtoCmd.EquipPostion m_equipPos;
    /// <summary>
    /// -1 means no one-key strengthen is pending; toTraining stores the level before a one-key
    /// request and OnStrengthenResult puts it back to -1.
    /// </summary>
    int m_iCurLv = -1;
    /// <summary>
    /// 0 allows strengthening, 1 means too little money, 3 means the level is at its cap or above
    /// the grade limit; InitCostMaterails sets it and toTraining passes it on to
    /// StrengthenEquipPosition.
    /// </summary>
    public int m_iStrengthResultCode;
    /// <summary>
    /// 0 when every advance material is present, 2 when at least one is lacking;
    /// InitCostGradeMaterails sets it and OnClickGrade branches on it.
    /// </summary>
    public int m_iAdanceResultCode;
    /// <summary>
    /// Money needed to buy the lacking advance materials, summed by SetCostMaterialData and shown
    /// in the confirm dialog.
    /// </summary>
    public int m_CostMoney;
    /// <summary>
    /// Gate checked first in toTraining; InitGrade, InitData, RefreshData and
    /// OnLevelIconMoveAnimationOver all set it back to true.
    /// </summary>
    bool m_bCanStrengthen = true;
    /// <summary>
    /// Name of the level icon added while strengthening is gated; OnLevelIconEffectAniOver starts
    /// the merge only when this icon's effect ends.
    /// </summary>
    string m_strLastAddObjName = string.Empty;

    public GameObject m_goCostInfoPanel;
    public GameObject m_goStrengthenEffect;
    public GameObject m_goStrengthenAllEffect;
    public GameObject m_goUpgradeStageEffect;

    /// <summary>
    /// Set by a one-key request so that GenerateLevel animates its icons and OnStrengthenResult
    /// plays the all-at-once effect.
    /// </summary>
    bool m_bUseOneKey = false;

    /// <summary>
    /// Previewed attribute for each position, read by updateAttrUpgrade at index (int)m_equipPos,
    /// so the position's numeric value must be below 9.
    /// </summary>
    EquipAttrType[] m_lstStrengthPosAttr = new EquipAttrType[9] { EquipAttrType.EquipAttrType_Base_Attack, EquipAttrType.EquipAttrType_HP, EquipAttrType.EquipAttrType_Def, EquipAttrType.EquipAttrType_CritLv, EquipAttrType.EquipAttrType_DodgeLv, EquipAttrType.EquipAttrType_Luck, EquipAttrType.EquipAttrType_Pierace, EquipAttrType.EquipAttrType_Base_Attack, EquipAttrType.EquipAttrType_Base_Attack };
    // Use this for initialization
    void Start()
    {
        // Only the training button is bound here; initListener binds the part items and the other
        // buttons.
        UIEventListener.Get(m_goBtnTraining).onClick = OnTrainingClick;
        initListener();
    }

    void initListener()
    {
        UIEventListener.Get(m_Weapon.gameObject).onClick = OnEquipPartClick;
        UIEventListener.Get(m_ShoulderArmor.gameObject).onClick = OnEquipPartClick;
        UIEventListener.Get(m_Helmet.gameObject).onClick = OnEquipPartClick;
        UIEventListener.Get(m_ChestArmor.gameObject).onClick = OnEquipPartClick;
        UIEventListener.Get(m_ArmArmor.gameObject).onClick = OnEquipPartClick;
        UIEventListener.Get(m_Belt.gameObject).onClick = OnEquipPartClick;
        UIEventListener.Get(m_Boots.gameObject).onClick = OnEquipPartClick;

        UIEventListener.Get(m_goSettingButton).onClick = onClickOpenSetting;

        UIEventListener.Get(m_goBtnFasterTraining).onClick = OnFasterTrainingClick;
        UIEventListener.Get(m_BtnGrade).onClick = OnClickGrade;
    }

    /// <summary>
    /// Returns the first part whose strengthen prompt is on, checked in the order shoulder, helmet,
    /// chest, arm, belt, boots. With no prompt on it falls back to the shoulder item, and it never
    /// returns the weapon.
    /// </summary>
    public StrengthenPartItem getSelItem()
    {
        PromptMgr promptMgr = PromptMgr.Instance;
        bool bPrompt = promptMgr.GetSubFunctionPrompt(PromptSubType.E_Strengthen_ShoulderArmor);
        if (bPrompt)
        {
            return m_ShoulderArmor;
        }
        bPrompt = promptMgr.GetSubFunctionPrompt(PromptSubType.E_Strengthen_Helmet);
        if (bPrompt)
        {
            return m_Helmet;
        }
        bPrompt = promptMgr.GetSubFunctionPrompt(PromptSubType.E_Strengthen_ChestArmor);
        if (bPrompt)
        {
            return m_ChestArmor;
        }
        bPrompt = promptMgr.GetSubFunctionPrompt(PromptSubType.E_Strengthen_ArmArmor);
        if (bPrompt)
        {
            return m_ArmArmor;
        }
        bPrompt = promptMgr.GetSubFunctionPrompt(PromptSubType.E_Strengthen_Belt);
        if (bPrompt)
        {
            return m_Belt;
        }
        bPrompt = promptMgr.GetSubFunctionPrompt(PromptSubType.E_Strengthen_Boots);
        if (bPrompt)
        {
            return m_Boots;
        }
        return m_ShoulderArmor;
    }

    /// <summary>
    /// True when the position must advance before it can strengthen: its grade is below the
    /// m_Ascending value stored for the next level. Example: level 9, grade 1,
    /// EnhanceInfo[10].m_Ascending 2, so 1 &lt; 2 gives true.
    /// </summary>
    bool isUpGrade(EquipPostion pos)
    {
        bool bUpGrade = false;
        int curGrade = CommonTool.GetEquipPostionGrade(pos);
        int curLevel = CommonTool.GetEquipPositionLv(pos);
        if (curGrade < DictMgr.GetInstance().EnhanceInfo[curLevel + 1].m_Ascending)
        {
            bUpGrade = true;
        }
        return bUpGrade;
    }

    /// <summary>
    /// Single entry point for showing a position; it picks the grade layer or the strengthen layer
    /// from isUpGrade.
    /// </summary>
    public void InitStrength(ProtoCmd.EquipPostion pos)
    {
        if (isUpGrade(pos))
        {
            InitGrade(pos);
            return;
        }

        InitData(pos);
    }

    /// <summary>
    /// Runs from the lacking-materials dialog; only Yes sends the advance, with true as the second
    /// argument, where OnClickGrade's full-materials path sends false.
    /// </summary>
    void SendExtend(MessageBox.EnButtonClick enClick)
    {
        if (enClick == MessageBox.EnButtonClick.eYes)
            GearNetwork.GetInstance().GradeEquipPosition(m_equipPos, true);
    }

    void onCostMaterialsClick(GameObject go)
    {
        PropItem item = go.GetComponent<PropItem>();
        if (item != null)
        {
            ItemGuide.Show(item.m_iBaseId, true, null);
        }
    }

    void onClickOpenSetting(GameObject go)
    {
        UIManager.GetInstance().ShowWndUI(EnWndID.eEquipmentSetting, true);
    }

    /// <summary>
    /// Needs a StrengthenPartItem on the clicked object; its m_equipPos selects what the panel
    /// shows.
    /// </summary>
    void OnEquipPartClick(GameObject go)
    {
        StrengthenPartItem item = go.GetComponent<StrengthenPartItem>();
        InitStrength(item.m_equipPos);
    }

    /// <summary>
    /// 开始训练按钮
    /// </summary>
    /// <param name="go">Go.</param>
    void OnTrainingClick(GameObject go)
    {
        toTraining(false);
    }

    /// <summary>
    /// With code 2 it asks for confirmation, quoting m_CostMoney; with code 0 it sends at once. Any
    /// other code does nothing.
    /// </summary>
    void OnClickGrade(GameObject go)
    {
        string strContent = LanguageMgr.Instance.GetText("BUY_ADVANCE_MATERRY", m_CostMoney);
        if (m_iAdanceResultCode == 2)
        {
            string title = LanguageMgr.Instance.GetText("TEXT_MATERIAL_LACK");
            Msgbox.Show(MessageBox.EnMsgBoxType.YesNo, true, title, strContent, SendExtend);
        }
        else if (m_iAdanceResultCode == 0)
        {
            GearNetwork.GetInstance().GradeEquipPosition(m_equipPos, false);
        }
    }

    void OnFasterTrainingClick(GameObject go)
    {
        toTraining(true);
    }

    /// <summary>
    /// 开始强化
    /// </summary>
    /// <param name="useOneKey"></param>
    void toTraining(bool useOneKey)
    {
        // The click sound plays before the gate, so a blocked click still makes a sound.
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        if (!m_bCanStrengthen)
        {
            return;
        }
        GearUIMgr mgr = GearUIMgr.GetInstance();
        string outTip = string.Empty;
        // m_iCurLv is recorded only for a one-key request that is allowed; OnStrengthenResult
        // treats a value other than -1 as a finished one-key run.
        if (useOneKey && m_iStrengthResultCode == 0)
        {
            m_bUseOneKey = true;
            ProtoCmd.EquipPartData part = mgr.GetEquipPartData((int)m_equipPos);
            if (part != null)
                m_iCurLv = (int)part.stengthen_data.strength_lv;
        }
        // When the manager refuses, outTip carries its reason and is shown in tip 11003. On
        // success both buttons stay disabled until onEffectOver turns them back on.
        bool blFlag = mgr.StrengthenEquipPosition(m_equipPos, useOneKey, m_iStrengthResultCode, ref outTip);
        if (!blFlag)
        {
            TipsMessageMgr.GetInstance().DisplayTipsByCustom(11003, outTip);
        }
        else
        {
            setBtnEnable(false);
        }
    }

    void setBtnEnable(bool _value)
    {
        m_goBtnTraining.GetComponent<UIImageButton>().isEnabled = _value;
        m_goBtnFasterTraining.GetComponent<UIImageButton>().isEnabled = _value;
    }

    /// <summary>
    /// Maps icon type to name prefix: 0 to "03", 1 to "02", 2 to "01"; other types give an empty
    /// prefix.
    /// </summary>
    string GetLevelIconStartName(int type)
    {
        switch (type)
        {
            case 0: return "03";
            case 1: return "02";
            case 2: return "01";
            default: return string.Empty;
        }
    }

    /// <summary>
    /// Finds the largest numeric suffix among active children with the type's prefix and returns
    /// prefix_(max+1). Example: active "02_0" and "02_1" give "02_2"; with none active it gives
    /// "02_0". A matching name without a number after '_' makes int.Parse throw.
    /// </summary>
    string GetLevelIconName(int type)
    {
        string start = GetLevelIconStartName(type);
        int childCount = m_goLevelRoot.transform.childCount;
        int max = -1;
        for (int i = 0; i < childCount; i++)
        {
            GameObject go = m_goLevelRoot.transform.GetChild(i).gameObject;
            if (!go.activeSelf) continue;
            string strName = go.name;
            if (strName.StartsWith(start))
            {
                int index = int.Parse(strName.Substring(strName.IndexOf('_') + 1));
                if (index > max) max = index;
            }
        }
        string objName = start + "_" + (max + 1);
        return objName;
    }

    /// <summary>
    /// Adds count static icons of one type (SetIcon gets true here, false in AddLevelIcon), each
    /// with a fresh unique name; they animate only during a one-key run.
    /// </summary>
    void GenerateLevel(int type, uint count)
    {
        for (int i = 0; i < count; i++)
        {
            GameObject objItem = GetItemObj(m_goLevelRoot, m_goLevelItemPrefab);
            StrengthenLevelIcon icon = objItem.GetComponent<StrengthenLevelIcon>();
            icon.SetIcon(type, true);
            string objName = GetLevelIconName(type);
            objItem.name = objName;
            if (m_bUseOneKey) icon.StartEffect();
        }
    }

    /// <summary>
    /// Plays a type-specific sound, adds one animated icon, re-lays the grid and hooks the
    /// effect-end callback. The icon is named before Reposition so the name-based lookups see it.
    /// </summary>
    void AddLevelIcon(int type)
    {
        if (type == 2)
        {
            AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["SHENGJIE"]);
        }
        else
        {
            AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["DUANZAO"]);
        }
        GameObject objItem = GetItemObj(m_goLevelRoot, m_goLevelItemPrefab);
        StrengthenLevelIcon icon = objItem.GetComponent<StrengthenLevelIcon>();
        icon.SetIcon(type, false);
        string objName = GetLevelIconName(type);
        objItem.name = objName;
        m_goLevelRoot.GetComponent<UIGrid>().Reposition();
        icon.StartEffect();
        icon.m_effectOver = OnLevelIconEffectAniOver;
        CheckStartCompoundAnimation(type);
        if (!m_bCanStrengthen)
        {
            // This name is remembered only while strengthening is gated, so that only this icon's
            // effect end can start the merge.
            m_strLastAddObjName = objName;
        }
    }

    /// <summary>
    /// Starts the merge only if the gate is still closed and the finished icon is the one added
    /// last; effects of other icons are ignored.
    /// </summary>
    void OnLevelIconEffectAniOver(GameObject go)
    {
        if (!m_bCanStrengthen && m_strLastAddObjName.Equals(go.name))
        {
            StartCompoundLevelIconAnimation(go.name);
        }
    }

    //开始播放合成动画
    void StartCompoundLevelIconAnimation(string strObjName)
    {
        string findName = strObjName;
        int find = -1;
        // "03" and "02" do not share a start, so at most one branch matches.
        if (findName.StartsWith(GetLevelIconStartName(0))) find = 0;
        else if (findName.StartsWith(GetLevelIconStartName(1))) find = 1;
        if (find != -1)
        {
            string findStartName = GetLevelIconStartName(find);
            int childCount = m_goLevelRoot.transform.childCount;
            int min = int.MaxValue;
            List<GameObject> allObjs = new List<GameObject>();
            GameObject moveTo = null;
            for (int i = 0; i < childCount; i++)
            {
                GameObject go = m_goLevelRoot.transform.GetChild(i).gameObject;
                if (!go.activeSelf) continue;
                strObjName = go.name;
                if (strObjName.StartsWith(findStartName))
                {
                    int index = int.Parse(strObjName.Substring(strObjName.IndexOf('_') + 1));
                    if (index < min)
                    {
                        min = index;
                        moveTo = go;
                    }
                    allObjs.Add(go);
                }
            }

            bool isFirst = false;
            foreach (GameObject go in allObjs)
            {
                StrengthenLevelIcon icon = go.GetComponent<StrengthenLevelIcon>();
                if (!isFirst)
                {
                    icon.m_effectOver = OnLevelIconMoveAnimationOver;
                    isFirst = true;
                }
                icon.StartMoveAnimation(moveTo.transform);
            }
        }
    }

    //合成动画完成时,播放新图片上升动画
    void OnLevelIconMoveAnimationOver(GameObject go)
    {
        string strName = go.name;
        int find = -1;
        if (strName.StartsWith(GetLevelIconStartName(0))) find = 0;
        else if (strName.StartsWith(GetLevelIconStartName(1))) find = 1;
        if (find != -1)
        {
            m_bCanStrengthen = true;
            m_strLastAddObjName = string.Empty;
            AddLevelIcon(find + 1);
        }
    }

    void CheckStartCompoundAnimation(int type)
    {
    }

    /// <summary>
    /// Pooling: reuses the first inactive child, or else creates the prefab under the parent at
    /// local origin with unit scale. Either way the object is renamed to the prefab name and
    /// activated, so callers must rename it after this returns.
    /// </summary>
    GameObject GetItemObj(GameObject parentObj, GameObject itemPrefab)
    {
        GameObject result = null;
        int childCount = parentObj.transform.childCount;
        for (int i = 0; i < childCount; i++)
        {
            GameObject go = parentObj.transform.GetChild(i).gameObject;
            if (!go.activeSelf)
            {
                result = go;
                break;
            }
        }
        if (result == null)
        {
            result = Instantiate(itemPrefab) as GameObject;
            Transform t = result.transform;
            t.parent = parentObj.transform;
            t.localScale = Vector3.one;
            t.localPosition = Vector3.zero;
        }
        result.name = itemPrefab.name;
        result.SetActive(true);
        return result;
    }

    /// <summary>
    /// Hides every child instead of destroying it, so GetItemObj can reuse them later.
    /// </summary>
    void RecoverEquipItemsObj(GameObject parentObj)
    {
        int childCount = parentObj.transform.childCount;
        for (int i = 0; i < childCount; i++)
        {
            GameObject go = parentObj.transform.GetChild(i).gameObject;
            go.SetActive(false);
        }
    }


    public void IsReachLv()
    {

    }

    /// <summary>
    /// m_equipPos must be set before the calls below, because each of them reads it.
    /// </summary>
    public void InitGrade(ProtoCmd.EquipPostion pos)
    {
        m_bCanStrengthen = true;
        m_strLastAddObjName = string.Empty;
        m_equipPos = pos;
        m_StrenthLayer.SetActive(false);
        m_GradeLayer.SetActive(true);
        InitCostGradeMaterails();
        updatePlayerInfo();
        SetSelectEquipPart();
    }

    public void ShowLvData()
    {
        // Overwrites the label; SetAttrValue appends the attribute line afterwards, so this must
        // run first.
        m_labelStrengh.text = CommonTool.GetEquipPositionName(m_equipPos) + "  Lv : " + CommonTool.GetEquipPositionLv(m_equipPos) + "  [00FF00]+1[-]\n";
    }

    public void ShowStrenthLv()
    {
        // Looks up the next order in m_dicOrder to show the highest strengthen level allowed
        // there.
        int strenthLv = (int)GearUIMgr.GetInstance().GetEquipPartData((int)m_equipPos).stengthen_data.order;
        strenthLv = DictMgr.GetInstance().m_dicOrder[strenthLv + 1].m_Strenth;
        int lv = PlayerManager.Instance.GetMainPlayerProp().level;
        string str = LanguageMgr.Instance.GetText("TEXT_STRENGTHEN_LEVEL_NEED");
        // If the player is below the opening level for this position, the text shows that
        // requirement instead of the cap. The weapon has no case and always shows the cap.
        switch (m_equipPos)
        {
            case EquipPostion.EquipPosition_Helmet:
                if (lv < GlobalValueMgr.GetInt("HEAD_OPEN_LEVEL"))
                {
                    m_labelCanStrenth.text = string.Format(str, GlobalValueMgr.GetInt("HEAD_OPEN_LEVEL"));
                    return;
                }
                break;
            case EquipPostion.EquipPosition_ChestArmor:
                if (lv < GlobalValueMgr.GetInt("CHEST_OPEN_LEVEL"))
                {
                    m_labelCanStrenth.text = string.Format(str, GlobalValueMgr.GetInt("CHEST_OPEN_LEVEL"));
                    return;
                }
                break;
            case EquipPostion.EquipPosition_ShoulderArmor:
                if (lv < GlobalValueMgr.GetInt("SHOULDER_OPEN_LEVEL"))
                {
                    m_labelCanStrenth.text = string.Format(str, GlobalValueMgr.GetInt("SHOULDER_OPEN_LEVEL"));
                    return;
                }
                break;
            case EquipPostion.EquipPosition_ArmArmor:
                if (lv < GlobalValueMgr.GetInt("ARM_OPEN_LEVEL"))
                {
                    m_labelCanStrenth.text = string.Format(str, GlobalValueMgr.GetInt("ARM_OPEN_LEVEL"));
                    return;
                }
                break;
            case EquipPostion.EquipPosition_Belt:
                if (lv < GlobalValueMgr.GetInt("SKIRT_OPEN_LEVEL"))
                {
                    m_labelCanStrenth.text = string.Format(str, GlobalValueMgr.GetInt("SKIRT_OPEN_LEVEL"));
                    return;
                }
                break;
            case EquipPostion.EquipPosition_Boots:
                if (lv < GlobalValueMgr.GetInt("SHOES_OPEN_LEVEL"))
                {
                    m_labelCanStrenth.text = string.Format(str, GlobalValueMgr.GetInt("SHOES_OPEN_LEVEL"));
                    return;
                }
                break;
        }
        str = LanguageMgr.Instance.GetText("CAN_STRENGTHEN_LV");
        m_labelCanStrenth.text = string.Format(str, strenthLv);
    }

    /// <summary>
    /// Strengthen-mode counterpart of InitGrade; it also refreshes the cap text through
    /// ShowStrenthLv.
    /// </summary>
    public void InitData(ProtoCmd.EquipPostion pos)
    {
        m_bCanStrengthen = true;
        m_strLastAddObjName = string.Empty;
        m_equipPos = pos;
        m_StrenthLayer.SetActive(true);
        m_GradeLayer.SetActive(false);
        InitCostMaterails();

        updatePlayerInfo();

        ShowStrenthLv();

        SetSelectEquipPart();
    }


    /// <summary>
    /// Refreshes the level shown on the six armour parts; the weapon item is not updated here.
    /// </summary>
    void UpdatePosLv()
    {
        m_ShoulderArmor.SetLv();
        m_Helmet.SetLv();
        m_ChestArmor.SetLv();
        m_ArmArmor.SetLv();
        m_Belt.SetLv();
        m_Boots.SetLv();
    }

    /// <summary>
    /// Checks the mode again because a strengthen can reach a level that now requires advancing
    /// first. It also reopens the icon gate.
    /// </summary>
    public void RefreshData()
    {
        m_bCanStrengthen = true;
        m_strLastAddObjName = string.Empty;
        if (isUpGrade(m_equipPos))
        {
            InitCostGradeMaterails();
            m_StrenthLayer.SetActive(false);
            m_GradeLayer.SetActive(true);
        }
        else
        {
            ShowStrenthLv();
            InitCostMaterails();
            m_GradeLayer.SetActive(false);
            m_StrenthLayer.SetActive(true);
        }
        SetupItemGuideElem();
        updatePlayerInfo();
        UpdatePosLv();
        SetSelectEquipPart();
    }

    /// <summary>
    /// Keeps the current layer and the cap text; it only recomputes strengthen costs, stats and
    /// selection.
    /// </summary>
    public void RefreshDataWithoutLevel()
    {
        updatePlayerInfo();
        InitCostMaterails();
        SetupItemGuideElem();
        SetSelectEquipPart();
    }

    /// <summary>
    /// Hides all prompts, then casts the index i of each sub id straight to EquipPostion, so the
    /// sub id array must follow the enum's numeric order. A prompt shows when its value is above 0.
    /// Unknown window ids change nothing.
    /// </summary>
    public void UpdateEquipPartPrompt(EnWndID wId)
    {
        if (!DictMgr.GetInstance().m_dicPromptData.ContainsKey(wId))
        {
            return;
        }

        HideAllEquipSlotPrompt();

        PromptMgr promptMgr = PromptMgr.Instance;
        PromptData InterfaceData = DictMgr.GetInstance().m_dicPromptData[wId];
        for (int i = 0; i < InterfaceData.m_arraySubIds.Length; ++i)
        {
            EquipPostion subType = (EquipPostion)i;
            int iValue = promptMgr.GetSubFunctionPromptValue((PromptSubType)InterfaceData.m_arraySubIds[i]);
            SetEquipSlotPromptVisiable(subType, iValue > 0);
        }
    }

    private void HideAllEquipSlotPrompt()
    {
        m_Helmet.SetPromptVisiable(false);
        m_ChestArmor.SetPromptVisiable(false);
        m_Weapon.SetPromptVisiable(false);
        m_ShoulderArmor.SetPromptVisiable(false);
        m_ArmArmor.SetPromptVisiable(false);
        m_Belt.SetPromptVisiable(false);
        m_Boots.SetPromptVisiable(false);
    }

    private void SetEquipSlotPromptVisiable(EquipPostion pos, bool bVisiable)
    {
        switch (pos)
        {
            case EquipPostion.EquipPosition_Helmet:
                m_Helmet.SetPromptVisiable(bVisiable);
                break;
            case EquipPostion.EquipPosition_ChestArmor:
                m_ChestArmor.SetPromptVisiable(bVisiable);
                break;
            case EquipPostion.EquipPosition_Weapon:
                m_Weapon.SetPromptVisiable(bVisiable);
                break;
            case EquipPostion.EquipPosition_ShoulderArmor:
                m_ShoulderArmor.SetPromptVisiable(bVisiable);
                break;
            case EquipPostion.EquipPosition_ArmArmor:
                m_ArmArmor.SetPromptVisiable(bVisiable);
                break;
            case EquipPostion.EquipPosition_Belt:
                m_Belt.SetPromptVisiable(bVisiable);
                break;
            case EquipPostion.EquipPosition_Boots:
                m_Boots.SetPromptVisiable(bVisiable);
                break;
        }
    }
    #region 计算角色属性描述
    /// <summary>
    /// Writes every stat label plainly, then updateAttrUpgrade overwrites one label with the
    /// preview, so that call must stay last. lable4 is left blank.
    /// </summary>
    void updatePlayerInfo()
    {
        FightProp player = PlayerManager.Instance.GetMainPlayerProp();

        string strTitle = CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Power);   
        m_playerState.lable1.text = "[40b5db]" + strTitle + ":[-] " + player.GetPower();
       
        strTitle = CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Intell);
        m_playerState.lable2.text = "[40b5db]" + strTitle + ":[-] " + player.GetIntell();

        strTitle = CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Agile);
        m_playerState.lable3.text = "[40b5db]" + strTitle + ":[-] " + player.GetAgile();

        m_playerState.lable4.text = string.Empty;

        strTitle = CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_HP);
        m_playerState.lable5.text =  "[40b5db]" + strTitle + ":[-] " + player.GetMaxHP();
        
        strTitle = CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Att);
        m_playerState.lable6.text = "[40b5db]" + strTitle + ":[-] " + player.GetAttack();

        strTitle = CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Def);
        m_playerState.lable7.text = "[40b5db]" + strTitle + ":[-] " + player.GetDefense();

        strTitle = CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_CritLv);
        m_playerState.lable8.text = "[40b5db]" + strTitle + ":[-] " + player.ICriticleLevel;

        strTitle = CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_DodgeLv);
        m_playerState.lable9.text = "[40b5db]" + strTitle + ":[-] " + player.IDodgeLevel;

        strTitle = CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Luck);
        m_playerState.lable10.text = "[40b5db]" + strTitle + ":[-] " + player.ILuckDamageLevel;

        strTitle = CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Pierace);
        m_playerState.lable11.text = "[40b5db]" + strTitle + ":[-] " + player.PenetrateRate;
        updateAttrUpgrade();
    }

    /// <summary>
    /// Strengthen preview: floor(next*v) - floor(cur*v). Example: v=20 going from level 4 to 5
    /// gives 100-80=20. Grade preview: nextOrder*UPGRADE_HP, the full value and not a difference.
    /// </summary>
    void updateAttrUpgrade()
    {
        
        ProtoCmd.EquipStrengthenData stregthenData = GearUIMgr.GetInstance().GetEquipPartData((int)m_equipPos).stengthen_data;

        uint curStrenth = stregthenData.strength_lv;
        uint nextStrenth = curStrenth + 1;

        uint curOrder = stregthenData.order;
        uint nextOrder = curOrder + 1;

        FightProp player = PlayerManager.Instance.GetMainPlayerProp();

        EquipAttrType attrType = m_lstStrengthPosAttr[(int)m_equipPos];

        float value = 0.0f;
        int iAddValue = 0;
        if(attrType == EquipAttrType.EquipAttrType_HP)
        {
            if (isUpGrade(m_equipPos))
            {
               value = GlobalValueMgr.GetInt("UPGRADE_HP");
                iAddValue = (int)((float)nextOrder * value);
            }
            else
            {
                value = GlobalValueMgr.GetInt("ENHANCE_HP");
                iAddValue = (int)((float)nextStrenth * value) -
                        (int)((float)curStrenth * value);
            }
        }
        else//其他属性
        {

            // When advancing, any position previews HP, because the grade formula only grants HP.
            if (isUpGrade(m_equipPos))//如果升阶
            {
                attrType = EquipAttrType.EquipAttrType_HP;
                value = GlobalValueMgr.GetInt("UPGRADE_HP");
                iAddValue = (int)((float)nextOrder * value);
            }
            else//强化
            {
                value = GlobalValueMgr.GetInt("EHHANCE_ATTR");
                iAddValue = (int)((float)nextStrenth * value) -
                        (int)((float)curStrenth * value);
           }
        }
        ShowLvData();
        SetAttrValue(attrType, iAddValue);
    }

    /// <summary>
    /// Writes the preview both onto the matching stat label and onto m_labelStrengh. Types with no
    /// case, such as EquipAttrType_Base_Attack for the weapon, leave both unchanged.
    /// </summary>
    void SetAttrValue(EquipAttrType attr, int addValue)
    {
        FightProp player = PlayerManager.Instance.GetMainPlayerProp();
        string strType = "[40b5db]" + CommonTool.GetEquipBaseAttrName((uint)attr);
        switch (attr)
        {
            case EquipAttrType.EquipAttrType_HP:
                m_playerState.lable5.text = string.Format( "{0}：[-]{1}[00FF00](▲{2})", strType, player.GetMaxHP(), addValue);
                m_labelStrengh.text += string.Format("{0}：[-]{1}   [00FF00]+{2}[-]\n", strType, player.GetMaxHP(), addValue);
                break;
            case EquipAttrType.EquipAttrType_Def:
                m_playerState.lable7.text = string.Format("{0}：[-]{1}[00FF00](▲{2})", strType, player.GetDefense(), addValue);
                m_labelStrengh.text += string.Format("{0}：[-]{1}   [00FF00]+{2}[-]\n", strType, player.GetDefense(), addValue);
                break;
            case EquipAttrType.EquipAttrType_CritLv:
                m_playerState.lable8.text = string.Format("{0}：[-]{1}[00FF00](▲{2})", strType, player.ICriticleLevel, addValue);
                m_labelStrengh.text += string.Format("{0}：[-]{1}   [00FF00]+{2}[-]\n", strType, player.ICriticleLevel, addValue);
                break;
            case EquipAttrType.EquipAttrType_DodgeLv:
                m_playerState.lable9.text = string.Format("{0}：[-]{1}[00FF00](▲{2})", strType, player.IDodgeLevel, addValue);
                m_labelStrengh.text += string.Format("{0}：[-]{1}   [00FF00]+{2}[-]\n", strType, player.IDodgeLevel, addValue);
                break;
            case EquipAttrType.EquipAttrType_Luck:
                m_playerState.lable10.text = string.Format("{0}：[-]{1}[00FF00](▲{2})", strType, player.ILuckDamageLevel, addValue);
                m_labelStrengh.text += string.Format("{0}：[-]{1}   [00FF00]+{2}[-]\n", strType, player.ILuckDamageLevel, addValue);
                break;
            case EquipAttrType.EquipAttrType_Pierace:
                m_playerState.lable11.text = string.Format("{0}：[-]{1}[00FF00](▲{2})", strType, player.PenetrateRate, addValue);
                m_labelStrengh.text += string.Format("{0}：[-]{1}   [00FF00]+{2}[-]\n", strType, player.PenetrateRate, addValue);
                break;

        }
    }
    #endregion 计算角色属性描述
    #region 刷新材料信息
    //初始化强化等级
    void InitLevel()
    {
        // Hides all current icons first so the rebuild reuses them instead of stacking new ones.
        RecoverEquipItemsObj(m_goLevelRoot);
        uint curLevel = GearUIMgr.GetInstance().GetEquipPartData((int)m_equipPos).stengthen_data.strength_lv;
        // Splits the level into tens, fives and ones. Example: 27 gives 2 type-2 icons, (27-20)/5
        // = 1 type-1 icon and 27-20-5 = 2 type-0 icons.
        uint iLevel2 = curLevel / 10;
        uint iLevel1 = (curLevel - iLevel2 * 10) / 5;
        uint iLevel0 = (curLevel - iLevel2 * 10 - iLevel1 * 5);
        GenerateLevel(2, iLevel2);
        GenerateLevel(1, iLevel1);
        GenerateLevel(0, iLevel0);
        m_goLevelRoot.GetComponent<UIGrid>().Reposition();
    }
    //根据错误码,检测是否可以强化
    void setStrengthBtnEnable()
    {
        // Any nonzero code (money, cap or grade limit) disables both training buttons.
        if (m_iStrengthResultCode != 0)
        {
            setBtnEnable(false);
        }
        else
        {
            setBtnEnable(true);
        }
    }

    //初始化强化等级升阶材料
    void InitCostGradeMaterails()
    {
        // Costs come from the next grade's Order entry.
        int grade = CommonTool.GetEquipPostionGrade(m_equipPos) + 1;
        Order order = DictMgr.GetInstance().m_dicOrder[grade];

        m_iAdanceResultCode = 0;
        int lvNeed = 0;
        // The level requirement is read at a fixed index per position: shoulder 0, helmet 1, chest
        // 2, arm 3, belt 4, boots 5. The weapon keeps lvNeed 0, so its button is always enabled.
        switch (m_equipPos)
        {
            case EquipPostion.EquipPosition_Belt:
                lvNeed = order.m_GradeList[4];
                break;
            case EquipPostion.EquipPosition_ArmArmor:
                lvNeed = order.m_GradeList[3];
                break;
            case EquipPostion.EquipPosition_Boots:
                lvNeed = order.m_GradeList[5];
                break;
            case EquipPostion.EquipPosition_ChestArmor:
                lvNeed = order.m_GradeList[2];
                break;
            case EquipPostion.EquipPosition_Helmet:
                lvNeed = order.m_GradeList[1];
                break;
            case EquipPostion.EquipPosition_ShoulderArmor:
                lvNeed = order.m_GradeList[0];
                break;
        }
        // Meeting the level hides the requirement label and enables the advance button; otherwise
        // the label shows and the button is disabled.
        if (lvNeed <= PlayerManager.Instance.GetMainPlayerProp().level)
        {
            m_labelLv.gameObject.SetActive(false);
            m_BtnGrade.GetComponent<UIImageButton>().isEnabled = true;
        }
        else
        {
            m_labelLv.gameObject.SetActive(true);
            m_BtnGrade.GetComponent<UIImageButton>().isEnabled = false;
        }
        m_labelLv.text = string.Format(LanguageMgr.Instance.GetText("TEXT_NEED_LEVEL"), lvNeed);
        m_labelGrade.text = "Lv:" + CommonTool.GetEquipPositionLv(m_equipPos) + "\n";

        ProtoCmd.EquipStrengthenData stregthenData = GearUIMgr.GetInstance().GetEquipPartData((int)m_equipPos).stengthen_data;

        uint curOrder = stregthenData.order;
        
        uint nextOrder = curOrder + 1;
        int value = GlobalValueMgr.GetInt("UPGRADE_HP");
        // The product is taken in long before the cast back to int.
        int iAddValue = (int)((long)nextOrder * value);
        m_labelGrade.text += CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_HP) + ":" + PlayerManager.Instance.GetMainPlayerProp().GetMaxHP() + "  [00FF00]+" + iAddValue + "[-]";
        int iCount = 0;
        // Reset before the loop, because SetCostMaterialData adds to it for each lacking material.
        m_CostMoney = 0;
        int len = order.m_arrayMaterialId.Length;
        for (int i = 0; i < len; i++)
        {
            // An id of 0 marks an unused slot, which is hidden. Every other slot is filled, and
            // any lacking one sets code 2 while the first failure is still pending.
            if (order.m_arrayMaterialId[i] == 0)
            {
                m_goCostMaterials[i].gameObject.SetActive(false);
            }
            else
            {
                iCount++;
                bool blFlag = SetCostMaterialData(m_goCostMaterials[i], order.m_arrayMaterialId[i], order.m_arrayMaterialCount[i]);
                if (!blFlag && m_iAdanceResultCode == 0)
                {
                    m_iAdanceResultCode = 2;
                }
            }
        }
    }

    //初始强化等级强化材料
    void InitCostMaterails()
    {
        // Code starts at 0; the checks below can only raise it.
        m_iStrengthResultCode = 0;
        uint curStrengthenLv = GearUIMgr.GetInstance().GetEquipPartData((int)m_equipPos).stengthen_data.strength_lv;
        int lv = (int)curStrengthenLv + 1;

        GearUIMgr mgr = GearUIMgr.GetInstance();
        GearEnhance enhance = mgr.GetEnhanceData(lv);
        // No enhance data for the next level means the cap is reached: code 3, buttons off, cost
        // panel hidden, and the money check is skipped.
        if (enhance == null)
        {
            //等级到顶了,no enhance data
            m_iStrengthResultCode = 3;
            setStrengthBtnEnable();
            m_goCostInfoPanel.SetActive(false);
            Debug.LogWarning("No find GearEnhance data lv: " + lv);
            return;
        }
        m_goCostInfoPanel.SetActive(true);

        //花费金钱
        int iCost = mgr.GetStrengthCost(m_equipPos, enhance.m_iMoneyCost);
        m_labelCostGold.text = iCost.ToString();
        m_labelCostGold.color = Color.white;
        // Too little money sets code 1 and turns the price red.
        if ((int)GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money < iCost)
        {
            m_iStrengthResultCode = 1;
            m_labelCostGold.color = Color.red;
        }

        int iPlayerLv = PlayerManager.Instance.GetMainPlayerProp().level;
        // The grade-limit check runs only if money passed, so code 1 wins over code 3.
        if (m_iStrengthResultCode == 0 &&
            GearUIMgr.GetInstance().CheckStrenLvWithGrade(m_equipPos, iPlayerLv) == 0)
        {
            //检查强化等级是否超出阶位限制
            m_iStrengthResultCode = 3;
        }
    }

    /// <summary>
    /// Fills one slot and returns whether the bag holds enough. An unknown item id logs an error
    /// and returns false without adding to m_CostMoney.
    /// </summary>
    bool SetCostMaterialData(PropItem propItem, int itemId, int itemCount)
    {
        propItem.gameObject.SetActive(true);
        propItem.SetDefaultValue();

        ItemData data = null;
        if(GlobalDataMgr.instance.ItemDic.ContainsKey(itemId))
        {
            data = GlobalDataMgr.instance.ItemDic[itemId];
        }

        if (data == null)
        {
            Debug.LogError("no find itemData, id:" + itemId);
            return false;
        }

        int iExistCount = 0;
        int price = 0;
        // Uses the count of one matching bag entry, not a sum: it stops at the first entry that
        // covers itemCount by itself, or else keeps the last match.
        foreach (BagItemInfo itemInfo in BagDataMgr.GetInstance().BagItemDic.Values)
        {
            if (itemInfo.m_baseId == itemId)
            {
                iExistCount = itemInfo.num;
                if (iExistCount >= itemCount)
                {
                    break;
                }
            }
        }

        propItem.SetData(data);
        propItem.SetLabelCount(iExistCount + "/" + itemCount);
        bool blIsEnough = iExistCount >= itemCount;
        if (!blIsEnough)
        {
            price = GlobalDataMgr.instance.ItemDic[itemId].m_iBuyPrice;
            // Cost of the shortfall in integer division by 1000. Example: 3 lacking at price 500
            // gives 1500/1000 = 1.
            m_CostMoney += (itemCount - iExistCount) * price / 1000;
        }
        propItem.m_labelCount.color = blIsEnough ? Color.white : Color.red;

        return blIsEnough;
    }

    void SetupItemGuideElem()
    {
    }
    #endregion 刷新材料信息
    /// <summary>
    /// Clears the old highlight first so only one part is selected, then also sets the large part
    /// sprite for m_equipPos.
    /// </summary>
    void SetSelectEquipPart()
    {
        if (m_curSelItem != null)
        {
            m_curSelItem.Select = false;
            m_curSelItem = null;
        }

        switch (m_equipPos)
        {
            case ProtoCmd.EquipPostion.EquipPosition_Helmet:
                m_curSelItem = m_Helmet;
                break;
            case ProtoCmd.EquipPostion.EquipPosition_ChestArmor:
                m_curSelItem = m_ChestArmor;
                break;
            case ProtoCmd.EquipPostion.EquipPosition_Weapon:
                m_curSelItem = m_Weapon;
                break;
            case ProtoCmd.EquipPostion.EquipPosition_ShoulderArmor:
                m_curSelItem = m_ShoulderArmor;
                break;
            case ProtoCmd.EquipPostion.EquipPosition_ArmArmor:
                m_curSelItem = m_ArmArmor;
                break;
            case ProtoCmd.EquipPostion.EquipPosition_Belt:
                m_curSelItem = m_Belt;
                break;
            case ProtoCmd.EquipPostion.EquipPosition_Boots:
                m_curSelItem = m_Boots;
                break;
        }

        Debug.Log("SetSelectEquipPart " + m_curSelItem);
        if (m_curSelItem != null)
        {
            m_curSelItem.Select = true;
        }

        m_SpritePart.spriteName = CommonTool.GetEquipPositionSprite(m_equipPos);
    }

    /// <summary>
    /// On success, shows the stage effect for 1.5 s and calls InitStrength again, which may stay in
    /// grade mode if the new level also requires advancing. On failure it only removes tip 16010.
    /// </summary>
    public void OnAdvanceResult(int resultCode)
    {
        if (resultCode == 0)
        {
            m_StrenthLayer.SetActive(true);
            m_GradeLayer.SetActive(false);

            m_goUpgradeStageEffect.SetActive(true);
            TimerManager.GetInstance().StartTimer(1.5f, 1, onUpgradeStageOver);
            InitStrength(m_equipPos);
            updatePlayerInfo();
            UpdatePosLv();
        }
        else
        {
           TipsMessageMgr.GetInstance().DestroyTipInfoByBagId(16010);
        }
    }

    void onUpgradeStageOver()
    {
        m_goUpgradeStageEffect.SetActive(false);
    }

    /// <summary>
    /// 强化结果
    /// </summary>
    /// <param name="resultCode"></param>
    public void OnStrengthenResult(int resultCode)
    {
        if (resultCode == 0)
        {
            if (!m_bUseOneKey)
            {
                m_goStrengthenEffect.SetActive(true);
            }
            // A set m_iCurLv marks the end of a one-key run: the panel refreshes, the one-key
            // state is cleared, and the all-at-once effect plays in place of the single effect.
            if (m_bUseOneKey && m_iCurLv != -1)
            {
                //强化到顶了
                RefreshData();
                m_bUseOneKey = false;
                m_iCurLv = -1;
                m_goStrengthenAllEffect.SetActive(true);
            }
            updatePlayerInfo();
            UpdatePosLv();
            InitStrength(m_equipPos);
        }
        else
        {
            //强化失败：等级不足、金钱不足,这里要当多体一处理，进行界面刷新
            RefreshData();
            TipsMessageMgr.GetInstance().DisplayTipsById(resultCode);
        }
        TimerManager.GetInstance().StartTimer(1.0f, 1, onEffectOver);
    }

    /// <summary>
    /// Hides both strengthen effects and turns the training buttons back on, ending the lock set in
    /// toTraining.
    /// </summary>
    void onEffectOver()
    {
        m_goStrengthenAllEffect.SetActive(false);
        m_goStrengthenEffect.SetActive(false);
        setBtnEnable(true);
    }

    /// <summary>
    /// Puts the six armour parts, not the weapon, at x=-180. The slide-in runs on GameMain so it
    /// does not depend on this panel's active state.
    /// </summary>
    public void OnShow()
    {
        StrengthenPartItem[] parts = new StrengthenPartItem[] { m_ShoulderArmor, m_Helmet, m_ChestArmor, m_ArmArmor, m_Belt, m_Boots };

        foreach (var item in parts)
        {
            item.gameObject.transform.localPosition = new Vector3(-180, 0, 0);           
        }
        GameMain.Instance.StartCoroutine(startMove(parts));
    }

    /// <summary>
    /// Starts each part's 0.3 s path move 0.1 s after the previous one, giving a staggered
    /// entrance.
    /// </summary>
    IEnumerator startMove(StrengthenPartItem[] parts)
    {
        foreach (var item in parts)
        {
            EMoveWithPath moveWithPath = item.GetComponent<EMoveWithPath>();
            moveWithPath.m_vecStart = new Vector3(-180, 0, 0);
            moveWithPath.SetCenterPos();
            moveWithPath.StartMove(0.3f);
            yield return new WaitForSeconds(0.1f);
        }
    }
}
