/*
 * Runs the main player's combat AI on top of BaseAIPart. Update ages the combo and spawns the
 * power-collect effects. Each animator state change does several things for the main actor: it
 * syncs the new state over the network, ends or keeps the combo, and opens or closes gesture input
 * on the shared receiver. It then consumes the pending command through CheckSkill, starts or
 * clears power-collect tracking, and sends CAN_USE_SKILL for every ready skill. IsAfterAttack
 * picks the after-normal-attack variant for gesture skill lookups, and GetSkillIdByCmdType,
 * CheckCmd, CheckSkill and CheckSkillIfReady all depend on it. FixedUpdate fires the meet-enemy
 * trigger while moving toward an enemy.
 */
using UnityEngine;

//每个ActorView实例都要关怀的AI
public class ActorAIPart : BaseAIPart
{
	//使用能量汇聚技能的开始时间
	public float m_fStartPowerCollectTime;
	/// <summary>
	/// Left and right effects are spawned together in Update once collecting has lasted long
	/// enough, and despawned together in OnAnimatorStateChange. A non-null m_gbPowerCollectEff1 is
	/// what keeps Update from spawning them again.
	/// </summary>
	public GameObject m_gbPowerCollectEff1;
	public GameObject m_gbPowerCollectEff2;
	
	/// <summary>
	/// Cleared at the start of every OnAnimatorStateChange and set by CheckNormalAttackCmd just
	/// before it runs CheckSkill.
	/// </summary>
	public bool m_blCheckSkillImmediate;
	
	//自动战斗时，查看是否能构成移动战斗动作的敌人面向
	public float moveCheckEnemyDir = 0.7f;
	
	/// <summary>
	/// Per-frame work only inside a fight scene: it expires the combo after a rest and shows the
	/// power-collect effects once collecting has lasted long enough.
	/// </summary>
	public override void Update ()
	{
		base.Update();
		
		//进入副本战斗场景才启动
		if(!GlobalRuntimeDataMgr.GetInstance().IsInFightScene())
		{
			return;
		}
		
		//一定时间后重置连击技能ID的判定（只有idle blending和移动时进行判定）
		if(viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagMove||
			viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagPrepare)
		{
			// Rest time only grows in move or prepare states. It is zeroed on entering them in
			// OnAnimatorStateChange and by SetLastSkillID, so only an unbroken stretch of idle or
			// movement counts.
			m_fRestTime += Time.deltaTime;
			// With the default 1.5 s, a combo whose last skill is 113 is cleared after 1.5 s spent
			// standing or walking.
			if(m_fRestTime>=m_fResetLastSkillIDTime
				&&m_iLastSkillID>0)
			{
				ResetLastSkillID();
			}
		}
		//能量汇聚资源时间大于INTERVAL 播放对应LR特效
		if (viewProp.Controller.currentState.nameHash==GlobalDataMgr.hashPowerCollect
			&& Time.time - m_fStartPowerCollectTime >= GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.PowerCollectTime
			&& null == m_gbPowerCollectEff1)
		{
			// Effect names are built from the career value, for example career 1 gives
			// Actor_1_PowerCollectEnough_L. The null check above limits this to once per
			// power-collect state.
			m_gbPowerCollectEff1 = viewProp.Controller.FireEffectAddReturn("Actor_"+viewProp.attProp.GetCarrer()+"_PowerCollectEnough_L");
			m_gbPowerCollectEff2 = viewProp.Controller.FireEffectAddReturn("Actor_"+viewProp.attProp.GetCarrer()+"_PowerCollectEnough_R");
		}
	}
	
	/// <summary>
	/// Skipped entirely in the main city. The base call first sets targets and collision. Then come
	/// the main-actor work (sync, combo handling, input gating), command checking, power-collect
	/// bookkeeping and finally the skill-ready broadcast.
	/// </summary>
	public override void OnAnimatorStateChange()
	{
		if(GlobalRuntimeDataMgr.GetInstance().IsInMainCity())
		{
			return;
		}
		
		m_blCheckSkillImmediate = false;
		
		base.OnAnimatorStateChange();
		
		// Only the main actor, and only while a main camera exists, sends sync messages and
		// changes the shared gesture receiver.
		if(null != Camera.main&&viewProp.ThisUID == PlayerManager.Instance.m_uintMainActorId)
		{
			if(viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagTrans
				||viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagSkill
				||viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagNormalAttack
				||viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagDropDown)
			{
				// Sends the new state's name hash plus the x and z position and the yaw, so trans,
				// skill, normal attack and drop-down states are mirrored remotely.
				CombatSyncNetWork.GetInstance().SendMessageToSyncSkill(viewProp,viewProp.Controller.currentState.nameHash,selfTransform.position.x,selfTransform.position.z,selfTransform.eulerAngles.y);
			}

			// A normal attack keeps the combo ID, and move or prepare restart the rest timer that
			// Update counts. Any state other than normal, skill or air attack ends the combo at
			// once.
			if(viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagNormalAttack)
			{
			}
			else if(viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagMove
					||viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagPrepare)//进入移动动画
			{
				m_fRestTime = 0;
			}
			else if(viewProp.Controller.currentState.tagHash != GlobalDataMgr.hashTagNormalAttack
						&&viewProp.Controller.currentState.tagHash != GlobalDataMgr.hashTagSkill
						&&viewProp.Controller.currentState.tagHash != GlobalDataMgr.hashTagAirAttack)
			{
					if(m_iLastSkillID>0)
					{
						ResetLastSkillID();
					}
			}
			
			// The terrain tap marker stays visible only while moving.
			if(viewProp.Controller.currentState.tagHash!=GlobalDataMgr.hashTagMove)
			{
				GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.HideHitTerrainEffect();
			}
			
			// Input is closed during QTE, hurt, dead, spawn and trans states. Otherwise, for a
			// living actor, a skill state opens input only if the skill table marks the skill as
			// controllable, and every other state opens it.
			if(viewProp.Controller.currentState.tagHash==GlobalDataMgr.hashTagQTE
				||viewProp.Controller.currentState.tagHash==GlobalDataMgr.hashTagHurt
				||viewProp.Controller.currentState.tagHash==GlobalDataMgr.hashTagDead
				||viewProp.Controller.currentState.tagHash==GlobalDataMgr.hashTagSpawn
				||viewProp.Controller.currentState.tagHash==GlobalDataMgr.hashTagTrans)
			{
				if(GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.HandleCmd)
				{
					GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.HandleCmd = false;
				}
			}
			else
			{
				if(!viewProp.attProp.IsDead())
	            {
					if(viewProp.Controller.currentState.tagHash==GlobalDataMgr.hashTagSkill)
					{
					   	// A skill ID missing from SkillInfoDic only logs a warning and leaves
					   	// HandleCmd as it was.
					   	if(!DictMgr.GetInstance().SkillInfoDic.ContainsKey(viewProp.Controller.currSkillId))
					   	{
					        Debug.LogWarning("缺少技能信息:"+viewProp.Controller.currSkillId);
					    }
					    else if(DictMgr.GetInstance().SkillInfoDic.ContainsKey(viewProp.Controller.currSkillId))
					    {
					      	if(DictMgr.GetInstance().SkillInfoDic[viewProp.Controller.currSkillId].canControl)
					        {
					        	GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.HandleCmd = true;
					        }
					        else
					        {
					        	if((viewProp.Controller as ActorController).m_blIsInQteSkill)
						        {
						        	GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.handleCmd = false;
						        }
						        else
						        {
						           	GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.HandleCmd = false;
						        }
						    }
					    }
					    else
					   	{
					   		Debug.LogError("找不到技能信息ID="+viewProp.Controller.currSkillId);
					    }
			        }
			        else
			        {
			        	if(!GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.HandleCmd)
			        	{
			        		GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.HandleCmd = true;
			        	}
			        }
			   	}
			}
		}
		// A queued command is only consumed once the actor is back in move or prepare.
		if(viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagMove
				||viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagPrepare)
		{
			CheckSkill();
		}
		
		//检测能量汇聚前准备阶段能量是否足够
		if(viewProp.Controller.currentState.nameHash == GlobalDataMgr.hashPowerCollect)
		{
			// Stamps the start so Update can compare the elapsed time with the receiver's
			// PowerCollectTime.
			m_fStartPowerCollectTime = Time.time;
		}
		else//离开汇聚动作时 清理资源
		{
			// Both effects go back to the controller's effect pool. They are spawned as a pair, so
			// the first one's presence triggers despawning both.
			if(null != m_gbPowerCollectEff1)
			{
				SpawnPool pool = viewProp.Controller.GetEffectPool();
				pool.Despawn(m_gbPowerCollectEff1.transform);
				m_gbPowerCollectEff1 = null;
				pool.Despawn(m_gbPowerCollectEff2.transform);
				m_gbPowerCollectEff2 = null;
			}
		}
		
		// Runs on each state change outside the main city, so listeners get fresh CAN_USE_SKILL
		// events for whatever is ready now.
		CheckSkillIfReady();
	}
	
	/// <summary>
	/// In a fight scene, in a move state that is not mid-transition on layer 0, this fires
	/// meet-enemy when HasEnemyInSpecifiedDirAttackArea accepts moveCheckEnemyDir (0.7 by default).
	/// The base then runs grounding and gravity.
	/// </summary>
	public override void FixedUpdate()
	{
		if(GlobalRuntimeDataMgr.GetInstance().IsInFightScene())
		{
			//如果是自动战斗移动攻击，就检查周围是否有可以配合攻击的敌人
			if(viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagMove&&
				!viewProp.SelfAnimator.IsInTransition(0))
			{
				if(viewProp.attackArea.HasEnemyInSpecifiedDirAttackArea(moveCheckEnemyDir))
				{
					viewProp.SelfAnimator.SetTrigger(GlobalDataMgr.hashTriggerMeetEnemy);
				}
			}
		}
		base.FixedUpdate();
	}
	
	//连击后的可能性技能
	public bool IsAfterAttack()
	{
		bool blHasLastSkillID = false;
		if(viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagNormalAttack
			||viewProp.Controller.lastState.tagHash == GlobalDataMgr.hashTagNormalAttack)
		{
			blHasLastSkillID = true;
		}
		if(blHasLastSkillID)
		{
			switch(viewProp.attProp.GetCarrer())
			{
				case (int)RoleClass.ROLE_FIGHTER://划
					if(m_iLastSkillID < 114 || m_iLastSkillID > 116)
					{
						blHasLastSkillID = false;
					}
					break;
				case (int)RoleClass.ROLE_ASSASSIN://刺
					if(m_iLastSkillID < 214 || m_iLastSkillID > 216)
					{
						blHasLastSkillID = false;
					}
					break;
				case (int)RoleClass.ROLE_ARCHER://劈
					break;
				case (int)RoleClass.ROLE_MASTER://射
					if(m_iLastSkillID != 413)
					{
						blHasLastSkillID = false;
					}
					break;
				default:
					break;
			}
		}
		return blHasLastSkillID;
	}
	
	/// <summary>
	/// Looks up six gesture slots: skill casts 6 to 9, dodge and skill cast 4. It uses the
	/// after-attack variant when IsAfterAttack holds and raises CAN_USE_SKILL with each skill ID
	/// that IsSkillReady accepts.
	/// </summary>
	private void CheckSkillIfReady()
	{
		if(IsAfterAttack())
		{
			int skillID;
			skillID = viewProp.skillPart.GetSkillIDFromGestureType((int)ActorCmdEvent.EnumActorCmdType.SkillCast6, true);
			if(viewProp.skillPart.IsSkillReady(skillID))
			{
				EventsMgr.GetInstance().TriigerEvent("CAN_USE_SKILL", skillID);
			}
			skillID = viewProp.skillPart.GetSkillIDFromGestureType((int)ActorCmdEvent.EnumActorCmdType.SkillCast7, true);
			if(viewProp.skillPart.IsSkillReady(skillID))
			{	
				EventsMgr.GetInstance().TriigerEvent("CAN_USE_SKILL", skillID);
			}
			skillID = viewProp.skillPart.GetSkillIDFromGestureType((int)ActorCmdEvent.EnumActorCmdType.SkillCast8, true);
			if(viewProp.skillPart.IsSkillReady(skillID))
			{
				EventsMgr.GetInstance().TriigerEvent("CAN_USE_SKILL", skillID);
			}
			skillID = viewProp.skillPart.GetSkillIDFromGestureType((int)ActorCmdEvent.EnumActorCmdType.SkillCast9, true);
			if(viewProp.skillPart.IsSkillReady(skillID))
			{
				EventsMgr.GetInstance().TriigerEvent("CAN_USE_SKILL", skillID);
			}
			
			skillID = viewProp.skillPart.GetSkillIDFromGestureType((int)ActorCmdEvent.EnumActorCmdType.Dodge, true);
			if(viewProp.skillPart.IsSkillReady(skillID))
			{
				EventsMgr.GetInstance().TriigerEvent("CAN_USE_SKILL", skillID);
			}
			skillID = viewProp.skillPart.GetSkillIDFromGestureType((int)ActorCmdEvent.EnumActorCmdType.SkillCast4, true);
			if(viewProp.skillPart.IsSkillReady(skillID))
			{
				EventsMgr.GetInstance().TriigerEvent("CAN_USE_SKILL", skillID);
			}
		}
		else
		{
			int skillID;
			skillID = viewProp.skillPart.GetSkillIDFromGestureType((int)ActorCmdEvent.EnumActorCmdType.SkillCast6, false);
			if(viewProp.skillPart.IsSkillReady(skillID))
			{
				EventsMgr.GetInstance().TriigerEvent("CAN_USE_SKILL", skillID);
			}
			
			skillID = viewProp.skillPart.GetSkillIDFromGestureType((int)ActorCmdEvent.EnumActorCmdType.SkillCast7, false);
			if(viewProp.skillPart.IsSkillReady(skillID))
			{
				EventsMgr.GetInstance().TriigerEvent("CAN_USE_SKILL", skillID);
			}
			skillID = viewProp.skillPart.GetSkillIDFromGestureType((int)ActorCmdEvent.EnumActorCmdType.SkillCast8, false);
			if(viewProp.skillPart.IsSkillReady(skillID))
			{
				EventsMgr.GetInstance().TriigerEvent("CAN_USE_SKILL", skillID);
			}
			skillID = viewProp.skillPart.GetSkillIDFromGestureType((int)ActorCmdEvent.EnumActorCmdType.SkillCast9, false);
			if(viewProp.skillPart.IsSkillReady(skillID))
			{
				EventsMgr.GetInstance().TriigerEvent("CAN_USE_SKILL", skillID);
			}
			skillID = viewProp.skillPart.GetSkillIDFromGestureType((int)ActorCmdEvent.EnumActorCmdType.Dodge, false);
			if(viewProp.skillPart.IsSkillReady(skillID))
			{
				EventsMgr.GetInstance().TriigerEvent("CAN_USE_SKILL", skillID);
			}
			
			skillID = viewProp.skillPart.GetSkillIDFromGestureType((int)ActorCmdEvent.EnumActorCmdType.SkillCast4, false);
			if(viewProp.skillPart.IsSkillReady(skillID))
			{
				EventsMgr.GetInstance().TriigerEvent("CAN_USE_SKILL", skillID);
			}
		}
	}
	
	/// <summary>
	/// Decides whether a command would be accepted, without acting on it. Null is rejected, a move
	/// is refused only during a normal attack, and a normal attack is always accepted. Any other
	/// command needs a positive skill ID that passes IsSkillValid against the current target, or a
	/// null target when there is none.
	/// </summary>
	public bool CheckCmd(ActorCmdEvent cmd)
	{
		if(null == cmd)
		{
			return false;
		}
		if(cmd.GetCmdType()==(int)ActorCmdEvent.EnumActorCmdType.MOVE_TO)
		{
			if(viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagNormalAttack)
			{
				return false;
			}
			return true;
		}
		else if(cmd.GetCmdType()==(int)ActorCmdEvent.EnumActorCmdType.NormalAttack)
		{
			return true;
		}
		else
		{
			// GetSkillIdByCmdType also sets the after-normal-attack animator bool, even when the
			// wolf lookup below replaces the ID. The wolf lookup uses slot 100 plus the command
			// type, so type 5 looks up slot 105.
			int skillId = GetSkillIdByCmdType(cmd.GetCmdType());
			if((viewProp.Controller as ActorController).isWolfModel)
			{
				skillId = viewProp.skillPart.GetSkillIDFromGestureType(100+cmd.GetCmdType(), IsAfterAttack());
			}
			if(skillId>0)
			{
				string error = "";
				GameObject target = null;
				if(null != viewProp.Controller.currentTarget)
				{
					target = viewProp.Controller.currentTarget.selfGameObject;
				}
				bool isValid = viewProp.skillPart.IsSkillValid(skillId,target, out error);
				return isValid;
			}
			else
			{
				//开始能量汇聚
				if(cmd.GetCmdType() == (int)ActorCmdEvent.EnumActorCmdType.PowerCollectOver
					&& viewProp.Controller.m_blIsInPowerCollect)
				{
					return true;
				}
				else
				{
					 Debug.Log("指令无效cmd type="+cmd);
					return false;
				}
			}
		}
	}
	
	/// <summary>
	/// Consumes the last command once: it returns if there is none or it was already checked, and
	/// marks it checked otherwise. It then either hands the command to the animator through
	/// SetAnimatorInputEve or drops it with ClearCmdEvent.
	/// </summary>
	public virtual void CheckSkill()
	{
		if(null == viewProp.LastCmdEvent || viewProp.LastCmdEvent.HasChecked())
			return;	
		viewProp.LastCmdEvent.CheckCmd();
		//进入副本战斗场景才启动
		if(GlobalRuntimeDataMgr.GetInstance().IsInFightScene())
		{
			viewProp.SelfAnimator.SetBool(GlobalDataMgr.hashBoolSkillIsReady,false);
		}
		// A move is dropped during a normal attack and forwarded otherwise.
		if(viewProp.LastCmdEvent.GetCmdType()==(int)ActorCmdEvent.EnumActorCmdType.MOVE_TO)
		{
			if(viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagNormalAttack)
			{
				viewProp.ClearCmdEvent();
			}
			else
			{
				viewProp.SetAnimatorInputEve();
			}
		}
		else if(viewProp.LastCmdEvent.GetCmdType()==(int)ActorCmdEvent.EnumActorCmdType.NormalAttack)
		{
			// A normal attack follows m_iLastSkillID, and for a mid-chain ID the next step is last
			// + 1. If the actor lacks that skill, the animator gets the chain's end value and the
			// chain either restarts at its first skill or stops. For example, last 113 without 114
			// sends 116 and checks 111, while last 133 without 134 sends 136 and forwards nothing.
			switch(m_iLastSkillID)
			{
			case 111 :
			case 112 :
			case 113 :
			case 114 :
			case 115 :
			case 131 :
			case 132 :
			case 133 :
			case 134 :
			case 135 :
			case 211 :
			case 212 :
			case 213 :
			case 214 :	
			case 215 :	
			case 231 :
			case 232 :
			case 233 :
			case 234 :
			case 235 :
			case 411 :
			case 412 :
			case 1062:
			case 1063:	
			case 1158:
			case 1159:
			case 1246:
			case 1247:
				{
					int tSkillID = m_iLastSkillID + 1;
					if(!viewProp.skillPart.skillIdList.Contains(tSkillID))
					{
						if(viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagNormalAttack &&
							null == viewProp.LastCmdEvent)
						{
							return ;
						}
						if(viewProp.LastCmdEvent.GetCmdType()==(int)ActorCmdEvent.EnumActorCmdType.NormalAttack)
						{
							if(m_iLastSkillID >= 111 && m_iLastSkillID < 116)
							{
								viewProp.SelfAnimator.SetInteger(GlobalDataMgr.hashIntLastSkillID,116);
								tSkillID = 111;
							}
							else if(m_iLastSkillID >= 131 && m_iLastSkillID < 136)
							{
								viewProp.SelfAnimator.SetInteger(GlobalDataMgr.hashIntLastSkillID,136);
								return ;
							}
							else if(m_iLastSkillID >= 211 && m_iLastSkillID < 216)
							{
								viewProp.SelfAnimator.SetInteger(GlobalDataMgr.hashIntLastSkillID,216);
								tSkillID = 211;
							}
							else if(m_iLastSkillID >= 231 && m_iLastSkillID < 236)
							{
								viewProp.SelfAnimator.SetInteger(GlobalDataMgr.hashIntLastSkillID,236);
								return ;
							}
							else if(m_iLastSkillID >= 311 && m_iLastSkillID < 316)
							{
								viewProp.SelfAnimator.SetInteger(GlobalDataMgr.hashIntLastSkillID,316);
								tSkillID = 311;
							}
							else if(m_iLastSkillID >= 331 && m_iLastSkillID < 336)
							{
								viewProp.SelfAnimator.SetInteger(GlobalDataMgr.hashIntLastSkillID,336);
								return ;
							}
							else if(m_iLastSkillID >= 411 && m_iLastSkillID < 413)
							{
								viewProp.SelfAnimator.SetInteger(GlobalDataMgr.hashIntLastSkillID,413);
								tSkillID = 411;
							}
						}
					}
					// Forwards the attack only if the next or restarted skill is ready. For
					// example, last 112 with 113 owned forwards only when 113 is ready.
					bool bIsReady = viewProp.skillPart.IsSkillReady(tSkillID);
					if(bIsReady) {
						viewProp.SetAnimatorInputEve();
					}
				}
				break;
			// End-of-chain IDs always forward the attack.
			case 116 :
			case 216 :
			case 413 :
			case 1064:
			case 1160:
			case 1248:
				{
							viewProp.SetAnimatorInputEve();
				}
				break;
			// 136 and 236 send the animator back to 116 and 216 and restart from 111 and 211 when
			// those are ready.
			case 136 :
				viewProp.SelfAnimator.SetInteger(GlobalDataMgr.hashIntLastSkillID,116);
				int aSkill = 111;
				bool tIsReady = viewProp.skillPart.IsSkillReady(aSkill);
				if(tIsReady) {
					viewProp.SetAnimatorInputEve();
				}
				break;
			case 236 :
				viewProp.SelfAnimator.SetInteger(GlobalDataMgr.hashIntLastSkillID,216);
				int tSkill = 211;
				tIsReady = viewProp.skillPart.IsSkillReady(tSkill);
				if(tIsReady) {
					viewProp.SetAnimatorInputEve();
				}
				break;
			// No combo (0 after a reset) or any unlisted ID forwards the attack without further
			// checks.
			default :
				viewProp.SetAnimatorInputEve();
				break;
			}
		}
		else
		{
			// Any other command is dropped when it has no positive skill ID or fails IsSkillValid.
			int skillId = GetSkillIdByCmdType(viewProp.LastCmdEvent.GetCmdType());
			if((viewProp.Controller as ActorController).isWolfModel)
			{
				skillId = viewProp.skillPart.GetSkillIDFromGestureType(100+viewProp.LastCmdEvent.GetCmdType(), IsAfterAttack());
			}
			if(skillId>0)
			{
				string error = "";
				GameObject target = null;
				if(null != viewProp.Controller.currentTarget)
				{
					target = viewProp.Controller.currentTarget.selfGameObject;
				}
				bool isValid = viewProp.skillPart.IsSkillValid(skillId,target, out error);
				if(!isValid)
				{
					viewProp.ClearCmdEvent();
				}
				else
				{
					if(viewProp.LastCmdEvent.GetCmdType()==(int)ActorCmdEvent.EnumActorCmdType.SkillCast4)
					{
						// Skill cast 4 also passes the distance to the current target, or 0 when
						// there is none, before the input is forwarded.
						float dis = 0;
						if(null != viewProp.Controller.currentTarget)
						{
							dis = Vector3.Distance(viewProp.Controller.currentTarget.selfTransform.position,selfTransform.position);
						}
						viewProp.SelfAnimator.SetFloat(GlobalDataMgr.hashFloatTargetEnemyDistance,dis);
					}
					viewProp.SetAnimatorInputEve();
				}
			}
			else 
			{
				viewProp.ClearCmdEvent();
			}
		}
	}
	
	/// <summary>
	/// Flags an immediate check and then runs CheckSkill directly, whatever the current animator
	/// state is.
	/// </summary>
	public void CheckNormalAttackCmd()
	{
		m_blCheckSkillImmediate = true;
		CheckSkill();
	}
	
	/// <summary>
	/// Tries the after-attack variant when IsAfterAttack holds and falls back to the plain variant
	/// when that returns -1. The animator bool records which variant was used. For example, a
	/// fighter at 115 with no after-attack skill on the slot gets the plain skill and the bool is
	/// set to false.
	/// </summary>
	public int GetSkillIdByCmdType(int cmdType)
	{
		bool blIsAfterAttack = IsAfterAttack();
		int skillId =viewProp.skillPart.GetSkillIDFromGestureType(cmdType, blIsAfterAttack);
		if(skillId == -1)
		{
			skillId = viewProp.skillPart.GetSkillIDFromGestureType(cmdType, false);
			blIsAfterAttack = false;
		}
		viewProp.SelfAnimator.SetBool(GlobalDataMgr.hashBoolAfterNormalAttack,blIsAfterAttack);
		return skillId;
	}
}
