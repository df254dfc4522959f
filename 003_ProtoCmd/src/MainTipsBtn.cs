using UnityEngine;

/// <summary>
/// A tip button of the main-city HUD for one window: it shows the window's icon and opens the
/// window when clicked. The sprite is the tip prefab's.
/// </summary>
public class MainTipsBtn : MonoBehaviour
{
    public UISprite m_spriteIcon;

    public EnWndID m_WID;

    public void InitData(EnWndID wID)
    {
        m_WID = wID;
        if (m_spriteIcon != null && DictMgr.GetInstance().m_dicUICommonData.ContainsKey((int)wID))
        {
            m_spriteIcon.spriteName = DictMgr.GetInstance().m_dicUICommonData[(int)wID].m_strIconName;
            m_spriteIcon.MakePixelPerfect();
        }
        UIEventListener.Get(gameObject).onClick = OnClick;
    }

    void OnClick(GameObject go)
    {
        UIManager.GetInstance().ShowWndUI(m_WID);
        UIManager.GetInstance().AfterShowWndUI(m_WID);
    }
}
