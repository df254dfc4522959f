/*
 * Drives the legion browse-and-create window for a player who is not in a legion. Legion data
 * comes from LegionNetwork's query and search dictionaries. OnMsg reacts to list, search and
 * status messages by rebuilding rows, which are pooled in DicLegion by legion id, reused across
 * rebuilds and destroyed only in OnCloseUI. m_bIsSearchView selects which dictionary, apply count
 * and apply-all request are in effect, and Update returns to the full list once the search box is
 * emptied. Creating a legion goes through two boxes: m_Msgbox1 takes the name, then m_Msgbox2
 * confirms the coin or diamond cost before SendCreate.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class LegionMsgUInew : WndBase
{
	public GameObject m_ApplicationPanel;
	public GameObject m_Msgbox1;
	public GameObject m_Msgbox2;

	public GameObject m_goCreateButton;
	public GameObject m_goSearchButton;
	public GameObject m_goInput;
	public GameObject m_goLegionsGrid;
	public GameObject m_goAllApplyButton;
    public UIDraggablePanel mDraggablePanel;
    public UILabel m_labelApplyCount;

    public GameObject InputNewName;
    public GameObject CreateButtonbox;
    public GameObject m_btnCreateByCoin;
	public UILabel m_labelCreateCostDiamond;
	public UILabel m_labelCreateCostCoin;
	public UILabel m_labelCostPrompt;
	public UISprite m_spriteCurrency;
    bool m_bUseDiamond;
	public UILabel InputLegionNameTip;
    public GameObject Mask;

    public GameObject m_goYesButtonbox2;
    public GameObject m_goNoButtonbox2;
    public GameObject Maskbox2;

	public GameObject m_goLeginFightEffect;
	public GameObject m_goLegionBossEffect;

	/// <summary>
	/// Row objects keyed by legion id. Rows left out of the current view are deactivated rather
	/// than removed, so they can be reused.
	/// </summary>
	public Dictionary<uint, GameObject> DicLegion = new Dictionary<uint, GameObject>();
	string m_strLegionItemPrefabPath = "Prefabs/UI_New/Legion/LegionItemnew";
    /// <summary>
    /// Placeholder text for the new-name field, loaded in Start. Together with a gray label color
    /// it marks the field as not yet edited.
    /// </summary>
    string m_strPromptLegionInput = string.Empty;

    /// <summary>
    /// True while search results are shown. It chooses the apply counts, the apply-all request and
    /// whether list updates are applied.
    /// </summary>
    public bool m_bIsSearchView;

    public UILegionMain m_uiLegionMain;

    /// <summary>
    /// Cached lazily by the Update helpers: m_inputLabel is the search field, and m_input is the
    /// new-name field.
    /// </summary>
    UIInput m_inputLabel;
    UIInput m_input;

	void Start()
	{
		UIEventListener.Get(m_goCreateButton).onClick = this.onClickCreateButton;
		UIEventListener.Get(m_goInput).onClick = this.onClickInput;
		UIEventListener.Get(m_goSearchButton).onClick = this.onClickSearchButton;
        UIEventListener.Get(CreateButtonbox).onClick = this.onClickCreateButtonbox;
        UIEventListener.Get(m_btnCreateByCoin).onClick = this.onCreateByCoin;
        UIEventListener.Get(Mask).onClick = this.OnQuit;
		UIEventListener.Get(m_goAllApplyButton).onClick = this.OnAllApply;

        m_strPromptLegionInput = LanguageMgr.Instance.GetText("TEXT_LEGION_INPUT_LIMIT_STR");
	}

	public override void OnInitUIData() 
	{ 
		m_bIsSearchView = false;
		// Search results from an earlier opening are dropped so the window starts in list view.
		LegionNetwork.GetInstance().m_dicSearchLegion.Clear();
        SetFrameTitle();
		OnInitThisUI();
	}

	void CheckLegionFightOrLegionBossEffect()
	{
		m_goLeginFightEffect.SetActive(ActivityMgr.Instance.GetFbStateInfoByLevelId(31013));
		m_goLegionBossEffect.SetActive(ActivityMgr.Instance.GetFbStateInfoByLevelId(40010));
	}

	public override void OnCloseUI()
	{
		// Clearing the query cache and destroying every pooled row means the next opening
		// instantiates all rows again.
		LegionNetwork.GetInstance().m_dicQueryLegion.Clear();
		foreach (var item in DicLegion.Values)
		{
			GameObject.Destroy(item);
		}
		DicLegion.Clear();
	}

	private void OnInitThisUI()
	{
		CheckLegionFightOrLegionBossEffect();
		m_Msgbox1.SetActive(false);
		m_Msgbox2.SetActive(false);

        // Only a player not already in a legion gets the browse list. A new list request is sent
        // and the cached query data is drawn now; later WND_MSG_LEGION_UPDATE_LIST messages redraw
        // it.
        if (LegionNetwork.GetInstance().PlayerLegionStatus != LegionStatus.AlreadyIn)
		{
            LegionMgr.Instance.SendRequestLegionList();
            m_ApplicationPanel.SetActive(true);
            m_uiLegionMain.Visiable = false;
            InitLegionsUI();
            UIFrameMgr.GetInstance().SetUIFrameBottomVisiable(true);
        }
    }

    private void InitLegionsUI()
    {
        m_goInput.GetComponent<UIInput>().label.text = LanguageMgr.Instance.GetText("TEXT_LEGION_INPUT_NAME");
        m_goInput.GetComponent<UIInput>().label.color = Color.gray;

		int createCostDiamond = GlobalValueMgr.GetInt("CREATE_LEGION_COST_DIAMOND", 0);
		int createCostCoin = GlobalValueMgr.GetInt("CREATE_LEGION_COST_COIN", 0);
		// The coin cost is shown in units of ten thousand using integer division: 500000 shows as
		// 50, and 15000 truncates to 1.
		createCostCoin = createCostCoin / 10000;

		m_labelCreateCostDiamond.text = createCostDiamond.ToString();
		m_labelCreateCostCoin.text = string.Format("{0}" + LanguageMgr.Instance.GetText("TEXT_TEN_THOUSAND"), createCostCoin);

		InitLegionsList();
		// This runs after InitLegionsList has set the button from HasLegionCanAply, so on opening
		// the apply-all button stays disabled until a later list message rebuilds the list.
		m_goAllApplyButton.GetComponent<UIImageButton>().isEnabled = false;
    }

    private void InitSearchLegionList()
    {
        int searchCount = LegionNetwork.GetInstance().m_dicSearchLegion.Count;
        // With no results a tip is shown, and the current view, including m_bIsSearchView, is left
        // unchanged.
        if (searchCount == 0)
        {
            TipsMessageMgr.GetInstance().DisplayTipsByCustom(21003, LanguageMgr.Instance.GetText("TEXT_LEGION_NOFIND_RESULT"));
            return;
        }

        m_bIsSearchView = true;
        // Every pooled row is hidden first. Only rows for legions in the results are reactivated;
        // the others stay pooled but invisible.
        foreach (var item in DicLegion.Values)
        {
            item.SetActive(false);
        }

        foreach (var Legion in LegionNetwork.GetInstance().m_dicSearchLegion.Values)
        {
            if (DicLegion.ContainsKey(Legion.id))
            {
                UpdateLegionItem(Legion);
            }
            else
            {
                AddLegionItem(Legion);
            }
        }

        // Search rows get no index names or alternating backgrounds. repositionNow makes the grid
        // lay out the reactivated rows again.
        m_goLegionsGrid.GetComponent<UIGrid>().repositionNow = true;

        updateApplyCount(true);
        SetAllApplyButton(true);

        // Creating a legion and applying to all are unavailable in search view; InitLegionsList
        // restores both buttons.
        m_goCreateButton.SetActive(false);
        m_goAllApplyButton.SetActive(false);
    }

    private void InitLegionsList()
	{
        m_bIsSearchView = false;
		foreach (var item in DicLegion.Values)
		{
			item.SetActive(false);
		}

        int index = 0;
		foreach (var Legion in LegionNetwork.GetInstance().m_dicQueryLegion.Values)
		{
			if (DicLegion.ContainsKey(Legion.id))
			{
				UpdateLegionItem(Legion);
			}
			else
			{
				AddLegionItem(Legion);
			}
            // Renaming by iteration index replaces the ranking name set in InitLegionItem, so the
            // names follow the query dictionary's enumeration order.
            setLegionObjName(DicLegion[Legion.id], index);
            ++index;
		}

        // 重新整理显示位置，设置每个LegionItem的背景
        List<Transform> RepositionList = m_goLegionsGrid.GetComponent<UIGrid>().RepositionForList();
        int transCount = RepositionList.Count;
        for (int i=0; i<transCount; i++)
        {
            // Backgrounds are set by position in the list RepositionForList returns, so the
            // stripes alternate in display order rather than by legion id.
            LegionItemnew curItem = RepositionList[i].GetComponent<LegionItemnew>();
            curItem.setBg(i);
        }

        updateApplyCount(false);
        SetAllApplyButton(false);

        m_goCreateButton.SetActive(true);
        m_goAllApplyButton.SetActive(true);
	}

    void setLegionObjName(GameObject obj, int index)
    {
        // Two-digit zero padding: index 3 becomes "03", and index 12 stays "12".
        if(index < 10)
            obj.name = "0"+index;
        else
            obj.name = index.ToString();
    }

    void updateApplyCount(bool isSearch)
    {
        // The localized text is a format string that takes the applied count as {0} and the listed
        // count as {1}.
        string strText = LanguageMgr.Instance.GetText("TEXT_APPLIED_LEGION");
        if (isSearch)
            m_labelApplyCount.text = string.Format(strText, LegionMgr.Instance.GetApplySearchLegionCount(), LegionMgr.Instance.GetSearchLegionListCount());
        else
            m_labelApplyCount.text = string.Format(strText, LegionMgr.Instance.GetApplyLegionCount(), LegionMgr.Instance.GetLegionListCount());
    }

    private void AddLegionItem(ProtoCmd.GuildQueryData Legion)
    {
        if (!DicLegion.ContainsKey(Legion.id))
        {
            // The prefab is loaded from Resources for each new row. The row starts unparented and
            // is set up by UpdateLegionItem.
            UnityEngine.Object obj = Resources.Load(m_strLegionItemPrefabPath);
            GameObject LegionObj = Instantiate(obj) as GameObject;

            DicLegion.Add(Legion.id, LegionObj);

            UpdateLegionItem(Legion);
        }
    }

    private void UpdateLegionItem(ProtoCmd.GuildQueryData Legion)
    {
        GameObject LegionObj = DicLegion[Legion.id];
        LegionObj.SetActive(true);
        // Reparenting under the grid and resetting local position, rotation and scale leaves
        // reused and fresh rows in the same state before the grid lays them out.
        LegionObj.transform.parent = m_goLegionsGrid.transform;
        LegionObj.transform.localPosition = Vector3.zero;
        LegionObj.transform.localRotation = Quaternion.identity;
        LegionObj.transform.localScale = Vector3.one;

        LegionItemnew item = LegionObj.GetComponent<LegionItemnew>();
        item.InitLegionItem(Legion);
    }

    void SetAllApplyButton(bool isSearch)
    {
        if(isSearch)
            m_goAllApplyButton.GetComponent<UIImageButton>().isEnabled = LegionMgr.Instance.HasSearchLegionCanAply();
        else
            m_goAllApplyButton.GetComponent<UIImageButton>().isEnabled = LegionMgr.Instance.HasLegionCanAply();
    }

    void onClickInput(GameObject go)
    {
        m_goInput.GetComponent<UIInput>().label.color = Color.white;
    }

	void onClickCreateButton(GameObject go)
	{
		int level = PlayerManager.Instance.GetMainPlayerProp().level;
		// Players below level 10 get tip 511, and the name box does not open.
		if (level < 10)
		{
			TipsMessageMgr.GetInstance().DisplayTipsById(511);
			return;
		}
        
        m_Msgbox1.SetActive(true);
        // The field is reset to the gray placeholder each time. checkLegionInputName and
        // updateInputSearchText treat that state as no name entered.
        InputNewName.GetComponent<UIInput>().label.text = m_strPromptLegionInput;
        InputNewName.GetComponent<UIInput>().label.color = Color.gray;
        UIEventListener.Get(InputNewName).onClick += this.OnClickInputLegionName;
    }

    void onClickSearchButton(GameObject go)
    {
		UILabel labelLegionName = m_goInput.GetComponent<UIInput>().label;
		string legionName = labelLegionName.text;
		// Empty text sends nothing. Text that parses as an unsigned 32-bit number is searched as
		// an id: "1234" searches id 1234 with a null name. Text such as "abc" or "-5" is searched
		// by name with id 0.
		if (legionName.Length > 0)
		{
			UInt32 TryLegionId = 0;
			bool isLegionNameId = UInt32.TryParse(legionName, out TryLegionId);
			if (isLegionNameId)
			{
				LegionMgr.Instance.SearchLegionByName(null, TryLegionId);
			}
			else
			{
				LegionMgr.Instance.SearchLegionByName(legionName, 0);
			}
		}
    }

    void OnAllApply(GameObject go)
    {
        // Applies to every legion in the view on screen, either the search results or the full
        // list.
        if (m_bIsSearchView)
        {
            LegionMgr.Instance.SendMessageApplyAllSearchLegion();
        }
        else
        {
		    LegionMgr.Instance.SendMessageApplyAllLegion();
        }
    }

    void OnClickInputLegionName(GameObject go)
    {
        // Turning the label white marks it as edited, so unchanged placeholder text would then
        // pass the placeholder check.
        InputNewName.GetComponent<UIInput>().label.color = Color.white;
    }

    void onCreateByCoin(GameObject go)
    {
        // The raw coin balance is compared with the raw cost; only the displayed amount is divided
        // by 10000.
        int coin = (int)GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money;
		int createCostCoin = GlobalValueMgr.GetInt("CREATE_LEGION_COST_COIN", 0);
		if (coin < createCostCoin)
		{
			TipsMessageMgr.GetInstance().DisplayTipsById(30);
			return;
		}

        if(checkLegionInputName())
        {
            m_Msgbox1.SetActive(false);
            m_Msgbox2.SetActive(true);
			m_spriteCurrency.spriteName = "littleicon_jinbi";
			string strCostCoin = LanguageMgr.Instance.GetText("TEXT_CREATE_LEGION_COST");
			m_labelCostPrompt.text = string.Format(strCostCoin, createCostCoin / 10000);
			CommonTool.SetSpriteWidth(m_spriteCurrency, 35);
            m_bUseDiamond = false;
            // The Yes and No handlers are assigned with =, so SendCreate reads the m_bUseDiamond
            // value set just above.
            UIEventListener.Get(m_goYesButtonbox2).onClick = this.SendCreate;
            UIEventListener.Get(m_goNoButtonbox2).onClick = this.Quitbox2;
            UIEventListener.Get(Maskbox2).onClick += this.Quitbox2;
        }
    }

    bool checkLegionInputName()
    {
        // The field counts as empty only while both its text and its gray color match the
        // placeholder; changing either lets the text through.
        bool isPromptStr = InputNewName.GetComponent<UIInput>().label.text == m_strPromptLegionInput && InputNewName.GetComponent<UIInput>().label.color == Color.gray;
        if (isPromptStr)
        {
            TipsMessageMgr.GetInstance().DisplayTipsByCustom((int)TipsCustomType.CST_OPTION, LanguageMgr.Instance.GetText("TEXT_LEGION_INPUT_NAME"));
            return false;
        }

        // The text is stored on LegionMgr before CheckLegionName validates it, and the result of
        // that check decides whether the confirm box opens.
        LegionMgr.Instance.strInputName = InputNewName.GetComponent<UIInput>().label.text;
        return LegionMgr.Instance.CheckLegionName(LegionMgr.Instance.strInputName);
    }

    void onClickCreateButtonbox(GameObject go)
    {
        int diamond = (int)GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond;
		int createCostDiamond = GlobalValueMgr.GetInt("CREATE_LEGION_COST_DIAMOND", 0);
        // Too few diamonds shows tip 31, where the coin path shows tip 30.
        if (diamond < createCostDiamond)
        {
            TipsMessageMgr.GetInstance().DisplayTipsById(31);
            return;
        }

        if (checkLegionInputName())
        {
            m_Msgbox1.SetActive(false);
            m_Msgbox2.SetActive(true);
            m_bUseDiamond = true;
			m_spriteCurrency.spriteName = "zichan_icon_bluediamond";
			m_labelCostPrompt.text = string.Format(LanguageMgr.Instance.GetText("TEXT_CREATE_LEGION_COST_1"), createCostDiamond);
			CommonTool.SetSpriteWidth(m_spriteCurrency, 35);
            UIEventListener.Get(m_goYesButtonbox2).onClick = this.SendCreate;
            UIEventListener.Get(m_goNoButtonbox2).onClick = this.Quitbox2;
            UIEventListener.Get(Maskbox2).onClick += this.Quitbox2;
        }
    }

	void SendCreate(GameObject go)
	{
        // Membership is checked again at confirm time. The argument is true for a coin purchase
        // and false for diamonds, the opposite of m_bUseDiamond.
        if (LegionNetwork.GetInstance().PlayerLegionStatus != LegionStatus.AlreadyIn)
        {
            if (m_bUseDiamond)
            {
                LegionMgr.Instance.SendMessageCreateLegion(false);
            }
            else
            {
                LegionMgr.Instance.SendMessageCreateLegion(true);
            }
        }
        else
        {
            TipsMessageMgr.GetInstance().DisplayTipsByCustom((int)TipsCustomType.CST_OPTION, LanguageMgr.Instance.GetText("TEXT_LEGION_CREATE_ERROR"));
        }

		// The confirm box closes whether or not a request was sent.
		m_Msgbox2.SetActive(false);
	}

    void Quitbox2(GameObject go)
	{
		m_Msgbox2.SetActive(false);
	}

    void OnQuit(GameObject go)
    {
        m_Msgbox1.SetActive(false);
    }

    void SetFrameTitle()
    {
        string strTitle = LegionNetwork.GetInstance().Detail.LegionName;
        UIFrameMgr.GetInstance().SetFrameTitle(strTitle);
    }

	public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
	{
		// Returns true for each message it handles and false for any other.
		// WND_MSG_LEGION_CHANGE_EVENT reruns the whole setup.
		switch (eMsgID)
		{
			case EnWndMsgID.WND_MSG_LEGION_CHANGE_EVENT:
				OnInitThisUI();
				return true;
            case EnWndMsgID.WND_MSG_LEGION_UPDATE_SEARCH:
                InitSearchLegionList();
                return true;
            case EnWndMsgID.WND_MSG_LEGION_UPDATE_LIST:
                // A list update is ignored while search results are shown so they are not
                // replaced; the list is redrawn when the search is cleared.
                if(!m_bIsSearchView)
                    InitLegionsList();
                return true;
            case EnWndMsgID.WND_MSG_UPDATE_FIGHT_GET_COUNT:
                // Fight-count updates refresh the main legion UI only when it exists and is
                // visible.
                if (m_uiLegionMain != null && m_uiLegionMain.Visiable)
                    m_uiLegionMain.updatePrompt();
                return true;
		}
		return false;
	}

    void Update()
    {
        // Polling runs only on frames where Time.frameCount is a multiple of 10.
        if (Time.frameCount % 10 != 0)
            return;

        updateInputSearchText();
        updateSearchView();
    }

    void updateSearchView()
    {
        if(m_bIsSearchView)
        {
            if (m_inputLabel == null)
                m_inputLabel = m_goInput.GetComponent<UIInput>();

            string szSearchLegionName = m_inputLabel.text;
            // Clearing the search field returns to the full list within ten frames of the change.
            if (szSearchLegionName == string.Empty)
            {
                m_bIsSearchView = false;
                InitLegionsList();
            }
        }
    }

    void updateInputSearchText()
    {
        // The length check runs only while the player has no legion and the name box is open.
        if (LegionNetwork.GetInstance().PlayerLegionStatus != LegionStatus.AlreadyIn && m_Msgbox1.activeSelf)
        {
            if (m_input == null)
                m_input = InputNewName.GetComponent<UIInput>();

            bool isPromptStr = m_input.label.text == m_strPromptLegionInput && InputNewName.GetComponent<UIInput>().label.color == Color.gray;
            int iInputLegionNameLength = m_input.label.text.Length;
            // One character is left out of the count while the field is selected.
            if (m_input.selected)
                iInputLegionNameLength--;

            // Above 7 characters the tip shows the excess: 9 characters while selected count as 8,
            // giving 1. The placeholder never triggers the tip.
            if (iInputLegionNameLength > 7 && !isPromptStr)
            {
                int iMoreThanLength = iInputLegionNameLength - 7;
                string szLegionNameDescTip = LanguageMgr.Instance.GetText("TEXT_LEGION_INPUT_OUT_OF_RANGE");
                InputLegionNameTip.text = string.Format(szLegionNameDescTip, iMoreThanLength);
            }
            else
            {
                InputLegionNameTip.text = string.Empty;
            }
        }
    }

	public override void OnShow(EnWndID wnId)
	{

	}
}
