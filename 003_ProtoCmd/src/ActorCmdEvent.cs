using UnityEngine;

/// <summary>
/// Holds a command type and context. The checked flag starts false and, once set, has no way back.
/// </summary>
public class ActorCmdEvent
{
    /// <summary>
    /// The actor command numbers. A skill command's number is also the skill table's gesture type
    /// (SkillInfo.m_iSkillCmdType); in wolf form a command N looks up gesture 100 + N. The code
    /// pins 0 (move), 4 (rush: the distance to the target goes to the animator), 10 (power
    /// release), 12 (normal attack), 14 (drag), 15 (flash attack), SkillCastN = N and the skill
    /// buttons 3, 4, 6 to 9; the other numbers only need to differ.
    /// </summary>
    public enum EnumActorCmdType
    {
        None = -1,
        MOVE_TO = 0,
        CHANGEDIRETION = 1,
        AUTO_PATH = 2,
        Dodge = 3,
        SkillCast4 = 4,
        PowerCollect = 5,
        SkillCast6 = 6,
        SkillCast7 = 7,
        SkillCast8 = 8,
        SkillCast9 = 9,
        PowerCollectOver = 10,
        PowerAttack = 11,
        NormalAttack = 12,
        DIRECTION_MOVE = 13,
        Drag = 14,
        FlashAttack = 15,
        XUp = 16,
        CMD_JUMP = 17,
        ChangeShape = 18,
        ShortDis = 19,
        SCharge = 20,
        Wolf_Skill_2 = 100 + SkillCast6,
        Wolf_Skill_3 = 100 + SkillCast7,
        Wolf_Skill_1 = 100 + XUp,
    }

    private object m_objContext;

    private int m_iType;

    private bool m_blHasChecked;

    public ActorCmdEvent(object objContext, int type)
    {
        m_objContext = objContext;
        m_iType = type;
    }

    public void CheckCmd()
    {
        m_blHasChecked = true;
    }

    public bool HasChecked()
    {
        return m_blHasChecked;
    }

    public object GetContext()
    {
        return m_objContext;
    }

    public int GetCmdType()
    {
		return m_iType;
    }
}
