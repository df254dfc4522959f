/*
 * Automatic combat for this class, built on BasePlayerAutoFightAI like FighterAI but with
 * different rules. Update has no air-attack branch and turns toward the target even when airborne.
 * ChooseSkill returns early on a missing or dead target and tries skills at any distance. A
 * deferred second-stage skill is forced out after three waiting checks, and SkillCast8 is offered
 * only after an attack or within 4 units. Otherwise the actor uses a wolf attack under 5 units, a
 * normal or power attack under 7, or moves toward the target.
 */
using UnityEngine;
using System.Collections.Generic;
using GameProtocol;

public class MasterAI : BasePlayerAutoFightAI
{
    /// <summary>
    /// Holds a pending command type (not a skill id); values above 0 mean a deferred skill is
    /// waiting.
    /// </summary>
    private int recordSkill = 0;
    /// <summary>
    /// Counts ChooseSkill calls that found the pending skill not yet castable; reset to 0 on cast.
    /// </summary>
    private int recordSkillCheckTimes = 0;
    Vector3 targetPoint = Vector3.zero;

    public override void Start()
    {
        base.Start();
    }

    public override void Update()
    {
        // While the local player steers with the joystick, the flag stays raised and all AI work
        // is skipped.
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
                if (DictMgr.GetInstance().SkillInfoDic.ContainsKey(viewProp.Controller.currSkillId))
                {
                    if (DictMgr.GetInstance().SkillInfoDic[viewProp.Controller.currSkillId].canControl)
                    {
                        // Unlike the grounded check in FighterAI, facing here happens whenever a
                        // target exists.
                        if (null != viewProp.Controller.currentTarget)
                        {
                            targetPoint = viewProp.Controller.currentTarget.selfTransform.position;
                            // Make sure to ignore any height differences
                            targetPoint.y = viewProp.selfTransform.position.y;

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

                // A QTE skill still playing is continued with NormalAttack while the flag is
                // raised.
                if (m_blNeedCheckSkill && (viewProp.Controller as ActorController).m_blIsInQteSkill)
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
        // Returns before any distance or direction math, so a missing or dead target causes no
        // command or move.
        if (null == viewProp.Controller.currentTarget)
        {
            return;
        }
        if (viewProp.Controller.currentTarget.attProp.IsDead())
        {
            // 目标怪物已经死亡了(有可能是别的玩家先去攻击了怪物,此时会出现这样的情况)
            return;
        }
        // The base ChooseSkill is empty, so this call has no effect.
        base.ChooseSkill();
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
                    VirtualJoyStickUI.GetInstance().OnFireChangeShapeSkill(null);
                }
                else
                {
                    (viewProp.Controller as ActorController).FireChangeShapeSkill();
                }
                return;
            }

                // 这次技能输出完成以后,使用的输出技能( 目前只有二段技能才会有 , 魔剑士不存在二段技能,他是二连击 )
                // 魔剑士的一连击不会重复设置技能进行输出
                // 所以魔剑士目前是收集两个初始技能,一连击 + 连击结尾
				    // 有二段技能存在
				    if (recordSkill > 0)
				    {
                        // Not castable on calls 1–3 (count becomes 1, 2, 3, each falling through
                        // to attack or move); on call 4 count is 3, so the skill is forced out.
                        if ((viewProp.aiPart as ActorAIPart).IsAfterAttack() || recordSkillCheckTimes >= 3)
					    {
						    // 如果是角色,而且是在攻击结束的后半部分,则可以释放技能
						    ActorCmdEvent evtCmd = new ActorCmdEvent(null, (int)(recordSkill));
                            viewProp.GotCmdEvent(evtCmd);
					        recordSkill = (int)ActorCmdEvent.EnumActorCmdType.None;
                            recordSkillCheckTimes = 0;
                            return;
    				    }
                        recordSkillCheckTimes++;
                    }
                else
                    {
				        // Unlike FighterAI there is no distance gate, so a skill may be picked at
				        // any range.
				        List<int> valid_skills = new List<int>();
                        if ((viewProp.Controller as ActorController).isWolfModel)
                        {
                            int skillId = viewProp.skillPart.GetSkillIDFromGestureType((int)ActorCmdEvent.EnumActorCmdType.Wolf_Skill_1, false);
                            if (viewProp.skillPart.IsSkillValid(skillId, viewProp.Controller.currentTarget))
                            {
                                // Wolf skills are checked by gesture type but queued as XUp,
                                // SkillCast6 and SkillCast7 commands.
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
                            // SkillCast8 is offered after an attack at any range, otherwise only
                            // under 4 units.
                            if ((viewProp.aiPart as ActorAIPart).IsAfterAttack())
                            {
                                if (m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.SkillCast8] > 0 && viewProp.skillPart.IsSkillValid(m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.SkillCast8], viewProp.Controller.currentTarget))
                                {
                                    valid_skills.Add((int)ActorCmdEvent.EnumActorCmdType.SkillCast8);
                                }
                            }
                            else if (dis < 4 && m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.SkillCast8] > 0 && viewProp.skillPart.IsSkillValid(m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.SkillCast8], viewProp.Controller.currentTarget))
                            {
                                // 不在攻击后半段时,敌人距离小于4米,才会把B技能添加到列表中
                                valid_skills.Add((int)ActorCmdEvent.EnumActorCmdType.SkillCast8);
                            }
                            if (m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.SkillCast9] > 0 && viewProp.skillPart.IsSkillValid(m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.SkillCast9], viewProp.Controller.currentTarget))
                            {
                                valid_skills.Add((int)ActorCmdEvent.EnumActorCmdType.SkillCast9);
                            }
                        }

				        if (valid_skills.Count > 0)
				        {
					        // Uniform pick over the candidates; the int overload excludes the
					        // upper bound.
					        int index = Random.Range(0, valid_skills.Count);

					        // A skill with a second stage is cast now if after an attack,
					        // otherwise stored without returning. Any other skill is cast at once.
					        if (ShouldCastSecondStateSkill(valid_skills[index]))
					        {
						        // 存在二段技能,并且特定mode不满足的时候
						        // 只存一次技能
						        if((viewProp.aiPart as ActorAIPart).IsAfterAttack())
						        {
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
        // ---


        if ((viewProp.Controller as ActorController).isWolfModel && dis < 5)
        {
            // wolf 模式下,5米就找攻击
            ActorCmdEvent evtCmd = new ActorCmdEvent(dirVec, (int)ActorCmdEvent.EnumActorCmdType.NormalAttack);
            viewProp.GotCmdEvent(evtCmd);
        }
        else if (dis < 7 && !(viewProp.Controller as ActorController).isWolfModel)
        {
            // 根据距离去寻找技能也可
            ActorCmdEvent evtCmd = new ActorCmdEvent(dirVec, (int)ActorCmdEvent.EnumActorCmdType.NormalAttack);
            if (CanAutomaticUseSkill() && !(viewProp.Controller as ActorController).isWolfModel && m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.PowerAttack] > 0 && viewProp.skillPart.IsSkillValid(m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.PowerAttack], viewProp.Controller.currentTarget))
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
