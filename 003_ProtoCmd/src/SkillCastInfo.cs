/*
 * Builds one owner's runtime copy of a skill's configuration row from DictMgr, applies a
 * level-scaled revision from the revise table, and records the last cast time that cooldown checks
 * are measured against. The constructor runs InitSkillInfo before ReviseSkillInfo, and that order
 * is required: the revision reads the skillModId that init copies and adds onto the hit moduli and
 * CD that init has just filled in. Each list field is a new list filled with AddRange, so
 * revisions change only this instance and never the table row other owners read.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SkillCastInfo
{
    /// <summary>
    /// Values are cast straight from the table's integer skill type, so the numbers here must match
    /// the configuration. SkillPart.AddSkill chooses which trigger object to create from these
    /// values.
    /// </summary>
    public enum SKILL_TYPE
    {
        NormalSkill = 1,            //一般技能
        ActiveSkill = 2,            //主动技能
        PassiveSkill = 3,           //被动减CD触发技能
        TransSkill = 4,             //变身类技能
        AureoleSkill = 5,           //光圈类技能
        TriggerByHitSkill = 6,      //拼击的被动技能
        TriggerByDodgeSkill = 7,    //闪避的被动技能
        WeaponSkill = 8,            //护符技
        WolfSkill = 9,              //狼形态专属技能
        TriggerByQteSkill = 10,     //QTE的被动技能
        SpriteSkill = 11,           //精灵追踪技能
        SpriteSkillSpecial = 12,    //精灵追踪技能 特殊
		DoRateDamageSkill	= 13,	//百分比技能
    }

    public int m_iSkillID;               //技能表配置ID
    public string m_strSkillName;        //技能名称
    public SKILL_TYPE skillType;         //技能类型
    public int m_iAttackType;            // 属性 0物理 1火属性 2水属性 3冰属性 4光属性 5暗属性 
    public int m_iTargetType;            // 对象类型 0自己, 1单体, 2场景, 3十字范围, 4自定义范围 
    public bool m_blIsGood;              //是否此技能为正面技能
    public string m_strSkillDescrip;     //技能描述
    public float m_fSkillCD;             //技能CD
    public int m_iMaxAffectTargetCount;  //受技能影响的最大目标数量 0可无限目标 1.仅一个目标 X. 可选n个目标
    public int m_iSkillCmdType;          //技能指令类型  根据不同的情况进行技能类型的 判断执行选择
    public float m_fSkillCastDistance;   //技能释放距离
    public float m_fMixHitModulus;       //连击段修正系数
    public float m_fMixHitRange;		 //只有连击类型才会有连击范围，作求距离使用
    public int m_iMaxMixHitTarget;		 //连击技能敌人数量限制用，如果连击限制为3，则3之后的怪物只做连击数计算使用，不做伤害计算使用
    public List<int> m_listHitBuff;			//技能附带的作用于目标的Buff列表
    public List<float> m_listHitBuffProbability; //作用于目标的Buff列表起效几率
    public bool m_blShareProbability;	//作用于目标的Buff是否全部使用一个随机数
    public List<int> m_listUseBuff;         //技能附带的作用于自己的Buff列表
    public List<float> m_listUseBuffProbability;//作用于自己的Buff列表起效几率
    public int m_iEnmity;                //技能仇恨值
    public List<int> m_iAngryGenerateList;		//怒气改变量
        public List<float> m_lsHitModulus;   //技能伤害系数
        public bool m_blCanBreak;            //是否可被打断
        public string m_IconName;            //技能图标名称
        public bool canControl;              //施法状态是否可控
        public int stateHash;                //施法动作StateHash
        public int isInFight;                //0：战斗外技能 1：战斗外专属技能 2：战斗内技能
        public int m_nRelationSkillID;       //施法另一个技能对应ID
        public int AlwaysHit;                //是否一直命中
        public string m_strSkillSound;       //释放该技能的声音

    public int skillModId;//技能修正
    /// <summary>
    /// Stores the Time.time of the last cast. Remaining cooldown is computed elsewhere as
    /// m_fSkillCD minus (now minus this value), so it stays 0 until ResetCDTime or SetCastTime
    /// changes it.
    /// </summary>
    private float m_fLastCastTime;

    /// <summary>
    /// Multiplies every revise value in ReviseSkillInfo, so level 1 applies the revise values
    /// unscaled.
    /// </summary>
    public int skillLevel = 1;
    public float skillAnimationSpeed = 1.0f;
    /// <summary>
    /// Set by SkillPart.AddSkill after construction, not by this class.
    /// </summary>
    public int skillIndex;
    public bool resetSkillCDWhenKillTarget;
    public ReviseInfo skillReviseInfo;
    /// <summary>
    /// When the id is not in the skill table, InitSkillInfo only logs an error, and every copied
    /// field keeps its default value.
    /// </summary>
    public SkillCastInfo(int skillId, int skillLv, float skillSpeed = 1.0f)
    {
        m_iSkillID = skillId;
        skillLevel = skillLv;
        skillAnimationSpeed = skillSpeed;
        InitSkillInfo();
        ReviseSkillInfo();
    }

    public float LastCastTime
    {
        set
        {
            m_fLastCastTime = value;
        }
        get
        {
            return m_fLastCastTime;
        }
    }

    /// <summary>
    /// Copies the row field by field. skillType is cast without a range check, so an unknown number
    /// matches no case where it is later switched on.
    /// </summary>
    private void InitSkillInfo()
    {
        if (DictMgr.GetInstance().SkillInfoDic.ContainsKey(m_iSkillID))
        {
            SkillInfo oneSkillInfo = DictMgr.GetInstance().SkillInfoDic[m_iSkillID];
            this.m_strSkillName = oneSkillInfo.m_strSkillName;
            this.skillType = (SKILL_TYPE)oneSkillInfo.m_iSkillType;
            this.m_iAttackType = oneSkillInfo.m_iAttackType;
            this.m_iTargetType = oneSkillInfo.m_iTargetType;
            this.m_blIsGood = oneSkillInfo.m_blIsGood;
            this.m_strSkillDescrip = oneSkillInfo.m_strSkillDescrip;
            this.m_fSkillCD = oneSkillInfo.m_fSkillCD;
            this.m_iMaxAffectTargetCount = oneSkillInfo.m_iMaxAffectTargetCount;
            this.m_iSkillCmdType = oneSkillInfo.m_iSkillCmdType;
            this.m_fSkillCastDistance = oneSkillInfo.m_fSkillCastDistance;
            this.m_fMixHitModulus = oneSkillInfo.m_fMixHitModulus;
            this.m_fMixHitRange = oneSkillInfo.m_fMixHitRange;
            this.m_iMaxMixHitTarget = oneSkillInfo.m_iMaxMixHitTarget;
            m_listHitBuff = new List<int>();
            m_listHitBuff.AddRange(oneSkillInfo.m_listHitBuff);
            m_listHitBuffProbability = new List<float>();
            m_listHitBuffProbability.AddRange(oneSkillInfo.m_listHitBuffProbability);
            m_blShareProbability = oneSkillInfo.m_blShareProbability;
            m_listUseBuff = new List<int>();
            m_listUseBuff.AddRange(oneSkillInfo.m_listUseBuff);
            m_listUseBuffProbability = new List<float>();
            m_listUseBuffProbability.AddRange(oneSkillInfo.m_listUseBuffProbability);
            this.m_iEnmity = oneSkillInfo.m_iEnmity;
            this.m_iAngryGenerateList = new List<int>();
            this.m_iAngryGenerateList.AddRange(oneSkillInfo.m_iAngryGenerateList);
            this.m_lsHitModulus = new List<float>();
            this.m_lsHitModulus.AddRange(oneSkillInfo.m_lsHitModulus);
            this.m_blCanBreak = oneSkillInfo.m_blCanBreak;
            this.m_IconName = oneSkillInfo.m_IconName;
            this.canControl = oneSkillInfo.canControl;
            this.stateHash = oneSkillInfo.stateHash;
            isInFight = oneSkillInfo.isInFight;
            m_nRelationSkillID = oneSkillInfo.m_nRelationSkillID;
            AlwaysHit = oneSkillInfo.AlwaysHit;
            this.m_strSkillSound=oneSkillInfo.m_strSkillSound;
            this.skillModId = oneSkillInfo.skillModId;
            this.resetSkillCDWhenKillTarget = oneSkillInfo.resetSkillCDWhenKillTarget;
        }
        else
        {
            Debug.LogError("找不到技能信息ID=" + m_iSkillID);
        }
    }

    /// <summary>
    /// 如果有技能修正 则获取各种相应修正值
    /// </summary>
    private void ReviseSkillInfo()
    {
        // A skillModId with no entry in the revise table leaves every value exactly as the table
        // row gave it.
        if (DictMgr.GetInstance().ReviseInfoDic.ContainsKey(this.skillModId ))
        {
            skillReviseInfo = DictMgr.GetInstance().ReviseInfoDic[this.skillModId ];
            switch (skillReviseInfo.reviseType)
            {
                case (int)ReviseType.RT_HITHP:
                    // Each hit modulus adds its own revise value times the level, and reuses the
                    // last revise value once the list runs out. For example, moduli [1.0, 1.2,
                    // 1.5], revise values [0.1, 0.2] and level 3 give [1.3, 1.8, 2.1].
                    for (int i = 0; i < m_lsHitModulus.Count;i++ )
                    {
                        if (i < skillReviseInfo.reviseValues.Count)
                        {
                            m_lsHitModulus[i] += skillReviseInfo.reviseValues[i] * skillLevel;
                        }
                        else
                        {
                            m_lsHitModulus[i] += skillReviseInfo.reviseValues[skillReviseInfo.reviseValues.Count - 1] * skillLevel;
                        }
                    }
                    break;
                case (int)ReviseType.RT_SKILLCD:
                    // The revise value is divided by 1000 to get seconds. For example, a value of
                    // -500 at level 2 shortens the CD by 1.0.
                    m_fSkillCD += skillReviseInfo.reviseValues[0] * skillLevel/1000f;
                    break;
                // Buff value revisions change nothing in this class.
                case (int)ReviseType.RT_BUFFVALUE:
                    break;
                case (int)ReviseType.RT_BUFFVALUE2:
                    break;
                default:
                    break;
            }
        }
    }
    public void ResetCDTime()
    {
        // Setting the last cast to -CD makes the remaining time CD - (now + CD) = -now, which is
        // never positive. The skill is therefore ready at once, at any game time.
        LastCastTime = -m_fSkillCD;
    }
    public void SetCastTime()
    {
        // Starts the cooldown from the current frame time.
        LastCastTime = Time.time;
    }
}
