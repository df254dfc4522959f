/*
 * Fighter-specific automatic combat on top of BasePlayerAutoFightAI. Update yields to the joystick
 * for the local player, runs the base update, and then, when skills may be used automatically,
 * keeps facing the target during controllable skills, pushes NormalAttack to continue QTE skills
 * and air attacks, taps QTE prompts, and releases charged attacks once the collect time has
 * passed. ChooseSkill transforms when possible, and otherwise within 5 units casts or defers a
 * random valid skill, where recordSkill holds at most one deferred second-stage skill. Failing
 * that, it falls back to a normal or power attack by distance, or to moving toward the target.
 * Base Update calls ChooseSkill only after CurrentTargetIsValid, so currentTarget is non-null
 * there.
 */
using UnityEngine;
using System.Collections.Generic;
using GameProtocol;

public class FighterAI : BasePlayerAutoFightAI
{
    /// <summary>
    /// Holds an EnumActorCmdType value, not a skill id. Values above 0 mean one is pending. It
    /// goes back to None once cast.
    /// </summary>
    int recordSkill = 0;
    /// <summary>
    /// Scratch vector reused each frame for the flattened facing point.
    /// </summary>
    Vector3 targetPoint = Vector3.zero;

    public override void Start()
    {
        base.Start();
    }

    public override void Update()
    {
        // While the local player steers with the joystick, the flag is kept raised and all AI work
        // is skipped, so checks resume at once when the stick is released.
        if (m_blIsSelf && null != VirtualJoyStickUI.GetInstance() && VirtualJoyStickUI.GetInstance().b_Controlling)
        {
            // 摇杆在控制
            m_blNeedCheckSkill = true;
            return;
        }

        // 判断 AI 的条件
        base.Update();

        if (CanAutomaticUseSkill())
        {
            if (viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagSkill)
            {
                // Guards the dictionary lookup; an unknown skill id only logs and skips the facing
                // step.
                if (DictMgr.GetInstance().SkillInfoDic.ContainsKey(viewProp.Controller.currSkillId))
                {
                    if (DictMgr.GetInstance().SkillInfoDic[viewProp.Controller.currSkillId].canControl)
                    {
                        // Facing is adjusted only while grounded.
                        if (null != viewProp.Controller.currentTarget && viewProp.aiPart.grounded)
                        {
                            targetPoint = viewProp.Controller.currentTarget.selfTransform.position;
                            // Make sure to ignore any height differences
                            targetPoint.y = viewProp.selfTransform.position.y;

                            // A target 0.5 units away on flat ground causes no turn; only targets
                            // more than 1 unit away make the actor turn.
                            if (Vector3.Distance(targetPoint, viewProp.selfTransform.position) > 1)
                            {
                                viewProp.selfTransform.LookAt(targetPoint);
                            }
                        }
                    }
                }
                else
                {
                    Debug.LogError("找不到技能信息 ID=" + viewProp.Controller.currSkillId);
                }

                // A QTE skill still playing is continued by sending NormalAttack, but only while
                // the flag is raised.
                if (m_blNeedCheckSkill && (viewProp.Controller as ActorController).m_blIsInQteSkill)
                {
                    // 如果技能没有表现完,发送点击屏幕的请求
                    ActorCmdEvent cmd = new ActorCmdEvent(null, (int)ActorCmdEvent.EnumActorCmdType.NormalAttack);
                    viewProp.GotCmdEvent(cmd);
                }
            }
            else if (viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagAirAttack)
            {
                // 专门对空中技能进行处理
                if (m_blNeedCheckSkill)
                {
                    // 如果技能没有表现完,发送点击屏幕的请求
                    ActorCmdEvent cmd = new ActorCmdEvent(null, (int)ActorCmdEvent.EnumActorCmdType.NormalAttack);
                    viewProp.GotCmdEvent(cmd);
                }
            }
            else if (viewProp.Controller.isInQTE)
            {
                SendQteClickScreenMsg();
            }

            // 蓄力技检测
            if (viewProp.Controller.m_blIsInPowerCollect && GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.PowerCollectTime <= (Time.time - viewProp.Controller.m_fStartPowerCollectTime))
            {
                // 果动应该是放技能出去
                ActorCmdEvent evt = new ActorCmdEvent(Time.time - viewProp.Controller.m_fStartPowerCollectTime, (int)ActorCmdEvent.EnumActorCmdType.PowerCollectOver);
                viewProp.GotCmdEvent(evt);
            }
        }
    }
    
    #region Skill & Move
    public override void ChooseSkill()
    {
        // The normalized full 3D offset to the target becomes the direction of normal attacks
        // below.
        Vector3 dirVec = viewProp.Controller.currentTarget.selfTransform.position - viewProp.selfTransform.position;
        dirVec = dirVec.normalized;
        float dis = GlobalDataMgr.GetTwoCharacterControllerDis(viewProp.charController, viewProp.Controller.currentTarget.charController);

        // --- 改成如果碰到对方,就进行技能释放了
        if (CanAutomaticUseSkill())
        {
            // 只有非移动中才可以使用普通技能

            if((viewProp.Controller as ActorController).CanChangeModel())
            {
                // 可以变身的话,就直接变身
                if (GlobalDataMgr.IsSelfPlayer(viewProp))
                {
                    // The local player transforms through the joystick UI handler; other actors
                    // call the controller directly.
                    VirtualJoyStickUI.GetInstance().OnFireChangeShapeSkill(null);
                }
                else
                {
                    (viewProp.Controller as ActorController).FireChangeShapeSkill();
                }
                return;
            }

            // Uses ≤ 5, while the non-wolf normal attack below uses < 5, so at exactly 5 a skill
            // may be cast but otherwise the actor moves.
            if (dis <= 5)
            {
				// 这次技能输出完成以后,使用的输出技能( 目前只有二段技能才会有 )
			    // 有二段技能存在
			    if (recordSkill > 0)
			    {
				    if((viewProp.aiPart as ActorAIPart).IsAfterAttack())
				    {
					    // 如果是角色,而且是在攻击结束的后半部分,则可以释放技能
					    ActorCmdEvent evtCmd = new ActorCmdEvent(null, (int)(recordSkill));
                        viewProp.GotCmdEvent(evtCmd);
					    recordSkill = (int)ActorCmdEvent.EnumActorCmdType.None;
                        return;
				    }
			    }
			    else
			    {
				    List<int> valid_skills = new List<int>();
                    // In wolf form the three wolf skills are checked by gesture type but queued as
                    // XUp, SkillCast6 and SkillCast7 commands.
                    if((viewProp.Controller as ActorController).isWolfModel)
                    {
                        int skillId = viewProp.skillPart.GetSkillIDFromGestureType((int)ActorCmdEvent.EnumActorCmdType.Wolf_Skill_1, false);
                        if(viewProp.skillPart.IsSkillValid(skillId, viewProp.Controller.currentTarget))
                        {
                            valid_skills.Add((int)ActorCmdEvent.EnumActorCmdType.XUp);
                        }
                        skillId = viewProp.skillPart.GetSkillIDFromGestureType((int)ActorCmdEvent.EnumActorCmdType.Wolf_Skill_2, false);
                        if (viewProp.skillPart.IsSkillValid(skillId, viewProp.Controller.currentTarget))
                        {
                            valid_skills.Add((int)ActorCmdEvent.EnumActorCmdType.SkillCast6);
                        }
                        skillId = viewProp.skillPart.GetSkillIDFromGestureType((int)ActorCmdEvent.EnumActorCmdType.Wolf_Skill_3, false);
                        if (viewProp.skillPart.IsSkillValid(skillId, viewProp.Controller.currentTarget))
                        {
                            valid_skills.Add((int)ActorCmdEvent.EnumActorCmdType.SkillCast7);
                        }
                    }
                    else
                    {
                        // A slot counts only if Init found an id above 0 and the skill is valid
                        // against the current target.
                        if (m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.SkillCast6] > 0 && viewProp.skillPart.IsSkillValid(m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.SkillCast6], viewProp.Controller.currentTarget))
                        {
                            // 可用技能 [ 交互物 ]
                            valid_skills.Add((int)ActorCmdEvent.EnumActorCmdType.SkillCast6);
                        }
                        if (m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.SkillCast7] > 0 && viewProp.skillPart.IsSkillValid(m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.SkillCast7], viewProp.Controller.currentTarget))
                        {
                            // 可用技能 [ 交互物 ]
                            valid_skills.Add((int)ActorCmdEvent.EnumActorCmdType.SkillCast7);
                        }
                        if (m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.SkillCast8] > 0 && viewProp.skillPart.IsSkillValid(m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.SkillCast8], viewProp.Controller.currentTarget))
                        {
                            // 可用技能 [ 交互物 ]
                            valid_skills.Add((int)ActorCmdEvent.EnumActorCmdType.SkillCast8);
                        }
                        if (m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.SkillCast9] > 0 && viewProp.skillPart.IsSkillValid(m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.SkillCast9], viewProp.Controller.currentTarget))
                        {
                            valid_skills.Add((int)ActorCmdEvent.EnumActorCmdType.SkillCast9);
                        }
                    }
					
					if (valid_skills.Count > 0)
					{
						// Picks uniformly; the int overload excludes the upper bound, so 3
						// candidates give index 0, 1 or 2.
						int index = Random.Range(0, valid_skills.Count);

						// If a second stage should follow, the skill is cast now when after an
						// attack, or stored in recordSkill without returning. Otherwise it is cast
						// at once.
						if (ShouldCastSecondStateSkill(valid_skills[index]))
						{
							// 存在二段技能,并且特定mode不满足的时候
							// 只存一次技能
							if((viewProp.aiPart as ActorAIPart).IsAfterAttack())
							{
                                // 如果使用角色,而且是在攻击状态中,则直接释放
                                ActorCmdEvent evtCmd = new ActorCmdEvent(null, (int)(valid_skills[index]));
                                viewProp.GotCmdEvent(evtCmd);
                                return;
							}
							else
							{
								// 只存一个值
								recordSkill = valid_skills[index];
							}
						}
						else
						{
							// 直接释放技能, 鬼仆,英雄, 不会有二段技能
							ActorCmdEvent evtCmd = new ActorCmdEvent(null, (int)(valid_skills[index]));
                            viewProp.GotCmdEvent(evtCmd);
                            return;
						}
					}
			    }
            }
        }
        // ---

        if ((viewProp.Controller as ActorController).isWolfModel && dis < 15) // 狼人普通攻击15米范围内发动
        {
            // wolf 模式下,15米就找攻击
            ActorCmdEvent evtCmd = new ActorCmdEvent(dirVec, (int)ActorCmdEvent.EnumActorCmdType.NormalAttack);
            viewProp.GotCmdEvent(evtCmd);
        }
        else if (dis < 5 && !(viewProp.Controller as ActorController).isWolfModel)
        {
            // 根据距离去寻找技能也可
            ActorCmdEvent evtCmd = new ActorCmdEvent(dirVec, (int)ActorCmdEvent.EnumActorCmdType.NormalAttack);
            if (CanAutomaticUseSkill() && m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.PowerAttack] > 0 && viewProp.skillPart.IsSkillValid(m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.PowerAttack], viewProp.Controller.currentTarget))
            {
                float ran = viewProp.GetRandomValue();
                if (ran <= m_fPowerAttackProbability)
                {
                    evtCmd = new ActorCmdEvent(null, (int)ActorCmdEvent.EnumActorCmdType.PowerAttack);
                }
            }
            viewProp.GotCmdEvent(evtCmd);
        }
        else
        {
            // 移动到目标点
            if (Time.time - m_fLastMoveTime >= m_fMoveTag && viewProp.Controller.CanMove())
            {
                Vector3 targetPos = viewProp.Controller.currentTarget.selfTransform.position;
                (viewProp.Controller as ActorController).MoveTo(targetPos);
                m_fLastMoveTime = Time.time;
            }
        }

    }
    #endregion
}
