using System.Collections.Generic;

/// <summary>
/// Values of a player (the main player, another player or a robot): who it is (career, level, VIP,
/// titles), its currencies, the equipment it wears by part, its skills, mercenaries and sprite, and its
/// combat values, which the server sends as a FightProp message (UpdateFightProp). A player entering a
/// map comes as a MapPlayer.
/// </summary>
public class FightProp : BaseEntityProp
{
    /// <summary>
    /// Equipment parts in the order the server's MapPlayerData and CharactorAtt.EquSubType list them
    /// (helmet, chest, weapon, shoulder, arm, belt, boots, then wing and fashion).
    /// </summary>
    private const int EQUIP_PART_COUNT = 9;

    /// <summary>
    /// Werewolf equipment positions, as ProtoCmd.WerwolfEquipPosition counts them.
    /// </summary>
    private const int WEREWOLF_PART_COUNT = 6;

    public int career;
    public uint exp;
    public int VIPlvl;
    public int VIPexp;
    public int VIPNextLvPoint;
    public int HonourID;
    public int IPhysical;
    public int IMaxPhycical;
    public int AthleticsPoint;
    public uint m_uWishScore;
    public int m_iLegionContribution;
    public int m_iLegionSkillLv;
    public uint m_uMilitaryStage;
    public int m_IBattleRank;
    public int m_IBattleScore;
    public bool m_bShowFight = true;
    public bool b_showFashion;
    public bool b_showWings;
    public uint WeaponStrenLv;

    /// <summary>
    /// Seconds the werewolf shape lasts.
    /// </summary>
    public float keepWolfmanStateTime;

    public int ICriticleLevel;
    public int IDodgeLevel;
    public int ILuckDamageLevel;
    public int PenetrateRate;

    /// <summary>
    /// Extra damage in percent for the skills of a command type.
    /// </summary>
    public Dictionary<int, int> m_dicCmd_Damage_Per = new Dictionary<int, int>();

    public List<ProtoCmd.SkillBase> m_lsSkillList = new List<ProtoCmd.SkillBase>();
    public List<ProtoCmd.MapMercenaryData> mercenaryList = new List<ProtoCmd.MapMercenaryData>();
    public ProtoCmd.MapSpriteData m_SpriteData;
    public ProtoCmd.FightProp m_fightPropPet;
    public ProtoCmd.FightProp m_fightPropRune;

    private int[] m_arrEquipId = new int[EQUIP_PART_COUNT];
    private int[] m_arrWerewolfEquipId = new int[WEREWOLF_PART_COUNT];
    private float m_fPower;
    private float m_fIntell;
    private float m_fAgile;

    public FightProp(uint id)
    {
        uid = id;
    }

    /// <summary>
    /// A player as it enters the map: who it is, what it wears and its combat values.
    /// </summary>
    public FightProp(ProtoCmd.MapPlayer player)
    {
        if (null != player.Base)
        {
            uid = player.Base.id;
            InitNodeX = player.Base.pos_x;
            InitNodeY = player.Base.pos_y;
        }
        if (null != player.name)
        {
            name = System.Text.Encoding.UTF8.GetString(player.name);
        }
        level = (int)player.level;
        VIPlvl = (int)player.vip_level;
        HonourID = (int)player.used_title;
        m_SpriteData = player.sprite;
        if (null != player.skills)
        {
            m_lsSkillList = player.skills;
        }
        if (null != player.mercenary)
        {
            mercenaryList = player.mercenary;
        }
        ProtoCmd.MapPlayerData data = player.base_data;
        if (null != data)
        {
            career = (int)data.role;
            b_showFashion = data.is_show_fashion;
            b_showWings = data.is_show_wing;
            WeaponStrenLv = data.weapon_stren_lv;
            m_uMilitaryStage = data.military_stage;
            m_IBattleScore = (int)data.courage;
            m_arrEquipId[0] = (int)data.helmet;
            m_arrEquipId[1] = (int)data.chest_armor;
            m_arrEquipId[2] = (int)data.weapon;
            m_arrEquipId[3] = (int)data.shoulder_armor;
            m_arrEquipId[4] = (int)data.arm_armor;
            m_arrEquipId[5] = (int)data.belt;
            m_arrEquipId[6] = (int)data.boots;
            m_arrEquipId[7] = (int)data.wing;
            m_arrEquipId[8] = (int)data.fashion;
        }
        ProtoCmd.MapWerwolfEquipData wolf = player.werwolf_equip;
        if (null != wolf)
        {
            m_arrWerewolfEquipId[(int)ProtoCmd.WerwolfEquipPosition.WerwolfEquipPosition_Claw] = (int)wolf.claw;
            m_arrWerewolfEquipId[(int)ProtoCmd.WerwolfEquipPosition.WerwolfEquipPosition_Helmet] = (int)wolf.helmet;
            m_arrWerewolfEquipId[(int)ProtoCmd.WerwolfEquipPosition.WerwolfEquipPosition_Armor] = (int)wolf.armor;
            m_arrWerewolfEquipId[(int)ProtoCmd.WerwolfEquipPosition.WerwolfEquipPosition_Shoulder] = (int)wolf.shoulder;
            m_arrWerewolfEquipId[(int)ProtoCmd.WerwolfEquipPosition.WerwolfEquipPosition_Tail] = (int)wolf.tail;
            m_arrWerewolfEquipId[(int)ProtoCmd.WerwolfEquipPosition.WerwolfEquipPosition_HindPaw] = (int)wolf.hind_paw;
        }
        if (null != player.fightProp)
        {
            UpdateFightProp(player.fightProp);
        }
    }

    public override int GetCarrer()
    {
        return career;
    }

    /// <summary>
    /// The main player's data from the server names the player.
    /// </summary>
    public void UpdateFightProp(ProtoCmd.PlayerMainData data)
    {
        uid = data.player_id;
    }

    /// <summary>
    /// The combat values the server computed for the player: HP, anger, the base attributes with
    /// their percent bonuses, and the rates the damage formula reads.
    /// </summary>
    public void UpdateFightProp(ProtoCmd.FightProp prop)
    {
        m_fPower = prop.power_absolute_value * (1f + prop.power_attach_per * 0.01f);
        m_fIntell = prop.intell_absolute_value * (1f + prop.intell_attach_per * 0.01f);
        m_fAgile = prop.agile_absolute_value * (1f + prop.agile_attach_per * 0.01f);
        Hp_max_absolute_value = (int)prop.hp_max;
        Att_absolute_value = (int)(prop.att_absolute_value * (1f + prop.att_attach_per * 0.01f));
        Def_absolute_value = (int)(prop.def_absolute_value * (1f + prop.def_attach_per * 0.01f));
        ICriticleLevel = (int)prop.crit_level;
        IDodgeLevel = (int)prop.dodge_level;
        ILuckDamageLevel = (int)prop.luck;
        PenetrateRate = (int)prop.pierce;
        m_arrFightAttr[(int)eFightAttr.暴击等级] = prop.crit_level;
        m_arrFightAttr[(int)eFightAttr.额外暴击几率] = prop.crit_prob_extra;
        m_arrFightAttr[(int)eFightAttr.躲闪等级] = prop.dodge_level;
        m_arrFightAttr[(int)eFightAttr.额外躲闪几率] = prop.dodge_prob_extra;
        m_arrFightAttr[(int)eFightAttr.幸运] = prop.luck;
        m_arrFightAttr[(int)eFightAttr.额外幸运伤害] = prop.luck_rate_extra;
        m_arrFightAttr[(int)eFightAttr.穿透] = prop.pierce;
        m_arrFightAttr[(int)eFightAttr.额外穿透比例] = prop.pierce_per_extra;
        Dam_attach_per = (int)prop.atk_damage_per;
        Dam_reduce_per = -(int)prop.def_damage_per;
        m_fLifeStealRate = prop.steal_health_per * 0.01f;
        IFight = (int)prop.fight;
        iMoonlightCollectRate = (int)prop.moon_factor;
        MoonlightInit = (int)prop.moon_init;
        keepWolfmanStateTime = prop.transform_time;
        m_dicCmd_Damage_Per[5] = (int)prop.skill_damage_per_5;
        m_dicCmd_Damage_Per[7] = (int)prop.skill_damage_per_7;
        m_dicCmd_Damage_Per[8] = (int)prop.skill_damage_per_8;
        m_dicCmd_Damage_Per[9] = (int)prop.skill_damage_per_9;
        iTeamId = (uint)prop.camp;
        AngryMax = (int)prop.angry_max;
        SetAngry((int)prop.angry);
        HP = (int)prop.hp;
    }

    /// <summary>
    /// Setting the largest HP sets the HP with it, as for a player who enters a level whole.
    /// </summary>
    public int Hp_max_absolute_value
    {
        get { return MaxHp; }
        set
        {
            MaxHp = value;
            if (HP > MaxHp)
            {
                HP = MaxHp;
            }
        }
    }

    public int Att_absolute_value
    {
        get { return (int)m_arrFightAttr[(int)eFightAttr.攻击基础]; }
        set { m_arrFightAttr[(int)eFightAttr.攻击基础] = value; }
    }

    public int Def_absolute_value
    {
        get { return (int)m_arrFightAttr[(int)eFightAttr.防御基础]; }
        set { m_arrFightAttr[(int)eFightAttr.防御基础] = value; }
    }

    public void SetAngry(int angry)
    {
        Angry = System.Math.Min(angry, AngryMax);
    }

    public int GetPower()
    {
        return (int)m_fPower;
    }

    public int GetIntell()
    {
        return (int)m_fIntell;
    }

    public int GetAgile()
    {
        return (int)m_fAgile;
    }

    public int GetAttack()
    {
        return Att_absolute_value;
    }

    public int GetDefense()
    {
        return Def_absolute_value;
    }

    public int GetMaxHP()
    {
        return MaxHp;
    }

    /// <summary>
    /// In PvP a crit deals more by the player's legion skill: its level's PvP power in percent (the
    /// LegionSkill table); 1 without the skill.
    /// </summary>
    public float PvpFightAddRateByGroupSkill(int defenderLevel)
    {
        LegionSkillData skill;
        if (m_iLegionSkillLv > 0 && DictMgr.GetInstance().m_dicLegionSkill.TryGetValue(m_iLegionSkillLv, out skill))
        {
            return 1f + skill.m_iPvpPower * 0.01f;
        }
        return 1f;
    }

    /// <summary>
    /// The id of the item worn at a part: the bag id for the main player, the item's base id for
    /// others; 0 when nothing is worn there.
    /// </summary>
    public int GetEquThisIdByPart(int part)
    {
        return m_arrEquipId[part];
    }

    public void SetPlayerEquipByPart(int part, int id)
    {
        m_arrEquipId[part] = id;
    }

    public BagItemInfo GetEquItemInfoByPart(int part)
    {
        return BagDataMgr.GetInstance().GetBagItemInfoByID(m_arrEquipId[part]);
    }

    public int[] GetPlayerAllEquipmentID()
    {
        return (int[])m_arrEquipId.Clone();
    }

    /// <summary>
    /// The base ids of the worn items by part: a bag id is looked up in the bag.
    /// </summary>
    public int[] GetPlayerAllEquipmentbaseId()
    {
        int[] baseIds = new int[m_arrEquipId.Length];
        for (int i = 0; i < m_arrEquipId.Length; i++)
        {
            BagItemInfo info = BagDataMgr.GetInstance().GetBagItemInfoByID(m_arrEquipId[i]);
            baseIds[i] = null != info ? info.m_baseId : m_arrEquipId[i];
        }
        return baseIds;
    }

    /// <summary>
    /// How many worn items belong to the same gold set as the given equipment (their first
    /// combination ids match).
    /// </summary>
    public int GetGoldEquipmentCount(EquipmentData equipData)
    {
        int count = 0;
        int[] baseIds = GetPlayerAllEquipmentbaseId();
        for (int i = 0; i < baseIds.Length; i++)
        {
            EquipmentData worn;
            if (baseIds[i] != 0 && GlobalDataMgr.instance.EquipmentDic.TryGetValue(baseIds[i], out worn)
                && null != worn.m_arrayCombinationID && worn.m_arrayCombinationID[0] == equipData.m_arrayCombinationID[0])
            {
                count++;
            }
        }
        return count;
    }

    public int GetWerewolfEquipmentIDByPos(ProtoCmd.WerwolfEquipPosition pos)
    {
        return m_arrWerewolfEquipId[(int)pos];
    }

    public void SetWerewolfEquipByPart(int pos, int id)
    {
        m_arrWerewolfEquipId[pos] = id;
    }

    public BagItemInfo GetWerewolfEquipItemInfoByPos(ProtoCmd.WerwolfEquipPosition pos)
    {
        return BagDataMgr.GetInstance().GetBagItemInfoByID(m_arrWerewolfEquipId[(int)pos]);
    }

    public int[] GetAllWerewolfEquipmetID()
    {
        return (int[])m_arrWerewolfEquipId.Clone();
    }
}
