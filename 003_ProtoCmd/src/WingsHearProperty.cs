/*
 * Reports the bag count for base id 5200001 as a readout with icon id 21, formatted through
 * CommonTool.FormatNumber.
 */
using UnityEngine;
using Games.GlobeDefine;
using GCGame;
using GCGame.Table;

/// <summary>
/// 翅膀之心属性
/// </summary>
public class WingsHearProperty : PlayerProperty {

    public WingsHearProperty() {
    }
    #region implemented abstract members of PlayerProperty

    public override int GetCurValue() {
        return BagDataMgr.GetInstance().GetBagInfoNumByBaseId(5200001);
    }

    public override int GetIconId() {
        return 21;
    }

    public override string GetValue() {
        return CommonTool.FormatNumber(GetCurValue());
    }

    public override string GetChangeEventName() {
        // Two event names separated by a semicolon: its own update event plus REMOVE_BAGINFO.
        return "UPDATE_WINGS_HEAR;REMOVE_BAGINFO";
    }
    #endregion
}
