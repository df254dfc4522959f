/*
 * Shows a short floating text tip that moves to a fixed spot, fades out and then destroys itself.
 * The three public methods differ only in target position and timing, plus a label scale tween in
 * ShowTextFadeMessage. Each method ignores an empty string. The alpha tween's completion calls
 * resetOverState, which destroys the object 0.05 s later, so each instance shows only one message.
 */
using UnityEngine;

public class TipsForSlider : MonoBehaviour
{
    public UILabel labelValue;
    Vector3 vec3_GoFadeMissingPosition;

    GameObject self;
    // Use this for initialization
    void Awake()
    {
        self = gameObject;
        labelValue.gameObject.SetActive(true);
        vec3_GoFadeMissingPosition = transform.position;
    }

    public void ShowFadeMissingMessage(string s, float time)
    {
        if (s != string.Empty)
        {
            labelValue.text = s;
            // This tween has no update or completion handler, so only the later tweens change what
            // is seen. The time argument is passed as both the duration and the start value.
            iTween.ValueTo(self, iTween.Hash("time", time, "name", "FadeOutMissing", "from", time, "to", 0f, "easetype", iTween.EaseType.easeInQuad, "onupdate", string.Empty, "oncompletetarget", gameObject, "oncomplete", string.Empty));
            // Moves in local space to (188, -99) over 1.15 s with an overshooting ease.
            iTween.MoveTo(self, iTween.Hash("time", 1.15f, "name", "MoveToMissing", "position", new Vector3(188, -99, 0), "easetype", iTween.EaseType.easeOutBack, "islocal", true));
            // Alpha goes from 1.10 to 0 over 1.1 s through changeFadeMissingAlertAlpha, and then
            // resetOverState runs.
            iTween.ValueTo(self, iTween.Hash("time", 1.1f, "name", "FadeOutMissing", "from", 1.10f, "to", 0f, "easetype", iTween.EaseType.easeInQuad, "onupdate", "changeFadeMissingAlertAlpha", "oncompletetarget", self, "oncomplete", "resetOverState"));
        }
    }

    public void ShowTextFadeMessage(string s, float time, Vector3 vec3Scale)
    {
        if (s != string.Empty)
        {
            labelValue.text = s;
            iTween.ValueTo(self, iTween.Hash("time", time, "name", "FadeOutMissing", "from", time, "to", 0f, "easetype", iTween.EaseType.easeInQuad, "onupdate", string.Empty, "oncompletetarget", gameObject, "oncomplete", string.Empty));
            // Moves faster than the other methods: 0.5 s to (70, -97, -3).
            iTween.MoveTo(self, iTween.Hash("time", 0.5f, "name", "MoveToMissing", "position", new Vector3(70, -97, -3), "easetype", iTween.EaseType.easeInQuad, "islocal", true));
            iTween.ValueTo(self, iTween.Hash("time", 1.05f, "name", "FadeOutMissing", "from", 1.15f, "to", 0f, "easetype", iTween.EaseType.easeInQuad, "onupdate", "changeFadeMissingAlertAlpha", "oncompletetarget", self, "oncomplete", "resetOverState"));
            // Scales the label itself, not the tip object, to the caller's vec3Scale over 0.55 s.
            iTween.ScaleTo(labelValue.gameObject, iTween.Hash("time", 0.55f, "scale", vec3Scale, "easetype", iTween.EaseType.easeOutExpo, "oncompletetarget", self, "oncomplete", string.Empty));
        }
    }

    public void ShowNormalFadeMsg(string s, float time)
    {
        if (s != string.Empty)
        {
            labelValue.text = s;
            iTween.ValueTo(self, iTween.Hash("time", time, "name", "FadeOutMissing", "from", time, "to", 0f, "easetype", iTween.EaseType.easeInQuad, "onupdate", string.Empty, "oncompletetarget", gameObject, "oncomplete", string.Empty));
            // Uses the same timing as ShowFadeMissingMessage but ends at (98, -11).
            iTween.MoveTo(self, iTween.Hash("time", 1.15f, "name", "MoveToMissing", "position", new Vector3(98, -11, 0), "easetype", iTween.EaseType.easeOutBack, "islocal", true));
            iTween.ValueTo(self, iTween.Hash("time", 1.1f, "name", "FadeOutMissing", "from", 1.10f, "to", 0f, "easetype", iTween.EaseType.easeInQuad, "onupdate", "changeFadeMissingAlertAlpha", "oncompletetarget", self, "oncomplete", "resetOverState"));
        }
    }

    void changeFadeMissingAlertAlpha(float fA)
    {
        // Only alpha changes; the label's colour channels are kept.
        labelValue.color = new Color(labelValue.color.r, labelValue.color.g, labelValue.color.b, fA);
    }

    void resetOverState()
    {
        Destroy(self, 0.05f);
    }
}
