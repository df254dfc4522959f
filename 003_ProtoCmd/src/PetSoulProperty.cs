/*
 * Reports iSoulSpiritValue from the SpriteDataMgr instance as a readout with icon id 22 and change
 * event UPDATE_PETSOUL.
 */
using UnityEngine;
using Games.GlobeDefine;
using GCGame;
using GCGame.Table;
/// <summary>
/// 灵魂之灵属性
/// </summary>
public class PetSoulProperty : PlayerProperty {

    public PetSoulProperty() {
    }
    #region implemented abstract members of PlayerProperty

    public override int GetCurValue() {
        return SpriteDataMgr.GetInstance().iSoulSpiritValue;
    }
    public override int GetIconId() {
        return 22;
    }
    public override string GetValue() {
        // Reuses GetCurValue, so the text follows the same SpriteDataMgr read.
        return CommonTool.FormatNumber(GetCurValue());
    }
    public override string GetChangeEventName() {
        return "UPDATE_PETSOUL";
    }
    #endregion
}
