/*
 * Blacklist row whose delete button sends its playerId to FriendNetWork.SendDeleteBlack; it does
 * not touch FriendUIData's blacklist dictionary.
 */
using UnityEngine;

class ItemBlack : MonoBehaviour
{
	public UILabel label_name;
	public UILabel label_lv;
	public GameObject buttonDelete;
	
	public int playerId;
	
	

	// Use this for initialization
	void Start()
	{
		UIEventListener.Get(this.buttonDelete).onClick += this.OnClickDelete;
	}
	
	private void OnClickDelete(GameObject go)
    {
            FriendNetWork.GetInstance().SendDeleteBlack(playerId);
    }
}
