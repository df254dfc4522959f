/*
 * Shows one item-gained text that slides to (-15, -5) and is removed when a 1.18 s timer tween
 * ends. On completion it clears the label and destroys itself 0.5 s later. It also drops the front
 * entry of TipsMessageMgr.list_TipsGetItem and sets getTipsOn to true.
 */
using UnityEngine;

class TipsGetMsg : WndBase
{
    public UILabel label_GetMsg;
    Vector3 vec3_GoFadeMissingPosition;

    GameObject self;

    // Use this for initialization
    void Awake()
    {
        self = gameObject;
        label_GetMsg.gameObject.SetActive(true);
        label_GetMsg.text = string.Empty;
        vec3_GoFadeMissingPosition = transform.localPosition;
    }

    public void ShowFadeMissingMessage(string s)
    {
        if (s != string.Empty)
        {
            self.transform.localPosition = vec3_GoFadeMissingPosition;
            label_GetMsg.text = s;
            // The tweened value itself is unused; this tween serves as a 1.18 s timer whose
            // completion runs ResetLabelFadeMissing.
            iTween.ValueTo(gameObject, iTween.Hash("time", 1.18f, "name", "FadeOutMissing", "from", 1.18f, "to", 0f, "easetype", iTween.EaseType.easeInQuad, "onupdate", string.Empty, "oncompletetarget", gameObject, "oncomplete", "ResetLabelFadeMissing"));
            iTween.MoveTo(self, iTween.Hash("time", 0.81f, "name", "MoveToMissing", "position", new Vector3(-15, -5, 0), "easetype", iTween.EaseType.easeInQuad, "islocal", true));
        }
    }

    void ResetLabelFadeMissing()
    {
        self.transform.localPosition = vec3_GoFadeMissingPosition;
        label_GetMsg.text = string.Empty;
        Destroy(self, 0.5f);

        // The list and flag are touched only when the list is non-empty, so an empty list leaves
        // getTipsOn unchanged.
        if (TipsMessageMgr.GetInstance().list_TipsGetItem.Count > 0)
        {
            TipsMessageMgr.GetInstance().list_TipsGetItem.RemoveAt(0);
            TipsMessageMgr.GetInstance().getTipsOn = true;
        }
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        return true;
    }
}
