/*
 * Reports the main actor's AthleticsPoint, looked up through PlayerManager on each call, as a
 * readout with icon id 14 and change event UPDATE_ATHLETICS_POINT.
 */
using UnityEngine;
using Games.GlobeDefine;
using GCGame;
using GCGame.Table;

/// <summary>
/// 竞技点属性
/// </summary>
public class AthleticsPointProperty : PlayerProperty {

    public AthleticsPointProperty() {
    }
    #region implemented abstract members of PlayerProperty

    public override int GetCurValue() {
        FightProp prop = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
        return prop.AthleticsPoint;
    }


    public override int GetIconId() {
        return 14;
    }

    public override string GetValue() {
        // Repeats the lookup instead of calling GetCurValue; both read the same field, so the text
        // and the number agree.
        FightProp prop = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
        return CommonTool.FormatNumber(prop.AthleticsPoint);
    }

    public override string GetChangeEventName() {
        return "UPDATE_ATHLETICS_POINT";
    }
    #endregion
}
