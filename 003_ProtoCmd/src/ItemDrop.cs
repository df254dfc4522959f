using UnityEngine;

/// <summary>
/// Holds inspector references to a drop entry's count, name, icon and background widgets.
/// </summary>
public class ItemDrop : UnityEngine.MonoBehaviour
{
	public UILabel label_Num;
    public UILabel label_name;
    public UISprite sprite_Icon;
    public UISprite sprite_bg;
}
