/*
 * Shows an equipment-exchange list for the main player, filtered by the player's career and by a
 * level band that is a multiple of ten starting at 30. InitData works out the band from the
 * player's level, shows the filter buttons up to that band, fills the list and marks the current
 * button. A filter button click runs the same fill again for the level parsed from the button's
 * name. Filling recycles the grid's children: all are hidden, then each matching entry reuses an
 * inactive child or instantiates the prefab. Clicking an entry asks the gear manager to fuse the
 * exchange, and the panel closes on success.
 */
using UnityEngine;

public class ExchangeEquipUI : MonoBehaviour
{

    /// <summary>
    /// 对应装备兑换列表
    /// </summary>
    public GameObject m_goEquipListGrid;

    /// <summary>
    /// 对应装备列表项预设
    /// </summary>
    public GameObject m_goEquipItemPrefab;

    /// <summary>
    /// 对应装备界别过滤按钮
    /// </summary>
    public GameObject[] m_goFilterBtns;

    /// <summary>
    /// 提示标签
    /// </summary>
    public UILabel m_labelPrompt;

    /// <summary>
    /// 当前等级
    /// </summary>
    int m_iCurlv;

   // Use this for initialization
    void Start()
	{
        // Clicking the panel's own object closes it.
        UIEventListener.Get(gameObject).onClick = OnCloseClick;
        foreach (GameObject go in m_goFilterBtns)
        {
            UIEventListener.Get(go).onClick = OnLevelFilterClick;
        }
	}
	
	// Update is called once per frame
	void Update () {	
	}

    public void InitData() {
        m_iCurlv = PlayerManager.Instance.GetMainPlayerProp().level;
        // Rounds the level down to a multiple of ten, e.g. 47 becomes 40; anything under 30, such
        // as 25 becoming 20, is raised to 30, so the band is at least 30.
        m_iCurlv = (int)(m_iCurlv / 10) * 10;
        if (m_iCurlv < 30)
        {
            m_iCurlv = 30;
        }

        // Buttons are shown before the list fills and the selection mark is set after, so the
        // marked button matches the band used for filtering.
        SetFilterBtnDefault();
        UpdateExchangeEquipList();
        SetFilterbtnSelect();

        m_labelPrompt.text = string.Format(LanguageMgr.Instance.GetText("AUTO_274"), m_iCurlv);
        transform.localPosition = new Vector3(0, -185.46f, -350);
    }

    public void InitByFilterLv(int lv) {

        // Unlike InitData, this leaves button visibility alone and takes lv as given, so the list
        // shows only items whose level equals lv exactly.
        m_iCurlv = lv;
        UpdateExchangeEquipList();
        SetFilterbtnSelect();

        m_labelPrompt.text = string.Format(LanguageMgr.Instance.GetText("AUTO_274"), m_iCurlv);
    }

    //设置等级过滤按钮为默认显示状态
    void SetFilterBtnDefault() {
        int count = m_goFilterBtns.Length;
        // Button i stands for level 30 + 10*i; with band 50 the index is 2, so buttons 0 to 2 show
        // and the rest hide.
        int maxValidIdex = (int)((m_iCurlv - 30) / 10);

        for (int i = 0; i < count; i++)
        {
            if (maxValidIdex >= i)
            {
                m_goFilterBtns[i].SetActive(true);
            }
            else {
                m_goFilterBtns[i].SetActive(false);
            }
        }
    }

    //设置等级过滤按钮选中状态
    void SetFilterbtnSelect() {
        int count = m_goFilterBtns.Length;
        // Only the button whose index matches the band gets its selection child shown; a band past
        // the last button leaves none marked.
        int maxValidIdex = (int)((m_iCurlv - 30) / 10);

        for (int i = 0; i < count; i++)
        {
            if (maxValidIdex == i)
            {
                SetBtnSelect(m_goFilterBtns[i], true);
            }
            else {
                SetBtnSelect(m_goFilterBtns[i], false);
            }
        }
    }

    //设置按钮选择状态
    void SetBtnSelect(GameObject btn,bool isSelect)
    {
        // Expects each filter button to have a child named spriteSelect.
        GameObject goSelect = btn.transform.FindChild("spriteSelect").gameObject;
        if (goSelect != null)
        {
            goSelect.SetActive(isSelect);
        }
    }

    //根据条件过滤装备
    bool FilterCondition(ItemData itemData ,int curProfession) {

        // Only three careers are handled, each matched to one role mask by equality; any other
        // career yields false, so no items are listed.
        bool bIsContinue = false;
        if (curProfession == (int)RoleClass.ROLE_FIGHTER)
        {
            if (itemData.m_RoleMask == (int)RoleMask.RM_FIGHTER)
            {
                bIsContinue = true;
            }
        }
        else if (curProfession == (int)RoleClass.ROLE_ASSASSIN)
        {
            if (itemData.m_RoleMask == (int)RoleMask.RM_FISHER)
            {
                bIsContinue = true;
            }
        }
        else if (curProfession == (int)RoleClass.ROLE_MASTER)
        {
            if (itemData.m_RoleMask == (int)RoleMask.RM_MASTER)
            {
                bIsContinue = true;
            }
        }

        // When a band is set the item's level must equal it exactly, e.g. band 40 keeps level-40
        // items and drops a level-45 item.
        if (bIsContinue && m_iCurlv != 0)
        {
            bIsContinue = (m_iCurlv == itemData.m_ItemLevel);
        }

        return bIsContinue;
    }

    //判断装备是否可兑换
    bool ComposeEquipIsEnable(EquipmentData data)
    {
        // An exchange id of 0 marks equipment that cannot be exchanged.
        if (data.m_iExchangeId == 0)
        {
            return false;
        }

        //这里加上是为了同配置文件保持一致，因为装备兑换表是手动编辑的
        if (!GlobalDataMgr.instance.ItemDic.ContainsKey(data.m_baseId))
        {
            Debug.LogError("no find baseid in item.cvs: " + data.m_baseId);
            return false;
        }

        return true;
    }

    void UpdateExchangeEquipList()
    {
        // Hides every existing row first so GetEquipItemObj can reuse them; rows not reused stay
        // hidden.
        RecoverEquipItemsObj();
        GlobalDataMgr globalDatamgr = GlobalDataMgr.instance;
        FightProp fightprop = PlayerManager.Instance.GetMainPlayerProp();
        int curProfession = fightprop.career;
        foreach (EquipmentData data in GlobalDataMgr.instance.EquipmentDic.Values)
        {
            if (!ComposeEquipIsEnable(data))
            {
                continue;
            }

            // The indexer cannot miss here, because ComposeEquipIsEnable returned true only when
            // this key exists.
            ItemData tempData = globalDatamgr.ItemDic[data.m_baseId];
            bool bIsContinue = FilterCondition(tempData, curProfession);
            if (!bIsContinue)
            {
                continue;
            }

            GameObject goEquipItem = GetEquipItemObj();
            // The row name encodes role mask, level and base id, and it replaces the prefab name
            // set by GetEquipItemObj.
            goEquipItem.name = tempData.m_RoleMask + "_"+
                               tempData.m_ItemLevel + "_" + 
                               tempData.m_baseId;

            ExchangeEquipItem manager = goEquipItem.GetComponent<ExchangeEquipItem>();

            manager.SetData(tempData,data.m_iExchangeId,data.m_iExchangeCount);
            manager.m_ExchangeClick = OnExchangeItemClick;
        }

        // Re-lays out the grid after rows were shown or hidden.
        m_goEquipListGrid.GetComponent<UIGrid>().Reposition();
    }

    //设置过滤等级按钮为可用状态
    void SetFilterLvBtnAlive(int lv) {
        int index = (int)((lv - 30) / 10);
        if (!m_goFilterBtns[index].activeSelf)
        {
            m_goFilterBtns[index].SetActive(true);
        }
    }

    //获取装备对象
    GameObject GetEquipItemObj()
    {
        // Takes the first inactive child; only when every child is active is a new prefab copy
        // parented under the grid with unit scale at the origin.
        GameObject iconObj = null;
        int count = m_goEquipListGrid.transform.childCount;
        for (int i = 0; i < count; ++i)
        {
            GameObject go = m_goEquipListGrid.transform.GetChild(i).gameObject;
            if (!go.activeSelf)
            {
                iconObj = go;
                break;
            }
        }

        if (iconObj == null)
        {
            iconObj = Object.Instantiate(m_goEquipItemPrefab) as GameObject;
            Transform t = iconObj.transform;
            t.parent = m_goEquipListGrid.transform;
            t.localScale = Vector3.one;
            t.localPosition = Vector3.zero;
        }

        iconObj.name = m_goEquipItemPrefab.name;
        iconObj.SetActive(true);
        return iconObj;
    }

    //回收装备对象
    void  RecoverEquipItemsObj() {
       int count = m_goEquipListGrid.transform.childCount;
        for (int i = 0; i < count; ++i)
        {
            GameObject go = m_goEquipListGrid.transform.GetChild(i).gameObject;
            go.SetActive(false);
        }
    }

    void OnCloseUI()
    {
        gameObject.SetActive(false);
    }

    
    void OnLevelFilterClick(GameObject go) {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        string strName = go.name;
        // Reads the level from the button name after its first underscore, e.g. a name ending in
        // _50 gives 50; a name with no underscore is parsed whole.
        int lv = int.Parse(strName.Substring(strName.IndexOf('_') + 1));

        InitByFilterLv(lv);

        // Springs the list's parent panel back to a fixed offset after refilling.
        SpringPanel.Begin(m_goEquipListGrid.transform.parent.gameObject, new Vector3(-15.75007f, 7.420002f, 0f), 13.0f);
    }
    void OnCloseClick(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        OnCloseUI();
    }


    void OnExchangeItemClick(GameObject go)
    {
        AudioManager.PlayAudio(DictMgr.GetInstance().m_AudioResourceDatas["UICLIPS_COMMON_BUTTON"]);
        ExchangeEquipItem mExchangeItem = go.GetComponent<ExchangeEquipItem>();

        FightProp fightprop = PlayerManager.Instance.GetMainPlayerProp();
        // Checks the player's raw level, not the band, against 30.
        if (fightprop.level < 30)
        {
            //提示玩家主角等级不满足合成装备的最低等级
            TipsMessageMgr.GetInstance().DisplayTipsByCustom(11003, LanguageMgr.Instance.GetText("AUTO_124"));
            return;
        }

        string msg = string.Empty;
        // FuseEquip gets the cost item id, the cost count and the target base id from the clicked
        // row; on failure it fills msg, which is shown as a tip and the panel stays open.
        bool isOK = GearUIMgr.GetInstance().FuseEquip(mExchangeItem.m_iCostBaseid, mExchangeItem.m_iCostCount, mExchangeItem.m_iBaseId, ref msg);
        if (!isOK)
        {
            TipsMessageMgr.GetInstance().DisplayTipsByCustom(11003, msg);
            return;
        }

        OnCloseUI();
    }

  
}
