/*
 * Reports the player's Diamond from GlobalRuntimeDataMgr.g_GlobalPlayerMoney as a readout with
 * icon id 12 and change event UPDATE_DIAMOND.
 */
using UnityEngine;
using Games.GlobeDefine;
using GCGame;
using GCGame.Table;
/// <summary>
/// 钻石属性
/// </summary>
public class DiamonProperty : PlayerProperty {

    public DiamonProperty() {
    }
    #region implemented abstract members of PlayerProperty

    public override int GetCurValue() {
        return (int)GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Diamond;
    }

    public override int GetIconId() {
        return 12;
    }

    /// <summary>
    /// Formats the int-cast amount from GetCurValue rather than reading the money again.
    /// </summary>
    public override string GetValue() {
        return CommonTool.FormatNumber(GetCurValue());
    }


    public override string GetChangeEventName() {
        return "UPDATE_DIAMOND";
    }
    #endregion
}
