/*
 * Runs the automatic combat behaviour for one character type, overriding the per-frame Update and
 * the skill choice of BasePlayerAutoFightAI. Update hands control to the virtual joystick while
 * the local player is steering. Otherwise, while skills may be used automatically, it keeps the
 * character facing its target during controllable skills, repeats normal attacks in QTE skill and
 * air-attack states, and ends power collection once its hold time has passed. ChooseSkill acts on
 * a living target: a shape change, then a random valid skill within 5 units, then a normal or
 * power attack, else a move toward the target. The recordSkill field carries a held-back skill
 * from one ChooseSkill call to a later one.
 */
using System.Collections.Generic;

public class AssassinAI : BasePlayerAutoFightAI
{
    /// <summary>
    /// Command type of a skill that was picked but held until IsAfterAttack is true; zero means
    /// none is pending. While it is nonzero, ChooseSkill picks no new random skill.
    /// </summary>
    int recordSkill = 0;

    /// <summary>
    /// Reused each frame as the point the character turns to face.
    /// </summary>
    private UnityEngine.Vector3 targetPoint  =  UnityEngine.Vector3.zero;
    public override void Start()
    {
        base.Start();
    }
    public override void Update()
    {
        // When the local player is steering with the joystick, set m_blNeedCheckSkill and return
        // before base.Update, so no automatic behaviour runs this frame.
        if (m_blIsSelf)
        {
            if (null != VirtualJoyStickUI.GetInstance() && VirtualJoyStickUI.GetInstance().b_Controlling)
            {
                m_blNeedCheckSkill = true;
                return;
            }
        }

        base.Update();
        if (CanAutomaticUseSkill() == true)
        {
            if (viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagSkill)
            {
                if (DictMgr.GetInstance().SkillInfoDic.ContainsKey(viewProp.Controller.currSkillId))
                {
                    if (DictMgr.GetInstance().SkillInfoDic[viewProp.Controller.currSkillId].canControl == true && null != viewProp.Controller.currentTarget && viewProp.aiPart.grounded == true)
                    {
                        // The target position is flattened to the character's own height, so
                        // LookAt turns the character only around the vertical axis.
                        targetPoint = viewProp.Controller.currentTarget.selfTransform.position;

                        targetPoint.y = viewProp.selfTransform.position.y;

                        // Within 1 unit of the flattened target the character does not turn, so
                        // facing is not taken from a point almost on top of it.
                        if (UnityEngine.Vector3.Distance(targetPoint, viewProp.selfTransform.position) > 1.0f)
                        {
                            viewProp.selfTransform.LookAt(targetPoint);
                        }
                    }
                }
                else
                {
                    // The skill ID has no entry in SkillInfoDic, so facing is skipped and an error
                    // is logged.
                    UnityEngine.Debug.LogError("找不到技能信息 ID=" + viewProp.Controller.currSkillId);
                }

                // m_blNeedCheckSkill is not reset here, so a normal attack is sent on every frame
                // the QTE skill flag stays true.
                if (m_blNeedCheckSkill == true)
                {
                    if ((viewProp.Controller as ActorController).m_blIsInQteSkill == true)
                    {
                        ActorCmdEvent cmd = new ActorCmdEvent(null, (int)ActorCmdEvent.EnumActorCmdType.NormalAttack);
                        viewProp.GotCmdEvent(cmd);
                    }
                }
            }
            else if (viewProp.Controller.currentState.tagHash == GlobalDataMgr.hashTagAirAttack)
            {
                if (m_blNeedCheckSkill == true)
                {
                    ActorCmdEvent cmd = new ActorCmdEvent(null, (int)ActorCmdEvent.EnumActorCmdType.NormalAttack);
                    viewProp.GotCmdEvent(cmd);
                }
            }
            else if (viewProp.Controller.isInQTE)
            {
                // Only reached when the state is neither skill nor air attack.
                SendQteClickScreenMsg();
            }

            if (viewProp.Controller.m_blIsInPowerCollect == true)
            {
                // Elapsed hold time is compared with the gesture receiver's PowerCollectTime. For
                // example, a start at 10.0 s with PowerCollectTime 1.5 sends PowerCollectOver at
                // 11.6 s with 1.6 as its payload.
                if (UnityEngine.Time.time - viewProp.Controller.m_fStartPowerCollectTime >= GlobalRuntimeDataMgr.GetInstance().fingerGesturesReceiver.PowerCollectTime)
                {
                    ActorCmdEvent cm = new ActorCmdEvent(UnityEngine.Time.time - viewProp.Controller.m_fStartPowerCollectTime, (int)ActorCmdEvent.EnumActorCmdType.PowerCollectOver);

                    viewProp.GotCmdEvent(cm);
                }
            }
        }
    }

    public override void ChooseSkill()
    {
        // With no target or a dead one, nothing happens, not even base.ChooseSkill.
        if (null == viewProp.Controller.currentTarget || viewProp.Controller.currentTarget.attProp.IsDead())
        {
            return;
        }

        base.ChooseSkill();

        // Unit direction to the target, sent as the payload of normal attacks.
        UnityEngine.Vector3 Dir = viewProp.Controller.currentTarget.selfTransform.position - viewProp.selfTransform.position;
        Dir = Dir.normalized;

        float dis = GlobalDataMgr.GetTwoCharacterControllerDis(viewProp.charController, viewProp.Controller.currentTarget.charController);

        if (CanAutomaticUseSkill() == true)
        {
            // A shape change comes first. The local player fires it through the joystick UI, other
            // characters through the controller directly.
            if ((viewProp.Controller as ActorController).CanChangeModel())
            {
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

            if (dis < 5.0f)
            {
                // If a skill is pending but IsAfterAttack is false, this call continues to the
                // normal attack code below.
                if (recordSkill > 0)
                {
                    if ((viewProp.aiPart as ActorAIPart).IsAfterAttack())
                    {
                        ActorCmdEvent cm = new ActorCmdEvent(null, recordSkill);

                        viewProp.GotCmdEvent(cm);
                        recordSkill = 0;
                        return;
                    }
                }
                else
                {
                    List<int> arrTmpSkills = new List<int>();
                    // In wolf form, the three wolf gesture types are mapped to skill IDs. Each
                    // valid one is offered as an XUp, SkillCast6 or SkillCast7 command.
                    if ((viewProp.Controller as ActorController).isWolfModel)
                    {
                        int skilid = viewProp.skillPart.GetSkillIDFromGestureType((int)ActorCmdEvent.EnumActorCmdType.Wolf_Skill_1, false);
                        if (viewProp.skillPart.IsSkillValid(skilid, viewProp.Controller.currentTarget))
                        {
                            arrTmpSkills.Add((int)ActorCmdEvent.EnumActorCmdType.XUp);
                        }
                        skilid= viewProp.skillPart.GetSkillIDFromGestureType((int)ActorCmdEvent.EnumActorCmdType.Wolf_Skill_2, false);
                        if (viewProp.skillPart.IsSkillValid(skilid, viewProp.Controller.currentTarget))
                        {
                            arrTmpSkills.Add((int)ActorCmdEvent.EnumActorCmdType.SkillCast6);
                        }
                        skilid = viewProp.skillPart.GetSkillIDFromGestureType((int)ActorCmdEvent.EnumActorCmdType.Wolf_Skill_3, false);
                        if (viewProp.skillPart.IsSkillValid(skilid, viewProp.Controller.currentTarget))
                        {
                            arrTmpSkills.Add((int)ActorCmdEvent.EnumActorCmdType.SkillCast7);
                        }
                    }
                    else
                    {
                        // m_arrSkills is indexed by command type. A value above zero means a skill
                        // is set for that slot.
                        if (m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.SkillCast6] > 0 && viewProp.skillPart.IsSkillValid(m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.SkillCast6], viewProp.Controller.currentTarget))
                        {
                            arrTmpSkills.Add((int)ActorCmdEvent.EnumActorCmdType.SkillCast6);
                        }

                        if (m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.SkillCast7] > 0 && viewProp.skillPart.IsSkillValid(m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.SkillCast7], viewProp.Controller.currentTarget))
                        {
                            arrTmpSkills.Add((int)ActorCmdEvent.EnumActorCmdType.SkillCast7);
                        }
                        if (m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.SkillCast8] > 0 && viewProp.skillPart.IsSkillValid(m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.SkillCast8], viewProp.Controller.currentTarget))
                        {
                            arrTmpSkills.Add((int)ActorCmdEvent.EnumActorCmdType.SkillCast8);
                        }

                        // SkillCast9 is only a candidate at closer range, under 4 units.
                        if (dis < 4.0f)
                        {
                            if (m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.SkillCast9] > 0 && viewProp.skillPart.IsSkillValid(m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.SkillCast9], viewProp.Controller.currentTarget))
                            {
                                arrTmpSkills.Add((int)ActorCmdEvent.EnumActorCmdType.SkillCast9);
                            }
                        }

                    }
                    

                    if (arrTmpSkills.Count > 0)
                    {
                        // The integer Range excludes its upper bound. With three candidates,
                        // rndNum is 0, 1 or 2.
                        int rndNum = UnityEngine.Random.Range(0, arrTmpSkills.Count);

                        // A second-state skill is sent only after an attack. If it cannot be sent
                        // yet, it is stored in recordSkill and this call goes on to the normal
                        // attack.
                        if (ShouldCastSecondStateSkill(arrTmpSkills[rndNum]))
                        {
                            if ((viewProp.aiPart as ActorAIPart).IsAfterAttack())
                            {
                                ActorCmdEvent cm = new ActorCmdEvent(null, arrTmpSkills[rndNum]);
                                viewProp.GotCmdEvent(cm);
                                return;
                            }

                            recordSkill = arrTmpSkills[rndNum];
                        }
                        else
                        {
                            // Any other chosen skill is sent at once and ends the call.
                            ActorCmdEvent cm = new ActorCmdEvent(null, arrTmpSkills[rndNum]);
                            viewProp.GotCmdEvent(cm);
                            return;
                        }
                    }
                    
                }
                
            }
        }

        // In wolf form within 5 units, the result is always a normal attack, even when automatic
        // skills are not allowed.
        if ((viewProp.Controller as ActorController).isWolfModel == true && dis < 5.0f)
        {

            ActorCmdEvent cm = new ActorCmdEvent(Dir, (int)ActorCmdEvent.EnumActorCmdType.NormalAttack);
            viewProp.GotCmdEvent(cm);
            return;
        }
        else if (dis < 5.0f && (viewProp.Controller as ActorController).isWolfModel == false)
        {
            // Starts as a normal attack. It is replaced by PowerAttack, with no direction payload,
            // when that skill is valid and the random roll is at or below
            // m_fPowerAttackProbability. For example, a roll of 0.25 against a probability of 0.3
            // gives a power attack.
            ActorCmdEvent cm = new ActorCmdEvent(Dir, (int)ActorCmdEvent.EnumActorCmdType.NormalAttack);
            if (CanAutomaticUseSkill() == true)
            {
                if (m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.PowerAttack] > 0 && viewProp.skillPart.IsSkillValid(m_arrSkills[(int)ActorCmdEvent.EnumActorCmdType.PowerAttack], viewProp.Controller.currentTarget))
                {
                    float fsss = viewProp.GetRandomValue();
                    if (fsss <= m_fPowerAttackProbability)
                    {
                        cm = new ActorCmdEvent(null, (int)ActorCmdEvent.EnumActorCmdType.PowerAttack);
                    }
                }
            }

            viewProp.GotCmdEvent(cm);
            return;
        }
        else
        {
            // Beyond 5 units the character moves toward the target, at most once per m_fMoveTag
            // seconds and only if CanMove allows it. With m_fMoveTag at 0.5 and the last move at
            // 3.0 s, the next move comes at 3.5 s or later.
            if (UnityEngine.Time.time - m_fLastMoveTime >= m_fMoveTag && viewProp.Controller.CanMove() == true)
            {
                // This local variable is separate from the targetPoint field and leaves it
                // unchanged.
                UnityEngine.Vector3 targetPoint = viewProp.Controller.currentTarget.selfTransform.position;

                (viewProp.Controller as ActorController).MoveTo(targetPoint);
                m_fLastMoveTime = UnityEngine.Time.time;
            }
        }
    }
}
