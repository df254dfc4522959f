/*
 * Player info panel that hides itself when its close button is clicked.
 */
using UnityEngine;
using ProtoTable;

class PlayerInfo : MonoBehaviour
{
	public GameObject buttonClose;
	
    void Start()
    {
        UIEventListener.Get(buttonClose).onClick += OnClickClose;
    }

    void OnClickClose( GameObject go )
    {
        this.gameObject.SetActive(false);
    }
}
