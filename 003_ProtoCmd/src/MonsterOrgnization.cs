/*
 * Coordinates a group of monsters around one shared target in two rings. Members in the inner list
 * keep to 0.5–0.8 of innerRadius from the target, and outer members keep to 1.2–1.5. Each
 * UpdateOrgannizeLogic call drops dead or off-target members, picks up members from
 * monsterInOrganize, follows the leader's target and rebalances the rings. It then hands
 * attackRight to a few random members at set intervals. RemoveMonster checks the clear conditions,
 * and the organization stops updating once marked destroyed. The organization must be created and
 * started, so updates do nothing until StartRun is called.
 */
using UnityEngine;
using System.Collections.Generic;

public class MonsterOrgnization
{

	public uint id;
	public List<int> clearCondList = new List<int> ();  //清除组织的条件。1：将组长：2：怪物数量到少于ClearNum；3：怪物数量清空；
	public int clearNum;  //清除组的数量值
	/// <summary>
	/// Sets the ring distances: inner members aim for 0.5–0.8 times this from the target, outer
	/// members for 1.2–1.5 times.
	/// </summary>
	public float innerRadius = 0;
	public int maxInnerMonsterCount = 0;//内圈最大数量
	/// <summary>
	/// Seconds between rounds that grant attack rights to inner members; lastAttackTime_Inner
	/// records the last round.
	/// </summary>
	public float attInterval_Inner = 0;
	private float lastAttackTime_Inner = 0;
	/// <summary>
	/// Most inner members given attackRight in one round.
	/// </summary>
	public int maxAttackAtSameTime_Inner = 0;//内圈 同时攻击数量
	public int attackCountNow_Inner = 0;
	public float attInterval_Outer = 0;
	private float lastAttackTime_Outer = 0;
	public int maxAttackAtSameTime_Outer = 0;//外圈内圈 同时攻击数量
	public int attackCountNow_Outer = 0;
	public bool orgnizeIsDestroy;
	//----------------------------------------------------怪物
	public List<EntityViewProp> monsterInner = new List<EntityViewProp> ();  //内圈范围内怪物
	/// <summary>
	/// Member UIDs that the update pulls back into the outer ring when they qualify.
	/// </summary>
	public List<uint> monsterInOrganize = new List<uint>();  ///在这个组织中的怪物视图。
	public List<EntityViewProp> monsterOuter = new List<EntityViewProp> ();  //内圈范围外 但组织范围内
	public EntityViewProp leaderView;  //组长

	EntityViewProp orgnizeTarget = null;  //这个组织打击的目标
	/// <summary>
	/// Setting a new target pushes it to every member whose current target differs. Each such
	/// member gets 1 enmity toward the target, and members not already fighting are first told the
	/// enemy entered their view. Setting the same target again does nothing.
	/// </summary>
	public EntityViewProp OrganizeTarget { 
		set {
			if (orgnizeTarget != value) {
				orgnizeTarget = value;
				foreach (EntityViewProp monsterView in monsterInner) {
					if (null != monsterView && monsterView.Controller.currentTarget != orgnizeTarget) {
						if (!monsterView.aiPart.isFighting) {
							monsterView.aiPart.EnemyEnterViewArea (orgnizeTarget);  //敌人进入怪物视野区域
						}
						Debug.Log ("设置怪物目标为组织目标=" + orgnizeTarget.name);
						monsterView.enmityPart.UpdateEntity(orgnizeTarget,EnmityPart.ChangeEntityType.Add,1);
						monsterView.Controller.currentTarget = orgnizeTarget;
					}
				}
				
				foreach (EntityViewProp monsterView in monsterOuter) {
					if (null != monsterView && monsterView.Controller.currentTarget != orgnizeTarget) {
						if (monsterView.aiPart == null)
							Debug.LogError (monsterView.gameObject.name);
						if (!monsterView.aiPart.isFighting) {
							monsterView.aiPart.EnemyEnterViewArea (orgnizeTarget);
						}
						monsterView.enmityPart.UpdateEntity(orgnizeTarget,EnmityPart.ChangeEntityType.Add,1);
						monsterView.Controller.currentTarget = orgnizeTarget;
					}
				}
			}
		}
		get {
			return orgnizeTarget;
		}
	}
	public bool running; //组织是否运行
	void Awake ()
	{
	
	}
	void Start ()
	{
	}
	public float m_fMoveLag = 0.5f;
	/// <summary>
	/// Also clears the destroyed flag, so a finished organization can be restarted.
	/// </summary>
	public void StartRun ()
	{
		running = true;
		orgnizeIsDestroy = false;
	}
	/// <summary>
	/// Scratch list reused by both attack rounds, cleared before each use.
	/// </summary>
	List<EntityViewProp> canAttackMonster = new List<EntityViewProp> ();
	public void UpdateOrgannizeLogic ()
	{
		// Nothing runs until StartRun.
		if (!running)
			return;
		if (!orgnizeIsDestroy) {//运行组织
			//移除无效怪物
			int i = 0;
			// The index only advances when nothing is removed, because RemoveMonster shrinks the
			// list in place.
			while (i < monsterInner.Count) {
				if (null != monsterInner [i] && monsterInner [i].attProp.IsDead ()) {
					RemoveMonster (monsterInner [i]);
				} else
					i++;
			}
			int j = 0;
			while (j < monsterOuter.Count) {
				if (null != monsterOuter [j] && monsterOuter [j].attProp.IsDead ()) {
					RemoveMonster (monsterOuter [j]);
				} else
					j++;
			}
			//移出范围外的怪物。
			EntityViewProp monsterView;
			// Members back in the wave who target the organization's target and sit in neither
			// list rejoin the outer ring.
			foreach (uint monsterUid in monsterInOrganize) {
				monsterView = MonsterManager.Instance.GetActiveMonsterView (monsterUid);
				if (null != monsterView && !monsterView.attProp.IsDead () && !(monsterInner.Contains (monsterView)) && !(monsterOuter.Contains (monsterView))
					&& monsterView.Controller.currentTarget == OrganizeTarget && monsterView.indexOfWave==LevelManager.GetInstance().m_iCurWave
				) {
					AddMonster (monsterView, false);
				}
			}
			//移除 目标不在组织里的
			for (int k = monsterInner.Count - 1; k >= 0; k--) {
				EntityViewProp monster = monsterInner [k];
				if (null != monster && monster != leaderView && null != monster.Controller.currentTarget && monster.Controller.currentTarget != this.OrganizeTarget) {
					RemoveMonster (monster);
				}
			}
			
			// The organization follows the leader: a non-null leader target that differs becomes
			// the new OrganizeTarget and is pushed to all members.
			if (leaderView != null && OrganizeTarget != leaderView.Controller.currentTarget
				&& leaderView.Controller.currentTarget != null && leaderView.Controller.currentTarget != OrganizeTarget) {
				OrganizeTarget = leaderView.Controller.currentTarget;
			}
			
			//移除 目标不在组织里的
			for (int k = monsterOuter.Count - 1; k >= 0; k--) {
				EntityViewProp monster = monsterOuter [k];
				if (null != monster && null != monster.Controller.currentTarget && monster.Controller.currentTarget != this.OrganizeTarget) {
					RemoveMonster (monster);
				}
			}
			//同步组织中怪物的目标
			if (null != this.OrganizeTarget) {
				int rand = 0;
				//把超出内圈最大人数的怪移动外圈
				while (monsterInner.Count > maxInnerMonsterCount) {
					rand = Mathf.FloorToInt (1f*GlobalRuntimeDataMgr.GetInstance().GetRandomValue() * monsterInner.Count  /100f);
					monsterOuter.Add (monsterInner [rand]);
					monsterInner.RemoveAt (rand);
				}
				//不到最大人数则加入
				if (monsterInner.Count < maxInnerMonsterCount) {
					int innerNum = maxInnerMonsterCount - monsterInner.Count;
					int m = 0;
					while (m < monsterOuter.Count) {
						if (null != monsterOuter [m]&&monsterOuter[m].attProp.attType == 1) {
							monsterInner.Add (monsterOuter [m]);
							monsterOuter.RemoveAt (m);
							innerNum--;
							if (innerNum <= 0)
								break;
						} else
							m++;
					}
				}

				Vector3 v3Target = Vector3.zero;
				BaseMonsterAI baseMonAI;
				// Members without attackRight are moved only when they have rested at least
				// m_fMoveLag in the prepare state, or when their move point lies beyond
				// innerRadius from the target.
				foreach (EntityViewProp monster in monsterInner) {
					if (null != monster && !(monster.aiPart as BaseMonsterAI).attackRight) {//如果不是可以攻击，则移动至内圈范围内
						if(((monster.Controller.currentState.tagHash==GlobalDataMgr.hashTagPrepare 
							&&monster.Controller.m_fRestTime>=m_fMoveLag)// 怪物准备状态，且停留时间达到阈值
							|| (monster.Controller.currentState.tagHash == GlobalDataMgr.hashTagMove//怪物移动状态，且不在组织中心，则移动到组织中心
							&&Vector3.Distance(monster.movePart.currTargetPoint,OrganizeTarget.selfTransform.position)>innerRadius)//内圈范围为怪物移动的范围
							)){
							// From outside the inner radius, the member backs off toward a point
							// at the random ring distance; from inside, it patrols to a random
							// point at that distance if it can patrol.
							if (Vector3.Distance (monster.selfTransform.position, OrganizeTarget.selfTransform.position) > innerRadius) {
								//移动至组织中心，为内圈的0.5到0.8间取随机距离
								(monster.aiPart as BaseMonsterAI).EscapeFromTarget (OrganizeTarget.selfTransform, innerRadius * (Random.Range (0.5f, 0.8f)));
							} else {
								//patrol至组织中心，至内圈的0.5到0.8间取随机距离
								baseMonAI = (monster.aiPart as BaseMonsterAI);
								if(baseMonAI.CanPatrol() && BaseMonsterAI.GetRandomTargetSpecifiedDisAndAngle(monster.selfTransform.position,this.OrganizeTarget.selfTransform.position,innerRadius* (Random.Range (0.5f, 0.8f)),3,out v3Target)){
									(monster.Controller as MonsterController).MoveTo(v3Target);
								}
							}
						}
					}
				}
				
				// Outer members are skipped during animator transitions; their move point may lie
				// up to 1.5 times innerRadius before they are redirected.
				foreach (EntityViewProp monster in monsterOuter) {
					if (null != monster && !(monster.aiPart as BaseMonsterAI).attackRight && !monster.SelfAnimator.IsInTransition(0)) {//如果是外圈守怪，且不在过渡中，则移动至组织中心外圈范围内
						if( ((monster.Controller.currentState.tagHash==GlobalDataMgr.hashTagPrepare 
							&&monster.Controller.m_fRestTime>=m_fMoveLag)// 怪物准备状态，且停留时间达到阈值
							|| (monster.Controller.currentState.tagHash == GlobalDataMgr.hashTagMove//怪物移动状态，且不在组织中心，则移动到组织中心
							&&Vector3.Distance(monster.movePart.currTargetPoint,OrganizeTarget.selfTransform.position)>innerRadius*1.5F)//外圈范围为怪物移动的范围
						)){
							// Outer members found inside the inner radius are pushed out to
							// 1.2–1.5 times the radius.
							if (Vector3.Distance (monster.selfTransform.position, OrganizeTarget.selfTransform.position) < this.innerRadius) {
								//移动至组织中心，为内圈的1.2到1.5间取随机距离
								(monster.aiPart as BaseMonsterAI).EscapeFromTarget (OrganizeTarget.selfTransform, innerRadius* (Random.Range (1.2f, 1.5f)));
							} else {
								//patrol至组织中心，为内圈的1.2到1.5间取随机距离
								baseMonAI = (monster.aiPart as BaseMonsterAI);
								if(baseMonAI.CanPatrol() && BaseMonsterAI.GetRandomTargetSpecifiedDisAndAngle(monster.selfTransform.position,this.OrganizeTarget.selfTransform.position,innerRadius* (Random.Range (1.2f, 1.5f)),3,out v3Target)){
									(monster.Controller as MonsterController).MoveTo(v3Target);
								}
							}
						}
					}
				}

				// No attack rights are handed out while the target is dead.
				if (!OrganizeTarget.attProp.IsDead ()) {
					//群攻
					if (Time.time - lastAttackTime_Inner >= attInterval_Inner && null != this.OrganizeTarget) {
						canAttackMonster.Clear ();
						foreach (EntityViewProp monster in monsterInner) {
							if (monster.CanAttack && !(monster.aiPart as BaseMonsterAI).attackRight && monster.Controller.currentState.tagHash == GlobalDataMgr.hashTagPrepare)
							{
								canAttackMonster.Add (monster);
							}
						}

						for (int n = 0; n<maxAttackAtSameTime_Inner; n++) {
							if (canAttackMonster.Count == 0)
								break;
							int pick = Mathf.FloorToInt (1f*GlobalRuntimeDataMgr.GetInstance().GetRandomValue() * canAttackMonster.Count / 100f);
							(canAttackMonster [pick].aiPart as BaseMonsterAI).attackRight = true;
							canAttackMonster.RemoveAt (pick);
						}
						// The timer resets even when no one was picked.
						lastAttackTime_Inner = Time.time;
					}
					//外圈攻击
					if (Time.time - lastAttackTime_Outer >= attInterval_Outer && null != this.OrganizeTarget) {
						canAttackMonster.Clear ();
						foreach (EntityViewProp monster in monsterOuter) {
							if (monster.CanAttack && !(monster.aiPart as BaseMonsterAI).attackRight) {
								canAttackMonster.Add (monster);
							}
						}
						for (int n = 0; n<maxAttackAtSameTime_Outer; n++) {
							if (canAttackMonster.Count == 0)
								break;
							int pick = Mathf.FloorToInt (1f*GlobalRuntimeDataMgr.GetInstance().GetRandomValue() * canAttackMonster.Count / 100f);
							(canAttackMonster [pick].aiPart as BaseMonsterAI).attackRight = true;
							canAttackMonster.RemoveAt (pick);
						}
						lastAttackTime_Outer = Time.time;
					}
				}
			}
		}
	}

	/// <summary>
	/// Only clears the destroyed flag; running and the member lists are left as they are.
	/// </summary>
	public void Reset ()
	{
		orgnizeIsDestroy = false;
	} 

	//把某个怪物添加到组织里的某个位置，inner：是否在内圈，leader：是否是组长。
	public void AddMonster (EntityViewProp view, bool inner, bool leader = false)
	{
		if (inner)
			monsterInner.Add (view);
		else
			monsterOuter.Add (view);
		if (leader)
			leaderView = view;
		(view.aiPart as BaseMonsterAI).orgnize = this;
	}

	public void RemoveMonster (EntityViewProp view)
	{
		// Losing the leader destroys the organization when condition 1 is listed.
		if (null != leaderView && view.ThisUID == leaderView.ThisUID) {  //是组长
			leaderView = null;
			if (clearCondList.Contains (1)) {
				orgnizeIsDestroy = true;
			}
		}
		bool removed = false;
		// A view is removed from one list at most, and its link back to this organization is
		// cleared.
		if (!removed && monsterInner.Contains (view)) {
			removed = true;
			(view.aiPart as BaseMonsterAI).orgnize = null;
			monsterInner.Remove (view);
		}
		if (!removed && monsterOuter.Contains (view)) {
			removed = true;
			(view.aiPart as BaseMonsterAI).orgnize = null;
			monsterOuter.Remove (view);
		}
		if (removed) {//如果有删除怪物，则判断行为
			if (clearCondList.Contains (2)) {
				// Condition 2 compares the remaining count: with clearNum 2, dropping from three
				// members to two marks the organization destroyed.
				if (monsterInner.Count + monsterOuter.Count <= clearNum) {
					orgnizeIsDestroy = true;
				}
			}
		}
	}
}
