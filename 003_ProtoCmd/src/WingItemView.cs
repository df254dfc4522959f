using UnityEngine;

/// <summary>
/// The marks of a wing tier's icon in the wing window (VipWingMain): spriteWingEqu shows on the tier being
/// looked at.
/// </summary>
public class WingItemView : MonoBehaviour
{
    public UISprite spriteWingEqu;
}
