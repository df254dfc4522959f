/*
 * Fixed event data asking a listener to watch a target transform. It bundles an id, a source type
 * byte, source and context objects, the target and a check distance. All are set in the
 * constructor and read back through getters.
 */
using UnityEngine;

public class KeepWatchOnTargetEvent : IEvent 
{
	private int										m_nID;
	
	private byte									m_enSourceTypeID;
	
	private object									m_objSource;
	
	private object									m_objContext;
	
	private Transform 								m_transTarget;
	
	private float 									m_fCheckDistance;
	
	public KeepWatchOnTargetEvent(int nID, byte enSrcTypeID, object objSrc, object objContext, Transform target, float dis)
	{
		m_nID					= nID;
		m_enSourceTypeID		= enSrcTypeID;
		m_objSource				= objSrc;
		m_objContext			= objContext;
		m_fCheckDistance		= dis;
		m_transTarget			= target;
	}
	
	public int GetID()
	{
		return m_nID;
	}
	
	public int GetSrcTypeID()
	{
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
	
	public Transform GetTarget()
	{
		return m_transTarget;
	}
	
	public float GetCheckDistance()
	{
		return m_fCheckDistance;
	}
}
