/*
 * Reports the bag count for base id 14000201 as a readout with icon id 33; 33 is also its code in
 * GetPlayerPropperty.
 */
using UnityEngine;
using Games.GlobeDefine;
using GCGame;
using GCGame.Table;
/// <summary>
/// 铁
/// </summary>
public class IronProperty : PlayerProperty {

    public IronProperty() {
    }
    #region implemented abstract members of PlayerProperty

    public override int GetCurValue() {
        return BagDataMgr.GetInstance().GetBagInfoNumByBaseId(14000201);
    }

    public override int GetIconId() {
        return 33;
    }

    public override string GetValue() {
        return CommonTool.FormatNumber(GetCurValue());
    }

    public override string GetChangeEventName() {
        // Its own update event plus REMOVE_BAGINFO, separated by a semicolon.
        return "UPDATE_IRON;REMOVE_BAGINFO";
    }
    #endregion
}
