/// <summary>
/// Combat values of a player's mercenary, filled from the server's MapMercenaryData when it enters the
/// scene and from its row of the mercenary table (MercenaryData).
/// </summary>
public class MercenaryProp : BaseEntityProp
{
    public MercenaryCsvData MercenaryData;
    public int modelID;
    public float InitRotY;
    public float delay;
    public int indexOfWave;
    public int m_Triggertype;
    public uint organizeId;
    public bool isInner;
    public bool isLeader;
    public int m_nType;
    public int m_nAiType;

    public void Init(ProtoCmd.MapMercenaryData mercenary)
    {
        uid = mercenary.Base.id;
        modelID = (int)mercenary.id;
        level = (int)mercenary.level;
        IFight = (int)mercenary.fight;
        MaxHp = (int)mercenary.max_hp;
        HP = (int)mercenary.max_hp;
        InitNodeX = mercenary.Base.pos_x;
        InitNodeY = mercenary.Base.pos_y;
        m_arrFightAttr[(int)eFightAttr.攻击基础] = mercenary.att;
        m_arrFightAttr[(int)eFightAttr.防御基础] = mercenary.def;
        m_arrFightAttr[(int)eFightAttr.幸运] = mercenary.luck;
        m_arrFightAttr[(int)eFightAttr.穿透] = mercenary.pierce;
        DictMgr.GetInstance().m_dicMercenaryData.TryGetValue(mercenary.id, out MercenaryData);
        if (null != MercenaryData)
        {
            m_nType = MercenaryData.m_iType;
            m_nAiType = MercenaryData.m_iAIType;
            attType = MercenaryData.i_AttType;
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

    /// <summary>
    /// Shows the mercenary's HP on the blood bar over its head.
    /// </summary>
    public void UpdateHpProgress()
    {
        if (null != ViewProp && null != ViewProp.BloodText && MaxHp > 0)
        {
            ViewProp.BloodText.UpdateBloodProgress((float)HP / (float)MaxHp, 0);
        }
    }
}
