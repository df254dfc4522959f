/*
 * Reports the bag count for base id 13300001 as a readout with icon id 38, formatted through
 * CommonTool.FormatNumber.
 */
using UnityEngine;
using Games.GlobeDefine;
using GCGame;
using GCGame.Table;

/// <summary>
/// 狼碎片属性
/// </summary>
public class WolfChipProperty : PlayerProperty {

    public WolfChipProperty() {
    }
    #region implemented abstract members of PlayerProperty

    public override int GetCurValue() {
        return BagDataMgr.GetInstance().GetBagInfoNumByBaseId(13300001);
    }

    public override int GetIconId() {
        return 38;
    }

    public override string GetValue() {
        return CommonTool.FormatNumber(GetCurValue());
    }

    public override string GetChangeEventName() {
        // Two event names joined by a semicolon, the same pair the other chip readouts use.
        return "UPDATE_BACKPACK;REMOVE_BAGINFO";
    }
    #endregion
}
