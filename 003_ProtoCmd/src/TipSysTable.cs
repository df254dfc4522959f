/*
 * Shows one system tip that slides into place, fades out and then destroys its own object, freeing
 * the next queued tip in TipsMessageMgr. ShowFadeMissingMessage starts the tweens. The first tween
 * only drives timing and calls ResetLabelFadeMissing when it ends, which removes the head of
 * list_SystemTableTips and sets gmTipsOn_sys so the manager can show the next tip. Update tears
 * the tip down early, with the same queue step, when no story dialog window is shown or when the
 * game state is ChangingScene.
 */
using gamevar = GameVariable;
using config = GameConfig;
using System.Collections.Generic;
using UnityEngine;
using System.Timers;

class TipSysTable : WndBase
{
    public UILabel label_sys;

    private GameObject self;
    private Vector3 vec3_GoFadeMissingPosition;

    private void Awake()
    {
        self = this.gameObject;

        label_sys.gameObject.SetActive(true);

        // Start position below centre; MoveTo then slides the tip to y -155.
        vec3_GoFadeMissingPosition = new Vector3(0.0f, -160.0f, 0.0f);
    }

    public void ShowFadeMissingMessage(string s, float time)
    {
        // An empty string shows nothing and starts no tweens.
        if (s == string.Empty)
            return;
        self.transform.localPosition = vec3_GoFadeMissingPosition;
        label_sys.text = s;
        Debug.Log("---------------->" + s);
        // Runs for the given time with no update callback, only to call ResetLabelFadeMissing when
        // it ends.
        iTween.ValueTo(this.gameObject, iTween.Hash("time", time, "name", "FadeOutMissing", "from", time, "to", 0.0f, "easetype", iTween.EaseType.easeInQuad, "onupdate", string.Empty, "oncompletetarget", this.gameObject, "oncomplete", "ResetLabelFadeMissing"));
        // Feeds alpha values falling from 4.4 to 0 over 3.05 seconds into
        // changeFadeMissingAlertAlpha.
        iTween.ValueTo(this.gameObject, iTween.Hash("time", 3.05f, "name", "FadeOutMissing", "from", 4.4f, "to", 0.0f, "easetype", iTween.EaseType.easeInQuad, "onupdate", "changeFadeMissingAlertAlpha", "oncompletetarget", this.gameObject, "oncomplete", string.Empty));
        iTween.MoveTo(self, iTween.Hash("time", (0.6f), "name", "MoveToMissing", "position", new Vector3(0, -155, 0), "easetype", iTween.EaseType.easeInQuad, "islocal", true));
    }

    private void changeFadeMissingAlertAlpha(float a)
    {
        label_sys.color = new Color(label_sys.color.r, label_sys.color.g, label_sys.color.b, a);
    }

    /// <summary>
    /// Resets the label fade missing.
    /// </summary>
    void ResetLabelFadeMissing()
    {
        label_sys.text = string.Empty;

        // Destroy waits 0.35 s, but the queue head is removed now so the manager can move on.
        GameObject.Destroy(self, 0.35f);

        if (TipsMessageMgr.GetInstance().list_SystemTableTips.Count > 0)
        {
            TipsMessageMgr.GetInstance().list_SystemTableTips.RemoveAt(0);

            TipsMessageMgr.GetInstance().gmTipsOn_sys = true;
        }
    }

    void Update()
    {
        List<WndBase> wnds = UIManager.GetInstance().FindShowWnd();
        bool bIsCameraStoryDialog = false;
        for (int i = 0; i < wnds.Count; ++i)
        {
            if (wnds[i].GetMyID() == EnWndID.eStory_Dialog || wnds[i].GetMyID() == EnWndID.eStory_Dialog)
            {
                bIsCameraStoryDialog = true;
            }
        }
        if (!bIsCameraStoryDialog)
        {
            label_sys.text = string.Empty;

            if (TipsMessageMgr.GetInstance().list_SystemTableTips.Count > 0)
            {
                TipsMessageMgr.GetInstance().list_SystemTableTips.RemoveAt(0);

                TipsMessageMgr.GetInstance().gmTipsOn_sys = true;
            }

            GameObject.Destroy(this.gameObject);
        }
        // The scene-change check runs every third frame.
        if (Time.frameCount % 3 == 0)
        {
            if (GlobalRuntimeDataMgr.GetInstance().GetGameState() == GlobalRuntimeDataMgr.GameState.ChangingScene)
            {
                label_sys.text = string.Empty;

                GameObject.Destroy(self, 0.15f);

                if (TipsMessageMgr.GetInstance().list_SystemTableTips.Count > 0)
                {
                    TipsMessageMgr.GetInstance().list_SystemTableTips.RemoveAt(0);

                    TipsMessageMgr.GetInstance().gmTipsOn_sys = true;
                }
            }
        }
    }

    public override bool OnMsg(EnWndMsgID eMsgID, object objParam = null)
    {
        return true;
    }
}
