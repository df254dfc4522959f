/*
 * Reports the bag count for base id 3000004 as a readout with icon id 27, with its text formatted
 * by CommonTool.FormatNumber.
 */
using UnityEngine;
using Games.GlobeDefine;
using GCGame;
using GCGame.Table;

/// <summary>
/// 吸血技能属性
/// </summary>
public class BooldSkillProperty : PlayerProperty {

    public BooldSkillProperty() {
    }
    #region implemented abstract members of PlayerProperty

    public override int GetCurValue() {
        return BagDataMgr.GetInstance().GetBagInfoNumByBaseId(3000004);
    }

    public override int GetIconId() {
        return 27;
    }

    public override string GetValue() {
        return CommonTool.FormatNumber(GetCurValue());
    }

    public override string GetChangeEventName() {
        // Two event names separated by a semicolon: its own update event plus REMOVE_BAGINFO.
        return "UPDATE_BOOLD_SKILL;REMOVE_BAGINFO";
    }
    #endregion
}
