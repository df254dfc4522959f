/*
 * A Unity panel that previews and requests a spirit stone's level upgrade. InitUI records the
 * stone id, whether its data comes from BagDataMgr or WeaponMgr, and the owning WeaponUI, then
 * initBaseUI reloads the data, makes a working copy for the preview and clears the material slots.
 * SelectMaterialsItem updates the selected id array and, through SetSelectItem, calls
 * calculateAddExp, which sums the experience the materials give, simulates level gains on the copy
 * and refreshes the bars and attribute text. The upgrade buttons check the player level and the
 * materials before sending the request to WeaponMgr, and OnUpgradeSpiritStoneOver rebuilds the
 * view from fresh data. StartInAnimation and HideUI slide the panel in and out with iTween.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using ProtoCmd;


public class UISpiritStoneUpgrade : MonoBehaviour
{
    /// <summary>
    /// Size of m_arraySelId and the number of slots every index loop walks; updateSelList indexes
    /// m_listUpgradeMaterials with the same positions, so that array needs at least this many
    /// entries.
    /// </summary>
    private const int MAX_UPGRADE_MATERIALS_COUNT = 8;

    /// <summary>
    /// Reports only the panel object's own active flag, not whether its parents are active.
    /// </summary>
    public bool Visiable
    {
        get { return gameObject.activeSelf; }
    }

    //界面升级之前的灵魂信息
    public PropItem m_propitemBefore = null;
    //界面升级之后的灵魂信息
    public PropItem m_propitemAfter = null;
    //灵魂名字
    public UILabel m_labelName = null;
    //灵魂的属性
    public UILabel m_labelAttr = null;
    //经验进度条
    public UISprite m_spriteExpBar = null;
    //经验进度条
    public UISprite m_spriteExpBarNext = null;
    //升级按钮
    public GameObject m_goBtnUpgrade = null;
    //关闭按钮
    public GameObject m_goBtnClose = null;
    //一键升级按钮
    public GameObject m_goBtnUpgradeOnekey = null;
    //升级材料
    public PropItem[] m_listUpgradeMaterials;

    /// <summary>
    /// Eight fixed slots of material ids where 0 marks an empty slot, so a stone with id 0 can
    /// never be held here; allocated once in InitUI and zeroed by setDefaultData.
    /// </summary>
    private uint[] m_arraySelId = null;//选中材料Id序列
    /// <summary>
    /// Count of non-zero entries in m_arraySelId, kept in step by SetSelectItem and compared
    /// against the slot limit in CanAddSelect.
    /// </summary>
    private int m_iCurSelectedCount = 0;
    /// <summary>
    /// Id of the stone being upgraded; it is cast to int as a BagDataMgr key when m_bIsInWeapon is
    /// true, otherwise passed to WeaponMgr as is.
    /// </summary>
    private uint m_iCurOperateId = 0;

    /// <summary>
    /// The stone's real data, reloaded by initBaseUI; every preview compares its level and
    /// experience against this.
    /// </summary>
    private SpiritStoneData m_spiritstoneCurData = null;
    private bool m_bIsInWeapon = false;
    private WeaponUI m_uiWeapon = null;
    /// <summary>
    /// Separate copy made by getNextData that setSpiritStoneUpgradeData mutates for the preview, so
    /// the real data keeps its values.
    /// </summary>
    private SpiritStoneData m_spiritstoneNextLvData = null;
    /// <summary>
    /// Set when a slide starts and cleared by the completion handlers; it is only logged and does
    /// not stop a second slide.
    /// </summary>
    private bool m_bIsMoving = false;

    //动画完成委托
    public WeaponUI.MoveAniDelegate m_moveAniCallback = null;

    // Use this for initialization
    void Start()
    {
        // Button clicks are routed through NGUI's UIEventListener.
        UIEventListener.Get(m_goBtnUpgrade).onClick = onUpgradeClick;
        UIEventListener.Get(m_goBtnClose).onClick = onCloseClick;
        UIEventListener.Get(m_goBtnUpgradeOnekey).onClick = onUpgradeOnkeyClick;

        // Clicking the before, after or any material item opens that item's description through
        // onPropItemClick.
        m_propitemBefore.m_Click = onPropItemClick;
        m_propitemAfter.m_Click = onPropItemClick;
        foreach (PropItem item in m_listUpgradeMaterials)
        {
            item.m_Click = onPropItemClick;
        }
    }

    //刷新灵魂信息显示，包括灵魂名字和属性名字和属性值
    private void setSpiritstoneAttr(SpiritStoneData data)
    {
        m_labelName.text = CommonGoodDetailMgr.GetInstance().GetPropSpiritStoneName(data);
        SpiritStoneData nextData = null;
        // At the current level the label previews one level up, using a throwaway copy so
        // m_spiritstoneNextLvData is not raised; any other level means materials already raised
        // the copy and it is shown as given.
        if (data.level == m_spiritstoneCurData.level)
        {
            //升一级之后的数据
            nextData = getNextData(data);
            setSpiritStoneUpgradeData(nextData, data.level + 1);
        }
        else
        {
            nextData = data;
        }
        // Levels gained over the real stone; e.g. real level 5 and simulated level 7 give "Lv.5 +
        // 2".
        int addLv = (int)(nextData.level - m_spiritstoneCurData.level);
        m_labelName.text += string.Format(" [FFFFFF]Lv.{0} [00FF00]+ {1}", m_spiritstoneCurData.level, addLv);

        string strAttr = CommonGoodDetailMgr.GetInstance().GetPropSpiritStoneAttr(m_spiritstoneCurData, nextData, "[40B5DB]",
                                                                                     "[FFFFFF]", "[00FF00]");

        m_labelAttr.text = strAttr;
    }

    //传入decpitem控件，设置为对应的灵魂数据
    private void setPropItemData(PropItem item, SpiritStoneData data)
    {
        // Stores the data on the item as well as displaying it, then shows the name followed by
        // "Lv." and the level.
        item.SetData(data);
        item.SpiritStoneData = data;
        string strSpiritStone = CommonGoodDetailMgr.GetInstance().GetPropSpiritStoneName(data);
        item.SetLabelCount(strSpiritStone + " Lv." + data.level);
    }

    public void InitUI(uint spiritStoneID, bool isInWeapon, WeaponUI _weaponUi)
    {
        // The id array is created only on the first call and reused on later openings.
        if (m_arraySelId == null)
        { 
            m_arraySelId = new uint[MAX_UPGRADE_MATERIALS_COUNT];
        }
        m_bIsInWeapon = isInWeapon;
        m_uiWeapon = _weaponUi;
        m_iCurOperateId = spiritStoneID;

        initBaseUI();
    }

    private void initBaseUI()
    {
        // Stones in the weapon are read from the bag by id; others come from WeaponMgr.
        if (m_bIsInWeapon)
            m_spiritstoneCurData = BagDataMgr.Get((int)m_iCurOperateId).m_spiritstoneData;
        else
            m_spiritstoneCurData = WeaponMgr.GetInstance().GetSpiritStoneData(m_iCurOperateId);
        
        // 用于设置升级后的属性，若不进行拷贝的话，会出问题
        setCopyNextLvData();
        // The copy is made first because initCurSpiritStoneData displays it; setDefaultData clears
        // the selected ids, so each reload starts without materials.
        setDefaultData();
        initCurSpiritStoneData();

        // The copy still matches the current level here, so the attribute text shows the
        // one-level-up preview.
        setSpiritstoneAttr(m_spiritstoneNextLvData);
    }

    //拷贝所选择灵魂的下一级数据
    private SpiritStoneData getNextData(SpiritStoneData data)
    {
        // Builds new attribute objects rather than sharing them, so raising the copy leaves the
        // source list untouched; only attributes, baseid and level are copied, not exp, next_exp
        // or thisid.
        SpiritStoneData nextData = new SpiritStoneData();
        foreach (SpiritStoneAttr attribute in data.attr)
        {
            SpiritStoneAttr sAttr = new SpiritStoneAttr();
            sAttr.base_value = attribute.base_value;
            sAttr.extra_value = attribute.extra_value;
            sAttr.quality = attribute.quality;
            sAttr.type = attribute.type;
            nextData.attr.Add(sAttr);
        }
        nextData.baseid = data.baseid;
        nextData.level = data.level;
        return nextData;
    }

    //通过当前的数据复制出下一等级的灵魂数据
    private void setCopyNextLvData()
    {
        m_spiritstoneNextLvData = getNextData(m_spiritstoneCurData);
    }

    //通过经验值计算灵魂能否进行升级，然后进行下一等级的模拟数据升级后的属性
    private bool setSpiritStoneUpgradeData(SpiritStoneData data, uint targetLv)
    {
        // Returns false with no change when already at the target level; callers use this to skip
        // redrawing m_propitemAfter.
        if (data.level == targetLv)
        {
            return false;
        }
        // Per-level percentage from global config, 0 if missing. E.g. per 5 and target level 3
        // give fper 0.15, so a base value of 200 gets extra 30.
        int per = GlobalValueMgr.GetInt("STRENGTHEN_SPIRIT_STONE_PER", 0);
        float fper = (float)(per * targetLv) / 100;
        foreach (SpiritStoneAttr attribute in data.attr)
        {
            // extra_value is replaced, not added to, so it depends only on base value and target
            // level; the fraction is truncated by the uint cast.
            attribute.extra_value = (uint)((float)attribute.base_value * (float)fper);
        }
        //升级操作完成后
        data.level = targetLv;

        return true;
    }

    /// <summary>
    /// Resets every material slot, both bars, both item views, and the selected ids and count.
    /// </summary>
    private void setDefaultData()
    {
        foreach (PropItem item in m_listUpgradeMaterials)
        {
            item.SetDefaultValue();
        }
        m_spriteExpBar.fillAmount = 0;
        m_spriteExpBarNext.fillAmount = 0;
        m_propitemBefore.SetDefaultValue();
        m_propitemAfter.SetDefaultValue();

        for (int i = 0; i < MAX_UPGRADE_MATERIALS_COUNT; ++i)
        {
            m_arraySelId[i] = 0;
        }
        m_iCurSelectedCount = 0;
    }

    private void initCurSpiritStoneData()
    {
        setPropItemData(m_propitemBefore, m_spiritstoneCurData);
        setPropItemData(m_propitemAfter, m_spiritstoneNextLvData);

        m_spriteExpBar.gameObject.SetActive(true);
        // Current fill is exp over next_exp; e.g. 30 of 120 fills 0.25.
        float f = (float)m_spiritstoneCurData.exp * 1.0f / m_spiritstoneCurData.next_exp;
        m_spriteExpBar.fillAmount = f;

        // Highlights the stone being upgraded in the WeaponUI list.
        m_uiWeapon.SetItemListSelect((int)m_iCurOperateId);
    }

    /// <summary>
    /// Returns the first inactive child of parentObj after reactivating it, and adds a new child
    /// from the prefab only when every child is active.
    /// </summary>
    private GameObject getListItemObj(GameObject parentObj, GameObject prefabObj)
    {
        int iChildCount = parentObj.transform.childCount;
        GameObject retObj = null;
        for (int i = 0; i < iChildCount; ++i)
        {
            GameObject childObj = parentObj.transform.GetChild(i).gameObject;
            if (childObj.activeSelf == false)
            {
                retObj = childObj;
                break;
            }
        }

        if (retObj == null)
        {
            retObj = NGUITools.AddChild(parentObj, prefabObj);
        }
        else
        {
            retObj.SetActive(true);
        }

        return retObj;
    }

    /// <summary>
    /// Deactivates every child so getListItemObj can hand them out again.
    /// </summary>
    private void recoverAllItemObj(GameObject parentObj)
    {
        int iChildCount = parentObj.transform.childCount;
        for (int i = 0; i < iChildCount; ++i)
        {
            GameObject childObj = parentObj.transform.GetChild(i).gameObject;
            childObj.SetActive(false);
        }
    }

    /// <summary>
    /// Clears every slot view, then refills by position; slot i shows m_arraySelId[i] only if
    /// WeaponMgr still contains that id, so empty or gone ids leave the slot blank.
    /// </summary>
    private void updateSelList()
    {
        foreach (PropItem item in m_listUpgradeMaterials)
        {
            item.SetDefaultValue();
        }
        if (m_iCurSelectedCount <= 0)
        {
            return;
        }

        for (int i = 0; i < MAX_UPGRADE_MATERIALS_COUNT; ++i)
        {
            if (WeaponMgr.GetInstance().Contains(m_arraySelId[i]))
            {
                m_listUpgradeMaterials[i].SetData(WeaponMgr.GetInstance().GetSpiritStoneData(m_arraySelId[i]));
            }
        }
    }

    //选择升级材料，反复点击，会取消选择
    public bool SelectMaterialsItem(PropItemMultipleEquip itemScript)
    {
        // The stone being upgraded can't be used as its own material.
        if (itemScript.m_iSpiritStoneId == m_iCurOperateId)
        {
            Debug.Log("Is Same");
            return false;
        }
        //如果已经选中了材料，则下一次点击会将之前放入的材料取消，重新选择
        if (!CanAddSelect(itemScript))
        {
            Debug.Log("is max!");
            return false;
        }
        // Toggles the check and records or removes the id; an already checked item passes
        // CanAddSelect even when all slots are full, so it can always be removed.
        itemScript.IsCheck = !itemScript.IsCheck;
        SetSelectItem(itemScript.m_iSpiritStoneId, itemScript.IsCheck);
        updateSelList();

        return true;
    }
    

    #region ================动画相关====================
    /// <summary>
    /// Activates the panel, jumps it to x -450 and tweens it to x -0.48 in 0.3 s in local space;
    /// iTween calls onMoveInOver by name on this object when done.
    /// </summary>
    public void StartInAnimation(WeaponUI.MoveAniDelegate callback)
    {
        if (!gameObject.activeSelf)
        {
            gameObject.SetActive(true);
        }
        if (m_bIsMoving)
        {
            Debug.Log("is movingXD");
        }
        Transform ts = transform;
        ts.localPosition = new Vector3(-450, 0, -100);
        // The callback is kept and reused by onHideOver, so a hide reports to whoever last opened
        // the panel.
        m_moveAniCallback = callback;
        iTween.MoveTo(gameObject, iTween.Hash("position", new Vector3(-0.48f, 0, -100), "time", 0.3f, "islocal", true,
                                               "easetype", iTween.EaseType.easeInSine, "oncompletetarget", gameObject,
                                                "oncomplete", "onMoveInOver"));
        m_bIsMoving = true;
    }

    private void onMoveInOver()
    {
        if (m_moveAniCallback != null)
            m_moveAniCallback(true, false);
        m_bIsMoving = false;
    }

    /// <summary>
    /// Does nothing when already inactive; otherwise tweens back to x -450, and onHideOver then
    /// reports and deactivates.
    /// </summary>
    public void HideUI()
    {
        if (!gameObject.activeSelf)
        {
            return;
        }
        if (m_bIsMoving)
        {
            Debug.Log("is movingXD");
        }
        Transform ts = transform;
        ts.localPosition = new Vector3(-0.48f, 0, -100);

        iTween.MoveTo(gameObject, iTween.Hash("position", new Vector3(-450, 0, -100), "time", 0.3f, "islocal", true,
                                               "easetype", iTween.EaseType.easeInSine, "oncompletetarget", gameObject,
                                                "oncomplete", "onHideOver"));
        m_bIsMoving = true;
    }

    private void onHideOver()
    {
        if (m_moveAniCallback != null)
            m_moveAniCallback(false, false);
        this.gameObject.SetActive(false);
        m_bIsMoving = false;
    }
    #endregion

    #region =========按钮相关==========
    private void onPropItemClick(GameObject go)
    {
        PropItem decpItem = go.GetComponent<PropItem>();
        decpItem.showPropDesc(true);
    }

    private bool checkCanLvUpgrade()
    {
        FightProp fightProp = PlayerManager.Instance.GetMainPlayerProp();
        // Integer division rounds the player level down to a multiple of 10; e.g. player level 37
        // gives a cap of 30.
        int maxLv = fightProp.level / 10 * 10;
        //判断当前灵魂的等级是否比人物的等级大10
        //判断人物等级是否大于10级，等级若小于10级，则提示等级不足
        if (fightProp.level < 10)
        {
            string tips = LanguageMgr.Instance.GetText("TEXT_LEVEL_NOT_ENOUGH");
            TipsMessageMgr.GetInstance().DisplayTipsByCustom(11003, tips);
            return false;
        }
        //判断灵魂等级是否大于阈值
        if (m_spiritstoneCurData.level >= maxLv)
        {
            string tips = LanguageMgr.Instance.GetText("TEXT_SPIRITSTONE_LEVEL_ENOUGH");
            TipsMessageMgr.GetInstance().DisplayTipsByCustom(11003, tips);
            return false;
        }

        return true;
    }

    private bool checkHasMaterials()
    {
        bool hasMaterial = false;
        // Any non-zero slot counts as a chosen material.
        foreach (uint value in m_arraySelId)
        {
            if (value != 0)
            {
                hasMaterial = true;
            }
        }
        if (!hasMaterial)
        {
            string tips = LanguageMgr.Instance.GetText("TEXT_NO_CHOOSE_MATERIALS");
            TipsMessageMgr.GetInstance().DisplayTipsByCustom(11003, tips);
        }
        return hasMaterial;
    }

    private List<uint> randomSelectMaterials()
    {
        // Experience still missing for the next level; e.g. exp 30 of next_exp 120 gives 90,
        // passed with the stone's thisid to WeaponUI to pick materials.
        int needAddExp = (int)(m_spiritstoneCurData.next_exp - m_spiritstoneCurData.exp);
        return m_uiWeapon.GetRandomSpiritStoneList(needAddExp, m_spiritstoneCurData.thisid);
    }

    //升级按钮点击事件处理
    private void onUpgradeClick(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        if (!checkCanLvUpgrade())
            return;
        if (!checkHasMaterials())
            return;
        // Sends all eight slots, zeros included; the view is refreshed in
        // OnUpgradeSpiritStoneOver, not here.
        WeaponMgr.GetInstance().UpgradeSpiritStone(m_bIsInWeapon, m_iCurOperateId, m_arraySelId);
    }

    //一键强化按钮点击事件处理
    private void onUpgradeOnkeyClick(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        if (!checkCanLvUpgrade())
            return;
        // 一键选择材料升级
        List<uint> listRan = randomSelectMaterials();
        // One-key upgrade ignores the manual selection and uses only the picked list; a null or
        // empty list shows the not-found tip.
        if (listRan != null && listRan.Count > 0)
        {
            WeaponMgr.GetInstance().UpgradeSpiritStone(m_bIsInWeapon, m_iCurOperateId, listRan);
        }
        else
        {
            string tips = LanguageMgr.Instance.GetText("TEXT_NO_FIND_MATERIALS");
            TipsMessageMgr.GetInstance().DisplayTipsByCustom(11003, tips);
        }
    }

    //关闭按钮事件处理
    private void onCloseClick(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        HideUI();
    }

    private void onAddClick(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
    }

    #endregion

    #region ====回调处理====
    
    /// <summary>
    /// 强化成功处理方法
    /// </summary>
    /// <param name="resultCode">操作结果码，0 表示成功</param>
    public void OnUpgradeSpiritStoneOver(int resultCode)
    {
        // A non-zero code is passed on as a tip id; in both cases initBaseUI reloads the data and
        // clears the selection.
        if (resultCode == 0)
        {
            string tips = LanguageMgr.Instance.GetText("TEXT_OPERATE_SUCCESS");
            TipsMessageMgr.GetInstance().DisplayTipsByCustom(11003, tips);
            if (m_uiWeapon != null)
                m_uiWeapon.SetItemListSelect((int)m_iCurOperateId);
        }
        else
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(resultCode);
        }
        initBaseUI();
    }

    //计算当前灵魂的经验和升级后的灵魂数据（未实际操作）
    private void calculateAddExp()
    {
        FightProp fightProp = PlayerManager.Instance.GetMainPlayerProp();
        int lv = fightProp.level;
        // Same cap as checkCanLvUpgrade; material experience is summed only while the stone is
        // below it.
        int maxLv = lv / 10 * 10;
        int lvSpiritStone = (int)m_spiritstoneCurData.level;
        int iAddExp = 0;
        int levelExp = 0;
        if (lvSpiritStone < maxLv)
        {
            for (int i = 0; i < MAX_UPGRADE_MATERIALS_COUNT; ++i)
            {
                SpiritStoneData stoneData = WeaponMgr.GetInstance().GetSpiritStoneData(m_arraySelId[i]);
                // Slots whose stone is missing or whose level has no table entry add nothing; each
                // other slot adds m_iOutExp for its stone's level.
                if (stoneData == null || DictMgr.GetInstance().m_dicSpiritStoneExp.ContainsKey((int)stoneData.level) == false)
                {
                    continue;
                }
                SpiritStoneExp tmpSpirit = DictMgr.GetInstance().m_dicSpiritStoneExp[(int)stoneData.level];
                iAddExp += tmpSpirit.m_iOutExp;
            }
        }
        if (iAddExp > 0)
        {
            int iTmpExp = (int)m_spiritstoneCurData.exp + iAddExp;
            levelExp = (int)m_spiritstoneCurData.next_exp;
            // Spends experience level by level: the first step costs next_exp, later ones the
            // table's m_iExp. It stops when the next level has no entry, and at the cap it keeps
            // the level and zeroes the remainder. E.g. exp 30, next_exp 120, gain 150: 180 minus
            // 120 leaves 60 and one level is gained; with a next cost of 200 the loop ends.
            if (iTmpExp >= m_spiritstoneCurData.next_exp)
            {
                int tmp = iTmpExp;
                while (tmp >= levelExp)
                {
                    tmp -= levelExp;
                    if (DictMgr.GetInstance().m_dicSpiritStoneExp.ContainsKey(lvSpiritStone + 1) == false)
                    {
                        break;
                    }
                    if (lvSpiritStone >= maxLv)
                    {
                        lvSpiritStone = maxLv;
                        tmp = 0;
                        break;
                    }
                    lvSpiritStone++;
                    SpiritStoneExp spiritStoneExp = DictMgr.GetInstance().m_dicSpiritStoneExp[lvSpiritStone];
                    levelExp = (int)spiritStoneExp.m_iExp;
                }
                iTmpExp = tmp;
            }
            // Fraction of the current step; in the example 60 of 200 fills 0.3.
            float f = iTmpExp * 1.0f / levelExp;
            m_spriteExpBarNext.fillAmount = f;

            // When levels were gained the current bar is hidden and the copy is raised to the
            // simulated level.
            if (lvSpiritStone > m_spiritstoneCurData.level)
            {
                m_spriteExpBar.gameObject.SetActive(false);
                setSpiritStoneUpgradeData(m_spiritstoneNextLvData, (uint)lvSpiritStone);
                setSpiritstoneAttr(m_spiritstoneNextLvData);
            }
            else
            {
                m_spriteExpBar.gameObject.SetActive(true);
                // Without a gain the copy is set back to the current level; if it had been raised
                // before, the after item is redrawn too.
                if (setSpiritStoneUpgradeData(m_spiritstoneNextLvData, (uint)lvSpiritStone))
                {
                    setPropItemData(m_propitemAfter, m_spiritstoneNextLvData);
                }
                setSpiritstoneAttr(m_spiritstoneNextLvData);
            }
        }
        else
        {
            // No material experience: the next bar empties and the copy returns to the current
            // level.
            m_spriteExpBarNext.fillAmount = 0;
            m_spriteExpBar.gameObject.SetActive(true);
            if (setSpiritStoneUpgradeData(m_spiritstoneNextLvData, (uint)lvSpiritStone))
            {
                setPropItemData(m_propitemAfter, m_spiritstoneNextLvData);
            }
            setSpiritstoneAttr(m_spiritstoneNextLvData);
        }
    }
    #endregion

    #region ======方法调用处理==========
    private bool CanAddSelect(PropItemMultipleEquip item)
    {
        // Unchecking is always allowed; adding is refused once eight are selected.
        if (item.IsCheck)
        {
            return true;
        }
        if (m_iCurSelectedCount >= MAX_UPGRADE_MATERIALS_COUNT)
        {
            return false;
        }
        return true;
    }

    private void SetSelectItem(uint spiritstoneId, bool bSelect)
    {
        if (bSelect)
        {
            // A selected id goes into the first empty slot only if WeaponMgr contains it;
            // otherwise no slot and no count change.
            for (int i = 0; i < MAX_UPGRADE_MATERIALS_COUNT; ++i)
            {
                if (m_arraySelId[i] == 0 && WeaponMgr.GetInstance().Contains(spiritstoneId))
                {
                    m_arraySelId[i] = spiritstoneId;
                    m_iCurSelectedCount++;
                    break;
                }
            }
        }
        else
        {
            // Deselecting clears the first slot holding the id and lowers the count.
            for (int i = 0; i < MAX_UPGRADE_MATERIALS_COUNT; ++i)
            {
                if (m_arraySelId[i] == spiritstoneId)
                {
                    m_arraySelId[i] = 0;
                    m_iCurSelectedCount--;
                    break;
                }
            }
        }

        // Either way the preview is recalculated from the updated slots.
        calculateAddExp();
    }
    #endregion
}
