/*
 * Reports the main actor's IPhysical from PlayerManager as a readout with icon id 16 and change
 * event UPDATE_BODY_STRENGTH.
 */
using UnityEngine;
using Games.GlobeDefine;
using GCGame;
using GCGame.Table;
/// <summary>
/// 体力属性
/// </summary>
public class BodyStrenghProperty : PlayerProperty {

    public BodyStrenghProperty() {
    }
    #region implemented abstract members of PlayerProperty

    public override int GetCurValue() {
        FightProp prop = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
        return prop.IPhysical;
    }

    public override int GetIconId() {
        return 16;
    }

    public override string GetValue() {
        FightProp prop = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
        // Not passed through FormatNumber: it shows current over maximum, so IPhysical 45 and
        // IMaxPhycical 120 give "45/120".
        return prop.IPhysical.ToString() + "/" + prop.IMaxPhycical.ToString();
    }

    public override string GetChangeEventName() {
        return "UPDATE_BODY_STRENGTH";
    }
    #endregion
}
