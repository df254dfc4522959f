/*
 * Fills a window showing a player's soul rune setup. It shows a head icon, rune link attribute
 * text and one SimpleSoulUnitItem per rune slot. It also shows rune fight stats with up/down
 * markers and a rotatable character model. OnInitUIData calls InitSelfInfo for the local player,
 * or IntiInfo with NeoTopModel's cached Inforev; both update link text, slots and stats, then
 * start a coroutine that builds the model. Each marker shows the local player's rune stat minus
 * the displayed one, so the self path ends with every marker hidden. Start must run before any
 * press on the rotate board, since it creates CSController and wires the slot and board listeners.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class CheckInfoSoul : WndBase
{
    public UITexture m_spriteHeadIcon;
    public UILabel m_labelSoulLinkAttr;
    public UILabel m_labelDetailInfo;
    public UISprite[] m_goSpriteUpdown;
    public UILabel[] m_labelUpdown;
    /// <summary>
    /// Slot widgets: index i shows the MarkRuneData whose id equals i, and each object's name must
    /// end in that digit for clicks to resolve.
    /// </summary>
    public SimpleSoulUnitItem[] m_lstSoulUnit;
    CharacterShowController CSController;
    public GameObject m_goModelRoot;
    public GameObject m_goRoleRotate;
    GameObject m_goPlayerModel;
    /// <summary>
    /// Config for the model being built, polled by the coroutine until ConfigReady.
    /// </summary>
    CharacterGenerator m_characterConfig;
    /// <summary>
    /// Indexed by career minus one when the model is created, so it needs one controller per career
    /// in order.
    /// </summary>
    public List<RuntimeAnimatorController> animatorController = new List<RuntimeAnimatorController>();
    /// <summary>
    /// Last slot list given to UpdateSoulUint; onRuneClick looks up the clicked rune here.
    /// </summary>
    public List<ProtoCmd.MarkRuneData> m_lstMarkRuneData;
    void Start()
    {
        UIEventListener.Get(this.m_goRoleRotate).onPress = OnPressRotateBoard;
        CSController = new CharacterShowController();

        foreach (var item in this.m_lstSoulUnit)
        {
            UIEventListener.Get(item.gameObject).onClick = onRuneClick;
        }

    }
    void onRuneClick(GameObject go)
    {
        string name = go.name;
        // Only the last character of the name is parsed as the slot id, so a name ending in 3 maps
        // to slot 3 and ids stop at 9. int.Parse throws if that character is not a digit.
        int id = int.Parse(name.Substring(name.Length - 1));
        ProtoCmd.MarkRuneData markData = getMarkRuneData(this.m_lstMarkRuneData, id);
        // Clicking a slot with no data or no rune equipped does nothing.
        if (markData != null && markData.rune != null)
        {
            //已装备战魂石
            GameObject goLock = go.transform.FindChild("spriteLock").gameObject;
            CommonGoodDetailUI commonGoodDetailUI = (CommonGoodDetailUI)UIManager.GetInstance().ShowWndUI(EnWndID.eGoodDetail, true, false, false);
            commonGoodDetailUI.RuneData1 = markData.rune;
            // The detail window is opened first. It is then sent the source object and the rune
            // base id as two separate messages.
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGoodDetail, (EnWndMsgID.WND_MSG_ITEM_OF_FROM_GO), goLock);
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eGoodDetail, (EnWndMsgID.WND_MSG_ITEM_OF_COMMON_ITEM_ATTRIBUTE), (int)markData.rune.baseid);
        }
    }
    /// <summary>
    /// Writes the displayed player's ten rune stats to the detail label. It then sets each up/down
    /// marker to the local player's value minus the displayed one.
    /// </summary>
    void updateFightProp(ProtoCmd.FightProp fightProp, ProtoCmd.FightProp myFightProp)
    {
        // The six base stats apply their percent bonus as absolute * (1 + percent / 100), with the
        // int cast dropping the fraction; 120 with 25 percent comes to about 150. Crit, dodge,
        // luck and pierce are used as-is.
        int other_power = (int)(fightProp.power_absolute_value * (1 + fightProp.power_attach_per * 0.01f));
        int other_intell = (int)(fightProp.intell_absolute_value * (1 + fightProp.intell_attach_per * 0.01f));
        int other_agile = (int)(fightProp.agile_absolute_value * (1 + fightProp.agile_attach_per * 0.01f));
        int other_hp_max = (int)(fightProp.hp_max_absolute_value * (1 + fightProp.hp_max_attach_per * 0.01f));
        int other_att = (int)(fightProp.att_absolute_value * (1 + fightProp.att_attach_per * 0.01f));
        int other_def = (int)(fightProp.def_absolute_value * (1 + fightProp.def_attach_per * 0.01f));
        int other_crit_level = (int)fightProp.crit_level;
        int other_dodge_level = (int)fightProp.dodge_level;
        int other_luck = (int)fightProp.luck;
        int other_pierce = (int)fightProp.pierce;

        // Rows appear in the same order as the marker indices below: power 0, agile 1, intell 2,
        // att 3, hp 4, def 5, crit 6, dodge 7, luck 8, pierce 9.
        this.m_labelDetailInfo.text = CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Power) + "：[cbcfd6]+" + other_power + "[-]\n" +
                 CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Agile) + "：[cbcfd6]+" + other_agile + "[-]\n" +
                 CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Intell) + "：[cbcfd6]+" + other_intell + "[-]\n" +
                 CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Att) + "：[cbcfd6]+" + other_att + "[-]\n" +
                 CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_HP) + "：[cbcfd6]+" + other_hp_max + "[-]\n" +
                 CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Def) + "：[cbcfd6]+" + other_def + "[-]\n" +
                 CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_CritLv) + "：[cbcfd6]+" + other_crit_level + "[-]\n" +
                 CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_DodgeLv) + "：[cbcfd6]+" + other_dodge_level + "[-]\n" +
                 CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Luck) + "：[cbcfd6]+" + other_luck + "[-]\n" +
                 CommonTool.GetEquipBaseAttrName((uint)ProtoCmd.EquipAttrType.EquipAttrType_Pierace) + "：[cbcfd6]+" + other_pierce + "[-]\n";

        ProtoCmd.FightProp myProp = myFightProp;

        int self_power = (int)(myProp.power_absolute_value * (1 + myProp.power_attach_per * 0.01f));
        int self_intell = (int)(myProp.intell_absolute_value * (1 + myProp.intell_attach_per * 0.01f));
        int self_agile = (int)(myProp.agile_absolute_value * (1 + myProp.agile_attach_per * 0.01f));
        int self_hp_max = (int)(myProp.hp_max_absolute_value * (1 + myProp.hp_max_attach_per * 0.01f));
        int self_att = (int)(myProp.att_absolute_value * (1 + myProp.att_attach_per * 0.01f));
        int self_def = (int)(myProp.def_absolute_value * (1 + myProp.def_attach_per * 0.01f));
        int self_crit_level = (int)myProp.crit_level;
        int self_dodge_level = (int)myProp.dodge_level;
        int self_luck = (int)myProp.luck;
        int self_pierce = (int)myProp.pierce;

        // For example, own power 300 against a displayed 250 gives 50, shown as a green marker
        // with "50"; the reverse shows a red marker with "50".
        SetUpDownInfo(self_power - other_power, 0);
        SetUpDownInfo(self_agile - other_agile, 1);
        SetUpDownInfo(self_intell - other_intell, 2);
        SetUpDownInfo(self_att - other_att, 3);
        SetUpDownInfo(self_hp_max - other_hp_max, 4);
        SetUpDownInfo(self_def - other_def, 5);
        SetUpDownInfo(self_crit_level - other_crit_level, 6);
        SetUpDownInfo(self_dodge_level - other_dodge_level, 7);
        SetUpDownInfo(self_luck - other_luck, 8);
        SetUpDownInfo(self_pierce - other_pierce, 9);
    }

    /// <summary>
    /// Returns the first entry with a matching id, or null; lst is enumerated directly, so it must
    /// not be null.
    /// </summary>
    private ProtoCmd.MarkRuneData getMarkRuneData(List<ProtoCmd.MarkRuneData> lst, int id)
    {
        foreach (var item in lst)
        {
            if (item.id == id)
            {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// Keeps the list for clicks, then gives each slot i its matching entry. When no entry has id i
    /// the slot gets null, so InitData also handles empty slots.
    /// </summary>
    void UpdateSoulUint(List<ProtoCmd.MarkRuneData> markRune)
    {
        this.m_lstMarkRuneData = markRune;
        int len = this.m_lstSoulUnit.Length;
        for (int i = 0; i < len; i++)
        {
            ProtoCmd.MarkRuneData markData = getMarkRuneData(markRune, i);
            this.m_lstSoulUnit[i].InitData(markData);
        }
    }

    /// <summary>
    /// Builds one line per link attribute: prefix name and count in blue, then the description and
    /// the value with a percent sign. Null or empty input clears the label.
    /// </summary>
    void UpdateUserSoulLinkAttr(List<ProtoCmd.RuneLinkAttr> lstRunneLinkAttr, int career)
    {
        if (lstRunneLinkAttr == null || lstRunneLinkAttr.Count == 0)
        {
            this.m_labelSoulLinkAttr.text = string.Empty;
            return;
        }

        string labelText = string.Empty;
        EquSoulManager equSoulMan = EquSoulManager.GetSingleton();

        foreach (var item in lstRunneLinkAttr)
        {
            // Entries whose prefix id is missing from RunePrefixDic produce no line.
            if (!SoulCSVDataManager.GetSingleton().RunePrefixDic.ContainsKey((int)item.prefix_id))
            {
                continue;
            }
            string countStr = "(" + item.num2 + "/" + item.num1 + ")";
            // The count is red while num2 is below num1, as in "(2/4)", and white at "(4/4)" or
            // above.
            countStr = item.num2 < item.num1 ? "[ff0000]" + countStr + "[-]" :
                "[ffffff]" + countStr + "[-]";
            labelText = labelText + "[40b5db]" +
                SoulCSVDataManager.GetSingleton().RunePrefixDic[(int)item.prefix_id].Name + countStr
                + ":[-]" + equSoulMan.GetLinkPrepDesc((int)item.attr_type, career) + item.attr_value + "%";
            labelText = labelText + "\n";
        }
        this.m_labelSoulLinkAttr.text = labelText;
    }

    /// <summary>
    /// Shows a received view-player message in this order: portrait by role, link attributes,
    /// slots, the stat comparison against the local player, then the model.
    /// </summary>
    public void IntiInfo(ProtoCmd.ReturnViewPlayerInfoClientCmd rev)
    {
        switch (rev.basedata.role)
        {
            case (uint)RoleClass.ROLE_FIGHTER:
                this.m_spriteHeadIcon.mainTexture = Resources.Load("Textures/Arena/role1", typeof(Texture2D)) as Texture2D;
                break;
            case (uint)RoleClass.ROLE_ASSASSIN:
                this.m_spriteHeadIcon.mainTexture = Resources.Load("Textures/Arena/role2", typeof(Texture2D)) as Texture2D;
                break;
            case (uint)RoleClass.ROLE_MASTER:
                this.m_spriteHeadIcon.mainTexture = Resources.Load("Textures/Arena/role4", typeof(Texture2D)) as Texture2D;
                break;
            default:
                break;
        }
        this.m_spriteHeadIcon.MakePixelPerfect();
        // The role value also serves as the career passed to the link descriptions.
        int career = (int)rev.basedata.role;
        UpdateUserSoulLinkAttr(rev.extradata.link_attr, career);
        UpdateSoulUint(rev.extradata.mark_rune);
        FightProp fp = PlayerManager.Instance.GetMainPlayerProp();
        updateFightProp(rev.extradata.rune_fightprop, fp.m_fightPropRune);
        createModel(rev);
    }


    /// <summary>
    /// The sign of value picks the marker. Positive shows green with the number, negative shows red
    /// with its magnitude, and zero hides the marker and clears its text.
    /// </summary>
    private void SetUpDownInfo(int value, int index)
    {
        if (value > 0)
        {
            this.m_goSpriteUpdown[index].gameObject.SetActive(true);
            this.m_goSpriteUpdown[index].spriteName = "icon_sanjiao_green";
            this.m_labelUpdown[index].text = value.ToString();
        }
        else if (value < 0)
        {
            this.m_goSpriteUpdown[index].gameObject.SetActive(true);
            this.m_goSpriteUpdown[index].spriteName = "icon_sanjiao_red";
            this.m_labelUpdown[index].text = (-value).ToString();
        }
        else
        {
            this.m_goSpriteUpdown[index].gameObject.SetActive(false);
            this.m_labelUpdown[index].text = string.Empty;
        }
    }

    //初始化自己的界面
    void InitSelfInfo()
    {
        FightProp fp = PlayerManager.Instance.GetMainPlayerProp();

        string guildName = string.Empty;
        foreach (uint memberId in LegionNetwork.GetInstance().Detail.m_dicMember.Keys)
        {
            if (LegionNetwork.GetInstance().Detail.m_dicMember[memberId].id == PlayerManager.Instance.m_uintMainActorId)
            {
                guildName = LegionNetwork.GetInstance().Detail.LegionName;
                uint memberRank = LegionNetwork.GetInstance().Detail.m_dicMember[memberId].position;
                string guildRank = CommonTool.GetLegoinPositionName((ProtoCmd.GuildPostionType)memberRank);
                guildName = guildName + "<" + guildRank + ">";
            }
        }

        switch (fp.career)
        {
            case (int)RoleClass.ROLE_FIGHTER:
                this.m_spriteHeadIcon.mainTexture = Resources.Load("Textures/Arena/role1", typeof(Texture2D)) as Texture2D;
                break;
            case (int)RoleClass.ROLE_ASSASSIN:
                this.m_spriteHeadIcon.mainTexture = Resources.Load("Textures/Arena/role2", typeof(Texture2D)) as Texture2D;
                break;
            case (int)RoleClass.ROLE_MASTER:
                this.m_spriteHeadIcon.mainTexture = Resources.Load("Textures/Arena/role4", typeof(Texture2D)) as Texture2D;
                break;
            default:
                break;
        }
        this.m_spriteHeadIcon.MakePixelPerfect();
        int career = fp.career;
        UpdateUserSoulLinkAttr(EquSoulManager.GetSingleton().SoulLinkList, career);
        UpdateSoulUint(EquSoulManager.GetSingleton().MarkSlotList);
        FightProp fpSelf = PlayerManager.Instance.GetMainPlayerProp();
        // The same prop is passed as both sides, so every difference is zero. The loops below also
        // hide all markers and clear their texts explicitly.
        updateFightProp(fpSelf.m_fightPropRune, fpSelf.m_fightPropRune);

        for (int i = 0; i < this.m_goSpriteUpdown.Length; i++)
        {
            this.m_goSpriteUpdown[i].gameObject.SetActive(false);
        }
        for (int i = 0; i < this.m_labelUpdown.Length; i++)
        {
            this.m_labelUpdown[i].text = string.Empty;
        }
        createSelfModel();
    }

    /// <summary>
    /// Builds a minimal MapPlayer carrying only the career so a FightProp can be built and
    /// registered for the main actor, then starts loading the model.
    /// </summary>
    void createSelfModel()
    {
        FightProp prop = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
        ProtoCmd.MapPlayer mp = new ProtoCmd.MapPlayer();
        mp.name = new byte[1];
        mp.Base = new ProtoCmd.MapEntryBase();
        mp.base_data = new ProtoCmd.MapPlayerData();
        mp.base_data.role = (uint)prop.career;
        FightProp fightProp = new FightProp(mp);
        // The FightProp is added only when the id is absent, so an existing entry is kept and the
        // new one is used just for its career.
        if (!PlayerManager.Instance.m_mapBasePropDic.ContainsKey(PlayerManager.Instance.m_uintMainActorId))
        {
            PlayerManager.Instance.m_mapBasePropDic.Add(PlayerManager.Instance.m_uintMainActorId, fightProp);
        }
        StartCoroutine(CreatePlayerViewByID(PlayerManager.Instance.m_uintMainActorId, fightProp.career));
    }
    /// <summary>
    /// Works like createSelfModel but for the displayed player, also copying sex, and keys the
    /// entry by the message's playerid.
    /// </summary>
    void createModel(ProtoCmd.ReturnViewPlayerInfoClientCmd rev)
    {
        ProtoCmd.MapPlayer mp = new ProtoCmd.MapPlayer();
        mp.name = new byte[1];
        mp.Base = new ProtoCmd.MapEntryBase();
        mp.base_data = new ProtoCmd.MapPlayerData();
        mp.base_data.role = rev.basedata.role;
        mp.base_data.sex = rev.basedata.sex;
        FightProp fightProp = new FightProp(mp);
        if (!PlayerManager.Instance.m_mapBasePropDic.ContainsKey(rev.basedata.playerid))
        {
            PlayerManager.Instance.m_mapBasePropDic.Add(rev.basedata.playerid, fightProp);
        }
        StartCoroutine(CreatePlayerViewByID(rev.basedata.playerid, fightProp.career));
    }

    /// <summary>
    /// 从数据表中加载模型（异步）
    /// </summary>
    private IEnumerator CreatePlayerViewByID(uint playerID, int career)//创建角色模型
    {
        // The previous model is destroyed at once, so reopening or switching players does not
        // leave two models under the root.
        if (m_goPlayerModel != null)
        {
            GameObject.DestroyImmediate(m_goPlayerModel);
            m_goPlayerModel = null;
        }

        // Yields one frame at a time until the generator is usable, then again until the config is
        // ready. Unity ends the coroutine early if this GameObject is deactivated or destroyed
        // meanwhile.
        while (CharacterGenerator.ReadyToUse == false)
        {
            yield return 0;
        }
        // The main actor and other players are created with different flag pairs: false, false
        // versus true, true.
        if (playerID == PlayerManager.Instance.m_uintMainActorId)
        {
            m_characterConfig = CharacterGenerator.CreateWithHeiYeConfig(playerID, false, false);
        }
        else
        {
            m_characterConfig = CharacterGenerator.CreateWithHeiYeConfig(playerID, true, true);
        }
        while (m_characterConfig.ConfigReady == false)
        {
            yield return 0;
        }
        m_goPlayerModel = m_characterConfig.Generate();

        //武器特效
        PlayerModelCreater.Instance.AddPlayerWeaponEffect(playerID, m_goPlayerModel.transform, 0.5f, true);

        //翅膀特效
        PlayerModelCreater.Instance.AddPlayerWing(playerID, m_goPlayerModel.transform, false, null, 0.5f);

        // Copying the root's layer makes the model draw with whichever camera renders that layer.
        NGUITools.SetLayer(m_goPlayerModel, m_goModelRoot.layer);
        m_goPlayerModel.transform.parent = m_goModelRoot.transform;
        m_goPlayerModel.transform.localScale = Vector3.one;

        m_goPlayerModel.transform.localPosition = Vector3.zero;
        m_goPlayerModel.transform.localRotation = Quaternion.identity;
        // Career 1 selects element 0; a career below 1 or past the end of the list throws.
        m_goPlayerModel.GetComponent<Animator>().runtimeAnimatorController = animatorController[career - 1];
    }

    private void OnPressRotateBoard(GameObject go, bool state)
    {
        // A press starts rolling the model and a release stops it; CSController must already exist
        // from Start.
        CSController.StartRoll(m_goPlayerModel, state);
    }

    /// <summary>
    /// 界面打开前，界面属性初始化
    /// </summary>
    public override void OnInitUIData()
    {
        base.OnInitUIData();
        if (NeoTopModel.GetSingleton().ShowSelfInfo)
        {
            InitSelfInfo();
        }
        else
        {
            IntiInfo(NeoTopModel.GetSingleton().Inforev);
        }
        // The window is placed at z -100 on every open.
        this.transform.localPosition = new Vector3(0, 0, -100);
    }

    /// <summary>
    /// Every message is acknowledged with true and otherwise ignored.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        return true;
    }

}
