/*
 * Reports Chips from the EquSoulManager singleton as a readout with icon id 13 and change event
 * UPDATE_RUNE_CHIPS.
 */
using UnityEngine;
using Games.GlobeDefine;
using GCGame;
using GCGame.Table;
/// <summary>
/// 符文碎片属性
/// </summary>
public class RuneProperty : PlayerProperty {

    public RuneProperty() {
    }
    #region implemented abstract members of PlayerProperty

    public override int GetCurValue() {
        return EquSoulManager.GetSingleton().Chips;
    }

    public override int GetIconId() {
        return 13;
    }

    public override string GetValue() {
        // Reuses GetCurValue, so the text follows the same EquSoulManager read.
        return CommonTool.FormatNumber(GetCurValue());
    }

    public override string GetChangeEventName() {
        return "UPDATE_RUNE_CHIPS";
    }
    #endregion
}
