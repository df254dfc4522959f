using UnityEngine;

/// <summary>
/// Closing only deactivates the object, so it can be shown again without being rebuilt.
/// </summary>
public class TiHuangMessage : MonoBehaviour {

    public GameObject button_Close;

    public uint id;

	void Start () 
    {
        UIEventListener.Get(button_Close).onClick += OnClickClose;
	}

    /// <summary>
    /// Called when [click close].
    /// </summary>
    /// <param name="go">The go.</param>
    private void OnClickClose(GameObject go)
    {
        this.gameObject.SetActive(false);
    }
}
