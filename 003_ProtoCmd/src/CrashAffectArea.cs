/*
 * Rush-attack hit area built on TriggerAreaBase. Each damageable target that enters while lying
 * roughly ahead of the owner is hit once, taken out of its own control and recorded in the owner's
 * rush list. When it leaves, it is freed again.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 冲刺攻击区
/// </summary>
public class CrashAffectArea : TriggerAreaBase
{
	/// <summary>
	/// 控制这个冲刺碰撞区的人
	/// </summary>
	public BaseCharacterController ownerFirer;
	/// <summary>
	/// 多大的方向可以触发技能攻击
	/// </summary>
	public float affectDirection;
	
	public override void Update ()
	{
		// Without an owner even the base bookkeeping is skipped, so Init and the disabled-collider
		// cleanup never run.
		if ( null == ownerFirer )
		{
			return;
		}
		base.Update();
	}
	
	public override void OnTriggerEnter(Collider other)
	{
		if(other.isTrigger)
			return;
		
		base.OnTriggerEnter(other);
		EntityViewProp evp = other.GetComponent<EntityViewProp>();
		
		if( null != evp )
		{
			if( !GlobalDataMgr.CanHurtTarget(ownerFirer.viewProp, evp)) 
				return;
			
			if( !ownerFirer.rushAffectController.Contains( evp.Controller ) )
			{
				Vector3 tf = evp.selfTransform.position - ownerFirer.selfTransform.position;
				tf = tf.normalized;
				float tmpDot = Vector3.Dot(tf,ownerFirer.selfTransform.forward);
				// affectDirection is a cosine threshold on two unit vectors. A value of 0 accepts
				// anything in front of the owner, and 0.5 accepts targets within about 60 degrees
				// of forward.
				if( tmpDot > affectDirection )
				{
					evp.UnderControl = false;
					ownerFirer.rushAffectController.Add(evp.Controller);
					ownerFirer.AttackIndex ++;
					// The list count passed here already includes this target.
					DamageCalculator.GetInstance().CalculateDamage(ownerFirer.viewProp,evp,ownerFirer.currSkillId,ownerFirer.AttackIndex,ownerFirer.rushAffectController.Count);
				}
			}
		}
	}
	
	public override void OnTriggerExit(Collider other)
	{
		if(other.isTrigger)
			return;
		
		base.OnTriggerExit(other);
		EntityViewProp evp = other.GetComponent<EntityViewProp>();
		if( null != evp )
		{
			if( ownerFirer.rushAffectController.Contains( evp.Controller ) )
			{
				ownerFirer.rushAffectController.Remove( evp.Controller );
				evp.UnderControl = true;
			}
		}
	}
}
