/*
 * Reports the bag count for base id 3000003 as a readout with icon id 25, formatted through
 * CommonTool.FormatNumber.
 */
using UnityEngine;
using Games.GlobeDefine;
using GCGame;
using GCGame.Table;

/// <summary>
/// 狼技能属性
/// </summary>
public class WolfSkillProperty : PlayerProperty {

    public WolfSkillProperty() {
    }
    #region implemented abstract members of PlayerProperty

    public override int GetCurValue() {
        return BagDataMgr.GetInstance().GetBagInfoNumByBaseId(3000003);
    }

    public override int GetIconId() {
        return 25;
    }

    public override string GetValue() {
        return CommonTool.FormatNumber(GetCurValue());
    }

    public override string GetChangeEventName() {
        // Two event names separated by a semicolon: its own update event plus REMOVE_BAGINFO.
        return "UPDATE_WOLF_SKILL;REMOVE_BAGINFO";
    }
    #endregion
}
