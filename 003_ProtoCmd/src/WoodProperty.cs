/*
 * Reports the bag count for base id 14000401 as a readout with icon id 35; 35 is also its code in
 * GetPlayerPropperty.
 */
using UnityEngine;
using Games.GlobeDefine;
using GCGame;
using GCGame.Table;
/// <summary>
/// 木头
/// </summary>
public class WoodProperty : PlayerProperty {

    public WoodProperty() {
    }
    #region implemented abstract members of PlayerProperty

    public override int GetCurValue() {
        return BagDataMgr.GetInstance().GetBagInfoNumByBaseId(14000401);
    }

    public override int GetIconId() {
        return 35;
    }

    public override string GetValue() {
        return CommonTool.FormatNumber(GetCurValue());
    }

    public override string GetChangeEventName() {
        // Its own update event plus REMOVE_BAGINFO, separated by a semicolon.
        return "UPDATE_WOOD;REMOVE_BAGINFO";
    }
    #endregion
}
