/*
 * Defines three record types built from CSV rows: event entries that hold a trigger name plus
 * condition and action ID lists, condition entries with target, type, operator and parameter, and
 * action entries with target, type, parameters and delay. Each type also has a parameterless
 * constructor, so instances can be made without a table row.
 */
using ProtoCmd;
using UnityEngine;
using System.Collections.Generic;
using EngineX.Utility;

public class FBEventData
{
    public int m_iEventID;
    public string m_strTriggerEvent = string.Empty;
    /// <summary>
    /// Holds one inner list per '|'-separated group of JudgeID, each with that group's
    /// '&amp;'-separated IDs; for example "3&amp;4|7" gives [[3,4],[7]].
    /// </summary>
    public List<List<int>> m_listConditionList = new List<List<int>>();
    public List<int> m_listActionList = new List<int>();
    public int m_iCount;
    public int m_eventObjId;
    public bool isNotNeedCondtion = false;
    public string m_strCondition = string.Empty;
    public string m_strAction = string.Empty;
    public FBEventData() { }

    public FBEventData(ReadCsvTools data, int col)
    {
        m_iEventID = int.Parse(data.GetDataByRowAndName(col, "EventID"));

        m_strTriggerEvent = data.GetDataByRowAndName(col, "TriggerEvent");

        m_strCondition = data.GetDataByRowAndName(col, "JudgeID");
        // There are three cases: "0" sets isNotNeedCondtion and leaves the list empty; an empty or
        // null cell leaves the list empty and the flag false; any other text is parsed into
        // groups.
        if (!string.IsNullOrEmpty(m_strCondition) && m_strCondition != "0")
        {
            string[] Conditions = m_strCondition.Split(new char[] { '|' });
            foreach (string condition in Conditions)
            {
                // Empty groups, such as the middle one in "3||7", are skipped instead of adding an
                // empty inner list.
                if (string.IsNullOrEmpty(condition))
                    continue;
                m_listConditionList.Add(new List<int>());
                // Count is read right after the Add, so listIndex - 1 always points to the group
                // just created.
                int listIndex = m_listConditionList.Count;
                string[] IDs = condition.Split(new char[] { '&' });
                foreach (string ID in IDs)
                {
                    m_listConditionList[listIndex - 1].Add(int.Parse(ID));
                }
            }
        }
        else if (m_strCondition == "0")
        {
            isNotNeedCondtion = true;
        }

        m_strAction = data.GetDataByRowAndName(col, "CommondID");
        if (!string.IsNullOrEmpty(m_strAction) && m_strAction != "0")
        {
            // Unlike JudgeID, empty pieces here are not skipped, so a value such as "5||6" makes
            // int.Parse throw.
            string[] Actions = m_strAction.Split(new char[] { '|' });
            foreach (string action in Actions)
            {
                m_listActionList.Add(int.Parse(action));
            }
        }

        m_iCount = int.Parse(data.GetDataByRowAndName(col, "Times"));

        m_eventObjId = int.Parse(data.GetDataByRowAndName(col, "ObjId"));
    }
}

public class FBJudege
{
    public int m_id;
    public int m_target;
    public int m_judgeType;
    public int m_JudgeOperate;
    public int m_JudgeParam;
    public OPTIONTYPE enum_type;
    public OPTIONSOBJ enum_obj;
    public OPTIONOPRATION enum_op;

    public FBJudege() { }

    public FBJudege(ReadCsvTools data, int col)
    {
        m_id = int.Parse(data.GetDataByRowAndName(col, "ID"));

        m_target = int.Parse(data.GetDataByRowAndName(col, "JudgeTarget"));

        m_judgeType = int.Parse(data.GetDataByRowAndName(col, "JudgeType"));

        m_JudgeOperate = int.Parse(data.GetDataByRowAndName(col, "JudgeOperate"));

        m_JudgeParam = int.Parse(data.GetDataByRowAndName(col, "JudgeParam"));
        // The enum casts do no range check, so any integer in the sheet is stored even if no named
        // member has that value.
        enum_type = (OPTIONTYPE)m_judgeType;
        enum_obj = (OPTIONSOBJ)m_target;
        enum_op = (OPTIONOPRATION)m_JudgeOperate;
    }
}

public class FBEventAction
{
    public int m_iEventID;
    public int m_iActionTarget;
    public int m_iActionType;
    public List<string> m_listActionParam = new List<string>();
    public int m_delay;
    public OPTIONSOBJ enum_obj;
    public ACTIONTYPE enum_actionType;
    public string actionParam;
    public string m_indroduce;
    public FBEventAction() { }

    public FBEventAction(ReadCsvTools data, int col)
    {
        m_iEventID = int.Parse(data.GetDataByRowAndName(col, "ID"));

        m_iActionTarget = int.Parse(data.GetDataByRowAndName(col, "ActionTarget"));

        m_iActionType = int.Parse(data.GetDataByRowAndName(col, "ActionType"));

        // The raw ActionParam text is kept in actionParam even when it is "0"; in that case, and
        // for an empty cell, m_listActionParam stays empty.
        string str = data.GetDataByRowAndName(col, "ActionParam");
        enum_obj = (OPTIONSOBJ)m_iActionTarget;
        enum_actionType = (ACTIONTYPE)m_iActionType;
        actionParam = str;
        m_indroduce = data.GetDataByRowAndName(col, "Beizhu");
        if (!string.IsNullOrEmpty(str) && str != "0")
        {
            // Pieces stay as strings and empty pieces are kept, so "a||b" yields three entries
            // with an empty middle one.
            string[] ActionParams = str.Split(new char[] { '|' });
            foreach (string action in ActionParams)
            {
                m_listActionParam.Add(action);
            }
        }

        m_delay = int.Parse(data.GetDataByRowAndName(col, "Delay"));
    }
}
