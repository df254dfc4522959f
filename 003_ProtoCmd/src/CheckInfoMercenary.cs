/*
 * Fills a view-player window with a player's head icon, base info, active mercenaries, reached
 * fetters and summed mercenary attributes, for either the local player or another player.
 * OnInitUIData reads NeoTopModel.ShowSelfInfo and takes one of two paths. The self path builds its
 * data from MercenaryMgr, PlayerManager and LegionNetwork and hides the compare arrows. The
 * other-player path reads the received ReturnViewPlayerInfoClientCmd, then sums both players'
 * attributes and shows per-attribute differences. Attribute arrays, the attribute text and the
 * arrow/label arrays all share the slot order of attrTypes.
 */
using System.Collections.Generic;
using UnityEngine;


public class CheckInfoMercenary : WndBase
{
    public UITexture m_spriteHeadIcon;
    public GameObject m_goMercenaryListRoot;
    public GameObject m_goMercenaryItemPrefab;
    public GameObject m_goFetterRoot;
    public GameObject m_goFetterItemPrefab;
    public UISprite[] m_goSpriteUpdown;
    public UILabel[] m_labelUpdown;

    public UILabel m_labelUserBaseInfo;
    public UILabel m_labelMercenaryAttr;

    /// <summary>
    /// Slot order for every int[] of attribute totals and for m_goSpriteUpdown/m_labelUpdown: index
    /// i always means attrTypes[i], so reordering this array reorders every display at once.
    /// </summary>
    private ProtoCmd.EquipAttrType[] attrTypes = new ProtoCmd.EquipAttrType[]{ProtoCmd.EquipAttrType.EquipAttrType_HP,ProtoCmd.EquipAttrType.EquipAttrType_Def,ProtoCmd.EquipAttrType.EquipAttrType_Att,ProtoCmd.EquipAttrType.EquipAttrType_Pierace,ProtoCmd.EquipAttrType.SkillPenetration,ProtoCmd.EquipAttrType.EquipAttrType_Dodge_Per,ProtoCmd.EquipAttrType.PlayerTypeHpRecover,ProtoCmd.EquipAttrType.PlayerTypeMpRecover,ProtoCmd.EquipAttrType.EquipAttrType_Crit_Per,ProtoCmd.EquipAttrType.PlayerTypeCritDamageRate};

    /// <summary>
    /// Converts the local player's mercenaries into the same MapMercenaryData shape the server
    /// sends for other players, so the list and fetter code can serve both paths. Only id, step,
    /// state and fight are copied, and Base is set to a fresh empty object; attrs are left out.
    /// </summary>
    private List<ProtoCmd.MapMercenaryData> generatePlayerMercenary()
    {
        List<ProtoCmd.MapMercenaryData> _list = new List<ProtoCmd.MapMercenaryData>();
		foreach (ProtoCmd.MercenaryData data in MercenaryMgr.Instance.m_dicMercenaryData.Values)
		{
			ProtoCmd.MapMercenaryData item = new ProtoCmd.MapMercenaryData();
            item.Base = new ProtoCmd.MapEntryBase();
			item.id = data.base_data.id;
			item.step = data.base_data.step;
			item.state = data.base_data.state;
			item.fight = data.base_data.fight;
			_list.Add(item);
		}
        return _list;
    }

    /// <summary>
    /// The list is generated once and passed to both the mercenary list and the fetter builder. The
    /// compare arrows are then cleared, because the self view has nothing to compare against.
    /// </summary>
    private void updateSelfInfo()
    {
        FightProp prop = PlayerManager.Instance.GetMainPlayerProp();
        updateCarrer(prop.career);
        setBaseInfo(prop.name, prop.VIPlvl, prop.level, getSelfArmyAndRank(), prop.IFight);
        List<ProtoCmd.MapMercenaryData> _list = generatePlayerMercenary();
        updateMercenaryList(_list);
        updateFetter(_list);
        setDetailInfo(MercenaryMgr.Instance.m_mercenaryAttrList);
        setDefaultUpDown();
    }

    /// <summary>
    /// Base info, mercenaries, head icon and attribute totals come from the received message.
    /// setCompareInfo then sums the local player's attributes against the message stored in
    /// NeoTopModel.
    /// </summary>
    private void updateOtherPlayerInfo(ProtoCmd.ReturnViewPlayerInfoClientCmd rev)
    {
        setBaseInfo(rev.basedata.name, (int)rev.basedata.vip, (int)rev.basedata.level, rev.basedata.army, (int)rev.basedata.fight);
        updateMercenaryList(rev.extradata.mercenary);
        updateFetter(rev.extradata.mercenary);
        updateCarrer((int)rev.basedata.role);
        setDetailInfo(getOtherPlayerMercenaryAttr(rev));
        setCompareInfo();
    }

    /// <summary>
    /// 获取玩家自己佣兵属性
    /// </summary>
    /// <returns></returns>
    private int[] getSelfMercenaryAttr()
    {
        int[] _mercenaryAttr = new int[attrTypes.Length];
        for (int i=0;i< attrTypes.Length; i++)
        {
            _mercenaryAttr[i] = 0;
        }
        
        // A null dictionary leaves all slots at zero. Only mercenaries whose state equals
        // MercenaryState_Battle add their attributes to the totals.
        if(MercenaryMgr.Instance.m_dicMercenaryData!=null)
        { 
            foreach (ProtoCmd.MercenaryData data in MercenaryMgr.Instance.m_dicMercenaryData.Values)
            {
				if (data.base_data.state == (uint)ProtoCmd.MercenaryState.MercenaryState_Battle)
				{ 
                    setAttrValue(data.attrs_data.attrs, ref _mercenaryAttr);
                }
            }
        }
        return _mercenaryAttr;
    }
    /// <summary>
    /// 获取其他玩家佣兵属性
    /// </summary>
    /// <returns></returns>
    private int[] getOtherPlayerMercenaryAttr(ProtoCmd.ReturnViewPlayerInfoClientCmd rev)
    {
        int[] _mercenaryAttr = new int[attrTypes.Length];
        for (int i = 0; i < attrTypes.Length; i++)
        {
            _mercenaryAttr[i] = 0;
        }
        
        // Same totals as the self version, but the entries come from the received message and are
        // filtered by state == 1.
        foreach (ProtoCmd.MapMercenaryData data in rev.extradata.mercenary)
        {
            if (data.state == 1)
            {
                setAttrValue(data.attrs, ref _mercenaryAttr);
            }
        }
        
        return _mercenaryAttr;
    }


    /// <summary>
    /// Hides every arrow sprite and blanks every difference label, whatever the length of
    /// attrTypes.
    /// </summary>
    private void setDefaultUpDown()
    {
        for (int i = 0; i < m_goSpriteUpdown.Length; i++)
        {
            m_goSpriteUpdown[i].gameObject.SetActive(false);
        }

        for (int i = 0; i < m_labelUpdown.Length; i++)
        {
            m_labelUpdown[i].text = string.Empty;
        }
    }


    /// <summary>
    /// Shows, per attribute slot, how the local player's total compares with the viewed player's
    /// total. The arrow and label arrays are indexed by the same i, so each must have at least
    /// attrTypes.Length entries.
    /// </summary>
    private void setCompareInfo()
    {
        setDefaultUpDown();

        int[] _selfInfo= getSelfMercenaryAttr();
        int[] _otherInfo = getOtherPlayerMercenaryAttr(NeoTopModel.GetSingleton().Inforev);

        for(int i=0;i< _selfInfo.Length; i++)
        {
            // Example: self HP 1200 and other HP 900 gives +300, so the green-named sprite shows
            // with "300". Self 900 against other 1200 gives -300, so the red-named sprite shows
            // with the absolute value "300". Equal totals hide the arrow.
            int attrValue = _selfInfo[i] - _otherInfo[i];
            if(attrValue>0)
            {
                m_goSpriteUpdown[i].gameObject.SetActive(true);
                m_goSpriteUpdown[i].spriteName = "icon_sanjiao_green";
                m_labelUpdown[i].text = attrValue.ToString();
            }
            else if (attrValue < 0)
            {
                m_goSpriteUpdown[i].gameObject.SetActive(true);
                m_goSpriteUpdown[i].spriteName = "icon_sanjiao_red";
                m_labelUpdown[i].text = (-attrValue).ToString();
            }
            else
            {
                m_goSpriteUpdown[i].gameObject.SetActive(false);
                m_labelUpdown[i].text = string.Empty;
            }
        }
    }

    /// <summary>
    /// Adds each attribute's value to the slot whose attrTypes entry matches its key, found by
    /// linear search. Keys not in attrTypes are skipped. Repeated keys, from one mercenary or
    /// several, add up in the same slot. The uint value is cast to int before adding.
    /// </summary>
    private void setAttrValue(List<ProtoCmd.MercenaryAttr> attrs,ref int[] attrValue)
    {
        foreach(ProtoCmd.MercenaryAttr attr in attrs)
        {
            int _index = -1;
            for (int i=0;i< attrTypes.Length; i++)
            {
                if((uint)attrTypes[i]== attr.key)
                {
                    _index = i;
                    break;
                }
            }

            if(_index!=-1)
            {
                attrValue[_index] += (int)attr.value;
            }
        }
    }

    private void setDetailInfo(int[] values)
    {
        // A null array returns early and leaves the label's previous text in place.
        if(values==null)
        {
            return;
        }

        string _mercenaryAttr = string.Empty;
        for (int i = 0; i < attrTypes.Length; i++)
        {
            // One line per attrTypes entry in slot order: localized name, then an NGUI color tag,
            // a plus sign and the total.
            _mercenaryAttr += CommonTool.GetEquipBaseAttrName((uint)attrTypes[i]) +":[cbcfd6]+"+ values[i].ToString() + "[-]\n";
        }
        m_labelMercenaryAttr.text = _mercenaryAttr;
    }

    /// <summary>
    /// Same text layout, built from an attribute array. Each slot takes the first entry with a
    /// matching key. A slot with no match, or a null array, shows 0.
    /// </summary>
    private void setDetailInfo(ProtoCmd.MercenaryAttr[] values)
    {
        string _mercenaryAttr = string.Empty;
        for(int i=0;i< attrTypes.Length; i++)
        {
            uint _attrValue = 0;
            if(values!=null)
            { 
                for(int j=0;j< values.Length; j++)
                {
                    if (values[j].key == (uint)attrTypes[i])
                    {
                        _attrValue = values[j].value;
                        break;
                    }
                }
            }
            _mercenaryAttr += CommonTool.GetEquipBaseAttrName((uint)attrTypes[i]) + ":[cbcfd6]+" + _attrValue + "[-]\n";
        }
        m_labelMercenaryAttr.text = _mercenaryAttr;
    }

    /// <summary>
    /// Scans the legion member table for the main actor's id. A match gives "LegionName&lt;position
    /// name&gt;". No match returns an empty string, so the army line shows blank.
    /// </summary>
    private string getSelfArmyAndRank()
    {
        
        string _army = string.Empty;
        foreach(uint index in LegionNetwork.GetInstance().Detail.m_dicMember.Keys)
        {
            if (LegionNetwork.GetInstance().Detail.m_dicMember[index].id == PlayerManager.Instance.m_uintMainActorId)
            {
				_army = LegionNetwork.GetInstance().Detail.LegionName;
                uint rank = LegionNetwork.GetInstance().Detail.m_dicMember[index].position;
                string legoinPosition = CommonTool.GetLegoinPositionName((ProtoCmd.GuildPostionType)rank);
                _army = _army + "<" + legoinPosition + ">";
            }
                
        }
        return _army;
    }

    /// <summary>
    /// Builds four lines: name (plus a VIP tag only when viplv &gt; 0), level, army and fight. Each
    /// later line is appended to the label, so the first assignment must come first.
    /// </summary>
    private void setBaseInfo(string name,int viplv,int level,string army, int fight)
    {
        if(viplv>0)
        {
            m_labelUserBaseInfo.text = LanguageMgr.Instance.GetText("ROLE_EQUIP_BASE_NAME") + "[cbcfd6]" + name + "[-]  [ffba00]VIP" + viplv.ToString() + "[-]\n";
        }
        else
        {
            m_labelUserBaseInfo.text = LanguageMgr.Instance.GetText("AUTO_244") + name + "[-]\n";
        }
        m_labelUserBaseInfo.text += LanguageMgr.Instance.GetText("ROLE_EQUIP_BASE_LV") + "[cbcfd6]" + level.ToString() + "[-]\n";
        m_labelUserBaseInfo.text += LanguageMgr.Instance.GetText("ROLE_EQUIP_BASE_ARMY") + "[cbcfd6]" + army + "[-]\n";
        m_labelUserBaseInfo.text += LanguageMgr.Instance.GetText("ROLE_EQUIP_BASE_FIGHT") + "[ffba00]" +fight.ToString();
    }

    private void updateCarrer(int career)
    { 
        // A career not matched by any case leaves the head texture unchanged. Each matched case
        // loads its texture from Resources by path.
        switch(career)
        {
            case ((int)RoleClass.ROLE_FIGHTER): //战士
                m_spriteHeadIcon.mainTexture = (Texture2D)Resources.Load("Textures/Arena/role1", typeof(Texture2D));
                break;
            case ((int)RoleClass.ROLE_MASTER)://法师
                m_spriteHeadIcon.mainTexture = (Texture2D)Resources.Load("Textures/Arena/role2", typeof(Texture2D));
                break;
			case ((int)RoleClass.ROLE_ARCHER)://游侠
                m_spriteHeadIcon.mainTexture = (Texture2D)Resources.Load("Textures/Arena/role4", typeof(Texture2D));
                break;
            default:
                break;
        }
        
    }

    /// <summary>
    /// Clears the grid's children first, so repeated calls don't stack items. It then spawns one
    /// item per mercenary with state == 1 and asks the UIGrid to lay them out again.
    /// </summary>
    private void updateMercenaryList(List<ProtoCmd.MapMercenaryData> _list)
    {
        PropItemMgr.Instance.ClearObj(m_goMercenaryListRoot);
        foreach (ProtoCmd.MapMercenaryData data in _list)
        {
            if(data.state==1)
            { 
                GameObject go = PropItemMgr.Instance.GetGameObject(m_goMercenaryListRoot, m_goMercenaryItemPrefab);
                MercenaryViewItem item = go.GetComponent<MercenaryViewItem>();
                item.SetDefault();
                item.Init(data);
            }
        }
        m_goMercenaryListRoot.GetComponent<UIGrid>().repositionNow = true;
    }

    /// <summary>
    /// Clears old labels, then asks MercenaryMgr.GetReachItem, for each fetter group in the
    /// dictionary, which entry the given mercenaries reach. Groups that return null add no label.
    /// </summary>
    private void updateFetter(List<ProtoCmd.MapMercenaryData> _list)
    {
        PropItemMgr.Instance.ClearObj(m_goFetterRoot);
        DictMgr dictMgr = DictMgr.GetInstance();
        foreach (MercenaryFetterList data in dictMgr.m_dicMercenaryFetter.Values)
        {
            MercenaryFetterData item = MercenaryMgr.Instance.GetReachItem(_list, data);
            if (item != null)
            {
                GameObject go = PropItemMgr.Instance.GetGameObject(m_goFetterRoot, m_goFetterItemPrefab);
                // The level is the reached entry's 1-based position in its group. For example, the
                // entry at index 2 of m_lst is shown as "Lv.3".
                int index = data.m_lst.IndexOf(item) + 1;
                UILabel itemLabel = go.GetComponent<UILabel>();
                itemLabel.text = string.Format("{0} Lv.{1}", item.m_strName, index);
                itemLabel.transform.localScale = 20f * Vector3.one;
            }
        }
        m_goFetterRoot.GetComponent<UITable>().repositionNow = true;
    }

    public override void OnInitUIData()
    {
        base.OnInitUIData();

        // The flag chooses the data source. The other-player path reads NeoTopModel's Inforev, and
        // setCompareInfo reads it again.
        if(NeoTopModel.GetSingleton().ShowSelfInfo)
        {
            updateSelfInfo();
        }
        else
        {
            updateOtherPlayerInfo(NeoTopModel.GetSingleton().Inforev);
        }

        // Places the window at z = -100 after it has been filled.
        this.transform.localPosition = new Vector3(0, 0, -100);
    }

    /// <summary>
    /// Handles no message and returns true for every message id.
    /// </summary>
    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        return true;
    }
}
