/*
 * Plays a short hit popup each time the object is enabled. The sprite and the count label are made
 * fully opaque, then iTween scales the object up. When that finishes, a short value tween fades
 * both to transparent and the object switches itself off. iTween's named callbacks chain the
 * steps: OnEnable, changeSomeValue, resetOverState, changeFadeMissingAlertAlpha on each update,
 * then onCompleteEvent.
 */
using UnityEngine;

public class TipsShockAni : MonoBehaviour {
    public GameObject spriteShock;
    public int iNumTimes;
    public UILabel labelNum;

    void OnEnable() {
        spriteShock.GetComponent<UISprite>().color = new Color(spriteShock.GetComponent<UISprite>().color.r, spriteShock.GetComponent<UISprite>().color.g, spriteShock.GetComponent<UISprite>().color.b, 1);
        labelNum.color = new Color(labelNum.color.r, labelNum.color.g, labelNum.color.b, 1);
        // With a count of 1 or less the label keeps whatever text it had before.
        if (iNumTimes > 1) {
            labelNum.text = "x" +iNumTimes.ToString();
        }
        this.changeSomeValue();
    }

    private void changeSomeValue() {
        iTween.ScaleTo(this.gameObject, iTween.Hash("time", 0.27f, "delay", 0.01f, "scale", new Vector3(2.3f, 2.3f, 2.3f), "easetype", iTween.EaseType.linear, "oncompletetarget", this.gameObject, "oncomplete", "resetOverState"));
    }

    private void resetOverState() {
        iTween.ValueTo(this.gameObject, iTween.Hash("time", 0.08f, "name", "FadeOutMissing", "from", 1.3f, "to", 0.0f, "easetype", iTween.EaseType.easeInQuad, "onupdate", "changeFadeMissingAlertAlpha", "oncompletetarget", this.gameObject, "oncomplete", "onCompleteEvent"));
    }

    private void changeFadeMissingAlertAlpha(float a) {
        spriteShock.GetComponent<UISprite>().color = new Color(spriteShock.GetComponent<UISprite>().color.r, spriteShock.GetComponent<UISprite>().color.g, spriteShock.GetComponent<UISprite>().color.b, a);

        labelNum.color = new Color(labelNum.color.r, labelNum.color.g, labelNum.color.b, a);
    }

    private void onCompleteEvent() {
        this.gameObject.SetActive(false);
        // Scale goes back to 0.1 so the next enable grows from small to 2.3 again.
        this.gameObject.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
    }
}
