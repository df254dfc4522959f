/*
 * Monster controller built on BaseCharacterController. Start hooks HandleDead to death and OnHurt
 * to damage, then creates ghost marker effects. Movement stores targetPoint in MoveTo and hands it
 * to pathPart in StartMove. SetSkillID spends a skill, plays its sound, shows a ground indicator
 * sized from hurt data and updates enmity toward the current target. On death, HandleDead raises
 * events and spawns drops, while ActiveDeadMode removes effects, plays a weighted death sound and
 * dissolves the body before destroying it.
 */
using UnityEngine;
using System.Collections;
public class MonsterController : BaseCharacterController
{
    /// <summary>
    /// Written by MoveTo and read by StartMove, so any StartMove without a prior MoveTo paths to
    /// the last stored point.
    /// </summary>
    public Vector3 targetPoint;

    /// <summary>
    /// Attack-area indicator effects. The second is used only for sector angles without a dedicated
    /// effect, and HideAttackArea despawns and nulls both.
    /// </summary>
    GameObject m_gbAttackAreaEffect1;
    GameObject m_gbAttackAreaEffect2;
    /// <summary>
    /// Present only when the monster prop has m_blHasGhost set.
    /// </summary>
    GameObject m_gbElinSmoke;
    GameObject m_gbElinMark;

    public static Shader deadShader;

    public MonsterController()
    {
    }

    public override void Start()
    {
        base.Start();
        viewProp.delegateOnDead += HandleDead;
        viewProp.damageDelegate += OnHurt;
        // Virtual, so subclasses can turn it into a no-op.
        InitElinEffect();
    }

    public override void Update()
    {
        base.Update();
    }

    public override void OnSpawn()
    {
        base.OnSpawn();
        PlaySpawnSound();
    }
    ///s 动作指令
    public void UseSkill(int index)
    {
        // No bounds check: index must be valid for skillIdList.
        viewProp.skillPart.OnUseSkill(viewProp.skillPart.skillIdList[index]);
    }

    public override void SetTarget()
    {
        // The target comes from the enmity part before the base logic runs.
        currentTarget = viewProp.enmityPart.GetTargetView();
        base.SetTarget();
    }

    public void MoveTo(Vector3 point)
    {
        targetPoint = point;
        // Already moving: no trigger. Preparing: the MoveTo trigger fires. Other states get no
        // trigger. The path starts in every case.
        if (currentState.tagHash == GlobalDataMgr.hashTagMove)
        {
        }
        else if (currentState.tagHash == GlobalDataMgr.hashTagPrepare)
        {
            viewProp.SelfAnimator.SetTrigger(GlobalDataMgr.hashTriggerMoveTo);
        }

        StartMove();
    }

    public override void FollowCurrentTarget()
    {
        // Follows whatever targetPoint StartMove finds stored.
        viewProp.SelfAnimator.SetTrigger(GlobalDataMgr.hashTriggerMoveTo);
        StartMove();
    }

    public override void StopFollowTarget()
    {
        base.StopFollowTarget();
        viewProp.pathPart.StopFollow();
    }

    public override void StartMove()
    {
        base.StartMove();
        viewProp.pathPart.StartPath(selfTransform.position, targetPoint, string.Empty);
    }

    /// <summary>
    /// Plays the underground move state directly and moves via movePart rather than pathPart. The
    /// parameter shadows the field, so the stored targetPoint is unchanged. Nothing happens without
    /// an animator.
    /// </summary>
    public void ServerMove(Vector3 targetPoint)
    {
        if (null != viewProp && null != viewProp.SelfAnimator)
        {
            viewProp.SelfAnimator.Play(GlobalDataMgr.hashMoveInUnderground_Monster);
            viewProp.movePart.MoveTo(targetPoint);
        }
    }

    /* Action Command */

    public void Action_Idle()
    {
    }

    public void Action_Move(Vector3 targetPos)
    {
        MoveTo(targetPos);
    }



    //Use Skill By Index
    public override void SetSkillID(int skillIndex)
    {
        // Whenever a skill is set, any pending attackRight on the monster AI is consumed.
        if (((viewProp.aiPart as BaseMonsterAI)).attackRight)
        {
            (viewProp.aiPart as BaseMonsterAI).attackRight = false;
        }

        // Out-of-range indices are silently ignored.
        if (skillIndex < viewProp.skillPart.skillIdList.Count)
        {
            int skillId = viewProp.skillPart.skillIdList[skillIndex];
            currSkillId = skillId;

            SkillCastInfo skillCastInfo = viewProp.skillPart.GetSkillInfo(currSkillId);
            // Without cast info the skill is neither spent nor shown.
            if (skillCastInfo != null)
            {
                viewProp.skillPart.OnUseSkill(currSkillId);
                base.SetSkillID(skillIndex);

                string sound = skillCastInfo.m_strSkillSound;
                if (!string.IsNullOrEmpty(sound))
                {
                    PlaySound(sound);
                }
                StartCoroutine(ShowAttackArea());

                // Raises enmity toward currentTarget by the skill's m_iEnmity value.
                viewProp.aiPart.UpdateEnmity(currentTarget, EnmityPart.ChangeEntityType.Update, skillCastInfo.m_iEnmity);

            }
        }
    }

    // 显示攻击区域
    public IEnumerator ShowAttackArea()
    {
        // Clears any previous indicator so only one set is live.
        HideAttackArea();
        if (DictMgr.GetInstance().hurtPerformanceDic.ContainsKey(currSkillId))
        {
            HurtInfo hurtInfo = DictMgr.GetInstance().hurtPerformanceDic[currSkillId].GetHurtInfo(1, LivingType.Actor);

            if (hurtInfo.m_bAttackAreaType == 1) // 扇形
            {
                if (hurtInfo.hurtAngle == 90) // 90度
                {
                    m_gbAttackAreaEffect1 = FireEffectAddReturn("NPC_fanwei_s90");
                    // The divisor cancels the parent's world scale and the effect's base size.
                    // With parent scale 1 and hurtDistance 7.6, the final localScale is (2, 1, 2).
                    float parentRatio = m_gbAttackAreaEffect1.transform.parent.lossyScale.x;
                    parentRatio *= 3.8f;
                    // During this wait HideAttackArea may despawn and null the effect, hence the
                    // null check before scaling.
                    yield return new WaitForSeconds(0.1f);
                    if (null != m_gbAttackAreaEffect1)
                    {
                        m_gbAttackAreaEffect1.transform.localScale = new Vector3(hurtInfo.hurtDistance, 1, hurtInfo.hurtDistance) / parentRatio;
                    }

                }
                else if (hurtInfo.hurtAngle == 120) // 120度
                {
                    m_gbAttackAreaEffect1 = FireEffectAddReturn("NPC_fanwei_s120");
                    float parentRatio = m_gbAttackAreaEffect1.transform.parent.lossyScale.x;
                    parentRatio *= 3.8f;
                    yield return new WaitForSeconds(0.1f);

                    if (null != m_gbAttackAreaEffect1)
                    {
                        m_gbAttackAreaEffect1.transform.localScale = new Vector3(hurtInfo.hurtDistance, 1, hurtInfo.hurtDistance) / parentRatio;
                    }

                }
                else if (hurtInfo.hurtAngle <= 60)//长方形区域指示特效
                {
                    m_gbAttackAreaEffect1 = FireEffectAddReturn("NPC_fanwei_f");
                    float parentRatio = m_gbAttackAreaEffect1.transform.parent.lossyScale.x;
                    // Width is half the chord: sin(angle/2) × distance, then divided by 3. For
                    // angle 60 and distance 6 that gives 0.5 × 6 / 3 = 1 wide, and the depth is 6
                    // / 7.2 ≈ 0.83, both then divided by the parent scale.
                    float wide = Mathf.Sin(hurtInfo.hurtAngle / 2 * Mathf.Deg2Rad) * hurtInfo.hurtDistance;
                    wide /= 3;
                    yield return new WaitForSeconds(0.1f);
                    if (null != m_gbAttackAreaEffect1)
                    {
                        m_gbAttackAreaEffect1.transform.localScale = new Vector3(wide, 1, hurtInfo.hurtDistance / 7.2f) / parentRatio;
                    }

                }
                else // 其他
                {
                    // Two line effects rotated by ± half the angle mark the sector's edges. Each
                    // is stretched along z by the hurt distance.
                    m_gbAttackAreaEffect1 = FireEffectAddReturn("AttackAreaEffect");
                    m_gbAttackAreaEffect2 = FireEffectAddReturn("AttackAreaEffect");
                    m_gbAttackAreaEffect1.transform.Rotate(0, hurtInfo.hurtAngle / 2, 0);
                    m_gbAttackAreaEffect2.transform.Rotate(0, -hurtInfo.hurtAngle / 2, 0);
                    float parentRatio = m_gbAttackAreaEffect1.transform.parent.lossyScale.x;
                    yield return new WaitForSeconds(0.1f);
                    if (null != m_gbAttackAreaEffect1)
                    {
                        m_gbAttackAreaEffect1.transform.localScale = new Vector3(1, 1, hurtInfo.hurtDistance) / parentRatio;
                    }
                    if (null != m_gbAttackAreaEffect2)
                    {
                        m_gbAttackAreaEffect2.transform.localScale = new Vector3(1, 1, hurtInfo.hurtDistance) / parentRatio;
                    }

                }
                // Hides the indicator on the next animator state change. HideAttackArea removes
                // itself from the delegate afterward.
                AnimatorStateChangeDelegateNoParam += HideAttackArea;
            }
            else if (hurtInfo.m_bAttackAreaType == 2) // 圆状
            {
                m_gbAttackAreaEffect1 = FireEffectAddReturn("NPC_fanwei_y360");
                float parentRatio = m_gbAttackAreaEffect1.transform.parent.lossyScale.x;
                // Circle divisor 2.7: a radius of 5.4 at parent scale 1 gives a localScale of 2.
                // Area types other than 1 and 2 show nothing.
                parentRatio *= 2.7f;
                yield return new WaitForSeconds(0.1f);
                if (null != m_gbAttackAreaEffect1)
                {
                    m_gbAttackAreaEffect1.transform.localScale = new Vector3(hurtInfo.hurtDistance, 1, hurtInfo.hurtDistance) / parentRatio;
                }
                AnimatorStateChangeDelegateNoParam += HideAttackArea;
            }
        }
    }

    // 隐藏攻击区域
    public void HideAttackArea()
    {
        // Returns indicators to the monster effect pool and nulls the fields. A second call does
        // nothing but unsubscribe.
        SpawnPool effecPool = GetEffectPool();
        if (null != m_gbAttackAreaEffect1)
        {
            effecPool.Despawn(m_gbAttackAreaEffect1.transform);
            m_gbAttackAreaEffect1 = null;
        }

        if (null != m_gbAttackAreaEffect2)
        {
            effecPool.Despawn(m_gbAttackAreaEffect2.transform);
            m_gbAttackAreaEffect2 = null;
        }

        AnimatorStateChangeDelegateNoParam -= HideAttackArea;
    }

    public override void ActiveDeadMode()
    {
        base.ActiveDeadMode();
        RemoveElinEffect();

        // The body stays for 3 seconds before the dissolve starts.
        StartCoroutine(DeleteMonsterBody(3.0f));
        PlayDeadSound();
    }

    public virtual void InitElinEffect()
    {
        if ((viewProp.attProp as MonsterProp).m_blHasGhost)
        {
            m_gbElinSmoke = viewProp.Controller.FireEffectAddReturn("QTESmoke");
            // Only the smoke is reparented to the view's transform.
            m_gbElinSmoke.transform.parent = viewProp.transform;
            m_gbElinMark = viewProp.Controller.FireEffectAddReturn("QTEMark");
        }
    }

    public virtual void RemoveElinEffect()
    {
        // Both ghost effects must exist whenever the flag is set, since each is despawned without
        // a null check.
        if ((viewProp.attProp as MonsterProp).m_blHasGhost)
        {
            SpawnPool effecPool = GetEffectPool();
            effecPool.Despawn(m_gbElinSmoke.transform);
            effecPool.Despawn(m_gbElinMark.transform);
        }
    }

    public virtual void PlayDeadSound()
    {
        MonsterData monsterData = (viewProp.attProp as MonsterProp).monsterData;
        // Same cumulative weighted draw as the mercenary version: roll 0..99 against running sums,
        // using the first match.
        int randomValue = Random.Range(0, 100);
        int addProbability = 0;
        for (int i = 0; i < monsterData.m_lsDeadSoundInfo.Count; i++)
        {
            addProbability += monsterData.m_lsDeadSoundInfo[i].soundProbability;
            if (randomValue <= addProbability)
            {
                PlaySound(monsterData.m_lsDeadSoundInfo[i].soundKey);
                break;
            }
        }
    }

    public virtual void PlaySpawnSound()
    {
        MonsterData monsterData = DictMgr.GetInstance().mMonsterDic[(viewProp.attProp as MonsterProp).modelID];
        string sound = monsterData.m_strSpawnSound;
        // Both empty and "0" mean no spawn sound.
        if (!string.IsNullOrEmpty(sound) && !sound.Equals("0"))
        {
            PlaySound(sound);
        }
    }

    public virtual void HandleDead()
    {
        // Unregisters the monster first, then raises MONSTER_DEATH, and BOSS_DEAD too for bosses.
        // Drops happen outside teaching scenes, and drug drops only in PVE.
        MonsterManager.Instance.MonsterExit(viewProp.ThisUID);
        EventsMgr.GetInstance().TriigerEvent("MONSTER_DEATH",
            new EventTriggerParam(gameObject,
            gameObject,
            null));
        if ((viewProp.attProp as MonsterProp).IsBoss())
        {
            EventsMgr.GetInstance().TriigerEvent("BOSS_DEAD", viewProp.ThisUID);
        }
        if (!GlobalRuntimeDataMgr.GetInstance().IsInFightTeachScene())
        {
            DropTreasure();
            if (GlobalRuntimeDataMgr.GetInstance().IsInPVE())
            {
                SpawnDropDrug();
            }
        }
    }

    public void DropTreasure()
    {
        if (viewProp.livingType == LivingType.Monster)
        {
            MonsterData monsterData = (viewProp.attProp as MonsterProp).monsterData;
            if (monsterData.m_arrDropItem[1] > 0) // goldcount >0
            {
                // Gold count goes to SpawnTreasure as type 0, diamond count as type 1.
                StartCoroutine(SpawnTreasureAndGold(0, monsterData.m_arrDropItem[1]));
            }
            if (monsterData.m_arrDropItem[2] > 0) // diamondcount >0
            {
                StartCoroutine(SpawnTreasureAndGold(1, monsterData.m_arrDropItem[2]));
            }
        }
    }

    public void OnHurt(EntityViewProp attacker)
    {
        // Runs on every damage event, so a monster with m_arrDropItem[3] above 0 sheds gold each
        // time it is hit.
        if (viewProp.livingType == LivingType.Monster)
        {
            MonsterData monsterData = (viewProp.attProp as MonsterProp).monsterData;
            if (monsterData.m_arrDropItem[3] > 0) // goldcount >0
            {
                StartCoroutine(SpawnTreasureAndGold(0, monsterData.m_arrDropItem[3]));
            }
        }
    }

    IEnumerator SpawnTreasureAndGold(int type, int count)
    {
        // Spawns one drop every 0.05 s, so 10 drops take about 0.5 s.
        for (int i = 0; i < count; i++)
        {
            GlobalDataMgr.instance.SpawnTreasure(type, selfTransform.position, 2.0f);
            yield return new WaitForSeconds(0.05f);
        }
        yield return true;
    }

    public void SpawnDropDrug()
    {
        MonsterData monsterData = (viewProp.attProp as MonsterProp).monsterData;
        if (monsterData.arrDropDrugType.Count > 0)
        {
            float rand = 0.0f;
            // Each drug type is rolled on its own with a fresh random value, so several can drop
            // at once. arrDropDrugProbability must be at least as long as arrDropDrugType.
            for (int i = 0; i < monsterData.arrDropDrugType.Count; i++)
            {
                rand = viewProp.GetRandomValue();
                if (rand <= monsterData.arrDropDrugProbability[i])
                {
                    // Drugs spawn at the main actor's transform, not at the monster.
                    GlobalDataMgr.instance.SpawnDropDrug(monsterData.arrDropDrugType[i], PlayerManager.Instance.GetMainActorView().selfTransform, 2.0f);
                }
            }
        }
    }



    public IEnumerator DeleteMonsterBody(float time)
    {
        // Clears the global target selection right away, before the delay.
        if (viewProp == GlobalRuntimeDataMgr.GetInstance().CurrentTarget)
        {
            GlobalRuntimeDataMgr.GetInstance().CurrentTarget = null;
        }
        if (null != viewProp.m_gbShadow)
            viewProp.m_gbShadow.SetActive(false);
        viewProp.RendererEffect.DeadEffect();
        float dissolveUseTime = 0.0f;
        yield return new WaitForSeconds(time);
        if (null != viewProp)
        {
            FireEffect("DeadParticle3");
            // Adds 1/30 every 0.1 s, so the dissolve reaches 1 in about 30 steps, roughly 3 s. The
            // null checks stop the work if the view is destroyed meanwhile.
            while (dissolveUseTime < 1.0f && null != viewProp)
            {
                dissolveUseTime += 1.0f / 30.0f;
                viewProp.RendererEffect.SetDissolveValue(dissolveUseTime);
                yield return new WaitForSeconds(.1f);
            }
            if (null != viewProp)
            {
                DestroyObject(viewProp.selfGameObject);
            }
        }
    }


    /// <summary>
    /// Specificly used for Idle valid state
    /// </summary>
    /// <param name="skillId"></param>
    /// <param name="x"></param>
    /// <param name="z"></param>
    /// <param name="angle"></param>
    public override void PlaySkillAnimation(int skillId, float x = 0, float z = 0, float angle = -1)
    {
        // The dictionary indexer throws KeyNotFoundException for an unknown skillId.
        SkillInfo skillInfo = DictMgr.GetInstance().SkillInfoDic[skillId];
        // The default of -1 keeps the current facing. Any non-negative angle sets the yaw.
        if (angle >= 0)
        {
            viewProp.selfTransform.localEulerAngles = new Vector3(0, angle, 0);
        }
        Debug.Log("PlaySkillAnimation=" + skillId);
        // Restarts the animation only when not already in that state, and stops movement when it
        // does.
        if (currentState.nameHash != skillInfo.stateHash)
        {
            viewProp.SelfAnimator.Play(skillInfo.stateHash);
            StopMove();
        }
    }

    public override void Sleep()
    {
        if (null == viewProp)
        {
            return;
        }
        base.Sleep();
        // -1 clears the attack index after the base sleep.
        viewProp.SelfAnimator.SetInteger(GlobalDataMgr.hashIntAttackIndex, -1);
    }

    public override void CastSkill(int skillid)
    {
        // Every matching index is used, so a duplicated skill id fires once per occurrence.
        for (int i = 0; i < viewProp.skillPart.skillIdList.Count; i++)
        {
            if (viewProp.skillPart.skillIdList[i] == skillid)
            {
                UseSkill(i);
            }
        }
    }
    /// <summary>
    /// get the monster effect pool
    /// </summary>
    /// <returns></returns>
    public override SpawnPool GetEffectPool()
    {
        // HideAttackArea and RemoveElinEffect despawn into this pool.
        return GlobalDataMgr.GetMonsterEffectPool();
    }

    public override void SetAttackAnimatorSpeed()
    {

        SkillCastInfo skillInfo = viewProp.skillPart.GetSkillInfo(currSkillId);
        // Final speed is attackSpeed × skillAnimationSpeed: 1.2 × 0.5 gives 0.6. A missing cast
        // info for currSkillId would throw here.
        SetAnimatorPlaySpeedInThisState(attackSpeed * skillInfo.skillAnimationSpeed);
    }

    public override void InitBaseAnimationSpeed()
    {
        baseAnimationSpeed = (viewProp.attProp as MonsterProp).monsterData.animationSpeed;
    }
}
