/*
 * Holds the name label, level label and background sprite of one item entry.
 */
using UnityEngine;

class ItemName : MonoBehaviour {
	public UILabel label_name;
	public UILabel label_level;
	public UISprite sprite_Bg;
}
