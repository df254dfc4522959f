/*
 * Shows one scrolling top-of-screen message and advances the shared tip queue held by
 * TipsMessageMgr. ShowFadeMissingMessage activates the shared background, sets the text, and
 * starts a timed tween whose completion calls ResetLabelFadeMissing. It also starts a 6.85 s
 * linear move to a fixed local position. On completion, or when Update sees a scene change, the
 * object destroys itself and pops the head of list_OtherGMTips. If that empties the list, the
 * background is told to shrink away; otherwise gmTipsOn is set so the next tip can show.
 */
using UnityEngine;
using JsonFx.Json;
using DataTable;

public class TipsTopShow : WndBase
{
    public UILabel labelTop;

    ////////////////////////////
    GameObject goSelf;

    void Awake()
    {
		// Turns off the scale-up animation on the shared background as soon as this tip is
		// created.
		TipsMessageMgr.GetInstance().gmTipsBG.GetComponent<ScaleTweenOn>().scaleUpAnim = false;
        goSelf = gameObject;
        labelTop.gameObject.SetActive(true);
    }

    public void ShowFadeMissingMessage(string strText, float fTime)
    {
		TipsMessageMgr.GetInstance().gmTipsBG.SetActive(true);
        // With empty text, only the background is activated; the label and both tweens are left
        // untouched.
        if (strText != string.Empty)
        {
			labelTop.text = strText;

			iTween.ValueTo(goSelf, iTween.Hash("time", fTime, "name", "FadeOutMissing", "from", fTime, "to", 0f, "easetype", iTween.EaseType.easeInQuad, "onupdate", string.Empty, "oncompletetarget", goSelf, "oncomplete", "ResetLabelFadeMissing"));
			iTween.MoveTo(goSelf, iTween.Hash("time", 6.85f, "name", "MoveToMissing", "position", new Vector3(-905, 65.6f, 0), "easetype", iTween.EaseType.linear, "islocal", true));
        }
    }

    void ResetLabelFadeMissing()
    {
        labelTop.text = string.Empty;
        Destroy(goSelf, 0.3f);

        // Removes one queue entry per finished tip, always from the head.
        if (TipsMessageMgr.GetInstance().list_OtherGMTips.Count > 0)
        {
			TipsMessageMgr.GetInstance().list_OtherGMTips.RemoveAt(0);
			if (TipsMessageMgr.GetInstance().list_OtherGMTips.Count == 0)
            {
				TipsMessageMgr.GetInstance().gmTipsBG.GetComponent<ScaleTweenOn>().zeroIf = true;
            }
            else
            {
				TipsMessageMgr.GetInstance().gmTipsOn = true;
            }
        }
    }

    void Update()
    {
        // Checked every third frame. During a scene change the tip is removed at once, and the
        // background is told to shrink even if other tips remain queued.
        if ((Time.frameCount % 3 == 0) && (GlobalRuntimeDataMgr.GetInstance().GetGameState() == GlobalRuntimeDataMgr.GameState.ChangingScene))
        {
            labelTop.text = string.Empty;
            Destroy(goSelf, 0.3f);

			if (TipsMessageMgr.GetInstance().list_OtherGMTips.Count > 0)
            {
				TipsMessageMgr.GetInstance().list_OtherGMTips.RemoveAt(0);
				TipsMessageMgr.GetInstance().gmTipsBG.GetComponent<ScaleTweenOn>().zeroIf = true;    
            }
        }
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        switch (eMsgID)
        {
            default:
                break;
        }

        // No message id is handled; every id simply returns true.
        return true;
    }
}
