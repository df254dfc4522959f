/*
 * Controls a mercenary that stays with its master view. Update does nothing until myMasterView is
 * set; after that it runs the base monster update and then MoveControlMethod. In a fight scene
 * with no enmity target, the mercenary teleports next to the master at 10 units or more and, once
 * rest time reaches 1, asks the AI to circle the master. Outside fight scenes it teleports at 10
 * or more, walks to a slot behind the master between 2 and 10, and stops within 2. Spawn sound,
 * ghost effects and HandleDead are overridden as no-ops, and death plays a weighted random sound.
 */
using UnityEngine;

public class MercenaryController : MonsterController
{
    float disForUpdate;
    Vector3 vecForUpdate = Vector3.zero;
    /// <summary>
    /// -1 means not yet resolved.
    /// </summary>
    int mercenaryIndex = -1;

    public MercenaryController()
    {
    }

    public int MercenaryIndex
    {
        get
        {
            // Lazily searches the master's mercenaryList for the entry whose Base.id matches
            // m_iUID and caches its index. If no entry matches, it stays -1 and the search repeats
            // on the next access.
            if (mercenaryIndex < 0 && null != viewProp && null != viewProp.myMasterView)
            {
                FightProp fightProp = viewProp.myMasterView.attProp as FightProp;
                if (fightProp != null)
                {
                    for (int i = 0; i < fightProp.mercenaryList.Count; i++)
                    {
                        if (m_iUID == fightProp.mercenaryList[i].Base.id)
                        {
                            mercenaryIndex = i;
                            break;
                        }
                    }
                }
            }
            return mercenaryIndex;
        }
    }

    public override void Update()
    {
        // No master means no base update and no movement at all.
        if (null == viewProp.myMasterView)
        {
            return;
        }
        base.Update();
        MoveControlMethod();
    }

    void MoveControlMethod()
    {
        if (GlobalRuntimeDataMgr.GetInstance().IsInFightScene())  // in fight scene
        {
            if (!viewProp.enmityPart.HasTarget())
            {
                disForUpdate = Vector3.Distance(selfTransform.position, viewProp.myMasterView.selfTransform.position);
                if (disForUpdate >= 10.0f)
                {
                    FlashToMasterAround();
                }
                // Throttled by m_fRestTime, which is reset after each request. The orbit offset is
                // multiplied by MercenaryIndex, so index 0 always passes 0.
                if (m_fRestTime >= 1.0f && null != viewProp.myMasterView && viewProp.UnderControl)
                {
                    ((viewProp.aiPart as BaseMonsterAI)).MoveAroundTarget(viewProp.myMasterView.selfTransform, viewProp.ZQ_RRand(100) * MercenaryIndex, 1.5f);
                    m_fRestTime = 0.0f;
                }
            }
        }
        else    // in copy scene
        {
            if (null != viewProp.myMasterView)
            {
                disForUpdate = Vector3.Distance(selfTransform.position, viewProp.myMasterView.selfTransform.position);
                if (disForUpdate >= 10.0f) // far from master 10f
                {
                    FlashToMasterAround();
                }
                else if (disForUpdate > 2.0f)  // stop 2f near Master
                {
                    // move to position behind master
                    int leftOrRight = MercenaryIndex % 2 * 2 - 1;
                    // The slot is 2 units behind the master and 0.7 to one side. leftOrRight is -1
                    // for even indices and +1 for odd ones, so index 0 goes left and index 1 goes
                    // right.
                    Vector3 targetPoint = viewProp.myMasterView.selfTransform.position - viewProp.myMasterView.selfTransform.forward * 2 + viewProp.myMasterView.selfTransform.right * 0.7f * leftOrRight;
                    // Starts a new path only when more than 1 unit from the slot, so a mercenary
                    // already close to it is not re-pathed every frame.
                    if (Vector3.Distance(selfTransform.position, targetPoint) > 1f)
                    {
                        MoveTo(targetPoint);
                        m_fRestTime = 0.0f;
                    }
                }
                else
                {
                    StopMove();
                }
            }
        }
    }

    public override void PlaySpawnSound()
    {
    }

    public override void InitElinEffect()
    {
    }

    public override void RemoveElinEffect()
    {
    }

    public override void Respawn()
    {
        base.Respawn();
        viewProp.selfGameObject.SetActive(false);
        // Toggling active off and on re-runs the components' disable and enable callbacks before
        // the stats are reset.
        viewProp.selfGameObject.SetActive(true);
        viewProp.attProp.Respawn();
    }

    /// <summary>
    /// Does not call the base, so there is no delayed body removal here. It only stops floating,
    /// marks the mercenary dead, hides its bar and plays a sound.
    /// </summary>
    public override void ActiveDeadMode()
    {
        EndFloating();
        isRealyDead = true;
        viewProp.BloodText.HideBloodProgress();
        PlayDeadSound();
    }

    public override void StartEnterAttackState()
    {
        base.StartEnterAttackState();
        // Every entry into the attack state also teleports the mercenary next to its master.
        FlashToMasterAround();
    }

    public void FlashToMasterAround()
    {
        // Tries a random point 1.5 from the master within 90 degrees. If that fails, it falls back
        // to the master position plus an equal x/z offset in [-1.5, 1.5].
        if (!BaseMonsterAI.GetRandomTargetSpecifiedDisAndAngle(selfTransform.position, viewProp.myMasterView.selfTransform.position, 1.5f, 90, out vecForUpdate))
        {
            vecForUpdate = viewProp.myMasterView.selfTransform.position + new Vector3(1, 0, 1) * Random.Range(-1.5f, 1.5f);
        }
        selfTransform.position = vecForUpdate;
        // Cancels any path in progress and resets rest time, so the next orbit request waits.
        StopMove();
        m_fRestTime = 0.0f;
    }

    public override void HandleDead()
    {
    }

    public override void SetSkillID(int skillIndex)
    {
        base.SetSkillID(skillIndex);
        if (DictMgr.GetInstance().SkillInfoDic.ContainsKey(currSkillId))
        {
            SkillInfo skillInfo = DictMgr.GetInstance().SkillInfoDic[currSkillId];
            if (skillInfo.m_iSkillType == 11)  // SeedlingId  
            {
                SetTargetToMasterPlayer();
                // The mercenary applies the skill's buff to its master, not to an enemy.
                DamageCalculator.CalculateSkillBuff(viewProp, viewProp.myMasterView, currSkillId);
            }
        }
    }

    public override void PlayDeadSound()
    {
		MercenaryCsvData mercenaryData = (viewProp.attProp as MercenaryProp).MercenaryData;
        int randomValue = Random.Range(0, 100);
        int addProbability = 0;
        // Cumulative weighted draw over 0..99. With weights 30 and 70, a roll of 25 picks the
        // first, and 50 picks the second because 30 < 50 ≤ 100. If the weights sum below the roll,
        // no sound plays.
        for (int i = 0; i < mercenaryData.m_lsDeadSoundInfo.Count; i++)
        {
            addProbability += mercenaryData.m_lsDeadSoundInfo[i].soundProbability;
            if (randomValue <= addProbability)
            {
				PlaySound(mercenaryData.m_lsDeadSoundInfo[i].soundKey);
                break;
            }
        }
    }

    public override void InitBaseAnimationSpeed()
    {
        baseAnimationSpeed = (viewProp.attProp as MercenaryProp).MercenaryData.animationSpeed;
    }

    public void SetTargetToMasterPlayer()
    {
        currentTarget = viewProp.myMasterView;
        LookAtTarget();
    }
}
