using UnityEngine;

public class UIPayment : MonoBehaviour
{
	public GameObject BtnCancel;
	// Use this for initialization
	void Start ()
	{
		UIEventListener.Get(this.BtnCancel).onClick += new UIEventListener.VoidDelegate(this.onClickCancel);
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
	
	void onClickCancel(GameObject go)
	{
		// This destroys the whole panel object, so showing it again needs a new instance.
		GameObject.Destroy(this.gameObject);
	}
}
