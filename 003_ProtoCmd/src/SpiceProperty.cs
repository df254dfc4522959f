/*
 * Reports the bag count for base id 14000101 as a readout with icon id 32; 32 is also its code in
 * GetPlayerPropperty.
 */
using UnityEngine;
using Games.GlobeDefine;
using GCGame;
using GCGame.Table;
/// <summary>
/// 香料
/// </summary>
public class SpiceProperty : PlayerProperty {

    public SpiceProperty() {
    }
    #region implemented abstract members of PlayerProperty

    public override int GetCurValue() {
        return BagDataMgr.GetInstance().GetBagInfoNumByBaseId(14000101);
    }

    public override int GetIconId() {
        return 32;
    }

    public override string GetValue() {
        return CommonTool.FormatNumber(GetCurValue());
    }

    public override string GetChangeEventName() {
        // Its own update event plus REMOVE_BAGINFO, separated by a semicolon.
        return "UPDATE_SPICE;REMOVE_BAGINFO";
    }
    #endregion
}
