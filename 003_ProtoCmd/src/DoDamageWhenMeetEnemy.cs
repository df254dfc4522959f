/*
 * Each frame, once it has an owner, the effect probes a sphere for colliders on the owner's enemy
 * mask. The first valid enemy that has not been hit decides the outcome. A single-target effect
 * damages just that enemy. An area effect then damages every valid, unhit enemy within
 * hurtDistance. Damaged objects are added to listObjHitted so that the filters skip them on later
 * frames.
 */
using UnityEngine;

/// <summary>
/// 特效(弹道,其他)是否接触到敌人
/// </summary>
public class DoDamageWhenMeetEnemy : UniFightEffect
{
	public override void Update()
	{
		base.Update();
		
		if(null==ownerProp)
		{
			return;
		}
		
		CheckDamage();
	}
	
	private void CheckDamage()
	{
		StartDamage();
		Activated = true;
		
		Vector3 pos = selfTransform.position;
		// The radius scales with the effect: activeRange 1 at an x scale of 2 probes a radius of
		// 2, on the same scale as the area radius below.
		float range = effectSet.activeRange*transform.localScale.x;
		Collider[] result = Physics.OverlapSphere(pos,range
			,(int)ownerProp.EnemyMask);
		bool hitedSomeone = false;
		EntityViewProp viewProp= null;
		foreach(var col in result)
		{
			// 排除自身
			if( !col || col.isTrigger || col.gameObject == OwnerTransform.gameObject
				|| col.gameObject.tag == gameObject.tag
			)
			{
				continue;
			}
			viewProp = col.GetComponent<EntityViewProp>();
			if(null == viewProp)
			{
				continue;
			}
			
			// 判断能否受伤
			if(!GlobalDataMgr.CanHurtTarget(ownerProp,viewProp))
			{
				continue;
			}
			
			// 判断是否在已经攻击过的角色列表中
			if(listObjHitted.Contains(col.gameObject))
			{
				continue;
			}
			
			hitedSomeone = true;
			
			// 不是范围伤害
			if(!effectSet.isAreaHurt)
			{
				// 调用伤害计算
				DamageCalculator.GetInstance().CalculateDamage(ownerProp,
					viewProp, skillId, attackIndex, 1);
				
				listObjHitted.Add(viewProp.selfGameObject);
			}
			// The first loop stops at the first valid enemy in both modes. For an area effect,
			// that enemy only opens the second probe and takes no damage in this loop.
			break;
		}
		
		// 是范围伤害技能
		if(hitedSomeone && effectSet.isAreaHurt)
		{
			// 范围伤害
			float range2 = effectSet.hurtDistance*transform.localScale.x;
			
			result = Physics.OverlapSphere(pos,range2
				,(int)ownerProp.EnemyMask);
			
			hitedSomeone = false;
			foreach(var col in result)
			{
				// 排除自身
				if( !col || col.isTrigger || col.gameObject == OwnerTransform.gameObject
					|| col.gameObject.tag == gameObject.tag
				)
				{
					continue;
				}
				viewProp = col.GetComponent<EntityViewProp>();
				if(null == viewProp)
				{
					continue;
				}
						
				// 判断能否受伤
				if(!GlobalDataMgr.CanHurtTarget(ownerProp,viewProp))
				{
					continue;
				}
				// 判断是否在已经攻击过的角色列表中
				if(listObjHitted.Contains(viewProp.selfGameObject))
				{
					continue;
				}
				listObjHitted.Add(viewProp.selfGameObject);
						
				// 调用伤害计算
				if(null!=viewProp && DamageCalculator.GetInstance().CalculateDamage(ownerProp,
					viewProp, skillId, attackIndex, 1))
				{
					hitedSomeone = true;
					
					ownerProp.Controller.m_viewLastHitTarget = viewProp;
				}
				
				// Every candidate that passes the filters uses up an attack index, whether or not
				// the calculator reports damage.
				++attackIndex;
			}	
		}
		ownerProp.SelfAnimator.SetBool(GlobalDataMgr.hashBoolHitEnemy,hitedSomeone);

		
		if(hitedSomeone)
		{
			// 遭遇敌人处理
			OnMeetEnemy();
		}
	}
}
