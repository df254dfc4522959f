/*
 * Places a small button that opens the item guide for one item. Setup clears the parent, checks
 * both item tables, and creates the prefab with the item id. Awake wires up the click and stores
 * the newest element in a static field that ShowItemGuideNoButton uses.
 */
using UnityEngine;

public class ItemGuideElem : MonoBehaviour {
    const string path = "Prefabs/UI_New/ItemGuide/ItemGuideElem";

    public GameObject Button;

    UIImageButton buttonScript;

    /// <summary>
    /// Holds the element that ran Awake most recently; OnOpenItemGuide and ShowItemGuideNoButton
    /// read its Button.
    /// </summary>
    static ItemGuideElem instance;

    int baseID;

    void Awake()
    {
        instance = this;
        if (Button != null)
        {
            UIEventListener.Get(Button).onClick += OnOpenItemGuide;
			buttonScript = Button.GetComponent<UIImageButton>();
		}
    }

	// Use this for initialization
	void Start () {
	
	}

    void OnOpenItemGuide(GameObject go)
    {
        // Opening uses this element's baseID but shows the button of the most recent element
        // again.
        instance.Button.gameObject.SetActive(true);
        ItemGuide.Show(baseID);
    }

    public static void ShowItemGuideNoButton()
    {
        // Opens the guide for the most recent element, then hides its button.
        instance.OnOpenItemGuide(null);
        instance.Button.gameObject.SetActive(false);
    }

    public static ItemGuideElem Setup(GameObject parent, int base_id)
    {
        // destroy children
        if (parent.transform.childCount > 0)
        {
            // Children are destroyed from the last index down, so each removal does not shift the
            // indices still to visit.
            for (int i = parent.transform.childCount - 1; i >= 0; i--)
            {
                DestroyImmediate(parent.transform.GetChild(i).gameObject);
            }
        }

        // Returns null, leaving the parent empty, when the item or its guide entry is missing.
        if (!GlobalDataMgr.instance.ItemDic.ContainsKey(base_id))
            return null;

        if (!ItemGuideManager.GetData().ContainsKey(base_id))
            return null;

        ItemGuideData guideData = ItemGuideManager.GetData()[base_id];

        if (guideData != null)
        {
            GameObject UI = NGUITools.AddChild(parent, (GameObject)Resources.Load(path));
            ItemGuideElem ret = UI.GetComponent<ItemGuideElem>();
            ret.baseID = base_id;
            return ret;
        }

        return null;
    }

    public bool IsEnable
    {
        set { buttonScript.isEnabled = value; }
        get { return buttonScript.isEnabled; }
    }
}
