/*
 * Reports m_iMoney from the Detail held by the LegionNetwork instance as a readout with icon id 24
 * and change event UPDATE_LEGION_MONEY.
 */
using UnityEngine;
using Games.GlobeDefine;
using GCGame;
using GCGame.Table;
/// <summary>
/// 公会资金
/// </summary>
public class LegionMoneyProperty : PlayerProperty {

    public LegionMoneyProperty() {
    }
    #region implemented abstract members of PlayerProperty

    public override int GetCurValue() {
        return LegionNetwork.GetInstance().Detail.m_iMoney;
    }

    public override int GetIconId() {
        return 24;
    }

    public override string GetValue() {
        // Reuses GetCurValue, so the text follows the same Detail lookup.
        return CommonTool.FormatNumber(GetCurValue());
    }

    public override string GetChangeEventName() {
        return "UPDATE_LEGION_MONEY";
    }
    #endregion
}
