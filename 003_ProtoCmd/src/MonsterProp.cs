/// <summary>
/// Combat values of a monster, filled from the server's MapMonster when it enters the scene and from
/// its row of the Monster table (monsterData).
/// </summary>
public class MonsterProp : BaseEntityProp
{
    /// <summary>
    /// Holds a monster's combat state. Init copies the server's MapMonster npc data first, then
    /// adds the values its Monster table row gives. IsBoss and IsElite test m_nType, which only
    /// that row sets, so a monster with no row keeps the earlier m_nType (0 on a new object).
    /// </summary>
    public MonsterData monsterData;
    public int modelID;
    public uint m_monsterWUID;
    public float InitRotY;
    public float delay;
    public int indexOfWave;
    public int m_Triggertype;
    public int m_EventId;
    public uint organizeId;
    public bool isInner;
    public bool isLeader;
    public int m_nType;
    public int m_nAiType;
    public float maxMoveSpeed;

    /// <summary>
    /// HP held by one bar of the boss HP display.
    /// </summary>
    public int m_iSingleSlideCount;

    public bool m_blHasGhost;
    public int m_nGhostLevel;
    public int m_iGhostProbility;
    public int m_nQteHealthRate;
    public float m_fQtePower;

    public void Init(ProtoCmd.MapMonster monster)
    {
        ProtoCmd.MapNpc npc = monster.npcdata;
        uid = npc.Base.id;
        modelID = (int)npc.npc_id;
        level = (int)npc.level;
        IFight = (int)npc.fight;
        MaxHp = (int)npc.max_hp;
        // HP starts equal to max_hp because the server data has no separate current HP.
        HP = (int)npc.max_hp;
        InitNodeX = npc.Base.pos_x;
        InitNodeY = npc.Base.pos_y;
        InitRotY = npc.rot_y;
        delay = npc.delay;
        indexOfWave = (int)npc.wave_id;
        m_Triggertype = (int)npc.trigger_type;
        m_EventId = (int)npc.event_id;
        // When organize is null, organizeId, isInner and isLeader keep the values they had before.
        if (null != npc.organize)
        {
            organizeId = npc.organize.id;
            isInner = npc.organize.is_inner;
            isLeader = npc.organize.is_leader;
        }
        m_arrFightAttr[(int)eFightAttr.攻击基础] = npc.att;
        m_arrFightAttr[(int)eFightAttr.防御基础] = npc.def;
        m_arrFightAttr[(int)eFightAttr.额外暴击几率] = npc.crit_prob;
        m_arrFightAttr[(int)eFightAttr.额外躲闪几率] = npc.dodge_prob;
        m_arrFightAttr[(int)eFightAttr.额外幸运伤害] = npc.luck_rate;
        m_arrFightAttr[(int)eFightAttr.额外穿透比例] = npc.pierce_per;
        // TryGetValue leaves monsterData null when modelID has no row, and then the block below is
        // skipped.
        DictMgr.GetInstance().mMonsterDic.TryGetValue(modelID, out monsterData);
        if (null != monsterData)
        {
            m_nType = monsterData.m_nType;
            m_nAiType = monsterData.m_iAIType;
            attType = monsterData.i_AttType;
            maxMoveSpeed = monsterData.m_iMoveSpeed;
            // Max(1, …) keeps a slider count of 0 from dividing by zero. Integer division drops
            // the remainder: MaxHp 10000 with 3 bars gives 3333 per bar.
            m_iSingleSlideCount = MaxHp / System.Math.Max(1, monsterData.m_iHpSliderCount);
        }
    }

    public bool IsBoss()
    {
        return m_nType == (int)enum_monstertype.boss;
    }

    public bool IsElite()
    {
        return m_nType == (int)enum_monstertype.elite;
    }
}
