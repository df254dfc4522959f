/*
 * Holds an item cell's count label, icon sprite and background sprite.
 */
using UnityEngine;

public class ItemUnit : MonoBehaviour
{
    public UILabel Num;
    public UISprite Texture;
    public UISprite sprite_bg;
}
