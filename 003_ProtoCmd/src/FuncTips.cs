/*
 * Shows a small tip for a function button: Show copies the icon from the button's child sprite
 * named "Sprite", creates the tip prefab under the center anchor, sets text for index 6, and
 * places it beside the button through SetPositon. Clicking the tip destroys it.
 */
using UnityEngine;

public class FuncTips : MonoBehaviour
{
    public UISprite m_icon;
    public Transform m_bg;
    public UILabel m_labelDes;


    private static string path = "Prefabs/UI_New/ToolTips/FuncTips";
    // Use this for initialization
    void Start()
    {
        // A click anywhere on the tip closes it.
        UIEventListener.Get(this.gameObject).onClick += OnClose;
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnClose(GameObject go)
    {
        this.gameObject.SetActive(false);
        DestroyImmediate(this.gameObject);
    }

    public static void Show(GameObject funcGo, int index)
    {
        UISprite[] _parent = funcGo.GetComponentsInChildren<UISprite>();
        string spriteName = string.Empty;
        foreach(UISprite sp in _parent)
        {
            if (sp.name == "Sprite")
            {
                spriteName = sp.spriteName;
                break;
            }
        }
        // A button without a named "Sprite" child with a sprite gets no tip.
        if (spriteName == string.Empty)
            return;

        GameObject centerZ0Anchor = GameObject.Find("CenterZ0Anchor");
        GameObject go = NGUITools.AddChild(centerZ0Anchor, (GameObject)Resources.Load(path));
        FuncTips ft = go.GetComponent<FuncTips>();
        ft.m_icon.spriteName = spriteName;

        // Only index 6 sets a description; other indexes keep the prefab's text.
        switch (index)
        {
            case 6:
                ft.m_labelDes.text = LanguageMgr.Instance.GetText("TXET_TIPS_CHIP");
                break;
            default:
                break;
        }

        ft.SetPositon(funcGo.transform);
    }

    /// <summary>
    /// 设置tips位置，
    /// </summary>
    void SetPositon(Transform target)
    {
        int halfX = Screen.width / 2;
        transform.parent = UIManager.GetInstance().CenterZ0Anchor.transform;
        transform.localPosition = Vector3.zero;
        transform.localScale = Vector3.one;

        // Converts the button's world position into the anchor's local space so it can be compared
        // with the background size in the same units.
        Vector3 iconPos = UIManager.GetInstance().CenterZ0Anchor.transform.InverseTransformPoint(target.position);
        // Places the tip below the button by 20 plus half the background height plus 2.
        float desy = iconPos.y - 20 - m_bg.localScale.y * 0.5f - 2;

        float posx = iconPos.x + m_bg.localScale.x * 0.5f;
        // Keeps the tip inside the right half of the screen, e.g. with halfX 480, width 200 and
        // button x 420, posx 520 becomes 480 - 5 - 100 = 375.
        if (posx > halfX)
            posx = halfX-5 - m_bg.localScale.x * 0.5f ;

        transform.localPosition = new Vector3(posx, desy, -180);
    }
}
