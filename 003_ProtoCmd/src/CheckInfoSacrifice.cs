/*
 * Fills a window showing a player's card-formation view: a head icon, two wolf skill slots, the
 * attributes summed across formations, and one grid item per configured formation. On open,
 * OnInitUIData takes one of two data sources and passes it to IntiInfo. For the local player,
 * GetSelfPlayInfoData rebuilds local state into a ReturnViewPlayerInfoClientCmd. For another
 * player, it uses the Inforev cached in NeoTopModel. IntiInfo gives fmInfo the merged attributes,
 * fills the skill slots, and then InitRightPaiZhenOther spawns the grid items and totals their
 * power. OnCloseUI destroys the spawned items and resets shared NeoTopModel and PropItemMgr state,
 * so each open starts from an empty grid.
 */
using UnityEngine;
using System.Collections.Generic;

public class CheckInfoSacrifice : WndBase
{

    public UITexture m_spriteHeadIcon;
    public UILabel m_labelBaseInfo;
    public UILabel m_labelDetailInfo;
    public CardFMInfo fmInfo;
    public UILabel m_labelUpadatePower;
    /// <summary>
    /// Resource path of the prefab instantiated once per formation into PaiZhenGrid.
    /// </summary>
    private string ItemPrefabpath = "Prefabs/UI_New/Top/PaiItem";
    /// <summary>
    /// Grid items spawned by InitRightPaiZhenOther are kept here so OnCloseUI can destroy them;
    /// otherwise each reopen would add another full set beside the old one.
    /// </summary>
    private List<GameObject> zhenItems = new List<GameObject>();


    public GameObject PaiZhenGrid;

    public UISprite[] m_goSpriteUpdown;
    public UILabel[] m_labelUpdown;

    public List<UILabel> skillNameList;
    public List<UISprite> skillPngList;
    /// <summary>
    /// Nothing in this class adds to this list; OnCloseUI destroys its objects immediately and
    /// empties it.
    /// </summary>
    public List<GameObject> m_lstTmpDetail = new List<GameObject>();

    /// 以下控制页面显示的Obj
    public GameObject m_goRightObj;
    public GameObject m_goCarInfo;
    public GameObject m_goSkill1;
    public GameObject m_goSkill2;

    /// <summary>
    /// Toggles the right panel, card info and both skill slots together; OnInitUIData switches all
    /// four on before filling data.
    /// </summary>
    public void SetPaiZhengPageVisiable(bool _v)
    {
        m_goRightObj.SetActive(_v);
        m_goCarInfo.SetActive(_v);
        m_goSkill1.SetActive(_v);
        m_goSkill2.SetActive(_v);
    }


    /// <summary>
    /// The head icon comes from the local player's career at Start, whichever player's info is
    /// later shown.
    /// </summary>
    void Start()
    {
        FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
        SetHeadIcon(prop.career);
    }


    /// <summary>
    /// Loads the arena portrait for the three listed careers. Any other value leaves the current
    /// texture in place, but MakePixelPerfect still resizes the widget to it.
    /// </summary>
    private void SetHeadIcon(int role)
    {
        switch (role)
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
    }

    /// <summary>
    /// 界面打开前，界面属性初始化
    /// </summary>
    public override void OnInitUIData()
    {
        base.OnInitUIData();
        SetPaiZhengPageVisiable(true);
        // ShowSelfInfo picks the data source. Both branches hand IntiInfo the same message type,
        // so the rest of the display path is shared.
        if (NeoTopModel.GetSingleton().ShowSelfInfo)
        {
            IntiInfo(GetSelfPlayInfoData());
        }
        else
        {
            IntiInfo(NeoTopModel.GetSingleton().Inforev);
        }
    }

    /// <summary>
    /// Packs the local player's state into a view-player message so the local view renders through
    /// the same path as a received one. Only level, wolf skill ids and the spread list are filled;
    /// every other field keeps its default.
    /// </summary>
    private ProtoCmd.ReturnViewPlayerInfoClientCmd GetSelfPlayInfoData()
    {
        ProtoCmd.ReturnViewPlayerInfoClientCmd cmd = new ProtoCmd.ReturnViewPlayerInfoClientCmd();
        cmd.extradata = new ProtoCmd.PlayerExtraData();
        cmd.extradata.spread = new ProtoCmd.AllSpreadDetailInfo();
        cmd.basedata = new ProtoCmd.PlayerBaseData();
        cmd.basedata.level = (uint)PlayerManager.Instance.GetMainPlayerProp().level;

        List<int> wolf = SacrificeMgr.GetInstance().WolfSkillId;
        if (wolf.Count > 0)
        {
            foreach (int item in wolf)
            {
                cmd.extradata.spread.skill_id.Add((uint)item);
            }
        }
       
        // Each initialised formation becomes one SpreadDetailInfo with one CardInfoSlot per slot.
        // Empty slots still add an entry with only the slot number set.
        Dictionary<int, CardFormation> collectDict = SacrificeCSVMgr.GetInstance().cardFMDict;
        ProtoCmd.SpreadDetailInfo spreaddetail = null;
        foreach (KeyValuePair<int, CardFormation> item in collectDict)
        {
            CardFormation sinFm = item.Value;
            // Formations still in the uninit state are left out of the message entirely.
            if (sinFm.State == ECardFMState.EN_CARD_FM_STATE_UNINIT)
            {
                continue;
            }
            spreaddetail = new ProtoCmd.SpreadDetailInfo();
            List<CardSlot> slotList = sinFm.slotList;
            foreach (CardSlot slot in slotList)
            {
                ProtoCmd.CardInfoSlot cardslot = new ProtoCmd.CardInfoSlot();
                cardslot.slot = (uint)slot.id;
                Card Card = slot.Card;
                if (Card != null)
                {
                    cardslot.comp_id = (uint)Card.data.id;
                    // EdgeElem is converted to an int by the CSV manager before the cast into the
                    // message field.
                    cardslot.edge_types = (uint)SacrificeCSVMgr.GetInstance().ConvertByteToInt(Card.EdgeElem);
                }
                spreaddetail.card.Add(cardslot);

            }
            // A formation with no slots adds nothing. Otherwise its key becomes the id, its power
            // the score, its attributes are copied over, and the entry is appended.
            if (spreaddetail.card.Count > 0)
            {
                spreaddetail.id = (uint)item.Key;
                spreaddetail.score = (uint)sinFm.GetPower();
                foreach (ProtoCmd.SpreadAttrInfo attr in sinFm.Attr)
                {
                    spreaddetail.attr.Add(attr);
                }
                cmd.extradata.spread.spread.Add(spreaddetail);
            }
        }


        return cmd;
    }

    /// <summary>
    /// 初始化界面外部数据
    /// </summary>
    public void IntiInfo(ProtoCmd.ReturnViewPlayerInfoClientCmd rev)
    {
        // fmInfo receives the attributes summed over all formations, not one formation's set.
        fmInfo.Init(CalcAllSpreadInfo(rev.extradata.spread));
        List<uint> wolfSkill = rev.extradata.spread.skill_id;

        // With no skills at all, both slots show placeholder names. Otherwise the second slot starts
        // as a placeholder, indices present in wolfSkill are updated, and an id of 0 marks an empty slot.
        if (wolfSkill.Count == 0)
        {
            skillPngList[0].gameObject.SetActive(false);
            skillPngList[1].gameObject.SetActive(false);
            skillNameList[0].text = LanguageMgr.Instance.GetText("ROLE_FETE_SKILL_1");
            skillNameList[1].text = LanguageMgr.Instance.GetText("ROLE_FETE_SKILL_2");
        }
        else
        {
            skillPngList[1].gameObject.SetActive(false);
            skillNameList[1].text = LanguageMgr.Instance.GetText("ROLE_FETE_SKILL_2");
            for (int i = 0; i < wolfSkill.Count; i++)
            {
                if (wolfSkill[i] == 0)
                {
                    skillPngList[i].gameObject.SetActive(false);
                    if (i == 0)
                    {
                        skillNameList[i].text = LanguageMgr.Instance.GetText("ROLE_FETE_SKILL_1");
                    }
                    else
                    {
                        skillNameList[i].text = LanguageMgr.Instance.GetText("ROLE_FETE_SKILL_2");
                    }

                    continue;
                }
                // Any non-zero id must be a key in SkillInfoDic, because the indexer is used
                // directly.
                SkillInfo skill = DictMgr.GetInstance().SkillInfoDic[(int)wolfSkill[i]];
                skillPngList[i].gameObject.SetActive(true);
                skillNameList[i].text = skill.m_strSkillName;
                skillPngList[i].spriteName = skill.m_IconName;
            }
        }
        // The base level decides which formations count as unlocked in the grid.
        InitRightPaiZhenOther((int)rev.basedata.level, rev);
    }


    /// <summary>
    /// 设置右边牌阵中的查看信息
    /// </summary>
    /// <param name="lv"></param>
    /// <param name="rev"></param>
    private void InitRightPaiZhenOther(int lv, ProtoCmd.ReturnViewPlayerInfoClientCmd rev)
    {
        int power = 0;

        foreach (var item in DictMgr.GetInstance().m_formationDict.Keys)
        {

            // Resetting each spawned item's transform leaves placement to the UIGrid reposition
            // alone.
            GameObject zhenItem = CommonTool.AddGameObject(ItemPrefabpath, PaiZhenGrid, string.Empty);
            zhenItem.transform.localPosition = Vector3.zero;
            zhenItem.transform.localRotation = Quaternion.identity;
            zhenItem.transform.localScale = Vector3.one;
            // A formation is unlocked when openLv <= lv. For example, openLv 30 at level 30 is
            // unlocked, while at level 29 it takes the locked branch with -1.
            if (DictMgr.GetInstance().m_formationDict[item].openLv <= lv)
            {
                ProtoCmd.SpreadDetailInfo info = IsPaiZhenFill(item, rev);
                if (info != null)
                {
                    // If the player has data for this formation, the item reads it and gets 0 as
                    // the last argument; otherwise it gets null plus the formation id.
                    zhenItem.GetComponent<PaiItem>().InitItemOtherBySpreadDetailInfo(info, lv, this, 0);
                }
                else
                {
                    zhenItem.GetComponent<PaiItem>().InitItemOtherBySpreadDetailInfo(null, lv, this, item);
                }
            }
            else
            {
                zhenItem.GetComponent<PaiItem>().InitItemOther(DictMgr.GetInstance().m_formationDict[item], lv, -1);
            }
            zhenItems.Add(zhenItem);
            // Power is read back from each item after init, so locked or empty items add whatever
            // PaiItem reports for them.
            power += zhenItem.GetComponent<PaiItem>().Power;
        }

        PaiZhenGrid.GetComponent<UIGrid>().repositionNow = true;
        // The total is shown only when positive; zero or a negative sum clears the label.
        if (power > 0)
        {
            m_labelUpadatePower.text = LanguageMgr.Instance.GetText("CHECKINFO_SAC") + "：[cbcfd6]" + power.ToString();
        }
        else
        {
            m_labelUpadatePower.text = string.Empty;
        }

    }

    /// <summary>
    /// Searches the message's spread list for an entry whose id equals fmId and returns the first
    /// match, or null when none matches.
    /// </summary>
    private ProtoCmd.SpreadDetailInfo IsPaiZhenFill(int fmId, ProtoCmd.ReturnViewPlayerInfoClientCmd rev)
    {
        List<ProtoCmd.SpreadDetailInfo> listInfo = rev.extradata.spread.spread;

        foreach (ProtoCmd.SpreadDetailInfo item in listInfo)
        {
            if (item.id == fmId)
            {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// 计算阵图属性加成
    /// </summary>
    /// <param name="allInfo">阵图属性</param>
    public List<ProtoCmd.SpreadAttrInfo> CalcAllSpreadInfo(ProtoCmd.AllSpreadDetailInfo allInfo)
    {
        List<ProtoCmd.SpreadAttrInfo> finalAttrs = new List<ProtoCmd.SpreadAttrInfo>();
        foreach (ProtoCmd.SpreadDetailInfo fm in allInfo.spread)
        {
            for (int i = 0; i < fm.attr.Count; i++)
            {
                bool hasAttr = false;
                foreach (ProtoCmd.SpreadAttrInfo a in finalAttrs)
                {
                    if (fm.attr[i].key == a.key)
                    {
                        a.value += fm.attr[i].value;
                        hasAttr = true;
                        break;
                    }
                }
                if (hasAttr == false)
                {
                    // A new object is made for each first-seen key, so later sums change only this
                    // copy and leave the attributes inside allInfo untouched.
                    ProtoCmd.SpreadAttrInfo newAttr = new ProtoCmd.SpreadAttrInfo();
                    newAttr.key = fm.attr[i].key;
                    newAttr.value = fm.attr[i].value;
                    finalAttrs.Add(newAttr);
                }
            }
        }
        return finalAttrs;
    }

    /// <summary>
    /// 界面关闭需处理的事
    /// </summary>
    public override void OnCloseUI()
    {
        // Grid items use Destroy, which completes at frame end, while m_lstTmpDetail objects are
        // removed at once with DestroyImmediate.
        foreach (GameObject item in zhenItems)
        {
            GameObject.Destroy(item);
        }
        zhenItems.Clear();
        foreach (GameObject item in m_lstTmpDetail)
        {
            GameObject.DestroyImmediate(item);
        }
        m_lstTmpDetail.Clear();
        // Resets the shared fields that other code reads while this window is open.
        NeoTopModel.GetSingleton().Info_FightValue = 0;
        PropItemMgr.Instance.InCheckInfoUI = false;
        NeoTopModel.GetSingleton().CheckInfoUI = null;
    }


    /// <summary>
    /// Every message is acknowledged with true and otherwise ignored.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        return true;
    }

    void Update()
    {
        // A grid reposition is requested every frame, so items that change size after spawning are
        // laid out again.
        PaiZhenGrid.GetComponent<UIGrid>().repositionNow = true;
    }


}
