/*
 * Builds the comparison tooltip window for equipment, spirit stones, fate cards, fete skills and
 * gems. A caller gets an instance from Show, which instantiates the frame prefab under the UI
 * center anchor, and then calls one Init overload. The item overloads check the item type and look
 * up what the main player has equipped in the same slot. They then instantiate one or two tip
 * prefabs into the slot lists, with the equipped item first and the inspected item second, and
 * each tip is given this frame. The item and spirit stone overloads set the static m_bShowed flag
 * read through IsShow, and closing or the delayed self-destroy clears it again.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoCmd;
public class TipsFrame : MonoBehaviour
{
    /// <summary>
    /// 装备物品类型
    /// </summary>
    const int EQUIP_TYPE = 4;
    /// <summary>
    /// 妖装装备物品类型
    /// </summary>
    const int WEREWOLF_EQUIP_TYPE = 17;

    /// <summary>
    /// 佣兵装备物品【类型】
    /// </summary>
    const int MERCENARY_ITEM_TYPE = 18;

    public GameObject TipsBg;
    public GameObject TipsBar;
    public GameObject CloseButton;

    /// <summary>
    /// 中间的背景
    /// </summary>
    public GameObject CenterTipsBg;
    /// <summary>
    /// 左边的背景
    /// </summary>
    public GameObject LefTipsBg;
    /// <summary>
    /// 右边的背景
    /// </summary>
    public GameObject RightTipsBg;
    /// <summary>
    /// 武器信息Tips
    /// </summary>
    public GameObject WeaponTips;
    //升级后的Tips
    public GameObject WeaponNextLevelTips;
    /// <summary>
    /// 武器位置
    /// </summary>
    public List<GameObject> m_weaponPosList_1 = new List<GameObject>();
    /// <summary>
    /// Slots for the second, compared weapon; list 1 holds the equipped or sole weapon, and both
    /// are indexed by the tip's WeaponBase.m_nPosState, so each needs an entry for every value that
    /// index can take.
    /// </summary>
    public List<GameObject> m_weaponPosList_2 = new List<GameObject>();

    /// <summary>
    /// 装备Tips
    /// </summary>
    public GameObject EquTips;
    /// <summary>
    /// 装备位置
    /// </summary>
    public List<GameObject> m_equPosList_1 = new List<GameObject>();
    /// <summary>
    /// Only index 0 of each equipment list is used, by the equipment and werewolf equipment tips.
    /// </summary>
    public List<GameObject> m_equPosList_2 = new List<GameObject>();

    /// <summary>
    /// 魂石Tips
    /// </summary>
    public GameObject RaveTips;
    /// <summary>
    /// 魂石位置
    /// </summary>
    public List<GameObject> m_ravePosList_1 = new List<GameObject>();
    /// <summary>
    /// Only index 0 of each rave list is used: list 1 for the equipped weapon's stone or a lone
    /// stone, list 2 for a compared stone.
    /// </summary>
    public List<GameObject> m_ravePosList_2 = new List<GameObject>();

    public GameObject FateTips;

    public GameObject FeteSkillTips;

    public GameObject GemTips;

    public GameObject WerewolfEquipTips;

    /// <summary>
    /// Parents for fate, fete skill and gem tips, which are placed here directly instead of through
    /// SetPosition.
    /// </summary>
    public Transform m_FatePos;
    public Transform m_FeteSkillPos;
    public Transform m_GemTipsPos;

    private BagItemInfo m_bagInfo;
    /// <summary>
    /// Static, so it is shared by every frame instance: Init for items and spirit stones sets it,
    /// and OnClickClose and DelayDestroy clear it.
    /// </summary>
    private static bool m_bShowed;
    private List<GameObject> m_bagInfoList = new List<GameObject>();
    private List<GameObject> m_equInfoList = new List<GameObject>();
    private static readonly string path = "Prefabs/UI_New/ToolTips/FrameTips";

    public static bool IsShow
    {
        get { return m_bShowed; }
    }
    /// <summary>
    /// Loads and instantiates the frame prefab, parents it under the center anchor with zero local
    /// position and unit scale, and returns its TipsFrame; the caller must then call an Init
    /// overload to fill it.
    /// </summary>
    public static TipsFrame Show()
    {
        Object obj = CommonTool.LoadResource(path);
        GameObject go = Instantiate(obj) as GameObject;
        go.transform.parent = UIManager.GetInstance().CenterZ0Anchor.transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        return go.GetComponent<TipsFrame>();
    }

    void Start()
    {
        // The close handler is attached here, so the close button only responds after Unity has
        // run Start on the new instance.
        UIEventListener.Get(CloseButton).onClick += OnClickClose;
    }

    /// <summary>
    /// 隐藏武器得操作按钮
    /// </summary>
    public void HideWeaponOperateBtns()
    {
        // 第一个武器 [装备]
        //===================
        if (m_weaponPosList_1.Count > 0)
        {
            // Only active slots are checked; SetPosition activates a slot when it places a tip
            // there, so these are the slots holding weapon tips.
            foreach (GameObject go in m_weaponPosList_1)
            {
                if (!go.activeSelf)
                    continue;

                BaseTips bt = go.GetComponentInChildren<BaseTips>();
                if (bt != null)
                    bt.HideButton();
            }
        }

        // 第二个武器 [卸下]
        //===================
        if (m_weaponPosList_2.Count > 0)
        {
            foreach (GameObject go in m_weaponPosList_2)
            {
                if (!go.activeSelf)
                    continue;

                BaseTips bt = go.GetComponentInChildren<BaseTips>();
                if (bt != null)
                    bt.HideButton();
            }
        }
    }

    /// <summary>
    /// 隐藏魂石得操作按钮
    /// </summary>
    public void HideRaveOperateBtns()
    {
        // 第一个魂石 [卸下]
        //===================
        if (m_ravePosList_1.Count > 0)
        {
            // Same pattern as the weapon slots, but the components looked up here are RaveBase.
            foreach (GameObject go in m_ravePosList_1)
            {
                if (!go.activeSelf)
                    continue;

                RaveBase bt = go.GetComponentInChildren<RaveBase>();
                if (bt != null)
                    bt.HideButton();
            }
        }

        // 第二个魂石 [卸下]
        //===================
        if (m_ravePosList_2.Count > 0)
        {
            foreach (GameObject go in m_ravePosList_2)
            {
                if (!go.activeSelf)
                    continue;

                RaveBase bt = go.GetComponentInChildren<RaveBase>();
                if (bt != null)
                    bt.HideButton();
            }
        }
    }
    /// <summary>
    /// Clears the shared flag, then hides the frame at once, because Destroy removes the object
    /// only at the end of the current frame.
    /// </summary>
    public void OnClickClose(GameObject go)
    {
        m_bShowed = false;
        gameObject.SetActive(false);
        Destroy(gameObject);
    }

    /// <summary>
    /// Invoked by name from Init after the equipment tip has been handed to NeoEquTips; it does the
    /// same teardown as OnClickClose.
    /// </summary>
    void DelayDestroy()
    {
        m_bShowed = false;
        gameObject.SetActive(false);
        Destroy(gameObject);
    }

    //显示物品Tips
    public void Init(BagItemInfo info, bool showNextLevel = false)
    {
        // Only normal equipment, werewolf equipment and mercenary items pass; anything else logs
        // an error and destroys the frame immediately, so a caller still holding this TipsFrame
        // holds a destroyed object.
        if (info.csvData.m_Type != EQUIP_TYPE && info.csvData.m_Type != WEREWOLF_EQUIP_TYPE && info.csvData.m_Type != MERCENARY_ITEM_TYPE)
        {
            Debug.LogError("所选物品为非装备！");
            DestroyImmediate(gameObject);
            return;
        }


        // Mercenary items go to SetupMercenaryItem. Equipment weapons go to the weapon tips, or to
        // the next-level preview when showNextLevel is true. Other equipment parts go to
        // NeoEquTips, and werewolf equipment goes to SetupWerewolfEquip.
        if (info.csvData.m_Type == MERCENARY_ITEM_TYPE)
        {
            //佣兵装备
            SetupMercenaryItem(info);
        }
        else if (info.csvData.m_Type == EQUIP_TYPE)
        {
            //人类装备
            if (info.csvData.m_SubType == (int)PropItemMgr.EnWearItementType.Weapons)
            {
                //武器
                if (!showNextLevel)
                {
                    SetupWeapon(info);
                }
                else
                {
                    SetupWeaponForNextLevel(info);
                }
            }
            else
            {
                //主角装备
                NeoEquTips.Show(info);
                // Non-weapon equipment is shown by NeoEquTips, and this frame removes itself 0.1
                // seconds later, which also clears the m_bShowed flag set just below.
                Invoke("DelayDestroy", 0.1f);
            }
        }
        else
        {
            SetupWerewolfEquip(info);
        }
        m_bShowed = true;
    }

    //显示魂石(食灵)Tips
    public void Init(SpiritStoneData data)
    {
        // The equipped weapon's stone decides the layout: if the given stone is that stone, or no
        // weapon is equipped, one tip goes into the first rave slot and is flagged as equipped
        // only when it matches.
        SpiritStoneData weaponRave = GetWeaponRave();
        GameObject go = null;
        if (data == weaponRave || weaponRave == null)
        {
            go = CreateTips(data);
            SetPosition(m_ravePosList_1[0].transform, go.transform);
            go.GetComponent<RaveBase>().m_bIsEquWeapon = (data == weaponRave);
        }
        else
        {
            // A different stone is shown beside the equipped weapon's stone: the equipped stone
            // takes the first slot and is flagged as equipped, and the given stone takes the
            // second slot with m_bIsEquWeapon left as the prefab set it.
            go = CreateTips(weaponRave);
            SetPosition(m_ravePosList_1[0].transform, go.transform);
            go.GetComponent<RaveBase>().m_bIsEquWeapon = true;
            go = CreateTips(data);
            SetPosition(m_ravePosList_2[0].transform, go.transform);
        }
        m_bShowed = true;
    }

    //显示物品Tips
    public void InitByTexts(BagItemInfo bagInfo, params string[] btnTexts)
    {
        // Mercenary items are rejected here, unlike in Init; ordinary equipment passes the check,
        // but only werewolf equipment builds a tip.
        if (bagInfo.csvData.m_Type != EQUIP_TYPE && bagInfo.csvData.m_Type != WEREWOLF_EQUIP_TYPE)
        {
            Debug.LogError("所选物品为非装备！");
            DestroyImmediate(gameObject);
            return;
        }

        if (bagInfo.csvData.m_Type == WEREWOLF_EQUIP_TYPE)
        {
            SetupWerewolfEquipByTexts(bagInfo, btnTexts);
        }
    }

    public FateTips Init(Card card, int fmid, MonoBehaviour context = null, Card equCard = null, bool bShowButton = true)
    {
        // Fate tips are parented under m_FatePos rather than the slot lists, and this frame is
        // passed so the tip can refer back to it.
        GameObject go = Instantiate(FateTips) as GameObject;
        go.transform.parent = m_FatePos;
        go.transform.localScale = Vector3.one;
        go.transform.localPosition = Vector3.zero;
        FateTips tips = go.GetComponent<FateTips>();
        tips.Init(card, fmid, this, context, bShowButton);
        // The vertical offset is read after tips.Init, which fills m_nTotalPropNum; for example, 4
        // properties give a local y of 60.
        go.transform.localPosition = new Vector3(go.transform.localPosition.x, 15 * tips.m_nTotalPropNum, 0);
        return tips;
    }

    public FeteSkillTips Init(int skillID)
    {
        GameObject go = Instantiate(FeteSkillTips) as GameObject;
        go.transform.parent = m_FeteSkillPos;
        go.transform.localScale = Vector3.one;
        go.transform.localPosition = Vector3.zero;
        FeteSkillTips tips = go.GetComponent<FeteSkillTips>();
        tips.Init(skillID, this);
        return tips;
    }

    public GemTips Init(int ItemID, List<string> buttonText)
    {
        GameObject go = Instantiate(GemTips) as GameObject;
        go.transform.parent = m_GemTipsPos;
        go.transform.localScale = Vector3.one;
        go.transform.localPosition = Vector3.zero;
        GemTips tips = go.GetComponent<GemTips>();
        // An unknown item id tears down both this frame and the new gem tip immediately and
        // returns null, so callers must check the result before using it.
        if (!GlobalDataMgr.instance.ItemDic.ContainsKey(ItemID))
        {
            DestroyImmediate(gameObject);
            DestroyImmediate(go);
            return null;
        }
        tips.Init(GlobalDataMgr.instance.ItemDic[ItemID], this, buttonText);
        return tips;
    }
    //设置武器
    void SetupWeapon(BagItemInfo info)
    {
        // The inspected weapon is compared with the worn one; GetEquWeaponInfo looks only at the
        // first weapon in the weapon list.
        BagItemInfo equInfo = GetEquWeaponInfo();
        GameObject go = null;
        if (info == equInfo ||
            equInfo == null)
        {
            go = CreateTips(WeaponTips, info);
            // The tip's m_nPosState, computed during its Init inside CreateTips, picks which slot
            // of list 1 it lands in.
            SetPosition(m_weaponPosList_1[go.GetComponent<WeaponBase>().m_nPosState].transform, go.transform);
        }
        else
        {
            // In the comparison case, the equipped weapon goes to list 1 and the inspected weapon
            // to list 2, each indexed by its own m_nPosState.
            go = CreateTips(WeaponTips, equInfo);
            SetPosition(m_weaponPosList_1[go.GetComponent<WeaponBase>().m_nPosState].transform, go.transform);
            go = CreateTips(WeaponTips, info);
            SetPosition(m_weaponPosList_2[go.GetComponent<WeaponBase>().m_nPosState].transform, go.transform);
        }
    }

    void SetupWeaponForNextLevel(BagItemInfo info)
    {
        GameObject go = CreateTips(WeaponNextLevelTips, info);
        // The preview always takes a single slot of list 1, with no equipped weapon shown beside
        // it.
        SetPosition(m_weaponPosList_1[go.GetComponent<WeaponNextLevelBase>().m_nPosState].transform, go.transform);
    }

    //设置装备
    void SetupEqu(BagItemInfo info)
    {
        // Looks up the player's equipment in the same part, by sub type; the layout rules match
        // SetupWerewolfEquip.
        BagItemInfo equInfo = GetPlayerEqu(info.csvData.m_SubType);
        GameObject go = null;
        if (info == equInfo || equInfo == null)
        {
            go = CreateTips(EquTips, info);
            SetPosition(m_equPosList_1[0].transform, go.transform);
            // Items found in the local bag keep their buttons, with HideButton called with false
            // when this is not the equipped item; items from elsewhere get HideButton with no
            // argument.
            if (BelongLocalPlayer(info.m_id))
            {
                if (info == equInfo)
                {

                }
                else
                {
                    go.GetComponent<EquBase>().HideButton(false);
                }
            }
            else
            {
                go.GetComponent<EquBase>().HideButton();
            }
        }
        else
        {
            if (BelongLocalPlayer(info.m_id))
            {
                // When the player's own items are compared, the equipped tip is created with
                // showWashBtn set to true.
                go = CreateTips(EquTips, equInfo, true);
                SetPosition(m_equPosList_1[0].transform, go.transform);
                go = CreateTips(EquTips, info);
                SetPosition(m_equPosList_2[0].transform, go.transform);
                go.GetComponent<EquBase>().HideButton(false);
            }
            else
            {
                go = CreateTips(EquTips, equInfo);
                SetPosition(m_equPosList_1[0].transform, go.transform);
                go.GetComponent<EquBase>().HideButton();
                go = CreateTips(EquTips, info);
                SetPosition(m_equPosList_2[0].transform, go.transform);
                go.GetComponent<EquBase>().HideButton();
            }
        }
    }

    //设置佣兵物品
    void SetupMercenaryItem(BagItemInfo info)
    {
        Debug.Log("佣兵背包物品Tips.");
    }
    //妖装备
    void SetupWerewolfEquip(BagItemInfo info)
    {
        // The werewolf slot is the item's sub type minus one, so a sub type of 1 maps to the enum
        // value 0.
        BagItemInfo equInfo = GetWerewolfEquip((WerwolfEquipPosition)(info.csvData.m_SubType - 1));
        GameObject go = null;
        if (info == equInfo || equInfo == null)
        {
            go = CreateTips(WerewolfEquipTips, info);
            SetPosition(m_equPosList_1[0].transform, go.transform);
            if (BelongLocalPlayer(info.m_id))
            {
                if (info == equInfo)
                {
                    go.GetComponent<WerewolfEquipBase>().HideButton();
                }
                else
                {
                    go.GetComponent<WerewolfEquipBase>().HideButton(false);
                }
            }
            else
            {
                go.GetComponent<WerewolfEquipBase>().HideButton();
            }
        }
        else
        {
            if (BelongLocalPlayer(info.m_id))
            {
                // Both tips with buttons are built only while the current werewolf gear view is
                // eGear_Werewolf_Main; from any other view, only the inspected item is shown.
                if (GearWerewolfUI.CurViewID == EnWndID.eGear_Werewolf_Main)
                {
                    go = CreateTips(WerewolfEquipTips, equInfo);
                    SetPosition(m_equPosList_1[0].transform, go.transform);
                    go.GetComponent<WerewolfEquipBase>().HideButton(false);
                    go = CreateTips(WerewolfEquipTips, info);
                    SetPosition(m_equPosList_2[0].transform, go.transform);
                    go.GetComponent<WerewolfEquipBase>().HideButton(false);
                }
                else
                {
                    go = CreateTips(WerewolfEquipTips, info);
                    SetPosition(m_equPosList_1[0].transform, go.transform);
                    go.GetComponent<WerewolfEquipBase>().HideButton(false);
                }
            }
            else
            {
                // Items not in the local bag get both tips, with HideButton called without an
                // argument.
                go = CreateTips(WerewolfEquipTips, equInfo);
                SetPosition(m_equPosList_1[0].transform, go.transform);
                go.GetComponent<WerewolfEquipBase>().HideButton();
                go = CreateTips(WerewolfEquipTips, info);
                SetPosition(m_equPosList_2[0].transform, go.transform);
                go.GetComponent<WerewolfEquipBase>().HideButton();
            }
        }
    }

    //设置妖装备
    void SetupWerewolfEquipByTexts(BagItemInfo bagInfo, params string[] btnTexts)
    {
        // The button texts are passed to the tip after it has been positioned, through
        // WerewolfEquipBase.InitByTexts.
        GameObject go = CreateTips(WerewolfEquipTips, bagInfo);
        SetPosition(m_equPosList_1[0].transform, go.transform);
        go.GetComponent<WerewolfEquipBase>().InitByTexts(bagInfo, this, btnTexts);
    }

    /// <summary>
    /// An item counts as the local player's when its id is a key in the bag dictionary; this
    /// decides which buttons the tips keep.
    /// </summary>
    bool BelongLocalPlayer(int ThisId)
    {
        if (BagDataMgr.GetInstance().BagItemDic.ContainsKey(ThisId))
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    //获取当前装备的武器
    public BagItemInfo GetEquWeaponInfo()
    {
        List<BagItemInfo> weaponList = WeaponMgr.GetInstance().GetWeaponList();
        if (weaponList == null || weaponList.Count <= 0)
        {
            return null;
        }
        // If the first weapon is not worn, the player is treated as having no weapon equipped,
        // even if later entries exist.
        if (!weaponList[0].IsEquipOnBody())
        {
            return null;
        }
        else
        {
            return weaponList[0];
        }
    }

    GameObject CreateTips(GameObject orgin, BagItemInfo info, bool showWashBtn = false)
    {
        GameObject go = Instantiate(orgin) as GameObject;
        BaseTips tips = go.GetComponent<BaseTips>();
        // The wash flag is set before Init so it is in place when Init runs; the final true is
        // Init's showButton argument.
        tips.m_bShowWashOnEquip = showWashBtn;
        tips.Init(info, this, true);
        return go;
    }

    GameObject CreateTips(SpiritStoneData data)
    {
        GameObject go = Instantiate(RaveTips) as GameObject;
        // Spirit stone tips are always built from the RaveTips prefab, with showButton set to
        // true.
        go.GetComponent<RaveBase>().Init(data, this, true);
        return go;
    }

    void SetPosition(Transform pos, Transform obj)
    {
        // Assigning parent keeps the world position, so local position and scale are reset to
        // align the tip with its slot. The slot is then activated, which the Hide…OperateBtns
        // methods rely on.
        obj.parent = pos;
        obj.localPosition = Vector3.zero;
        obj.localScale = Vector3.one;
        pos.gameObject.SetActive(true);
    }

    public BagItemInfo GetPlayerEqu(int equType)
    {
        // An id of 0 means nothing is worn in that part; a worn item missing from the bag
        // dictionary also yields null, which callers treat as nothing equipped.
        int equThisID = PlayerManager.Instance.GetMainPlayerProp().GetEquThisIdByPart(equType);
        if (equThisID == 0)
        {
            return null;
        }
        if (!BagDataMgr.GetInstance().BagItemDic.ContainsKey(equThisID))
        {
            //玩家正在装备的装备在背包中没有
            return null;
        }
        return BagDataMgr.GetInstance().BagItemDic[equThisID];
    }

    //获取玩家装备的妖装备
    public BagItemInfo GetWerewolfEquip(WerwolfEquipPosition Pos)
    {
        // Same lookup as GetPlayerEqu, keyed by werewolf equipment position.
        int equipThisID = PlayerManager.Instance.GetMainPlayerProp().GetWerewolfEquipmentIDByPos(Pos);
        if (equipThisID == 0)
        {
            return null;
        }
        if (!BagDataMgr.GetInstance().BagItemDic.ContainsKey(equipThisID))
        {
            //玩家正在装备的妖装备在背包中没有
            return null;
        }
        return BagDataMgr.GetInstance().BagItemDic[equipThisID];
    }

    SpiritStoneData GetWeaponRave()
    {
        BagItemInfo equWeapon = GetEquWeaponInfo();
        if (equWeapon == null)
        {
            return null;
        }
        // Null when no weapon is worn; otherwise the worn weapon's stone, which may itself be
        // null.
        return equWeapon.m_spiritstoneData;
    }
}
