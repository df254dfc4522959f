using UnityEngine;

/// <summary>
/// One GM banner at the bottom of the screen (the head of TipsMessageMgr.list_GMTips). It shows its text for the
/// time given, then destroys itself and pops the head of the queue, so that the manager shows the next one
/// (gmTipsOn). A scene change drops it the same way.
/// </summary>
public class TipsUI : MonoBehaviour
{
    public UILabel labelTips;

    GameObject goSelf;

    void Awake()
    {
        goSelf = gameObject;
        labelTips.gameObject.SetActive(true);
    }

    public void ShowFadeMissingMessage(string strText, float fTime)
    {
        // An empty text shows nothing and starts no timer.
        if (strText == string.Empty)
            return;
        labelTips.text = strText;
        // The tween only times the banner's life: ResetLabelFadeMissing runs fTime seconds later.
        iTween.ValueTo(goSelf, iTween.Hash("time", fTime, "name", "FadeOutMissing", "from", fTime, "to", 0f, "easetype", iTween.EaseType.linear, "onupdate", string.Empty, "oncompletetarget", goSelf, "oncomplete", "ResetLabelFadeMissing"));
    }

    void ResetLabelFadeMissing()
    {
        labelTips.text = string.Empty;
        Destroy(goSelf, 0.3f);
        // Its entry is popped once: the scene check stops here.
        enabled = false;
        PopQueue();
    }

    void PopQueue()
    {
        if (TipsMessageMgr.GetInstance().list_GMTips.Count > 0)
        {
            TipsMessageMgr.GetInstance().list_GMTips.RemoveAt(0);
        }
        TipsMessageMgr.GetInstance().gmTipsOn = true;
    }

    void Update()
    {
        // Checked every third frame: a scene change drops the banner and its queue entry.
        if ((Time.frameCount % 3 == 0) && (GlobalRuntimeDataMgr.GetInstance().GetGameState() == GlobalRuntimeDataMgr.GameState.ChangingScene))
        {
            labelTips.text = string.Empty;
            Destroy(goSelf);
            PopQueue();
        }
    }
}
