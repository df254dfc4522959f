using UnityEngine;

/// <summary>
/// The battle HUD of an online team PvP fight: the player's own bar, a bar for each team mate and
/// each enemy met, and the two camps' scores.
/// </summary>
public class MultiPvpOnlineUI : MonoBehaviour
{
    public PlayerFightStateBarUI selfBar;
    public PlayerFightStateBarUI[] teamerBars;
    public PlayerFightStateBarUI[] enemyBars;
    public UILabel selfCampScoreLabel;
    public UILabel enemyCampScoreLabel;

    public void ShowSelfState()
    {
        EntityViewProp self = PlayerManager.Instance.GetMainActorView();
        if (null != self)
        {
            selfBar.Init(self);
        }
    }

    public void UpdateSelfHp()
    {
        if (null != selfBar.ownerView)
        {
            selfBar.UpdateHp();
        }
    }

    public void ShowTeamerState(EntityViewProp view)
    {
        ShowIn(teamerBars, view);
    }

    public void HideTeamerState(EntityViewProp view)
    {
        PlayerFightStateBarUI bar = Find(teamerBars, view);
        if (null != bar)
        {
            bar.PlayerLeave();
        }
    }

    public void UpdateTeamerHp(EntityViewProp view)
    {
        PlayerFightStateBarUI bar = Find(teamerBars, view);
        if (null != bar)
        {
            bar.UpdateHp();
        }
    }

    public void ShowEnemyState(EntityViewProp view)
    {
        ShowIn(enemyBars, view);
    }

    public void UpdateEnemyHp(EntityViewProp view)
    {
        PlayerFightStateBarUI bar = Find(enemyBars, view);
        if (null != bar)
        {
            bar.UpdateHp();
        }
    }

    /// <summary>
    /// A player left the fight: the team mate's or enemy's bar showing it hides.
    /// </summary>
    public void PlayerExit(uint playerId)
    {
        foreach (PlayerFightStateBarUI bar in teamerBars)
        {
            if (bar.ID == playerId)
            {
                bar.PlayerLeave();
            }
        }
        foreach (PlayerFightStateBarUI bar in enemyBars)
        {
            if (bar.ID == playerId)
            {
                bar.PlayerLeave();
            }
        }
    }

    /// <summary>
    /// A camp's score: the player's camp (its team id) or the other one.
    /// </summary>
    public void UpdatePoint(ProtoCmd.SendBattleFieldScore score)
    {
        FightProp self = PlayerManager.Instance.GetMainPlayerProp();
        UILabel label = (null != self && (uint)score.camp == self.iTeamId) ? selfCampScoreLabel : enemyCampScoreLabel;
        if (null != label)
        {
            label.text = score.score.ToString();
        }
    }

    /// <summary>
    /// The bar already showing view, else the first free one takes it.
    /// </summary>
    private static void ShowIn(PlayerFightStateBarUI[] bars, EntityViewProp view)
    {
        PlayerFightStateBarUI bar = Find(bars, view);
        if (null == bar)
        {
            bar = Find(bars, null);
        }
        if (null != bar)
        {
            bar.Init(view);
        }
    }

    private static PlayerFightStateBarUI Find(PlayerFightStateBarUI[] bars, EntityViewProp view)
    {
        foreach (PlayerFightStateBarUI bar in bars)
        {
            if (bar.ownerView == view && (null != view || !bar.gameObject.activeSelf))
            {
                return bar;
            }
        }
        return null;
    }
}
