/*
 * Turns a server item record, ProtoCmd.ItemSerialize, into client-side fields for one bag or
 * equipped item, and derives a grade score for weapons. The constructor and updateItemInfo run the
 * same steps. Base data, equipment attribute groups, strengthen luck and common data are copied
 * first; then m_baseId is looked up in GlobalDataMgr.instance.ItemDic for the table row and sort
 * key. calculateGrade runs last because it reads those results. The Is... helpers classify the
 * item by the package subtype taken from the position's z value.
 */
using UnityEngine;
using System.Collections.Generic;

//背包物品的信息
public class BagItemInfo
{
    public int m_id;//背包里物品的唯一id，相同类型的物品不会id相同
    public int m_baseId; //物品的id
    public int num;//物品数量
    public bool m_isNew;  //是否是new
    public ProtoCmd.ItemLocation pos;    //位置id
    public int posOfBag; //装备在身上的位置, 如果是背包里的物品 此值undefined
    public int classCount;//属性种类个数
    public List<ProtoCmd.ItemAttrData> attrDataList = new List<ProtoCmd.ItemAttrData>();

    public ProtoCmd.SpiritStoneData m_spiritstoneData;  //灵珠 只有灵珠有这个属性

    public ProtoCmd.ItemAttrData additionAttr = new ProtoCmd.ItemAttrData();   //附加属性类型
    public ProtoCmd.ItemAttrData baseAttr = new ProtoCmd.ItemAttrData();   //基础属性类型
    public ProtoCmd.ItemCommAttrData commAttr = new ProtoCmd.ItemCommAttrData();
    public ProtoCmd.ItemAttrData Gem1Attr;  //宝石1属性类型
    public ProtoCmd.ItemAttrData Gem2Attr;  //宝石2属性类型
    public ProtoCmd.ItemAttrData Gem3Attr;  //宝石3属性类型
    public ProtoCmd.ItemAttrData ReformAttr;  //点化属性类型
    public ProtoCmd.ItemAttrData mGoldTransAttr;  //点石成金属性类型
    public ItemData csvData;
    public string sortName;
    public GameObject ItemAllGo;
    public GameObject ItemTypeGO;
    /// <summary>
    /// Set from the record's count only in the constructor; updateItemInfo leaves it as it was.
    /// </summary>
    public int m_iLastChangeNum = 0;

    public int m_goldTransLv;

	public ProtoCmd.AddItemAction m_lastItemAction;
    public ItemData itemData;//物品表数据
    public bool m_bNeedTips;//是否需要tips

    public uint m_iGrade; // 装备提升实力valuse
    public uint m_iExtraGrade; // 强化带来的额外评分
    public int m_nSkillId; // 装备技能id
    public ProtoCmd.PackageSubType eBagType;     //背包类型

    private uint m_uiStrengthenLuck;

    //acquire strength luck
    public uint StrengthenLuck
    {
        get
        {
            return m_uiStrengthenLuck;
        }
    }

    //背包东西的基本信息
    public BagItemInfo(ProtoCmd.ItemSerialize item,bool isNew = false){

        //生成装备时要先知道它具体是什么类型的
        this.eBagType = (ProtoCmd.PackageSubType) item.base_data.pos.z;

        InitBaseData(item.base_data);
        InitEquipData(item.equip_attr);

        m_uiStrengthenLuck = item.strengthen_luck;

        InitCommData(item.comm_attr);

        // InitStaticData has to follow InitBaseData because it looks up the m_baseId set there.
        InitStaticData(m_baseId);
        m_iLastChangeNum = (int)item.base_data.num;
        this.m_isNew = isNew;
        if (GlobalDataMgr.instance.ItemDic.ContainsKey(m_baseId))
        {
            csvData = GlobalDataMgr.instance.ItemDic[m_baseId];
            // The key joins three numbers as text: Type 1, SubType 2 and id 3005 give "123005".
            sortName = csvData.m_Type.ToString() + csvData.m_SubType.ToString() + csvData.m_baseId.ToString();
        }
        // Runs after every init step because it reads itemData, additionAttr, baseAttr and
        // commAttr.
        calculateGrade();
    }

    /// <summary>
    /// 获取总的战力提升
    /// </summary>
    /// <returns></returns>
    public uint GetTotalGrade()
    {
        return m_iGrade;
    }

    public BagItemInfo() { 
    }

    private void InitStaticData(int baseId){
        Dictionary<int, ItemData> items = GlobalDataMgr.instance.ItemDic;
        // If baseId is missing from the table, itemData keeps its previous value, which is null
        // for a new instance.
        if (items.ContainsKey(baseId))
        {
            itemData = items[baseId];
        }
    }

    /// <summary>
    /// Repeats the constructor's steps on an existing instance, but leaves m_isNew and
    /// m_iLastChangeNum unchanged.
    /// </summary>
    public void updateItemInfo(ProtoCmd.ItemSerialize item){
        m_uiStrengthenLuck = item.strengthen_luck;
        InitBaseData(item.base_data);
        InitEquipData(item.equip_attr);
        InitCommData(item.comm_attr);
        InitStaticData(m_baseId);
        if (GlobalDataMgr.instance.ItemDic.ContainsKey(m_baseId))
        {
            csvData = GlobalDataMgr.instance.ItemDic[m_baseId];
            sortName = csvData.m_Type.ToString() + csvData.m_SubType.ToString() + csvData.m_baseId.ToString();
        }
        calculateGrade();
    }

    /// <summary>
    /// Only the three listed careers have a main attribute. Any other role gives
    /// EquipAttrType_None, so no addition pair gets the main weight.
    /// </summary>
    private ProtoCmd.EquipAttrType getMainAttrType(RoleClass role)
    {
        ProtoCmd.EquipAttrType mainAttr = ProtoCmd.EquipAttrType.EquipAttrType_None;
        switch (role)
        {
            case RoleClass.ROLE_MASTER:
                mainAttr = ProtoCmd.EquipAttrType.EquipAttrType_Intell;
                break;
            case RoleClass.ROLE_FIGHTER:
                mainAttr = ProtoCmd.EquipAttrType.EquipAttrType_Power;
                break;
            case RoleClass.ROLE_ASSASSIN:
                mainAttr = ProtoCmd.EquipAttrType.EquipAttrType_Agile;
                break;
        }
        return mainAttr;
    }

    public void calculateGrade(RoleClass career = RoleClass.ROLE_NONE)
    {  // 装备强化功能加入后，基础属性值会发生变化
        // Only weapon items are scored. For any other item, or when itemData is null, m_iGrade and
        // m_iExtraGrade keep their previous values.
        if (null != itemData && itemData.m_Type == (int)ProtoCmd.ItemGeneType.ItemGeneType_Equip && itemData.m_SubType == (int)ProtoCmd.ItemSubType_Equip.ItemSubType_Equip_Weapon) // only weapon
        {
            // The config value is a percent per strengthen level, so 10 becomes 0.1.
            float perStrengthen = GlobalValueMgr.GetInt("STRENGTHEN_WEAPON_PER", 0) / 100.0f; // 每级强化提升的
            //基础属性信息
            {
                int equipLevel = (int)commAttr.strength_lv; // 强化等
                uint grade = 0; // 当前属性值
                int extraGrade = 0;
                // With no career passed in, the main player's career decides which attribute
                // counts triple.
                if (career == RoleClass.ROLE_NONE)
                {
                    FightProp fp = PlayerManager.Instance.GetMainPlayerProp();
                    career = (RoleClass)fp.career;
                }
                ProtoCmd.EquipAttrType mainAttr = getMainAttrType(career);

                // Addition pairs on the main attribute count three times their value and others
                // twice. Each pair's strengthen bonus is val times perStrengthen times level,
                // truncated, with the same weight. Example: with per 0.1 and level 3, a main pair
                // of 50 gives grade 150 and inc 15, so extra 45. A base pair of 200 then adds 200
                // and 60, for grade 350 and extra 105.
                foreach (ProtoCmd.ItemAttrPair attrPair in additionAttr.attr_pair)
                {
                    int inc = (int)((int)attrPair.val * perStrengthen * equipLevel);

                    if ((long)attrPair.type == (long)mainAttr)
                    {
                        grade += attrPair.val * 3;
                        extraGrade += inc * 3;
                    }
                    else
                    {
                        grade += attrPair.val * 2;
                        extraGrade += inc * 2;
                    }
                }

                // Only the first base pair is counted, at weight one.
                if (baseAttr.attr_pair.Count > 0)
                {
                    grade += baseAttr.attr_pair[0].val;
                    extraGrade += (int)((int)baseAttr.attr_pair[0].val * perStrengthen * equipLevel);
                }

                this.m_iExtraGrade = (uint)extraGrade;
                this.m_iGrade = grade;
            }
        }
    }

    private void InitCommData(ProtoCmd.ItemCommAttrData commData){        
        m_goldTransLv = (int)commData.gold_trans_lv;
        commAttr = commData;
        m_spiritstoneData = commData.spirit_stone_data;
    }

    //装备信息
    private void InitEquipData(ProtoCmd.ItemEquipAttrData itemEqui)
    {
        // attr_data is read by index up to num, so num must not exceed the number of entries in
        // attr_data.
        classCount = (int)itemEqui.num;
        attrDataList.Clear();

		m_nSkillId = -1;
		// -1 marks no equipment skill; only the first skill id is kept.
		if(itemEqui.equip_skill.Count >= 1)
		{
        	m_nSkillId = (int)itemEqui.equip_skill[0];
		}  
        // Each group goes into a field by its type code: 0 base, 1 addition, 3 to 5 gems, 6
        // reform, 7 gold transform. Other codes only land in attrDataList. A later group of the
        // same code overwrites an earlier one, and fields whose code is absent keep what they held
        // before.
        for (int i = 0; i < classCount; i++){
            attrDataList.Add(itemEqui.attr_data[(int)i]);
            if (itemEqui.attr_data[(int)i].type == 0){
                baseAttr = itemEqui.attr_data[(int)i];
            }else if (itemEqui.attr_data[(int)i].type == 1){
                additionAttr = itemEqui.attr_data[(int)i];
            }else if (itemEqui.attr_data[(int)i].type == 3){
                Gem1Attr = itemEqui.attr_data[(int)i];
            }else if (itemEqui.attr_data[(int)i].type == 4){
                Gem2Attr = itemEqui.attr_data[(int)i];
            }else if (itemEqui.attr_data[(int)i].type == 5){
                Gem3Attr = itemEqui.attr_data[(int)i];
            }else if (itemEqui.attr_data[(int)i].type == 6){
                ReformAttr = itemEqui.attr_data[(int)i];
            }
            else if (itemEqui.attr_data[(int)i].type == 7)
            {
                mGoldTransAttr = itemEqui.attr_data[(int)i];
            }
        }
    }
    public uint GetGoldTransAttr(uint id)
    {
        if(mGoldTransAttr == null)
        {
            return 0;
        }
        // Returns the value of the first pair with a matching id. 0 is returned both when there is
        // no gold-transform group and when no id matches.
        for (int i = 0; i < mGoldTransAttr.attr_pair.Count; i++)
        {
            if (mGoldTransAttr.attr_pair[i].id == id)
            {
                return mGoldTransAttr.attr_pair[i].val;
            }
        }
        return 0;
    }
    public bool HasGemAttr()
    {
        return Gem1Attr != null || Gem2Attr != null || Gem3Attr != null;
    }
    //物品基本信息
    private void InitBaseData(ProtoCmd.ItemBase itemBase){
        this.m_id = (int)itemBase.thisid;
        this.m_baseId = (int)itemBase.baseid;
        this.num = (int)itemBase.num;
        this.posOfBag = itemBase.pos.x;
        this.eBagType = (ProtoCmd.PackageSubType)itemBase.pos.z;
    }

    //是否是玩家穿在身上的装备
    public bool IsMyEquipOnBody()
    {
        // Besides the equip subtype, BagDataMgr.Get must return an entry for this item's unique
        // id.
        return eBagType == ProtoCmd.PackageSubType.PackageSubType_Equip && BagDataMgr.Get(this.m_id) != null;
    }

    //是不是穿在身上的装备
    public bool IsEquipOnBody()
    {
        return eBagType == ProtoCmd.PackageSubType.PackageSubType_Equip;
    }

    //是否是玩家穿在身上的人妖装备
    public bool IsWerewolfEquipOnBody()
    {
        return eBagType == ProtoCmd.PackageSubType.PackageSubType_WerwolfEquip;
    }

    public bool IsWeapon()
    {
        return eBagType == ProtoCmd.PackageSubType.PackageSubType_Weapon;
    }

    public bool IsCommonEquip()
    {
        return eBagType == ProtoCmd.PackageSubType.PackageSubType_EquipCommon;
    }

    public bool IsFashion()
    {
        return eBagType == ProtoCmd.PackageSubType.PackageSubType_Fashion;
    }

    public bool IsEquipNotOnBody()
    {
        return IsCommonEquip() || IsWeapon();
    }
}
