/*
 * Help popup whose text comes from the help dictionary by window id, or directly from a string.
 * Text containing '@' holds one variant per career, and the main player's career picks the
 * variant. Clicking the popup destroys it.
 */
using UnityEngine;

public class HelpBoxUI : MonoBehaviour
{

    public UILabelAndSprite lb_sp;

    public GameObject go_content;

    void Awake()
    {

    }

	public void CreateHelpTextByWndId(int wndId)
    {
        UIEventListener.Get(this.gameObject).onClick = OnClickCallBack;
        if (DictMgr.GetInstance().m_helpBoxDict.ContainsKey(wndId))
        {
            string dialogue = DictMgr.GetInstance().m_helpBoxDict[wndId].content;
            if (dialogue.Contains("@"))
            {
                int iKey = PlayerManager.Instance.GetMainPlayerProp().career;
                string[] rows = dialogue.Split('@');
                // Career is a 1-based index into the variants; e.g. "A@B@C" with career 2 gives
                // "B".
                dialogue = rows[iKey - 1];
            }
            lb_sp.AddString(dialogue);
        }
    }

    public void CreateHelpTextByWndId(string content)
    {
        UIEventListener.Get(this.gameObject).onClick = OnClickCallBack;
        // Same selection rule as the dictionary overload, applied to the given text.
        if (content.Contains("@"))
        {
            int iKey = PlayerManager.Instance.GetMainPlayerProp().career;
            string[] rows = content.Split('@');
            content = rows[iKey - 1];
        }

        lb_sp.AddString(content);
    }

    public void OnClickCallBack(GameObject go)
    {
        Object.Destroy(this.gameObject);
    }
}
