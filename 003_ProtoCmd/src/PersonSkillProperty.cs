/*
 * Reports the bag count for base id 3000002 as a readout with icon id 26, formatted through
 * CommonTool.FormatNumber.
 */
using UnityEngine;
using Games.GlobeDefine;
using GCGame;
using GCGame.Table;

public class PersonSkillProperty : PlayerProperty
{
    public PersonSkillProperty()
    {
    
    }

    #region implemented abstract members of PlayerProperty

    public override int GetCurValue()
    {
        return BagDataMgr.GetInstance().GetBagInfoNumByBaseId(3000002);
    }

    public override int GetIconId()
    {
        return 26;
    }

    public override string GetValue()
    {
        return CommonTool.FormatNumber(GetCurValue());
    }
    public override string GetChangeEventName()
    {
        // Its own update event plus REMOVE_BAGINFO, separated by a semicolon.
        return "UPDATE_PERSON_SKILL;REMOVE_BAGINFO";
    }
    #endregion
}
