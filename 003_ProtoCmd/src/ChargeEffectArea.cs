/*
 * Damage zone carried along by a charge skill effect. Each hurtable entity whose solid collider
 * enters the zone is damaged once and recorded in affectRgb. While an entity is recorded,
 * FixedUpdate sets its velocity along the zone's forward direction at the effect's fly speed. When
 * the entity leaves the zone, or the zone is disabled, it is dropped from the list and its
 * UnderControl is set back to true.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 冲锋类技能的伤害区域
/// </summary>
public class ChargeEffectArea : MonoBehaviour 
{
	private UniFightEffect effect;
	
	private UniFightEffect OwnerEffect
	{
		get
		{
			if(null==effect)
			{
				effect = GetComponent<UniFightEffect>();
			}
			return effect;
		}
	}
	
	/// <summary>
	/// 受影响的角色
	/// </summary>
	private List<EntityViewProp> affectRgb = new List<EntityViewProp>();
	
	private Rigidbody selfRigidbody;
	private Transform selfTransform;
	
	/// <summary>
	/// Caches components. Unity sleeps a rigidbody that moves slower than its sleep velocity, and
	/// no speed is below -1, so this body never sleeps and keeps reporting trigger contacts.
	/// </summary>
	void Awake()
	{
		selfRigidbody = rigidbody;
		selfTransform = transform;
		
		// 设置禁止休眠
		selfRigidbody.sleepVelocity = -1;
	}
	
	void OnEnable()
	{
		
	}
	
	void OnDisable()
	{
		// 结束时去除控制效果
		foreach(EntityViewProp view in affectRgb)
		{
			view.UnderControl = true;
		}
		affectRgb.Clear();
		
	}
	
	public void FixedUpdate()
	{
		// 每帧给有效的角色增加一个向前的速度
		foreach(EntityViewProp view in affectRgb)
		{
			view.movePart.SelfVelocity = selfTransform.forward * effect.effectSet.FlySpeed;
		}
	}
	
	void OnTriggerEnter(Collider other)
	{
		if(other.isTrigger)
			return;
			
		EntityViewProp victimView = other.GetComponent<EntityViewProp>();
		if(null != victimView)
		{
			if(GlobalDataMgr.CanHurtTarget(OwnerEffect.ownerProp,victimView))
			{
				EnemyEnterDamageArea(victimView);
			}
		}
	}
	
#region 修改
	void OnTriggerExit(Collider other)
	{
		if(other.isTrigger)
			return;
			
		EntityViewProp victimView = other.GetComponent<EntityViewProp>();
		if(null != victimView)
		{
			if(victimView.ThisUID != OwnerEffect.ownerProp.ThisUID)
			{
				RemoveTarget(victimView);
			}
		}
	}
	
	/// <summary>
	/// A target already in the list returns before any damage, so each entry is damaged once. The
	/// count passed to the calculator is the list size after adding, so the third distinct target
	/// gets 3. The owner's AttackIndex is incremented before it is passed.
	/// </summary>
	public void EnemyEnterDamageArea(EntityViewProp targetView)
	{
		lock(this)
		{
			// 已经受影响
			foreach(EntityViewProp view in affectRgb)
			{		
				if(view == targetView)
				{
					return;
				}
			}
			
			affectRgb.Add(targetView);
		}
		
		// 调用伤害计算
		DamageCalculator.GetInstance().CalculateDamage(OwnerEffect.ownerProp,
			targetView, OwnerEffect.skillId, ++OwnerEffect.ownerProp.Controller.AttackIndex, affectRgb.Count);
		
		OwnerEffect.ownerProp.SelfAnimator.SetBool(GlobalDataMgr.hashBoolHitEnemy,true);
		OwnerEffect.ownerProp.Controller.m_viewLastHitTarget = targetView;
		
		// 取消控制
		targetView.UnderControl = false;
	}
	
#endregion
	
	public void RemoveTarget(EntityViewProp targetView)
	{
		lock(this)
		{
			affectRgb.Remove(targetView);
			// 重新设置可控制
			targetView.UnderControl = true;
		}
	}
}
