/*
 * Decides whether an FBEventData may run, given the EventTriggerParam of one firing. The event
 * passes when its condition list is empty, or when any one inner group has every condition true,
 * so groups are ORed and the conditions inside a group are ANDed. Each condition id is looked up
 * in DictMgr's m_DicFbJudege record. The record's judge type picks a check, its target picks the
 * inspected object, and its operator and parameter feed CompareValue. The checks read the call's
 * inputs from instance fields rather than parameters, and one shared instance is reached through
 * GetInstance.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoCmd;
using CampDefine;

public class EventJudgeMgr
{
    /// <summary>
    /// Trigger parameter of the evaluation in progress, read by the checks and by GetCurObj.
    /// </summary>
    private EventTriggerParam m_data;
    /// <summary>
    /// Event being evaluated; GetCurObj reads its m_eventObjId for the script target.
    /// </summary>
    private FBEventData m_eventData;
    private int m_source;
    /// <summary>
    /// Judge record of the condition now being checked. IsTrue overwrites it for each condition
    /// before dispatching.
    /// </summary>
    private FBJudege m_FbJudege = null;

    /// <summary>
    /// Created on the first GetInstance call; every caller then shares it, and with it the per-call
    /// fields above.
    /// </summary>
    private static EventJudgeMgr Instance;
    public EventJudgeMgr()
    {
    }

    public static EventJudgeMgr GetInstance()
    {
        if (Instance == null)
        {
            Instance = new EventJudgeMgr();
        }
        return Instance;
    }
    //当一个event被触发时调用，此function会不只调用一次
    public bool IfEventCanExcute(EventTriggerParam data, FBEventData eventData)
    {
        // These must be stored before any check runs, since the checks read them through fields.
        // Groups are tried in order and the first passing group ends the search. Example:
        // [[1,2],[3]] passes if conditions 1 and 2 both hold, or if 3 holds.
        m_data = data;
        m_eventData = eventData;
        List<List<int>> conditionList = eventData.m_listConditionList;

        if (conditionList.Count == 0)
        {
            return true;
        }
        foreach (List<int> list in conditionList)
        {            
            if (IsAllTrue(list))
            {
                return true;
            }
        }    
        return false;
    }

    /// <summary>
    /// Stops at the first false condition. An empty group returns true, so an empty inner list lets
    /// the whole event pass.
    /// </summary>
    private bool IsAllTrue(List<int> conditionList)
    {
        foreach (int i in conditionList)
        {
             if (IsTrue(i) == false)
             {
                return false;
             }
        }
        return true;
    }
    
    /// <summary>
    /// Unknown judge types log an error and fall through to return false, so that condition fails
    /// its group.
    /// </summary>
    private bool IsTrue(int Id )
    {
        bool bFlag = false;

        // Set before the switch because every check, and GetCurObj, reads this field instead of
        // taking the record as an argument.
        m_FbJudege = DictMgr.GetInstance().m_DicFbJudege[Id];
        int judgeType = m_FbJudege.m_judgeType;
        switch (judgeType)
        {
            case (int)OPTIONTYPE.FB_JUGDE_BUFF:
                {
                    return CheckBuff(Id);
                }
            case (int)OPTIONTYPE.FB_JUDGE_HP:
                {
                    return CheckHp(Id);
                }
            case (int)OPTIONTYPE.FB_JUDGE_MONSTER_NUM:
                {
                    return CheckMonsterNum(Id);                        
                }
            case (int)OPTIONTYPE.FB_JUDGE_DISTANCE:
                {
                    return CheckDisdance(Id);
                }
            case (int)OPTIONTYPE.FB_JUDGE_MAINPLAYER:
                {
                    return IsMainPlayer(Id);
                }
            case (int)OPTIONTYPE.FB_JUDGE_MONSTER_TYPE:
                {
                    return CheckMonsterType(Id);
                }
            case (int)OPTIONTYPE.FB_JUDGE_MONSTER_ID:
                {
                     return CheckMonsterId(Id);
                }
            case (int)OPTIONTYPE.FB_JUDGE_TRIGGER:
                {
                    return CheckTrigger(Id);
                }
            case (int)OPTIONTYPE.FB_JUDGE_LEVEL:
                {
                    return IsLevel(Id);
                }
            case (int)OPTIONTYPE.FB_JUDGE_SKILL_CAN_USE:
                {
                    return isSkillCanUse(Id);
                }
            case (int)OPTIONTYPE.FB_JUDGE_CUR_SKILL:
                {
                    return isCurSkillUsing(Id);
                }
            case (int)OPTIONTYPE.FB_JUDGE_HP_RATE:
                {
                    return CheckHpRate(Id);
                }
            case (int)OPTIONTYPE.FB_JUDGE_STORY:
                {
                    return CheckStoryId(Id);
                }
            default:
                {
                    Debug.LogError("fb事件:  " + Id + "没有这个判断类型 :" + judgeType + " ，请查看配置表 ");
                    break;
                }
        }

        return bFlag;
    }
    /// <summary>
    /// Passes when other is present and compares against the parameter under the record's operator.
    /// The (int) cast needs other to hold a boxed int.
    /// </summary>
    private bool CheckStoryId(int id)
    {
        bool bFlag = false;
        if(m_data.other != null && CompareValue(m_FbJudege.m_JudgeOperate, (int)m_data.other, m_FbJudege.m_JudgeParam))
        {
            bFlag = true;
        }
        return bFlag;
    }
    private bool CheckTrigger(int Id)
    {
        bool bFlag = false;

        // Compares LevelManager's current wave number with the parameter.
        if (CompareValue(m_FbJudege.m_JudgeOperate, LevelManager.GetInstance().m_iCurWave, m_FbJudege.m_JudgeParam))
        {
            bFlag = true;
        }
        return bFlag;
    }

    private bool CheckDisdance(int Id)
    {
        bool bFlag = false;
        int dis = 0;
        // Distance between the trigger and resource objects, truncated toward zero. For example,
        // 4.9 becomes 4, so a "smaller than 5" condition passes. Both values must be GameObjects
        // for the casts to succeed.
        dis = (int)Vector3.Distance(((GameObject)m_data.trigger).transform.position, ((GameObject)m_data.resource).transform.position);
        if (CompareValue(m_FbJudege.m_JudgeOperate, dis, m_FbJudege.m_JudgeParam))
        {
            bFlag = true;
        }
        return bFlag;
    }

    private bool CheckBuff(int Id)
    {
        bool bFlag = false;

        // Plain equality on other, which must be a boxed int; the record's operator is not
        // consulted here.
        if ((int)m_data.other == m_FbJudege.m_JudgeParam)
        {
            bFlag = true;
        }
        return bFlag;
        
    }

    private bool CheckHp(int Id)
    {
        bool bFlag = false;
        GameObject tempObj = null;
        // The target object comes from the record's m_target. A null target yields false without
        // logging, and a target without EntityViewProp logs and yields false.
        tempObj = (GameObject)GetCurObj();

        if (tempObj != null)
        {
            EntityViewProp tempEntityViewProp = tempObj.GetComponent<EntityViewProp>();
            if (tempEntityViewProp != null)
            {
                if (CompareValue(m_FbJudege.m_JudgeOperate, tempEntityViewProp.attProp.HP, m_FbJudege.m_JudgeParam))
                {
                    bFlag = true;
                }
            }
            else
            {
                Debug.LogError("没有找到 EntityViewProp");
            }
        }
        return bFlag;
        
    }

    private bool CheckHpRate(int Id)
    {
        bool bFlag = false;
        GameObject tempObj = null;
        tempObj = (GameObject)GetCurObj();

        if (tempObj != null)
        {
            EntityViewProp tempEntityViewProp = tempObj.GetComponent<EntityViewProp>();
            if (tempEntityViewProp != null)
            {
                // HP as a percentage, HP*100/MaxHp. For example, 50 of 200 gives 25, which is then
                // compared with the parameter.
                if (CompareValue(m_FbJudege.m_JudgeOperate, (tempEntityViewProp.attProp.HP * 100) / tempEntityViewProp.attProp.MaxHp, m_FbJudege.m_JudgeParam))
                {
                    bFlag = true;
                }
            }
            else
            {
                Debug.LogError("没有找到 EntityViewProp");
            }
        }
        return bFlag;

    }
    private bool CheckMonsterNum(int Id)
    {
        bool bFlag = false;
        // Counts the entries in MonsterManager's m_mapSceneView and compares that count under the
        // operator.
        int monsterCount = MonsterManager.Instance.m_mapSceneView.Count;

        if (CompareValue(m_FbJudege.m_JudgeOperate, monsterCount, m_FbJudege.m_JudgeParam))
        {
            bFlag = true;
        }
        return bFlag;
    }
    //判断是不是当前的关卡Id
    private bool IsLevel(int Id)
    {
        bool bFlag = false;
        // Equality only. The record is fetched again by id, which gives the same record m_FbJudege
        // already holds.
        if ((long)GameApp.GetInstance().LastLevelID == DictMgr.GetInstance().m_DicFbJudege[Id].m_JudgeParam)
        {
            bFlag = true;
        }
        return bFlag;
    }

    private bool IsInTrigger(int Id)
    {
        bool bFlag = false;
        
        return bFlag;
    }

    private bool IsMainPlayer(int Id)
    {
        bool bFlag = false;
        GameObject tempObj = null;
        // Passes when the target's EntityViewProp UID equals that of the main actor view from
        // PlayerManager.
        tempObj = (GameObject)GetCurObj();
        if (tempObj != null)
        {
            EntityViewProp tempEntityViewProp = tempObj.GetComponent<EntityViewProp>();
            if (tempEntityViewProp != null)
            {
                if( PlayerManager.Instance.GetMainActorView().ThisUID == tempEntityViewProp.ThisUID)
                {
                    bFlag = true;
                }
            }
            else
            {
                Debug.LogError("没有找到 EntityViewProp");
            }
        }
        return bFlag;
    }

    private bool CheckMonsterId(int Id)
    {
        bool bFlag = false;
        GameObject tempObj = null;
        FBJudege fbjudge = DictMgr.GetInstance().m_DicFbJudege[Id];
        tempObj = (GameObject)GetCurObj();
        if (tempObj != null)
        {
            EntityViewProp tempEntityViewProp = tempObj.GetComponent<EntityViewProp>();
            // Only monsters are checked. A non-monster target, or one without EntityViewProp, logs
            // an error and fails.
            if (tempEntityViewProp != null && tempEntityViewProp.livingType == LivingType.Monster)
            {
                // The model id must equal the parameter; the operator is not used.
                if ((tempEntityViewProp.attProp as MonsterProp).modelID == fbjudge.m_JudgeParam)
                {
                    bFlag = true;
                }
            }
            else
            {
                Debug.LogError("没有找到 EntityViewProp 或者该对象不是怪物");
            }
        }
        return bFlag;
    }

    private bool CheckMonsterType(int Id)
    {
        bool bFlag = false;
        GameObject tempObj = null;
        FBJudege fbjudge = DictMgr.GetInstance().m_DicFbJudege[Id];
        tempObj = (GameObject)GetCurObj();
        if (tempObj != null)
        {
            EntityViewProp tempEntityViewProp = tempObj.GetComponent<EntityViewProp>();
            if (tempEntityViewProp != null && tempEntityViewProp.livingType == LivingType.Monster)
            {
                // The monster's m_nType must equal the parameter; the operator is not used.
                if ((tempEntityViewProp.attProp as MonsterProp).m_nType == fbjudge.m_JudgeParam)
                {
                    bFlag = true;
                }
            }
            else
            {
                Debug.LogError("没有找到 EntityViewProp 或者该对象不是怪物");
            }
        }
        return bFlag;
    }

    private bool isSkillCanUse(int Id)
    {
        bool bFlag = false;
        GameObject tempObj = null;
        FBJudege fbjudge = DictMgr.GetInstance().m_DicFbJudege[Id];
        tempObj = (GameObject)GetCurObj();
        if (tempObj != null)
        {
            EntityViewProp tempEntityViewProp = tempObj.GetComponent<EntityViewProp>();
            // Asks the target's skill part whether the skill whose id is the parameter is ready.
            if (tempEntityViewProp.skillPart.IsSkillReady(fbjudge.m_JudgeParam))
            {
                bFlag = true;
            }
        }
        return bFlag;
    }

    private bool isCurSkillUsing(int Id)
    {
        bool bFlag = false;
        GameObject tempObj = null;
        FBJudege fbjudge = DictMgr.GetInstance().m_DicFbJudege[Id];
        tempObj = (GameObject)GetCurObj();
        if (tempObj != null)
        {
            EntityViewProp tempEntityViewProp = tempObj.GetComponent<EntityViewProp>();
            // Passes when the target's controller is currently using the skill whose id is the
            // parameter.
            if (tempEntityViewProp.Controller.currSkillId == fbjudge.m_JudgeParam)
            {
                bFlag = true;
            }
        }
        return bFlag;
    }

    private object GetCurObj()
    {
        // The record's target code selects the resource object, the trigger object, or the object
        // FbEventObjMgr holds under the event's m_eventObjId. Any other code returns null, which
        // the checks treat as a failed condition.
        int type = m_FbJudege.m_target;
        switch (type)
        {
            case (int)OPTIONSOBJ.FB_TARGET_RESOURCE:
                {
                    return m_data.resource;
                }
            case (int)OPTIONSOBJ.FB_TARGET_TRIGGER:
                {
                    return m_data.trigger;
                }
            case (int)OPTIONSOBJ.FB_TARGET_SCRIPT:
                {
                    return FbEventObjMgr.GetInstance().GetObjById(m_eventData.m_eventObjId);
                }
        }
        return null;
    }
    public bool CompareValue(int iType, object oSourceValue, object oTargetValue)
    {
        bool bFlag = false;

        // The source is the left operand. For example, BIGGER with source 5 and target 3 gives
        // true. ALLTRUE ignores both values. An unknown operator logs an error and returns false.
        switch (iType)
        {
            case (int)OPTIONOPRATION.FB_JUDGE_ALLTRUE:
                {
                    bFlag = TypeOneJudge();
                    break;
                }
            case (int)OPTIONOPRATION.FB_JUDGE_EQUAL:
                {
                    bFlag = TypeSecondJudge(oSourceValue, oTargetValue);
                    break;
                }
            case (int)OPTIONOPRATION.FB_JUDGE_BIGGER:
                {
                    bFlag = TpyeThirdJudge(oSourceValue, oTargetValue);
                    break;
                }
            case (int)OPTIONOPRATION.FB_JUDGE_SMALLER:
                {
                    bFlag = TpyeFourthJudge(oSourceValue, oTargetValue);
                    break;
                }
            default:
                Debug.LogError("没有此判断集，请查看配表。");
                break;
        }

        return bFlag;
    }

    private bool TypeOneJudge()
    {
        return true;
    }

    private bool TypeSecondJudge(object oSourceValue, object oTargetValue)
    {
        // Both objects are unboxed to int, so each must hold a boxed int.
        return (int)oSourceValue == (int)oTargetValue;
    }

    private bool TpyeThirdJudge(object oSourceValue, object oTargetValue)
    {
        return (int)oSourceValue > (int)oTargetValue;
    }

    private bool TpyeFourthJudge(object oSourceValue, object oTargetValue)
    {
        return (int)oSourceValue < (int)oTargetValue;
    }
}
