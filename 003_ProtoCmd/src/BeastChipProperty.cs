/*
 * Reports how many bag items with base id 13400001 the player holds, as a readout with icon id 39
 * whose text goes through CommonTool.FormatNumber.
 */
using UnityEngine;
using Games.GlobeDefine;
using GCGame;
using GCGame.Table;

/// <summary>
/// 兽碎片属性
/// </summary>
public class BeastChipProperty : PlayerProperty {

    public BeastChipProperty() {
    }
    #region implemented abstract members of PlayerProperty

    public override int GetCurValue() {
        return BagDataMgr.GetInstance().GetBagInfoNumByBaseId(13400001);
    }

    public override int GetIconId() {
        return 39;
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
