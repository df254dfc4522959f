/*
 * Plain holder for a friend row's labels, player id and name.
 */
using UnityEngine;

/// <summary>
/// 这是一个好友列表item用到的组件
/// </summary>
class ItemFriendBase : MonoBehaviour 
{
	public UILabel label_name;
	public UILabel label_lv;
	public UILabel label_cohesion;
	

	public int playerId;
	public string playerName = string.Empty;
	
}
