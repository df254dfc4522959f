/*
 * Area damage effect with two modes. It deals either one hit at spawn, delayed by hurtDelayTime
 * when that is positive, or repeated hits every hurtRate seconds. Repeated hits run from
 * hurtDelayTime to hurtDelayTime + hurtLastTime after spawn, so a delay of 1 and a duration of 3
 * tick from 1 s to just under 4 s.
 */
using UnityEngine;

/// <summary>
/// 完整伤害
/// </summary>
public class DoIntegralDamage : UniFightEffect 
{
	protected float lastIntegralHurtTime;
	
	public override void Update()
	{
		// 是否持续发生
		if(effectSet.isPeriodicityHurt)
		{
			if(Time.time - spawnTime>=effectSet.hurtDelayTime)
			{
				if(	Time.time - spawnTime<effectSet.hurtLastTime+effectSet.hurtDelayTime)
				{
					// 是否抵达受伤时间
					if(Time.time-lastIntegralHurtTime >= effectSet.hurtRate)
					{
						DoAreaDamage();
						lastIntegralHurtTime = Time.time;
					}
				}
			}
		}
		base.Update();
	}
	
	public override void SpawnedSet()
	{
		base.SpawnedSet();
		if(!effectSet.isPeriodicityHurt)
		{
			if(effectSet.hurtDelayTime>0)
			{
				Invoke("DoAreaDamage",effectSet.hurtDelayTime);
			}
			else
			{
				DoAreaDamage();
			}
		}
		else
		{
			lastIntegralHurtTime = 0f;
		}
	}
}
