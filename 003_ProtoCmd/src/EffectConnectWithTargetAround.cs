/*
 * Draws a beam from an effect to each hurtable enemy inside a sphere trigger of radius m_fRange.
 * Each entering enemy gets a ConnectTarget that holds the enemy and a beam spawned from the
 * owner's effect pool. The beam is despawned when the enemy leaves, when it dies, or when the area
 * is disabled. ConnectWithTarget builds each beam by pointing an EffectConnectWithTarget at the
 * enemy's named hit point.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Pairs an enemy object and its view with the beam spawned for it.
/// </summary>
public class ConnectTarget
{
	public GameObject target;
	public EntityViewProp targetView;
	public GameObject effect;
}

public class EffectConnectWithTargetAround : TriggerAreaBase {
	public UniFightEffectSet m_effectConnect;
	
	public float m_fRange;
	
	public EntityViewProp m_viewOwner;
	
	List<ConnectTarget> targetList = new List<ConnectTarget>();
	
	SpawnPool battleEffectPool;
	
	// Use this for initialization
	void Start () 
	{
		((SphereCollider)collider).radius = m_fRange;
		// The owner comes from the UniFightEffect on the same object, so Start needs that
		// component present. The owner's controller supplies the pool used for every spawn and
		// despawn here.
		m_viewOwner = GetComponent<UniFightEffect>().ownerProp;
		
		battleEffectPool = m_viewOwner.Controller.GetEffectPool();
	}
	
	public override void Update () 
	{
		
		base.Update();
		
		int index = 0;
		
		// The index advances only when nothing is removed, because a removal shifts the next entry
		// into the current slot.
		while(index < targetList.Count)
		{
			// 目标死亡
			if(targetList[index].targetView.attProp.IsDead())
			{
				// 移除效果
				battleEffectPool.Despawn(targetList[index].effect.transform);
				
				targetList.Remove(targetList[index]);
			}
			else
			{
				++index;
			}
		}
	}
	
	public override void OnTriggerEnter(Collider other)
	{
		if(other.isTrigger || m_lsColliderInArea.Contains(other))
			return;
		
		base.OnTriggerEnter(other);
		
		// Layer test: an object on layer 9 maps to bit 512, and the owner's enemy mask must have
		// that bit set.
		if(((1 << other.gameObject.layer) & (int)m_viewOwner.EnemyMask) != 0)
		{
			// 获得EntityViewProp
			EntityViewProp enemyView = other.GetComponent<EntityViewProp>();
			
			if(null == enemyView)
			{
				return;
			}
			
			if(GlobalDataMgr.CanHurtTarget(m_viewOwner,enemyView))
			{
				ConnectTarget connect = new ConnectTarget();
				connect.targetView = enemyView;
				connect.target = other.gameObject;
				connect.effect = ConnectWithTarget(connect.target);
				targetList.Add(connect);
			}
		}
	}
	
	public override void OnTriggerExit(Collider other)
	{
		if(other.isTrigger)
			return;
		
		base.OnTriggerExit(other);
		
		// 是否移除连接
		if(((1 << other.gameObject.layer) & (int)m_viewOwner.EnemyMask) != 0)
		{
			// Only the first entry for the leaving object has its beam despawned and is removed.
			for(int i=0;i<targetList.Count;i++)
			{
				if(targetList[i].target == other.gameObject)
				{
					battleEffectPool.Despawn(targetList[i].effect.transform);
					targetList.Remove(targetList[i]);
					return;
				}
			}
		}
	}
	
	/// <summary>
	/// The beam spawns at this object's position and rotation and is parented to this object's
	/// parent. Prefabs without an EffectConnectWithTarget are given one.
	/// </summary>
	protected GameObject ConnectWithTarget(GameObject target)
	{	
		// 寻找目标受击点
		Transform hitPoint = Common.FindTransformInChild(target.transform, m_effectConnect._TargetName);

		// 创建关联效果
		GameObject effectGen = battleEffectPool.Spawn(m_effectConnect.EffectPrefab,transform.position,transform.rotation);
		EffectConnectWithTarget connect = effectGen.GetComponent<EffectConnectWithTarget>();
		if(null == connect)
		{
			connect = effectGen.AddComponent<EffectConnectWithTarget>();
		}
		connect.target = hitPoint;
		
		// 设置父节点
		effectGen.transform.parent = transform.parent;
		
		return effectGen;
	}
	
	public override void OnDisable()
	{
		base.OnDisable();
		
		foreach(var target in targetList)
		{
			battleEffectPool.Despawn(target.effect.transform);
		}
		
		targetList.Clear();
	}
}
