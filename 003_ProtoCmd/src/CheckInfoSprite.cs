/*
 * Fills a character-inspection window with either the local player's data or a viewed player's
 * data from a server reply, picking the source in OnInitUIData from NeoTopModel.ShowSelfInfo. Both
 * paths set the head icon by career, write the base-info label, compute pet fight attributes, mark
 * each one up or down against the local player's pet values, and fill eight spirit slots from
 * PetData. Charm and aroma arrive on their own: each init path sends a charm request, draws the
 * label with the cached charm and aroma, and OnMsg redraws it when the reply comes. A separate
 * list of instantiated sprite items is paged with next and previous buttons through CurId.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoCmd;
using System;
public class CheckInfoSprite : WndBase
{
    //UI Components
    public UILabel m_labelUpgradePower;

    //Grid to Place item
    public GameObject m_goGrid;

    //Sprite Icon Sprite Init
    public UISprite[] m_goSpriteUpdown;
    /// <summary>
    /// Both this array and m_goSpriteUpdown are indexed 0 to 9 by SetUpDownInfo, in the same
    /// attribute order as the detail label, so each must hold at least ten entries.
    /// </summary>
    public UILabel[] m_labelUpdown;

    //PlayerHead
    public UITexture m_spriteHeadIcon;  
    public UILabel m_labelBaseInfo;

    //Flower Charm
    public GameObject m_goFlowerCharmBtn;
    /// <summary>
    /// User id and name passed to the flower log dialog, overwritten by whichever init path ran
    /// last.
    /// </summary>
    private int m_iFlowerCharmBtnUserId;
    private string m_strFlowerCharmBtnUserName;

    //player properties
    public UILabel m_labelDetailInfo;

    //Sprite Display
	public GameObject[] goItemSpiritInfo;

    //sprite property page
    public GameObject m_ButtonNext;
    public GameObject m_ButtonLast;
    /// <summary>
    /// Index into spriteItem of the only item left active; reset to 0 by InitSprite and moved by
    /// one per button click.
    /// </summary>
    private int CurId = 0;
	//prefab path
	private string spritePath = "Prefabs/UI_New/Top/spriteItem";
    //all sprites content
    List<GameObject> spriteItem = new List<GameObject>();

    //初始化参数
    private string m_strLastParamName = string.Empty;
    /// <summary>
    /// Cache of the last values passed to setLabelBaseInfo, so the charm reply can redraw the label
    /// without the original data source.
    /// </summary>
    private int m_iLastParamVip = 0;
    private int m_iLastParamLevel = 0;
    private string m_strLastParamArmy = string.Empty;
    private int m_iLastParamFight = 0;
    private int m_iLastParamCharm = 0;
    private int m_iLastParamAroma = 0;

    /// <summary>
    /// Both page buttons share one handler, which tells them apart by the sender object.
    /// </summary>
    void Start()
    {
        UIEventListener.Get(m_ButtonNext).onClick += ChangeItem;
        UIEventListener.Get(m_ButtonLast).onClick += ChangeItem;
    }

    /// <summary>
    /// CurId is not clamped here; ChangePage hides the previous button at index 0 and the next
    /// button at the last index, so no further click can move past either end.
    /// </summary>
    void ChangeItem(GameObject go)
    {
        if (m_ButtonNext == go)
        {
            CurId += 1;
        }
        else if (m_ButtonLast == go)
        {
            CurId = CurId - 1;
        }
        ChangePage(CurId);
    }

    /// <summary>
    /// The shown item is chosen from the CurId field, not from the curPageId argument, so callers
    /// must set CurId first.
    /// </summary>
    void ChangePage(int curPageId)
    {
        for (int i = 0; i < spriteItem.Count; i++)
        {
            if (CurId == i)
            {
                spriteItem[i].SetActive(true);
            }
            else
            {
                spriteItem[i].SetActive(false);
            }
        }
        // Both buttons are re-enabled and then hidden at the ends; with one item, index 0 is also
        // the last index, so both stay hidden.
        m_ButtonLast.SetActive(true);
        m_ButtonNext.SetActive(true);
        if (CurId == 0)
        {
            m_ButtonLast.SetActive(false);
        }
        if (spriteItem.Count - 1 == CurId)
        {
            m_ButtonNext.SetActive(false);
        }
    }

    /// <summary>
    /// Opens the flower log for the player whose id and name were stored by the last init.
    /// </summary>
    void onFlowerCharmBtnClick(GameObject go)
    {
        FlowerCharmDialog.Show(FlowerCharmDialog.TYPE.FLOWER_LOG, m_strFlowerCharmBtnUserName, m_iFlowerCharmBtnUserId);
    }

    // 初始化UI数据
    public override void OnInitUIData()
    {
        base.OnInitUIData();

        if (m_goFlowerCharmBtn != null)
        {
            // Assigning rather than adding the handler keeps repeated inits from stacking extra
            // click callbacks.
            UIEventListener.Get(m_goFlowerCharmBtn).onClick = onFlowerCharmBtnClick;
        }

        // 清理上次生成的界面
        for (int i = 0; i < spriteItem.Count; i++)
        {
            // Sprite items built by an earlier InitSprite call are destroyed before the list is
            // cleared, so reopening the window does not leave old instances under the grid.
            UnityEngine.Object.Destroy(spriteItem[i]);
        }
        spriteItem.Clear();

        //用于显示自己的角色属性信息
		if(NeoTopModel.GetSingleton().ShowSelfInfo)
		{	
            this.InitSelfInfo();
        }
		else
		{
			this.IntiInfo(NeoTopModel.GetSingleton().Inforev);
		}

		// The range component is added only to slots that lack one, so repeated inits never attach
		// a second copy; its target is the slot's model position and its X bounds are -50 to 450.
		for (int i = 0; i < goItemSpiritInfo.Length; ++i)
		{
			if (!goItemSpiritInfo[i].GetComponent<SetActiveByRange>())
			{
				SetActiveByRange range = goItemSpiritInfo[i].AddComponent<SetActiveByRange>();
				range.m_fXMin = -50f;
				range.m_fXMax = 450f;
				range.go_Target = goItemSpiritInfo[i].GetComponent<ItemSprite>().goModelPos;
			}
		}
    }

    #region Label

    /// <summary>
    /// Builds the local player's base label the same way InitSelfInfo does, without touching the
    /// icon, attributes or spirits.
    /// </summary>
    void initLabelBaseInfo()
    {
        FightProp rolePro = PlayerManager.Instance.GetMainPlayerProp();
        string guildName = string.Empty;
        // Scans the legion members for the main actor; on a match the guild text becomes the
        // legion name followed by the position name in angle brackets, otherwise it stays empty.
        foreach (uint post in LegionNetwork.GetInstance().Detail.m_dicMember.Keys)
        {
            if (LegionNetwork.GetInstance().Detail.m_dicMember[post].id == PlayerManager.Instance.m_uintMainActorId)
            {
                guildName = LegionNetwork.GetInstance().Detail.LegionName;
                uint iPositionId = LegionNetwork.GetInstance().Detail.m_dicMember[post].position;
                string strPostion = CommonTool.GetLegoinPositionName((GuildPostionType)iPositionId);
                guildName += "<" + strPostion + ">";
            }
        }

        // The charm request is sent before the label is drawn, so the label first shows the cached
        // charm and aroma and is redrawn by OnMsg when the reply arrives.
        m_iFlowerCharmBtnUserId = (int)rolePro.uid;
        m_strFlowerCharmBtnUserName = rolePro.name;
        FlowerCharmRankManager.GetInstance().sendReqPlayerCharmDataClientCmd(rolePro.name);

        setLabelBaseInfo(rolePro.name, (int)rolePro.VIPlvl, (int)rolePro.level, guildName, (int)rolePro.IFight, m_iLastParamCharm, m_iLastParamAroma);
    }

    /// <summary>
    /// Stores every argument in the cache before formatting, then builds the label as colour-tagged
    /// lines, where each [rrggbb] tag opens a colour and [-] closes it.
    /// </summary>
    void setLabelBaseInfo(string name, int vip, int level, string army, int fight, int charm, int aroma)
    {
        m_strLastParamName = name;
        m_iLastParamVip = vip;
        m_iLastParamLevel = level;
        m_strLastParamArmy = army;
        m_iLastParamFight = fight;
        m_iLastParamCharm = charm;
        m_iLastParamAroma = aroma;

        string strName = LanguageMgr.Instance.GetText("AUTO_244") + name + "[-]\n";
        // The VIP tag is added only for a VIP level above 0; at 0 the name line carries no VIP
        // text.
        if (vip > 0)
        {
            strName = LanguageMgr.Instance.GetText("AUTO_244") + name + "[-]  [ffba00]VIP" + vip.ToString() + "[-]\n";
        }
        string strLevel = LanguageMgr.Instance.GetText("ROLE_EQUIP_BASE_LV") + "[cbcfd6]" + level.ToString() + "[-]\n";
        string strArmy = LanguageMgr.Instance.GetText("ROLE_EQUIP_BASE_ARMY") + "[cbcfd6]" + army + "[-]\n";
        string strFight = LanguageMgr.Instance.GetText("ROLE_EQUIP_BASE_FIGHT") + "[ffba00]" + fight.ToString() + "[-]\n";
        m_labelBaseInfo.text = strName + strLevel + strArmy + strFight;

        int iCharm = charm;
        string strCharm = "[cbcfd6]" + iCharm + "[-]\n";
        // The charm and aroma lines come from localized format strings that take the coloured
        // value as the {0} argument.
        m_labelBaseInfo.text += string.Format(LanguageMgr.Instance.GetText("55886"), strCharm);
        int iAroma = aroma;
        string strAroma = "[cbcfd6]" + iAroma + "[-]\n";
        m_labelBaseInfo.text += string.Format(LanguageMgr.Instance.GetText("FLOWER_CHARM_TOTAL_AROMA"), strAroma);
    }

    #endregion //Label

    #region Sprite Init

    /// <summary>
    /// Fills the window with the local player's data: legion text, head icon, base label, pet
    /// attributes and the eight spirit slots from SpriteDataMgr.
    /// </summary>
    void InitSelfInfo()
    {
        FightProp rolePro = PlayerManager.Instance.GetMainPlayerProp();

		//Init roleHead
        string guildName = string.Empty;
        foreach (uint post in LegionNetwork.GetInstance().Detail.m_dicMember.Keys)
        {
            if (LegionNetwork.GetInstance().Detail.m_dicMember[post].id == PlayerManager.Instance.m_uintMainActorId)
            {
                guildName = LegionNetwork.GetInstance().Detail.LegionName;
                uint iPositionId = LegionNetwork.GetInstance().Detail.m_dicMember[post].position;
                string strPostion = CommonTool.GetLegoinPositionName((GuildPostionType)iPositionId);
                guildName += "<" + strPostion + ">";
            }
        }
        // Careers other than the three listed leave the previously assigned texture in place.
        switch ((int)rolePro.career)
        {
            case (int)RoleClass.ROLE_FIGHTER: m_spriteHeadIcon.mainTexture = (Texture2D)Resources.Load("Textures/Arena/role1", typeof(Texture2D));
                break;
            case (int)RoleClass.ROLE_ASSASSIN: m_spriteHeadIcon.mainTexture = (Texture2D)Resources.Load("Textures/Arena/role2", typeof(Texture2D));
                break;
            case (int)RoleClass.ROLE_MASTER: m_spriteHeadIcon.mainTexture = (Texture2D)Resources.Load("Textures/Arena/role4", typeof(Texture2D));
                break;
            default:
                break;
        }
        m_spriteHeadIcon.MakePixelPerfect();

        m_iFlowerCharmBtnUserId = (int)rolePro.uid;
        m_strFlowerCharmBtnUserName = rolePro.name;
        FlowerCharmRankManager.GetInstance().sendReqPlayerCharmDataClientCmd(rolePro.name);

        setLabelBaseInfo(rolePro.name, (int)rolePro.VIPlvl, (int)rolePro.level, guildName, (int)rolePro.IFight, m_iLastParamCharm, m_iLastParamAroma);

		//Init prop
        updateFightProp(rolePro.m_fightPropPet, rolePro.m_fightPropPet);

		//Init Sprite Icons
		for(int j=0;j<m_goSpriteUpdown.Length;j++)
		{
			// The attribute comparison above passes the same pet props twice, so every difference
			// is zero; these loops then hide every indicator and clear every label outright.
			m_goSpriteUpdown[j].gameObject.SetActive(false);
		}
		for(int j=0;j<m_labelUpdown.Length;j++)
		{
			m_labelUpdown[j].text = string.Empty;
		}

		//Init ItemSprit new 
		for(int j=0;j<8;j++)
		{
			resetSpiritState(j);
		}

		// With any pets present, all eight slots are shown and each pet fills the slot chosen by
		// its id; slots with no pet keep only their reset state.
		if(SpriteDataMgr.GetInstance().PetDic.Count> 0)
		{
			for(int j=0;j<8;j++)
			{
				goItemSpiritInfo[j].SetActive(true);
			}
			foreach(PetData data in SpriteDataMgr.GetInstance().PetDic.Values)
			{
				addSprite(data);
			}
		}
		else
		{
			for(int j=0;j<8;j++)
			{
				goItemSpiritInfo[j].SetActive(false);
			}
		}

    }

    /// <summary>
    /// Writes the first prop set to the detail label and sets each up or down indicator from the
    /// second set minus the first.
    /// </summary>
    void updateFightProp(ProtoCmd.FightProp fightProp, ProtoCmd.FightProp myFightProp)
    {
		// Each base attribute is its absolute value scaled by a percent bonus and truncated to
		// int, e.g. 200 with an attach_per of 50 gives 200 * 1.5 = 300; crit, dodge, luck and
		// pierce are used unscaled.
		int power_prop = (int)((fightProp.power_absolute_value)*(1 + fightProp.power_attach_per*0.01f));
		int intell_prop = (int)((fightProp.intell_absolute_value)*(1 + fightProp.intell_attach_per*0.01f));
		int agile_prop = (int)((fightProp.agile_absolute_value)*(1 + fightProp.agile_attach_per*0.01f));

		int hp_max_prop = (int)((fightProp.hp_max_absolute_value)*(1 + fightProp.hp_max_attach_per*0.01f));
		int att_prop = (int)((fightProp.att_absolute_value)*(1 + fightProp.att_attach_per*0.01f));
		int def_prop = (int)((fightProp.def_absolute_value)*(1 + fightProp.def_attach_per*0.01f));
		
		int crit_level = (int)fightProp.crit_level;
		int dodge_level = (int)fightProp.dodge_level;
		int luck = (int)(fightProp.luck);
		int pierce = (int)(fightProp.pierce);

        m_labelDetailInfo.text = CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Power) + "：[cbcfd6]+" + power_prop.ToString()  + "[-]\n" +
                                 CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Agile) + "：[cbcfd6]+" + agile_prop.ToString()  + "[-]\n" +
                                 CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Intell) + "：[cbcfd6]+" + intell_prop.ToString() + "[-]\n" +
                                 CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Att) + "：[cbcfd6]+" + att_prop.ToString()    + "[-]\n" +
                                 CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_HP) + "：[cbcfd6]+" + hp_max_prop.ToString() + "[-]\n" +
                                 CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Def) + "：[cbcfd6]+" + def_prop.ToString()    + "[-]\n" +
                                 CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_CritLv) + "：[cbcfd6]+" + crit_level.ToString() + "[-]\n" +
                                 CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_DodgeLv) + "：[cbcfd6]+" + dodge_level.ToString() + "[-]\n" +
                                 CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Luck) + "：[cbcfd6]+" + luck.ToString() + "[-]\n" +
                                 CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Pierace) + "：[cbcfd6]+" + pierce.ToString() + "[-]\n";

        // The second set goes through the same formulas so that the two sets can be compared value
        // by value.
        ProtoCmd.FightProp myPro = myFightProp;
		int power_prop_self = (int)((myPro.power_absolute_value)*(1 + myPro.power_attach_per*0.01f));
		int intell_prop_self = (int)((myPro.intell_absolute_value)*(1 + myPro.intell_attach_per*0.01f));
		int agile_prop_self = (int)((myPro.agile_absolute_value)*(1 + myPro.agile_attach_per*0.01f));

		int hp_max_prop_self = (int)((myPro.hp_max_absolute_value)*(1 + myPro.hp_max_attach_per*0.01f));
		int att_prop_self = (int)((myPro.att_absolute_value)*(1 + myPro.att_attach_per*0.01f));
		int def_prop_self = (int)((myPro.def_absolute_value)*(1 + myPro.def_attach_per*0.01f));
		
		int crit_level_self = (int)myPro.crit_level;
		int dodge_level_self = (int)myPro.dodge_level;
		int luck_self = (int)(myPro.luck);
		int pierce_self = (int)(myPro.pierce);

        // Indices 0 to 9 follow the line order of the detail label, so a reordered label must
        // reorder these calls too.
        SetUpDownInfo(power_prop_self - power_prop, 0);
        SetUpDownInfo(agile_prop_self - agile_prop, 1);
        SetUpDownInfo(intell_prop_self - intell_prop, 2);
        SetUpDownInfo(att_prop_self - att_prop, 3);
        SetUpDownInfo(hp_max_prop_self - hp_max_prop, 4);
        SetUpDownInfo(def_prop_self - def_prop, 5);
        SetUpDownInfo(crit_level_self - crit_level, 6);
        SetUpDownInfo(dodge_level_self - dodge_level, 7);
        SetUpDownInfo(luck_self - luck, 8);
        SetUpDownInfo(pierce_self - pierce, 9);
    }

	/// <summary>
	/// 用于查看其他角色的装备
	/// </summary>
	/// <param name="rev">服务器传过来的角色信息.</param>
	public void IntiInfo(ReturnViewPlayerInfoClientCmd rev)
	{
		// Same career-to-texture mapping as InitSelfInfo, taken here from the server reply.
		switch ((int)rev.basedata.role)
		{
			case (int)RoleClass.ROLE_FIGHTER:
				m_spriteHeadIcon.mainTexture = (Texture2D)Resources.Load("Textures/Arena/role1", typeof(Texture2D));
		        break;
			case (int)RoleClass.ROLE_ASSASSIN:
				m_spriteHeadIcon.mainTexture = (Texture2D)Resources.Load("Textures/Arena/role2", typeof(Texture2D));
		        break;
			case (int)RoleClass.ROLE_MASTER:
				m_spriteHeadIcon.mainTexture = (Texture2D)Resources.Load("Textures/Arena/role4", typeof(Texture2D));
		        break;
		    default:
		        break;
		}
		m_spriteHeadIcon.MakePixelPerfect();
        m_iFlowerCharmBtnUserId = (int)rev.basedata.playerid;
        m_strFlowerCharmBtnUserName=rev.basedata.name;
        FlowerCharmRankManager.GetInstance().sendReqPlayerCharmDataClientCmd(rev.basedata.name);

        // Charm and aroma still hold the cached values at this point; the reply to the request
        // sent just above replaces them.
        setLabelBaseInfo(rev.basedata.name, (int)rev.basedata.vip, (int)rev.basedata.level, rev.basedata.army, (int)rev.basedata.fight, m_iLastParamCharm, m_iLastParamAroma);

		ProtoCmd.FightProp fightProp = rev.extradata.pet_fightprop;

		FightProp rolePro = PlayerManager.Instance.GetMainPlayerProp();
        // The viewed player's pet props are compared against the local player's, so a green arrow
        // means the local value is higher.
        updateFightProp(fightProp, rolePro.m_fightPropPet);

		// Stores the viewed player's pet id in the shared SpriteDataMgr for other code to read.
		SpriteDataMgr.GetInstance().iOtherPersonPetId = (int)rev.extradata.played_id;
		//Init ItemSprit new 
		for(int j=0;j<8;j++)
		{
			resetSpiritState(j);
		}

		// Same slot filling as the self path, but from the reply's pet list and with the
		// other-player fight state.
		if(rev.extradata.pet.Count> 0)
		{
			for(int j=0;j<8;j++)
			{
				goItemSpiritInfo[j].SetActive(true);
			}
			foreach (PetData data in rev.extradata.pet)
			{
				addSprite(data, true);
			}
		}
		else
		{
			for(int j=0;j<8;j++)
			{
				goItemSpiritInfo[j].SetActive(false);
			}
		}

        
       
    }

    /// <summary>
    /// A positive value shows the green icon with the value, a negative one the red icon with its
    /// absolute value, e.g. -40 shows red 40, and zero hides the icon and clears the text.
    /// </summary>
    void SetUpDownInfo(int value, int index)
    {
        if (value > 0)
        {
            m_goSpriteUpdown[index].gameObject.SetActive(true);
            m_goSpriteUpdown[index].spriteName = "icon_sanjiao_green";
            m_labelUpdown[index].text = value.ToString();
        }
        else if (value < 0)
        {
            m_goSpriteUpdown[index].gameObject.SetActive(true);
            m_goSpriteUpdown[index].spriteName = "icon_sanjiao_red";
            m_labelUpdown[index].text = (-value).ToString();
        }
        else
        {
            m_goSpriteUpdown[index].gameObject.SetActive(false);
            m_labelUpdown[index].text = string.Empty;
        }
    }

    /// <summary>
    /// 初始化可以用于展示的精灵
    /// </summary>
    /// <param name="data">精灵信息</param>
    /// <param name="career">职业</param>
    void InitSprite(List<PetData> data, int career)
    {
        // Instantiates one item per PetData under the grid, adds up each item's Power into iPage,
        // and leaves only the first item visible.
        int iPage = 0;
        foreach (PetData petData in data)
        {
            GameObject go = CommonTool.AddGameObject(spritePath, m_goGrid, string.Empty);
            go.transform.localPosition = Vector3.zero;
            go.transform.localRotation = Quaternion.identity;
            go.transform.localScale = Vector3.one;
            go.GetComponent<CheckspriteItem>().InitSpriteInfo(petData, career);
            spriteItem.Add(go);
            iPage += go.GetComponent<CheckspriteItem>().Power;
        }
        m_goGrid.GetComponent<UIGrid>().repositionNow = true;

        // Starting at index 1 leaves the first item active, which matches the reset of CurId to 0
        // below.
        for (int i = 1; i < spriteItem.Count; i++)
        {
            spriteItem[i].SetActive(false);
        }
        // With at most one item both buttons are hidden; otherwise only next is shown, since the
        // view starts on the first item.
        if (data.Count <= 1)
        {
            m_ButtonLast.SetActive(false);
            m_ButtonNext.SetActive(false);
        }
        else
        {
            m_ButtonLast.SetActive(false);
            m_ButtonNext.SetActive(true);
        }
        // The power label is cleared when the summed Power is zero or less, which includes an
        // empty data list.
        if (iPage <= 0)
        {
            m_labelUpgradePower.text = string.Empty;
        }
        else
        {
            m_labelUpgradePower.text = LanguageMgr.Instance.GetText("CHECKINFO_SPRITE") + "：[cbcfd6]" + iPage.ToString();
        }
       

        CurId = 0;
    }

    #endregion //Sprite Init

    #region ItemSprite

    /// <summary>
    /// Resets the ItemSprite on slot iM; both init paths reset slots 0 to 7 before any pet is
    /// added.
    /// </summary>
    void resetSpiritState(int iM)
    {
        ItemSprite item = goItemSpiritInfo[iM].GetComponent<ItemSprite>();
        item.ResetSpiritState();
    }

    /// <summary>
    /// Fills the slot for one pet; bIfOther selects the fight-state variant for a viewed player.
    /// </summary>
    void addSprite(PetData data, bool bIfOther = false)
    {
        // Pet ids map to slots as id - 1, so ids 1 to 8 fill the eight slots.
        int iM = (int)(data.id - 1);
        ItemSprite item = goItemSpiritInfo[iM].GetComponent<ItemSprite>();
        item.iSpriteId = (int)data.id;
        string quaName = string.Empty;
        // Ids 1 to 5 get their quality name from getQuaName, while higher ids use the mythical
        // quality names.
        if (data.id < 6)
        {
            quaName = getQuaName((int)data.quality);
        }
        else
        {
            quaName = SpriteDataMgr.GetInstance().GetMythicalQuaName((int)data.quality);
        }
        string quaLevel = string.Empty;
        // The level suffix is added only for a level above 0, otherwise the name ends with the
        // quality name and a space.
        if (data.level > 0)
        {
            quaLevel = data.level.ToString() + LanguageMgr.Instance.GetText("GENERAL_0015");
        }
        string newSpiritName = quaName + " " + quaLevel;
        if (data.id <= 5)
        {
            int dicIndex = 0;
            // Regular spirits are keyed as 10 * id + quality, with quality capped at 4, e.g. id 3
            // with quality 2 gives 32 and with quality 6 gives 34.
            if (data.quality < 5)
            {
                dicIndex = (int)(10 * data.id) + (int)data.quality;
            }
            else
            {
                dicIndex = (int)(10 * data.id) + 4;
            }
            item.InitSpiritInfo(DictMgr.GetInstance().SpiritNewDic[dicIndex].strName, newSpiritName, (int)data.skill_id, (int)data.skill_level, false);
        }
        else
        {
            // Mythical pets are keyed as 1000 * id + quality, e.g. id 7 with quality 3 gives 7003.
            int dicIndex1 = (int)(1000 * data.id) + (int)data.quality;
            item.InitSpiritInfo(DictMgr.GetInstance().MythicalPetDic[dicIndex1].strName, newSpiritName, (int)data.skill_id, (int)data.skill_level, false);
        }
        item.DisplayModelSpirit((int)data.level, (int)data.id, (int)data.quality);
        // The local player's pets use ChangeFightState and a viewed player's pets use
        // ChangeOtherFightState.
        if (!bIfOther)
        {
            item.ChangeFightState();
        }
        else
        {
            item.ChangeOtherFightState();
        }
    }

    /// <summary>
    /// Qualities 1 to 5 map to localized names; any other value returns an empty string.
    /// </summary>
    string getQuaName(int iQua)
    {
        string strQuaName = string.Empty;
        if (iQua == 1)
        {
            strQuaName = LanguageMgr.Instance.GetText("AUTO_50");
        }
        if (iQua == 2)
        {
            strQuaName = LanguageMgr.Instance.GetText("AUTO_59");
        }
        if (iQua == 3)
        {
            strQuaName = LanguageMgr.Instance.GetText("AUTO_60");
        }
        if (iQua == 4)
        {
            strQuaName = LanguageMgr.Instance.GetText("AUTO_61");
        }
        if (iQua == 5)
        {
            strQuaName = LanguageMgr.Instance.GetText("AUTO_62");
        }
        return strQuaName;
    }
    #endregion //sprite

    /// <summary>
    /// Resets the shared fight value and the in-check-info flag, and drops the model's reference to
    /// this window.
    /// </summary>
    public override void OnCloseUI()
    {
        NeoTopModel.GetSingleton().Info_FightValue = 0;
        PropItemMgr.Instance.InCheckInfoUI = false;
        NeoTopModel.GetSingleton().CheckInfoUI = null;
    }

    #region Message

    /// <summary>
    /// Only the flower charm response is handled; every message, handled or not, returns true.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.WND_MSG_UI_RESPONSE_GETPLAYERFLOWERCHARM:
                RspPlayerCharmDataClientCmd rspPlayerCharmDataClientCmd1 = (RspPlayerCharmDataClientCmd)objParam;
                int iCharm = (int)rspPlayerCharmDataClientCmd1.charm;
                int iAroma = (int)rspPlayerCharmDataClientCmd1.aroma;
                // Redraws the label from the cached base values with the new charm and aroma,
                // which also stores these two in the cache.
                setLabelBaseInfo(m_strLastParamName, m_iLastParamVip, m_iLastParamLevel, m_strLastParamArmy, m_iLastParamFight, iCharm, iAroma);
                break;
        }
        return true;
    }

    #endregion //Message

}
