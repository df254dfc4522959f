/*
 * Reports Energy from the EquSoulManager singleton as a readout with icon id 15 and change event
 * UPDATE_RUNE_ENERGY.
 */
using UnityEngine;
using Games.GlobeDefine;
using GCGame;
using GCGame.Table;
/// <summary>
/// 能量属性
/// </summary>
public class EnergyProperty : PlayerProperty {

    public EnergyProperty() {
    }
    #region implemented abstract members of PlayerProperty

    public override int GetCurValue() {
        return EquSoulManager.GetSingleton().Energy;
    }

    public override int GetIconId() {
        return 15;
    }

    public override string GetValue() {
        // Reuses GetCurValue, so the text comes from the same source as the number.
        return CommonTool.FormatNumber(GetCurValue());
    }

    public override string GetChangeEventName() {
        return "UPDATE_RUNE_ENERGY";
    }
    #endregion
}
