/*
 * Reports the player's Money from GlobalRuntimeDataMgr.g_GlobalPlayerMoney as a readout with icon
 * id 11; GetValue formats the same number that GetCurValue returns.
 */
using UnityEngine;
using Games.GlobeDefine;
using GCGame;
using GCGame.Table;
/// <summary>
/// 货币属性
/// </summary>
public class CoinProperty : PlayerProperty {

    public CoinProperty() {
    }
    #region implemented abstract members of PlayerProperty

    public override int GetCurValue() {
        // Cast to int because GetCurValue returns int.
        return (int)GlobalRuntimeDataMgr.g_GlobalPlayerMoney.Money;
    }

    public override int GetIconId() {
        return 11;
    }

    public override string GetValue() {
        return CommonTool.FormatNumber(GetCurValue());
    }

    public override string GetChangeEventName() {
        return "UPDATE_COIN";
    }
    #endregion
}
