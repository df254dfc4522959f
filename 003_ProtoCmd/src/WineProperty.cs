/*
 * Reports the bag count for base id 14000301 as a readout with icon id 34; 34 is also its code in
 * GetPlayerPropperty.
 */
using UnityEngine;
using Games.GlobeDefine;
using GCGame;
using GCGame.Table;
/// <summary>
/// 酒
/// </summary>
public class WineProperty : PlayerProperty {

    public WineProperty() {
    }
    #region implemented abstract members of PlayerProperty

    public override int GetCurValue() {
        return BagDataMgr.GetInstance().GetBagInfoNumByBaseId(14000301);
    }

    public override int GetIconId() {
        return 34;
    }

    public override string GetValue() {
        return CommonTool.FormatNumber(GetCurValue());
    }

    public override string GetChangeEventName() {
        // Its own update event plus REMOVE_BAGINFO, separated by a semicolon.
        return "UPDATE_WINE;REMOVE_BAGINFO";
    }
    #endregion
}
