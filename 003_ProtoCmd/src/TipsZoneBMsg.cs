/*
 * Shows a gained-item style message on a background sized to fit the text. It fades both out,
 * optionally drifts upward, and then releases its slot in TipsMessageMgr. num is the tip's
 * position in a stack: it lengthens the fade and move times and sets the target height. Each fade
 * update writes the alpha to both label and background. On completion it restores the start
 * position, destroys the object after 0.5 s, pops list_TipsGetItem and decrements iShowGetTipsNum,
 * setting getTipsOn once that count reaches zero.
 */
using UnityEngine;
using JsonFx.Json;
using DataTable;

public class TipsZoneBMsg : WndBase
{
    public UILabel label_GetMsg;

    public GameObject bgObj;

    /////////////////////////////////////////////
    Vector3 vec3_GoFadeMissingPosition;

    GameObject self;

    void Awake()
    {
        // The starting local position is restored before each show and again on reset.
        vec3_GoFadeMissingPosition = this.transform.localPosition;
        self = gameObject;
        label_GetMsg.gameObject.SetActive(true);
        label_GetMsg.text = string.Empty;
        bgObj.SetActive(false);
        vec3_GoFadeMissingPosition = this.transform.localPosition;

    }

    public void ShowFadeMissingMessage(string s, int num, bool bMoveState)
    {
        if (s != string.Empty)
        {
            bgObj.SetActive(true);
            self.transform.localPosition = vec3_GoFadeMissingPosition;
            label_GetMsg.text = s; 
            Vector3 vec3 = label_GetMsg.transform.localScale;
            // The background width follows the rendered text width plus 37 of padding. For
            // example, relativeSize.x 10 at scale 20 gives a width of 237, with a fixed height of
            // 57.
            float fBgTextWidth = label_GetMsg.relativeSize.x * vec3.x + 37f; 
            bgObj.gameObject.transform.localScale = new Vector3(fBgTextWidth, 57f, 1f);
            label_GetMsg.color = new Color(label_GetMsg.color.r, label_GetMsg.color.g, label_GetMsg.color.b, 1);
            // The duration grows by 0.14 s per stack slot: num 0 gives 2.09 s and num 2 gives 2.37
            // s.
            iTween.ValueTo(gameObject, iTween.Hash("time", 1.95f + 0.14f * (num + 1), "name", "FadeOutMissing", "from", 1.5f, "to", 0f, "easetype", iTween.EaseType.easeInQuad, "onupdate", "changeFadeMissingAlertAlpha", "oncompletetarget", gameObject, "oncomplete", "resetLabelFadeMissing"));
            if (bMoveState)
            {
                // Rises to y = 57 * (num + 1), one background height per slot, keeping x
                // unchanged; num 1 reaches 114 in 0.91 s.
                iTween.MoveTo(self, iTween.Hash("time", 0.65f + 0.13f * (num + 1), "name", "MoveToMissing", "position", new Vector3(self.transform.localPosition.x, 57 * (num + 1), 0), "easetype", iTween.EaseType.linear, "islocal", true));
            }
        }
    }

    void resetLabelFadeMissing()
    {
        self.transform.localPosition = vec3_GoFadeMissingPosition;

        label_GetMsg.text = string.Empty;
        Destroy(self, 0.5f);
        bgObj.SetActive(false);
        // The count guard means an empty list is neither popped nor decremented.
        if (TipsMessageMgr.GetInstance().list_TipsGetItem.Count > 0)
        {
            TipsMessageMgr.GetInstance().list_TipsGetItem.RemoveAt(0);
            TipsMessageMgr.GetInstance().iShowGetTipsNum--;
            if (TipsMessageMgr.GetInstance().iShowGetTipsNum == 0)
            {
                TipsMessageMgr.GetInstance().getTipsOn = true;
            }
        }
    }

    void changeFadeMissingAlertAlpha(float a)
    {
        label_GetMsg.color = new Color(label_GetMsg.color.r, label_GetMsg.color.g, label_GetMsg.color.b, a);
        // Gives the background sprite the same alpha as the label, so both fade together.
        bgObj.GetComponent<UISprite>().color = new Color(bgObj.GetComponent<UISprite>().color.r, bgObj.GetComponent<UISprite>().color.g, bgObj.GetComponent<UISprite>().color.b, a);
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            default:
                break;
        }

        return true;
    }
}
