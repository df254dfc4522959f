/*
 * Damages each entry of targetList on its own timer. The window opens hurtDelayTime after spawn
 * and lasts hurtLastTime, or stays open while hurtLastTime is at or below float.Epsilon.
 */
using UnityEngine;

/// <summary>
/// 非完整伤害
/// </summary>
public class DoUnintegralDamage : UniFightEffect 
{
	public override void Update()
	{
		liveTime = Time.time - spawnTime;
		if(liveTime >= effectSet.hurtDelayTime)
		{
			if(	effectSet.hurtLastTime <= float.Epsilon ||
				liveTime < effectSet.hurtLastTime+effectSet.hurtDelayTime)
			{
				if(targetList.Count>0)
				{
					lock(this)
					{
						for(int i=0;i<targetList.Count;i++)
						{
							// 角色已经死亡
							if(null == targetList[i].targetView || targetList[i].targetView.Controller.isRealyDead)
							{
								continue;
							}
							
							// 判断角色是否已经超过伤害时间
							if(!effectSet.isPeriodicityHurt && targetList[i].lastHurtTime>=spawnTime)
							{
								continue;
							}
							// 判断伤害频率
							if(targetList[i].lastHurtTime+effectSet.hurtRate <= Time.time)
							{
								targetList[i].SetLastHurtTime(Time.time);
								
								// 调用伤害计算
								if(DamageCalculator.GetInstance().CalculateDamage(ownerProp,
									targetList[i].targetView, skillId, targetList[i].hurtIndex++, i+1))
								{
									ownerProp.SelfAnimator.SetBool(GlobalDataMgr.hashBoolHitEnemy,true);
									ownerProp.Controller.m_viewLastHitTarget = targetList[i].targetView;
								}
							}
						}
					}
				}
			}
		}
		base.Update();
	}
	
	public override void SpawnedSet()
	{
		base.SpawnedSet();
		// Each spawn starts with an empty target list.
		targetList.Clear();
	}
	
	public override void OnDespawned()
	{
		base.OnDespawned();
	}
	
	public override bool EnemyEnterDamageArea(EntityViewProp view)
	{
		if(!base.EnemyEnterDamageArea(view))
		{
			return false;
		}
		return true;
	}
}
