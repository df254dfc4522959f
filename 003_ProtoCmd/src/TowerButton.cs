/*
 * Labels a tower floor button with its index. The colour sprite is red when the floor is above the
 * given current level and green otherwise.
 */
using UnityEngine;

/// <summary>
/// 爬塔，楼层按钮基类
/// </summary>
public class TowerButton : MonoBehaviour {
	/// <summary>
	/// 该按钮的层数索引
	/// </summary>
	public int m_index;
	/// <summary>
	/// 按钮上显示的文本，通常会和m_index的默认值一样，暂时没有逻辑
	/// </summary>
	public UILabel label_index;
	public UISprite sprite_color;
	public void SetIndex(int index, int curlevel)
	{
		m_index = index;
		label_index.text = index.ToString();
		// Floor 16 clears its label and hides the colour sprite, although the sprite name below is
		// still set.
		if(m_index == 16)
		{
			label_index.text = "";
			sprite_color.gameObject.SetActive(false);
		}
		if(index > curlevel)
		{
			sprite_color.spriteName = "icon_yuan_red_big";
		}
		else
		{
			sprite_color.spriteName = "icon_yuan_green_big";
		}
	}
}
