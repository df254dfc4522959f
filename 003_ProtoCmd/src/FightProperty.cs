/*
 * Reports the main actor's IFight, looked up through PlayerManager on each call, as a readout with
 * icon id 17 and change event UPDATE_COMBAT_POINT.
 */
using UnityEngine;
using Games.GlobeDefine;
using GCGame;
using GCGame.Table;
/// <summary>
/// 战力属性
/// </summary>
public class FightProperty : PlayerProperty {

    public FightProperty() {
    }
    #region implemented abstract members of PlayerProperty

    public override int GetCurValue() {
        FightProp prop = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
        return prop.IFight;
    }

    public override int GetIconId() {
        return 17;
    }


    public override string GetValue() {
        // Looks the prop up again rather than calling GetCurValue; the field is the same, so both
        // agree.
        FightProp prop = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
        return CommonTool.FormatNumber(prop.IFight);
    }


    public override string GetChangeEventName() {
        return "UPDATE_COMBAT_POINT";
    }
    #endregion
}
