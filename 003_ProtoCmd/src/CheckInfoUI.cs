/*
 * Shows a read-only profile window for either the local player or another player. It fills a
 * base-info label, a detail-attribute label, the equipment slots, a title sprite, a military rank
 * slot and a rotatable 3D model. OnInitUIData picks the path from NeoTopModel.ShowSelfInfo:
 * InitSelfInfo reads the main player's FightProp and legion data, while IntiInfo reads a
 * ReturnViewPlayerInfoClientCmd and also draws arrows comparing the viewer's attributes with the
 * other player's. Both paths send a charm request and draw the base label with the charm and aroma
 * kept from the last draw; OnMsg redraws it from the fields SetBaseInfo stored once the response
 * arrives. The model is built by a coroutine that waits on CharacterGenerator, and OnCloseUI
 * clears the flags and back-reference that OnInitUIData set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoCmd;
using UnityEngine;

/// <summary>
/// 查看其它玩家信息，只读
/// </summary>
public class CheckInfoUI : WndBase
{
    /// <summary>
    /// 玩家头像
    /// </summary>
    public UITexture m_spriteHeadIcon;
    /// <summary>
    /// 玩家基本信息
    /// </summary>
    public UILabel m_labelBaseInfo;

    /// <summary>
    /// Optional; its click handler is only registered when it is assigned, and a click opens the
    /// flower log dialog for the user id and name held in the two fields below.
    /// </summary>
    public GameObject m_goFlowerCharmBtn;
    private int m_iFlowerCharmBtnUserId;// 送花或吸粉按钮 的 用户id
    private string m_strFlowerCharmBtnUserName;// 送花或吸粉按钮 的 用户姓名

    /// <summary>
    /// 玩家详细信息
    /// </summary>
    public UILabel m_labelDetailInfo;
	
	/// <summary>
	/// 与自己对比箭头
	/// </summary>
	public UISprite[] m_goSpriteUpdown;
	
	/// <summary>
	/// Each label pairs with the arrow sprite at the same index and shows the absolute difference;
	/// SetCompareInfo indexes both arrays over ten entries.
	/// </summary>
	public UILabel[] m_labelUpdown;
    /// <summary>
    /// Slot items indexed by item subtype minus one; the last element is reserved for the military
    /// rank icon and is skipped by SetEquipmentBgDefault.
    /// </summary>
    public GearPosItem[] GaerItem;

    /// <summary>
    /// 模型父物体 方便修改Layer层
    /// </summary>
    public GameObject m_goModelRoot;

    /// <summary>
    /// Picked by career minus one when the model is built, so career 1 uses element 0.
    /// </summary>
    public List<RuntimeAnimatorController> animatorController = new List<RuntimeAnimatorController>();

    /// <summary>
    /// Created in Start and used by the rotate button press handler to spin the current model.
    /// </summary>
    private CharacterShowController CSController;
    public GameObject m_goRoleRotate;//旋转按钮
    public UISprite HonourName;

    /// <summary>
    /// The model currently shown; CreatePlayerViewByID destroys it before building a new one.
    /// </summary>
    private GameObject m_goPlayerModel;
    private CharacterGenerator m_characterConfig;

    public GameObject m_btnChangeName;// (联盟名称 更改)按钮
    /// <summary>
    /// Created lazily on first use and reused afterwards.
    /// </summary>
    public UILegionChangeNameLayer m_uiChangeName;

    // 需要保留的上次查看的玩家信息
    private string m_strLastParamName = string.Empty;
    /// <summary>
    /// Written on every SetBaseInfo call so the charm response handler can redraw the whole label
    /// with only charm and aroma changed.
    /// </summary>
    private int m_iLastParamVip;
    private int m_iLastParamLevel;
    private string m_strLastParamArmy = string.Empty;
    private int m_iLastParamFight;
    private int m_iLastParamCharm;
    private int m_iLastParamAroma;

    private void showChangeNameLayer()
    {
        // Only the first open creates the layer under this window's GameObject; later opens reuse
        // it and just reinitialize it.
        if (m_uiChangeName == null)
        {
            m_uiChangeName = UILegionChangeNameLayer.create(this.gameObject, false, -450);
        }
        m_uiChangeName.initData(false);
    }

    void Start()
    {
        UIEventListener.Get(m_goRoleRotate).onPress = OnPressRotateBoard;
        CSController = new CharacterShowController();

        UIEventListener.Get(m_btnChangeName).onClick = onChangeNameClick;
    }

    /// <summary>
    /// 打开窗口数据加载
    /// </summary>
    public override void OnInitUIData()
    {
        base.OnInitUIData();
        // These two settings mark the window as open for other systems; OnCloseUI resets both.
        PropItemMgr.Instance.InCheckInfoUI = true;
        NeoTopModel.GetSingleton().CheckInfoUI = this;
        // Self mode shows the rename button and builds everything from local data; otherwise the
        // server reply cached in NeoTopModel.Inforev drives the view.
        if (NeoTopModel.GetSingleton().ShowSelfInfo)
        {
            m_btnChangeName.SetActive(true);
            InitSelfInfo();
        }
        else
        {
            m_btnChangeName.SetActive(false);
            IntiInfo(NeoTopModel.GetSingleton().Inforev);
        }

        // 两种情况 ：0、自己查看自己的详情界面 / 1、查看其他玩家的信息
        if (null != m_goFlowerCharmBtn)
        {
            UIEventListener.Get(m_goFlowerCharmBtn).onClick = onFlowerCharmBtnClick;
        }
    }
    /// <summary>
    /// 送花
    /// </summary>
    /// <param name="go"></param>
    void onFlowerCharmBtnClick(GameObject go)
    {
        // Uses the id and name set by whichever init path ran last.
        FlowerCharmDialog.Show(FlowerCharmDialog.TYPE.FLOWER_LOG, m_strFlowerCharmBtnUserName, m_iFlowerCharmBtnUserId);
    }
    /// <summary>
    /// 设置人物头像
    /// </summary>
    /// <param name="role"></param> 
    private void SetHeadIcon(int role)
    {
        // Unrecognized roles fall through and leave whatever texture was already on the widget,
        // which is still resized by MakePixelPerfect.
        switch (role)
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
    }

    /// <summary>
    /// 设置并记录基本信息
    /// </summary>
    private void SetBaseInfo(string name, int viplv, int level, string army, int fight, int charm, int aroma)
    {
        // Kept before drawing so OnMsg can rebuild the label when charm data arrives.
        m_strLastParamName = name;
        m_iLastParamVip = viplv;
        m_iLastParamLevel = level;
        m_strLastParamArmy = army;
        m_iLastParamFight = fight;
        m_iLastParamCharm = charm;
        m_iLastParamAroma = aroma;
        // A VIP level above zero adds a tag after the name, such as VIP3; otherwise a different
        // localized prefix is used with no tag. Colors use NGUI tags, a hex color in brackets
        // closed by [-].
        if (viplv > 0)
        {
            m_labelBaseInfo.text = LanguageMgr.Instance.GetText("ROLE_EQUIP_BASE_NAME") + "[cbcfd6]" + name + "[-]" + "  [ffba00]VIP" + viplv.ToString() + "[-]" + "\n";
        }
        else
        {
            m_labelBaseInfo.text = LanguageMgr.Instance.GetText("AUTO_244") + name + "[-]" + "\n";
        }
        m_labelBaseInfo.text += LanguageMgr.Instance.GetText("ROLE_EQUIP_BASE_LV") + "[cbcfd6]" + level.ToString() + "[-]" + "\n";
        m_labelBaseInfo.text += LanguageMgr.Instance.GetText("ROLE_EQUIP_BASE_ARMY") + "[cbcfd6]" + army + "[-]" + "\n";
        m_labelBaseInfo.text += LanguageMgr.Instance.GetText("ROLE_EQUIP_BASE_FIGHT") + "[ffba00]" + fight.ToString() + "[-]" + "\n";
        // The localized charm and aroma entries are format strings whose first argument receives
        // the colored value with its line break.
        m_labelBaseInfo.text += string.Format(LanguageMgr.Instance.GetText("55886"), "[cbcfd6]" + charm + "[-]" + "\n");        //魅力值
        m_labelBaseInfo.text += string.Format(LanguageMgr.Instance.GetText("FLOWER_CHARM_TOTAL_AROMA"), "[cbcfd6]" + aroma + "[-]" + "\n");  //总花香
    }

    /// <summary>
    /// 设置详细信息
    /// 力敏智、物防法防、物攻法攻、暴击率、闪避率、幸运几率、穿透高几率
    /// </summary> 
    private void SetDetailInfo(int[] values)
    {
        // Prints values[0] through values[9] in this fixed label order, so the array must have at
        // least ten entries.
        m_labelDetailInfo.text = CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Power) + "：[cbcfd6]" + values[0].ToString() + "[-]" + "\n"
                                    + CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Intell) + "：[cbcfd6]" + values[1].ToString() + "[-]" + "\n"
                                    + CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Agile) + "：[cbcfd6]" + values[2].ToString() + "[-]" + "\n"
                                    + CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Def) + "：[cbcfd6]" + values[3].ToString() + "[-]" + "\n"
                                    + CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Att) + "：[cbcfd6]" + values[4].ToString() + "[-]" + "\n"
                                    + CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_HP) + "：[cbcfd6]" + values[5].ToString() + "[-]" + "\n"
                                    + CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_CritLv) + "：[cbcfd6]" + values[6].ToString() + "[-]" + "\n"
                                    + CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_DodgeLv) + "：[cbcfd6]" + values[7].ToString() + "[-]" + "\n"
                                    + CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Luck) + "：[cbcfd6]" + values[8].ToString() + "[-]" + "\n"
                                    + CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Pierace) + "：[cbcfd6]" + values[9].ToString() + "[-]" + "\n";
    }

    private void SetCompareInfo()
    {
        // Hides all arrows first so no slot keeps a value from an earlier view.
        SetDefaultUpDown();

        // Both arrays pass through setAmendArgs, and the viewed player's data is read from
        // NeoTopModel.Inforev.
        int[] sv = GetSelfDetailInfo();
        int[] ov = GetOthersDetailInfo(NeoTopModel.GetSingleton().Inforev.extradata.fightprop, (RoleClass)NeoTopModel.GetSingleton().Inforev.basedata.role);

        for (int n = 0; n < sv.Length; n++)
        {
            // Positive means the viewer is higher: self 150 against other 120 gives a green arrow
            // with 30; self 100 against 130 gives a red arrow with 30; equal hides the arrow and
            // clears the label.
            int value = sv[n] - ov[n];
            if (value > 0)
            {
                m_goSpriteUpdown[n].gameObject.SetActive(true);
                m_goSpriteUpdown[n].spriteName = "icon_sanjiao_green";
                m_labelUpdown[n].text = value.ToString();
            }
            else if (value < 0)
            {
                m_goSpriteUpdown[n].gameObject.SetActive(true);
                m_goSpriteUpdown[n].spriteName = "icon_sanjiao_red";
                m_labelUpdown[n].text = (-value).ToString();
            }
            else
            {
                m_goSpriteUpdown[n].gameObject.SetActive(false);
                m_labelUpdown[n].text = string.Empty;
            }
        }
    }


    /// <summary>
    /// 得到本人盟会信息
    /// </summary>
    /// <returns></returns>
    private string GetSelfArmyAndRank()
    {
        // Stays empty when the main actor is not found among the legion members.
        string army = string.Empty;
        foreach (uint key in LegionNetwork.GetInstance().Detail.m_dicMember.Keys)
        {
            // Every member is scanned; if the id matched more than one entry, the last match would
            // set the result.
            if (LegionNetwork.GetInstance().Detail.m_dicMember[key].id == PlayerManager.Instance.m_uintMainActorId)
            {
                army = LegionNetwork.GetInstance().Detail.LegionName;
                uint pos = LegionNetwork.GetInstance().Detail.m_dicMember[key].position;
                string postionname = CommonTool.GetLegoinPositionName((ProtoCmd.GuildPostionType)pos);
                // Produces the legion name followed by the position name in angle brackets, such
                // as Name<position>.
                army += "<" + postionname + ">";
            }
        }
        return army;
    }

    /// <summary>
    /// 得到其它玩家信息
    /// </summary>
    /// <param name="fightProp"></param>
    /// <returns></returns>
    private int[] GetOthersDetailInfo(ProtoCmd.FightProp fightProp, RoleClass role)
    {
        // Each base value is scaled by its percent bonus and truncated: an absolute 200 with a 15
        // percent bonus gives 200 * 1.15 = 230.
        int power = (int)(fightProp.power_absolute_value * (1 + fightProp.power_attach_per * 0.01f));
        int agile = (int)(fightProp.agile_absolute_value * (1 + fightProp.agile_attach_per * 0.01f));
        int intell = (int)(fightProp.intell_absolute_value * (1 + fightProp.intell_attach_per * 0.01f));
        int attack = (int)(fightProp.att_absolute_value * (1 + fightProp.att_attach_per * 0.01f));
        int hp = (int)(fightProp.hp_max_absolute_value * (1 + fightProp.hp_max_attach_per * 0.01f));
        int defence = (int)(fightProp.def_absolute_value * (1 + fightProp.def_attach_per * 0.01f));
        // Order is power, agile, intell, attack, hp, defence, then crit, dodge, luck and pierce;
        // setAmendArgs relies on attack, hp and defence sitting at indexes 3 to 5.
        int[] others = new int[] { 
            power, agile, intell,
            attack, hp, defence, 
            (int)fightProp.crit_level, (int)fightProp.dodge_level, (int)fightProp.luck, 
            (int)fightProp.pierce
        };
        setAmendArgs(others, role);

        return others;
    }

    /// <summary>
    /// 得到玩家最终修正信息
    /// </summary>
    /// <returns></returns>
    private int[] GetSelfDetailInfo()
    {
        // Values come from FightProp getters and then get the same class correction as the other
        // player, so the two arrays are comparable index by index.
        FightProp me = PlayerManager.Instance.GetMainPlayerProp();
        int[] self = new int[]
        {
            me.GetPower(),me.GetAgile(),me.GetIntell(),
            me.GetAttack(),(int)me.GetMaxHP(),me.GetDefense(),
            me.ICriticleLevel,me.IDodgeLevel,me.ILuckDamageLevel,
            me.PenetrateRate
        };
        setAmendArgs(self, (RoleClass)me.career);
        return self;
    }

    private void setAmendArgs(int[] values, RoleClass role)
    {
        // The per-class parameters are read from GlobalValueMgr with 1 as the fallback and are
        // scaled by one million.
        int attack = 0;
        int hp = 0;
        int def = 0;
        switch (role)
        {
            case RoleClass.ROLE_ASSASSIN:
                attack = GlobalValueMgr.GetInt("CIKE_ACT_PARAM", 1);
                hp = GlobalValueMgr.GetInt("CIKE_HP_PARAM", 1);
                def = GlobalValueMgr.GetInt("CIKE_DEF_PARAM", 1);
                break;
            case RoleClass.ROLE_FIGHTER:
                attack = GlobalValueMgr.GetInt("ZHANSHI_ACT_PARAM", 1);
                hp = GlobalValueMgr.GetInt("ZHANSHI_HP_PARAM", 1);
                def = GlobalValueMgr.GetInt("ZHANSHI_DEF_PARAM", 1);
                break;
            case RoleClass.ROLE_MASTER:
                attack = GlobalValueMgr.GetInt("FASHI_ACT_PARAM", 1);
                hp = GlobalValueMgr.GetInt("FASHI_HP_PARAM", 1);
                def = GlobalValueMgr.GetInt("FASHI_DEF_PARAM", 1);
                break;
        }
        // Only indexes 3, 4 and 5 change: each is divided by its parameter over one million, so
        // 1000000 leaves a value unchanged and 500000 doubles it, turning attack 300 into 300 /
        // 0.5 = 600.
        values[3] = (int)((float)values[3] * 1f / ((float)attack * 1f / 1000000f));
        values[4] = (int)((float)values[4] * 1f / ((float)hp * 1f / 1000000f));
        values[5] = (int)((float)values[5] * 1f / ((float)def * 1f / 1000000f));
    }

    /// <summary>
    /// 初始化自己的信息
    /// </summary>
    private void InitSelfInfo()
    {
        FightProp me = PlayerManager.Instance.GetMainPlayerProp();
        SetHeadIcon(me.career);
        // The reply arrives later through OnMsg; until then the label shows the charm and aroma
        // kept from the previous SetBaseInfo call.
        FlowerCharmRankManager.GetInstance().sendReqPlayerCharmDataClientCmd(me.name);//取魅力值和总花香
        SetBaseInfo(me.name, me.VIPlvl, me.level, GetSelfArmyAndRank(), me.IFight, m_iLastParamCharm, m_iLastParamAroma);
        SetDetailInfo(GetSelfDetailInfo());
        // The self view has no comparison, so all arrows are hidden.
        SetDefaultUpDown();
        InitPlayerEquipmentIconUI();

        // Zero means no title is in use and hides the title sprite; otherwise the icon is looked
        // up in the honour chart by id.
        int titleId = HonourMgr.GetInstance().useHonourNameId;
        if (titleId == 0)
        {
            HonourName.gameObject.SetActive(false);
        }
        else
        {
            HonourName.gameObject.SetActive(true);
            HonourName.spriteName = DictMgr.GetInstance().m_dicHonourNameChart[(uint)HonourMgr.GetInstance().useHonourNameId].m_strIcon;
            HonourName.MakePixelPerfect();
        }
        m_iFlowerCharmBtnUserId = (int)me.uid;
        m_strFlowerCharmBtnUserName = me.name;
    }
    /// <summary>
    /// 将箭头与数值设置为默认值
    /// </summary>
    private void SetDefaultUpDown()
    {
        for (int n = 0; n < m_goSpriteUpdown.Length; n++)
        {
            m_goSpriteUpdown[n].gameObject.SetActive(false);
        }
        for (int m = 0; m < m_labelUpdown.Length; m++)
        {
            m_labelUpdown[m].text = string.Empty;
        }
    }

    /// <summary>
    ///  初始化基本数据
    /// </summary>
    /// <param name="rev"></param>
    public void IntiInfo(ProtoCmd.ReturnViewPlayerInfoClientCmd rev)
    {
        SetHeadIcon((int)rev.basedata.role);
        FlowerCharmRankManager.GetInstance().sendReqPlayerCharmDataClientCmd(rev.basedata.name);//取魅力值和总花香
        SetBaseInfo(rev.basedata.name, (int)rev.basedata.vip, (int)rev.basedata.level, rev.basedata.army, (int)rev.basedata.fight, m_iLastParamCharm, m_iLastParamAroma);
        // Draws the other player's corrected stats; SetCompareInfo then reads the same data again
        // from NeoTopModel.Inforev rather than from rev.
        SetDetailInfo(GetOthersDetailInfo(rev.extradata.fightprop, (RoleClass)rev.basedata.role));
        SetCompareInfo();
        InitGearInfo(rev);

        m_iFlowerCharmBtnUserId = (int)rev.basedata.playerid;
        /*头衔显示*/
        if (rev.basedata.titleid == 0)
        {
            HonourName.gameObject.SetActive(false);
        }
        else
        {
            HonourName.gameObject.SetActive(true);
            HonourName.spriteName = DictMgr.GetInstance().m_dicHonourNameChart[rev.basedata.titleid].m_strIcon;
            HonourName.MakePixelPerfect();
        }
        m_strFlowerCharmBtnUserName = rev.basedata.name;
    }

    /// <summary>
    /// 初始化自己的装备信息
    /// </summary>
    public void InitPlayerEquipmentIconUI()
    {
        UnityEngine.Debug.Log("========================本人信息");
        // Resets every equipment slot to its empty state before filling those that hold items.
        SetEquipmentBgDefault();

        FightProp player = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
        int[] equip = player.GetPlayerAllEquipmentID();
        // A stub MapPlayer is filled with the class and the base ids of worn items so a FightProp
        // can be built from it below.
        ProtoCmd.MapPlayer mapplayer = new ProtoCmd.MapPlayer();
        mapplayer.name = new byte[1];
        mapplayer.Base = new MapEntryBase();
        mapplayer.base_data = new MapPlayerData();
        mapplayer.base_data.role = (uint)player.career;
        // Slots 1 through 6 get a strength label from the per-position level; slot 0 and higher
        // slots are not touched here.
        for (int i = 1; i < 7; i++)
        {
            string text = LanguageMgr.Instance.GetText("GENERAL_0139");
            GaerItem[i].m_labelStrengthLv.text = text + "[cbcfd6]" + CommonTool.GetEquipPositionLv((ProtoCmd.EquipPostion)i);
        }

        for (int i = 0; i < equip.Length; i++)
        {
            // Zero means an empty slot; ids with no bag entry are skipped as well.
            if (equip[i] != 0)
            {
                BagItemInfo value = BagDataMgr.GetInstance().GetBagItemInfoByID(equip[i]);
                if (value == null) continue;
                // The item subtype is one-based, so subtype 1 lands in slot 0.
                int n = value.itemData.m_SubType - 1;
                this.SetModelData((ProtoCmd.EquipPostion)n, value, mapplayer);

                GaerItem[n].m_goCollider.enabled = true;
                GaerItem[n].InitItemInfo(value, PlayerManager.Instance.m_uintMainActorId);
            }

        }

        FightProp mainprop = new FightProp(mapplayer);
        // An existing cached entry for this id is kept; the new FightProp is only added when the
        // id is absent.
        if (!PlayerManager.Instance.m_mapBasePropDic.ContainsKey(PlayerManager.Instance.m_uintMainActorId))
        {
            PlayerManager.Instance.m_mapBasePropDic.Add(PlayerManager.Instance.m_uintMainActorId, mainprop);

        }
        // The model is built from the career of the new FightProp, not from the cached entry.
        StartCoroutine(CreatePlayerViewByID(PlayerManager.Instance.m_uintMainActorId, mainprop.career));
        // Only drawn once rank info has loaded; in self mode SetMilitaryIcon takes the stage from
        // MilitaryRankMgr, so the null argument is not read for it.
        if (MilitaryRankMgr.Instance.m_rankInfo != null)
            SetMilitaryIcon(null);
    }

    /// <summary>
    /// 初始化装备
    /// </summary>
    private void InitGearInfo(ProtoCmd.ReturnViewPlayerInfoClientCmd rev)
    {
        UnityEngine.Debug.Log("====================其它玩家信息");

        SetEquipmentBgDefault();
        ProtoCmd.MapPlayer mapplayer = new ProtoCmd.MapPlayer();
        mapplayer.name = new byte[1];
        mapplayer.Base = new MapEntryBase();
        mapplayer.base_data = new MapPlayerData();
        mapplayer.base_data.role = rev.basedata.role;
        mapplayer.base_data.sex = rev.basedata.sex;
        List<EquipPartData> _stren_data = rev.extradata.equipdata.part_data;
        // Reads strength entries at indexes 1 to 6 of part_data, so the list needs at least seven
        // entries.
        for (int i = 1; i < 7; i++)
        {
            string text = LanguageMgr.Instance.GetText("GENERAL_0139");
            GaerItem[i].m_labelStrengthLv.text = text + "[cbcfd6]" + _stren_data[i].stengthen_data.strength_lv.ToString();

        }

        List<ItemSerialize> itemSerialize = rev.extradata.equipdata.data;
        for (int i = 0; i < itemSerialize.Count; i++)
        {
            // Each serialized item becomes a BagItemInfo graded for the viewed player's class,
            // then fills the slot at subtype minus one and the stub model data.
            BagItemInfo bagInfo = new BagItemInfo(itemSerialize[i], false);
            bagInfo.calculateGrade((RoleClass)rev.basedata.role);
            int subtype_pos = bagInfo.itemData.m_SubType - 1;
            SetModelData((EquipPostion)subtype_pos, bagInfo, mapplayer);
            GaerItem[bagInfo.itemData.m_SubType - 1].m_goCollider.enabled = true;
            GaerItem[bagInfo.itemData.m_SubType - 1].InitItemInfo(bagInfo, 0);

        }
        // The weapon strength level is taken from the first serialized item, when any exist.
        if (rev.extradata.equipdata.data.Count > 0)
        {
            mapplayer.base_data.weapon_stren_lv = itemSerialize[0].comm_attr.strength_lv;
        }

        FightProp otherprop = new FightProp(mapplayer);//通过已有的装备数据和角色数据，创建属性类
        // As in the self path, an entry already cached for this player id is left in place.
        if (!PlayerManager.Instance.m_mapBasePropDic.ContainsKey(rev.basedata.playerid))
        {
            PlayerManager.Instance.m_mapBasePropDic.Add(rev.basedata.playerid, otherprop);

        }
        StartCoroutine(CreatePlayerViewByID(rev.basedata.playerid, otherprop.career));
        SetMilitaryIcon(rev.extradata.military_data);
    }

    private void SetEquipmentBgDefault()
    {
        // Nine localized slot names, one per position, read by the same index as the slots.
        string[] imgArray = new string[]{LanguageMgr.Instance.GetText("EQUIP_POS_WEAPON"), 
                                        LanguageMgr.Instance.GetText("EQUIP_CHANGE_SCAP"),
                                        LanguageMgr.Instance.GetText("EQUIP_CHANGE_HELM"),
                                        LanguageMgr.Instance.GetText("EQUIP_CHANGE_JACKET"),
                                        LanguageMgr.Instance.GetText("EQUIP_CHANGE_CUFF"),
                                        LanguageMgr.Instance.GetText("EQUIP_CHANGE_PANTS"),
                                        LanguageMgr.Instance.GetText("EQUIP_CHANGE_LEGGUARD"),
                                        LanguageMgr.Instance.GetText("EQUIP_CHANGE_WING"),
                                        LanguageMgr.Instance.GetText("EQUIP_POS_FASHION") };
        // Stops one short of the end so the last slot, the military rank, keeps its own state.
        for (int i = 0; i < GaerItem.Length - 1; i++)
        {
            GaerItem[i].m_goCollider.enabled = false;
            GaerItem[i].m_spriteProp.gameObject.SetActive(false);
            GaerItem[i].m_spritePropBorder.gameObject.SetActive(false);
            GaerItem[i].m_labelPosName.text = imgArray[i];
        }
    }

    /// <summary>
    /// 设置模型数据
    /// </summary>
    /// <param name="pos"></param>
    /// <param name="bagInfo"></param>
    /// <param name="mapplayer"></param>
    private void SetModelData(EquipPostion pos, BagItemInfo bagInfo, ProtoCmd.MapPlayer mapplayer)
    {
        // Positions without a case are ignored, leaving that part of the stub model at its
        // default.
        switch (pos)
        {
            case EquipPostion.EquipPosition_Helmet:
                mapplayer.base_data.helmet = (uint)bagInfo.csvData.m_baseId;
                break;
            case EquipPostion.EquipPosition_ChestArmor:
                mapplayer.base_data.chest_armor = (uint)bagInfo.csvData.m_baseId;
                break;
            case EquipPostion.EquipPosition_Weapon:
                mapplayer.base_data.weapon = (uint)bagInfo.csvData.m_baseId;
                break;
            case EquipPostion.EquipPosition_ShoulderArmor:
                mapplayer.base_data.shoulder_armor = (uint)bagInfo.csvData.m_baseId;
                break;
            case EquipPostion.EquipPosition_ArmArmor:
                mapplayer.base_data.arm_armor = (uint)bagInfo.csvData.m_baseId;
                break;
            case EquipPostion.EquipPosition_Belt:
                mapplayer.base_data.belt = (uint)bagInfo.csvData.m_baseId;
                break;
            case EquipPostion.EquipPosition_Boots:
                mapplayer.base_data.boots = (uint)bagInfo.csvData.m_baseId;
                break;
            case EquipPostion.EquipPosition_Wing:
                mapplayer.base_data.wing = (uint)bagInfo.csvData.m_baseId;
                break;
            case EquipPostion.EquipPosition_Fashion:
                mapplayer.base_data.fashion = (uint)bagInfo.csvData.m_baseId;
                break;
            default:
                break;
        }

    }

    /// <summary>
    /// 刷新玩家模型
    /// </summary>
    /// <param name="playerID"></param>
    /// <param name="career"></param>
    private IEnumerator CreatePlayerViewByID(uint playerID, int career)
    {
        if (null != m_goPlayerModel)
        {
            // Removes the previous model at once so two models never sit under the root.
            UnityEngine.Object.DestroyImmediate(m_goPlayerModel);
            m_goPlayerModel = null;
        }
        // Yields one frame at a time until the generator, and then the per-player config, report
        // ready.
        while (!CharacterGenerator.ReadyToUse)
        {
            yield return 0;
        }
        // The main actor and other players pass different flags to the config factory.
        if (playerID == PlayerManager.Instance.m_uintMainActorId)
        {
            m_characterConfig = CharacterGenerator.CreateWithHeiYeConfig(playerID, false, false);
        }
        else
        {
            m_characterConfig = CharacterGenerator.CreateWithHeiYeConfig(playerID, true, true);
        }
        while (!m_characterConfig.ConfigReady)
        {
            yield return 0;
        }
        m_goPlayerModel = m_characterConfig.Generate();
        // The weapon effect and wing are attached, then the model takes the root's layer and is
        // reparented with an identity local transform so it sits at the root's origin.
        PlayerModelCreater.Instance.AddPlayerWeaponEffect(playerID, m_goPlayerModel.transform, 0.5f, true);
        PlayerModelCreater.Instance.AddPlayerWing(playerID, m_goPlayerModel.transform, false, null, 0.5f);
        NGUITools.SetLayer(m_goPlayerModel, m_goModelRoot.layer);
        m_goPlayerModel.transform.parent = m_goModelRoot.transform;
        m_goPlayerModel.transform.localScale = Vector3.one;
        m_goPlayerModel.transform.localPosition = Vector3.zero;
        m_goPlayerModel.transform.localRotation = Quaternion.identity;

        m_goPlayerModel.GetComponent<Animator>().runtimeAnimatorController = animatorController[career - 1];

    }

    /// <summary>
    /// 设置军衔
    /// </summary>
    /// <param name="rev"></param>
    private void SetMilitaryIcon(MilitaryExtraData rev)
    {
        uint stage = 0;
        // In self mode the stage comes from MilitaryRankMgr and rev is null, so militaryData is
        // set to null too.
        if (NeoTopModel.GetSingleton().ShowSelfInfo)
        {
            stage = MilitaryRankMgr.Instance.m_rankInfo.stage;
        }
        else
        {
            stage = rev.stage;
        }
        GaerItem[GaerItem.Length - 1].militaryData = rev;
        // Stages 1 to 9 show an icon named by stage, such as militaryrank_lv3, and a border from
        // the trinket quality, such as border4_4 for quality 4; zero or 10 and above shows the
        // empty background and disables the collider.
        if (stage > 0 && stage < 10)
        {
            GaerItem[GaerItem.Length - 1].m_spriteProp.spriteName = "militaryrank_lv" + stage;
            GaerItem[GaerItem.Length - 1].m_spriteProp.gameObject.SetActive(true);
            GaerItem[GaerItem.Length - 1].m_spriteBg.gameObject.SetActive(false);

            TrinketLevel trinketLevelData = MilitaryRankMgr.Instance.GetTrinketLevelDataByStage(stage);
            GaerItem[GaerItem.Length - 1].m_spritePropBorder.spriteName = "border" + trinketLevelData.m_Quality + "_" + trinketLevelData.m_Quality;
            GaerItem[GaerItem.Length - 1].m_spritePropBorder.MakePixelPerfect();
            GaerItem[GaerItem.Length - 1].m_spritePropBorder.gameObject.SetActive(true);

            GaerItem[GaerItem.Length - 1].isMilitary = true;
            GaerItem[GaerItem.Length - 1].gameObject.GetComponent<BoxCollider>().enabled = true;
        }
        else
        {
            GaerItem[GaerItem.Length - 1].m_spriteProp.gameObject.SetActive(false);
            GaerItem[GaerItem.Length - 1].m_spriteBg.gameObject.SetActive(true);
            GaerItem[GaerItem.Length - 1].m_spritePropBorder.gameObject.SetActive(false);
            GaerItem[GaerItem.Length - 1].gameObject.GetComponent<BoxCollider>().enabled = false;
            GaerItem[GaerItem.Length - 1].isMilitary = false;
        }
    }

    private void OnPressRotateBoard(GameObject go, bool state)
    {
        // Receives true on press and false on release, so rolling follows the held button.
        CSController.StartRoll(m_goPlayerModel, state);
    }

	public override void OnCloseUI()
	{
		// Undoes the settings made in OnInitUIData and zeroes the fight value kept in NeoTopModel.
		NeoTopModel.GetSingleton().Info_FightValue = 0;
        PropItemMgr.Instance.InCheckInfoUI = false;
        NeoTopModel.GetSingleton().CheckInfoUI = null;
	}

    /// <summary>
    /// Returns true for every message, handled or not.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            case EnWndMsgID.WND_MSG_ARENA_UPDATE://主角属性刷新
                // Only self mode refreshes here, reusing the kept charm and aroma; another
                // player's view is left as is.
                if (NeoTopModel.GetSingleton().ShowSelfInfo)
                {
                    FightProp me = PlayerManager.Instance.GetMainPlayerProp();
                    SetBaseInfo(me.name, me.VIPlvl, me.level, GetSelfArmyAndRank(), me.IFight, m_iLastParamCharm, m_iLastParamAroma);
                }
                break;
            case EnWndMsgID.WND_MSG_UI_RESPONSE_GETPLAYERFLOWERCHARM://取玩家鲜花值信息
                {
                    // The payload carries charm and aroma; the rest of the label is rebuilt from
                    // the fields SetBaseInfo stored.
                    var rev = (ProtoCmd.RspPlayerCharmDataClientCmd)objParam;
                    int charm = (int)rev.charm;
                    int aroma = (int)rev.aroma;
                    SetBaseInfo(m_strLastParamName, m_iLastParamVip, m_iLastParamLevel, m_strLastParamArmy, m_iLastParamFight, charm, aroma);
                }
                break;
        }
        return true;
    }

    void Update()
    {
    }

    private void onChangeNameClick(GameObject go)
    {
        // Opens the rename layer, which exists only in self mode since the button is hidden
        // otherwise.
        showChangeNameLayer();
    }

}
