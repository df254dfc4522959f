/*
 * Holds an entity's skills in a dictionary keyed by id, plus a list of ids in insertion order, and
 * answers cooldown and usability questions by comparing each skill's last cast time with
 * Time.time. Init must set ownerView before skills are added or checked, because the usability
 * checks and the trigger objects all dereference it. AddSkill builds the SkillCastInfo and stores
 * it before it creates any trigger object, since each trigger's Init reads the skill back through
 * ownerView.skillPart. Those trigger objects subscribe to the owner view's delegates, and when
 * they fire they call back into IsSkillReady and OnUseSkill.
 */
using System.Collections.Generic;
using UnityEngine;

public class SkillPart : MonoBehaviour 
{
    private Transform selfTransform;
    public EntityViewProp ownerView;
    
    // 技能
    public Dictionary<int, SkillCastInfo> skillInfoDic = new Dictionary<int, SkillCastInfo>();
    // 技能ID表
    public List<int> skillIdList = new List<int>();

    // 受到伤害后扣减CD
    public List<TriggerSkill> m_lsHurtTriggerSkill = new List<TriggerSkill>();

    // 光圈功能
    public List<AureoleSkill> m_lsAureoleSkill = new List<AureoleSkill>();

    // 被拼击触发
    public List<TriggerSkill> m_lsAttackTriggerSkill = new List<TriggerSkill>();

    // 被闪避触发
    public List<TriggerSkill> m_lsDodgeTriggerSkill = new List<TriggerSkill>();

    // 怒气满触发
    public List<TriggerByAngryChangeSkill> m_lsAngryFullTriggerSkill = new List<TriggerByAngryChangeSkill>();

    // QTE触发技能
    public List<TriggerByGhostAttackSkill> ghostAttackTriggerSkill = new List<TriggerByGhostAttackSkill>();

    //精灵追踪技能
    public List<SpriteSkill> spriteSkillList = new List<SpriteSkill>();

    /// <summary>
    /// Caches Component.transform the first time it is read.
    /// </summary>
    public Transform SelfTransform
    {
        get
        {
            if (null == selfTransform)
            {
                selfTransform = transform;
            }

            return selfTransform;
        }
    }

    /// <summary>
    /// 获取技能CD时间（已经处理特殊CD技能）
    /// 返回值小于等于0时表示可以使用技能
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public float GetSkillCDTime(int id)
    {
        // Returns the seconds left on the cooldown. For example, a CD of 5 cast at time 10 and
        // read at time 12 gives 3. A value of 0 or less means ready. An id that is not owned
        // throws from the dictionary indexer.
        return skillInfoDic[id].m_fSkillCD - (Time.time - skillInfoDic[id].LastCastTime);
    }

    /// <summary>
    /// 获取技能的下标，由于服务器是按下标传回技能，所以需要按下标在客户端取技能
    /// </summary>
    /// <param name="skillId"></param>
    /// <returns></returns>
    public int GetSkillIndex(int skillId)
    {
        // skillIndex is the count of skills ever added at the moment AddSkill ran, so it follows
        // insertion order. Returns -1 for a skill that is not owned.
        if (skillInfoDic.ContainsKey(skillId))
        {
            return skillInfoDic[skillId].skillIndex;
        }
        return -1;
    }

    /// <summary>
    /// 获取技能冷却时间比例
    /// </summary>
    /// <param name="skill_id"></param>
    /// <returns></returns>
    public float GetSkillCoolDownPercentage(int skill_id)
    {
        if (skillInfoDic.ContainsKey(skill_id))
        {
            // Gives the fraction of the cooldown still left, for example 3 / 5 = 0.6. The value
            // goes negative once the skill is ready. A skill that is not owned reports 1.0, the
            // same as fully cooling.
            return GetSkillCDTime(skill_id) / (skillInfoDic[skill_id].m_fSkillCD );
        }
        return 1.0f;
    }

    /// <summary>
    /// 重置技能CD
    /// </summary>
    public void ResetSkillCD(int skillId)
    {
        if (skillInfoDic.ContainsKey(skillId))
        {
            skillInfoDic[skillId].ResetCDTime();
        }
    }

    /// <summary>
    /// 重置全部技能CD
    /// </summary>
    public void ResetAllSkill()
    {
        // Resets aureole skills as well, even though AddSkill leaves their cooldown alone.
        foreach (SkillCastInfo item in skillInfoDic.Values)
        {
            item.ResetCDTime();
        }
    }

    /// <summary>
    /// 更新技能的施法开始时间
    /// </summary>
    /// <param name="skillId"></param>
    public void SetSkillCastTime(int skillId)
    {
        if (skillInfoDic.ContainsKey(skillId))
        {
            skillInfoDic[skillId].SetCastTime();

            // The related skill's cooldown starts at the same moment. Ids that are not owned are
            // skipped by the ContainsKey check.
            skillId = skillInfoDic[skillId].m_nRelationSkillID;
            if (skillInfoDic.ContainsKey(skillId))
            {
                skillInfoDic[skillId].SetCastTime();
            }
        }
    }

    /// <summary>
    /// 根据ID获得某个技能的信息
    /// </summary>
    /// <param name="skillId"></param>
    /// <returns></returns>
    public SkillCastInfo GetSkillInfo(int skillId)
    {
        SkillCastInfo infoRe = null;
        if (skillInfoDic.ContainsKey(skillId))
        {
            infoRe = skillInfoDic[skillId];
        }
        return infoRe;
    }

    /// <summary>
    /// 获得技能数量
    /// </summary>
    /// <returns></returns>
    public int GetSkillCount()
    {
        return skillInfoDic.Count;
    }
    /// <summary>
    /// 攻击专用
    /// </summary>
    /// <param name="dis"></param>
    /// <returns></returns>
    public int GetFirstValidSkill(float dis)
    {
        int idRe = -1;

        // Scans in insertion order, so an earlier-added skill wins whenever several qualify. The
        // ContainsKey check skips ids that are still listed after RemoveSkill took them out of the
        // dictionary.
        for (int index = 0; index < skillIdList.Count; index++)
        {
            idRe = skillIdList[index];
            if (!skillInfoDic.ContainsKey(idRe))
            {
                continue;
            }
            // Requires the cast distance to be at least dis. A skill with a cast distance of 0
            // therefore never matches a positive distance, whereas IsSkillValid treats 0 as having
            // no range limit.
            if (Time.time - skillInfoDic[idRe].LastCastTime >= skillInfoDic[idRe].m_fSkillCD && skillInfoDic[idRe].m_fSkillCastDistance >= dis)
            {
                // 如果不能使用物理技能并且当前技能是物理技能
                if ((!ownerView.CanUsePhysicsSkill && skillInfoDic[idRe].m_iAttackType == 0)
                    || (!ownerView.CanUseMagicSkill && skillInfoDic[idRe].m_iAttackType != 0))
                {
                    continue;
                }

                return idRe;
            }
        }
        return -1;
    }

    /// <summary>
    /// 检查技能是否可用（拥有技能、物理技能、魔法技能、距离在技能范围内、技能CD使用时间）
    /// </summary>
    /// <param name="id"></param>
    /// <param name="target"></param>
    /// <returns></returns>
    public bool IsSkillValid(int id, EntityViewProp target)
    {
        if (!skillInfoDic.ContainsKey(id))
        {
            return false;
        }

        // 如果不能使用物理技能并且当前技能是物理技能
        if ((!ownerView.CanUsePhysicsSkill && skillInfoDic[id].m_iAttackType == 0)
            || (!ownerView.CanUseMagicSkill && skillInfoDic[id].m_iAttackType != 0))
        {
            return false;
        }

        // With no target the distance stays 0, so the range test below passes.
        float tempDis = 0f;
        if (null != target)
        {
            tempDis = GlobalDataMgr.GetTwoCharacterControllerDis(ownerView.charController, target.charController);
        }

        if (Time.time - skillInfoDic[id].LastCastTime < skillInfoDic[id].m_fSkillCD)
        {
            return false;
        }
        else
        {
            // Only monsters are range-limited here, and only when the cast distance is positive.
            if ((ownerView.livingType == LivingType.Monster) && (skillInfoDic[id].m_fSkillCastDistance > 0f && skillInfoDic[id].m_fSkillCastDistance < tempDis))
            {
                // 超出距离
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// 检查技能是否可用（拥有技能、物理技能、魔法技能、距离在技能范围内、技能CD使用时间）
    /// </summary>
    /// <param name="id"></param>
    /// <param name="target"></param>
    /// <returns></returns>
    public bool IsSkillValid(int id, GameObject target, out string skillInfo)
    {
        // When it returns false, skillInfo carries the localized text of the first failed check:
        // attack type, then cooldown, then range. This overload does not check ownership before
        // indexing.
        skillInfo = string.Empty;
        
        // 如果不能使用物理技能并且当前技能是物理技能
        if ((!ownerView.CanUsePhysicsSkill && skillInfoDic[id].m_iAttackType == 0)
            || (!ownerView.CanUseMagicSkill && skillInfoDic[id].m_iAttackType != 0))
        {
            skillInfo = LanguageMgr.Instance.GetText("AUTO_117");
            return false;
        }

        // With no target the distance defaults to 10000. Any skill with a positive cast distance
        // below that then fails the range check, and unlike the other overload this applies to
        // every living type.
        float tempDis = 10000f;
        if (null != target)
        {
            tempDis = Vector3.Distance(SelfTransform.position, target.transform.position);
        }

        if (Time.time - skillInfoDic[id].LastCastTime < skillInfoDic[id].m_fSkillCD)
        {
            skillInfo = LanguageMgr.Instance.GetText("AUTO_118");
            return false;
        }
        else
        {
            if (  skillInfoDic[id].m_fSkillCastDistance > 0f && skillInfoDic[id].m_fSkillCastDistance < tempDis)
            {
                // 超出距离
                skillInfo = LanguageMgr.Instance.GetText("AUTO_119");
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// 检查技能是否可用
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public bool IsSkillReady(int id)
    {
        if (!skillInfoDic.ContainsKey(id))
        {
            return false;
        }

        // 如果不能使用物理技能并且当前技能是物理技能
        if ((!ownerView.CanUsePhysicsSkill && skillInfoDic[id].m_iAttackType == 0) || (!ownerView.CanUseMagicSkill && skillInfoDic[id].m_iAttackType != 0))
        {
            return false;
        }

        // Ready means the cooldown is exactly used up or past, so a remaining time of 0 counts as
        // ready.
        return GetSkillCDTime(id) <= 0f;
    }

    /// <summary>
    /// 根据手势类型找到合适的技能ID
    /// </summary>
    /// <param name="nGestureType"></param>
    /// <returns></returns>
    public int GetSkillIDFromGestureType(int nGestureType, bool isInFight = false)
    {
        // Returns the first match in dictionary enumeration order. isInFight 0 matches in either
        // state, 1 only out of fight, and 2 only in fight. -1 means nothing matched.
        foreach (var item in skillInfoDic.Values)
        {
            if (item.m_iSkillCmdType == nGestureType)
            {
                if (item.isInFight == 0)
                {
                    return item.m_iSkillID;
                }
                else
                {
                    if ((isInFight && item.isInFight == 2) 
                        || (!isInFight && item.isInFight == 1))
                    {
                        return item.m_iSkillID;
                    }
                }
            }
        }

        return -1;
    }

    public void OnUseSkill(int id)
    {
        SetSkillCastTime(id);
    }

    /// <summary>
    /// Must be called before AddSkill, because the trigger objects created there subscribe to this
    /// view's delegates.
    /// </summary>
    public void Init(EntityViewProp view)
    {
        ownerView = view;
    }

    public void AddSkill(int skillId, int level, float skillAnimationSpeed = 1.0f)
    {
        // A duplicate id is ignored, so adding it again with a new level or speed does not update
        // the existing skill.
        if (skillInfoDic.ContainsKey(skillId))
        {
            return;
        }
        if (!DictMgr.GetInstance().SkillInfoDic.ContainsKey(skillId))
        {
            Debug.Log("找不到技能配置信息，skillid=" + skillId);
            return;
        }

        SkillCastInfo newSkill = new SkillCastInfo(skillId, level, skillAnimationSpeed);
        // This is the zero-based position the id will take in skillIdList, which GetSkillIndex
        // returns.
        newSkill.skillIndex = skillIdList.Count;
        skillInfoDic.Add(skillId, newSkill);
        skillIdList.Add(skillId);

        // Aureole skills keep a last cast time of 0, so they wait a full CD measured from game
        // time 0.
        if (newSkill.skillType != SkillCastInfo.SKILL_TYPE.AureoleSkill)
        {
            ResetSkillCD(skillId);
        }
        #region
        // 当可以自行计算HP时 需要收集一些技能触发进行HP计算
        if (!CombatSyncNetWork.GetInstance().IfSyncServerHP())
        {
            switch (newSkill.skillType)
            {
                case SkillCastInfo.SKILL_TYPE.PassiveSkill:
                    // 受到技能触发的被动技能扣减CD
                    {
                        TriggerSkill ts = new TriggerSkill();
                        ts.Init(skillId, ownerView, ref ownerView.damageDelegate);
                        m_lsHurtTriggerSkill.Add(ts);
                        break;
                    }
                case SkillCastInfo.SKILL_TYPE.AureoleSkill:
                    // 光圈类Buff
                    {
                        AureoleSkill ts = new AureoleSkill();
                        ts.Init(skillId, ownerView);
                        m_lsAureoleSkill.Add(ts);
                        break;
                    }
                case SkillCastInfo.SKILL_TYPE.TriggerByHitSkill:
                    // 拼击的被动技能
                    {
                        TriggerSkill ts = new TriggerSkill();
                        ts.Init(skillId, ownerView, ref ownerView.hitTargetDelegate);
                        m_lsAttackTriggerSkill.Add(ts);
                        break;
                    }
                case SkillCastInfo.SKILL_TYPE.TriggerByDodgeSkill:
                    // 闪避的被动技能
                    {
                        TriggerSkill ts = new TriggerSkill();
                        ts.Init(skillId, ownerView, ref ownerView.dodgeDelegate);
                        m_lsDodgeTriggerSkill.Add(ts);
                        break;
                    }
                case SkillCastInfo.SKILL_TYPE.TriggerByQteSkill:
                    // QTE的被动技能
                    {
                        TriggerByGhostAttackSkill ts = new TriggerByGhostAttackSkill();
                        ts.Init(skillId, ownerView, ref ownerView.ghostAttackEndDelegate);
                        ghostAttackTriggerSkill.Add(ts);
                        break;
                    }
                case SkillCastInfo.SKILL_TYPE.SpriteSkill:
                    // 精灵追踪技能
                    {
                        SpriteSkill ss = new SpriteSkill();
                        ss.Init(skillId, ownerView, ref ownerView.hitTargetDelegate);
                        spriteSkillList.Add(ss);
                        break;
                    }
                default:
                    break;
            }
        }
        #endregion
        // Weapon skills get their anger-full trigger whether or not HP is synced from the server.
        switch (newSkill.skillType)
        {
            case SkillCastInfo.SKILL_TYPE.WeaponSkill:
                // 怒气满触发
                {
                    TriggerByAngryChangeSkill ts = new TriggerByAngryChangeSkill();
                    ts.Init(skillId, ownerView, ref ownerView.angryFullDelegate);
                    m_lsAngryFullTriggerSkill.Add(ts);
                    break;
                }
            default:
                break;
        }
    }

    public void RemoveSkill(int skillId)
    {
        // Removes only the dictionary entry. skillIdList, the skillIndex of other skills and any
        // trigger subscriptions stay as they were.
        skillInfoDic.Remove(skillId);
    }

    public void Release()
    {

    }

    /// <summary>
    /// Reports whether any owned skill has the WeaponSkill type.
    /// </summary>
    public bool HasWeaponSkill()
    {
        foreach (var item in skillInfoDic.Values)
        {
            if (item.skillType == SkillCastInfo.SKILL_TYPE.WeaponSkill)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Returns the id of the first WeaponSkill met in enumeration order, or -1 when none is owned.
    /// </summary>
    public int GetWeaponSkillId()
    {
        int id = -1;
        foreach (var item in skillInfoDic.Values)
        {
            if (item.skillType == SkillCastInfo.SKILL_TYPE.WeaponSkill)
            {
                id = item.m_iSkillID;
                break;
            }
        }
        return id;
    }

    public void FireWeaponSkill(EntityViewProp target)
    {
        // Each anger-full trigger fires on its own, and only when IsSkillReady passes for its
        // skill.
        foreach (var item in m_lsAngryFullTriggerSkill)
        {
            if (IsSkillReady(item.skillId))
            {
                item.FireWeaponSkill(target);
            }
            
        }
    }
}
