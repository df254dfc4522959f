/*
 * Effect that fires its hit once it comes within activeRange of its Target. The hit is either area
 * damage or damage to targetView alone, and single-target damage is skipped when the owner may not
 * hurt that view.
 */
using UnityEngine;

/// <summary>
/// 与远离接近方向有关的技能效果
/// </summary>
public class DoDamageWhenCloseToTarget : UniFightEffect 
{
	public override void Update()
	{
		// 检测是否接近特定目标
		if(null!=Target)
		{
			float distanceFromTarget = Vector3.Distance(Target.position,selfTransform.position);
			// While the target is in range, Active runs in place of the base update. It runs again
			// on every frame that the target stays in range.
			if(distanceFromTarget<=effectSet.activeRange)
			{
				Active();
				return;
			}
		}
		base.Update();
	}
	
	private void Active()
	{
		// 生成特殊效果
		SpawnSpecialHitEffect();
		// 执行接近敌人的事件
		OnMeetEnemy();
		
		if(effectSet.isAreaHurt)
		{
			DoAreaDamage();
		}
		else
		{
			if(null != targetView)
			{
				// 判断能否受伤
				if(!GlobalDataMgr.CanHurtTarget(ownerProp,targetView))
				{
					return;
				}
				// 调用伤害计算
				if(DamageCalculator.GetInstance().CalculateDamage(ownerProp,
					targetView, skillId, attackIndex++, 1))
				{
					ownerProp.SelfAnimator.SetBool(GlobalDataMgr.hashBoolHitEnemy,true);
					ownerProp.Controller.m_viewLastHitTarget = targetView;
				}
			}
		}
	}
}
