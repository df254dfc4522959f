using UnityEngine;

/// <summary>
/// Combat values of one scene entity: HP, anger, moonlight, level, team and the stats the damage
/// formula reads through GetBaseAttr. Players (FightProp), monsters (MonsterProp) and mercenaries
/// (MercenaryProp) fill them from the server's data; the view that shows the entity is ViewProp.
/// Changes of HP and anger are handed on to the view: its anger delegates, its blood bar and, for
/// players, the battle HUD.
/// </summary>
public class BaseEntityProp
{
    /// <summary>
    /// The stats the damage formula asks for.
    /// </summary>
    public enum eFightAttr
    {
        攻击基础,
        防御基础,
        暴击等级,
        额外暴击几率,
        躲闪等级,
        额外躲闪几率,
        幸运,
        额外幸运伤害,
        穿透,
        额外穿透比例,
    }

    public uint uid;
    public string name = string.Empty;
    public int level;
    public uint iTeamId;
    public int attType;
    public int IFight;
    public float InitNodeX;
    public float InitNodeY;
    public EntityViewProp ViewProp;

    /// <summary>
    /// Share of dealt damage healed back, e.g. 0.05 heals 50 of a 1000 hit.
    /// </summary>
    public float m_fLifeStealRate;
    public int iMoonlightCollectRate;
    public int Att_attach_per;
    public int Dam_attach_per;
    public int Dam_reduce_per;

    protected float[] m_arrFightAttr = new float[System.Enum.GetValues(typeof(eFightAttr)).Length];

    private int m_iHp;
    private int m_iMaxHp;
    private int m_iAngry;
    private int m_iAngryMax;
    private int m_iMoonlight;
    private int m_iMoonlightInit;
    private int m_iMoonlightMax;

    public int HP
    {
        get { return m_iHp; }
        set
        {
            m_iHp = value;
            ShowHp();
        }
    }

    public int MaxHp
    {
        get { return m_iMaxHp; }
        set { m_iMaxHp = value; }
    }

    public int Angry
    {
        get { return m_iAngry; }
        set
        {
            bool wasFull = IsAngryFull();
            m_iAngry = value;
            ShowAngry(wasFull);
        }
    }

    public int AngryMax
    {
        get { return m_iAngryMax; }
        set { m_iAngryMax = value; }
    }

    public int Moonlight
    {
        get { return m_iMoonlight; }
        set { m_iMoonlight = value; }
    }

    /// <summary>
    /// The moonlight an entity starts a level with; also the amount the full bar holds.
    /// </summary>
    public int MoonlightInit
    {
        get { return m_iMoonlightInit; }
        set
        {
            m_iMoonlightInit = value;
            m_iMoonlightMax = value;
        }
    }

    public float GetBaseAttr(eFightAttr attr)
    {
        return m_arrFightAttr[(int)attr];
    }

    public virtual int GetCarrer()
    {
        return (int)RoleClass.ROLE_NONE;
    }

    public int GetLevel()
    {
        return level;
    }

    public bool IsDead()
    {
        return m_iHp <= 0;
    }

    public float GetHpRate()
    {
        return (float)m_iHp / (float)m_iMaxHp;
    }

    /// <summary>
    /// Lowers HP by the damage, not below 0. An invincible entity takes none.
    /// </summary>
    public void ApplyDamage(long damage)
    {
        if (null != ViewProp && ViewProp.IsInvicible)
        {
            return;
        }
        ForceApplyDamage(damage);
    }

    /// <summary>
    /// Lowers HP by the damage, not below 0, whatever protects the entity.
    /// </summary>
    public void ForceApplyDamage(long damage)
    {
        HP = (int)System.Math.Max(0L, m_iHp - damage);
    }

    /// <summary>
    /// Raises HP by the amount, not above MaxHp. A dead entity is not healed.
    /// </summary>
    public void RecoverHp(long value)
    {
        if (IsDead())
        {
            return;
        }
        HP = (int)System.Math.Min(m_iMaxHp, m_iHp + value);
    }

    public void Respawn()
    {
        HP = m_iMaxHp;
    }

    /// <summary>
    /// The entity leaves the scene: it counts as dead for everyone still looking at it.
    /// </summary>
    public void SetDisappear()
    {
        m_iHp = 0;
    }

    public void RecoverAngry(int value)
    {
        Angry = Mathf.Clamp(m_iAngry + value, 0, m_iAngryMax);
    }

    public void EmptyAngry()
    {
        Angry = 0;
    }

    public bool IsAngryFull()
    {
        return m_iAngryMax > 0 && m_iAngry >= m_iAngryMax;
    }

    public float GetAngryRate()
    {
        return m_iAngryMax > 0 ? (float)m_iAngry / (float)m_iAngryMax : 0f;
    }

    public void RecoverMoonlight(int value)
    {
        m_iMoonlight = Mathf.Clamp(m_iMoonlight + value, 0, m_iMoonlightMax);
    }

    public void EmptyMoonlight()
    {
        m_iMoonlight = 0;
    }

    public bool IsMoonlightFull()
    {
        return m_iMoonlightMax > 0 && m_iMoonlight >= m_iMoonlightMax;
    }

    /// <summary>
    /// The self player's HP goes to the battle HUD, another player's to the HUD's enemy bar, and
    /// any other entity's to the blood bar over its head.
    /// </summary>
    private void ShowHp()
    {
        if (null == ViewProp)
        {
            return;
        }
        if (GlobalDataMgr.IsSelfPlayer(ViewProp))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Main, EnWndMsgID.WM_SETSELFHP, this);
        }
        else if (ViewProp.livingType == LivingType.Actor)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Main, EnWndMsgID.WM_SETOTHERHP, ViewProp);
        }
        else if (null != ViewProp.BloodText && m_iMaxHp > 0)
        {
            ViewProp.BloodText.UpdateBloodProgress((float)m_iHp / (float)m_iMaxHp, 0);
        }
    }

    private void ShowAngry(bool wasFull)
    {
        if (null == ViewProp)
        {
            return;
        }
        if (null != ViewProp.angryChangeDelegate)
        {
            ViewProp.angryChangeDelegate(ViewProp);
        }
        if (!wasFull && IsAngryFull() && null != ViewProp.angryFullDelegate)
        {
            ViewProp.angryFullDelegate(ViewProp);
        }
        if (GlobalDataMgr.IsSelfPlayer(ViewProp))
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Main, EnWndMsgID.WM_SETSELFANGRY, this);
        }
        else if (ViewProp.livingType == LivingType.Actor)
        {
            UIManager.GetInstance().SendMsgToWndUI(EnWndID.eUnderground_Main, EnWndMsgID.WM_SETOTHERANGRY, ViewProp);
        }
    }
}
