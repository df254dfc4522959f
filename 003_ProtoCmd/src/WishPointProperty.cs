/*
 * Reports the main actor's m_uWishScore, cast to int, as a readout with icon id 61 and change
 * event UPDATE_WISH_SCORE.
 */
using UnityEngine;
using Games.GlobeDefine;
using GCGame;
using GCGame.Table;

/// <summary>
/// 心愿分属性
/// </summary>
public class WishPointProperty : PlayerProperty {

    public WishPointProperty() {
    }
    #region implemented abstract members of PlayerProperty

    public override int GetCurValue() 
    {
        FightProp prop = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
        return (int)prop.m_uWishScore;
    }

    public override int GetIconId() 
    {
        return 61 ;
    }

    public override string GetValue() 
    {
        FightProp prop = PlayerManager.Instance.GetPlayerProp(PlayerManager.Instance.m_uintMainActorId);
        // Looks the prop up again and casts it the same way as GetCurValue, so the text and the
        // number agree.
        return CommonTool.FormatNumber((int)prop.m_uWishScore);
    }

    public override string GetChangeEventName() 
    {
        return "UPDATE_WISH_SCORE" ;
    }
    #endregion
}
