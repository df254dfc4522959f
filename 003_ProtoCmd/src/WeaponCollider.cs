/*
 * Detects melee hits along a weapon swing. StartDamageCheck arms it for a skill, and each
 * CheckDamage call sphere-tests every check point and sends new targets to DamageCalculator.
 * EndDamageCheck disarms it. Any hit slows the animator for a short hit stop, which FixedUpdate
 * ends after waitTime. Debug cubes can mark each check point, blue when a target is in reach and
 * red when damage was dealt.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class WeaponCollider : MonoBehaviour
{
	private int currSkillId;

	/// <summary>
	/// UIDs seen in the previous and current check. A target still in reach on consecutive checks
	/// is damaged only on the first, and can be hit again after a check where it was out of reach.
	/// </summary>
	private List<uint> lastCheckEnemyList = new List<uint>();

	private List<uint> currCheckEnemyList = new List<uint>();

	private uint m_iUID;

	public List<Transform> checkPointList = new List<Transform>();

	public float checkRadius = 0.2f;

	public bool showCubeTrail = true;

	public LayerMask canHitLayer;

	private bool checkDamage;

	private EntityViewProp viewProp;

	private List<GameObject> cubeList = new List<GameObject>();

	private Vector3 direction;

	public float waitTime = 0.1f;

	public float slowSpeed = 0.5f;

	private bool waitFor;

	private float startWaitTime;

	private bool hitSomebody;

	private void Start()
	{
	}

	public void SetWeaponCollider(EntityViewProp view)
	{
		this.viewProp = view;
		// Must be called before the other methods, which all read viewProp.
		this.m_iUID = this.viewProp.ThisUID;
	}

	public void StartDamageCheck(int skillId)
	{
		this.currSkillId = skillId;
		this.checkDamage = true;
		this.lastCheckEnemyList.Clear();
		this.ClearCube();
	}

	public void EndDamageCheck()
	{
		this.checkDamage = false;
		this.viewProp.SelfAnimator.speed = 1f;
	}

	private void FixedUpdate()
	{
		if (this.waitFor)
		{
			if (Time.time - this.startWaitTime >= this.waitTime)
			{
				this.viewProp.SelfAnimator.speed = 1f;
				this.waitFor = false;
			}
		}
	}

	public void CheckDamage(int attackIndex)
	{
		if (this.checkDamage)
		{
			this.hitSomebody = false;
			foreach (Transform tf in this.checkPointList)
			{
				GameObject go = null;
				if (this.showCubeTrail)
				{
					go = GameObject.CreatePrimitive(PrimitiveType.Cube);
					go.transform.position = tf.position;
					go.transform.localScale = Vector3.one * this.checkRadius;
					// The cube's collider is removed so the marker cannot take part in physics or
					// the overlap tests.
					UnityEngine.Object.Destroy(go.collider);
					this.cubeList.Add(go);
				}
				Collider[] cs = Physics.OverlapSphere(tf.position, this.checkRadius, this.canHitLayer.value);
				// Restarts at 1 for each check point, numbering the targets damaged there; the
				// first one gets target index 1, which marks the first hurt for server sync.
				int aoeTargetIndex = 1;
				foreach (Collider c in cs)
				{
					if (!c.isTrigger)
					{
						EntityViewProp targetEntity = c.GetComponent<EntityViewProp>();
						if (null != targetEntity)
						{
							if (!GlobalDataMgr.CanHurtTarget(this.viewProp, targetEntity))
							{
								continue;
							}
							if (null != go)
							{
								go.GetComponent<MeshRenderer>().material.color = Color.blue;
							}
							if (!this.lastCheckEnemyList.Contains(targetEntity.ThisUID) && !this.currCheckEnemyList.Contains(targetEntity.ThisUID))
							{
								DamageCalculator.GetInstance().CalculateDamage(this.viewProp, targetEntity, this.currSkillId, attackIndex, aoeTargetIndex);
								aoeTargetIndex++;
								this.hitSomebody = true;
								if (null != go)
								{
									go.GetComponent<MeshRenderer>().material.color = Color.red;
								}
							}
							if (!this.currCheckEnemyList.Contains(targetEntity.ThisUID))
							{
								this.currCheckEnemyList.Add(targetEntity.ThisUID);
							}
						}
					}
				}
			}
			// Hit stop: the animator runs at slowSpeed, e.g. 0.5 for 0.1 seconds, until
			// FixedUpdate restores it.
			if (this.hitSomebody)
			{
				this.viewProp.SelfAnimator.speed = this.slowSpeed;
				this.waitFor = true;
				this.startWaitTime = Time.time;
				this.viewProp.Controller.PlaySound("wuqimingzhong");
			}
			// The current UIDs become the previous set for the next call.
			this.lastCheckEnemyList.Clear();
			foreach (uint i in this.currCheckEnemyList)
			{
				this.lastCheckEnemyList.Add(i);
			}
			this.currCheckEnemyList.Clear();
		}
	}

	public void ClearCube()
	{
		if (this.showCubeTrail)
		{
			foreach (GameObject go in this.cubeList)
			{
				UnityEngine.Object.Destroy(go);
			}
			this.cubeList.Clear();
		}
	}
}
