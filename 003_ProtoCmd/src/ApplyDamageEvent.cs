/*
 * Immutable record of one damage hit. The constructor stores the skill id, a source type byte, the
 * source and context objects, the damage amount and the hit point and direction. The getters
 * return these values unchanged, and nothing can be set after construction.
 */
using UnityEngine;

public class ApplyDamageEvent : IEvent
{
	private int									skillId;
	
	private byte								m_enSourceTypeID;
	
	private object								m_objSource;
	
	private object								m_objContext;
	
	private int									m_iDamageValue;

    /// <summary>
    /// 受击点坐标和受击方向
    /// </summary>
    private HurtInfo m_hurtInfo;

	public ApplyDamageEvent(int nID, byte enSrcTypeID, object objSrc, object objContext, int value, HurtInfo info)
	{
		skillId			= nID;
		m_enSourceTypeID	= enSrcTypeID;
		m_objSource		= objSrc;
		m_objContext		= objContext;
		m_iDamageValue		= value;
        m_hurtInfo          = info;
	}
	
	public int GetID()
	{
		return skillId;
	}
	
	public int GetSrcTypeID()
	{
		// The stored byte is widened to int when returned.
		return m_enSourceTypeID;
	}
	
	public object GetSrcObject()
	{
		return m_objSource;
	}
	
	public object GetContext()
	{
		return m_objContext;	
	}
	
	public int GetDamageValue()
	{
		return m_iDamageValue;
	}

    public HurtInfo GetHurtInfo()
    {
        return m_hurtInfo;
    }
}
