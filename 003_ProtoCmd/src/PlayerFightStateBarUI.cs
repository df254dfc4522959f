using UnityEngine;

/// <summary>
/// The status bar of a player in the battle HUD (the player's own, an enemy's or a team mate's): HP,
/// anger and the moonlight that fills toward the werewolf shape.
/// </summary>
public class PlayerFightStateBarUI : BaseFightStateBarUI
{
    public UISprite moonlightProgressSprite;

    /// <summary>
    /// The id of the player shown; 0 when the bar shows none.
    /// </summary>
    public uint ID
    {
        get { return null != ownerView ? ownerView.ThisUID : 0; }
    }

    public override void Init(EntityViewProp ownerView)
    {
        base.Init(ownerView);
        UpdateAngry();
        UpdateMoonlightProgress();
    }

    public void UpdateMoonlightProgress()
    {
        if (null == moonlightProgressSprite || null == ownerView || ownerView.attProp.MoonlightInit <= 0)
        {
            return;
        }
        moonlightProgressSprite.fillAmount = (float)ownerView.attProp.Moonlight / (float)ownerView.attProp.MoonlightInit;
    }

    /// <summary>
    /// The player left the fight: the bar shows no one and hides.
    /// </summary>
    public void PlayerLeave()
    {
        ownerView = null;
        gameObject.SetActive(false);
    }
}
