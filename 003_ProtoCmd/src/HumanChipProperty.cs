/*
 * Reports the bag count for base id 13200001 as a readout with icon id 37, formatted through
 * CommonTool.FormatNumber.
 */
using UnityEngine;
using Games.GlobeDefine;
using GCGame;
using GCGame.Table;

/// <summary>
/// 枭雄碎片属性
/// </summary>
public class HumanChipProperty : PlayerProperty {

    public HumanChipProperty() {
    }
    #region implemented abstract members of PlayerProperty

    public override int GetCurValue() {
        return BagDataMgr.GetInstance().GetBagInfoNumByBaseId(13200001);
    }

    public override int GetIconId() {
        return 37;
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
